/*
 * A Windows Forms button that paints itself, choosing its fill and image from the last mouse
 * event. Each mouse override stores a state and calls Invalidate, and OnPaint then picks the
 * matching draw routine. A disabled control always gets the grey disabled look, whatever state is
 * stored. GradientColor drives both the resting vertical gradient and the hover fill, and
 * ChickImage replaces BackgroundImage while the button is held down. The text is drawn last, over
 * a light grey copy offset by one pixel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ButtonUser
{
    public class ButtonUser : System.Windows.Forms.Button
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Starts as mouseCancel, the enum's zero value. While the control is enabled, OnPaint's
        /// final else paints that the same as mouseLeave, so a new button shows the resting
        /// gradient.
        /// </summary>
        private ButtonState buttonState;
        private Image chickimage;
        private Color gradientColor;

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
        }

        public ButtonUser()
        {
            this.InitializeComponent();
            // Matches the DefaultValue attribute on GradientColor, so the designer treats this
            // color as unchanged.
            this.gradientColor = Color.FromArgb(226, 251, 255);
            // With UserPaint set, the control's own OnPaint does the drawing instead of the system
            // button style.
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            this.Cursor = Cursors.Hand;
        }

        [DefaultValue(typeof(System.Drawing.Color), "226, 251, 255")]
        [Description(" 定义按钮背景渐变色")]
        public Color GradientColor
        {
            get
            {
                return gradientColor;
            }
            set
            {
                // The setter only stores the color and does not invalidate, so a new color appears
                // at the next repaint.
                if (!gradientColor.Equals(value))
                {
                    gradientColor = value;
                }
            }
        }

        [Description("点击时的图像")]
        [DefaultValue(typeof(System.Drawing.Image), null)]
        public Image ChickImage
        {
            get
            {
                return chickimage;
            }
            set
            {
                chickimage = value;
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            this.buttonState = ButtonState.mouseEnter;
            this.Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            this.buttonState = ButtonState.mouseDown;
            this.Invalidate();
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            // The state resets to the resting look on release even if the pointer is still over
            // the button. The hover fill returns only after the pointer leaves and enters again.
            base.OnMouseUp(mevent);
            this.buttonState = ButtonState.mouseLeave;
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.buttonState = ButtonState.mouseLeave;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            // Clearing with BackColor first makes the one-pixel border outside ReturnRectangle
            // show the back color.
            pevent.Graphics.FillRectangle(new SolidBrush(this.BackColor), pevent.ClipRectangle);
            if (this.Enabled == false)
            {
                // The state stays mouseCancel after the control is re-enabled. That value paints
                // as resting until a mouse event changes it.
                this.buttonState = ButtonState.mouseCancel;
                this.DrawButton_mouseCancel(pevent.Graphics);
            }
            else
            {
                if (this.buttonState == ButtonState.mouseEnter)
                {
                    this.DrawButton_mouseEnter(pevent.Graphics);
                }
                else if (this.buttonState == ButtonState.mouseDown)
                {
                    this.DrawButton_mouseDown(pevent.Graphics);
                }
                else
                {
                    this.DrawButton_mouseLeave(pevent.Graphics);
                }
            }
            this.DrawLine(pevent.Graphics);
            this.DrawString(pevent.Graphics);
        }

        private Rectangle ReturnRectangle()
        {
            // Insets one pixel on every side. For a 100x30 button this gives Rectangle(1, 1, 98,
            // 28).
            Rectangle rectangle = new Rectangle(1, 1, this.Width - 2, this.Height - 2);
            return rectangle;
        }

        private Brush RetrunCancelBrush()
        {
            Brush cancelBrush = new SolidBrush(Color.FromArgb(230, 230, 230));
            return cancelBrush;
        }

        private Brush RetrunMoveBrush()
        {
            Brush moveBrush = new SolidBrush(this.gradientColor);
            return moveBrush;
        }

        private Brush RetrunBrush()
        {
            Rectangle rectangle = this.ClientRectangle;
            // Goes from white at the top of the client area to the gradient color at the bottom.
            Brush brush = new LinearGradientBrush(rectangle, Color.White, this.gradientColor, LinearGradientMode.Vertical);
            return brush;
        }

        private void DrawButton_mouseCancel(Graphics graphics)
        {
            graphics.FillRectangle(this.RetrunCancelBrush(), this.ReturnRectangle());
            if (this.BackgroundImage != null)
            {
                // Each state scales the image differently. Disabled uses Width-1 by Height-1 at
                // the origin, resting uses Width+1 by Height+1, and hover shrinks by four and
                // draws at (2, 2). For example, a 100x30 button shows a 96x26 image on hover.
                Bitmap image = new Bitmap(this.BackgroundImage, this.Width - 1, this.Height - 1);
                graphics.DrawImage(image, 0, 0);
            }
        }

        private void DrawButton_mouseLeave(Graphics graphics)
        {
            graphics.FillRectangle(this.RetrunBrush(), this.ReturnRectangle());
            if (this.BackgroundImage != null)
            {
                Bitmap image = new Bitmap(this.BackgroundImage, this.Width + 1, this.Height + 1);
                graphics.DrawImage(image, 0, 0);
            }
        }

        private void DrawButton_mouseEnter(Graphics graphics)
        {
            Brush moveBrush = this.RetrunMoveBrush();
            graphics.FillRectangle(moveBrush, this.ReturnRectangle());
            if (this.BackgroundImage != null)
            {
                Bitmap image = new Bitmap(this.BackgroundImage, this.Width - 4, this.Height - 4);
                graphics.DrawImage(image, 2, 2);
            }
        }

        private void DrawButton_mouseDown(Graphics graphics)
        {
            graphics.FillRectangle(this.RetrunCancelBrush(), this.ReturnRectangle());
            if (chickimage != null)
            {
                // The pressed image is stretched to the full control size, covering the whole
                // fill.
                Bitmap image = new Bitmap(this.chickimage, this.Width, this.Height);
                graphics.DrawImage(image, 0, 0);
            }
        }

        private void DrawLine(Graphics graphics)
        {
        }

        private void DrawString(Graphics graphics)
        {
            SizeF sizef = graphics.MeasureString(this.Text, this.Font);
            // Centres the text, with y one pixel lower. With a 100x30 button and 40x14 text, point
            // is (30, 9) and the shadow point2 is (31, 10). Convert.ToInt16 rounds these float
            // values to the nearest integer.
            Point point = new Point(System.Convert.ToInt16((this.Width - sizef.Width) / 2f), System.Convert.ToInt16((this.Height - sizef.Height) / 2f + 1f));
            Point point2 = new Point(System.Convert.ToInt16(((this.Width - sizef.Width) / 2f + 1f)), System.Convert.ToInt16((this.Height - sizef.Height) / 2f + 2f));
            // The grey copy is drawn first so the ForeColor text lands on top of it.
            graphics.DrawString(this.Text, this.Font, new SolidBrush(Color.FromArgb(230, 230, 230)), point2);
            graphics.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor), point);
        }

        /// <summary>
        /// mouseLeave is also the resting state after a release, and mouseCancel is the disabled
        /// look.
        /// </summary>
        private enum ButtonState
        {
            mouseCancel,
            mouseEnter,
            mouseDown,
            mouseLeave
        }
    }
}
