using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using IrMeter;
using Xunit;

/// <summary>Camera files from the stand-in irsim, and mouse events sent to controls as the window system would.</summary>
public abstract class IrFileTest : IDisposable
{
    protected static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
    protected readonly string tmp = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
    protected uint handle;

    protected string Camera(string name, string args = "")
    {
        string path = Path.Combine(tmp, name);
        var p = Process.Start(new ProcessStartInfo(Path.Combine(Dir, "irsim"), "-o \"" + path + "\" " + args) { UseShellExecute = false });
        p.WaitForExit();
        Assert.Equal(0, p.ExitCode);
        return path;
    }

    protected AnalyzeHead_ListVer Open(string path)
    {
        int flag = -1;
        var head = new AnalyzeHead_ListVer();
        head.setbytes(ref handle, path, ref flag);
        return head;
    }

    protected static void Mouse(Control c, string what, MouseButtons b, int x, int y)
    {
        typeof(Control).GetMethod("OnMouse" + what, BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(c, new object[] { new MouseEventArgs(b, what == "Down" ? 1 : 0, x, y, 0) });
    }

    /// <summary>A left-button drag from (x1, y1) to (x2, y2); the same point twice is a click.</summary>
    protected static void Drag(Control c, int x1, int y1, int x2, int y2)
    {
        Mouse(c, "Down", MouseButtons.Left, x1, y1);
        Mouse(c, "Move", MouseButtons.Left, x2, y2);
        Mouse(c, "Up", MouseButtons.Left, x2, y2);
    }

    protected static Bitmap Draw(Control c)
    {
        var bmp = new Bitmap(c.Width, c.Height);
        c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
        return bmp;
    }

    /// <summary>A designer field of a control, by name.</summary>
    protected static T F<T>(object o, string name) =>
        (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

    /// <summary>Runs open, answering every modal window it shows with answer.</summary>
    protected static void Dialogs(Action open, Action<Form> answer)
    {
        var seen = new System.Collections.Generic.List<Form>();
        using (var t = new Timer { Interval = 100 })
        {
            t.Tick += (s, e) =>
            {
                foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                    if (f.Modal && !seen.Contains(f)) { seen.Add(f); answer(f); }
            };
            t.Start();
            open();
        }
    }

    protected static int Rgb(int[,] pal, int row) => Color.FromArgb(pal[row, 0], pal[row, 1], pal[row, 2]).ToArgb();

    public virtual void Dispose()
    {
        AnalyzeHead_ListVer.CloseAnalyzeHead(handle);
        Directory.Delete(tmp, true);
    }
}
