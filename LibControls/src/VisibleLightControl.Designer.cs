namespace LibControls
{
    partial class VisibleLightControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisibleLightControl));
            this.panel1 = new System.Windows.Forms.Panel();
            this.cCheckBox_h = new LibControls.CCheckBox(this.components);
            this.cCheckBox_w = new LibControls.CCheckBox(this.components);
            this.visibleImages_showImage = new LibControls.VisibleImages();
            this.buttonUser_Save = new ButtonUser.ButtonUser();
            this.buttonUser_normal = new ButtonUser.ButtonUser();
            this.buttonUser_RightRotation = new ButtonUser.ButtonUser();
            this.buttonUser_small = new ButtonUser.ButtonUser();
            this.buttonUser_LeftRotation = new ButtonUser.ButtonUser();
            this.buttonUser_large = new ButtonUser.ButtonUser();
            this.cTarckBarVM1 = new LibControls.CTarckBarVM();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.cCheckBox_h);
            this.panel1.Controls.Add(this.cCheckBox_w);
            this.panel1.Controls.Add(this.visibleImages_showImage);
            this.panel1.Controls.Add(this.buttonUser_Save);
            this.panel1.Controls.Add(this.buttonUser_normal);
            this.panel1.Controls.Add(this.buttonUser_RightRotation);
            this.panel1.Controls.Add(this.buttonUser_small);
            this.panel1.Controls.Add(this.buttonUser_LeftRotation);
            this.panel1.Controls.Add(this.buttonUser_large);
            this.panel1.Controls.Add(this.cTarckBarVM1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // cCheckBox_h
            // 
            this.cCheckBox_h.Checked = true;
            this.cCheckBox_h.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.cCheckBox_h, "cCheckBox_h");
            this.cCheckBox_h.Name = "cCheckBox_h";
            this.cCheckBox_h.StyleColor = LibControls.ColorStyle.WhiteBlackGreen;
            this.toolTip1.SetToolTip(this.cCheckBox_h, resources.GetString("cCheckBox_h.ToolTip"));
            this.cCheckBox_h.UseVisualStyleBackColor = true;
            // 
            // cCheckBox_w
            // 
            this.cCheckBox_w.Checked = true;
            this.cCheckBox_w.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.cCheckBox_w, "cCheckBox_w");
            this.cCheckBox_w.Name = "cCheckBox_w";
            this.cCheckBox_w.StyleColor = LibControls.ColorStyle.WhiteBlackGreen;
            this.toolTip1.SetToolTip(this.cCheckBox_w, resources.GetString("cCheckBox_w.ToolTip"));
            this.cCheckBox_w.UseVisualStyleBackColor = true;
            // 
            // visibleImages_showImage
            // 
            resources.ApplyResources(this.visibleImages_showImage, "visibleImages_showImage");
            this.visibleImages_showImage.BackColor = System.Drawing.Color.FromArgb(205, 203, 203);
            this.visibleImages_showImage.DrawImage = null;
            this.visibleImages_showImage.ImageLocation = new System.Drawing.Point(0, 0);
            this.visibleImages_showImage.Name = "visibleImages_showImage";
            this.visibleImages_showImage.StyleColor = LibControls.ColorStyle.WhiteBlackGreen;
            this.visibleImages_showImage.SizeChanged += new System.EventHandler(this.visibleImages_showImage_SizeChanged);
            // 
            // buttonUser_Save
            // 
            this.buttonUser_Save.BackgroundImage = global::LibControls.Properties.Resources.save1;
            this.buttonUser_Save.ChickImage = global::LibControls.Properties.Resources.save11;
            this.buttonUser_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.buttonUser_Save, "buttonUser_Save");
            this.buttonUser_Save.Name = "buttonUser_Save";
            this.toolTip1.SetToolTip(this.buttonUser_Save, resources.GetString("buttonUser_Save.ToolTip"));
            this.buttonUser_Save.UseVisualStyleBackColor = true;
            this.buttonUser_Save.Click += new System.EventHandler(this.buttonUser_Save_Click);
            // 
            // buttonUser_normal
            // 
            this.buttonUser_normal.BackgroundImage = global::LibControls.Properties.Resources._1and1;
            this.buttonUser_normal.ChickImage = global::LibControls.Properties.Resources._1and11;
            this.buttonUser_normal.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.buttonUser_normal, "buttonUser_normal");
            this.buttonUser_normal.Name = "buttonUser_normal";
            this.toolTip1.SetToolTip(this.buttonUser_normal, resources.GetString("buttonUser_normal.ToolTip"));
            this.buttonUser_normal.UseVisualStyleBackColor = true;
            this.buttonUser_normal.Click += new System.EventHandler(this.buttonUser_normal_Click);
            // 
            // buttonUser_RightRotation
            // 
            this.buttonUser_RightRotation.BackgroundImage = global::LibControls.Properties.Resources.right;
            this.buttonUser_RightRotation.ChickImage = global::LibControls.Properties.Resources.right1;
            this.buttonUser_RightRotation.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.buttonUser_RightRotation, "buttonUser_RightRotation");
            this.buttonUser_RightRotation.Name = "buttonUser_RightRotation";
            this.toolTip1.SetToolTip(this.buttonUser_RightRotation, resources.GetString("buttonUser_RightRotation.ToolTip"));
            this.buttonUser_RightRotation.UseVisualStyleBackColor = true;
            this.buttonUser_RightRotation.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonUser_large_MouseDown);
            this.buttonUser_RightRotation.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonUser_large_MouseUp);
            // 
            // buttonUser_small
            // 
            this.buttonUser_small.BackgroundImage = global::LibControls.Properties.Resources.small;
            this.buttonUser_small.ChickImage = global::LibControls.Properties.Resources.small1;
            this.buttonUser_small.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.buttonUser_small, "buttonUser_small");
            this.buttonUser_small.Name = "buttonUser_small";
            this.toolTip1.SetToolTip(this.buttonUser_small, resources.GetString("buttonUser_small.ToolTip"));
            this.buttonUser_small.UseVisualStyleBackColor = true;
            this.buttonUser_small.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonUser_large_MouseDown);
            this.buttonUser_small.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonUser_large_MouseUp);
            // 
            // buttonUser_LeftRotation
            // 
            this.buttonUser_LeftRotation.BackgroundImage = global::LibControls.Properties.Resources.left;
            this.buttonUser_LeftRotation.ChickImage = global::LibControls.Properties.Resources.left1;
            this.buttonUser_LeftRotation.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.buttonUser_LeftRotation, "buttonUser_LeftRotation");
            this.buttonUser_LeftRotation.Name = "buttonUser_LeftRotation";
            this.toolTip1.SetToolTip(this.buttonUser_LeftRotation, resources.GetString("buttonUser_LeftRotation.ToolTip"));
            this.buttonUser_LeftRotation.UseVisualStyleBackColor = true;
            this.buttonUser_LeftRotation.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonUser_large_MouseDown);
            this.buttonUser_LeftRotation.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonUser_large_MouseUp);
            // 
            // buttonUser_large
            // 
            this.buttonUser_large.BackgroundImage = global::LibControls.Properties.Resources.large;
            this.buttonUser_large.ChickImage = global::LibControls.Properties.Resources.large1;
            this.buttonUser_large.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.buttonUser_large, "buttonUser_large");
            this.buttonUser_large.Name = "buttonUser_large";
            this.toolTip1.SetToolTip(this.buttonUser_large, resources.GetString("buttonUser_large.ToolTip"));
            this.buttonUser_large.UseVisualStyleBackColor = true;
            this.buttonUser_large.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonUser_large_MouseDown);
            this.buttonUser_large.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonUser_large_MouseUp);
            // 
            // cTarckBarVM1
            // 
            resources.ApplyResources(this.cTarckBarVM1, "cTarckBarVM1");
            this.cTarckBarVM1.BackColor = System.Drawing.Color.Transparent;
            this.cTarckBarVM1.BarInnerColor = System.Drawing.Color.White;
            this.cTarckBarVM1.BarOuterColor = System.Drawing.Color.FromArgb(205, 203, 203);
            this.cTarckBarVM1.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.cTarckBarVM1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cTarckBarVM1.ElapsedInnerColor = System.Drawing.Color.FromArgb(116, 156, 34);
            this.cTarckBarVM1.ElapsedOuterColor = System.Drawing.Color.FromArgb(116, 156, 34);
            this.cTarckBarVM1.LargeChange = 5u;
            this.cTarckBarVM1.Maximum = 256;
            this.cTarckBarVM1.Name = "cTarckBarVM1";
            this.cTarckBarVM1.SmallChange = 1u;
            this.cTarckBarVM1.ThumbInnerColor = System.Drawing.Color.FromArgb(116, 156, 34);
            this.cTarckBarVM1.ThumbOuterColor = System.Drawing.Color.FromArgb(116, 156, 34);
            this.cTarckBarVM1.ThumbPenColor = System.Drawing.Color.FromArgb(116, 156, 34);
            this.cTarckBarVM1.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.cTarckBarVM1.ValueChanged += new System.EventHandler(this.cTarckBarVM1_ValueChanged);
            this.cTarckBarVM1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.cTarckBarVM1_Scroll);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // VisibleLightControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(205, 203, 203);
            this.Controls.Add(this.panel1);
            this.Name = "VisibleLightControl";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private CTarckBarVM cTarckBarVM1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private ButtonUser.ButtonUser buttonUser_large;
        private ButtonUser.ButtonUser buttonUser_normal;
        private ButtonUser.ButtonUser buttonUser_RightRotation;
        private ButtonUser.ButtonUser buttonUser_small;
        private ButtonUser.ButtonUser buttonUser_LeftRotation;
        private ButtonUser.ButtonUser buttonUser_Save;
        private CCheckBox cCheckBox_w;
        private CCheckBox cCheckBox_h;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
