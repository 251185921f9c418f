using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Globalization;
using System.Xml.Xsl;
using ZedGraph;
using LibControls;

namespace VelleRia
{
    /// <summary>
    /// 可见光显示窗口
    /// </summary>
    public class VisibleImageForm : CBaseForm
    {
        private ColorStyle styleColor;
        private Image viImg;
        private Image irImg;
        private bool isclose;

        private IContainer components;
        private System.Windows.Forms.Timer timer1;
        protected internal VisibleLightControl visibleLightControl1;
        private PictureBox pictureBox1;

        public void ApplyResource()
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture =
                new System.Globalization.CultureInfo(LangSub.langFlag());
            ComponentResourceManager resources = new ComponentResourceManager(typeof(VisibleImageForm));

            foreach (Control control in this.Controls)
            {
                resources.ApplyResources(control, control.Name);
            }

            this.visibleLightControl1.ApplyResource();
        }
        [Category("CControls"), Description("已定颜色风格")]
        public ColorStyle StyleColor
        {
            get
            {
                return styleColor;
            }
            set
            {
                if (value != styleColor)
                {
                    styleColor = value;
                }
                else
                {
                    styleColor = value;
                }
                visibleLightControl1.StyleColor = styleColor;
                Invalidate(true);
            }
        }
        public VisibleImageForm()
        {
            InitializeComponent();
            ApplyResource();
        }
        public VisibleImageForm(Image viImage, Image irImage)
        {
            InitializeComponent();
            viImg = viImage;
            irImg = irImage;
            visibleLightControl1.BackImage = viImage;
            visibleLightControl1.MainImage = irImage;
            ApplyResource();
        }

        protected override void  OnClosing(CancelEventArgs e)
        {
 	        base.OnClosing(e);
             e.Cancel = true;
             Visible = false;
             this.Hide();
             Application.OpenForms[0].BringToFront();
             Application.OpenForms[0].Focus();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.Opacity != 1 && !isclose)
            {
                this.Opacity += 0.05;
            }
            else
                if (isclose)
                {
                    if (this.Opacity > 0)
                        this.Opacity -= 0.1;
                    if (Application.OpenForms[0].Opacity < 1)
                    {
                        Application.OpenForms[0].Opacity += 0.05;
                    }
                    else
                    {
                        timer1.Stop();
                        Close();
                    }
                }
                else
                    timer1.Stop();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisibleImageForm));
            this.visibleLightControl1 = new LibControls.VisibleLightControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // visibleLightControl1
            // 
            this.visibleLightControl1.AccessibleDescription = null;
            this.visibleLightControl1.AccessibleName = null;
            resources.ApplyResources(this.visibleLightControl1, "visibleLightControl1");
            this.visibleLightControl1.BackColor = System.Drawing.Color.FromArgb(205, 203, 203);
            this.visibleLightControl1.BackgroundImage = null;
            this.visibleLightControl1.BackImage = null;
            this.visibleLightControl1.Font = null;
            this.visibleLightControl1.LastImage = null;
            this.visibleLightControl1.MainImage = null;
            this.visibleLightControl1.Name = "visibleLightControl1";
            this.visibleLightControl1.ScrollValue = 0;
            this.visibleLightControl1.StyleColor = default(LibControls.ColorStyle);
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = null;
            this.pictureBox1.AccessibleName = null;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = null;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Font = null;
            this.pictureBox1.Image = global::VelleRia.Properties.Resources.Close1;
            this.pictureBox1.ImageLocation = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // VisibleImageForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = global::VelleRia.Properties.Resources.curveblackl;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.visibleLightControl1);
            this.Font = null;
            this.Name = "VisibleImageForm";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
