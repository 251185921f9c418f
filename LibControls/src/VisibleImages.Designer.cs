namespace LibControls
{
    partial class VisibleImages
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cPictureBox_image = new CPictureBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cPictureBox_image)).BeginInit();
            this.SuspendLayout();
            // 
            // cPictureBox_image
            // 
            this.cPictureBox_image.BackColor = System.Drawing.Color.Transparent;
            this.cPictureBox_image.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cPictureBox_image.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.cPictureBox_image.Location = new System.Drawing.Point(0, 0);
            this.cPictureBox_image.Name = "cPictureBox_image";
            this.cPictureBox_image.Size = new System.Drawing.Size(320, 240);
            this.cPictureBox_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.cPictureBox_image.TabIndex = 0;
            this.cPictureBox_image.TabStop = false;
            this.cPictureBox_image.Visible = false;
            this.cPictureBox_image.SizeChanged += new System.EventHandler(this.cPictureBox_image_SizeChanged);
            // 
            // VisibleImages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(205, 203, 203);
            this.Controls.Add(this.cPictureBox_image);
            this.DoubleBuffered = true;
            this.Name = "VisibleImages";
            this.Size = new System.Drawing.Size(320, 240);
            ((System.ComponentModel.ISupportInitialize)(this.cPictureBox_image)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public CPictureBox cPictureBox_image;
    }
}
