/*
 * Paints a temperature color scale inside a PictureBox: a horizontal bar when PageMode is
 * ImagePage, or a vertical bar with the MaxTemp label above and the MinTemp label below when it is
 * CurvePage. The bar's colors come from a 256-row RGB table that ColorPalette.Colordata returns
 * for the chosen ColorIndex. Up to two isotherm bands are drawn over it as solid rectangles,
 * placed by mapping their bounds linearly between the numbers parsed from the MaxTemp and MinTemp
 * strings. The properties only store state, and most setters call Invalidate so that OnPaint
 * redraws from the stored fields. Nothing is drawn until both temperature strings have been set.
 */
using System;
using System.Drawing.Drawing2D ;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Security;

namespace VelleRia
{
    public class Colorpicturebox : PictureBox
    {
        #region 变量成员
        /// <summary>
        /// Designer container created by InitializeComponent; Dispose releases it together with the
        /// control.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Scale end values as display text. OnPaint trims the characters °, C, K, F and space from
        /// both ends and parses the rest as a number, so "40.5°C" becomes 40.5.
        /// </summary>
        private string maxtemp;
        private string mintemp;
        /// <summary>
        /// Chooses the palette table. OnPaint and ColorArr fetch the table again for this index on
        /// every call.
        /// </summary>
        private int colorindex;

        /// <summary>
        /// Created by both constructors; OnPaint and ColorArr use it without a null check.
        /// </summary>
        private ColorPalette.Colordata colorpalette;
        private PageStype pageMode;
        private DengWenSort denwenModel;
        /// <summary>
        /// Isotherm band bounds, on the same numeric scale as the parsed MaxTemp and MinTemp
        /// values. A band is drawn only when its IsDrawDengWen flag is set and its max is greater
        /// than its min.
        /// </summary>
        private float dengWen1Min;
        private float dengWen2Min;
        private float dengWen1Max;
        private float dengWen2Max;
        /// <summary>
        /// Fill colors for the bands. Their setters do not call Invalidate, so a new color appears
        /// only at the next repaint.
        /// </summary>
        private Color showColor1;
        private Color showColor2;
        private bool isDrawDengWen1;
        private bool isDrawDengWen2;       
        #endregion

        #region 颜色条处理
        /// <summary>
        /// Releases the unmanaged resources used and optionally releases the
        /// managed resources.
        /// </summary>
        /// <param name="disposing">
        ///  	<see langword="true" /> to release both managed and unmanaged
        /// resources; <see langword="false" /> to release only unmanaged
        /// resources.
        ///  	</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; base.Dispose then handles the
            // PictureBox itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public Colorpicturebox()
        {
            InitializeComponent();
            colorpalette = new ColorPalette.Colordata();
        }

        public string MaxTemp
        {
            set
            {
                this.maxtemp = value;
                // Repaints so that the bar and the band positions follow the new end value.
                this.Invalidate();
            }
            get
            {
                return this.maxtemp;
            }
        }

        public PageStype PageMode
        {
            set
            {
                // Switching layout does not trigger a repaint; the new layout is drawn on the next
                // paint.
                this.pageMode = value;
            }
            get
            {
                return this.pageMode;
            }
        }

        public string MinTemp
        {
            set
            {
                this.mintemp = value;
                this.Invalidate();
            }
            get
            {
                return this.mintemp;
            }
        }

        public int ColorIndex
        {
            set
            {
                this.colorindex = value;
                this.Invalidate();
            }
            get
            {
                return this.colorindex;
            }
        }

        /// <summary>
        /// Designer constructor. Adding the control to the container means disposing the container
        /// also disposes this control.
        /// </summary>
        public Colorpicturebox(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
            colorpalette = new ColorPalette.Colordata();
        }

        #endregion

        // 取出所选颜色表的色值
        public int[,] ColorArr
        {
            get
            {
                // Returns the same table OnPaint uses: row index 0 to 255, with columns 0, 1 and 2
                // holding red, green and blue.
                return colorpalette.gettColorData(this.colorindex);
            }
        }

        #region 等温区域

        /// <summary>
        /// DefaultValue only informs the designer; the class never assigns the field itself.
        /// </summary>
        [
        DefaultValue(1),
        Description("等温模式")
        ]
        public DengWenSort DenWenModel
        {
            get
            {
                return denwenModel;
            }
            set
            {
                denwenModel = value;
            }
        }

        public float DengWen1Min
        {
            get
            {
                return dengWen1Min;
            }
            set
            {
                dengWen1Min = value;
                this.Invalidate();
            }
        }

        public float DengWen2Min
        {
            get
            {
                return dengWen2Min;
            }
            set
            {
                dengWen2Min = value;
                this.Invalidate();
            }
        }

        public float DengWen1Max
        {
            get
            {
                return dengWen1Max;
            }
            set
            {
                dengWen1Max = value;
                this.Invalidate();
            }
        }

        public float DengWen2Max
        {
            get
            {
                return dengWen2Max;
            }
            set
            {
                dengWen2Max = value;
                this.Invalidate();
            }
        }

        public Color ShowColor1
        {
            get
            {
                return showColor1;
            }
            set
            {
                showColor1 = value;
            }
        }

        public Color ShowColor2
        {
            get
            {
                return showColor2;
            }
            set
            {
                showColor2 = value;
            }
        }

        public bool IsDrawDengWen1
        {
            get
            {
                return isDrawDengWen1;
            }
            set
            {
                isDrawDengWen1 = value;
                this.Invalidate();
            }
        }

        public bool IsDrawDengWen2
        {
            get
            {
                return isDrawDengWen2;
            }
            set
            {
                isDrawDengWen2 = value;
                this.Invalidate();
            }
        }
        #endregion

        #region 调试
        protected override void OnPaint(PaintEventArgs pe)
        {

            // Horizontal layout. Both strings must be non-null, because the band code below parses
            // them.
            if (pageMode == PageStype.ImagePage && this.maxtemp!=null && this.mintemp!=null)
            {
                using (Pen p1 =new Pen( Color.White))
                {
                    Graphics gpanel = pe.Graphics;
                    int r, g, b;
                    int[,] dataArr = colorpalette.gettColorData(this.colorindex);

                    Font drawFont = new Font("Arial", 10);
                    int barLength = this.Width;       

                    // Palette rows per pixel column. For a width of 512 this is 0.5, so each row
                    // covers two columns.
                    double i2 = 256.0 / barLength;
                    for (int i = barLength; i > 0; i--)
                    {
                        // Example with width 512: i = 512 gives 255 - 256 = -1, clamped to row 0
                        // at x = 0, and i = 1 gives row 255 at x = 511. The low end of the palette
                        // is therefore on the left.
                        int sub = 255 - (int)(i * i2);
                        if (sub < 0) sub = 0;
                        if (sub > 255) sub = 255;

                        r = dataArr[sub, 0];
                        g = dataArr[sub, 1];
                        b = dataArr[sub, 2];
                        p1.Color = Color.FromArgb(r, g, b);
                        // x = barLength - i runs from 0 up to Width - 1 as i counts down.
                        gpanel.DrawLine(p1, barLength - i, 0, barLength - i, this.Height);
                    }
                    // 绘制2等温区
                    if (this.isDrawDengWen2 && this.dengWen2Max >this.dengWen2Min)
                    {                       
                        // Band 2 is filled before band 1, so wherever they overlap band 1 covers
                        // band 2.
                        double tempAmount = double.Parse(this.maxtemp.Trim("°C K F".ToCharArray())) - double.Parse(this.mintemp.Trim("°C K F".ToCharArray()));
                        double ratio = barLength / tempAmount;
                        double dengWenWidth = (this.dengWen2Max -this.dengWen2Min) * ratio;
                        // Pixels per degree times the offset from the scale minimum. Example:
                        // scale 20 to 40 on 200 pixels gives a ratio of 10, so a band from 25 to
                        // 30 starts at x = 50 and is 50 wide.
                        double dengWenLeft = (this.dengWen2Min - double.Parse(this.mintemp.Trim("°C K F".ToCharArray()))) * ratio;
                        gpanel.FillRectangle(new SolidBrush(showColor2), (int)dengWenLeft, 0, (int)dengWenWidth, this.Height);
                    }

                    // 绘制1等温区
                    if (this.isDrawDengWen1 && this.dengWen1Max > this.dengWen1Min)
                    {                        
                        // Same mapping as band 2, using band 1's bounds and color.
                        double tempAmount = double.Parse(this.maxtemp.Trim("°C K F".ToCharArray())) - double.Parse(this.mintemp.Trim("°C K F".ToCharArray()));
                        double ratio = barLength / tempAmount;
                        double dengWenWidth = (this.dengWen1Max - this.dengWen1Min) * ratio;
                        double dengWenLeft = (this.dengWen1Min - double.Parse(this.mintemp.Trim("°C K F".ToCharArray()))) * ratio;
                        gpanel.FillRectangle(new SolidBrush(showColor1), (int)dengWenLeft, 0, (int)dengWenWidth, this.Height);
                    }
                    
                    
                    
                }



            }

            // Vertical layout: the max label at the top, the color bar, then the min label at the
            // bottom.
            if (pageMode == PageStype.CurvePage && this.maxtemp != null && this.mintemp != null)
            {                                
                using (Pen p2 = new Pen(Color.FromArgb(224,224,224)))
                {
                    Graphics gpanel = pe.Graphics;
                    int r, g, b;
                    int[,] dataArr = colorpalette.gettColorData(this.colorindex);
                    Font drawFont = new Font("Arial", 10);
                    Brush drawBrush = new SolidBrush(Color.Black);
                    // Max label drawn at the top-left corner, taking one font height of space.
                    gpanel.DrawString(maxtemp, drawFont, drawBrush, 0, 0);
                    if (maxtemp.Length > mintemp.Length)
                    {
                        gpanel.MeasureString(maxtemp, drawFont);
                    }
                    else
                    {
                        gpanel.MeasureString(mintemp, drawFont);
                    }
                    
                    // One font height is reserved for each of the two labels; the bar fills the
                    // rest of the height.
                    int h = this.Height - 2*drawFont.Height;
                    double i2 = 256.0 / h;

                    for (int j = 0; j < h; j++)
                    {
                        // j = 0 (top) maps to row 255 and j = h - 1 to about row 0, so the high
                        // end of the palette is at the top.
                        int sub = 255 - (int)(j * i2);
                        if (sub < 0) sub = 0;
                        if (sub > 255) sub = 255;
                        r = dataArr[sub, 0];
                        g = dataArr[sub, 1];
                        b = dataArr[sub, 2];
                        p2.Color = Color.FromArgb(r, g, b);
                        // Shifting down by one font height keeps the bar below the max label.
                        gpanel.DrawLine(p2, 0, j + drawFont.Height, this.Width, j + drawFont.Height);
                    }
                    // 绘制2等温区
                    if (this.isDrawDengWen2 && this.dengWen2Max > this.dengWen2Min)
                    {
                        double tempAmount = double.Parse(this.maxtemp.Trim("°C K F".ToCharArray())) - double.Parse(this.mintemp.Trim("°C K F".ToCharArray()));
                        double ratio = h / tempAmount;
                        double dengWenWidth = (this.dengWen2Max - this.dengWen2Min) * ratio;
                        // Measured down from the maximum. Example: scale 20 to 40 with h = 200
                        // gives a ratio of 10, so a band from 25 to 30 has top = (40 - 30) * 10 +
                        // font height and is 50 tall.
                        double dengWenTop = (double.Parse(this.maxtemp.Trim("°C K F".ToCharArray())) - this.dengWen2Max) * ratio + drawFont.Height;
                        gpanel.FillRectangle(new SolidBrush(showColor2), 0, (int)dengWenTop, this.Width, (int)dengWenWidth);
                    }

                    // 绘制1等温区
                    if (this.isDrawDengWen1 && this.dengWen1Max > this.dengWen1Min)
                    {
                        double tempAmount = double.Parse(this.maxtemp.Trim("°C K F".ToCharArray())) - double.Parse(this.mintemp.Trim("°C K F".ToCharArray()));
                        double ratio = h / tempAmount;
                        double dengWenWidth = (this.dengWen1Max - this.dengWen1Min) * ratio;
                        double dengWenTop = (double.Parse(this.maxtemp.Trim("°C K F".ToCharArray())) - this.dengWen1Max) * ratio + drawFont.Height;
                        gpanel.FillRectangle(new SolidBrush(showColor1), 0, (int)dengWenTop, this.Width, (int)dengWenWidth);
                    }
                    // Min label placed in the reserved strip at the bottom, 3 pixels from the left
                    // edge.
                    gpanel.DrawString(mintemp, drawFont, drawBrush, 3, this.Height - drawFont.Height);
                }

            }
            // Runs after the custom drawing, so the base PictureBox painting and any Paint
            // handlers draw on top of the bar.
            base.OnPaint(pe);

        }
        #endregion
    }
}
