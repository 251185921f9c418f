using System;
using System.Windows.Forms;

namespace VelleRia
{
    /// <summary>
    /// 无边框窗体的拖动与系统菜单
    /// </summary>
    public static class StiticClass
    {
        /// <summary>
        /// 按住鼠标拖动窗体（标题栏按下时调用）
        /// </summary>
        public static void MoveForm(IntPtr handle)
        {
            // 鼠标移动消息发给按下的控件（标题栏），由它带动窗体
            Control pressed = Control.FromHandle(handle);
            // Walks down to the innermost visible control under the cursor, stopping when no child
            // lies at that point.
            Control child;
            while ((child = pressed.GetChildAtPoint(pressed.PointToClient(Control.MousePosition), GetChildAtPointSkip.Invisible)) != null)
            {
                pressed = child;
            }
            // Capture is released first so the move started by the message can take the mouse.
            LibControls.CControlsStyle.ReleaseCapture();
            LibControls.CControlsStyle.SendMessage(pressed.Handle, LibControls.CControlsStyle.WM_SYSCOMMAND, LibControls.CControlsStyle.SC_MOVE + LibControls.CControlsStyle.HTCAPTION, IntPtr.Zero);
        }

        /// <summary>
        /// 给无边框窗体加上系统菜单，任务栏上可以最小化和还原
        /// </summary>
        public static void addsystemmenu(Form form, IntPtr handle)
        {
            // MinimizeBox only takes effect while ControlBox is true.
            form.ControlBox = true;
            form.MinimizeBox = true;
        }
    }
}
