/*
 * Drives the infrared analysis panel, IRControl1, from the outside. Each test calls Panel to open
 * a generated .ir file into a shown form. It then works the panel's controls, fetched by member
 * name through C, with clicks, drags and value changes, and checks rendered pixels, measurement
 * table cells, graph curves and the open file's settings. Panel must run first because it fills
 * the form, irc and head fields that every helper reads. Image-pixel positions on the 160 by 120
 * image go through At, so the same test works at any box size or zoom.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IrMeter;
using VelleRia;
using Xunit;
using ZedGraph;

/// <summary>The analysis panel set up as the main window's openFile sets it up.</summary>
public class AnalysisPanelTests : IrFileTest
{
    /// <summary>
    /// Set by Panel and still null if a test fails before Panel runs, which is why Dispose uses ?.
    /// </summary>
    Form form;
    IRControl1 irc;
    AnalyzeHead_ListVer head;

    /// <summary>
    /// The args string goes to Camera. The temperature enum and its unit text are set separately,
    /// so callers pass a matching pair such as Fahrenheit with "°F". The control is added to the
    /// form before InitialParameterPanel runs, and DoEvents after Show lets queued window messages
    /// run before sizes or pixels are read.
    /// </summary>
    void Panel(string args = "-t 20:40", TemperatureEnum t = TemperatureEnum.Celsius, string unit = "°C")
    {
        string path = Camera("a.ir", args);
        head = Open(path);
        form = new Form { Size = new Size(1200, 800), StartPosition = FormStartPosition.Manual };
        irc = new IRControl1 { ImageFilePath = path, Dock = DockStyle.Fill };
        irc.setIRobjcet(head, handle);
        irc.Temperature = t;
        irc.Length = LengthEnum.Meter;
        irc.TemperatureUnit = unit;
        irc.LengthUnit = "m";
        form.Controls.Add(irc);
        irc.InitialParameterPanel(irc.Temperature, irc.Length);
        irc.OnChangeTemperatureUnit();
        form.Show();
        Application.DoEvents();
    }

    /// <summary>
    /// Looks up the panel member called name through F and types it as T. The strings passed are
    /// the panel's own member names, so a rename there only fails at run time.
    /// </summary>
    T C<T>(string name) => F<T>(irc, name);
    Control Box => C<Control>("irImageBox1");
    curvetoolControl Tools => C<curvetoolControl>("curvetoolControl1");
    ListView Table => C<ListView>("printableListView1");
    Bitmap IrImage => (Bitmap)((PictureBox)Box).Image;
    string Cell(int row, int col) => Table.Items[row].SubItems[col].Text;
    /// <summary>
    /// Strips any trailing °, C, F, K, %, m or space, so "40.0°C" gives 40.0 and "104.0°F" gives
    /// 104.0; the parse uses the current culture.
    /// </summary>
    static float Num(string s) => float.Parse(s.TrimEnd("°CFK%m ".ToCharArray()));

    /// <summary>Box pixel of image pixel (x, y).</summary>
    Point At(int x, int y) => new Point((int)((x + 0.5) * Box.Width / 160), (int)((y + 0.5) * Box.Height / 120));

    /// <summary>
    /// The measuring tools, the table and the graphs are used only after this switch; DoEvents lets
    /// the page change lay out before the next step.
    /// </summary>
    void Measure()
    {
        irc.PageMode = PageStype.CurvePage;
        Application.DoEvents();
    }

    /// <summary>Places points with the point tool at image pixels (x, 60).</summary>
    void Dots(params int[] xs)
    {
        // Selects the point tool so that each following drag places a point.
        Tools.point.PerformClick();
        foreach (int x in xs)
        {
            // At maps the centre of an image pixel to the box, so rounding never lands on the
            // neighbour; in a 640 by 480 box, (80, 60) becomes (322, 242).
            Point p = At(x, 60);
            // A drag that starts and ends at the same spot acts as a single click.
            Drag(Box, p.X, p.Y, p.X, p.Y);
        }
    }

    public override void Dispose()
    {
        form?.Dispose();
        base.Dispose();
    }

    /// <summary>
    /// With the "-t 20:40" file, pixel (0, 0) holds the lowest reading and (80, 60) the highest.
    /// Under the automatic range they must show palette entries 0 and 255, and colour bars 4 to 6
    /// must follow the chosen index.
    /// </summary>
    [Fact]
    public void ImageRendersInChosenPalette()
    {
        Panel();
        foreach (int palette in new[] { 2, 5 })
        {
            // The asserts rely on the selection change redrawing the image before the next line
            // reads it.
            C<ComboBox>("cColorComboBox2").SelectedIndex = palette;
            int[,] pal = new ColorPalette.Colordata().gettColorData(palette);
            Assert.Equal(Rgb(pal, 0), IrImage.GetPixel(0, 0).ToArgb());
            Assert.Equal(Rgb(pal, 255), IrImage.GetPixel(80, 60).ToArgb());
            Assert.All(new[] { 4, 5, 6 }, n => Assert.Equal(palette, C<Colorpicturebox>("colorpicturebox" + n).ColorIndex));
        }
    }

    /// <summary>
    /// Under the automatic range, pixel (80, 5) sits low in palette 2. With manual mode and the top
    /// of the span cut to 30, the same reading lies higher in the narrower span, so its red rises
    /// to 120–135. The hotter right end of row 5 reaches the top of the scale and must be pure
    /// white.
    /// </summary>
    [Fact]
    public void ManualLevelAndSpanChangeColours()
    {
        Panel();
        C<ComboBox>("cColorComboBox2").SelectedIndex = 2;
        Assert.InRange(IrImage.GetPixel(80, 5).R, 55, 70);
        C<CheckBox>("HandCheckBoxAdjust").Checked = true;
        C<NumericUpDown>("LevelSpanMaxAdjust").Value = 30;
        Assert.InRange(IrImage.GetPixel(80, 5).R, 120, 135);
        Assert.Equal(Color.White.ToArgb(), IrImage.GetPixel(159, 5).ToArgb());
    }

    /// <summary>
    /// Mode index 1 colours readings between both thresholds, index 0 those from the upper one up,
    /// and index 2 those up to the lower one. Band's 99 and -99 stand for no limit on that side.
    /// </summary>
    [Fact]
    public void IsothermColoursExactlyItsBand()
    {
        Panel();
        C<CheckBox>("checkBox3").Checked = true;
        C<ComboBox>("cColorComboBox_dengwenRect").SelectedIndex = 1;
        C<ColorPicker.ColorPickerCombobox>("EqualTempColor").SelectedItem = Color.Lime;
        C<NumericUpDown>("EqualTempMaxTemp").Value = 30;
        C<NumericUpDown>("EqualTempMinTemp").Value = 25;
        Band(25, 30);
        // Higher typed into the right box, Lower into the left box: the image takes the new threshold.
        C<ComboBox>("cColorComboBox_dengwenRect").SelectedIndex = 0;
        C<NumericUpDown>("EqualTempMaxTemp").Value = 27;
        Band(27, 99);
        C<ComboBox>("cColorComboBox_dengwenRect").SelectedIndex = 2;
        C<NumericUpDown>("EqualTempMinTemp").Value = 22;
        Band(-99, 22);
    }

    /// <summary>
    /// Samples every column on every seventh row (0, 7, …, 119). That is 18 rows by 160 columns, or
    /// 2880 pixels. Each one must be lime exactly when its reading lies in the band.
    /// </summary>
    void Band(float low, float high)
    {
        int inBand = 0;
        for (int x = 0; x < 160; x++)
            for (int y = 0; y < 120; y += 7)
            {
                float t = head.PointToTemp(handle, x, y);
                // Readings within 0.05 of a threshold are skipped because rounding at the edge can
                // go either way.
                if (Math.Abs(t - low) < 0.05 || Math.Abs(t - high) < 0.05) continue;
                bool lime = IrImage.GetPixel(x, y).ToArgb() == Color.Lime.ToArgb();
                Assert.Equal(t >= low && t <= high, lime);
                if (lime) inBand++;
            }
        // More than 300 lime samples proves the band is neither empty nor missed.
        Assert.True(inBand > 300);
    }

    /// <summary>
    /// The point at image pixel 80 reads 40.0 at the file's emissivity. OK with 0.5 must raise it,
    /// and Cancel must restore the file's reading, level, span, isotherm and histogram minimum. In
    /// manual colour mode, OK with 0.95 gives 40.0 again.
    /// </summary>
    [Fact]
    public void GlobalEmissivityChangesPointTemperatureInAutoAndManualMode()
    {
        Panel();
        Measure();
        Dots(80);
        Assert.Equal("40.0°C", Cell(0, 1));
        C<NumericUpDown>("emissNuneric").Value = 0.5m;
        C<Button>("IRParaSetupOK").PerformClick();
        Assert.True(Num(Cell(0, 1)) > 45);
        C<Button>("IRParaSetupCancel").PerformClick();
        Assert.Equal("40.0°C", Cell(0, 1));
        // Rounding to one decimal keeps float-to-decimal noise out of the comparison.
        Assert.Equal(new[] { 20m, 40m, 20m }, new[] { "LevelSpanMinAdjust", "LevelSpanMaxAdjust", "EqualTempMinTemp" }.Select(n => Math.Round(C<NumericUpDown>(n).Value, 1)));
        Assert.Equal(20f, C<IrAdjust>("irAdjust1").StatisticsMinTemperature, 0);
        C<CheckBox>("HandCheckBoxAdjust").Checked = true;
        C<NumericUpDown>("emissNuneric").Value = 0.95m;
        C<Button>("IRParaSetupOK").PerformClick();
        Assert.Equal("40.0°C", Cell(0, 1));
    }

    /// <summary>
    /// Changes emissivity and reflected temperature so the histogram gets a new range, then opens
    /// the zoom-out window. The drag runs from x 50 across half of Width - 80, which the asserts
    /// treat as the left half of the axis. For a range of 30 to 60, the stored window should be 30
    /// to 45. Draw renders the control first so its layout exists before the mouse events.
    /// </summary>
    [Fact]
    public void HistogramZoomWindowTakesDraggedPartOfNewRange()
    {
        Panel();
        C<NumericUpDown>("emissNuneric").Value = 0.5m;
        C<NumericUpDown>("reflecNuneric").Value = 30m;
        C<Button>("IRParaSetupOK").PerformClick();
        var adj = C<IrAdjust>("irAdjust1");
        MenuClick("cMenuStrips_ZoomOutWindow", "MenuItem_ZoomOutWindow");
        Draw(adj).Dispose();
        Drag(adj, 50, 100, 50 + (adj.Width - 80) / 2, 100);
        Draw(adj).Dispose();
        object range = F<object>(adj, "zoomOutRangeHistory");
        Assert.Equal(adj.StatisticsMinTemperature, F<float>(range, "left"), 1);
        // Precision 0 allows the midpoint to differ by up to half a degree after rounding.
        Assert.Equal((adj.StatisticsMinTemperature + adj.StatisticsMaxTemperature) / 2, F<float>(range, "right"), 0);
    }

    [Fact]
    public void PointLineAndRectangleByMouse()
    {
        Panel();
        Measure();
        Dots(80);
        Assert.Equal("P1", Cell(0, 0));
        Assert.Equal("40.0°C", Cell(0, 1));

        // Along image row 2 the readings rise from 20 at the left edge to 30 at the right edge.
        // The row then shows L1 with 25.0, 30.0 and 20.0, the values of a linear rise, and the
        // profile has one point per image column, 160 in all.
        Tools.line.PerformClick();
        Point a = At(0, 2), b = At(159, 2);
        Drag(Box, a.X, a.Y, b.X, b.Y);
        Assert.Equal(new[] { "L1", "25.0°C", "30.0°C", "20.0°C" }, Enumerable.Range(0, 4).Select(i => Cell(0, i)));
        IPointList profile = C<ZedGraphControl>("LineGraphControl").GraphPane.CurveList[0].Points;
        Assert.Equal(160, profile.Count);
        Assert.InRange(profile[0].Y, 19.9, 20.1);
        Assert.InRange(profile[159].Y, 29.9, 30.1);
        var graph = C<ZedGraphControl>("LineGraphControl");
        Rectangle chart = Rectangle.Round(graph.GraphPane.Chart.Rect);
        Scale x = graph.GraphPane.XAxis.Scale;
        double width = x.Max - x.Min;
        // Dragging across the left half of the chart zooms the X axis, so its span must shrink to
        // roughly half.
        Drag(graph, chart.Left + 5, chart.Top + 5, chart.Left + chart.Width / 2, chart.Bottom - 5);
        Assert.InRange(x.Max - x.Min, 0.3 * width, 0.7 * width);
        // Selecting the line's row loads its object parameters: emissivity 0.95 in
        // numericUpDownEx5.
        Table.Items[0].Selected = true;
        Assert.Equal(0.95m, C<NumericUpDown>("numericUpDownEx5").Value);
        Assert.Equal(1m, C<NumericUpDown>("numericUpDownEx2").Value);

        Tools.rectangle.PerformClick();
        // Covers image pixels 0–39 by 0–29, which is 1200 pixels. The five histogram bars must
        // each hold 150–300 and together 1000–1200, with pixels shared on the edges accounting for
        // the spread.
        a = At(0, 0); b = At(39, 29);
        Drag(Box, a.X, a.Y, b.X, b.Y);
        Assert.Equal("R1", Cell(0, 0));
        Assert.Equal(22.4f, Num(Cell(0, 2)), 1);
        Assert.Equal(20.0f, Num(Cell(0, 3)), 1);
        double[] bars = C<ZedGraphControl>("barGraphControl").GraphPane.CurveList.Select(k => k[0].Y).ToArray();
        Assert.Equal(5, bars.Length);
        Assert.All(bars, n => Assert.InRange(n, 150, 300));
        Assert.InRange(bars.Sum(), 1000, 1200);
        Func<string[]> heads = () => Table.Columns.Cast<ColumnHeader>().Select(h => h.Text).ToArray();
        string[] rectHeads = heads();
        // initLang must not replace the column headers shown for a rectangle.
        irc.initLang();
        Assert.Equal(rectHeads, heads());
    }

    /// <summary>
    /// Calls the protected ToolStrip.OnItemClicked on the named menu, so the item's click handlers
    /// run without the menu being shown; m.Items[item] looks the item up by its Name.
    /// </summary>
    void MenuClick(string menu, string item)
    {
        ContextMenuStrip m = C<ContextMenuStrip>(menu);
        typeof(ToolStrip).GetMethod("OnItemClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .Invoke(m, new object[] { new ToolStripItemClickedEventArgs(m.Items[item]) });
    }

    [Fact]
    public void DeleteSelectedAndClearAll()
    {
        // Points at image pixels 10, 80 and 150 read 20.6, 40.0 and 29.4. Deleting row 1 removes
        // the 40.0 point, and the remaining ones are renumbered P1 and P2. The image box's own
        // dotList shrinks with the table.
        Panel();
        Measure();
        Dots(10, 80, 150);
        Table.Items[1].Selected = true;
        MenuClick("cMenuStrips_table", "toolStripMenuItem_ds");
        Assert.Equal(new[] { "P1=20.6°C", "P2=29.4°C" }, Table.Items.Cast<ListViewItem>().Select(i => i.Text + "=" + i.SubItems[1].Text));
        Assert.Equal(2, F<System.Collections.Generic.List<PointStruct>>(Box, "dotList").Count);
        // Clearing all asks for confirmation, which Msg answers with Yes.
        Dialogs(() => MenuClick("cMenuStrips_table", "toolStripMenuItem_da"), Msg(DialogResult.Yes));
        Assert.Empty(Table.Items);
        Assert.Empty(F<System.Collections.Generic.List<PointStruct>>(Box, "dotList"));

        Tools.rectangle.PerformClick();
        // Four rectangles in box pixels, 80 wide and 120 apart, starting at x 20, 140, 260 and
        // 380.
        for (int x = 0; x < 4; x++) Drag(Box, 20 + 120 * x, 20, 100 + 120 * x, 80);
        // Ends with row 1 selected, so deleting the selection must remove only the rectangle at
        // index 1. The others keep their order, as the precomputed left corners show.
        foreach (int row in new[] { 1, 0, 2, 1 }) Row(row);
        var rects = ((IRImageBox)Box).rectList;
        var left = rects.Select(r => r.oneCorner.X).Where((x, i) => i != 1).ToArray();
        MenuClick("cMenuStrips_table", "toolStripMenuItem_ds");
        Assert.Equal(left, rects.Select(r => r.oneCorner.X));
        // Selecting a rectangle raises it to zIndex 2, the top of three. Ids stay 0 to 2, and the
        // z-indexes stay a permutation of 0, 1 and 2.
        foreach (int row in new[] { 0, 2, 1 })
        {
            Row(row);
            Assert.Equal(new[] { 0, 1, 2 }, rects.Select(r => r.id));
            Assert.Equal(2, rects[row].zIndex);
            Assert.Equal(new[] { 0, 1, 2 }, rects.Select(r => r.zIndex).OrderBy(z => z));
        }
    }

    void Row(int row)
    {
        // Clearing first leaves exactly one selected row, which is what the selection handlers
        // see.
        Table.SelectedItems.Clear();
        Table.Items[row].Selected = true;
    }

    /// <summary>
    /// Ten zoom-in clicks must add 200 pixels to each side, 20 per click, and one zoom-out click
    /// takes back 20, leaving +180. The zoomed box is taller than its parent, so it can be panned,
    /// and a point at image pixel 10 still reads 20.6 as unzoomed.
    /// </summary>
    [Fact]
    public void ZoomInEnlargesImageAndKeepsPixelMapping()
    {
        Panel();
        Measure();
        Size before = Box.Size;
        for (int i = 0; i < 10; i++) F<Button>(Tools, "ButtonZoomIn").PerformClick();
        Assert.Equal(before + new Size(200, 200), Box.Size);
        Assert.True(Box.Height > Box.Parent.Height);
        Dots(10);
        Assert.Equal("20.6°C", Cell(0, 1));
        // A drag with the all-point tool pans: the grab point stays under the cursor, 10 px a move.
        F<Button>(Tools, "buttonUser_all").PerformClick();
        Point start = Box.Location;
        // The pointer coordinates are relative to the box. Because the box moves with the first
        // move, the second identical move shifts it by another 10 by 5.
        Mouse(Box, "Down", MouseButtons.Left, 50, 50);
        Mouse(Box, "Move", MouseButtons.Left, 60, 55);
        Mouse(Box, "Move", MouseButtons.Left, 60, 55);
        Assert.Equal(start + new Size(20, 10), Box.Location);
        Mouse(Box, "Up", MouseButtons.Left, 60, 55);
        F<Button>(Tools, "ButtonZoomOut").PerformClick();
        Assert.Equal(before + new Size(180, 180), Box.Size);
    }

    [Fact]
    public void TableRendersAsImage()
    {
        Panel();
        Measure();
        Dots(10, 80);
        // Calls the panel's private table-drawing method by reflection.
        var bmp = (Bitmap)typeof(IRControl1).GetMethod("CreateTableBitmap", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(irc, null);
        int nh;
        using (Graphics g = Graphics.FromImage(new Bitmap(8, 8))) nh = (int)new Font("Arial", 12).GetHeight(g);
        // ink(row) looks for any dark pixel in x 45 to 134 within that row's band. The band starts
        // 42 pixels down plus one header line of Arial 12 height nh, and is trimmed by 4 pixels.
        Func<int, bool> ink = row => Enumerable.Range(45, 90).Any(x => Enumerable.Range((row + 1) * nh + 42, nh - 4).Any(y => bmp.GetPixel(x, y).R < 128));
        // Two points fill rows 0 and 1, so row 2 must be blank.
        Assert.True(ink(0) && ink(1));
        Assert.False(ink(2));
    }

    [Fact]
    public void CopiedImagesStayOnTheClipboard()
    {
        Panel();
        foreach (var (menu, item) in new[] { ("cMenuStrips_bitmap", "toolStripMenuItem_copyImage"), ("cMenuStrips_Adjust", "toolStripMenu_Copy"),
                                             ("cMenuStrips_visualImage", "VisualImageContextMenu_Copy"), ("cMenuStrips_ZoomOutWindow", "MenuItem_Copy") })
        {
            // The clipboard is cleared before each copy so every check sees only that item's
            // image; the item name becomes the failure message.
            Clipboard.Clear();
            MenuClick(menu, item);
            Assert.True(Clipboard.ContainsImage(), item);
        }
    }

    [Fact]
    public void SliderBlendsVisibleImageWithInfrared()
    {
        // An all-blue 160 by 120 JPEG is passed to the file with -j.
        string jpg = Path.Combine(tmp, "v.jpg");
        using (var v = new Bitmap(160, 120))
        {
            using (var g = Graphics.FromImage(v)) g.Clear(Color.Blue);
            v.Save(jpg, System.Drawing.Imaging.ImageFormat.Jpeg);
        }
        Panel("-t 20:40 -j " + jpg);
        Control box = C<Control>("VisualImageBox");
        var slider = C<LibControls.CTarckBarVM>("SliderBar_VisualImage");
        // Sets the slider and renders the visible-image box, returning its centre pixel. At 1 the
        // infrared colours show, at 128 red is about half, and at 255 only the blue photo remains.
        Func<int, Color> centre = v =>
        {
            slider.Value = v;
            using (Bitmap b = Draw(box)) return b.GetPixel(box.Width / 2, box.Height / 2);
        };
        Assert.True(centre(1).R > 250);
        Assert.InRange(centre(128).R, 110, 145);
        Assert.True(centre(255).R < 5 && centre(255).B > 240);
        string saved = Path.Combine(tmp, "saved.jpg");
        Dialogs(() => C<Button>("ButtonSave_VisualImage").PerformClick(), Files(saved));
        // A saved JPEG begins with the bytes FF D8.
        Assert.Equal(new byte[] { 0xFF, 0xD8 }, File.ReadAllBytes(saved).Take(2));
    }

    [Fact]
    public void RemarkAndSoundFormsShowFileData()
    {
        Panel("-m \"hot pipe\" -w 0.1");
        Measure();
        string remark = null, sound = null;
        // The remark form's title is the file name and its first control shows the text given with
        // -m.
        Dialogs(() => C<Button>("buttonUser7").PerformClick(), Dialog<FormIRRemark>(f => { remark = f.Text + ":" + f.Controls[0].Text; f.Close(); }));
        Assert.Equal("a.ir:hot pipe", remark);
        // The sound form writes temp.wav beside the program; its bytes must equal the file's
        // audio, and finally removes it so later runs start without it.
        string wav = Path.Combine(Application.StartupPath, "temp.wav");
        try
        {
            Dialogs(() => F<Button>(Tools, "sound").PerformClick(), Dialog<PlaySoundForm>(f => { sound = f.Text + ":" + f.Controls[0].Text; f.Close(); }));
            Assert.Equal("Play sound:a.ir", sound);
            Assert.Equal(head.audioFile, File.ReadAllBytes(wav));
        }
        finally { File.Delete(wav); }
    }

    [Fact]
    public void ObjectParametersShownInFahrenheitAreKeptInCelsius()
    {
        // Reflected and ambient 20°C show as 68°F. Saving from the Fahrenheit panel must store 20
        // back in Celsius, and the point keeps reading 104.0°F, which is 40°C.
        Panel("-t 20:40", TemperatureEnum.Fahrenheit, "°F");
        Measure();
        Dots(80);
        Table.Items[0].Selected = true;
        Assert.Equal(68m, C<NumericUpDown>("numericUpDownEx4").Value);
        C<Button>("buttonUser_save").PerformClick();
        Assert.Equal(20f, head.IRParaSetup.Env, 1);
        Assert.Equal(20f, head.IRParaSetup.Reflec, 1);
        Assert.Equal("104.0°F", Cell(0, 1));
    }

    [Fact]
    public void FileOpenedInFahrenheitShowsItsRangeOnce()
    {
        // The file's 15 to 60°C range must appear as 59 and 140°F. Converting twice would turn 59
        // into 138.2.
        Panel("-t 15:60", TemperatureEnum.Fahrenheit, "°F");
        Assert.Equal(59m, C<NumericUpDown>("LevelSpanMinAdjust").Value, 1);
        Assert.Equal(140m, C<NumericUpDown>("LevelSpanMaxAdjust").Value, 1);
        Assert.Equal("59.0°F", C<Colorpicturebox>("colorpicturebox1").MinTemp);
        Assert.Equal("140.0°F", C<Colorpicturebox>("colorpicturebox1").MaxTemp);
    }

    [Fact]
    public void SwitchToFahrenheitConvertsIsothermsAndColourBars()
    {
        Panel("-t 15:60");
        // Switches units as at run time: the new and old units are set, and IsConverting is held
        // true only around the two conversion calls.
        irc.Temperature = TemperatureEnum.Fahrenheit;
        irc.TemperatureUnit = "°F";
        irc.OldTemperature = TemperatureEnum.Celsius;
        irc.IsConverting = true;
        irc.ConvertTemperatureUnit(ConvertControl.AdjustSettingTool, ConvertTime.Runtime);
        irc.ConvertTemperatureUnit(ConvertControl.ColorTool, ConvertTime.Runtime);
        irc.IsConverting = false;
        Assert.Equal(139.8m, C<NumericUpDown>("RestrainedlyMinTemp").Value, 1);
        Assert.Equal(140m, C<NumericUpDown>("RestrainedlyMaxTemp").Value, 1);
        Assert.Equal(140m, C<NumericUpDown>("LevelSpanMaxAdjust").Value, 1);
        var bar = C<Colorpicturebox>("colorpicturebox4");
        Assert.Equal("140.0°F", bar.MaxTemp);
        Assert.Equal(139.8f, bar.DengWen2Min, 1);
    }

    [Fact]
    public void RemarkButtonIsClearOfTheAnalysisTools()
    {
        Panel("-t 15:60 -m remark");
        // On the curve page, the remark button must be visible and must not overlap the analysis
        // tool strip.
        irc.PageMode = PageStype.CurvePage;
        Application.DoEvents();
        Control remark = C<Control>("buttonUser7");
        Assert.True(remark.Visible);
        Assert.False(remark.Bounds.IntersectsWith(C<Control>("curvetoolControl1").Bounds));
    }

    [Fact]
    public void LineAndRectangleDragsResizeAndStayInTheBox()
    {
        Panel();
        Measure();
        Tools.line.PerformClick();
        // Line points are kept in box pixels. Hovering at the end just drawn and dragging it to
        // (200, 90) must move only that end.
        Drag(Box, 10, 10, 120, 90);
        Mouse(Box, "Move", MouseButtons.None, 120, 90);
        Drag(Box, 120, 90, 200, 90);
        IRImageBox box = (IRImageBox)Box;
        Assert.Equal(new[] { new Point(10, 10), new Point(200, 90) }, new[] { box.lineList[0].startPoint, box.lineList[0].endPoint });

        // A vertical line moved past the top edge is pushed back inside, keeping its length.
        Tools.line.PerformClick();
        // A 60-pixel vertical line dragged by (+20, -40) would start at y -20. It is pushed down
        // so its top sits at y 2 and its bottom at y 62.
        Drag(Box, 50, 20, 50, 80);
        SelectDrag(new Point(50, 50), new Point(70, 10));
        Assert.Equal(new[] { new Point(70, 2), new Point(70, 62) }, new[] { box.lineList[1].startPoint, box.lineList[1].endPoint });

        // A rectangle's right side dragged after that move takes only its own drag.
        Tools.rectangle.PerformClick();
        Drag(Box, 100, 100, 200, 160);
        RectStruct drawn = box.rectList[0];
        Row(0);
        // Rectangle corners are in image pixels; this converts the right side to box pixels and
        // steps 2 inside it to grab the edge.
        int right = drawn.threeCorner.X * Box.Width / 160 - 2;
        SelectDrag(new Point(right, 130), new Point(right + 20, 130));
        RectStruct resized = box.rectList[0];
        int[] moved = { resized.oneCorner.X - drawn.oneCorner.X, resized.oneCorner.Y - drawn.oneCorner.Y, resized.threeCorner.Y - drawn.threeCorner.Y,
                        resized.threeCorner.X - drawn.threeCorner.X - 20 * 160 / Box.Width };
        Assert.All(moved, d => Assert.InRange(d, -1, 1));
    }

    /// <summary>The object parameters panel's emissivity, applied to the selected row.</summary>
    void OwnEmissivity(int row, decimal e)
    {
        // Selecting the row first makes the save apply to that mark only.
        Row(row);
        C<NumericUpDown>("numericUpDownEx5").Value = e;
        C<Button>("buttonUser_save").PerformClick();
    }

    /// <summary>A drag with the select tool, the mouse first hovering where it is pressed.</summary>
    void SelectDrag(Point from, Point to)
    {
        Tools.select.PerformClick();
        // The hover lets the box find the mark under the pointer before the press starts the drag.
        Mouse(Box, "Move", MouseButtons.None, from.X, from.Y);
        Drag(Box, from.X, from.Y, to.X, to.Y);
    }

    [Fact]
    public void MarksWithTheirOwnParametersAreMovedAndGraphedWithThem()
    {
        Panel();
        Measure();
        var box = (IRImageBox)Box;
        Dots(10);
        // The first point takes emissivity 0.5 and is then moved. The new point at 80 must still
        // read 40.0, so the moved point's setting has not become global.
        OwnEmissivity(0, 0.5m);
        SelectDrag(At(10, 60), At(14, 60));
        Dots(80);
        Assert.Equal("40.0°C", Cell(1, 1));

        // A line at emissivity 0.5 is graphed with it, and its moves leave the global 0.95 in place.
        Tools.line.PerformClick();
        Point a = At(0, 2), b = At(100, 2);
        Drag(Box, a.X, a.Y, b.X, b.Y);
        OwnEmissivity(0, 0.5m);
        IPointList profile = C<ZedGraphControl>("LineGraphControl").GraphPane.CurveList[0].Points;
        // The line's profile is computed at its own 0.5, so the graph's peak equals its maximum in
        // the table before and after moves. Dragging either end must leave the file's 0.95
        // unchanged.
        Assert.Equal(Num(Cell(0, 2)), Enumerable.Range(0, profile.Count).Max(i => profile[i].Y), 1);
        SelectDrag(At(50, 2), At(50, 10));
        Assert.Equal(0.95f, head.IRParaSetup.Emiss, 2);
        Assert.Equal(Num(Cell(0, 2)), Enumerable.Range(0, profile.Count).Max(i => profile[i].Y), 1);
        foreach (Point end in new[] { box.lineList[0].startPoint, box.lineList[0].endPoint })
        {
            SelectDrag(end, end + new Size(0, 30));
            Assert.Equal(0.95f, head.IRParaSetup.Emiss, 2);
        }

        // A rectangle at 0.5 counts its bars from the 0.5 temperatures (each band holds some) and
        // is measured with 0.5 where it is moved to (55.2 on the 40.0 disc).
        Tools.rectangle.PerformClick();
        a = At(0, 0); b = At(39, 29);
        Drag(Box, a.X, a.Y, b.X, b.Y);
        OwnEmissivity(0, 0.5m);
        Assert.All(C<ZedGraphControl>("barGraphControl").GraphPane.CurveList.Select(k => k[0].Y), n => Assert.True(n > 0));
        SelectDrag(At(20, 15), At(80, 60));
        Assert.Equal("55.2°C", Cell(0, 2));
    }
}
