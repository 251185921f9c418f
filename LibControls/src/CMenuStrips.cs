/*
 * Draws a context menu in its own gradient colors, chosen from a ColorStyle, and opens it only
 * when IsOpen is set. StyleColor maps the style to an accent color. OnPaint uses that color for
 * the background and for the highlight of the selected item, and draws each item's text at a fixed
 * left indent. Every mouse move over the menu triggers a full repaint, so the highlight follows
 * the pointer. OnOpening cancels any attempt to show the menu while IsOpen is false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

namespace LibControls
{
    public class CMenuStrips : ContextMenuStrip
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Accent and secondary colors; they start as the WhiteBlackGreen pair and are replaced by
        /// changeMenuStripStyle.
        /// </summary>
        Color color1 = CControlsStyle.color_Green;
        Color color2 = CControlsStyle.color_Black;
        ColorStyle styleColor;
        bool isOpen;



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
            // CMenuStrips
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResumeLayout(false);
        }
        public CMenuStrips()
        {
            InitializeComponent();
        }
        public CMenuStrips(IContainer container)
        {
            // Registering with the container ties this menu's disposal to it. Only this
            // constructor turns on user painting and double buffering; the parameterless one keeps
            // the default styles.
            container.Add(this);
            InitializeComponent();

            this.SetStyle(ControlStyles.ContainerControl
                        | ControlStyles.UserPaint | ControlStyles.Selectable
                        | ControlStyles.SupportsTransparentBackColor
                        | ControlStyles.AllPaintingInWmPaint
                        | ControlStyles.DoubleBuffer
                        | ControlStyles.OptimizedDoubleBuffer
                        , true);
            UpdateStyles();
        }

        [CategoryAttribute("CControls"), DescriptionAttribute("已定颜色风格")]
        public ColorStyle StyleColor
        {
            get
            {
                return styleColor;
            }
            // Both branches behave the same: every assignment, even of the current value, re-maps
            // the colors and repaints.
            set
            {
                if (value != this.styleColor)
                {
                    this.styleColor = value;
                    changeMenuStripStyle();
                    Refresh();
                }
                else
                {
                    this.styleColor = value;
                    changeMenuStripStyle();
                    Refresh();
                }
            }
        }
        void changeMenuStripStyle()
        {
            // Maps the style to color1 and color2; an unlisted value falls to default and keeps
            // the previous colors.
            switch (styleColor)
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

        [CategoryAttribute("CControls"), DescriptionAttribute("已定颜色风格"), DefaultValue(false)]
        public bool IsOpen
        {
            get { return isOpen; }
            // Update only paints regions already marked invalid; whether the menu may open is
            // decided in OnOpening.
            set
            {
                isOpen = value;
                this.Update();
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // The base renderer paints first and this method draws over it. An empty clip or an
            // empty item list stops here, which also keeps the Items[0] access below from failing.
            base.OnPaint(e);
            if (e.ClipRectangle.Height < 1 || e.ClipRectangle.Width < 1)
                return;
            if (Items.Count < 1)
                return;
            // The background runs from the accent color at the left to white at the right across
            // the repainted area.
            e.Graphics.FillRectangle(new LinearGradientBrush(e.ClipRectangle, color1, CControlsStyle.color_White, LinearGradientMode.Horizontal), e.ClipRectangle);
            int ItemsX = 0;
            int ItemsY = 2;
            Point mousePoint = this.PointToClient(MousePosition);
            Rectangle curMenuItemRect = new Rectangle(ItemsX, ItemsY, Width, Items[0].Height);
            Brush fontBrush = new SolidBrush(CControlsStyle.color_Black);
            for (int i = 0; i < Items.Count; i++)
            {
                Rectangle rect = Items[i].Bounds;
                // The selected item gets a vertical accent-to-white fill and a light translucent
                // 2-pixel frame over its own bounds.
                if (Items[i].Selected)
                {
                    LinearGradientBrush lineBrush = new LinearGradientBrush(rect, color1, CControlsStyle.color_White, LinearGradientMode.Vertical);
                    e.Graphics.FillRectangle(lineBrush, rect);
                    e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.FromArgb(100, 233, 233, 233)), 2.0F), rect);
                }


                #region 绘制文本
                // Text starts 20 pixels in and is centered vertically in the item: an item height
                // of 22 and a text height of 17 give an offset of (22 - 17) / 2 = 2 below the
                // item's top.
                Size sz = TextRenderer.MeasureText(Items[i].Text, Font);
                int TextX = 20;
                int textY = (Items[i].Height - sz.Height) / 2;

                e.Graphics.DrawString(Items[i].Text, Font, fontBrush, TextX, rect.Y + textY);
                #endregion
                ItemsY = (i + 1) * Items[i].Height;
                curMenuItemRect = new Rectangle(ItemsX, ItemsY, Width, Items[i].Height);

            }





        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Refresh repaints synchronously, keeping the selection highlight in step with the
            // pointer.
            Refresh();
        }
        protected override void OnOpening(CancelEventArgs e)
        {
            base.OnOpening(e);
            // Showing the menu is refused unless IsOpen is true, whatever triggers the opening.
            if (!isOpen)
                e.Cancel = true;
        }
    }
}
