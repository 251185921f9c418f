/*
 * Shared base class for panel tests. Each instance gets its own temporary folder, makes camera
 * files there with the irsim program from the test output folder, and opens them through
 * AnalyzeHead_ListVer; Dispose closes the handle and deletes the folder. Reflection helpers send
 * mouse events, call methods and read fields, including members declared on base types. Dialogs
 * runs an action while a timer answers modal dialogs in queue order, with Files, Cancel, Msg and
 * Dialog building the answers. Pump keeps the message loop turning until a condition holds or 30
 * seconds pass.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IrMeter;
using Xunit;

/// <summary>Camera files from the stand-in irsim, and mouse events sent to controls as the window system would.</summary>
public abstract class IrFileTest : IDisposable
{
    protected static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
    /// <summary>
    /// xUnit creates a new instance for each test, so each test gets its own folder.
    /// </summary>
    protected readonly string tmp = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
    /// <summary>
    /// Passed by ref to setbytes on each Open; Dispose closes whatever value it holds last.
    /// </summary>
    protected uint handle;
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

    protected string Camera(string name, string args = "")
    {
        string path = Path.Combine(tmp, name);
        // The output path is quoted so folders with spaces still work; any extra irsim arguments
        // follow it.
        var p = Process.Start(new ProcessStartInfo(Path.Combine(Dir, "irsim"), "-o \"" + path + "\" " + args) { UseShellExecute = false });
        p.WaitForExit();
        // A non-zero exit fails the test here, before a file that was never written can be opened.
        Assert.Equal(0, p.ExitCode);
        return path;
    }

    protected AnalyzeHead_ListVer Open(string path)
    {
        // flag is passed by ref, but its value after the call is never checked.
        int flag = -1;
        var head = new AnalyzeHead_ListVer();
        head.setbytes(ref handle, path, ref flag);
        return head;
    }

    protected static void Mouse(Control c, string what, MouseButtons b, int x, int y)
    {
        // Calls Control's protected OnMouseDown, OnMouseMove or OnMouseUp directly, so handlers
        // run without real input. The click count is 1 only for Down.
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

    protected static object Call(object o, string name, params object[] args)
    {
        // Walks from the runtime type up the base chain with DeclaredOnly, so private methods of
        // base classes are found too; the match nearest the runtime type wins.
        for (Type t = o.GetType(); t != null; t = t.BaseType)
        {
            // GetMethod throws AmbiguousMatchException if the name is overloaded on one type.
            var m = t.GetMethod(name, Any | BindingFlags.DeclaredOnly);
            if (m != null) return m.Invoke(o, args);
        }
        throw new MissingMethodException(name);
    }

    /// <summary>A private field, looked up in the base types too.</summary>
    protected static T G<T>(object o, string name)
    {
        for (Type t = o.GetType(); t != null; t = t.BaseType)
        {
            var f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
            if (f != null) return (T)f.GetValue(o);
        }
        throw new MissingFieldException(name);
    }

    protected static void Pump(Func<bool> until)
    {
        var sw = Stopwatch.StartNew();
        // Keeps WinForms messages flowing so timers and dialogs can run, checking every 10 ms. The
        // assert below fails if until is still false after 30 seconds.
        while (!until() && sw.ElapsedMilliseconds < 30000)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(10);
        }
        Assert.True(until());
    }

    /// <summary>Runs act while a timer answers, in order, the modal dialogs it opens.</summary>
    protected static void Dialogs(Action act, params Func<Form, bool>[] answers)
    {
        // Only the head of the queue is tried. A form that has been answered is remembered in
        // done, so it is not answered again while it closes.
        var queue = new Queue<Func<Form, bool>>(answers);
        var done = new HashSet<Form>();
        var timer = new Timer { Interval = 100 };
        // An answer that returns false leaves both the form and the queue unchanged until the next
        // tick.
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (f.Modal && !done.Contains(f) && queue.Count > 0 && queue.Peek()(f))
                {
                    done.Add(f);
                    queue.Dequeue();
                }
        };
        timer.Start();
        // act usually blocks inside ShowDialog, whose modal loop still fires the timer. Pump then
        // waits until every answer has been used, and the timer stops even if act throws.
        try { act(); Pump(() => queue.Count == 0); }
        finally { timer.Stop(); }
    }

    /// <summary>Answers a file dialog with these paths (Mono's dialog must settle before it closes).</summary>
    protected static Func<Form, bool> Files(params string[] paths)
    {
        // The 1500 ms wait counts from when this answer is built, not from when the dialog opens.
        var wait = Stopwatch.StartNew();
        return f =>
        {
            // The FileDialog is reached through the DialogForm's owner field; any other form is
            // left for a later tick.
            var fd = f.GetType().Name == "DialogForm" ? G<object>(f, "owner") as FileDialog : null;
            if (fd == null || wait.ElapsedMilliseconds < 1500) return false;
            // Each path is quoted and the paths are joined with spaces so one entry can name
            // several files; the open/save handler is then called directly.
            G<ComboBox>(fd, "fileNameComboBox").Text = string.Join(" ", paths.Select(p => "\"" + p + "\""));
            Call(fd, "OnClickOpenSaveButton", null, EventArgs.Empty);
            return true;
        };
    }

    /// <summary>Cancels the next modal dialog (after the same settling time).</summary>
    protected static Func<Form, bool> Cancel()
    {
        // As in Files, the wait counts from when the answer is built; any modal form qualifies.
        var wait = Stopwatch.StartNew();
        return f =>
        {
            if (wait.ElapsedMilliseconds < 1500) return false;
            f.DialogResult = DialogResult.Cancel;
            return true;
        };
    }

    /// <summary>
    /// Answers only message box forms; when texts is given, it first records the message text, then
    /// closes the box with r.
    /// </summary>
    protected static Func<Form, bool> Msg(DialogResult r, List<string> texts = null) => f =>
    {
        if (f.GetType().Name != "MessageBoxForm") return false;
        texts?.Add(F<string>(f, "msgbox_text"));
        f.DialogResult = r;
        return true;
    };

    /// <summary>
    /// Answers the next modal form of type T; closing the form is left to the action.
    /// </summary>
    protected static Func<Form, bool> Dialog<T>(Action<T> answer) where T : Form => f =>
    {
        if (!(f is T)) return false;
        answer((T)f);
        return true;
    };

    /// <summary>
    /// Palette rows hold r, g, b values; FromArgb with three arguments is opaque, which matches
    /// GetPixel(...).ToArgb on the drawn bitmaps.
    /// </summary>
    protected static int Rgb(int[,] pal, int row) => Color.FromArgb(pal[row, 0], pal[row, 1], pal[row, 2]).ToArgb();

    public virtual void Dispose()
    {
        // Closes the handle that Open stored, then deletes the folder and everything irsim wrote
        // there.
        AnalyzeHead_ListVer.CloseAnalyzeHead(handle);
        Directory.Delete(tmp, true);
    }
}
