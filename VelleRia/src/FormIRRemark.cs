/*
 * Read-only window showing a remark string passed in by the caller, titled with the file's name;
 * it never reads the file itself.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace VelleRia
{
    /// <summary>
    /// Shows the remark text stored in an infrared file.
    /// </summary>
    public class FormIRRemark : Form
    {
        private TextBox textBox_Remark;

        public FormIRRemark(string fileName, string userStr)
        {
            textBox_Remark = new TextBox { Name = "textBox_Remark", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Text = userStr };
            Controls.Add(textBox_Remark);
            ClientSize = new Size(360, 200);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            // Only the name part is shown: a path ending in \data\x.ir gives the title x.ir.
            Text = Path.GetFileName(fileName);
        }
    }
}
