/*
 * A WinForms user control that shows an overlay image inside a VisibleImages viewer and lets the
 * user adjust it: the trackbar sets the viewer's AlphaValue, and the zoom and rotate buttons
 * repeat their action while held, through timer1 (50 ms interval). The press is recorded as a
 * button name in mouseDownBtnString by the shared MouseDown handler, read by timer1_Tick and
 * cleared on MouseUp, so a tick only acts while a button is down. BackImage is kept unrotated and
 * always re-rendered from scratch with CControlsStyle.RotateImage at the cumulative rotationAngle,
 * so rotation steps never compound on an already rotated copy. The reset button restores the
 * 640x480 centred box, slider midpoint and zero angle, and Save crops a 640x480 region of a viewer
 * snapshot to a file. StyleColor pushes a style to child controls and swaps trackbar colours and
 * button images, while ApplyResource reloads localized text for the current language.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using VelleRia;


namespace LibControls
{
    public partial class VisibleLightControl : UserControl
    {
        /// <summary>
        /// 可见光风格（白前背景）
        /// </summary>
        private Color color_White = Color.FromArgb(233, 233, 233);

        /// <summary>
        /// 可见光风格（黑色边线）
        /// </summary>
        private Color color_Black = Color.FromArgb(61, 61, 61);

        /// <summary>
        /// 可见光风格（绿色）
        /// </summary>
        private Color color_Green = Color.FromArgb(116, 156, 34);

        /// <summary>
        /// 可见光风格（蓝色1）
        /// </summary>
        private Color color_Blue1 = Color.FromArgb(117, 177, 192);

        /// <summary>
        /// 可见光风格（蓝色2）
        /// </summary>
        private Color color_Blue2 = Color.FromArgb(79, 162, 183);

        /// <summary>
        /// 可见光风格（深蓝色）
        /// </summary>
        private Color color_DarkBlue = Color.FromArgb(8, 90, 128);

        /// <summary>
        /// 可见光风格（蓝色3）
        /// </summary>
        private Color color_Blue3 = Color.FromArgb(108, 140, 139);

        /// <summary>
        /// 可见光风格（橙色）
        /// </summary>
        private Color color_Orange = Color.FromArgb(204, 123, 54);

        /// <summary>
        /// 可见光风格（淡橙色）
        /// </summary>
        private Color color_LightOrange = Color.FromArgb(240, 148, 61);


        //图片框左上角坐标
        private Point imgLocation = new Point(0, 0);
        //图片框新坐标
        private Point newLocation = new Point(0, 0);
        //鼠标按下时的坐标
        private Point mouseLocation = new Point(0, 0);
        private Rectangle rectImage = new Rectangle(0, 0, 1, 1);
        /// <summary>
        /// Name of the zoom or rotate button currently held down; empty when none is held, which
        /// makes MouseDownClick do nothing on a tick.
        /// </summary>
        private string mouseDownBtnString = "";

        /// <summary>
        /// 图片框叠加选中改变的委托
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void CheckedChangeEvents(object sender, EventArgs e);
        /// <summary>
        /// 显示图片框
        /// </summary>
        public VisibleImages visibleImages_showImage;

        /// <summary>
        /// Cumulative angle handed to CControlsStyle.RotateImage; each timer tick on a rotate
        /// button changes it by 0.1, so holding for one second (20 ticks at 50 ms) moves it by 2.0.
        /// Only the reset button sets it back to 0.
        /// </summary>
        float rotationAngle = 0f;
       
        /// <summary>
        /// 图片框叠加选中改变的事件
        /// </summary>
        EventHandler checkBoxCheckedChange;
        /// <summary>
        /// 图片框叠加选中改变的事件
        /// </summary>
        [Category("CControls Event"), Description("图片叠加选中改变事件")]
        public event EventHandler CheckBoxCheckedChangeEvents
        {
            // Lock-free add: take a snapshot of the handler list, build the combined list, and
            // publish it with CompareExchange only if the field still equals the snapshot. If
            // another thread changed the field meanwhile, CompareExchange returns that newer
            // value, it differs from the snapshot, and the loop retries with it.
            add
            {
                EventHandler doSometingEvent2;
                EventHandler doSometingEvent3 = this.checkBoxCheckedChange;
                do
                {
                    doSometingEvent2 = doSometingEvent3;
                    EventHandler value2 = (EventHandler)Delegate.Combine(doSometingEvent2, value);
                    doSometingEvent3 = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.checkBoxCheckedChange, value2, doSometingEvent2);
                }
                while (doSometingEvent3 != doSometingEvent2);
            }
            // Same compare-and-swap loop as add; removing a handler that is not in the list leaves
            // the list unchanged and the loop ends after one pass.
            remove
            {
                EventHandler doSometingEvent2;
                EventHandler doSometingEvent3 = this.checkBoxCheckedChange;
                do
                {
                    doSometingEvent2 = doSometingEvent3;
                    EventHandler value2 = (EventHandler)Delegate.Remove(doSometingEvent2, value);
                    doSometingEvent3 = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.checkBoxCheckedChange, value2, doSometingEvent2);
                }
                while (doSometingEvent3 != doSometingEvent2);
            }
        }




        /// <summary>
        /// 是否选择了向左90度
        /// </summary>
        private bool isLeft = false;

        
        /// <summary>
        /// 图片框显示的图片
        /// </summary>
        private Image mainImage = null;

       
        /// <summary>
        /// 滑块控件滑动值
        /// </summary>
        private int scrollValue = 0;
        /// <summary>
        /// 最后生成的图片
        /// </summary>
        private Image lastImage = null;

        /// <summary>
        /// 图片框背景图片
        /// </summary>
        private Image backImage = null;

        /// <summary>
        /// Receives the same reference as backImage each time BackImage is assigned.
        /// </summary>
        private Image tempBackImage = null;
        /// <summary>
        /// 控件颜色风格
        /// </summary>
        private ColorStyle styleColor;
        
        /// <summary>
        /// 鼠标按键是否按下
        /// </summary>
        private bool isMouseDown = false;
        /// <summary>
        /// 鼠标按键是否选中图片
        /// </summary>
        private bool isMouseSelect=false;

        /// <summary>
        /// 控件初始化
        /// </summary>
        public VisibleLightControl()
        {
            // Must run first: the designer fields used in the following lines are null until
            // InitializeComponent creates them.
            InitializeComponent();

            cTarckBarVM1.Maximum = 256;
            // Starts the slider at the midpoint of 0 to 256, the same value the reset button
            // restores.
            cTarckBarVM1.Value = 128;
            // Double buffering and all-painting-in-WM_PAINT reduce flicker while the image is
            // redrawn on every timer tick; UpdateStyles applies the new flags to the existing
            // window.
            this.SetStyle(ControlStyles.ContainerControl |
ControlStyles.UserPaint |
ControlStyles.Selectable |
ControlStyles.SupportsTransparentBackColor |
ControlStyles.AllPaintingInWmPaint |
ControlStyles.DoubleBuffer |
ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            // Default box is 640x480, centred in the viewer: a viewer of 800x600 gives location
            // (80, 60); a viewer narrower than 640 gives a negative X, so the box overhangs both
            // sides equally.
            visibleImages_showImage.cPictureBox_image.Size = new Size(640, 480);
            visibleImages_showImage.cPictureBox_image.Location = new Point((visibleImages_showImage.Width - 640) / 2, (visibleImages_showImage.Height - 480) / 2);
        }


        /// <summary>
        /// 图片框显示的图片
        /// </summary>
        [Description("图片框显示的图片"), Category("CControls")]
        public Image MainImage
        {
            // A null value is stored but not forwarded, so the viewer keeps drawing whatever
            // DrawImage it had before. Invalidate(true) also repaints child controls.
            set
            {
                mainImage = value;
                if (mainImage != null)
                {
                    visibleImages_showImage.DrawImage = mainImage;
                    this.Invalidate(true);
                }
            }
            get
            {
                return mainImage; 
            }
        }

      

        /// <summary>
        /// Plain stored value; in this code it is not linked to the trackbar or to the viewer.
        /// </summary>
        public int ScrollValue
        {
            set
            {
                scrollValue = value;
                
            }
            get
            {
                return scrollValue;
            }
        }
        /// <summary>
        /// 最后所得图片
        /// </summary>
        [Category("CControls"), Description("最后所得图片")]
        public Image LastImage
        {
            get { return lastImage; }
            set { lastImage = value; }
        }
        /// <summary>
        /// 图片框背景图片
        /// </summary>
        [Description("图片框背景图片"), Category("CControls")]
        public Image BackImage
        {
            // The raw image is assigned first so a null clears the picture box; a non-null image
            // is then replaced by a rotated copy at the current rotationAngle, so a new image
            // keeps the rotation already chosen.
            set
            {
                backImage = value;

                visibleImages_showImage.cPictureBox_image.Image = backImage;
                tempBackImage = backImage;
                if (backImage != null)
                {
                    visibleImages_showImage.cPictureBox_image.Image = CControlsStyle.RotateImage(backImage, rotationAngle);
                }
                this.Invalidate(true);
            }
            get { return backImage; }
        }

        /// <summary>
        /// 控件颜色风格
        /// </summary>
        [Description("已定颜色风格"), Category("CControls")]
        public ColorStyle StyleColor
        {
            // Both branches store the value, so child styles and colours are refreshed on every
            // assignment, whether or not the style changed.
            set
            {
                if (value != styleColor)
                {
                    styleColor = value;
                }
                else
                {
                    styleColor = value;
                }
                cCheckBox_w.StyleColor = styleColor;
                cCheckBox_h.StyleColor = styleColor;
                visibleImages_showImage.StyleColor = styleColor;
                changeColorForStyle();
            }
            get
            {
                return styleColor;
            }
        }

        /// <summary>
        /// 用来改变相应的控件的颜色，以匹配风格
        /// </summary>
        private void changeColorForStyle()
        {
            // Colours come from CControlsStyle, not from the private colour fields of this class.
            // WhiteBlueOrange replaces only BackgroundImage, so the pressed images (ChickImage)
            // stay as the previous style left them; WhiteBlackDarkBlue and WhiteLightGreenOrange
            // change only the trackbar, and any other value changes nothing.
            switch (styleColor)
            {
                case ColorStyle.WhiteBlackGreen:
                    {
                        cTarckBarVM1.ElapsedInnerColor = CControlsStyle.color_Green;
                        cTarckBarVM1.ElapsedOuterColor = CControlsStyle.color_Black;
                        cTarckBarVM1.ThumbInnerColor = CControlsStyle.color_Green;
                        cTarckBarVM1.ThumbOuterColor = CControlsStyle.color_White;
                        cTarckBarVM1.ThumbPenColor = CControlsStyle.color_Black;
                        buttonUser_normal.BackgroundImage = Properties.Resources._1and1;
                        buttonUser_normal.ChickImage = Properties.Resources._1and11;
                        buttonUser_LeftRotation.BackgroundImage = Properties.Resources.left;
                        buttonUser_LeftRotation.ChickImage = Properties.Resources.left1;
                        buttonUser_RightRotation.BackgroundImage = Properties.Resources.right;
                        buttonUser_RightRotation.ChickImage = Properties.Resources.right1;
                        buttonUser_Save.BackgroundImage = Properties.Resources.save1;
                        buttonUser_Save.ChickImage = Properties.Resources.save11;
                        buttonUser_large.BackgroundImage = Properties.Resources.large;
                        buttonUser_large.ChickImage = Properties.Resources.large1;
                        buttonUser_small.BackgroundImage = Properties.Resources.small;
                        buttonUser_small.ChickImage = Properties.Resources.small1;
                        break;
                    }
                case ColorStyle.WhiteBlackBlue:
                    {
                        cTarckBarVM1.ElapsedInnerColor = CControlsStyle.color_Blue1;
                        cTarckBarVM1.ElapsedOuterColor = CControlsStyle.color_Black;
                        cTarckBarVM1.ThumbInnerColor = CControlsStyle.color_Blue1;
                        cTarckBarVM1.ThumbOuterColor = CControlsStyle.color_White;
                        cTarckBarVM1.ThumbPenColor = CControlsStyle.color_Black;
                        buttonUser_normal.BackgroundImage = Properties.Resources._1and1;
                        buttonUser_normal.ChickImage = VelleRia.Skin2Resource.land22;
                        buttonUser_LeftRotation.BackgroundImage = Properties.Resources.left;
                        buttonUser_LeftRotation.ChickImage = VelleRia.Skin2Resource.left22;
                        buttonUser_RightRotation.BackgroundImage = Properties.Resources.right;
                        buttonUser_RightRotation.ChickImage = VelleRia.Skin2Resource.right22;
                        buttonUser_Save.BackgroundImage = Properties.Resources.save1;
                        buttonUser_Save.ChickImage =VelleRia.Skin2Resource.save22;
                        buttonUser_large.BackgroundImage = Properties.Resources.large;
                        buttonUser_large.ChickImage = VelleRia.Skin2Resource.large22;
                        buttonUser_small.BackgroundImage = Properties.Resources.small;
                        buttonUser_small.ChickImage = VelleRia.Skin2Resource.small22;
                        break;
                    }
                case ColorStyle.WhiteBlueOrange:
                    {
                        cTarckBarVM1.ElapsedInnerColor = CControlsStyle.color_Orange;
                        cTarckBarVM1.ElapsedOuterColor = CControlsStyle.color_Blue2;
                        cTarckBarVM1.ThumbInnerColor = CControlsStyle.color_Orange;
                        cTarckBarVM1.ThumbOuterColor = CControlsStyle.color_White;
                        cTarckBarVM1.ThumbPenColor = CControlsStyle.color_Blue2;
                        buttonUser_normal.BackgroundImage = VelleRia.Skin3Resource.land32;
                        buttonUser_LeftRotation.BackgroundImage = VelleRia.Skin3Resource.left32;
                        buttonUser_RightRotation.BackgroundImage = VelleRia.Skin3Resource.right32;
                        buttonUser_Save.BackgroundImage = VelleRia.Skin3Resource.save32;
                        buttonUser_large.BackgroundImage = VelleRia.Skin3Resource.large32;
                        buttonUser_small.BackgroundImage = VelleRia.Skin3Resource.small32;
                        break;
                    }
                case ColorStyle.WhiteBlackDarkBlue:
                    {
                        cTarckBarVM1.ElapsedInnerColor = CControlsStyle.color_DarkBlue;
                        cTarckBarVM1.ElapsedOuterColor = CControlsStyle.color_Black;
                        cTarckBarVM1.ThumbInnerColor = CControlsStyle.color_DarkBlue;
                        cTarckBarVM1.ThumbOuterColor = CControlsStyle.color_White;
                        cTarckBarVM1.ThumbPenColor = CControlsStyle.color_Black;
                        break;
                    }
                case ColorStyle.WhiteLightGreenOrange:
                    {
                        cTarckBarVM1.ElapsedInnerColor = CControlsStyle.color_LightOrange;
                        cTarckBarVM1.ElapsedOuterColor = CControlsStyle.color_Blue3;
                        cTarckBarVM1.ThumbInnerColor = CControlsStyle.color_LightOrange;
                        cTarckBarVM1.ThumbOuterColor = CControlsStyle.color_White;
                        cTarckBarVM1.ThumbPenColor = CControlsStyle.color_Blue3;
                        break;
                    }
                default:
                    break;
            }
        }
        /// <summary>
        /// Changes the UI culture of the calling thread, which also affects every later resource
        /// lookup on that thread. Resources are reapplied to the top-level controls and to the
        /// direct children of panel1 only; controls nested deeper keep their current text.
        /// </summary>
        public void ApplyResource()
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(LangSub.langFlag());

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisibleLightControl));
            //下面一段表示获取容器内所有控键
            foreach (Control c in this.Controls)
            {
                // Each control's resource keys are prefixed by its Name, which is why the lookup
                // uses c.Name.
                resources.ApplyResources(c, c.Name);

                if (c.Name == this.panel1.Name)
                {
                    foreach (System.Windows.Forms.Control control2 in c.Controls)
                    {

                        resources.ApplyResources(control2, control2.Name);
                    }
                }

            }

            // Tooltips are then overwritten from LangSub strings, so the resource ToolTip entries
            // applied by the designer do not survive a call to this method.
            toolTip1.SetToolTip(this.buttonUser_normal, LangSub.thisLangString("irControl_Restore"));
            toolTip1.SetToolTip(this.buttonUser_LeftRotation, LangSub.thisLangString("irControl_Rotate_left"));
            toolTip1.SetToolTip(this.buttonUser_RightRotation, LangSub.thisLangString("irControl_Rotate_right"));
            toolTip1.SetToolTip(this.buttonUser_Save, LangSub.thisLangString("irControl_save_as"));
            toolTip1.SetToolTip(this.buttonUser_large, LangSub.thisLangString("irControl_zoom_in"));
            toolTip1.SetToolTip(this.buttonUser_small, LangSub.thisLangString("irControl_zoom_out"));
        }

        private void cPictureBox1_Paint(object sender, PaintEventArgs e)
        {
            
        }

        /// <summary>
        /// 改变图片透明度
        /// </summary>
        /// <param name="e"></param>
        /// <param name="bitmap"></param>
        /// <param name="colorAlpha"></param>
        private void ChangePictureAlpha(PaintEventArgs e, Bitmap bitmap, float colorAlpha)
        {
          
            // Identity colour matrix except the alpha scale at row 3, column 3: colorAlpha 0.5
            // halves every pixel's alpha, 1 leaves it unchanged and 0 makes the bitmap fully
            // transparent.
            float[][] array = 
           
			{
			
				new float[]{1,0,0,0,0},
		
				new float[]{0,1,0,0,0},
			
				new float[]{0,0,1,0,0},
			
				new float[]{0,0,0,colorAlpha,0},
			
				new float[]{0,0,0,0,1}
			};
            ColorMatrix matrix = new ColorMatrix(array);
            ImageAttributes att = new ImageAttributes();
            att.SetColorMatrix(matrix, ColorMatrixFlag.Default,
                          ColorAdjustType.Bitmap);
            int width = bitmap.Width;
            int height = bitmap.Height;

            // Draws the whole bitmap at the top-left of the paint surface at its own pixel size,
            // with the alpha matrix applied.
            e.Graphics.DrawImage(bitmap, new Rectangle(0, 0, width, height),
                         0, 0, width, height,
                         GraphicsUnit.Pixel, att);
        }
        /// <summary>
        /// 滑条滑动中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cTarckBarVM1_Scroll(object sender, ScrollEventArgs e)
        {
           
        }

        /// <summary>
        /// 保存图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonUser_Save_Click(object sender, EventArgs e)
        {
            SaveFileDialog save = new SaveFileDialog();
            save.Filter = "PNG(*.png)|*.png";
            if (save.ShowDialog() == DialogResult.OK)
            {
                // Snapshot of the whole viewer, including its child picture box, at the viewer's
                // client size.
                Bitmap b = new Bitmap(this.visibleImages_showImage.ClientRectangle.Width, this.visibleImages_showImage.Height);
                Rectangle rec = this.visibleImages_showImage.ClientRectangle;
                Rectangle rec2 = new Rectangle(rec.X, this.visibleImages_showImage.ClientRectangle.Y, this.visibleImages_showImage.ClientRectangle.Width, this.visibleImages_showImage.ClientRectangle.Height);
                this.visibleImages_showImage.DrawToBitmap(b, this.visibleImages_showImage.ClientRectangle);
                Bitmap b3 = new Bitmap(640, 480);
                Graphics g2 = Graphics.FromImage(b3);
                // getRectPoint gives the offset of the region to keep; the 640x480 rectangle
                // starting there is copied at 1:1 scale, e.g. an offset of (80, 60) copies
                // snapshot pixels from (80, 60) to (720, 540).
                Point showPoint = this.visibleImages_showImage.getRectPoint();
                Rectangle rec3 = new Rectangle(showPoint.X, this.visibleImages_showImage.getRectPoint().Y, 640,480);
                g2.DrawImage(b, new Rectangle(0, 0, 640, 480), rec3, GraphicsUnit.Pixel);

                b3.Save(save.FileName);
            }
        }

        /// <summary>
        /// 图片透明度改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cTarckBarVM1_ValueChanged(object sender, EventArgs e)
        {
            // A value of 0 is ignored, so AlphaValue keeps its previous value rather than being
            // set to 0; values 1 to 256 are forwarded. Update forces any pending repaint to run
            // immediately instead of waiting for the message loop.
            if (cTarckBarVM1.Value == 0) return;
            visibleImages_showImage.AlphaValue = cTarckBarVM1.Value;
            this.Update();
        }
        private void cPictureBox1_MouseDown(object sender, MouseEventArgs e)
        {

        }
        private void cPictureBox1_MouseUp(object sender, MouseEventArgs e)
        {

        }

        private void cPictureBox1_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void cPictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
           
        }

        
        private void visibleImages_showImage_SizeChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Shared by the zoom and rotate buttons; the button's Name selects the action in
        /// MouseDownClick. The first action runs on the first tick, 50 ms after the press, not at
        /// the press itself.
        /// </summary>
        private void buttonUser_large_MouseDown(object sender, MouseEventArgs e)
        {
            ButtonUser.ButtonUser btnTemp = sender as ButtonUser.ButtonUser;
            mouseDownBtnString = btnTemp.Name;
            timer1.Enabled = true;
            timer1.Start();
        }

        /// <summary>
        /// Stopping the timer here ends the repeat; a final Refresh shows the last size or angle.
        /// </summary>
        private void buttonUser_large_MouseUp(object sender, MouseEventArgs e)
        {
            mouseDownBtnString = "";
            timer1.Enabled = false;
            timer1.Stop();
            visibleImages_showImage.Refresh();
        }

        /// <summary>
        /// Receives the button name string (ToString on a string returns itself); an empty or
        /// unknown name falls through to default and does nothing.
        /// </summary>
        private void MouseDownClick(object sender)
        {
            switch (sender.ToString())
            {
                case "buttonUser_large":
                    zoomLargeImage();
                    break;
                case "buttonUser_small":
                    zoomSmallImage();
                    break;
                case "buttonUser_LeftRotation":
                    leftRotation();
                    break;
                case "buttonUser_RightRotation":
                    rightRotation();
                    break;
                default:
                    break;
            }
        }

      
        /// <summary>
        /// 按指定角度无损旋转图像
        /// </summary>
        /// <param name="bmp">输入源位图</param> 
        /// <param name="angle">旋转角度(正数:顺时针;负数:逆时针)</param>
        /// <param name="bkColor">填充颜色</param> 
        /// <returns></returns> 
        private Bitmap RotateImg(Bitmap bmp, float angle, Color bkColor)
        {
            // A transparent fill forces 32bpp ARGB so the corners uncovered by rotation can stay
            // transparent; otherwise the source pixel format is kept.
            int w = bmp.Width; int h = bmp.Height;
            PixelFormat pf;
            if (bkColor == Color.Transparent)
                pf = PixelFormat.Format32bppArgb;
            else
                pf = bmp.PixelFormat;
            Bitmap tmp = new Bitmap(w, h, pf);
            Graphics g = Graphics.FromImage(tmp);
            g.Clear(bkColor);
            g.DrawImageUnscaled(bmp, 0, 0);
            g.Dispose();
            GraphicsPath path = new GraphicsPath();
            path.AddRectangle(new RectangleF(0f, 0f, w, h));
            Matrix mtrx = new Matrix();
            mtrx.Rotate(angle);
            // Bounds of the source rectangle after rotation give the output size: 640x480 at 90
            // degrees gives 480x640, and at 45 degrees about 792x792, since (640 + 480) x 0.7071
            // is about 792.
            RectangleF rct = path.GetBounds(mtrx);
            Bitmap dst = new Bitmap(Convert.ToInt32(rct.Width), Convert.ToInt32(rct.Height), pf);
            g = Graphics.FromImage(dst);
            g.Clear(bkColor);
            // The rotation is applied to points first, then the shift by -rct.X, -rct.Y, which
            // moves the rotated bounds so their top-left corner lands at the origin of dst.
            g.TranslateTransform(-rct.X, -rct.Y);
            g.RotateTransform(angle);
            g.DrawImageUnscaled(tmp, 0, 0);
            g.Dispose();
            tmp.Dispose();
            return dst;
        }
        private void buttonUser_normal_Click(object sender, EventArgs e)
        {
            // Nothing is reset unless both a main image and a background image are set.
            if (mainImage == null || backImage == null) return;
            // Restores the same centred 640x480 box, slider midpoint and zero angle as the
            // constructor, then re-renders the unrotated background image.
            visibleImages_showImage.cPictureBox_image.Size = new Size(640, 480);
            visibleImages_showImage.cPictureBox_image.Location = new Point((visibleImages_showImage.Width - 640) / 2, (visibleImages_showImage.Height - 480) / 2);
            cTarckBarVM1.Value = 128;
            rotationAngle = 0;
            visibleImages_showImage.cPictureBox_image.Image = CControlsStyle.RotateImage(backImage, rotationAngle);
            visibleImages_showImage.Refresh();
        }
        /// <summary>
        /// 图片无失真前提下放大缩小
        /// </summary>
        /// <param name="originBmp"></param>
        /// <param name="iSize"></param>
        /// <returns></returns>
        public Bitmap PicSized(Bitmap originBmp, double iSize)
        {
               // For iSize of 1 or more the size is multiplied: 100x50 at 1.5 gives 150x75.
               Int32 iWidth = Convert.ToInt32(originBmp.Width * iSize);
            Int32 iHeight = Convert.ToInt32(originBmp.Height * iSize);
            // Below 1 the size becomes original x (1 - iSize): 100x50 at 0.25 gives 75x38, because
            // 37.5 rounds to even in Convert.ToInt32; iSize 0 gives the original size. A computed
            // width or height of 0 makes new Bitmap throw.
            if (iSize < 1)
            {
                iWidth = Convert.ToInt32(originBmp.Width - originBmp.Width * iSize);
                iHeight = Convert.ToInt32(originBmp.Height - originBmp.Height * iSize);
            }

            Bitmap thumbBmp = new Bitmap(iWidth, iHeight);
            Graphics g = Graphics.FromImage(thumbBmp);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            // This later assignment replaces the HighQuality smoothing mode set two lines above.
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.DrawImage(originBmp, new Rectangle(0, 0, iWidth, iHeight), new Rectangle(0, 0, originBmp.Width, originBmp.Height), GraphicsUnit.Pixel);
            g.Dispose();

            return thumbBmp;
        }

       
        /// <summary>
        /// 图片放大
        /// </summary>
        private void zoomLargeImage()
        {
            // Each checked axis grows by 2 pixels per tick, about 40 pixels per second while held;
            // with both boxes checked both axes grow. Location is unchanged, so the box grows to
            // the right and downward.
            if (cCheckBox_w.Checked)
            {
                int w = visibleImages_showImage.cPictureBox_image.Width;
                int h = visibleImages_showImage.cPictureBox_image.Height;
                visibleImages_showImage.cPictureBox_image.Size = new Size(w + 2, h);
            }
            if (cCheckBox_h.Checked)
            {
                int w2 = visibleImages_showImage.cPictureBox_image.Width;
                int h2 = visibleImages_showImage.cPictureBox_image.Height;
                visibleImages_showImage.cPictureBox_image.Size = new Size(w2, h2 + 2);
            }
            visibleImages_showImage.Refresh();
        }
        /// <summary>
        /// 图片缩小
        /// </summary>
        private void zoomSmallImage()
        {
            // Mirror of zoomLargeImage: each checked axis shrinks by 2 pixels per tick, with no
            // lower limit in this method.
            if (cCheckBox_w.Checked)
            {
                int w = visibleImages_showImage.cPictureBox_image.Width;
                int h = visibleImages_showImage.cPictureBox_image.Height;
                visibleImages_showImage.cPictureBox_image.Size = new Size(w - 2, h);
            }

            if (cCheckBox_h.Checked)
            {
                int w2 = visibleImages_showImage.cPictureBox_image.Width;
                int h2 = visibleImages_showImage.cPictureBox_image.Height;
                visibleImages_showImage.cPictureBox_image.Size = new Size(w2, h2 - 2);
            }
            visibleImages_showImage.Refresh();
        }

        /// <summary>
        /// 图片向左旋转
        /// </summary>
        private void leftRotation()
        {
            // Needs an image already shown in the picture box. The angle step is applied to the
            // original backImage, not to the displayed copy, so rounding from earlier steps does
            // not build up.
            if (visibleImages_showImage.cPictureBox_image.Image == null) return;
            rotationAngle-=0.1f;
            // Width and height are captured before and reapplied after the image swap so the box
            // keeps its zoomed size even if assigning a new image resizes it.
            int w = visibleImages_showImage.cPictureBox_image.Width;
            int h = visibleImages_showImage.cPictureBox_image.Height;
            visibleImages_showImage.cPictureBox_image.Image = CControlsStyle.RotateImage(backImage, rotationAngle);

            visibleImages_showImage.cPictureBox_image.Size = new Size(w, h);
            visibleImages_showImage.Refresh();
        }

        /// <summary>
        /// 图片向右旋转
        /// </summary>
        private void rightRotation()
        {
            // Same as leftRotation with the angle increasing instead of decreasing.
            if (visibleImages_showImage.cPictureBox_image.Image == null) return;
            rotationAngle += 0.1f;
            int w = visibleImages_showImage.cPictureBox_image.Width;
            int h = visibleImages_showImage.cPictureBox_image.Height;

            visibleImages_showImage.cPictureBox_image.Image = CControlsStyle.RotateImage(backImage, rotationAngle);
            visibleImages_showImage.cPictureBox_image.Size = new Size(w, h);
            visibleImages_showImage.Refresh();
        }

        /// <summary>
        /// Fires every 50 ms only while a zoom or rotate button is held, repeating that button's
        /// action on each tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            MouseDownClick(mouseDownBtnString);
        }
    }
}
