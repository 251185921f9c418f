using System.Drawing;
using System.Windows.Forms;
using VelleRia;
using Xunit;

/// <summary>Temperature units of an analysis panel, set as the main window sets them.</summary>
public class UnitTests : IrFileTest
{
    Form form;
    IRControl1 irc;

    void Panel(TemperatureEnum t, string unit, string args = "")
    {
        string path = Camera("a.ir", "-t 15:60 " + args);
        var head = Open(path);
        form = new Form { Size = new Size(1200, 800) };
        irc = new IRControl1 { ImageFilePath = path, Dock = DockStyle.Fill };
        irc.setIRobjcet(head, handle);
        irc.Temperature = t;
        irc.TemperatureUnit = unit;
        form.Controls.Add(irc);
        irc.InitialParameterPanel(irc.Temperature, irc.Length);
        irc.OnChangeTemperatureUnit();
        form.Show();
        Application.DoEvents();
    }

    decimal Value(string name) => F<NumericUpDown>(irc, name).Value;

    public override void Dispose()
    {
        form?.Dispose();
        base.Dispose();
    }

    [Fact]
    public void FileOpenedInFahrenheitShowsItsRangeOnce()
    {
        Panel(TemperatureEnum.Fahrenheit, "°F");
        Assert.Equal(59m, Value("LevelSpanMinAdjust"), 1);
        Assert.Equal(140m, Value("LevelSpanMaxAdjust"), 1);
        Assert.Equal("59.0°F", F<Colorpicturebox>(irc, "colorpicturebox1").MinTemp);
        Assert.Equal("140.0°F", F<Colorpicturebox>(irc, "colorpicturebox1").MaxTemp);
    }

    [Fact]
    public void SwitchToFahrenheitConvertsIsothermsAndColourBars()
    {
        Panel(TemperatureEnum.Celsius, "°C");
        irc.Temperature = TemperatureEnum.Fahrenheit;
        irc.TemperatureUnit = "°F";
        irc.OldTemperature = TemperatureEnum.Celsius;
        irc.IsConverting = true;
        irc.ConvertTemperatureUnit(ConvertControl.AdjustSettingTool, ConvertTime.Runtime);
        irc.ConvertTemperatureUnit(ConvertControl.ColorTool, ConvertTime.Runtime);
        irc.IsConverting = false;
        Assert.Equal(139.8m, Value("RestrainedlyMinTemp"), 1);
        Assert.Equal(140m, Value("RestrainedlyMaxTemp"), 1);
        Assert.Equal(140m, Value("LevelSpanMaxAdjust"), 1);
        var bar = F<Colorpicturebox>(irc, "colorpicturebox4");
        Assert.Equal("140.0°F", bar.MaxTemp);
        Assert.Equal(139.8f, bar.DengWen2Min, 1);
    }

    [Fact]
    public void RemarkButtonIsClearOfTheAnalysisTools()
    {
        Panel(TemperatureEnum.Celsius, "°C", "-m remark");
        irc.PageMode = PageStype.CurvePage;
        Application.DoEvents();
        Control remark = F<Control>(irc, "buttonUser7");
        Assert.True(remark.Visible);
        Assert.False(remark.Bounds.IntersectsWith(F<Control>(irc, "curvetoolControl1").Bounds));
    }
}
