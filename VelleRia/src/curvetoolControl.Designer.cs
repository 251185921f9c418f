namespace VelleRia
{
    partial class curvetoolControl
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonUser_all = new ButtonUser.ButtonUser();
            this.point = new ButtonUser.ButtonUser();
            this.line = new ButtonUser.ButtonUser();
            this.rectangle = new ButtonUser.ButtonUser();
            this.sound = new ButtonUser.ButtonUser();
            this.color = new ButtonUser.ButtonUser();
            this.clear = new ButtonUser.ButtonUser();
            this.save = new ButtonUser.ButtonUser();
            this.select = new ButtonUser.ButtonUser();
            this.ButtonZoomOut = new ButtonUser.ButtonUser();
            this.ButtonZoomIn = new ButtonUser.ButtonUser();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.broken = new ButtonUser.ButtonUser();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonUser_all
            // 
            this.buttonUser_all.BackgroundImage = global::VelleRia.Properties.Resources.Statisticsback;
            this.buttonUser_all.ChickImage = global::VelleRia.Properties.Resources.Statisticsrangeback;
            this.buttonUser_all.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonUser_all.Location = new System.Drawing.Point(3, 38);
            this.buttonUser_all.Name = "buttonUser_all";
            this.buttonUser_all.Size = new System.Drawing.Size(60, 29);
            this.buttonUser_all.TabIndex = 1;
            this.toolTip1.SetToolTip(this.buttonUser_all, "Show all objects");
            this.buttonUser_all.UseVisualStyleBackColor = true;
            this.buttonUser_all.Click += new System.EventHandler(this.buttonUser1_Click);
            // 
            // point
            // 
            this.point.BackgroundImage = global::VelleRia.Properties.Resources.pointtool1;
            this.point.ChickImage = global::VelleRia.Properties.Resources.pointtool2;
            this.point.Cursor = System.Windows.Forms.Cursors.Hand;
            this.point.Image = global::VelleRia.Properties.Resources.pointtool1;
            this.point.Location = new System.Drawing.Point(3, 73);
            this.point.Name = "point";
            this.point.Size = new System.Drawing.Size(60, 29);
            this.point.TabIndex = 0;
            this.toolTip1.SetToolTip(this.point, "Add point");
            this.point.UseVisualStyleBackColor = true;
            this.point.Click += new System.EventHandler(this.buttonUser1_Click);
            // 
            // line
            // 
            this.line.BackgroundImage = global::VelleRia.Properties.Resources.linetool1;
            this.line.ChickImage = global::VelleRia.Properties.Resources.linetool2;
            this.line.Cursor = System.Windows.Forms.Cursors.Hand;
            this.line.Image = global::VelleRia.Properties.Resources.linetool1;
            this.line.Location = new System.Drawing.Point(3, 108);
            this.line.Name = "line";
            this.line.Size = new System.Drawing.Size(60, 29);
            this.line.TabIndex = 0;
            this.toolTip1.SetToolTip(this.line, "Add line");
            this.line.UseVisualStyleBackColor = true;
            this.line.Click += new System.EventHandler(this.buttonUser1_Click);
            // 
            // rectangle
            // 
            this.rectangle.BackgroundImage = global::VelleRia.Properties.Resources.rectangletool1;
            this.rectangle.ChickImage = global::VelleRia.Properties.Resources.rectangletool2;
            this.rectangle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rectangle.Image = global::VelleRia.Properties.Resources.rectangletool1;
            this.rectangle.Location = new System.Drawing.Point(3, 143);
            this.rectangle.Name = "rectangle";
            this.rectangle.Size = new System.Drawing.Size(60, 29);
            this.rectangle.TabIndex = 0;
            this.toolTip1.SetToolTip(this.rectangle, "Add rectangle");
            this.rectangle.UseVisualStyleBackColor = true;
            this.rectangle.Click += new System.EventHandler(this.buttonUser1_Click);
            // 
            // sound
            // 
            this.sound.BackgroundImage = global::VelleRia.Properties.Resources.soundtool1;
            this.sound.ChickImage = global::VelleRia.Properties.Resources.soundtool2;
            this.sound.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sound.Location = new System.Drawing.Point(69, 143);
            this.sound.Name = "sound";
            this.sound.Size = new System.Drawing.Size(60, 29);
            this.sound.TabIndex = 0;
            this.toolTip1.SetToolTip(this.sound, "Play sound");
            this.sound.UseVisualStyleBackColor = true;
            this.sound.Visible = false;
            this.sound.Click += new System.EventHandler(this.buttonUser5_Click);
            // 
            // color
            // 
            this.color.BackgroundImage = global::VelleRia.Properties.Resources.colortool1;
            this.color.ChickImage = global::VelleRia.Properties.Resources.colortool2;
            this.color.Cursor = System.Windows.Forms.Cursors.Hand;
            this.color.Location = new System.Drawing.Point(69, 108);
            this.color.Name = "color";
            this.color.Size = new System.Drawing.Size(60, 29);
            this.color.TabIndex = 0;
            this.toolTip1.SetToolTip(this.color, "Set object color");
            this.color.UseVisualStyleBackColor = true;
            this.color.Click += new System.EventHandler(this.buttonUser5_Click);
            // 
            // clear
            // 
            this.clear.BackgroundImage = global::VelleRia.Properties.Resources.cleartool1;
            this.clear.ChickImage = global::VelleRia.Properties.Resources.cleartool2;
            this.clear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.clear.Location = new System.Drawing.Point(69, 73);
            this.clear.Name = "clear";
            this.clear.Size = new System.Drawing.Size(60, 29);
            this.clear.TabIndex = 0;
            this.toolTip1.SetToolTip(this.clear, "Delete all objects");
            this.clear.UseVisualStyleBackColor = true;
            this.clear.Click += new System.EventHandler(this.buttonUser5_Click);
            // 
            // save
            // 
            this.save.BackgroundImage = global::VelleRia.Properties.Resources.savetool1;
            this.save.ChickImage = global::VelleRia.Properties.Resources.savetool2;
            this.save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.save.Location = new System.Drawing.Point(69, 178);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(60, 29);
            this.save.TabIndex = 0;
            this.toolTip1.SetToolTip(this.save, "Save as");
            this.save.UseVisualStyleBackColor = true;
            this.save.Visible = false;
            this.save.Click += new System.EventHandler(this.buttonUser5_Click);
            // 
            // select
            // 
            this.select.BackgroundImage = global::VelleRia.Properties.Resources.select1;
            this.select.ChickImage = global::VelleRia.Properties.Resources.select2;
            this.select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.select.Location = new System.Drawing.Point(69, 38);
            this.select.Name = "select";
            this.select.Size = new System.Drawing.Size(60, 29);
            this.select.TabIndex = 2;
            this.toolTip1.SetToolTip(this.select, "Select objects");
            this.select.UseVisualStyleBackColor = true;
            this.select.Click += new System.EventHandler(this.buttonUser1_Click);
            // 
            // ButtonZoomOut
            // 
            this.ButtonZoomOut.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ButtonZoomOut.BackgroundImage = global::VelleRia.Properties.Resources.small;
            this.ButtonZoomOut.ChickImage = global::VelleRia.Properties.Resources.small1;
            this.ButtonZoomOut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonZoomOut.GradientColor = System.Drawing.Color.Transparent;
            this.ButtonZoomOut.Image = global::VelleRia.Properties.Resources.small;
            this.ButtonZoomOut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ButtonZoomOut.Location = new System.Drawing.Point(3, 3);
            this.ButtonZoomOut.Name = "ButtonZoomOut";
            this.ButtonZoomOut.Size = new System.Drawing.Size(60, 29);
            this.ButtonZoomOut.TabIndex = 4;
            this.toolTip1.SetToolTip(this.ButtonZoomOut, "Zoom out");
            this.ButtonZoomOut.UseVisualStyleBackColor = true;
            this.ButtonZoomOut.Click += new System.EventHandler(this.buttonUser5_Click);
            // 
            // ButtonZoomIn
            // 
            this.ButtonZoomIn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ButtonZoomIn.BackgroundImage = global::VelleRia.Properties.Resources.large;
            this.ButtonZoomIn.ChickImage = global::VelleRia.Properties.Resources.large1;
            this.ButtonZoomIn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonZoomIn.GradientColor = System.Drawing.Color.Transparent;
            this.ButtonZoomIn.Image = global::VelleRia.Properties.Resources.large;
            this.ButtonZoomIn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ButtonZoomIn.Location = new System.Drawing.Point(69, 3);
            this.ButtonZoomIn.Name = "ButtonZoomIn";
            this.ButtonZoomIn.Size = new System.Drawing.Size(60, 29);
            this.ButtonZoomIn.TabIndex = 3;
            this.toolTip1.SetToolTip(this.ButtonZoomIn, "Zoom in");
            this.ButtonZoomIn.UseVisualStyleBackColor = true;
            this.ButtonZoomIn.Click += new System.EventHandler(this.buttonUser5_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.flowLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.flowLayoutPanel1.Controls.Add(this.ButtonZoomOut);
            this.flowLayoutPanel1.Controls.Add(this.ButtonZoomIn);
            this.flowLayoutPanel1.Controls.Add(this.buttonUser_all);
            this.flowLayoutPanel1.Controls.Add(this.select);
            this.flowLayoutPanel1.Controls.Add(this.point);
            this.flowLayoutPanel1.Controls.Add(this.clear);
            this.flowLayoutPanel1.Controls.Add(this.line);
            this.flowLayoutPanel1.Controls.Add(this.color);
            this.flowLayoutPanel1.Controls.Add(this.rectangle);
            this.flowLayoutPanel1.Controls.Add(this.sound);
            this.flowLayoutPanel1.Controls.Add(this.broken);
            this.flowLayoutPanel1.Controls.Add(this.save);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(133, 211);
            this.flowLayoutPanel1.TabIndex = 1;
            this.flowLayoutPanel1.TabStop = true;
            // 
            // broken
            // 
            this.broken.BackgroundImage = global::VelleRia.Properties.Resources.brokenlinetool1;
            this.broken.ChickImage = global::VelleRia.Properties.Resources.brokenlinetool2;
            this.broken.Cursor = System.Windows.Forms.Cursors.Hand;
            this.broken.Image = global::VelleRia.Properties.Resources.brokenlinetool1;
            this.broken.Location = new System.Drawing.Point(3, 178);
            this.broken.Name = "broken";
            this.broken.Size = new System.Drawing.Size(60, 29);
            this.broken.TabIndex = 0;
            this.broken.UseVisualStyleBackColor = true;
            this.broken.Visible = false;
            this.broken.Click += new System.EventHandler(this.buttonUser1_Click);
            // 
            // curvetoolControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.flowLayoutPanel1);
            this.DoubleBuffered = true;
            this.Name = "curvetoolControl";
            this.Size = new System.Drawing.Size(133, 211);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public ButtonUser.ButtonUser point;
        public ButtonUser.ButtonUser line;
        public ButtonUser.ButtonUser rectangle;
        private ButtonUser.ButtonUser broken;
        private ButtonUser.ButtonUser sound;
        private ButtonUser.ButtonUser color;
        private ButtonUser.ButtonUser clear;
        private ButtonUser.ButtonUser save; 
        public ButtonUser.ButtonUser buttonUser_all;
        public System.Windows.Forms.ToolTip toolTip1;
        public ButtonUser.ButtonUser select;
        protected internal System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ButtonUser.ButtonUser ButtonZoomOut;
        private ButtonUser.ButtonUser ButtonZoomIn;

    }
}
