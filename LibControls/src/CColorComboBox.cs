using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LibControls
{
    /// <summary>
    /// 下拉框: draws its items itself, each with image i of MyImageList (when there is one) before
    /// its text, the selected item in the style colour.
    /// </summary>
    public class CColorComboBox : ComboBox
    {
        private ColorStyle styleColor;
        private bool isShowBorder;
        private ImageList myImageList;

        public CColorComboBox()
        {
            // Every item, including the edit portion, is painted by OnDrawItem below.
            this.DrawMode = DrawMode.OwnerDrawVariable;
        }

        public CColorComboBox(IContainer container) : this()
        {
            container.Add(this);
        }

        [Category("CControls"), Description("是否显示边框"), DefaultValue(false)]
        public bool IsShowBorder
        {
            get { return isShowBorder; }
            set { isShowBorder = value; Invalidate(); }
        }

        [Category("CControls"), Description("项目图片")]
        public ImageList MyImageList
        {
            get { return myImageList; }
            set { myImageList = value; Invalidate(); }
        }

        [Category("CControls"), Description("已定颜色风格")]
        public ColorStyle StyleColor
        {
            get { return styleColor; }
            set { styleColor = value; Invalidate(); }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            // Index is -1 when the edit portion shows no selection. That area is then not filled
            // here.
            if (e.Index < 0 || e.Index >= Items.Count)
            {
                return;
            }
            bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            Color main = CControlsStyle.StyleMainColor(styleColor);
            using (SolidBrush back = new SolidBrush(selected ? main : BackColor))
            {
                e.Graphics.FillRectangle(back, e.Bounds);
            }
            int x = e.Bounds.X + 2;
            // Images pair with items by index. Items past the image count get text only.
            if (myImageList != null && e.Index < myImageList.Images.Count)
            {
                Size size = myImageList.ImageSize;
                int h = e.Bounds.Height - 2;
                // Keeps the image's aspect ratio. For example, a 32 x 16 image in 20-pixel-high
                // bounds is drawn 36 x 18. A zero image height falls back to a square.
                int w = size.Height > 0 ? size.Width * h / size.Height : h;
                e.Graphics.DrawImage(myImageList.Images[e.Index], x, e.Bounds.Y + 1, w, h);
                x += w + 4;
            }
            Rectangle textRect = new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height);
            TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, textRect,
                selected ? Color.White : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            if (isShowBorder && (e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit)
            {
                using (Pen pen = new Pen(main))
                {
                    // Width and height less 1 keep the right and bottom edges inside the bounds.
                    e.Graphics.DrawRectangle(pen, e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1);
                }
            }
        }
    }
}
