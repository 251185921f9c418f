/*
 * Pair of triangular scroll arrows drawn on a 42 by 24 user control, the left one pointing back
 * and the right one forward. OnMouseMove hit-tests the pointer against two fixed rectangles and
 * records which arrow is hovered; OnPaint reverses the hovered arrow's gradient and fills it solid
 * while a button is held; OnMouseClick turns the hovered arrow into CleckForwardNextPageEvent with
 * 0 or 1 as the sender. The arrow shapes and hit rectangles are fixed pixel coordinates that do
 * not scale with the control's size.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace LibControls
{
    public partial class TabPagesScrollButton : UserControl
    {
        public TabPagesScrollButton()
        {
            InitializeComponent();
            // UserPaint with AllPaintingInWmPaint and double buffering lets OnPaint draw every
            // pixel off screen, avoiding flicker when the arrows repaint on each mouse move.
            this.SetStyle(ControlStyles.ContainerControl |
            ControlStyles.UserPaint |
                 ControlStyles.Selectable |
                 ControlStyles.SupportsTransparentBackColor |
                 ControlStyles.AllPaintingInWmPaint |
                 ControlStyles.DoubleBuffer |
                 ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
        }
        private ColorStyle styleColor;
        [Description("已定颜色风格"),
        Category("CControls")]
        public ColorStyle StyleColor
        {
            get { return styleColor; }
            set
            {
                // Only a changed style recomputes the colors and repaints; Refresh repaints at
                // once rather than waiting for the message queue.
                if (value != styleColor)
                {
                    styleColor = value;
                    changeStyleColor(styleColor);
                    this.Refresh();
                }
                else { styleColor = value; }
            }
        }
        /// <summary>
        /// Arrow color used in every gradient and in the pressed fill; changeStyleColor sets color2
        /// alongside it.
        /// </summary>
        Color color1 = CControlsStyle.color_Green;
        Color color2 = System.Drawing.Color.Green;
        /// <summary>
        /// Maps each listed style to an arrow color and a second color; an unlisted style leaves
        /// both unchanged.
        /// </summary>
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
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // Both ends of this gradient are BackColor, so it fills the clip area with a solid
            // back color.
            Brush brushImg = new System.Drawing.Drawing2D.LinearGradientBrush(e.ClipRectangle, base.BackColor, base.BackColor, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(brushImg, e.ClipRectangle);
            // Idle arrows shade from white at the top to color1 at the bottom.
            Brush brushLeft = new System.Drawing.Drawing2D.LinearGradientBrush(e.ClipRectangle, CControlsStyle.color_White, color1, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            Brush brushRight = new System.Drawing.Drawing2D.LinearGradientBrush(e.ClipRectangle, CControlsStyle.color_White, color1, System.Drawing.Drawing2D.LinearGradientMode.Vertical);

            if (isEnterLeft)
            {
                // The hovered arrow runs the same gradient the other way, with color1 at the top.
                brushLeft = new System.Drawing.Drawing2D.LinearGradientBrush(e.ClipRectangle, color1, CControlsStyle.color_White, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            }
            if (isEnterRight)
            {
                brushRight = new System.Drawing.Drawing2D.LinearGradientBrush(e.ClipRectangle, color1, CControlsStyle.color_White, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            }
            // Left arrow: tip at (1, 12) and base from (20, 1) to (20, 24); the right arrow
            // mirrors it with its tip at (41, 12).
            e.Graphics.FillPolygon(brushLeft, new Point[] { new Point(1, 12), new Point(20, 1), new Point(20, 24) });
            e.Graphics.FillPolygon(brushRight, new Point[] { new Point(41, 12), new Point(22, 1), new Point(22, 23) });
            // While a button is held, the hovered arrow is filled solid in color1 over its
            // gradient.
            if (isMouseDown)
            {
                if (isEnterLeft)
                {
                    e.Graphics.FillPolygon(new SolidBrush(color1), new Point[] { new Point(1, 12), new Point(20, 1), new Point(20, 24) });

                }
                if (isEnterRight)
                    e.Graphics.FillPolygon(new SolidBrush(color1), new Point[] { new Point(41, 12), new Point(22, 1), new Point(22, 23) });
            }
        }
        /// <summary>
        /// OnMouseMove compares Width and Height of these rectangles with e.X and e.Y directly, so
        /// they act as right and bottom edge coordinates: the left zone is x 1 to 20, the right
        /// zone x 23 to 41, both with y 1 to 23.
        /// </summary>
        private Rectangle leftRect = new Rectangle(0, 0, 21, 24);
        private Rectangle rightRect = new Rectangle(22, 0, 42, 24);
        private bool isEnterLeft = false;
        private bool isEnterRight = false;
        private bool isMouseDown = false;
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Strict comparisons leave the borders out: at x 21 or 22 neither arrow is hovered,
            // while the pointer at x 10, y 5 hovers the left one.
            if (e.X > leftRect.X && e.Y > leftRect.Y && e.X < leftRect.Width && e.Y < leftRect.Height)
            {
                isEnterLeft = true;
                isEnterRight = false;
            }
            else if (e.X > rightRect.X && e.Y > rightRect.Y && e.X < rightRect.Width && e.Y < rightRect.Height)
            {
                isEnterRight = true;
                isEnterLeft = false;
            }
            else
            {
                isEnterLeft = false;
                isEnterRight = false;
            }
            // Repaints on every move so the hover shading follows the pointer.
            this.Invalidate(true);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Clearing both flags on leave also stops a later click from firing for an arrow the
            // pointer has left.
            this.isEnterLeft = false;
            this.isEnterRight = false;
            this.Invalidate(true);
        }

        public delegate void CleckTheTabPageOrderDelegate(object sender, EventArgs e);
        [Description("前进后退事件（0向前1向后）"),
        Category("CControls")]
        public event CleckTheTabPageOrderDelegate CleckForwardNextPageEvent;
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Only a hovered arrow raises the event; a click in the gap between the arrows raises
            // nothing.
            if (isEnterLeft && CleckForwardNextPageEvent != null)
            {
                // The sender carries the direction as a boxed int, 0 for the left arrow and 1 for
                // the right, so handlers read it from sender; the event args are the click's
                // MouseEventArgs.
                CleckForwardNextPageEvent(0, e);
            }
            if (isEnterRight && CleckForwardNextPageEvent != null)
            {
                CleckForwardNextPageEvent(1, e);
            }
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            isMouseDown = true;
            this.Invalidate(true);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // No invalidate here, so the solid pressed fill stays until the next mouse move or
            // leave repaints.
            isMouseDown = false;
        }
    }
}
