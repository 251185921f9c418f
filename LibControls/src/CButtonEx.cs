/*
 * Flat Windows Forms button that paints a vertical gradient over its back color, draws its text
 * centered with a gray drop shadow, and lightens itself while the mouse is over it. OnMouseEnter
 * and OnMouseLeave toggle a hover flag and invalidate, and OnPaint reads that flag to add the
 * overlay. When an Image is set, the custom fill, text and overlay are skipped, and a 6-pixel
 * border in BorderColor is drawn over the standard button painting.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;

namespace LibControls
{
    /// <summary>
    /// 按钮控件
    /// </summary>
    public class CButtonEx : Button
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Only this parameterless constructor switches the button to flat style; the container
        /// constructor leaves FlatStyle as it is.
        /// </summary>
        public CButtonEx()
        {
            InitializeComponent();
            this.FlatStyle = FlatStyle.Flat;
        }
        public CButtonEx(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 边框
        /// <summary>
        /// Set true by OnMouseEnter and false by OnMouseLeave; OnPaint adds the light overlay only
        /// while it is true.
        /// </summary>
        private bool ifEnterLeave;

        private Color borderColor;
        [DefaultValue(typeof(Color), "2,2,2"),
        Description("边框颜色"),
        EditorBrowsable(EditorBrowsableState.Always),
        Browsable(true),
        Category("CControls")]
        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                borderColor = value;
                // Invalidate(true) schedules a repaint of the control and its children, so the
                // border is redrawn in the new color.
                this.Invalidate(true);

            }
        }
        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            // The standard button painting runs first; the no-image branch then covers the clip
            // area, while the image branch keeps it and only adds the border.
            base.OnPaint(e);
            Graphics g = e.Graphics;
           
            if (e.ClipRectangle.Width < 0 || e.ClipRectangle.Height < 0)
            {
                return;
            }
            if (this.Image == null)
            {
                // A plain fill comes first so the translucent end of the gradient blends over the
                // back color rather than over earlier painting.
                g.FillRectangle(new SolidBrush(this.BackColor), e.ClipRectangle);
                if (this.BackColor != CControlsStyle.color_White)
                {
                    // The gradient is anchored to the whole control rather than to the clip
                    // rectangle, so a partial repaint gets the same shade at each row as a full
                    // one. It runs from BackColor at the top to white at alpha 180 at the bottom.
                    Brush borderBounds = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, this.Width, this.Height), this.BackColor,
                    System.Drawing.Color.FromArgb(180, System.Drawing.Color.White.R, System.Drawing.Color.White.G, System.Drawing.Color.White.B)
                    , System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                    g.FillRectangle(borderBounds, e.ClipRectangle);
                }
                else
                {
                    // A white back color would not change under a white gradient, so this branch
                    // shades toward black at alpha 100 instead.
                    Brush borderBounds = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, this.Width, this.Height), this.BackColor,
                     System.Drawing.Color.FromArgb(100, System.Drawing.Color.Black.R, System.Drawing.Color.Black.G, System.Drawing.Color.Black.B)
                     , System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                    g.FillRectangle(borderBounds, e.ClipRectangle);
                }
                // Text is drawn after the gradient so it stays on top, and before the hover
                // overlay so the overlay lightens it too.
                DrawString(e.Graphics);
                //鼠标进来显示浅白进度
                if (ifEnterLeave)
                {
                    // White at alpha 40 over the clip rectangle gives a faint highlight while the
                    // mouse is over the button.
                    e.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.FromArgb(40, CControlsStyle.color_White.R, CControlsStyle.color_White.G, CControlsStyle.color_White.B)),
                        e.ClipRectangle);
                }
            }
            else
            {
                //边框
                g.DrawRectangle(new Pen(borderColor, 6), 0, 0,
                    this.Width, this.Height);
            }
        }
        private void DrawString(Graphics graphics)
        {
            Font font = this.Font;
            // MeasureString gives the text's size in the current font; the leftover width and
            // height are split evenly to center it.
            SizeF sizeX = graphics.MeasureString(this.Text, font);
            // Example: a 100 by 30 button with text measuring 40 by 14 gives (30, 9), and the
            // shadow point below gives (31, 10). Convert.ToInt16 rounds to the nearest integer and
            // throws OverflowException for results outside the Int16 range.
            Point ptText = new Point( // this.Text 显示的文本
                                        (int)Convert.ToInt16((this.Width - sizeX.Width) / 2),
                                        (int)Convert.ToInt16((this.Height - sizeX.Height) / 2 + 1)
                                        );
            Point ptText1 = new Point( // this.Text 显示的文本
                                        (int)Convert.ToInt16((this.Width - sizeX.Width) / 2 + 1),
                                        (int)Convert.ToInt16((this.Height - sizeX.Height) / 2 + 2)
                                        );
            // The shadow in gray 180 is drawn first, one pixel right and down, so the ForeColor
            // text drawn next covers all but its lower right edge.
            graphics.DrawString(this.Text, this.Font, new SolidBrush(System.Drawing.Color.FromArgb(180, 180, 180)), ptText1);
            graphics.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor), ptText);
        }
        #region 鼠标event

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            ifEnterLeave = true;
            // The repaint is needed because OnPaint reads the hover flag only while painting.
            this.Invalidate(true);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            ifEnterLeave = false;
            this.Invalidate(true);
        }

        #endregion

    }
}
