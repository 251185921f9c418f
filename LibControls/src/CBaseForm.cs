/*
 * Provides a borderless, double-buffered base window whose size limits come from the primary
 * screen's working area. Pressing a mouse button on the form's surface hands the drag to the
 * system, so the window moves as it would by a title bar. Double-clicking toggles between
 * maximized and normal states. Mouse moves and focus entry force an immediate repaint of the form
 * and its children. The other paint and mouse handlers draw a custom close box, title text and
 * header gradient, and move the window by tracking screen-position changes between a press and a
 * release.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace LibControls
{
    public class CBaseForm : Form
    {
        private enum MouseLocationStatus
        {
            L_DEFAULT,
            L_LEFT,
            L_LEFTUP,
            L_UP,
            L_RIGHTUP,
            L_RIGHT,
            L_RIGHTDOWN,
            L_DOWN,
            L_LEFTDOWN
        }
        private System.ComponentModel.IContainer components;
        Rectangle rectHeader = new Rectangle(0, 0, 100, 400);
        Rectangle rectClose = new Rectangle(100, 0, 26, 21);
        Rectangle rectMax = new Rectangle(0, 0, 0, 0);
        Rectangle rectMin = new Rectangle(0, 0, 0, 0);
        Point mouseLocation = new Point(-1, -1);
        Rectangle rectLeftUp = new Rectangle(-2, -2, 10, 10);
        Rectangle rectRightUp = new Rectangle(0, 0, 0, 0);
        Rectangle rectLeftDown = new Rectangle(0, 0, 0, 0);
        Rectangle rectRightDown = new Rectangle(0, 0, 0, 0);
        MouseLocationStatus myMouseStatus;

        Boolean ifMouseDown = false;
        Boolean isEnter = false;
        bool isMouseDown;
        /// <summary>
        /// Point.Empty marks that no header drag is in progress; panel_head_MouseMove moves nothing
        /// while it holds this value.
        /// </summary>
        Point startPoint = Point.Empty;

        /// <summary>
        /// User32 imports for getting and releasing a device context that covers the whole window,
        /// frame included; each GetWindowDC result has to be given back through ReleaseDC.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern IntPtr GetWindowDC(IntPtr hwnd);

        [DllImport("User32.dll")]
        private static extern int ReleaseDC(IntPtr hwnd, IntPtr hdc);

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
            this.SuspendLayout();
            // 
            // CBaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(223)))));
            this.ClientSize = new System.Drawing.Size(399, 366);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CBaseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CBaseForm";
            this.DoubleClick += new System.EventHandler(this.panel_head_DoubleClick);
            this.ResumeLayout(false);
        }
        public CBaseForm()
        {
            InitializeComponent();
            // Caps the size and the maximized bounds at the primary screen's working area, so
            // maximizing fills that area without covering the taskbar; 50 by 50 is the smallest
            // size allowed.
            this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            this.MinimumSize = new Size((int)50, (int)50);
            this.MaximizedBounds = Screen.PrimaryScreen.WorkingArea;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Releases mouse capture, then sends a system move command with the caption hit code.
            // The window then follows the mouse as if its title bar were dragged. Any button press
            // on the form surface starts this move, except the second press of a double-click.
            if (e.Clicks > 1)
                return;
            CControlsStyle.ReleaseCapture();
            CControlsStyle.SendMessage(this.Handle, CControlsStyle.WM_SYSCOMMAND, CControlsStyle.SC_MOVE + CControlsStyle.HTCAPTION, IntPtr.Zero);
        }

       


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }
        /// <summary>
        /// Draws the close box and title into the current clip rectangle, so positions follow the
        /// clip area, not the whole client area. The box sits 32 pixels in from the clip's right
        /// edge and 5 down: a clip at X 0 that is 399 wide gives a 26 by 21 box from X 367 to 393,
        /// leaving a 6-pixel margin.
        /// </summary>
        void windowRePaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            Rectangle ss = e.ClipRectangle;
            Rectangle rectCloseR = new Rectangle(ss.X + e.ClipRectangle.Width - 32, e.ClipRectangle.Y + 5, 26, 21);
            rectClose = rectCloseR;

            Point pp1;
            Point pp2;
            // MousePosition is in screen coordinates, so the box corners are converted before the
            // hit test; the strict comparisons mean a pointer exactly on the border counts as
            // outside.
            pp1 = PointToScreen(new Point(rectCloseR.X, rectCloseR.Y));
            pp2 = PointToScreen(new Point(rectCloseR.X + rectCloseR.Width, rectCloseR.Y + rectCloseR.Height));
            if (pp1.X < MousePosition.X && pp1.Y < MousePosition.Y && pp2.X > MousePosition.X && pp2.Y > MousePosition.Y)
            {
                // Hovered: solid green fill with a white cross inset 6 pixels from each corner.
                e.Graphics.FillRectangle(new SolidBrush(CControlsStyle.color_Green), rectCloseR);
                e.Graphics.DrawLine(new Pen(new SolidBrush(CControlsStyle.color_White), 2.0F), new Point(rectCloseR.X + 6, rectCloseR.Y + 6), new Point(rectCloseR.X + rectCloseR.Width - 6, rectCloseR.Y + rectCloseR.Height - 6));
                e.Graphics.DrawLine(new Pen(new SolidBrush(CControlsStyle.color_White), 2.0F), new Point(rectCloseR.X + rectCloseR.Width - 6, rectCloseR.Y + 6), new Point(rectCloseR.X + 6, rectCloseR.Y + rectCloseR.Height - 6));
            }
            else
            {
                // Not hovered: only an outline, whose green fades vertically to an alpha of 10,
                // under the same white cross.
                Brush brush = new LinearGradientBrush(rectCloseR, CControlsStyle.color_Green, Color.FromArgb(10, CControlsStyle.color_Green.R, CControlsStyle.color_Green.G, CControlsStyle.color_Green.B), LinearGradientMode.Vertical);
                e.Graphics.DrawRectangle(new Pen(brush, 2.0F), rectCloseR);
                e.Graphics.DrawLine(new Pen(new SolidBrush(CControlsStyle.color_White), 2.0F), new Point(rectCloseR.X + 6, rectCloseR.Y + 6), new Point(rectCloseR.X + rectCloseR.Width - 6, rectCloseR.Y + rectCloseR.Height - 6));
                e.Graphics.DrawLine(new Pen(new SolidBrush(CControlsStyle.color_White), 2.0F), new Point(rectCloseR.X + rectCloseR.Width - 6, rectCloseR.Y + 6), new Point(rectCloseR.X + 6, rectCloseR.Y + rectCloseR.Height - 6));
            }

            Size size = TextRenderer.MeasureText(this.Text, new Font("Arial", 12.0F, FontStyle.Bold));
            // Centers the title horizontally in the clip width and vertically in a 30-pixel band
            // at the top: text 19 pixels high lands at Y (30 - 19) / 2 = 5.
            Point p = new Point((e.ClipRectangle.Width - size.Width) / 2, (30 - size.Height) / 2);
            e.Graphics.DrawString(this.Text, new Font("Arial", 12.0F, FontStyle.Bold), Brushes.White, p.X, p.Y);
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

        }

        private void cLabel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void pictureBox_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pictureBox_close_Paint(object sender, PaintEventArgs e)
        {
            // Nothing is drawn for an empty clip area. A translucent grey frame is always drawn
            // and is also filled while isEnter is set, then the red cross goes on top.
            if (e.ClipRectangle.Width < 1 || e.ClipRectangle.Height < 1)
                return;
            e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.FromArgb(100, 61, 61, 61)), 1.0F), e.ClipRectangle.X, e.ClipRectangle.Y + 1, 28, 22);
            if (isEnter)
            {
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(100, 61, 61, 61)), e.ClipRectangle.X, e.ClipRectangle.Y + 1, 29, 24);
            }
            e.Graphics.DrawLine(new Pen(Brushes.Red, 2.0F), e.ClipRectangle.X + 8, e.ClipRectangle.Y + 4, 22, 18);
            e.Graphics.DrawLine(new Pen(Brushes.Red, 2.0F), 22, e.ClipRectangle.Y + 4, e.ClipRectangle.X + 8, 18);
        }

        private void panel_head_Paint(object sender, PaintEventArgs e)
        {
            // The gradient brush cannot be built from a zero-width or zero-height rectangle, so an
            // empty clip returns early.
            if (e.ClipRectangle.Width < 1 || e.ClipRectangle.Height < 1)
                return;
            // Fills the header from white at the top to translucent grey at the bottom of the
            // repainted area.
            Brush brush = new LinearGradientBrush(e.ClipRectangle, CControlsStyle.color_White, Color.FromArgb(100, 61, 61, 61), LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(brush, e.ClipRectangle);
        }

        /// <summary>
        /// Wired to the form's DoubleClick; maximized uses the working-area bounds set in the
        /// constructor, and a second double-click restores the normal size.
        /// </summary>
        private void panel_head_DoubleClick(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            else
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Invalidate(true) marks child controls too, and Update paints at once instead of
            // waiting for the message queue, so every pointer move causes a full synchronous
            // repaint.
            Invalidate(true);
            Update();
        }

        private void pictureBox_close_DragOver(object sender, DragEventArgs e)
        {
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // Same immediate full repaint when the form is entered.
            Invalidate(true);
            Update();
        }



        private void panel_head_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Records the screen position at a left press; this is the reference from which
                // the first movement is measured.
                startPoint = MousePosition;
            }
        }

        private void panel_head_MouseUp(object sender, MouseEventArgs e)
        {
            // Resetting startPoint to Point.Empty ends any drag, whichever button was released.
            isMouseDown = false;
            startPoint = Point.Empty;
        }

        private void panel_head_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown && e.Button == MouseButtons.Left && startPoint != Point.Empty)
            {
                // Moves the form by the pointer's offset since the last event and then resets the
                // reference, so each step adds only the new movement: a start of (100,100) and a
                // pointer at (104,97) move the form 4 right and 3 up.
                Left += MousePosition.X - startPoint.X;
                Top += MousePosition.Y - startPoint.Y;
                startPoint = MousePosition;
            }
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {

        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {

        }
    }
}
