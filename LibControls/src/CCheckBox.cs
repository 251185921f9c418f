using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LibControls
{
    /// <summary>
    /// 复选框 whose check mark is filled in the style colour.
    /// </summary>
    public class CCheckBox : CheckBox
    {
        private ColorStyle styleColor;

        public CCheckBox()
        {
        }

        public CCheckBox(IContainer container) : this()
        {
            container.Add(this);
        }

        [Category("CControls"), Description("已定颜色风格")]
        public ColorStyle StyleColor
        {
            get { return styleColor; }
            set { styleColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Checked && Appearance == Appearance.Normal && CheckAlign == ContentAlignment.MiddleLeft)
            {
                // The box of the default layout is 13 x 13 at the left, centred vertically.
                using (SolidBrush brush = new SolidBrush(CControlsStyle.StyleMainColor(styleColor)))
                {
                    e.Graphics.FillRectangle(brush, 3, (Height - 13) / 2 + 3, 7, 7);
                }
            }
        }
    }
}
