using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace LibControls
{
    /// <summary>
    /// 控件风格: the colours of the styles, the window drag of the borderless forms and the image
    /// helpers the controls share.
    /// </summary>
    public static class CControlsStyle
    {
        public static readonly Color color_White = Color.FromArgb(233, 233, 233);
        public static readonly Color color_Black = Color.FromArgb(61, 61, 61);
        public static readonly Color color_Green = Color.FromArgb(116, 156, 34);
        public static readonly Color color_Blue1 = Color.FromArgb(117, 177, 192);
        public static readonly Color color_Blue2 = Color.FromArgb(79, 162, 183);
        public static readonly Color color_DarkBlue = Color.FromArgb(8, 90, 128);
        public static readonly Color color_Blue3 = Color.FromArgb(108, 140, 139);
        public static readonly Color color_Orange = Color.FromArgb(204, 123, 54);
        public static readonly Color color_LightOrange = Color.FromArgb(240, 148, 61);

        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;

        /// <summary>
        /// 风格的主色 (the colour of selected and pressed parts).
        /// </summary>
        internal static Color StyleMainColor(ColorStyle style)
        {
            switch (style)
            {
                case ColorStyle.WhiteBlackBlue: return color_Blue1;
                case ColorStyle.WhiteBlueOrange: return color_Orange;
                case ColorStyle.WhiteBlackDarkBlue: return color_DarkBlue;
                case ColorStyle.WhiteLightGreenOrange: return color_LightOrange;
                default: return color_Green;
            }
        }

        /// <summary>
        /// The pressed control keeps the mouse capture, so the drag started by SendMessage receives
        /// its mouse moves; nothing is to be released.
        /// </summary>
        public static bool ReleaseCapture()
        {
            return true;
        }

        public static IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, IntPtr lParam)
        {
            return new IntPtr(SendMessage(hWnd, msg, wParam, lParam.ToInt32()));
        }

        /// <summary>
        /// WM_SYSCOMMAND with SC_MOVE + HTCAPTION starts moving the form of the control hWnd names:
        /// while the left button stays down, each mouse move shifts the form by the distance the
        /// pointer has left the point it was pressed at; releasing the button ends the move.
        /// Other messages are ignored.
        /// </summary>
        public static int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam)
        {
            Control control = Control.FromHandle(hWnd);
            if (control == null || msg != WM_SYSCOMMAND || wParam != SC_MOVE + HTCAPTION)
            {
                return 0;
            }
            Form form = control as Form ?? control.FindForm();
            if (form == null)
            {
                return 0;
            }
            Point downPoint = control.PointToClient(Control.MousePosition);
            MouseEventHandler move = null, up = null;
            move = (s, e) =>
            {
                if (e.Button != MouseButtons.Left)
                {
                    up(s, e);
                    return;
                }
                form.Location = new Point(form.Left + e.X - downPoint.X, form.Top + e.Y - downPoint.Y);
            };
            up = (s, e) =>
            {
                control.MouseMove -= move;
                control.MouseUp -= up;
            };
            control.MouseMove += move;
            control.MouseUp += up;
            return 0;
        }

        /// <summary>
        /// 按指定角度旋转图像 (degrees, clockwise when positive). The result grows to the bounds of
        /// the rotated image and its empty corners are transparent. Null gives null.
        /// </summary>
        public static Image RotateImage(Image image, float angle)
        {
            if (image == null)
            {
                return null;
            }
            int w = image.Width;
            int h = image.Height;
            GraphicsPath path = new GraphicsPath();
            path.AddRectangle(new RectangleF(0f, 0f, w, h));
            Matrix mtrx = new Matrix();
            mtrx.Rotate(angle);
            RectangleF rct = path.GetBounds(mtrx);
            Bitmap dst = new Bitmap(Math.Max(1, Convert.ToInt32(rct.Width)), Math.Max(1, Convert.ToInt32(rct.Height)), PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(dst))
            {
                g.Clear(Color.Transparent);
                g.TranslateTransform(-rct.X, -rct.Y);
                g.RotateTransform(angle);
                g.DrawImage(image, 0, 0, w, h);
            }
            return dst;
        }

        /// <summary>
        /// 改变图片透明度: draws the bitmap unscaled at location with its alpha scaled by
        /// colorAlpha (0 invisible, 1 as it is).
        /// </summary>
        public static void ChangePictureAlpha(PaintEventArgs e, Bitmap bitmap, Point location, float colorAlpha)
        {
            float[][] array =
            {
                new float[] { 1, 0, 0, 0, 0 },
                new float[] { 0, 1, 0, 0, 0 },
                new float[] { 0, 0, 1, 0, 0 },
                new float[] { 0, 0, 0, colorAlpha, 0 },
                new float[] { 0, 0, 0, 0, 1 }
            };
            ImageAttributes att = new ImageAttributes();
            att.SetColorMatrix(new ColorMatrix(array), ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
            e.Graphics.DrawImage(bitmap, new Rectangle(location.X, location.Y, bitmap.Width, bitmap.Height),
                0, 0, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel, att);
        }
    }
}
