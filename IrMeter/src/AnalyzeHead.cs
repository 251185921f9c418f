/*
 * Loads a thermal image file into memory, parses it, and turns its raw per-pixel AD samples into
 * temperatures, statistics and a false-colour bitmap. setbytes must run first. It reads the offset
 * stored in the file's last four bytes and parses the parameter block and entry directory found
 * there. It then hands the raw IR block to the native FPGA_CalcTemp library, fills pointADx and
 * derives the automatic level and span. Afterwards RefreshIRImage renders pointADx through a
 * palette, while PointToTemp, ADToTemp and Rectangleobj query the same samples through the native
 * library. getBasicInfo works on its own and only reads summary data for listing a file.
 */
using ColorPalette;
using IrMeter;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace IrMeter
{
    public class AnalyzeHead
    {
        /// <summary>
        /// Native temperature routines. setbytes passes the raw IR block to setIRData before
        /// reading getIRParaSetup. Later, getSpotTemp and getAD convert between AD samples and
        /// Celsius values, since TempToAD converts to Celsius before calling getAD and temptounit
        /// converts from Celsius after getSpotTemp.
        /// </summary>
        [DllImport("FPGA_CalcTemp.dll")]
         public static extern float getSpotTemp(int ad);
        [DllImport("FPGA_CalcTemp.dll")]
         private static extern int setIRData(int[] data, int length);
        [DllImport("FPGA_CalcTemp.dll")]
         private static extern short getAD(float _temp);
        [DllImport("FPGA_CalcTemp.dll")]
         private static extern IR160struct._IR_Para_Setup getIRParaSetup();
        [DllImport("FPGA_CalcTemp.dll")]
         public static extern int setIRParaSetup(IR160struct._IR_Para_Setup _paraSetup);

        /// <summary>
        /// Byte offset of the File_Para_t block, taken from the last four bytes of the file.
        /// </summary>
        int statrnumdata;
        /// <summary>
        /// Read cursor that walks from the parameter block through the Type_Data_t directory
        /// entries.
        /// </summary>
        int nowdatanum = 0;
        private IR160struct.IR_Header_t IR_head = new IR160struct.IR_Header_t();
        private Colordata colortype;
        /// <summary>
        /// Byte offset where the 16-bit pixel samples start: the IR block pointer plus 1792.
        /// </summary>
        int imagemun = 0;
        byte[] imagebytes;
        string flag = "";
        int length = 0;
        string producer = "";
        string product_Date = "";
        string serial_Num = "";
        string version = "";
        string save_Time = "";
        short image_Width = 0;
        short image_Height = 0;
        short camera_Lens = 0;
        short temp_Range = 0;
        float maxRange =  0;
        float minRange = 0;
        short typeNum = 0;
        string reserved = "";
        /// <summary>
        /// Extremes of the current frame; _minAD starts at 65535 so the first sample always lowers
        /// it.
        /// </summary>
        ushort _maxAD = 0;
        ushort _minAD = 65535;
        /// <summary>
        /// Region in which manual level/span, isotherm and suppression colouring and histogram
        /// counting apply.
        /// </summary>
        Rectangle prossRec = new Rectangle(0,0,160,120);

        /// <summary>
        /// DefaultLevelSpan holds the automatic mapping computed from the frame; SetLevelSpan holds
        /// the one set by handimagedata.
        /// </summary>
        IRHeadObj_L_S DefaultLevelSpan = new IRHeadObj_L_S();
        IRHeadObj_L_S SetLevelSpan = new IRHeadObj_L_S();

        /// <summary>
        /// Sum of all samples, divided by the pixel count for the mean level in autoimagedata.
        /// </summary>
        long ExAD =0L;
        Image visibleLightImage = null;
        int IR_Width = 0;
        int IR_Height = 0;
        int FlieType = 0;
        double IR_maxTemp = 0;
        double IR_minTemp = 0;
        byte[] AudioFile = null;
        /// <summary>
        /// Display unit: 1 is Fahrenheit, 2 is Kelvin, and 0 or any other value is treated as
        /// Celsius by TempToAD and temptounit.
        /// </summary>
        int tempunit = 0;

        public String Flag { get { return flag; } }
        public int Leng { get { return length; } }
        public string Producer { get { return producer; } }
        public string Product_Date { get { return product_Date; } }
        public string Serial_Num { get { return serial_Num; } }
        public string Version { get { return version; } }
        public string Save_Time { get { return save_Time; } }
        public short Image_Width { get { return image_Width; } }
        public short Image_Height { get { return image_Height; } }
        public short Camera_Lens { get { return camera_Lens; } }
        public short Temp_Range { get { return temp_Range; } }
        public float MaxRange { get { return maxRange; } }
        public float MinRange { get { return minRange; } }
        public short TypeNum { get { return typeNum; } }
        public ushort MaxAD { get { return _maxAD; } }
        public ushort MinAD { get { return _minAD; } }
        public IRHeadObj_L_S defaultLevelSpan { get { return DefaultLevelSpan; } } 
        public IRHeadObj_L_S setLevelSpan { get { return SetLevelSpan; } }
        public Image VisibleLightImage { get { return visibleLightImage; } }
        public double IR_MaxTemp { get { return IR_maxTemp; } }
        public double IR_MinTemp { get { return IR_minTemp; } }
        /// <summary>
        /// Text from a type 3 entry, decoded with getassiistr.
        /// </summary>
        string userstr = "";
        public string getUserStr { get { return userstr; } }
        string filename = "";
        public string getFileName { get { return filename; } }
        IR160struct._IR_Para_Setup IrParaSetup;
        IR160struct._IR_Para_Setup defaulIrParaSetup;
        /// <summary>
        /// Setting this stores the value and also pushes it straight into the native library.
        /// DefaulIRParaSetup keeps the values read when the file was loaded.
        /// </summary>
        public IR160struct._IR_Para_Setup IRParaSetup { get { return IrParaSetup; } set { IrParaSetup = value; setIRParaSetup(value); } }
        public IR160struct._IR_Para_Setup DefaulIRParaSetup { get { return defaulIrParaSetup; } }

        public byte[] audioFile { get { return AudioFile; } }
        /// <summary>
        /// Raw AD samples of the IR frame in row-major order, filled by systemImagedata; every
        /// pixel lookup indexes this list.
        /// </summary>
        List<ushort> pointADx = new List<ushort>();
        public List<ushort> PointADx { get { return pointADx; } }

        /// <summary>
        /// Palette selector passed to Colordata.gettColorData on each render.
        /// </summary>
        int colorType = 1;
        public int ColorType { get { return colorType; } set { colorType = value; } }

        bool ISEqualTemp = false;     //是否等温处理
        public bool IsEqualTemp { get { return ISEqualTemp; } set { ISEqualTemp = value; } }
        /// <summary>
        /// Inclusive AD bounds of the isotherm band, compared with &gt;= and &lt;= in
        /// processIRImage.
        /// </summary>
        int EqualTempMaxIndex = 0;
        int EqualTempMinIndex = 0;
        Color EqualTempColor = Color.Green;

        bool ISRestrainedly = false;  //是否压制处理
        public bool IsRestrainedly { get { return ISRestrainedly; } set { ISRestrainedly = value; } }
        /// <summary>
        /// AD thresholds for suppression colouring; how they are used depends on whether the two
        /// colours differ (see processIRImage).
        /// </summary>
        int RestrainedlyMaxIndex = 0;
        int RestrainedlyMinIndex = 0;
        Color RestrainedlyColor1 = Color.Red;
        Color RestrainedlyColor2 = Color.Blue;

        /// <summary>
        /// Histogram of palette indices 0–255 over pixels inside prossRec, rebuilt on every render.
        /// </summary>
        int[] ColorStatistics = new int[256];
        public int[] colorStatistics { get { return ColorStatistics; } }

        int ColorStatisticsMaxNumber = 0;   //所有单一颜色的像素点的最大数量
        public int colorStatisticsMaxNumber { get { return ColorStatisticsMaxNumber; } }
        public int TempUint { get { return tempunit; } set { tempunit = value; } }

        public Rectangle ProssIRRec { get { return prossRec; } set { prossRec = value; } }
        /// <summary>
        /// Loading a file sets this to true and handimagedata sets it to false.
        /// </summary>
        public bool IRProcessMode { get { return autoMode; }
            set { autoMode = value; }
        }

        bool autoMode = true;
        /// <summary>
        /// Only prepares the palette source and the default 160×120 processing rectangle; no file
        /// is loaded until setbytes runs.
        /// </summary>
        public AnalyzeHead()
        {
            colortype = new Colordata();
            prossRec = new Rectangle(0, 0, 160, 120);
        }

        /// <summary>
        /// Reads only summary data for a file list. Any exception in the thermal parse path, such
        /// as a bad trailer offset or an unparsable save time, makes the file count as an ordinary
        /// picture, and Image.FromFile is used to measure it instead. If that also fails, the
        /// exception escapes.
        /// </summary>
        public BasicInfoObject getBasicInfo(string path)
        {
            BasicInfoObject _bObject = new BasicInfoObject();
            filename = Path.GetFileName(path);
            _bObject.FileName = filename;
            FileInfo fileinfo = new FileInfo(path);
            _bObject.lastModified = fileinfo.LastWriteTime;
            byte[] _imageByte;
            try
            {
                FileStream _FileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);

                _imageByte = new byte[_FileStream.Length];

                _FileStream.Read(_imageByte, 0, _imageByte.Length);
                _FileStream.Close();
                _FileStream.Dispose();

                int len = _imageByte.Length;
                // The last four bytes give the offset of the File_Para_t block. BytesToStruct
                // throws if that offset plus the struct size passes the end of the file.
                statrnumdata = _imageByte[len - 1] | _imageByte[len - 2] << 16 | _imageByte[len - 3] << 8 | _imageByte[len - 4];

                int snum = statrnumdata;

                IR160struct.File_Para_t header = new IR160struct.File_Para_t();
                IR160struct.File_Para_t lastfil = (IR160struct.File_Para_t)BytesToStruct(_imageByte, header.GetType(),
                    snum);

                snum += System.Runtime.InteropServices.Marshal.SizeOf(header);

                save_Time = getassiistr(lastfil.Save_Time);
                save_Time = save_Time.Replace("\0", "");
                string savestr = save_Time;
                // Save_Time is expected as 14 characters: year 4, then month, day, hour, minute
                // and second 2 each. These become "yyyy-MM-dd HH:mm:ss". A shorter string makes
                // Substring throw, and the raw text is kept.
                try
                {
                    save_Time = save_Time.Substring(0, 4) + "-" + save_Time.Substring(4, 2) + "-" +
                         save_Time.Substring(6, 2) + " " + save_Time.Substring(8, 2) + ":" +
                         save_Time.Substring(10, 2) + ":" + save_Time.Substring(12, 2);
                }
                catch
                {
                    save_Time = savestr;
                }
               
                _bObject.FileType = "infrared thermal image";
                // If the kept raw text is not a date, DateTime.Parse throws and the catch below
                // reports the file as an ordinary image.
                _bObject.FileSaveDate = DateTime.Parse(save_Time);
                _bObject.FileWith = (int)lastfil.IR_Width;
                _bObject.FileHeight = (int)lastfil.IR_Height;
                // Integer division picks the unit: 1,572,864 bytes gives 1 and shows "1.50 MB",
                // while 307,200 bytes gives 0 and shows "300.00 KB".
                int _size = (int)(fileinfo.Length / 1048576);
                if (_size > 0)
                {
                    _bObject.Size = (fileinfo.Length / 1048576.0).ToString("F2") + " MB";
                }
                else
                {
                    _bObject.Size = (fileinfo.Length / 1024.0).ToString("F2") + " KB";
                }
                _imageByte = null;
            }
            catch
            {
                _bObject.FileType = "ordinary image";
                _bObject.FileSaveDate = fileinfo.CreationTime;
                Bitmap _image = (Bitmap)Image.FromFile(path);
                _bObject.FileWith = _image.Width;
                _bObject.FileHeight = _image.Height;
                _image.Dispose();
            }
            return _bObject;
        }
        /// <summary>
        /// Loads a thermal file and fills all state used by the other members; it must be called
        /// before rendering or temperature queries. After File_Para_t comes a directory of TypeNum
        /// Type_Data_t entries, each naming a block by type, absolute byte pointer and length,
        /// handled in directory order. Errors while reading the file or locating blocks propagate
        /// to the caller.
        /// </summary>
        public void setbytes(string path)
        {
            filename = Path.GetFileName(path);
            FileStream _FileStream = new FileStream(path, FileMode.Open, FileAccess.Read,FileShare.Read);
            imagebytes = new byte[_FileStream.Length];
            _FileStream.Read(imagebytes, 0, imagebytes.Length);
            _FileStream.Close();
            _FileStream.Dispose();

            
            int len = imagebytes.Length;
            statrnumdata = imagebytes[len-1] | imagebytes[len-2] << 16 | imagebytes[len-3] << 8 | imagebytes[len-4];
            

            nowdatanum = statrnumdata;
            
            IR160struct.File_Para_t header = new IR160struct.File_Para_t();
            IR160struct.File_Para_t lastfil = (IR160struct.File_Para_t)BytesToStruct(imagebytes, header.GetType(),
                nowdatanum);

            // Advances past the 160-byte File_Para_t so the cursor lands on the first directory
            // entry.
            nowdatanum += System.Runtime.InteropServices.Marshal.SizeOf(header);
            flag = getassiistr(lastfil.Flag);
            length = lastfil.Length;
            producer = getassiistr(lastfil.Producer);
            product_Date = getassiistr(lastfil.Product_Date);
            serial_Num = getassiistr(lastfil.Serial_Num);
            version = getassiistr(lastfil.Version);
            save_Time = getassiistr(lastfil.Save_Time);

            save_Time = save_Time.Replace("\0", "");
            string savestr = save_Time;
            try
            {
                save_Time = save_Time.Substring(0, 4) + "-" + save_Time.Substring(4, 2) + "-" +
                     save_Time.Substring(6, 2) + " " + save_Time.Substring(8, 2) + ":" +
                     save_Time.Substring(10, 2) + ":" + save_Time.Substring(12, 2);
            }
            catch {
                save_Time = savestr;
            }

            image_Width = lastfil.Image_Width;
            image_Height = lastfil.Image_Height;
            IR_Width = lastfil.IR_Width;
            IR_Height = lastfil.IR_Height;
            FlieType = lastfil.File_Type;
            typeNum = lastfil.TypeNum;
            reserved = getassiistr(lastfil.reserved);

            IR160struct.Type_Data_t mock = new IR160struct.Type_Data_t();
            // Cleared first so that a file without a visible-light entry does not keep the
            // previous file's image.
            visibleLightImage = null;
            for (int i = 0; i < typeNum;i++ )
            {
                IR160struct.Type_Data_t Data = (IR160struct.Type_Data_t)BytesToStruct(imagebytes, mock.GetType(),
                nowdatanum);
                // Each directory entry is 16 bytes, four ints.
                nowdatanum += System.Runtime.InteropServices.Marshal.SizeOf(mock);
                switch (Data.type)
                {
                    // The IR block. The header is parsed, the raw words go to the native library
                    // and the range limits are set from Temp_Range, all before systemImagedata
                    // runs. That order matters because systemImagedata converts those limits to AD
                    // values with getAD.
                    case 0:
                        IR_head = (IR160struct.IR_Header_t)BytesToStruct(imagebytes, IR_head.GetType(),
                            Data.pointer);
                        imagemun =  Data.pointer + 1792;
                        
                        int[] irdata = IRData(imagebytes, Data.pointer, Data.length);
                        setIRData(irdata, Data.length);

                        this.temp_Range = (short)IR_head.Temp_Range;
                        // Temp_Range 0 sets limits −20 to 150 and 1 sets 0 to 400. Any other code
                        // keeps the previous limits, which are 0 and 0 for a new instance.
                        switch (temp_Range)
                        {
                            case 0:
                                this.maxRange = 150.0f;
                                this.minRange = -20.0f;
                                break;
                            case 1:
                                this.maxRange = 400.0f;
                                this.minRange = 0.0f;
                                break;
                            default:
                                break;
                        }

                        // Read after setIRData, so defaulIrParaSetup holds what the native library
                        // reports once this file's data is set.
                        IrParaSetup = getIRParaSetup();
                        defaulIrParaSetup = IrParaSetup;
                        systemImagedata();
                        break;
                    case 1:
                        AudioFile = SoundFile(imagebytes, Data.pointer, Data.length);
                        break;
                    case 3:
                        userstr = userdata(imagebytes, Data.pointer, Data.length);
                        break;
                    // For File_Type 3 the visible image is taken from the start of the file up to
                    // the parameter block, ignoring the entry's pointer. Otherwise the entry's own
                    // block is used when its length is positive.
                    case 4:
                        if(FlieType == 3)
                        {
                            visibleLightImage = DealVisibleLightImage(imagebytes,0,statrnumdata);
                        }
                        else if (Data.length > 0)
                        {
                            visibleLightImage = DealVisibleLightImage(imagebytes, Data.pointer, Data.length);
                        }
                        break;
                    case 5:
                        break;
                    case 6:
                        break;
                }

            }
            // Header limits are stored as hundredths offset by 100: a Max_Temp of 12550 gives
            // 125.5 − 100 = 25.5.
            IR_maxTemp = ((double)IR_head.Max_Temp / 100) - 100.0;
            IR_minTemp = ((double)IR_head.Min_Temp / 100) - 100.0;
        }

        /// <summary>
        /// Throws when the range startnum..startnum+length does not fit in bytes. Comparing against
        /// bytes.Length − length avoids the int overflow that computing startnum + length could
        /// hit.
        /// </summary>
        private static void CheckRange(byte[] bytes, int startnum, int length)
        {
            if (startnum < 0 || length < 0 || startnum > bytes.Length - length)
            {
                throw new ArgumentOutOfRangeException("length");
            }
        }

        /// <summary>
        /// Copies size bytes at startnum into a temporary unmanaged buffer and lets the marshaller
        /// build the struct, so ByValArray fields come out as new arrays. The buffer is freed even
        /// when marshalling throws.
        /// </summary>
        private object BytesToStruct(byte[] bytes, Type strcutType, int startnum)
        {
            Int32 size = Marshal.SizeOf(strcutType);
            CheckRange(bytes, startnum, size);
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(bytes, startnum, buffer, size);
                return Marshal.PtrToStructure(buffer, strcutType);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }
        /// <summary>
        /// Decodes as ASCII and deletes every '?'. This removes both literal question marks and the
        /// '?' that the ASCII decoder substitutes for bytes above 127. Zero bytes remain as '\0'
        /// characters.
        /// </summary>
        private String getassiistr(byte[] bytes)
        {
            string str = System.Text.Encoding.ASCII.GetString(bytes);
            str = str.Replace("?","");
            return str;
        }
        /// <summary>
        /// Converts a temperature in the current unit to Celsius and then to an AD value through
        /// the native library. For example, 212 in Fahrenheit becomes (212 − 32) / 1.8 = 100 before
        /// getAD is called.
        /// </summary>
        public ushort TempToAD(float temp)
        {
            switch(tempunit)
            {
                case 1:
                    temp = (float)((temp - 32) / 1.8);
                    break;
                case 2:
                    temp = temp - 273.15f;
                    break;
            }
            return (ushort)(getAD(temp));
        }
        /// <summary>
        /// Scans IR_Width × IR_Height samples starting at imagemun into pointADx, tracking their
        /// sum, minimum and maximum, and then derives the automatic level and span. Any exception,
        /// such as samples running past the end of the file, ends the scan quietly and skips
        /// autoimagedata, leaving pointADx partly filled.
        /// </summary>
        private void systemImagedata()
        {
            try
            {
                ushort max = TempToAD(this.maxRange); ;

                ushort min = TempToAD(this.minRange);

                pointADx.Clear();
                int startnum = this.imagemun;
                _minAD = 65535;
                _maxAD = 0;
                this.ExAD = 0;
                IR160struct.imagebyte mock_t = new IR160struct.imagebyte();
                // These header values are set first, but autoimagedata overwrites them when the
                // scan completes and the pixel count is non-zero.
                DefaultLevelSpan.Level = IR_head.FPGA_Level;
                DefaultLevelSpan.Span = IR_head.FPGA_Span;
                autoMode = true;
                for (int i = 0; i < IR_Width * IR_Height; i++)
                {

                    IR160struct.imagebyte mockData = (IR160struct.imagebyte)BytesToStruct(imagebytes, mock_t.GetType(),
                startnum);
                    // Each sample is a 2-byte unsigned value in the imagebyte layout.
                    startnum += 2;

                    ushort ad = mockData.ImageByte;

                    if (ad == 0)
                    {
                        Console.WriteLine();
                    }
                    pointADx.Add(ad);
                    ExAD += ad;
                    if (ad > _maxAD)
                    {
                        _maxAD = ad;
                    }
                    if (ad < _minAD)
                    {
                        _minAD = ad;
                    }
                }

                if (_maxAD > max)
                {
                    _maxAD = max;
                }
                else if (_minAD < min)
                {
                    _minAD = min;
                }
            }
            catch
            {
                return;
            }
            autoimagedata();
        }

        /// <summary>
        /// Automatic mapping: span is MaxAD − MinAD and level is MinAD, so the frame fills the
        /// palette. Narrow frames are widened to a span of 255 around the mean. For example, min
        /// 8000, max 8100 and mean 8050 give span 100, so the span becomes 255 and the level 8050 −
        /// 128 = 7922.
        /// </summary>
        private void autoimagedata()
        {
            try
            {
                autoMode = true;
                DefaultLevelSpan.Level = (ushort)(ExAD / (IR_Width * IR_Height));
                DefaultLevelSpan.Span = (ushort)(MaxAD - MinAD);

                if (DefaultLevelSpan.Span < 255)
                {
                    DefaultLevelSpan.Span = 255;
                    DefaultLevelSpan.Level = (ushort)(DefaultLevelSpan.Level - 128);
                }
                else
                {
                    DefaultLevelSpan.Level = MinAD;
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Switches to manual mode with the level at the AD of mintemp and the span up to the AD of
        /// maxtemp. For example, if mintemp maps to AD 7000 and maxtemp to 9000, the level is 7000
        /// and the span 2000.
        /// </summary>
        public void handimagedata(double maxtemp, double mintemp)
        {
            try
            {
                autoMode = false;
                int max = TempToAD((float)maxtemp);

                int min = TempToAD((float)mintemp);
                max -= min;
                SetLevelSpan.Level = (ushort)min;
                SetLevelSpan.Span = (ushort)max;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same manual mapping with AD values given directly: maxSpan 9000 and minSpan 7000 give
        /// level 7000 and span 2000.
        /// </summary>
        public void handimagedata(int maxSpan,int minSpan)
        {
            try
            {
                autoMode = false;
                int max = maxSpan;

                int min =minSpan;
                max -= min;
                SetLevelSpan.Level = (ushort)min;
                SetLevelSpan.Span = (ushort)max;
            }
            catch
            {

            }
        }
        /// <summary>
        /// Only stores settings; IsEqualTemp must also be true and RefreshIRImage called before
        /// they show. startAD becomes the upper bound and endAD the lower bound.
        /// </summary>
        public void EqualTempProcess(Color equalTempColor, int startAD, int endAD)
        {
            EqualTempMaxIndex = startAD;
            EqualTempMinIndex = endAD;
            EqualTempColor = equalTempColor;
        }

        /// <summary>
        /// startAD is the upper threshold and endAD the lower one; they take effect only with
        /// IsRestrainedly true on the next render.
        /// </summary>
        public void RestrainedlyProcess(Color restrainedlyColor1, Color restrainedlyColor2, int startAD, int endAD)
        {
            RestrainedlyMaxIndex = startAD;
            RestrainedlyMinIndex = endAD;
            RestrainedlyColor1 = restrainedlyColor1;
            RestrainedlyColor2 = restrainedlyColor2;
        }

        /// <summary>
        /// Bounds are converted with TempToAD in the current unit, with maxTemp as the upper bound.
        /// </summary>
        public void EqualTempProcess(Color equalTempColor, double maxTemp, double minTemp)
        {
            EqualTempMaxIndex = TempToAD((float)maxTemp);
            EqualTempMinIndex = TempToAD((float)minTemp);
            EqualTempColor = equalTempColor;
        }

        public void RestrainedlyProcess(Color restrainedlyColor1, Color restrainedlyColor2, double maxTemp, double minTemp)
        {
            RestrainedlyMaxIndex = TempToAD((float)maxTemp);
            RestrainedlyMinIndex = TempToAD((float)minTemp);
            RestrainedlyColor1 = restrainedlyColor1;
            RestrainedlyColor2 = restrainedlyColor2;
        }

        /// <summary>
        /// Renders on a worker thread while the calling thread loops until it finishes, so the call
        /// still blocks for the whole render. An exception inside processIRImage yields null. A
        /// zero IR size also yields null, because the Bitmap constructor throws and the outer catch
        /// returns null.
        /// </summary>
        public Bitmap RefreshIRImage()
        {
            try
            {
                Bitmap bmp = new Bitmap(IR_Width, IR_Height);
                Thread th1_Satrt = new Thread(() =>
                {
                    try
                    {
                        processIRImage(ref bmp, 0);
                    }
                    catch
                    {
                        bmp = null;
                    }
                });
                th1_Satrt.Start();
                
                do
                {
                    
                } while (th1_Satrt.IsAlive);
                return bmp;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Copies the block into its own array and decodes it as a bitmap. The MemoryStream is left
        /// open because a Bitmap built from a stream needs that stream for its lifetime.
        /// </summary>
        private Image DealVisibleLightImage(byte[] imagbyte,int startnum,int length)
        {
            CheckRange(imagbyte, startnum, length);
            byte[] _image = new byte[length];
            for (int i = 0; i < _image.Length; i++)
            {
                _image[i] = imagbyte[startnum + i];
            }
            MemoryStream _Stream = new MemoryStream(_image);
            Bitmap image = new Bitmap(_Stream);
            return image;
        }

        /// <summary>
        /// Returns a copy of the audio block bytes without parsing them.
        /// </summary>
        private byte[] SoundFile(byte[] imagbyte,int startnum,int length)
        {
            CheckRange(imagbyte, startnum, length);
            byte[] sound = new byte[length];
            for (int i = 0; i < sound.Length;i++)
            {
                sound[i] = imagbyte[startnum + i];
            }
            return sound;
        }

        /// <summary>
        /// Splits the block into 32-bit integers in the machine's byte order. Bytes beyond the last
        /// multiple of four are dropped, so a length of 10 gives 2 values.
        /// </summary>
        private int[] IRData(byte[] alldata, int startNum, int length)
        {
            CheckRange(alldata, startNum, length);
            int count = length / 4;
            int[] irdata = new int[count];
            for (int i = 0; i < count; i++)
            {
                byte[] word = new byte[4];
                Array.Copy(alldata, startNum + i * 4, word, 0, 4);
                irdata[i] = BitConverter.ToInt32(word, 0);
            }
            return irdata;
        }

        /// <summary>
        /// Maps each sample to a palette index through level and span, clamps it to 0–255 and looks
        /// up its colour. Inside prossRec it may replace that colour for suppression and isotherm
        /// settings. Each pixel is plotted as a one-pixel line. For example, level 1000, span 510
        /// and AD 1255 give (255 × 255) / 510 = 127.
        /// </summary>
        private void processIRImage(ref Bitmap bmp,int startnum)
        {
            Pen pen = new Pen(Color.Black);
            Graphics graphic = Graphics.FromImage(bmp);
            graphic.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighSpeed;
            graphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            int R = 0;
            int G = 0;
            int B = 0;

            // tempnum is the running sample index across all rows; resetting it to −1 makes the
            // first pixel read index 0.
            tempnum = -1;

            ColorStatisticsMaxNumber = 0;   //清除统计的颜色数据
            Array.Clear(ColorStatistics, 0, ColorStatistics.Length);
            int[,] colorData = colortype.gettColorData(colorType);
            for (int y = startnum; y < IR_Height; y++)
            {
                for (int x = 0; x < IR_Width; x++)
                {
                    tempnum++;
                    // Indexes past 19199 reuse sample 19199, and indexes beyond the list skip the
                    // pixel, leaving it undrawn.
                    if(tempnum >= 19200)
                    {
                        tempnum = 19199;
                    }
                    if (tempnum >= pointADx.Count)
                    {
                        continue;
                    }
                   ushort ad = pointADx[tempnum];
                   
                   int paletteIndex = 0;
                   // Manual level/span applies only to pixels in prossRec. A zero span in the
                   // chosen pair throws DivideByZeroException, which makes RefreshIRImage return
                   // null.
                   if (prossRec.Contains(x, y )&& !autoMode)
                   {

                       paletteIndex = (ad - SetLevelSpan.Level) * 255 / SetLevelSpan.Span;
                   }
                   else
                   {
                       paletteIndex = (ad - DefaultLevelSpan.Level) * 255 / DefaultLevelSpan.Span;
                   }
                    if (paletteIndex > 255)
                    {
                        paletteIndex = 255;
                    }
                    if (paletteIndex < 0)
                    {
                        paletteIndex = 0;
                    }
                   
                   R = colorData[paletteIndex,0];
                   G = colorData[paletteIndex,1];
                   B = colorData[paletteIndex,2];
                    pen.Color = Color.FromArgb(R, G, B);
                    bool isJudgeable = false;  //是否等温处理 或者是 压制处理

                    if (prossRec.Contains(x, y) )
                    {
                        // The histogram counts the palette index before any isotherm or
                        // suppression colour replaces it.
                        cloorStatistics(paletteIndex);
                        if (ISEqualTemp || ISRestrainedly)
                        {

                            ushort nowad = PointADx[tempnum];

                            // With two different colours, samples above the max threshold get
                            // colour 1 and samples below the min threshold get colour 2. With
                            // equal colours, samples inside the min–max range get that colour
                            // instead.
                            if (RestrainedlyColor1 != RestrainedlyColor2)
                            {
                                if (ISRestrainedly && nowad > RestrainedlyMaxIndex)
                                {
                                    pen.Color = RestrainedlyColor1;
                                    isJudgeable = true;
                                }
                                else if (ISRestrainedly && nowad < RestrainedlyMinIndex)
                                {
                                    pen.Color = RestrainedlyColor2;
                                    isJudgeable = true;
                                }
                            }
                            else
                            {
                                if (ISRestrainedly && nowad >= RestrainedlyMinIndex && nowad <= RestrainedlyMaxIndex)
                                {
                                    pen.Color = RestrainedlyColor2;
                                    isJudgeable = true;
                                }
                            }

                            // Checked after suppression, so the isotherm colour wins where both
                            // apply.
                            if (ISEqualTemp && nowad >= EqualTempMinIndex && nowad <= EqualTempMaxIndex)
                            {
                                pen.Color = EqualTempColor;
                                isJudgeable = true;
                            }
                        }
                    }
                   // A line from x to x+1 on row y plots a single pixel.
                   graphic.DrawLine(pen,x,y,x+1,y );
                   
                }
            }
            pen.Dispose();
            graphic.Dispose();
        }

        /// <summary>
        /// Increments one bin and updates colorStatisticsMaxNumber as it goes, so no second pass is
        /// needed to find the largest bin.
        /// </summary>
        private void cloorStatistics(int num)  //统计出一张图片中每一种像素颜色的个数
        {
            int colunm = ColorStatistics[num];
            if (colunm + 1 > ColorStatisticsMaxNumber)
            {
                ColorStatisticsMaxNumber = colunm + 1;
            }
            ColorStatistics[num] = colunm + 1;
        }

        /// <summary>
        /// Copies the block and decodes it with getassiistr.
        /// </summary>
        private string userdata(byte[] data,int startnum,int length)
        {
            CheckRange(data, startnum, length);
            byte[] userD = new byte[length];

            for (int i = 0; i < length; i++)
            {
                userD[i] = data[startnum + i];
            }
            return getassiistr(userD);
        }

        /// <summary>
        /// Running pixel index used only by processIRImage's loops.
        /// </summary>
        int tempnum = -1;

        public float PointToTemp(int x, int y)
        {
            int ad = PointToAD(x,y);
            return ADToTemp(ad);
        }

        public float PointToTemp(Point point)
        {
            int ad = PointToAD(point);
            return ADToTemp(ad);
        }

        /// <summary>
        /// Converts through the native getSpotTemp, then into the display unit, and caps the result
        /// at the upper range limit in that same unit; there is no lower cap.
        /// </summary>
        public float ADToTemp(int ad)
        {
            float temp1 = getSpotTemp(ad);

            temp1 = temptounit(temp1);
            if (temp1 > temptounit(this.maxRange))
            {
                temp1 = temptounit(this.maxRange);
            }
            return temp1;
        }

        /// <summary>
        /// Converts from Celsius: unit 1 gives c × 1.8 + 32 (100 becomes 212), unit 2 adds 273.15,
        /// and any other unit returns c unchanged.
        /// </summary>
        public float temptounit(float c)
        {
            float temp = 0.0f;
            switch (tempunit)
            {
                case 1:
                    temp = (float)(c * 1.8 + 32);
                    break;
                case 2:
                    temp = 273.15f + c;
                    break;
                default:
                    temp = c;
                    break;
            }
            return temp;
        }

        /// <summary>
        /// Row-major index y × IR_Width + x, clamped to 0–19199; with IR_Width 160, (5, 2) gives
        /// 325. An x beyond the width reads from a later row instead of failing, and an index past
        /// the end of pointADx throws.
        /// </summary>
        public int PointToAD(int x ,int y)
        {
            int tempNum = y * IR_Width + x;
            if (tempNum > 19199)
            {
                tempNum = 19199;
            }
            else if (tempNum < 0)
            {
                tempNum = 0;
            }
            return pointADx[tempNum];
        }

        /// <summary>
        /// Same lookup as the (x, y) overload, for a Point.
        /// </summary>
        public int PointToAD(Point point)
        {
            int tempNum = point.Y * IR_Width + point.X;
            if (tempNum > 19199)
            {
                tempNum = 19199;
            }
            else if (tempNum < 0)
            {
                tempNum = 0;
            }
            return pointADx[tempNum];
        }

        /// <summary>
        /// Scans every pixel of rec through PointToAD. It keeps the first maximum and minimum
        /// found, their positions relative to rec's top-left corner, and the integer mean. For an
        /// empty rectangle the object is returned without temperatures or points set.
        /// </summary>
        public RectangleObj Rectangleobj(Rectangle rec)
        {
            RectangleObj rectangleO = new RectangleObj();
            int max = -100000;
            int min = 100000;
            int avgSum = 0;
            int avg = 0;
            Point minPoint = new Point();
            Point maxPoint = new Point();
            for (int h = 0; h < rec.Height; h++)
            {
                for (int w = 0; w < rec.Width; w++)
                {
                    int ad = PointToAD(rec.X + w, rec.Y + h);
                    if (ad > max)
                    {
                        max = ad;
                        maxPoint.X = w;
                        maxPoint.Y = h;
                    }
                    if (ad < min)
                    {
                        minPoint.X = w;
                        minPoint.Y = h;
                        min = ad;
                    }
                    avgSum += ad;
                }
            }
            if (rec.Height * rec.Width != 0)
            {
                avg = avgSum / (rec.Height * rec.Width);
                rectangleO.MaxTemp = ADToTemp(max);
                rectangleO.MinTemp = ADToTemp(min);
                rectangleO.AvgTemp = ADToTemp(avg);
                rectangleO.MaxPoint = maxPoint;
                rectangleO.MinPoint = minPoint;
            }

            return rectangleO;
        }



    }
}
