using System;
using System.Windows.Forms;

namespace VelleRia
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。MainForm 必须是第一个打开的窗体（Application.OpenForms[0]）。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must come before any window is created; the second one throws otherwise.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
