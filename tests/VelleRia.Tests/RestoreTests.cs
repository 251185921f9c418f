using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IrMeter;
using LibControls;
using VelleRia;
using Xunit;

/// <summary>A line and a rectangle drawn on the analysis page, saved, and the file reopened in a new tab (editor page).</summary>
public class RestoreTests : IrFileTest
{
    const BindingFlags NonPublic = BindingFlags.Instance | BindingFlags.NonPublic;
    readonly MainForm form = new MainForm();
    IRControl1 irc, re;

    T C<T>(string name) => F<T>(form, name);
    static IRImageBox Box(IRControl1 c) => F<IRImageBox>(c, "irImageBox1");
    IRControl1 Page(int i) => C<CTabControl>("cTabControl1").TabPages[i].Controls.OfType<IRControl1>().First();
    object Call(object o, string name, params object[] a) => o.GetType().GetMethod(name, NonPublic).Invoke(o, a);

    void Drag(Control box, int x1, int y1, int x2, int y2)
    {
        Mouse(box, "Down", MouseButtons.Left, x1, y1);
        Mouse(box, "Move", MouseButtons.Left, x2, y2);
        Mouse(box, "Up", MouseButtons.Left, x2, y2);
    }

    /// <summary>Saves the selected tab to path, answering Mono's save dialog once it has settled.</summary>
    void Save(string path)
    {
        var wait = Stopwatch.StartNew();
        using (var t = new Timer { Interval = 100 })
        {
            t.Tick += (s, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x.GetType().Name == "DialogForm");
                if (f == null || wait.ElapsedMilliseconds < 1500) return;
                t.Stop();
                var fd = (FileDialog)f.GetType().GetField("owner", NonPublic).GetValue(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", NonPublic).GetValue(fd)).Text = "\"" + path + "\"";
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", NonPublic).Invoke(fd, new object[] { null, EventArgs.Empty });
            };
            t.Start();
            Call(form, "OpenFile_Click", C<Control>("SaveFile"), EventArgs.Empty);
        }
    }

    void SaveAndReopen()
    {
        form.Show();
        Call(form, "OpenMoreFiles", (object)new[] { Camera("a.jpg", "-s 320x240 -t 20:40") });
        irc = Page(0);
        C<SortControl>("sortControl1").cButtonEx_two.PerformClick();
        var tool = F<curvetoolControl>(irc, "curvetoolControl1");
        tool.line.PerformClick();
        Drag(Box(irc), 10, 10, 120, 90);
        tool.rectangle.PerformClick();
        Drag(Box(irc), 150, 20, 220, 100);
        string saved = Path.Combine(tmp, "saved.jpg");
        Save(saved);
        Call(form, "OpenMoreFiles", (object)new[] { saved });
        re = Page(1);
        Assert.NotEqual(Box(irc).Width, Box(re).Width);
    }

    /// <summary>The first line's ends in image pixels.</summary>
    static PointF[] Ends(IRImageBox box) => new[] { box.lineList[0].startPoint, box.lineList[0].endPoint }
        .Select(p => new PointF(p.X * 320f / box.Width, p.Y * 240f / box.Height)).ToArray();

    [Fact]
    public void LineKeepsItsImagePositionAfterReopen()
    {
        SaveAndReopen();
        PointF[] a = Ends(Box(irc)), b = Ends(Box(re));
        for (int i = 0; i < 2; i++)
        {
            Assert.InRange(b[i].X - a[i].X, -1, 1);
            Assert.InRange(b[i].Y - a[i].Y, -1, 1);
        }
    }

    [Fact]
    public void RectangleRowSelectedAfterReopenShowsItsValues()
    {
        SaveAndReopen();
        Func<IRControl1, string> row = c => string.Join(",", F<ListView>(c, "printableListView1").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
        C<SortControl>("sortControl1").cButtonEx_two.PerformClick();
        var tool = F<curvetoolControl>(re, "curvetoolControl1");
        tool.point.PerformClick();
        Drag(Box(re), 30, 200, 30, 200);
        tool.rectangle.PerformClick();
        F<ListView>(re, "printableListView1").Items[0].Selected = true;
        Assert.Equal(row(irc), row(re));
        RectStruct r = Box(re).rectList[0];
        Assert.Equal((r.threeCorner.X - r.oneCorner.X) * (r.threeCorner.Y - r.oneCorner.Y), F<ZedGraph.ZedGraphControl>(re, "barGraphControl").GraphPane.CurveList.Sum(k => k[0].Y));
    }

    [Fact]
    public void LineEndDraggedAloneResizesTheLine()
    {
        form.Show();
        Call(form, "OpenMoreFiles", (object)new[] { Camera("a.jpg", "-s 320x240") });
        C<SortControl>("sortControl1").cButtonEx_two.PerformClick();
        F<curvetoolControl>(Page(0), "curvetoolControl1").line.PerformClick();
        IRImageBox box = Box(Page(0));
        Drag(box, 10, 10, 120, 90);
        Mouse(box, "Move", MouseButtons.None, 120, 90);
        Drag(box, 120, 90, 200, 90);
        Assert.Equal(new[] { new Point(10, 10), new Point(200, 90) }, new[] { box.lineList[0].startPoint, box.lineList[0].endPoint });
    }

    public override void Dispose()
    {
        form.Dispose();
        base.Dispose();
    }
}
