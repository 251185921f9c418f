/*
 * Checks UserReportPage's report export and its field-group menu by reaching its private members
 * through reflection. FilledPage fills one page with texts, images and one point, line and rect
 * entry. Each test then calls a private export method by name, which takes a path and a grouped
 * flag and returns a bool. Exported PDFs are read back as plain text with the external pdftotext
 * program, so these tests need it on the path.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LibControls;
using Xunit;

public class ReportTests
{
    /// <summary>
    /// Covers public and non-public instance members, so private designer fields and protected
    /// methods can be found by name.
    /// </summary>
    static readonly BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    /// <summary>
    /// A misspelt name makes GetField return null, and the GetValue call then throws
    /// NullReferenceException instead of giving a clear failure.
    /// </summary>
    static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

    /// <summary>
    /// Calls ToolStrip's protected OnItemClicked so that ItemClicked handlers run as on a real
    /// click; the item is looked up by its Name in menu.Items.
    /// </summary>
    static void Click(CMenuStrips menu, string item) =>
        typeof(ToolStrip).GetMethod("OnItemClicked", Any).Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(menu.Items[item]) });

    /// <summary>
    /// Unboxes the export method's bool result; an exception thrown inside the method surfaces
    /// wrapped in TargetInvocationException.
    /// </summary>
    static bool Export(UserReportPage page, string method, string path, bool grouped) =>
        (bool)typeof(UserReportPage).GetMethod(method, Any).Invoke(page, new object[] { path, grouped });

    static Bitmap Img(int w, int h, Color c)
    {
        var b = new Bitmap(w, h);
        // Graphics.Clear fills the whole bitmap, so every image is a single solid colour.
        using (var g = Graphics.FromImage(b)) g.Clear(c);
        return b;
    }

    static string PdfText(string path)
    {
        // "-layout" keeps table rows on one text line, and the trailing "-" sends the text to
        // standard output.
        var p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + path + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
        // Reading to the end before WaitForExit keeps the child from blocking on a full output
        // pipe.
        string text = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        return text;
    }

    /// <summary>A page filled as MainForm fills it for one analysed file.</summary>
    static UserReportPage FilledPage()
    {
        var page = new UserReportPage("roof.jpg");
        page.textBox_newReport.Text = "Roof survey";
        // Chinese and Cyrillic text checks that the PDF can carry non-Latin characters; the paste
        // test expects this same string back.
        Field<TextBox>(page, "textBox_company").Text = "红外检测 Ирком";
        Field<TextBox>(page, "textBox_name").Text = "Mill Ltd";
        page.metername.Text = "Maker";
        page.richTextBox_cLabel_summary.Text = "Hot joint found.";
        page.MainImage = Img(384, 288, Color.Orange);
        page.DrawAllRectImages = Img(384, 288, Color.Red);
        page.GetSelectColorImage = Img(256, 10, Color.Blue);
        page.SelectColorImageMaxTemp = "80.0";
        page.SelectColorImageMinTemp = "20.0";
        page.GetFileName = "roof.jpg";
        page.GetPictureTime = "2024-05-06 07:08:09";
        page.MaxImgTemperature = 80; page.MinImgTemperature = 20; page.AverageTemperature = 41;
        page.emissPara = "0.95"; page.envTempPara = "25.0°C"; page.reflecTempPara = "25.0°C"; page.humidPara = "45"; page.distPara = "2.0m";
        page.TemperatureUnit = "°C"; page.LengthUnit = "m";
        page.Temperature = TemperatureEnum.Celsius; page.LengthSort = LengthEnum.m;
        // The first test expects these entries under the row labels L1 and R1, and the
        // temperatures 36.5 and 70.2 printed with the "°C" unit.
        page.ListPointData.Add(new PointStruct_Report { id = 0, temp = 36.5f, emiss = 0.95f, env_temp = 25, reflec_temp = 25, humid = 0.45f, dist = 2 });
        page.ListLineData.Add(new LineStruct_Report { id = 1, max_temp = 60, min_temp = 30, average_temp = 45, emiss = 0.95f, humid = 0.45f, dist = 2 });
        // Added right after the line entry and the rect entry, so each chart or baked image list
        // has one image per entry.
        page.GetCharImage.Add(Img(330, 160, Color.White));
        page.ListRectData.Add(new RectStruct_Report { id = 0, max_temp = 70.2f, min_temp = 31, average_temp = 50, emiss = 0.95f, humid = 0.45f, dist = 2 });
        page.GetBakedImage.Add(Img(330, 160, Color.White));
        return page;
    }

    [Fact]
    public void SingleFileReportExportsPdfAndRtf()
    {
        // A fresh GUID-named folder keeps repeated or parallel runs from overwriting each other's
        // files.
        string dir = Path.Combine(Path.GetTempPath(), "report-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        using (var page = FilledPage())
        {
            // With grouped false, only the page's own single-file report is written.
            Assert.True(Export(page, "PdfFileVersionTwo", Path.Combine(dir, "r.pdf"), false));
            Assert.True(Export(page, "RtfFileVersionTwo", Path.Combine(dir, "r.rtf"), false));
        }
        string text = PdfText(Path.Combine(dir, "r.pdf"));
        foreach (string s in new[] { "Roof survey", "红外检测 Ирком", "Mill Ltd", "Hot joint found.", "36.5°C", "70.2°C" })
            Assert.Contains(s, text);
        // Multiline anchors let L1 and R1 match only at the start of a layout line, that is, as
        // row labels rather than inside other text.
        Assert.Matches(new Regex(@"^\s*L1\s", RegexOptions.Multiline), text);
        Assert.Matches(new Regex(@"^\s*R1\s", RegexOptions.Multiline), text);
        string rtf = File.ReadAllText(Path.Combine(dir, "r.rtf"));
        // The backslash is escaped in C#, so this checks for the literal "{\rtf" that opens every
        // RTF document.
        Assert.StartsWith("{\\rtf", rtf);
        Assert.Contains("Roof survey", rtf);
        // Cleanup happens only when every assertion above has passed.
        Directory.Delete(dir, true);
    }

    [Fact]
    public void GroupedReportHoldsOneSectionPerEntry()
    {
        string path = Path.Combine(Path.GetTempPath(), "group-" + Guid.NewGuid().ToString("N") + ".pdf");
        using (var page = FilledPage())
        {
            foreach (string name in new[] { "first.jpg", "second.jpg" })
                page.ReportList.Add(new ReportListStruct
                {
                    GetFileName = name, GetPictureTime = "2024-05-06 07:08:09", SecondIRImage = Img(384, 288, Color.Orange),
                    ColorBarImage = Img(10, 256, Color.Blue), DrawAllRectImages = Img(384, 288, Color.Red), desc = "", deviceDesc = "",
                    emiss = "0.95", envTemp = "25.0°C", reflecTemp = "25.0°C", humid = "45", dist = "2.0m", maxTemp = 80, minTemp = 20, AverageTemp = 41,
                    ReportList_PointList = page.ListPointData, ReportList_LineList = new List<LineStruct_Report>(), ReportList_RectList = new List<RectStruct_Report>(),
                    GetCharImage = new List<Image>(), GetBackedImage = new List<Image>(),
                });
            // The test expects grouped output to come from ReportList: exactly two "General
            // information" headings for the two entries, each with its own file name.
            Assert.True(Export(page, "PdfFileVersionTwo", path, true));
        }
        string text = PdfText(path);
        // The file is deleted before the checks, so a failing assertion leaves no file behind.
        File.Delete(path);
        Assert.Contains("first.jpg", text);
        Assert.Contains("second.jpg", text);
        Assert.Equal(2, Regex.Matches(text, "General information").Count);
    }

    [Fact]
    public void UnwritablePathGivesFalseAfterAMessage()
    {
        using (var page = FilledPage())
        using (var closer = new Timer { Interval = 300 })
        {
            // A failed export is expected to show a message box, and that modal box would block
            // the call. Every 300 ms this closes every open form so the export can return.
            closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close(); };
            closer.Start();
            // The folder does not exist, so writing fails; the method must report that by
            // returning false, not by throwing.
            Assert.False(Export(page, "PdfFileVersionTwo", "/no/such/dir/r.pdf", false));
        }
    }

    [Fact]
    public void FieldGroupCopiesPastesAndClears()
    {
        using (var page = FilledPage())
        {
            // This context menu holds the copy and paste items for the field group.
            var menu = Field<CMenuStrips>(page, "cMenuStrips_Table1");
            Field<TextBox>(page, "textBox_email").Text = "a@b.c";
            // Copy is clicked after the email is set, so the email value is part of what gets
            // stored.
            Click(menu, "toolStripMenuItem_copy1");
            // Cancel empties company, name and summary but leaves metername alone, as the next
            // four checks require.
            Field<CButtonEx>(page, "cButtonEx_cancel").PerformClick();
            Assert.Equal("", Field<TextBox>(page, "textBox_company").Text);
            Assert.Equal("", Field<TextBox>(page, "textBox_name").Text);
            Assert.Equal("", page.richTextBox_cLabel_summary.Text);
            Assert.Equal("Maker", page.metername.Text);
            // Paste must restore the stored values, including the email set before the copy.
            Click(menu, "toolStripMenuItem_paste1");
            Assert.Equal("红外检测 Ирком", Field<TextBox>(page, "textBox_company").Text);
            Assert.Equal("a@b.c", Field<TextBox>(page, "textBox_email").Text);
        }
    }
}
