using System.ComponentModel;
using System.Windows.Forms;

namespace LibControls
{
    /// <summary>
    /// 标签 (a Label the designers create, with or without a container).
    /// </summary>
    public class CLabel : Label
    {
        public CLabel()
        {
        }

        public CLabel(IContainer container) : this()
        {
            container.Add(this);
        }
    }
}
