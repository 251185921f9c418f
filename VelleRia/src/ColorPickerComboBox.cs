using System.ComponentModel;

namespace LibControls
{
    /// <summary>
    /// Colour drop-down of the isotherm and restrained-band panels, carrying the colour style.
    /// </summary>
    public class ColorPickerComboBox : ColorPicker.ColorPickerCombobox
    {
        private ColorStyle styleColor;

        public ColorPickerComboBox(IContainer container) : base(container)
        {
        }

        [Description("已定颜色风格"), Category("CControls")]
        public ColorStyle StyleColor
        {
            get { return styleColor; }
            set { styleColor = value; Invalidate(); }
        }
    }
}
