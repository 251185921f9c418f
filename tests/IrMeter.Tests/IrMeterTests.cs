using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using IrMeter;
using Xunit;

public class IrMeterTests : IDisposable
{
    static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
    /// <summary>
    /// Each test gets its own temporary folder, deleted with everything in it by Dispose.
    /// </summary>
    readonly string tmp = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
    /// <summary>
    /// Filled by setbytes in Open and closed in Dispose, so a test that opens a second file must
    /// close the first handle itself.
    /// </summary>
    uint handle;

    /// <summary>Runs the camera stand-in irsim, built beside the test assembly, into tmp/name.</summary>
    string Camera(string name, string args = "")
    {
        string path = Path.Combine(tmp, name);
        // irsim must sit beside the test assembly; a non-zero exit fails the test before any file
        // is read.
        var p = Process.Start(new ProcessStartInfo(Path.Combine(Dir, "irsim"), "-o \"" + path + "\" " + args) { UseShellExecute = false });
        p.WaitForExit();
        Assert.Equal(0, p.ExitCode);
        return path;
    }

    string Jpeg(int w, int h)
    {
        string path = Path.Combine(tmp, "visible.jpg");
        using (var bmp = new Bitmap(w, h)) bmp.Save(path, ImageFormat.Jpeg);
        return path;
    }

    AnalyzeHead_ListVer Open(string path, ref int userFlag)
    {
        var head = new AnalyzeHead_ListVer();
        head.setbytes(ref handle, path, ref userFlag);
        return head;
    }

    public void Dispose()
    {
        AnalyzeHead_ListVer.CloseAnalyzeHead(handle);
        Directory.Delete(tmp, true);
    }

    [Fact]
    public void CameraFileLoadsWithAllBlocks()
    {
        int flag = 0;
        // -s sets the IR size, -t the lowest and highest temperature and -m the user text; the
        // visible image is a 64x48 JPEG.
        var head = Open(Camera("a.ir", "-s 80x60 -t 10:50 -m \"hot pipe\" -w 0.1 -j " + Jpeg(64, 48)), ref flag);
        Assert.Equal("IRSIM160", head.Flag);
        Assert.Equal("IR camera sim", head.Producer.Trim());
        Assert.Equal("SIM-000001", head.Serial_Num.Trim());
        Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d$", head.Save_Time);
        Assert.Equal("a.ir", head.getFileName);
        Assert.Equal(new[] { 80, 60 }, new[] { head.IR_Width, head.IR_Height });
        Assert.Equal(new Size(64, 48), head.VisibleLightImage.Size);
        Assert.Equal("hot pipe", head.getUserStr);
        // The audio block comes back whole, 844 bytes, as a RIFF file.
        Assert.Equal(844, head.audioFile.Length);
        Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(head.audioFile, 0, 4));
        Assert.Equal(50, head.IR_MaxTemp, 2);
        Assert.Equal(10, head.IR_MinTemp, 2);
        Assert.Equal(0, flag);
    }

    [Fact]
    public void TemperaturesFollowSceneAndEmissivity()
    {
        int flag = 0;
        var head = Open(Camera("a.ir"), ref flag);
        // Default scene: the left end reads 20 and the right end of row 0 reads 30.
        Assert.InRange(head.PointToTemp(handle, 0, 5), 19.9, 20.1);
        Assert.InRange(head.PointToTemp(handle, 159, 0), 29.9, 30.1);
        // Linear along row 0: at x = 79 it reads 20 + 790/159 ≈ 24.97.
        Assert.InRange(head.PointToTemp(handle, 79, 0), 20 + 10 * 79 / 159f - 0.1, 20 + 10 * 79 / 159f + 0.1);
        Assert.InRange(head.PointToTemp(handle, new Point(80, 60)), 39.9, 40.1);
        var setup = head.IRParaSetup;
        Assert.Equal(0.95f, setup.Emiss, 3);
        setup.Emiss = 0.5f;
        head.IRParaSetup = setup;
        // Emissivity from 0.95 to 0.5 lifts the 40° centre above 45 but leaves the 20° point where
        // it is.
        Assert.True(head.PointToTemp(handle, 80, 60) > 45);
        Assert.InRange(head.PointToTemp(handle, 0, 5), 19.9, 20.1);
        head.TempUint = 1;
        // Unit 1 is Fahrenheit: 20 °C × 9/5 + 32 = 68.
        Assert.InRange(head.PointToTemp(handle, 0, 5), 67.9, 68.1);
        // TempToAD inverts PointToTemp to within 2 counts, also under the Fahrenheit unit and
        // emissivity 0.5 set above.
        Assert.InRange(head.TempToAD(handle, head.PointToTemp(handle, 80, 60)) - head.PointToAD(80, 60), -2, 2);
    }

    [Fact]
    public void RefreshIRImageUsesChosenPalette()
    {
        int flag = 0;
        var head = Open(Camera("a.ir"), ref flag);
        head.ColorType = 2;
        int[,] grey = new ColorPalette.Colordata().gettColorData(2);
        using (Bitmap bmp = head.RefreshIRImage())
        {
            Assert.Equal(new Size(160, 120), bmp.Size);
            // The coldest corner takes the first palette row and the hot centre takes white.
            Assert.Equal(Color.FromArgb(grey[0, 0], grey[0, 1], grey[0, 2]).ToArgb(), bmp.GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(80, 60).ToArgb());
        }
        // A manual window of one temperature (span 0) splits the image at that temperature.
        head.handimagedata(handle, 30.0, 30.0);
        using (Bitmap bmp = head.RefreshIRImage())
        {
            Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(80, 60).ToArgb());
        }
        Assert.Equal(Color.Black.ToArgb(), Color.FromArgb(grey[0, 0], grey[0, 1], grey[0, 2]).ToArgb());
        // An index of -1 gives the same table as palette 0.
        Assert.Equal(new ColorPalette.Colordata().gettColorData(0), new ColorPalette.Colordata().gettColorData(-1));
        Assert.True(grey.GetLength(0) >= 257);
    }

    [Fact]
    public void RectangleGivesMaxMinAverage()
    {
        int flag = 0;
        var head = Open(Camera("a.ir"), ref flag);
        // Covers x 0..9 on rows 0 and 1.
        RectangleObj r = head.Rectangleobj(handle, new Rectangle(0, 0, 10, 2));
        Assert.InRange(r.MinTemp, 19.9, 20.1);
        // Hottest at x = 9: 20 + 90/159 ≈ 20.57.
        Assert.InRange(r.MaxTemp, 20 + 90 / 159f - 0.1, 20 + 90 / 159f + 0.1);
        // Mean of x 0..9 is 4.5: 20 + 45/159 ≈ 20.28.
        Assert.InRange(r.AvgTemp, 20 + 45 / 159f - 0.1, 20 + 45 / 159f + 0.1);
        Assert.Equal(new Point(9, 0), r.MaxPoint);
        Assert.Equal(new Point(0, 0), r.MinPoint);
    }

    [Fact]
    public void SaveAsKeepsUserDataAndTemperatures()
    {
        int flag = 0;
        string path = Camera("a.ir", "-m note");
        var head = Open(path, ref flag);
        var data = new UserCustomData { Dots = new PointStruct[20], Lines = new LineStruct[10], Rects = new RectStruct[10], ColorPaletteIndex = 3, dotsSum = 1 };
        data.Dots[0].point = new Point(5, 6);
        data.Dots[0].dotLabelColor = Color.Red;
        data.ChangeDateTime = new DateTime(2024, 5, 6, 7, 8, 9);
        byte[] user = AnalyzeHead_ListVer.StructToBytes(data);
        byte[] jpeg = File.ReadAllBytes(Jpeg(32, 24));
        uint first = handle;
        // The saved file takes the place of the camera file at the same path.
        File.Delete(path);
        head.SaveAs(handle, path, jpeg, jpeg.Length, user, user.Length);
        // Reopening overwrites handle, so the first one is kept in first and closed here.
        head = Open(path, ref flag);
        AnalyzeHead_ListVer.CloseAnalyzeHead(first);
        // A file written by SaveAs sets userFlag to 6; the camera file left it 0.
        Assert.Equal(6, flag);
        Assert.Equal(user, head.customByte);
        var back = (UserCustomData)AnalyzeHead_ListVer.SBytesToStruct(head.customByte, typeof(UserCustomData), 0);
        Assert.Equal(3, back.ColorPaletteIndex);
        Assert.Equal(new Point(5, 6), back.Dots[0].point);
        Assert.Equal(Color.Red.ToArgb(), back.Dots[0].dotLabelColor.ToArgb());
        Assert.Equal(data.ChangeDateTime, back.ChangeDateTime);
        Assert.Equal(new Size(32, 24), head.VisibleLightImage.Size);
        Assert.Equal("note", head.getUserStr);
        // Temperatures survive the save unchanged.
        Assert.InRange(head.PointToTemp(handle, 80, 60), 39.9, 40.1);
    }

    [Fact]
    public void BasicInfoForInfraredAndPlainImage()
    {
        BasicInfoObject ir = new AnalyzeHead_ListVer().getBasicInfo(Camera("a.ir", "-s 100x50"));
        Assert.Equal("infrared thermal image", ir.FileType);
        Assert.Equal("a.ir", ir.FileName);
        Assert.Equal(new[] { 100, 50 }, new[] { ir.FileWith, ir.FileHeight });
        // The save date tracks the file's creation, allowing a few minutes of clock slack.
        Assert.InRange((DateTime.Now - ir.FileSaveDate).TotalMinutes, -1, 5);
        BasicInfoObject jpg = new AnalyzeHead_ListVer().getBasicInfo(Jpeg(30, 20));
        Assert.Equal("ordinary image", jpg.FileType);
        Assert.Equal(new[] { 30, 20 }, new[] { jpg.FileWith, jpg.FileHeight });
        // The single-file analyser gives the same file type.
        Assert.Equal(ir.FileType, new AnalyzeHead().getBasicInfo(Path.Combine(tmp, "a.ir")).FileType);
    }

    [Fact]
    public void SingleFileAnalyzerTemperatures()
    {
        var head = new AnalyzeHead();
        head.setbytes(Camera("a.ir", "-t 0:300 -e 0.9"));
        Assert.Equal(300, head.IR_MaxTemp, 2);
        Assert.InRange(head.PointToTemp(0, 0), -0.1, 0.1);
        Assert.InRange(head.PointToTemp(new Point(80, 60)), 299.9, 300.1);
        // Row 0 runs from the minimum to halfway, so its right end reads 150 of 0..300.
        Assert.InRange(head.Rectangleobj(new Rectangle(150, 0, 10, 10)).MaxTemp, 149.9, 150.1);
        Assert.Equal(0.9f, head.IRParaSetup.Emiss, 3);
        head.handimagedata(100.0, 100.0);
        // In this test the single-file analyser's RefreshIRImage gives null after a manual window
        // is set.
        Assert.Null(head.RefreshIRImage());
    }

    class Button : ButtonUser.ButtonUser
    {
        public Bitmap Draw()
        {
            var bmp = new Bitmap(Width, Height);
            // OnPaint is called straight onto a bitmap, so the button need not be shown.
            using (Graphics g = Graphics.FromImage(bmp)) OnPaint(new PaintEventArgs(g, ClientRectangle));
            return bmp;
        }
        /// <summary>Left button down or up at (5, 5), sent as the window system sends it.</summary>
        void Send(int msg) { var m = Message.Create(Handle, msg, (IntPtr)(msg == 0x201 ? 1 : 0), (IntPtr)(5 << 16 | 5)); WndProc(ref m); }
        /// <summary>
        /// 0x201 is WM_LBUTTONDOWN and 0x202 WM_LBUTTONUP; wParam 1 marks the left button held;
        /// lParam holds y in the high word and x in the low.
        /// </summary>
        public void Press() { Send(0x201); }
        public void Release() { Send(0x202); }
    }

    [Fact]
    public void ButtonUserDrawsPressedImageAndClicksOnce()
    {
        var pressed = new Bitmap(4, 4);
        using (Graphics g = Graphics.FromImage(pressed)) g.Clear(Color.Red);
        using (var b = new Button { Size = new Size(40, 20), ChickImage = pressed })
        {
            int clicks = 0;
            b.Click += (s, e) => clicks++;
            // ChickImage is drawn only while the button is held.
            Assert.NotEqual(Color.Red.ToArgb(), b.Draw().GetPixel(20, 10).ToArgb());
            b.Press();
            Assert.Equal(Color.Red.ToArgb(), b.Draw().GetPixel(20, 10).ToArgb());
            b.Release();
            // One press and release give exactly one Click.
            Assert.Equal(1, clicks);
        }
    }
}
