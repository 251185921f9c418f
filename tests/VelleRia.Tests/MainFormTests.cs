/*
 * Drives the main window end to end, the way a user would. Each test gets a fresh English
 * MainForm, opens generated images through Open, then calls the form's private handlers and
 * control events by name with F, Call, Mouse and Item, while Dialogs answers any dialogs those
 * calls raise. The helpers at the top find named child controls, the two page kinds on each tab,
 * and the jubiIndex list that holds one entry per open tab. The language and saved settings are
 * static and shared, so tests that change them put them back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LibControls;
using VelleRia;
using Xunit;

// The main window and the panels share one UI state (LangSub, the culture, the X display): run serially.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The main window's jobs as a user does them: handlers are called as the clicks call them, and the
/// dialogs they open are answered here. Input files come from the camera stand-in.
/// </summary>
public class MainFormTests : IrFileTest
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts from its own freshly shown
    /// window.
    /// </summary>
    readonly MainForm form;

    public MainFormTests()
    {
        // Set before the form is built. The settings test shows the constructor can replace it
        // from saved settings, so that test resets both afterwards.
        LangSub.THIS_LANG = LANGTYPE.LANG_EN;
        form = new MainForm();
        form.Show();
        // Lets layout and load handlers run, so bounds and tab texts are final before any
        // assertion reads them.
        Application.DoEvents();
    }

    public override void Dispose()
    {
        form.Dispose();
        base.Dispose();
    }

    T C<T>(string name) => F<T>(form, name);
    CTabControl Tabs => C<CTabControl>("cTabControl1");
    /// <summary>
    /// Each tab hosts one IRControl1 image page and one UserReportPage. The page switcher shows one
    /// and hides the other.
    /// </summary>
    IRControl1 Page(int i) => Tabs.TabPages[i].Controls.OfType<IRControl1>().First();
    UserReportPage Report(int i) => Tabs.TabPages[i].Controls.OfType<UserReportPage>().First();
    static IRImageBox Box(IRControl1 irc) => F<IRImageBox>(irc, "irImageBox1");
    /// <summary>
    /// The form's per-tab handle list. Open waits until its count matches the tab count, and
    /// closing tabs must empty it again.
    /// </summary>
    List<uint> Handles => C<List<uint>>("jubiIndex");
    /// <summary>
    /// All toolbar buttons go through OpenFile_Click, with the pressed button as sender. The
    /// handler therefore picks the job from the sender.
    /// </summary>
    void Click(string button) => Call(form, "OpenFile_Click", C<Control>(button), EventArgs.Empty);
    /// <summary>
    /// Menu items are chosen by position. Reordering a menu's items changes what every Item(menu,
    /// i) call in these tests does.
    /// </summary>
    static void Item(ToolStrip menu, int i) => Call(menu, "OnItemClicked", new ToolStripItemClickedEventArgs(menu.Items[i]));

    void Open(int tabs, params string[] paths)
    {
        // The open dialog is answered with the given paths.
        Dialogs(() => Click("OpenFile"), Files(paths));
        // Loading runs behind a FormProcess window. The tab count, the handle count and the closed
        // FormProcess must all agree before the test reads any page.
        Pump(() => Tabs.TabCount == tabs && Handles.Count == tabs && !Application.OpenForms.OfType<FormProcess>().Any());
    }

    /// <summary>A point, a line and a rectangle drawn with the analysis tools.</summary>
    void Measure(IRControl1 irc)
    {
        var tool = F<curvetoolControl>(irc, "curvetoolControl1");
        var box = Box(irc);
        // A drag from (60,50) to the same point acts as a single click that places the point.
        tool.point.PerformClick();
        Drag(box, 60, 50, 60, 50);
        tool.line.PerformClick();
        Drag(box, 10, 10, 120, 90);
        tool.rectangle.PerformClick();
        Drag(box, 150, 20, 220, 100);
    }

    [Fact]
    public void StartShowsTitleBarButtonsTabsAndAnEmptyPage()
    {
        var title = C<Panel>("titlepanel");
        Assert.Equal(new Rectangle(0, 0, form.ClientSize.Width, title.Height), title.Bounds);
        foreach (string n in new[] { "pictureBox1", "formminisize", "formmaxsize", "formclose" })
            Assert.True(title.ClientRectangle.Contains(C<Control>(n).Bounds), n);
        Assert.True(C<Control>("formclose").Right > C<Control>("formmaxsize").Right);
        Assert.False(C<Control>("buttonSplitterTest").Visible);
        Rectangle tools = C<Panel>("panel1").Bounds;
        Assert.Equal(title.Bottom, tools.Top);
        foreach (string n in new[] { "OpenFile", "SaveFile", "SystemSet" })
            Assert.True(new Rectangle(Point.Empty, tools.Size).Contains(C<Control>(n).Bounds), n);
        Assert.True(tools.IntersectsWith(C<Control>("sortControl1").Bounds));
        Assert.True(Tabs.Bounds.Contains(C<Control>("tabPagesScrollButton1").Bounds));
        Assert.Equal(tools.Bottom, Tabs.Top);
        Assert.True(Tabs.IsNewTabPageOfNull());
        Assert.Equal(LangSub.thisLangString("New_File"), Tabs.TabPages[0].Text);
        Assert.Equal(DockStyle.Fill, Page(0).Dock);
    }

    [Fact]
    public void OpensFilesOneTabEachSkipsOpenOnesAndRefusesNonImages()
    {
        // Opening a and b yields two tabs, and the second reports a maximum of 60 to one decimal.
        string a = Camera("a.jpg", "-t 20:40"), b = Camera("b.jpg", "-t 10:60");
        Open(2, a, b);
        Assert.Equal(new[] { "a.jpg", "b.jpg" }, Tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
        Assert.Equal(60, Page(1).IRControlAnalyzeHead.IR_MaxTemp, 1);
        Assert.NotNull(Box(Page(1)).Image);
        string bad = Path.Combine(tmp, "bad.jpg");
        File.WriteAllText(bad, "no image");
        var texts = new List<string>();
        // a is already open and bad.jpg holds only text. Exactly one message is raised, so the
        // open file is skipped silently, bad.jpg is refused, and the tab count stays at 2.
        Dialogs(() => Click("OpenFile"), Files(a, bad), Msg(DialogResult.OK, texts));
        Pump(() => !Application.OpenForms.OfType<FormProcess>().Any());
        Assert.Equal(new[] { "not a image files." }, texts);
        Assert.Equal(2, Tabs.TabCount);
    }

    /// <summary>The first line's ends in image pixels of a 320 x 240 file.</summary>
    static PointF[] Ends(IRImageBox box) => new[] { box.lineList[0].startPoint, box.lineList[0].endPoint }
        .Select(p => new PointF(p.X * 320f / box.Width, p.Y * 240f / box.Height)).ToArray();

    /// <summary>
    /// Joins every cell of the first list row with commas, so a whole measurement row can be
    /// compared as a single string.
    /// </summary>
    static string Row(IRControl1 irc) => string.Join(",", F<ListView>(irc, "printableListView1").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

    [Fact]
    public void SavedAnalysisReopensRestored()
    {
        // The 320 x 240 size matches the scale that Ends assumes.
        Open(1, Camera("a.jpg", "-s 320x240"));
        var irc = Page(0);
        // Switches to the analysis page, where the drawing tools and the measurement list live.
        C<SortControl>("sortControl1").cButtonEx_two.PerformClick();
        Measure(irc);
        string rectRow = Row(irc);
        // Ends maps box coordinates to image pixels. In a 640 x 480 box, the point (200,100)
        // becomes (100,50).
        PointF[] ends = Ends(Box(irc));
        // The reopened file is shown on the editor page, so this width lets the test prove the box
        // size changed.
        int width = Box(irc).Width;
        // Palette index 3 and emissivity 0.8 are non-default values that the saved file must carry
        // back.
        F<ComboBox>(irc, "cColorComboBox2").SelectedIndex = 3;
        F<NumericUpDown>(irc, "emissNuneric").Value = 0.8m;
        string saved = Path.Combine(tmp, "saved.jpg");
        Dialogs(() => Click("SaveFile"), Files(saved));
        Rectangle tab = Tabs.GetTabRect(0);
        // Pressing 15 pixels left of the tab's right end hits its close box. Answering No to the
        // save prompt closes the tab without saving again.
        Dialogs(() => Mouse(Tabs, "Down", MouseButtons.Left, tab.X + Tabs.ItemSize.Width - 15, tab.Y + 10), Msg(DialogResult.No));
        Assert.Empty(Handles);
        Open(1, saved);
        var re = Page(0);
        // Exactly one point, one line and one rectangle come back.
        Assert.Equal(new[] { 1, 1, 1 }, new[] { Box(re).dotList.Count, Box(re).lineList.Count, Box(re).rectList.Count });
        Assert.Equal(Box(irc).dotList[0].point, Box(re).dotList[0].point);
        Assert.Equal(3, F<ComboBox>(re, "cColorComboBox2").SelectedIndex);
        Assert.Equal(0.8m, F<NumericUpDown>(re, "emissNuneric").Value);
        // The line comes back at its image position in the editor page's box of another size.
        Assert.NotEqual(width, Box(re).Width);
        PointF[] back = Ends(Box(re));
        // Rescaling to a box of another size can round each coordinate, so each end may be off by
        // up to one image pixel.
        for (int i = 0; i < 2; i++)
        {
            Assert.InRange(back[i].X - ends[i].X, -1, 1);
            Assert.InRange(back[i].Y - ends[i].Y, -1, 1);
        }
        // The restored rectangle, selected on the analysis page after a click with another tool,
        // shows its saved row and the histogram of its own pixels.
        C<SortControl>("sortControl1").cButtonEx_two.PerformClick();
        var tool = F<curvetoolControl>(re, "curvetoolControl1");
        tool.point.PerformClick();
        // Placing a point elsewhere first moves the selection away from the rectangle. Choosing
        // the rectangle tool and row 0 must then reload the rectangle's own data.
        Drag(Box(re), 30, 200, 30, 200);
        tool.rectangle.PerformClick();
        F<ListView>(re, "printableListView1").Items[0].Selected = true;
        Assert.Equal(rectRow, Row(re));
        IrMeter.RectStruct r = Box(re).rectList[0];
        // The bar heights, taken from each curve's first point, add up to the rectangle's pixel
        // count. Corners (10,5) and (40,25) would give 30 × 20 = 600.
        Assert.Equal((r.threeCorner.X - r.oneCorner.X) * (r.threeCorner.Y - r.oneCorner.Y), F<ZedGraph.ZedGraphControl>(re, "barGraphControl").GraphPane.CurveList.Sum(k => k[0].Y));
    }

    [Fact]
    public void SettingsApplyToOpenTabsAndAreKept()
    {
        // The application's settings are reached by type name through reflection, so persisted
        // values can be read and reset here.
        var settings = (ApplicationSettingsBase)typeof(MainForm).Assembly.GetType("VelleRia.Properties.Settings").GetProperty("Default").GetValue(null);
        Open(1, Camera("a.jpg"));
        try
        {
            Dialogs(() => Click("SystemSet"), Dialog<CSetWindow>(w =>
            {
                // Language German, temperature index 2, length index 1, style index 2, and then
                // the dialog is confirmed. The next assertion shows these map to Kelvin, Feet and
                // Blue.
                F<ComboBox>(w, "cColorComboBox_lang").SelectedIndex = (int)LANGTYPE.LANG_GER;
                F<ComboBox>(w, "cColorComboBox_Temperature").SelectedIndex = 2;
                F<ComboBox>(w, "cColorComboBox_Length").SelectedIndex = 1;
                F<ComboBox>(w, "cColorComboBox_styleSort").SelectedIndex = 2;
                F<Button>(w, "cButtonEx_yes").PerformClick();
            }));
            Assert.Equal(new object[] { TemperatureEnum.Kelvin, LengthEnum.Feet, ColorStyle.Blue }, new object[] { Page(0).Temperature, Page(0).Length, Tabs.StyleColor });
            // The page switcher's text is translated as soon as the dialog closes, without a
            // restart.
            Assert.Equal(LangSub.thisLangString("SortControl_cButtonEx_two"), C<SortControl>("sortControl1").cButtonEx_two.Text);
            // Reload reads the stored values back, so the assertions check what was saved, not
            // just what is held in memory.
            settings.Reload();
            Assert.Equal(new object[] { 6, 2u, "Kelvin", "ft" }, new[] { settings["LANG"], settings["STYLE"], settings["TEMPERATURE"], settings["LENGTH"] });
            // Switching back to English first proves the next constructor restores German from the
            // settings.
            LangSub.THIS_LANG = LANGTYPE.LANG_EN;
            using (var next = new MainForm())
            {
                Assert.Equal(LANGTYPE.LANG_GER, LangSub.THIS_LANG);
                Assert.Equal(TemperatureEnum.Kelvin, F<TemperatureEnum>(next, "_temperature"));
            }
        }
        finally
        {
            // Reset and the English language keep later tests, which share this static state, on
            // defaults.
            settings.Reset();
            LangSub.THIS_LANG = LANGTYPE.LANG_EN;
        }
    }

    [Fact]
    public void PageSwitcherShowsAdjustmentAnalysisAndReport()
    {
        Open(1, Camera("a.jpg"));
        var sort = C<SortControl>("sortControl1");
        var irc = Page(0);
        sort.cButtonEx_two.PerformClick();
        // A click on the tab strip must not change the page mode.
        Mouse(Tabs, "Click", MouseButtons.Left, 20, 10); // a click on the tab strip keeps the page
        Assert.Equal(new object[] { PageStype.CurvePage, true, false }, new object[] { irc.PageMode, irc.Visible, Report(0).Visible });
        sort.cButtonEx_3.PerformClick();
        Assert.Equal(new object[] { PageStype.ReportPage, false, true }, new object[] { irc.PageMode, irc.Visible, Report(0).Visible });
        // The report shows the meter identifier of the open file.
        Assert.Equal("SIM-000001", Report(0).meterID.Text.Trim());
        sort.cButtonEx_one.PerformClick();
        Assert.Equal(new object[] { PageStype.EditorPage, true, false }, new object[] { irc.PageMode, irc.Visible, Report(0).Visible });
    }

    [Fact]
    public void ReportPageExportsPdfAndRtfOfTheOpenFile()
    {
        string jpg = Path.Combine(tmp, "v.jpg");
        using (var v = new Bitmap(160, 120)) v.Save(jpg, System.Drawing.Imaging.ImageFormat.Jpeg);
        // The image is given a remark and a 160 x 120 visible picture, which the report exports
        // must carry.
        Open(1, Camera("a.jpg", "-m \"hot pipe\" -j " + jpg));
        // A saved logo of 20 x 20 pixels is shown at its own size.
        string logo = Path.Combine(tmp, "logo.png");
        using (var l = new Bitmap(20, 20)) { using (Graphics g = Graphics.FromImage(l)) g.Clear(Color.Red); l.Save(logo); }
        // The logo path is only needed while the report page is built, and it is cleared right
        // after so later tests see no logo.
        LibControls.Properties.Settings1.Default.URL = logo;
        C<SortControl>("sortControl1").cButtonEx_3.PerformClick();
        LibControls.Properties.Settings1.Default.URL = "";
        Assert.Equal(Color.Red.ToArgb(), ((Bitmap)Report(0).pictureBox_logo.Image).GetPixel(10, 10).ToArgb());
        string pdf = Path.Combine(tmp, "r.pdf"), rtf = Path.Combine(tmp, "r.rtf");
        // Both exports are private methods. The false argument exports the single file, while the
        // grouped test passes true.
        Assert.True((bool)Call(Report(0), "PdfFileVersionTwo", pdf, false));
        Assert.True((bool)Call(Report(0), "RtfFileVersionTwo", rtf, false));
        // The first export from the report button holds the remark and the blended IR & VI picture.
        Assert.Contains("\\pict", File.ReadAllText(rtf));
        Assert.Contains("hot pipe", File.ReadAllText(rtf));
        Assert.Contains("IR image & VI image", File.ReadAllText(rtf));
        // A size over 1000 bytes shows the PDF has content beyond an empty shell.
        Assert.True(new FileInfo(pdf).Length > 1000);
    }

    [Fact]
    public void TabsCloseWithPromptFromMenuStepAndGroup()
    {
        Open(4, Camera("a.jpg"), Camera("b.jpg"), Camera("c.jpg"), Camera("d.jpg"));
        var scroll = C<Control>("tabPagesScrollButton1");
        // Each scroll button is hovered before it is clicked. From the last tab, x = 8 steps back
        // to index 2 and x = 34 steps forward to index 3.
        Mouse(scroll, "Move", MouseButtons.None, 8, 12);
        Mouse(scroll, "Click", MouseButtons.Left, 8, 12);
        Assert.Equal(2, Tabs.SelectedIndex);
        Mouse(scroll, "Move", MouseButtons.None, 34, 12);
        Mouse(scroll, "Click", MouseButtons.Left, 34, 12);
        Assert.Equal(3, Tabs.SelectedIndex);

        Tabs.SelectedIndex = 0;
        // Holding Shift while clicking the second tab adds it to a group with the selected first
        // tab. KeyUp ends the grouping, and the selection stays on tab 0.
        Call(form, "OnKeyDown", new KeyEventArgs(Keys.ShiftKey | Keys.Shift));
        Rectangle second = Tabs.GetTabRect(1);
        Mouse(Tabs, "Down", MouseButtons.Left, second.X + 20, second.Y + 10);
        Mouse(Tabs, "Click", MouseButtons.Left, second.X + 20, second.Y + 10);
        Call(form, "MainForm_KeyUp", form, new KeyEventArgs(Keys.ShiftKey));
        Assert.Equal(0, Tabs.SelectedIndex);
        Assert.True(Tabs.TabPagesList[0].isGrouped && Tabs.TabPagesList[1].isGrouped && !Tabs.TabPagesList[2].isGrouped);
        string text = Path.Combine(Application.StartupPath, "Text"), rtf = Path.Combine(tmp, "g.rtf");
        // Any Text folder left beside the application is removed before the grouped report is
        // built.
        if (Directory.Exists(text)) Directory.Delete(text, true);
        C<SortControl>("sortControl1").cButtonEx_3.PerformClick();
        // The grouped report holds one entry for each of the two grouped tabs.
        Assert.Equal(2, Report(0).ReportList.Count);
        // Each member of the group gets its own IR & VI picture in the grouped report.
        Assert.True((bool)Call(Report(0), "RtfFileVersionTwo", rtf, true));
        Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(File.ReadAllText(rtf), "IR image & VI image").Count);
        C<SortControl>("sortControl1").cButtonEx_one.PerformClick();

        var menu = C<CMenuStrips>("cMenuStrips1");
        Rectangle last = Tabs.GetTabRect(3);
        // Right-clicking the last tab opens the tab menu. Item 1 closes every other tab, leaving
        // d.jpg with a single handle.
        Mouse(Tabs, "Down", MouseButtons.Right, last.X + 20, last.Y + 10);
        Assert.True(menu.Visible);
        Item(menu, 1);
        Assert.Equal(new[] { "d.jpg" }, Tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
        Assert.True(Page(0).Visible);
        Assert.Equal(new[] { F<uint>(Page(0), "jubing") }, Handles);

        // Changing the palette marks the tab as changed, so closing it now asks first.
        F<ComboBox>(Page(0), "cColorComboBox2").SelectedIndex = 2;
        Rectangle tab = Tabs.GetTabRect(0);
        Action closeBox = () => Mouse(Tabs, "Down", MouseButtons.Left, tab.X + Tabs.ItemSize.Width - 15, tab.Y + 10);
        // Cancel keeps the tab. Yes followed by a cancelled save dialog also keeps it. Only No
        // closes it and clears the handle list.
        Dialogs(closeBox, Msg(DialogResult.Cancel));
        Assert.Equal(1, Tabs.TabCount);
        Dialogs(closeBox, Msg(DialogResult.Yes), Cancel());
        Assert.Equal(1, Tabs.TabCount);
        Dialogs(closeBox, Msg(DialogResult.No));
        Assert.Equal(0, Tabs.TabCount);
        Assert.Empty(Handles);
    }

    [Fact]
    public void ImageMenuCopiesSavesAndPrintsTheSelectedPage()
    {
        Open(2, Camera("a.jpg"), Camera("b.jpg"));
        Tabs.SelectedIndex = 1;
        F<ComboBox>(Page(1), "cColorComboBox2").SelectedIndex = 3; // inverted grey: the cold left edge is white
        var box = Box(Page(1));
        // The sample pixel is 3 pixels in from the left edge at half height, inside the cold
        // region.
        Point cold = new Point(3, box.Height / 2);
        using (Bitmap first = Draw(Box(Page(0))), second = Draw(box))
            Assert.NotEqual(first.GetPixel(cold.X, cold.Y), second.GetPixel(cold.X, cold.Y));
        var menu = C<CMenuStrips>("cMenuStrips3");
        // A right-click at (2,2) on the box's parent opens the image menu. Items 0, 2, 3 and 4
        // copy, print, save and close.
        Mouse(box.Parent, "Down", MouseButtons.Right, 2, 2);
        Assert.True(menu.Visible);
        Clipboard.Clear();
        Item(menu, 0);
        Assert.True(Clipboard.ContainsImage());

        string jpg = Path.Combine(tmp, "image.jpg");
        Dialogs(() => Item(menu, 3), Files(jpg));
        using (var saved = new Bitmap(jpg))
        {
            // The saved image has the box's size, and the cold pixel stays near white in the
            // inverted palette.
            Assert.Equal(box.Size, saved.Size);
            Assert.True(saved.GetPixel(cold.X, cold.Y).R > 200);
        }

        using (var page = new Bitmap(box.Width, box.Height))
        using (var g = Graphics.FromImage(page))
        using (Bitmap shown = Draw(box))
        {
            var all = new Rectangle(Point.Empty, page.Size);
            // The print-page handler draws into a bitmap instead of a printer. The printed pixel
            // must equal the one on screen.
            Call(form, "OnPintIRImage", null, new System.Drawing.Printing.PrintPageEventArgs(g, all, all, null));
            Assert.Equal(shown.GetPixel(cold.X, cold.Y), page.GetPixel(cold.X, cold.Y));
        }
        Dialogs(() => Item(menu, 2), Cancel());
        // The print dialog is bound to the form's print document even after it is cancelled.
        Assert.Same(C<System.Drawing.Printing.PrintDocument>("printDoc"), C<PrintDialog>("printDialog").Document);

        // This closes the selected tab, b.jpg, so only a.jpg and its handle remain.
        Item(menu, 4);
        Assert.Equal(new[] { "a.jpg" }, Tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
        Assert.Equal(new[] { F<uint>(Page(0), "jubing") }, Handles);

        // The adjustment page's own image menu closes the selected tab the same way.
        Open(2, Camera("c.jpg"));
        Tabs.SelectedIndex = 0;
        var adjust = F<CMenuStrips>(Page(0), "cMenuStrips_Adjust");
        // The last item of the adjustment menu closes tab 0, the selected one.
        Item(adjust, adjust.Items.Count - 1);
        Assert.Equal(new[] { "c.jpg" }, Tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
        Assert.Equal(new[] { F<uint>(Page(0), "jubing") }, Handles);
        Assert.True(Page(0).Visible);
    }

    [Fact]
    public void HelpMenuShowsAboutAndExits()
    {
        var menu = C<CMenuStrips>("cMenuStrips2");
        // A left press on the title's picture box opens the help menu. Item 1 shows About and item
        // 2 exits.
        Call(form, "pictureBox1_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        Assert.True(menu.Visible);
        string name = null;
        Dialogs(() => Item(menu, 1), Dialog<AboutIR>(f => { name = F<Label>(f, "label_name").Text; f.DialogResult = DialogResult.OK; }));
        Assert.Equal("VelleRia", name);
        Item(menu, 2);
        // Exiting may either dispose or just hide the window, and both are accepted.
        Assert.True(form.IsDisposed || !form.Visible);
    }

    [Fact]
    public void WindowDragsMinimisesMaximisesAndTakesTitleFromConfig()
    {
        var title = C<Panel>("titlepanel");
        // The grip is placed 150 pixels right of the title's centre, 12 pixels down.
        Point start = form.Location, grip = new Point(title.Width / 2 + 150, 12);
        Cursor.Position = title.PointToScreen(grip);
        // The real cursor is moved, and the drag starts only once the reported mouse position has
        // caught up.
        Pump(() => Control.MousePosition == title.PointToScreen(grip));
        Mouse(title, "Down", MouseButtons.Left, grip.X, grip.Y);
        Mouse(title, "Move", MouseButtons.Left, grip.X + 40, grip.Y + 25);
        Mouse(title, "Up", MouseButtons.Left, grip.X + 40, grip.Y + 25);
        // The window moves by exactly the drag distance, 40 right and 25 down.
        Assert.Equal(new Point(start.X + 40, start.Y + 25), form.Location);

        string config = Path.Combine(Application.StartupPath, "config.txt");
        // A config.txt beside the application supplies both the window title and the buttonUser2
        // text.
        File.WriteAllText(config, "Plant survey");
        try
        {
            using (var titled = new MainForm())
                Assert.Equal(new[] { "Plant survey", "Plant survey" }, new[] { titled.Text, F<Control>(titled, "buttonUser2").Text });
        }
        finally { File.Delete(config); }
    }

    [Fact]
    public void ArrowsPanZoomedImageAndDeleteRemovesSelectedMeasurement()
    {
        Open(2, Camera("a.jpg", "-s 320x240"), Camera("b.jpg", "-s 320x240"));
        var irc = Page(1);
        var box = Box(irc);
        // The box is twice the parent's size and placed at (-100,-100), so it can pan.
        box.Bounds = new Rectangle(-100, -100, box.Parent.Width * 2, box.Parent.Height * 2);
        Call(form, "ProcessCmdKey", new Message(), Keys.Down);
        // One Down press moves the box from -100 to -80, that is 20 pixels.
        Assert.Equal(-80, box.Top);

        C<SortControl>("sortControl1").cButtonEx_two.PerformClick();
        Measure(irc);
        var list = F<ListView>(irc, "printableListView1");
        Assert.Single(list.Items);
        list.Items[0].Selected = true;
        // Delete removes the selected row together with its rectangle from the box.
        Call(form, "OnKeyDown", new KeyEventArgs(Keys.Delete));
        Assert.Empty(list.Items);
        Assert.Empty(box.rectList);
    }

    [Fact]
    public void VisibleImageFormShowsBothImagesAndHidesOnClose()
    {
        using (Bitmap visible = new Bitmap(64, 48), infrared = new Bitmap(64, 48))
        using (var window = new VisibleImageForm(visible, infrared))
        {
            window.Show();
            Application.DoEvents();
            var control = F<VisibleLightControl>(window, "visibleLightControl1");
            Assert.Equal(new object[] { visible, infrared }, new object[] { control.BackImage, control.MainImage });
            Assert.True(new Rectangle(Point.Empty, window.ClientSize).Contains(control.Bounds));
            // Save keeps 640 x 480 of the shown picture pixel for pixel, also from a larger window.
            window.Size += new Size(160, 120);
            // Red stripes 4 rows high, repeating every 8 rows, make row shifts visible when pixels
            // are compared.
            using (Graphics g = Graphics.FromImage(infrared)) for (int y = 0; y < 48; y += 8) g.FillRectangle(Brushes.Red, 0, y, 64, 4);
            var shown = control.visibleImages_showImage;
            string png = Path.Combine(tmp, "v.png");
            Dialogs(() => F<Button>(control, "buttonUser_Save").PerformClick(), Files(png));
            // The saved column at x = 320 is compared every 5 rows with the drawn control, offset
            // by the picture's top-left corner within it.
            Point at = shown.getRectPoint();
            using (Bitmap saved = new Bitmap(png), drawn = Draw(shown))
                for (int y = 0; y < 480; y += 5)
                    Assert.Equal(drawn.GetPixel(at.X + 320, at.Y + y), saved.GetPixel(320, y));
            // Clicking the picture hides the window without disposing it.
            Call(window, "pictureBox1_Click", null, EventArgs.Empty);
            Assert.False(window.Visible || window.IsDisposed);
        }
    }
}
