/*
 * Fixed-size About dialog whose labels show the assembly's name and version; OK closes it with an
 * OK result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VelleRia
{
    /// <summary>
    /// 关于对话框：程序名称和版本
    /// </summary>
    public class AboutIR : Form
    {
        private Label label_name;
        private Label label_version;
        private Button button_ok;

        public AboutIR()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the labels filled here.
            System.Reflection.AssemblyName name = typeof(AboutIR).Assembly.GetName();
            label_name.Text = name.Name;
            label_version.Text = "Version " + name.Version;
        }

        private void InitializeComponent()
        {
            this.label_name = new System.Windows.Forms.Label();
            this.label_version = new System.Windows.Forms.Label();
            this.button_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_name
            // 
            this.label_name.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_name.Location = new System.Drawing.Point(12, 16);
            this.label_name.Name = "label_name";
            this.label_name.Size = new System.Drawing.Size(296, 28);
            this.label_name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_version
            // 
            this.label_version.Location = new System.Drawing.Point(12, 50);
            this.label_version.Name = "label_version";
            this.label_version.Size = new System.Drawing.Size(296, 20);
            this.label_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_ok
            // 
            this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_ok.Location = new System.Drawing.Point(122, 84);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(76, 26);
            this.button_ok.Text = "OK";
            // 
            // AboutIR
            // 
            this.AcceptButton = this.button_ok;
            this.ClientSize = new System.Drawing.Size(320, 122);
            this.Controls.Add(this.label_name);
            this.Controls.Add(this.label_version);
            this.Controls.Add(this.button_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutIR";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            this.ResumeLayout(false);
        }
    }
}
