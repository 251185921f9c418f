/*
 * Radio button whose appearance comes entirely from its OnPaint override: a gray or hover ring, an
 * optional white inner ring, a gradient-filled center and, when checked, a dot shaded with a
 * three-stop diagonal gradient. StyleColor selects the dot's color, which colorStyleChange copies
 * into a field during each paint. Mouse enter and leave only record a hover flag, while checked
 * changes and mouse presses invalidate the control so the new state is drawn.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

namespace LibControls
{
    /// <summary>
    /// Radio button that paints itself entirely. The ring, the inner fill and the checked dot are
    /// all sized from the height of the client area, and the text sits at a fixed offset
    /// of (30, 7).
    /// </summary>
    public class CRadioButton : RadioButton
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Read by colorStyleChange at each paint to choose the dot color.
        /// </summary>
        private ColorStyle styleColor = ColorStyle.WhiteBlackGreen;

        public CRadioButton()
        {
            InitializeComponent();
        }
        [Description("已定颜色风格"),
        Category("CControls")]
        public ColorStyle StyleColor
        {
            get { return styleColor; }
            // The setter only stores the value and does not invalidate, so a new style shows at
            // the next repaint.
            set
            {
                if (value != styleColor)
                { styleColor = value; }
            }
        }

        [Description("是否不画边框"),
        Category("CControls"),
        DefaultValue(false)]
        public bool IsDrawEllipseBorder
        {
            get { return isDrawEllipseBorder; }
            // When true the white inner ring is skipped; the default false draws it.
            set { isDrawEllipseBorder = value; }
        }
        private bool isDrawEllipseBorder = false;
        public CRadioButton(System.ComponentModel.IContainer container)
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
            this.SuspendLayout();
            // 
            // CRadioButton
            // 
            this.BackColor = System.Drawing.Color.FromArgb(230, 228, 228);
            this.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.UseVisualStyleBackColor = false;
            this.ResumeLayout(false);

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


        /// <summary>
        /// Start values for the style colors; colorStyleChange overwrites them for every listed
        /// style, and an unlisted style keeps whatever was set last.
        /// </summary>
        private Color ellipseColor = CControlsStyle.color_Green;
        private Color ellipseColor1 = CControlsStyle.color_Black;

        /// <summary>
        /// Maps the style to the dot color in ellipseColor1; every listed style sets ellipseColor
        /// to black. OnPaint calls it before the dot is drawn.
        /// </summary>
        private void colorStyleChange()
        {
            switch (styleColor)
            {
                case ColorStyle.WhiteBlackGreen:
                    ellipseColor = CControlsStyle.color_Black;
                    ellipseColor1 = CControlsStyle.color_Green;
                    break;
                case ColorStyle.WhiteBlackBlue:
                    ellipseColor = CControlsStyle.color_Black;
                    ellipseColor1 = CControlsStyle.color_Blue1;
                    break;
                case ColorStyle.WhiteBlueOrange:
                    ellipseColor = CControlsStyle.color_Black;
                    ellipseColor1 = CControlsStyle.color_Orange;
                    break;
                case ColorStyle.WhiteBlackDarkBlue:
                    ellipseColor = CControlsStyle.color_Black;
                    ellipseColor1 = CControlsStyle.color_DarkBlue;
                    break;
                case ColorStyle.WhiteLightGreenOrange:
                    ellipseColor = CControlsStyle.color_Black;
                    ellipseColor1 = CControlsStyle.color_LightOrange;
                    break;
                default:
                    break;
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // Erases the clip area with BackColor so the base radio button painting does not show
            // through.
            e.Graphics.FillRectangle(new SolidBrush(BackColor), e.ClipRectangle);
            // The 10-pixel pen is centered on the clip edges, so it paints a 5-pixel band of
            // BackColor just inside them.
            e.Graphics.DrawRectangle(new Pen(new SolidBrush(BackColor), 10), e.ClipRectangle);
            // All sizes come from the client height. With a 32-pixel control, the outer ring is 20
            // across at y 6, the white ring is 16 across at (2, 8), and this fill circle is 12
            // across at (4, 10).
            Rectangle rect = new Rectangle(4, 10, this.ClientRectangle.Height - 20, this.ClientRectangle.Height - 20);

            Pen pen = new Pen(Brushes.Red);
            // Hover makes the outer ring translucent white at alpha 200; otherwise it is the light
            // gray 205, 203, 203.
            if (isMouseEnterRect)
            {
                pen = new Pen(new SolidBrush(Color.FromArgb(200, 255, 255, 255)));
            }
            else
            {
                pen = new Pen(new SolidBrush(Color.FromArgb(205, 203, 203)));
            }
            // Outer ring: with a 32-pixel client height it is 20 across at (0, 6).
            e.Graphics.DrawEllipse(pen, 0, 6, this.ClientRectangle.Height - 12, this.ClientRectangle.Height - 12);
            if (!isDrawEllipseBorder)
            {
                e.Graphics.DrawEllipse(new Pen(Brushes.White, 2), 2, 8, this.ClientRectangle.Height - 16, this.ClientRectangle.Height - 16);
            }
            // Client height must exceed 20 pixels, since rect is otherwise empty and a
            // LinearGradientBrush cannot be built on an empty rectangle. The fill runs from
            // BackColor at the top to white at alpha 100 at the bottom.
            Brush brush = new LinearGradientBrush(rect, BackColor, Color.FromArgb(100, 255, 255, 255), LinearGradientMode.Vertical);
            e.Graphics.FillEllipse(brush, rect);
            // Text goes at a fixed point and ignores TextAlign, so it starts 30 pixels in whatever
            // the control's height.
            e.Graphics.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor), new PointF(30, 7));
            // Must run before the checked dot is drawn, because the dot's colors come from
            // ellipseColor1.
            colorStyleChange();
            if (this.Checked)
            {
                // The dot uses the same bounds as the white inner ring, 16 across at (2, 8) for a
                // 32-pixel control.
                Rectangle rect1 = new Rectangle(2, 8, this.ClientRectangle.Height - 16, this.ClientRectangle.Height - 16);
                GraphicsPath path = new GraphicsPath();
                path.Reset();
                path.AddEllipse(rect1);
                Point pt1 = new Point(3, 9);
                // The gradient runs diagonally across the dot. With a 32-pixel control it goes from
                // (3, 9) to (17, 22).
                Point pt2 = new Point(3 + this.ClientRectangle.Height - 18, 8 + this.ClientRectangle.Height - 18);
                // The three colors pair with the three positions below: the style color at the
                // start, black a fifth of the way along, and the style color again at the end.
                Color[] colors ={
                               ellipseColor1,
                               CControlsStyle.color_Black,
                               ellipseColor1
                           };
                // ColorBlend positions must begin at 0, end at 1 and match the color count, or
                // assigning InterpolationColors throws.
                float[] positions = { 0f, 0.2f, 1f };
                ColorBlend cb = new ColorBlend();
                cb.Colors = colors;
                cb.Positions = positions;
                // The two colors passed here are replaced by InterpolationColors on the next line.
                LinearGradientBrush brush1 = new LinearGradientBrush(pt1, pt2, ellipseColor1, ellipseColor1);
                brush1.InterpolationColors = cb;
                e.Graphics.FillPath(brush1, path);
            }
        }
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            // Redraws so the dot appears or disappears, including when the button is unchecked
            // because another button in its group was checked.
            this.Invalidate(true);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            this.Invalidate(true);
        }
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // No invalidate here, so the hover ring color changes only at the next repaint, such
            // as one caused by a press or a check change.
            isMouseEnterRect = true;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            isMouseEnterRect = false;
        }
        private bool isMouseEnterRect;
    }
}
