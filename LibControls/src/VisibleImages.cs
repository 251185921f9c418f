/*
 * Image viewer that paints the image of a hidden CPictureBox child at the child's location and
 * size, lets the user drag that image with the left mouse button, and overlays DrawImage scaled to
 * fit and centered. The child box is never shown; it only holds the image, position and size that
 * OnPaint reads and that the mouse handlers move. OnMouseDown starts a drag when the press lands
 * inside the box's bounds, OnMouseMove shifts the box by each step of movement, and OnMouseUp ends
 * the drag. AlphaValue sets the factor passed with the overlay to
 * CControlsStyle.ChangePictureAlpha.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LibControls
{
    /// <summary>
    /// 可视的图片
    /// </summary>
    public partial class VisibleImages : UserControl
    {
        /// <summary>
        /// Top-left of the scaled overlay as last computed by OnPaint; getRectPoint returns it, so
        /// it reflects the control's size at the most recent paint.
        /// </summary>
        private Point rectPoint = new Point(0, 0);
        public VisibleImages()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.ContainerControl |
             ControlStyles.UserPaint |
                  ControlStyles.Selectable |
                  ControlStyles.SupportsTransparentBackColor |
                  ControlStyles.AllPaintingInWmPaint |
                  ControlStyles.DoubleBuffer |
                  ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
        }
        /// <summary>
        /// Mouse position at the last drag step; OnMouseMove measures each movement from it and
        /// then moves it forward.
        /// </summary>
        public Point startPoint = new Point(0, 0);

        /// <summary>
        /// True from a press inside the picture box until the mouse is released.
        /// </summary>
        private bool isDownForMouse;

        Image drawImage;
        /// <summary>
        /// just display
        /// </summary>
        [Description("上层半透明图片"),
        Category("CControls")]
        public Image DrawImage
        {
            get { return drawImage; }
            set
            {
                drawImage = value;
                // Only a non-null image triggers the repaint.
                if (drawImage != null)
                {
                    this.Invalidate(true);
                }
            }
        }

        private float alphaValue = 0.0f;

        [Description("透明度(0-256)"),
       Category("CControls"),
       DefaultValue(0f)]
        public float AlphaValue
        {
            get { return alphaValue; }
            set
            {
                // No range check here; OnPaint passes 1 - value / 256, so 0 gives 1, 128 gives 0.5
                // and 256 gives 0.
                alphaValue = value;
                this.Invalidate(true);
                // Update paints at once, so each new value is drawn before the setter returns.
                this.Update();
            }
        }
        public Point getRectPoint()
        {
            return rectPoint;
        }

        public Point ImageLocation
        {
            get { return cPictureBox_image.Location; }
            set { cPictureBox_image.Location = value; }
        }

        private ColorStyle styleColor;
        Color color1 = CControlsStyle.color_Green;
        Color color2 = CControlsStyle.color_Black;
        [Description("已定颜色风格"),
        Category("CControls")]
        public ColorStyle StyleColor
        {
            get { return styleColor; }
            set
            {
                if (value != styleColor)
                {
                    styleColor = value;
                }
                else { styleColor = value; }
                // Both branches store the value, and the colors are recomputed and the control
                // invalidated even when the style is unchanged.
                changeStyleColor(styleColor);
                this.Invalidate();
            }
        }

        private void changeStyleColor(ColorStyle styleColor)
        {
            ColorStyle temp = styleColor;
            switch (temp)
            {
                case ColorStyle.WhiteBlackGreen:
                    color1 = CControlsStyle.color_Green;
                    color2 = CControlsStyle.color_Black;
                    break;
                case ColorStyle.WhiteBlackBlue:
                    color1 = CControlsStyle.color_Blue1;
                    color2 = CControlsStyle.color_Black;
                    break;
                case ColorStyle.WhiteBlueOrange:
                    color1 = CControlsStyle.color_Orange;
                    color2 = CControlsStyle.color_Blue2;
                    break;
                case ColorStyle.WhiteBlackDarkBlue:
                    color1 = CControlsStyle.color_DarkBlue;
                    color2 = CControlsStyle.color_Black;
                    break;
                case ColorStyle.WhiteLightGreenOrange:
                    color1 = CControlsStyle.color_LightOrange;
                    color2 = CControlsStyle.color_Blue3;
                    break;
                default:
                    break;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            // Near-opaque white at alpha 250 covers the whole control before anything else is
            // drawn.
            e.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.FromArgb(250, 250, 250, 250)), rect);
            if (cPictureBox_image.Image != null)
            {
                // The image is drawn stretched to the box's bounds, so the box's Zoom size mode
                // does not affect what appears here.
                e.Graphics.DrawImage(cPictureBox_image.Image, cPictureBox_image.Location.X, cPictureBox_image.Location.Y, cPictureBox_image.Width, cPictureBox_image.Height);
            }
            // Reset at each paint; only the axis with spare room is offset below.
            rectPoint = new Point(0, 0);
            if (drawImage != null)
            {
                // The smaller of the two ratios fits the whole image inside the control. Example:
                // a 320 by 240 control and a 640 by 360 image give 0.5 and 0.667, so the image is
                // drawn 320 by 180 with its top at (240 - 180) / 2 = 30.
                double DrawAreaRate = 1.0 * this.Width / drawImage.Width;
                double DrawAreaRateTemp = 1.0 * this.Height / drawImage.Height;
                int wFact = 0, hFact = 0;
                if (DrawAreaRate < DrawAreaRateTemp)
                {
                    wFact = (int)(DrawAreaRate * drawImage.Width);
                    hFact = (int)(DrawAreaRate * drawImage.Height);
                    rectPoint.Y = (this.Height - hFact) / 2;
                }
                else
                {
                    // When the height ratio is smaller or the two are equal, the width has the
                    // spare room, so the overlay is centered horizontally.
                    wFact = (int)(DrawAreaRateTemp * drawImage.Width);
                    hFact = (int)(DrawAreaRateTemp * drawImage.Height);
                    rectPoint.X = (this.Width - wFact) / 2;
                }
                // Scaling into a new bitmap hands ChangePictureAlpha an image of the exact drawn
                // size; using disposes it after the draw.
                using (Bitmap scaled = new Bitmap(drawImage, new Size(wFact, hFact)))
                {
                    CControlsStyle.ChangePictureAlpha(e, scaled, rectPoint, 1f - alphaValue / 256.0f);
                }
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // The mouse may report points outside the control during a drag; those are ignored, so
            // they never move the image.
            if (e.X < 0 || e.Y < 0 || e.X > this.Width || e.Y > this.Height)
            {
                return;
            }
            if (e.Button == MouseButtons.Left && this.isDownForMouse == true && e.Button == MouseButtons.Left)
            {
                Point originalPoint = this.cPictureBox_image.Location;
                // Moves the box by the change since the last step. Example: box at (10, 10),
                // startPoint (50, 50) and mouse at (55, 48) give the box (15, 8) and startPoint
                // (55, 48).
                cPictureBox_image.Location = new Point(originalPoint.X + (e.X - startPoint.X), originalPoint.Y + (e.Y - startPoint.Y));
                startPoint = e.Location;
                this.Invalidate(true);
                // Update repaints at once so the image follows the pointer instead of waiting for
                // the message queue.
                this.Update();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Strict bounds mean a press exactly on the box's edge does not start a drag. Any
            // mouse button passes this test, but OnMouseMove moves the image only with the left
            // one.
            if (e.Location.X > cPictureBox_image.Location.X && e.Location.Y > cPictureBox_image.Location.Y &&
                e.Location.X < cPictureBox_image.Location.X + cPictureBox_image.Width && e.Location.Y < cPictureBox_image.Location.Y + cPictureBox_image.Height)
            {
                this.Cursor = Cursors.Hand;
                isDownForMouse = true;
                startPoint = e.Location;
            }
            else { this.Cursor = Cursors.Default; }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this.Cursor = Cursors.Default;
            // Ends the drag whichever button is released.
            isDownForMouse = false;
        }

        private void cPictureBox_image_SizeChanged(object sender, EventArgs e)
        {
            // The box's size is the size the image is drawn at, so a size change needs a repaint.
            this.Invalidate(true);
        }
    }
}
