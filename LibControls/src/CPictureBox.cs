using System.ComponentModel;
using System.Windows.Forms;

namespace LibControls
{
    /// <summary>
    /// 图片框 (a PictureBox the designers create with a container).
    /// </summary>
    public class CPictureBox : PictureBox
    {
        public CPictureBox()
        {
        }

        public CPictureBox(IContainer container) : this()
        {
            container.Add(this);
        }
    }
}
