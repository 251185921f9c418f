/*
 * Tests the colour bar, the measuring tool bar and the histogram adjuster IrAdjust. Controls are
 * rendered with the base class's Draw or driven with its synthetic mouse events. Sampled pixels
 * are compared with palette rows from gettColorData. Histogram first makes and opens an irsim
 * file, so it uses the handle and temporary folder that IrFileTest provides.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VelleRia;
using Xunit;
using Tool = VelleRia.curvetoolControl.CurveToolButtonStype;

public class PanelPartsTests : IrFileTest
{
    [Fact]
    public void ColourBarPaintsChosenPaletteHottestOnTop()
    {
        var bar = new Colorpicturebox(new Container()) { PageMode = PageStype.CurvePage, Size = new Size(60, 300), MaxTemp = "40.0°C", MinTemp = "20.0°C" };
        // Samples sit one Arial 10 line height inside the top and bottom edges, at x 57 near the
        // right side of the 60-pixel-wide bar.
        int fh = new Font("Arial", 10).Height;
        foreach (int palette in new[] { 0, 5 })
        {
            bar.ColorIndex = palette;
            int[,] pal = new ColorPalette.Colordata().gettColorData(palette);
            using (Bitmap bmp = Draw(bar))
            {
                // Palette row 255 must be drawn at the top and row 0 at the bottom of the bar.
                Assert.Equal(Rgb(pal, 255), bmp.GetPixel(57, fh).ToArgb());
                Assert.Equal(Rgb(pal, 0), bmp.GetPixel(57, 300 - fh - 1).ToArgb());
            }
        }
    }

    [Fact]
    public void ToolBarReportsToolAndPressesOnlyThatButton()
    {
        var bar = new curvetoolControl();
        var got = new List<Tool>();
        // ButtonChick passes the tool of each clicked button, so got records the clicks in order.
        bar.ButtonChick += (s, t) => got.Add(t);
        bar.point.PerformClick();
        bar.line.PerformClick();
        Assert.Equal(new List<Tool> { Tool.point, Tool.line }, got);
        // Only the last button clicked shows its ChickImage as the background; every other button
        // shows its plain Image.
        Assert.Same(bar.line.ChickImage, bar.line.BackgroundImage);
        foreach (var b in new[] { bar.point, bar.rectangle, bar.select, bar.buttonUser_all })
            Assert.Same(b.Image, b.BackgroundImage);
    }

    IrAdjust Histogram(int palette, decimal min, decimal max, decimal low, decimal high)
    {
        // The "-t 20:40" argument to irsim sets the file's temperature span. Open fills handle,
        // which jubiIndex then carries.
        var head = Open(Camera("a.ir", "-t 20:40"));
        var adj = new IrAdjust(new Container()) { jubiIndex = handle, Size = new Size(580, 200), ColorData = new ColorPalette.Colordata().gettColorData(palette) };
        // The equal-temperature pair starts at low and high; the restrained pair gets only the
        // allowed range.
        adj.MinEqualTempControl = new NumericUpDown { Minimum = min, Maximum = max, DecimalPlaces = 1, Value = low };
        adj.MaxEqualTempControl = new NumericUpDown { Minimum = min, Maximum = max, DecimalPlaces = 1, Value = high };
        adj.MinRestrainedlyTempControl = new NumericUpDown { Minimum = min, Maximum = max };
        adj.MaxRestrainedlyTempControl = new NumericUpDown { Minimum = min, Maximum = max };
        adj.analyzehead = head;
        adj.ColorData = new ColorPalette.Colordata().gettColorData(palette);
        return adj;
    }

    [Fact]
    public void HistogramCountsFileTemperaturesInPaletteColours()
    {
        IrAdjust adj = Histogram(2, 20, 40, 25, 30);
        Assert.InRange(adj.StatisticsMinTemperature, 19.9, 20.1);
        Assert.InRange(adj.StatisticsMaxTemperature, 39.9, 40.1);
        // Counts should cover almost every pixel of a 160 by 120 frame; up to 3000 may fall
        // outside the counted bins.
        Assert.InRange(adj.StatisticsStepNList.Sum(), 160 * 120 - 3000, 160 * 120);
        Assert.Equal(adj.StatisticsStepNList.Max(), adj.StatisticsHighestNumber);
        int[,] grey = new ColorPalette.Colordata().gettColorData(2);
        using (Bitmap bmp = Draw(adj))
            Assert.Equal(Rgb(grey, 0), bmp.GetPixel(51, 10 + 172 - 2).ToArgb());
    }

    [Fact]
    public void DraggingIsothermHandleWritesBound()
    {
        IrAdjust adj = Histogram(0, 0, 100, 30, 60);
        // With these settings the drag acts on the equal-temperature bounds, as the checks below
        // show.
        adj.Mode1 = 1;
        adj.DenWenModel = DengWenSort.BeEqualTo;
        Draw(adj).Dispose();
        // A hover move comes before the press, as with a real pointer. Dragging 50 pixels right on
        // a 0 to 100 range moves the lower bound from 30 to 40, while the upper bound stays at 60.
        Mouse(adj, "Move", MouseButtons.None, 200, 50);
        Mouse(adj, "Down", MouseButtons.Left, 200, 50);
        Mouse(adj, "Move", MouseButtons.Left, 250, 50);
        Mouse(adj, "Up", MouseButtons.Left, 250, 50);
        Assert.Equal(40m, adj.MinEqualTempControl.Value);
        Assert.InRange(adj.MaxEqualTempControl.Value, 59.99m, 60m);
    }
}
