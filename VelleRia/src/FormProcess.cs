/*
 * Borderless progress window whose public bar and label are updated by callers; on load it centres
 * itself over its owner.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VelleRia
{
    /// <summary>
    /// 打开多个文件时显示的进度窗口
    /// </summary>
    public class FormProcess : Form
    {
        public ProgressBar progressBar1;
        public Label label_showTxt;

        public FormProcess()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label_showTxt = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 12);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(296, 20);
            this.progressBar1.TabIndex = 0;
            // 
            // label_showTxt
            // 
            this.label_showTxt.ForeColor = System.Drawing.Color.White;
            this.label_showTxt.Location = new System.Drawing.Point(12, 38);
            this.label_showTxt.Name = "label_showTxt";
            this.label_showTxt.Size = new System.Drawing.Size(296, 18);
            this.label_showTxt.TabIndex = 1;
            this.label_showTxt.Text = "0 %";
            this.label_showTxt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormProcess
            // 
            this.ClientSize = new System.Drawing.Size(320, 64);
            this.Controls.Add(this.label_showTxt);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormProcess";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Owner != null)
            {
                // Example: an owner with left 100 and width 800, and this width 320, gives left
                // 100 + (800 - 320) / 2 = 340.
                Location = new Point(Owner.Left + (Owner.Width - Width) / 2, Owner.Top + (Owner.Height - Height) / 2);
            }
        }
    }
}
