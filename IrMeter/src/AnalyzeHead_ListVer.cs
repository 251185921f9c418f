/*
 * Loads a thermal-image file into memory, finds a parameter header through an offset stored in the
 * file's last four bytes, then walks a fixed table of 16 typed entries to extract the infrared
 * pixel block, audio, user text, custom bytes and an embedded visible-light picture. For the
 * infrared block it opens a native handle through FPGAFuntionClass, which then does every
 * AD-to-temperature conversion here. It also fills a per-pixel AD list that the point, rectangle
 * and rendering methods read. Rendering maps each AD through a level/span window and a 256-entry
 * palette, then paints overlays for chosen AD ranges. setbytes must run before the reading and
 * rendering methods; the handle it returns is passed back to them and released with
 * CloseAnalyzeHead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;
using IrMeter;
using System.Threading;
using System.Drawing.Drawing2D;

namespace IrMeter
{
    /// <summary>
    /// Holds the decoded state of one loaded file. Each setbytes call overwrites the fields, and
    /// the rendering and measuring methods read whatever the last load left behind.
    /// </summary>
    public class AnalyzeHead_ListVer
    {
        /// <summary>
        /// Pixel count of the infrared frame. 19200 is 160 × 120, matching the initial IR_Width and
        /// IR_Height. setbytes recomputes it, and it bounds every index into pointADx.
        /// </summary>
        public int IRImageLengthWidth = 19200;
        /// <summary>
        /// Filled from the type-0 table entry. It supplies the temperature range code, the header
        /// level/span and the recorded extreme temperatures.
        /// </summary>
        IR160struct.IR_Header_t IR_head = new IR160struct.IR_Header_t();
        /// <summary>
        /// Byte offset of the File_Para_t header, read from the file trailer. When the file type is
        /// 3 it is also the length of the visible-light picture stored at the start of the file.
        /// </summary>
        private int statrnumdata = 0;
        /// <summary>
        /// Read cursor. It advances by the marshalled size of each struct read in sequence: the
        /// header first, then the 16 table entries.
        /// </summary>
        private int nowdatanum = 0;

        #region 通用图像数据

        #region 通用结构体字段
        /// <summary>
        /// Header text fields, decoded by getassiistr. save_Time is additionally stripped of NULs
        /// and reformatted when it holds at least 14 characters.
        /// </summary>
        private string flag = "",//识别符
        producer = "",//出厂人
        product_Date = "",//生产出厂日期
        serial_Num = "",//产品序列号
        version = "",//软件版本号
        save_Time="",//文件保存（拍摄）时间
        reserved = "";//保留字段
  
        /// <summary>
        /// Palette source. gettColorData(colorType) yields a table indexed by palette index 0-255
        /// and channel 0-2 (red, green, blue).
        /// </summary>
        private ColorPalette.Colordata colortype = new ColorPalette.Colordata();

        /// <summary>
        /// Offset where the 16-bit pixel AD values begin, set to 1792 bytes past the infrared
        /// entry's pointer and read by systemImagedata.
        /// </summary>
        private int imagemun = 0;//记录红外图像数据起始点

        /// <summary>
        /// The whole file's bytes, kept after loading because systemImagedata reads pixels from it
        /// after the table walk.
        /// </summary>
        private byte[] imagebytes;//单个图像所有数据（包括数据头）

        /// <summary>
        /// First set to the file size to locate the trailer, then replaced by the header's Length
        /// field.
        /// </summary>
        private int length = 0;//单个图像长度（im）

        private short image_Width = 0;//真彩可见光图像宽度，单位像素

        private short image_Height = 0;//真彩可见光图像高度，单位像素

        private short camera_Lens = 0;//可见光相机焦距,单位0.1mm

        /// <summary>
        /// Range code from the infrared header. 0 selects −20 to 150 and 1 selects 0 to 400 for
        /// maxRange/minRange; any other value leaves the previous range.
        /// </summary>
        private short temp_Range = 0;//红外图像测温范围

        /// <summary>
        /// Reference range in Celsius. It clamps the AD extremes in systemImagedata and caps every
        /// temperature returned by ADToTemp.
        /// </summary>
        private float maxRange = 0, minRange = 0;//参考温度范围

        private short typeNum = 0;//公共数据结构数组中的有效数据个数

        /// <summary>
        /// Starts at 0 while _minAD starts at 65535, so the first pixel sample replaces both.
        /// </summary>
        private ushort _maxAD = 0;//最大AD值

        /// <summary>
        /// Region where manual level/span, colour statistics and the range overlays apply. setbytes
        /// resets it to the full infrared frame.
        /// </summary>
        private Rectangle prossRec = new Rectangle(0, 0, 160, 120);
        #endregion

        #region 结构体public变量
        public string Flag
        {
            get { return flag; }
        }
        public int Leng
        {
            get { return length; }
        }
        public string Producer
        {
            get { return producer; }
        }
        public string Product_Date
        {
            get { return product_Date; }
        }
        public string Serial_Num
        {
            get { return serial_Num; }
        }
        public string Version
        {
            get { return version; }
        }
        public string Save_Time
        {
            get { return save_Time; }
        }
        public Int16 Image_Width
        {
            get { return image_Width; }
        }
        public Int16 Image_Height
        {
            get { return image_Height; }
        }
        public short Camera_Lens
        {
            get { return camera_Lens; }
        }
        public short Temp_Range
        {
            get { return temp_Range; }
        }
        public float MaxRange
        {
            get { return maxRange; }
        }
        public float MinRange
        {
            get { return minRange; }
        }
        public short TypeNum
        {
            get { return typeNum; }
        }
        public ushort MaxAD
        {
            get { return _maxAD; }
        }
        private ushort _minAD = 65535;//最小AD值
        public ushort MinAD
        {
            get { return _minAD; }
        }
        #endregion

        #endregion

        #region 红外图像数据

        /// <summary>
        /// Window used in auto mode and everywhere outside prossRec. SetLevelSpan is used only
        /// inside prossRec when autoMode is false.
        /// </summary>
        private IRHeadObj_L_S DefaultLevelSpan = new IRHeadObj_L_S();
        private IRHeadObj_L_S SetLevelSpan = new IRHeadObj_L_S();
        public IRHeadObj_L_S defaultLevelSpan { get { return DefaultLevelSpan; } }
        public IRHeadObj_L_S setLevelSpan { get { return SetLevelSpan; } }

        /// <summary>
        /// Sum of all pixel ADs, used for the mean level. A long holds it: 19200 pixels at 65535
        /// already reach 1,258,272,000.
        /// </summary>
        long ExAD = 0;//总和AD 平均、模式

        /// <summary>
        /// Cleared by either handimagedata overload and set again by systemImagedata/autoimagedata.
        /// processIRImage consults SetLevelSpan only while it is false.
        /// </summary>
        private bool autoMode = true;
        public bool IRProcessMode
        {
            get { return autoMode; }
            set { autoMode = value; }
        }

        System.Drawing.Image visibleLightImage;//真彩可见光图像
        public System.Drawing.Image VisibleLightImage
        {
            get { return visibleLightImage; }
        }
        /// <summary>
        /// File type code from the header. Value 3 means the visible-light picture occupies bytes 0
        /// to statrnumdata rather than the table entry's range.
        /// </summary>
        int FlieType;//文件类型

        /// <summary>
        /// Row-major AD per pixel, so pixel (x, y) is at y × IR_Width + x. Cleared and refilled by
        /// systemImagedata.
        /// </summary>
        List<ushort> pointADx = new List<ushort>();//点AD
        public List<ushort> PointADx
        {
            get { return pointADx; }
        }

        /// <summary>
        /// Taken from the infrared header as raw / 100 − 100 and not converted by tempunit.
        /// </summary>
        double IR_maxTemp, IR_minTemp;//最大、最小温度
        public double IR_MaxTemp
        {
            get { return IR_maxTemp; }
        }
        public double IR_MinTemp
        {
            get { return IR_minTemp; }
        }
        public int IR_Width = 160;//红外图像宽度
        public int IR_Height = 120;//红外图像高度

        byte[] AudioFile;//音频
        public byte[] audioFile
        {
            get { return AudioFile; }
        }
        string userstr = "";//用户数据
        byte[] CustomByte;//自定义数据
        public byte[] customByte
        {
            get { return CustomByte; }
        }
        public string getUserStr
        {
            get { return userstr; }
        }
        /// <summary>
        /// Unit selector shared by temptounit and TempToAD, so temperatures passed in and returned
        /// are all in this unit while the native calls work in Celsius.
        /// </summary>
        private int tempunit = 0;//温度单位 0 c 1 f 2 k
        public int TempUint
        {
            get { return tempunit; }
            set { tempunit = value; }
        }

        string filename = "";//文件名
        public string getFileName
        {
            get { return filename; }
        }

        /// <summary>
        /// Palette number passed to gettColorData on every render.
        /// </summary>
        private int colorType = 1;
        public int ColorType
        {
            get { return colorType; }
            set { colorType = value; }
        }

        public Rectangle ProssIRRec
        {
            get { return prossRec; }
            set { prossRec = value; }
        }
        
        //同温区设置

        bool ISEqualTemp;//是否显示同温区
        public bool IsEqualTemp { get { return ISEqualTemp; } set { ISEqualTemp = value; } }
        System.Drawing.Color EqualTempColor = Color.Green;
        /// <summary>
        /// AD bounds despite the Index names. A pixel is painted EqualTempColor when its AD lies
        /// between Min and Max inclusive.
        /// </summary>
        int EqualTempMaxIndex = 0;
        int EqualTempMinIndex = 0;
        //选择温区设置

        bool ISRestrainedly;//是否显示选择温区
        public bool IsRestrainedly { get { return ISRestrainedly; } set { ISRestrainedly = value; } }
        System.Drawing.Color RestrainedlyColor1 = Color.Red;
        System.Drawing.Color RestrainedlyColor2 = Color.Blue;
        /// <summary>
        /// AD bounds for the selection overlay. Its meaning depends on whether the two Restrainedly
        /// colours differ (see processIRImage).
        /// </summary>
        int RestrainedlyMaxIndex = 0;
        int RestrainedlyMinIndex = 0;

        //颜色统计
        int[] ColorStatistics = new int[256];
        /// <summary>
        /// Per-palette-index pixel counts for the last render, counting only pixels inside
        /// prossRec. Cleared at the start of each processIRImage.
        /// </summary>
        public int[] colorStatistics { get { return ColorStatistics; } }
        /// <summary>
        /// Updated in cloorStatistics only when a bucket's prior count exceeds it, then set to that
        /// count plus one.
        /// </summary>
        int ColorStatisticsMaxNumber = 0;
        public int colorStatisticsMaxNumber { get { return ColorStatisticsMaxNumber; } }

        /// <summary>
        /// Running pixel index shared across the nested loops of processIRImage, reset to −1 before
        /// each render.
        /// </summary>
        private int tempnum = -1;
        #endregion

        #region 可见光图像数据

        List<ushort> pointADyj = new List<ushort>();//点AD


        #endregion

        #region IR FPGA参数
        IR160struct._IR_Para_Setup IrParaSetup;

        public IR160struct._IR_Para_Setup IRParaSetup
        {
            get { return IrParaSetup; }
            // Assigning also pushes the parameters to the native side through fileThisHandle, so
            // it only reaches a file after setbytes has opened one.
            set { 
                IrParaSetup = value;
                FPGAFuntionClass.setIRParaSetup(fileThisHandle, value);
            }
        }
        /// <summary>
        /// Copy of the native handle from the last setbytes, used only by the IRParaSetup setter.
        /// </summary>
        uint fileThisHandle;

        /// <summary>
        /// Snapshot of the native parameters taken right after opening, so the loaded values stay
        /// available after IRParaSetup is changed.
        /// </summary>
        IR160struct._IR_Para_Setup defaulIrParaSetup;
        public IR160struct._IR_Para_Setup DefaulIRParaSetup
        {
            get { return defaulIrParaSetup; }
        }
        #endregion
        public AnalyzeHead_ListVer()
        {
            colortype = new ColorPalette.Colordata();
            prossRec = new Rectangle(0, 0, 160, 120);
        }

        /// <summary>
        /// Returns summary data without keeping a native handle. Any failure while parsing the
        /// header, including a date that DateTime.Parse rejects, drops to the catch, which treats
        /// the file as an ordinary bitmap. An exception from Bitmap.FromFile there leaves the
        /// method.
        /// </summary>
        public BasicInfoObject getBasicInfo(string path)
        {
            BasicInfoObject info = new BasicInfoObject();
            filename = Path.GetFileName(path);
            info.FileName = filename;
            FileInfo fi = new FileInfo(path);
            info.lastModified = fi.LastWriteTime;

            try
            {
                FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);

                byte[] filebytes = new byte[fs.Length];
                fs.Read(filebytes, 0, filebytes.Length);
                fs.Close();
                fs.Dispose();

                int filelength = filebytes.Length;
                // Rebuilds the header offset from the last four bytes as written: last byte
                // unshifted, second-to-last shifted by 16, third-to-last by 8, fourth-to-last
                // unshifted. With trailing bytes 00 00 12 34 this yields 0x1234.
                statrnumdata = filebytes[filelength - 1] | (filebytes[filelength - 2] << 16) | (filebytes[filelength - 3] << 8) | filebytes[filelength - 4];
                int datanum = statrnumdata;

                IR160struct.File_Para_t shu = new IR160struct.File_Para_t();
                IR160struct.File_Para_t head = new IR160struct.File_Para_t();
                head = (IR160struct.File_Para_t)BytesToStruct(filebytes, shu.GetType(), datanum);//获得图像基础数据结构体
                datanum += Marshal.SizeOf(shu);
                save_Time = getassiistr(head.Save_Time);
                save_Time = save_Time.Replace("\0", "");
                string s = save_Time;
                try
                {
                    // Turns a 14-character yyyyMMddHHmmss stamp into "yyyy-MM-dd HH:mm:ss". A
                    // shorter string makes Substring throw, and the raw text is kept.
                    save_Time = save_Time.Substring(0, 4) + "-" + save_Time.Substring(4, 2) + "-" + save_Time.Substring(6, 2) + " " + save_Time.Substring(8, 2) + ":" + save_Time.Substring(10, 2) + ":" + save_Time.Substring(12, 2);
                }
                catch
                {
                    save_Time = s;
                }

                info.FileType = "infrared thermal image";
                info.FileSaveDate = DateTime.Parse(save_Time);
                info.FileWith = head.IR_Width;
                info.FileHeight = head.IR_Height;
                // Whole mebibytes decide the unit. 1,572,864 bytes gives 1 and "1.50 MB", while
                // 512,000 bytes gives 0 and "500.00 KB".
                int num = (int)(fi.Length / 1048576);
                if (num > 0)
                {
                    info.Size = (fi.Length / (1024.0 * 1024)).ToString("F2") + " MB";
                }
                else
                {
                    info.Size = (fi.Length / 1024.0).ToString("F2") + " KB";
                }

                filebytes = null;
            }
            catch
            {
                info.FileType = "ordinary image";
                info.FileSaveDate = fi.CreationTime;
                Bitmap bmp = (Bitmap)Bitmap.FromFile(path);
                info.FileWith = bmp.Width;
                info.FileHeight = bmp.Height;
                bmp.Dispose();
            }

            return info;
        }

        //将当前文件信息转换到headobj中
        public void setbytes(ref uint fileHandle, string path, ref int userFlag)
        {
            filename = Path.GetFileName(path);

            FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            imagebytes = new byte[fs.Length];
            fs.Read(imagebytes, 0, imagebytes.Length);
            fs.Close();
            fs.Dispose();

            //获取文件镜头基础数据
            length = imagebytes.Length;
            // Same trailer decoding as getBasicInfo. The File_Para_t header and then the table are
            // read sequentially from this offset.
            statrnumdata = imagebytes[length - 1] | (imagebytes[length - 2] << 16) | (imagebytes[length - 3] << 8) | imagebytes[length - 4];
            nowdatanum = statrnumdata;
            IR160struct.File_Para_t shu = new IR160struct.File_Para_t();
            IR160struct.File_Para_t head = new IR160struct.File_Para_t();
            head = (IR160struct.File_Para_t)BytesToStruct(imagebytes, shu.GetType(), nowdatanum);//获得图像基础数据结构体
            nowdatanum += Marshal.SizeOf(shu);
            flag = getassiistr(head.Flag);
            length = head.Length;
            producer = getassiistr(head.Producer);
            product_Date = getassiistr(head.Product_Date);
            serial_Num = getassiistr(head.Serial_Num);
            version = getassiistr(head.Version);
            save_Time = getassiistr(head.Save_Time);
            save_Time = save_Time.Replace("\0", "");
            string s = save_Time;
            try
            {
                save_Time = save_Time.Substring(0, 4) + "-" + save_Time.Substring(4, 2) + "-" + save_Time.Substring(6, 2) + " " + save_Time.Substring(8, 2) + ":" + save_Time.Substring(10, 2) + ":" + save_Time.Substring(12, 2);
            }
            catch
            {
                save_Time = s;
            }
            //可见光
            image_Width = head.Image_Width;
            image_Height = head.Image_Height;
            //红外
            IR_Width = head.IR_Width;
            IR_Height = head.IR_Height;
            // Must follow the width/height update, because pixel counts, index clamps and the
            // render region all derive from it.
            IRImageLengthWidth = IR_Width * IR_Height;
            ProssIRRec = new System.Drawing.Rectangle(0, 0, IR_Width, IR_Height);
            FlieType = head.File_Type;
            typeNum = head.TypeNum;
            reserved = getassiistr(head.reserved);

            IR160struct.Type_Data_t shv = new IR160struct.Type_Data_t();
            IR160struct.Type_Data_t headerdata = new IR160struct.Type_Data_t();
            visibleLightImage = null;

            // The table always has 16 entries and is read in order. Types not listed in the switch
            // are skipped, and a type seen twice is overwritten by its later entry.
            for (int i = 0; i < 16; i++)
            {
                headerdata = (IR160struct.Type_Data_t)BytesToStruct(imagebytes, shv.GetType(), nowdatanum);
                nowdatanum += Marshal.SizeOf(shv);
                switch (headerdata.type)
                {
                    case 0:
                        if (headerdata.length > 0)
                        {
                            Console.WriteLine("pointer:" + headerdata.pointer);
                            IR_head = (IR160struct.IR_Header_t)BytesToStruct(imagebytes, IR_head.GetType(), headerdata.pointer);
                            // Pixel data begins 1792 bytes after the entry pointer.
                            // systemImagedata reads from here, so this must be set before it runs.
                            imagemun = headerdata.pointer + 1792;
                            IRData(imagebytes, headerdata.pointer, headerdata.length);//分离红外图像数据

                            // Opens the native handle that every later temperature conversion
                            // uses. It is returned through fileHandle, and the caller must release
                            // it with CloseAnalyzeHead.
                            fileHandle = FPGAFuntionClass.FPGA_open(path);
                            fileThisHandle = fileHandle;
                            temp_Range = (short)IR_head.Temp_Range;
                            switch (temp_Range)
                            {
                                case 0:
                                    maxRange = 150;//参考温度范围
                                    minRange = -20;
                                    break;
                                case 1:
                                    maxRange = 400;//参考温度范围
                                    minRange = 0;
                                    break;
                            }
                            // The range switch above must come before systemImagedata, which
                            // converts maxRange and minRange to AD through the handle opened here.
                            IrParaSetup = FPGAFuntionClass.getIRParaSetup(fileHandle);
                            defaulIrParaSetup = IrParaSetup;
                            systemImagedata(fileHandle);
                        }
                        break;
                    case 1://音频
                        AudioFile = SoundFile(imagebytes, headerdata.pointer, headerdata.length);
                        break;
                    case 3://用户数据
                        userstr = userdata(imagebytes, headerdata.pointer, headerdata.length);
                        break;
                    case 4://可见光图像
                        // For file type 3 the picture is not at the entry's pointer; it fills the
                        // file from byte 0 up to the header offset.
                        if (FlieType == 3)
                        {
                            visibleLightImage = DealVisibleLightImage(imagebytes, 0, statrnumdata);//提取可见光图像
                        }
                        else if (headerdata.length > 0)
                        {
                            visibleLightImage = DealVisibleLightImage(imagebytes, headerdata.pointer, headerdata.length);//提取可见光图像
                        }
                        break;
                    case 6://自定义数据
                        // Signals to the caller that custom data was present.
                        userFlag = 6;
                        CustomByte = CustomData(imagebytes, headerdata.pointer, headerdata.length);
                        break;
                }
            }

            // Raw header values are hundredths offset by 100. For example, 12550 gives 125.5 − 100
            // = 25.5.
            IR_maxTemp = IR_head.Max_Temp / 100.0 - 100;//获取红外图像最高温度
            IR_minTemp = IR_head.Min_Temp / 100.0 - 100;
        }

        #region 公共函数
        /// <summary>
        /// 调节参数
        /// </summary>
        /// <param name="coordinates">要调节数组</param>
        /// <returns>jieguo</returns>
        private IR160struct._IR_Para_Setup ByteToshu(byte[] coordinates)
        {
            // Decodes only when the byte at 5255 is nonzero. It then scans from 5256 for the first
            // two consecutive nonzero bytes and reads five scaled values from there into
            // defaulIrParaSetup.
            if (coordinates[5255] > 0)
            {
                int kswzz = 5256;
                for (int i = kswzz; i < coordinates.Length; i++)
                {
                    if (coordinates[i] > 0 && coordinates[i + 1] > 0)
                    {
                        defaulIrParaSetup.Emiss = coordinates[i] / 1.8f;
                        defaulIrParaSetup.Env = coordinates[i + 1] / 1.8f;
                        defaulIrParaSetup.Reflec = (float)(coordinates[i + 2] / 1.8f);
                        defaulIrParaSetup.Humid = coordinates[i + 3] / 100f;
                        defaulIrParaSetup.Dist = coordinates[i + 4] / 1.8f;
                        break;
                    }
                   
                }
            }   
            return defaulIrParaSetup;
        }

        /// <summary>
        /// 获得文件基础数据
        /// </summary>
        /// <param name="bytes">文件数据</param>
        /// <param name="strcutType">文件结构体</param>
        /// <returns></returns>
        private object BytesToStruct(Byte[] bytes, Type strcutType, int startnum)
        {
            // Copies exactly the marshalled size starting at startnum, so it throws when fewer
            // bytes remain. The unmanaged buffer is freed in finally even then.
            Int32 size = Marshal.SizeOf(strcutType);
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
        /// byte转换成字符串
        /// </summary>
        /// <param name="bytes">byte</param>
        private string getassiistr(byte[] bytes)
        {
            // ASCII decoding turns every byte above 0x7F into '?', and the Replace then removes
            // those marks along with any real '?'. NUL bytes survive, which is why save_Time
            // strips them separately.
            string s = System.Text.Encoding.ASCII.GetString(bytes);
            s = s.Replace("?", "");//去除不能解析的字符
            return s;
        }
        /// <summary>
        /// 图像AD值分析（字段，最大最小温度）
        /// </summary>
        private void systemImagedata(uint fileHandle)
        {
            try
            {
                // Reference range converted to AD so the pixel extremes can be clamped to it after
                // the scan.
                ushort ADmax = TempToAD(fileHandle, maxRange);//参考温度转换ad
                ushort ADmin = TempToAD(fileHandle, minRange);//参考温度转换ad
                pointADx.Clear();//清空点AD表
                int startpoint = imagemun;
                _minAD = UInt16.MaxValue;
                _maxAD = UInt16.MinValue;
                ExAD = 0;
                IR160struct.imagebyte hs = new IR160struct.imagebyte();
                // Header level/span are stored first so they stay in effect if the scan throws and
                // autoimagedata is never reached.
                DefaultLevelSpan.Level = IR_head.FPGA_Level;
                DefaultLevelSpan.Span = IR_head.FPGA_Span;
                autoMode = true;
                for (int i = 0; i < IR_Width * IR_Height; i++)
                {
                    // Each pixel is one 16-bit imagebyte struct read at a 2-byte stride, IR_Width
                    // × IR_Height in total.
                    hs = (IR160struct.imagebyte)BytesToStruct(imagebytes, hs.GetType(), startpoint);
                    startpoint += 2;
                    ushort num = hs.ImageByte;
                    if (num == 0)
                    {
                        Console.WriteLine();
                    }
                    pointADx.Add(num);//压入点AD表
                    ExAD += num;
                    if (num > _maxAD)
                    {
                        _maxAD = num;
                    }
                    if (num < _minAD)
                    {
                        _minAD = num;
                    }
                }
                // Clamps the maximum to ADmax. Only when the maximum is within range is the
                // minimum raised to ADmin.
                if (_maxAD > ADmax)
                {
                    _maxAD = (ushort)ADmax;
                }
                else if (_minAD < ADmin)
                {
                    _minAD = (ushort)ADmin;
                }
            }
            catch
            {
                // Any failure, such as the pixel block running past the array, exits without
                // recomputing the automatic window.
                return;
            }

            autoimagedata();
        }

        /// <summary>
        /// 自动计算图像level和span
        /// </summary>
     
        private void autoimagedata() 
        {
            // Computes the automatic window from the scan totals. An empty frame divides by zero
            // and is swallowed, leaving the header values.
            try
            {
                autoMode = true;
                DefaultLevelSpan.Level = (ushort)(ExAD / (IR_Width * IR_Height));
                DefaultLevelSpan.Span = (ushort)(MaxAD - MinAD);
                // A narrow spread is widened to 255 and centred on the mean. Min 7000, max 7100,
                // mean 7050 gives span 255, level 6922. A wide spread keeps it: min 6000, max 8000
                // gives level 6000, span 2000.
                if (DefaultLevelSpan.Span < 255)
                {
                    DefaultLevelSpan.Span = (ushort)255;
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
        /// 手动设置level和span
        /// </summary>
        /// <param name="maxtemp"></param>
        /// <param name="mintemp"></param>
        public void handimagedata(uint fileHandle, double maxtemp, double mintemp)
        {
            try
            {
                // Temperatures are in the current tempunit. The lower one becomes the level and
                // the difference becomes the span: ADs 8000 and 7000 give level 7000, span 1000.
                autoMode = false;
                int ADmax = TempToAD(fileHandle, (float)maxtemp);
                int ADmin = TempToAD(fileHandle, (float)mintemp);
                ADmax -= ADmin;
                SetLevelSpan.Level = (ushort)ADmin;
                SetLevelSpan.Span = (ushort)ADmax;
            }
            catch
            {

            }
        }

        public void handimagedata(int maxSpan, int minSpan)
        {
            try
            {
                // Same window as the temperature overload but from raw AD bounds.
                autoMode = false;
                int ADmax = maxSpan;  //maxSpan
                int ADmin = minSpan;  //minSpan
                ADmax -= ADmin;
                SetLevelSpan.Level = (ushort)ADmin;
                SetLevelSpan.Span = (ushort)ADmax;
            }
            catch
            {

            }
        }
        #endregion

        #region 色标处理

        #region 温度AD处理
        /// <summary>
        /// 同温区处理
        /// </summary>
        /// <param name="equalTempColor">颜色</param>
        /// <param name="startAD">开始AD</param>
        /// <param name="endAD">结束AD</param>
        public void EqualTempProcess(Color equalTempColor, int startAD, int endAD)
        {
            // startAD is stored as the upper bound and endAD as the lower one, matching the
            // inclusive test in processIRImage.
            EqualTempMaxIndex = startAD;
            EqualTempMinIndex = endAD;
            EqualTempColor = equalTempColor;
        }

        /// <summary>
        /// 选择温区处理
        /// </summary>
        /// <param name="restrainedlyColor1">颜色1</param>
        /// <param name="restrainedlyColor2">颜色2</param>
        /// <param name="startAD">开始AD</param>
        /// <param name="endAD">结束AD</param>
        public void RestrainedlyProcess(Color restrainedlyColor1,Color restrainedlyColor2, int startAD, int endAD)
        {
            // startAD becomes the upper AD bound and endAD the lower one for the selection
            // overlay.
            RestrainedlyMaxIndex = startAD;
            RestrainedlyMinIndex = endAD;
            RestrainedlyColor1 = restrainedlyColor1;
            RestrainedlyColor2 = restrainedlyColor2;
        }
        #endregion
        #region 温度处理
        /// <summary>
        /// 同温区处理
        /// </summary>
        /// <param name="equalTempColor">颜色</param>
        /// <param name="maxTemp">最高温度</param>
        /// <param name="minTemp">最低温度</param>
        public void EqualTempProcess(uint fileHandle, Color equalTempColor, double maxTemp, double minTemp)
        {
            // Bounds are given in the current tempunit and converted to AD through the native
            // handle, so they only work after setbytes.
            EqualTempMaxIndex = TempToAD(fileHandle, (float)maxTemp);
            EqualTempMinIndex = TempToAD(fileHandle, (float)minTemp);
            EqualTempColor = equalTempColor;
        }

        /// <summary>
        /// 选择温区处理
        /// </summary>
        /// <param name="restrainedlyColor1">颜色1</param>
        /// <param name="restrainedlyColor2">颜色2</param>
        /// <param name="maxTemp">最高温度</param>
        /// <param name="minTemp">最低温度</param>
        public void RestrainedlyProcess(uint fileHandle, Color restrainedlyColor1, Color restrainedlyColor2, double maxTemp, double minTemp)
        {
            // Temperature bounds are converted to AD in the current unit before being stored.
            RestrainedlyMaxIndex = TempToAD(fileHandle, (float)maxTemp);
            RestrainedlyMinIndex = TempToAD(fileHandle, (float)minTemp);
            RestrainedlyColor1 = restrainedlyColor1;
            RestrainedlyColor2 = restrainedlyColor2;
        }
        #endregion
        
        #endregion

        /// <summary>
        /// 刷新图像
        /// </summary>
        public Bitmap RefreshIRImage()
        {
            try
            {
                // The render runs on a new thread while this thread spins until it ends, so the
                // call returns only with a finished bitmap. The catch covers creating the bitmap
                // and starting the thread, returning null.
                Bitmap bmp = new Bitmap(IR_Width, IR_Height);
                Thread thread;
                thread = new Thread(() => processIRImage(ref bmp, 0));
                thread.Start();
                while (thread.IsAlive) { };
                return bmp;
            }

            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 处理可见光图像
        /// </summary>
        /// <param name="imagbyte">源数据</param>
        /// <param name="startnum">起始位置</param>
        /// <param name="length">长度</param>
        /// <returns>可见光Image</returns>
        private Image DealVisibleLightImage(byte[] imagbyte, int startnum, int length)
        {
            // After the range check, the slice is copied and decoded by GDI+. The MemoryStream
            // stays undisposed because a Bitmap built from a stream needs the stream for its
            // lifetime.
            CheckRange(imagbyte, startnum, length);
            byte[] data = new byte[length];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = imagbyte[startnum + i];
            }
            MemoryStream ms = new MemoryStream(data);
            Bitmap peitu = new Bitmap(ms);
            return peitu;
        }

        /// <summary>
        /// 获取音频
        /// </summary>
        /// <param name="startnum">查找位置</param>
        /// <param name="length">音频长度</param>
        private byte[] SoundFile(byte[] imagbyte, int startnum, int length)
        {
            // Returns a copy of the audio segment. A zero length yields an empty array.
            CheckRange(imagbyte, startnum, length);
            byte[] data = new byte[length];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = imagbyte[startnum + i];
            }
            return data;
        }
        /// <summary>
        /// 分离自定义数据
        /// </summary>
        private byte[] CustomData(byte[] imagbyte, int startnum, int length)
        {
            // Returns a copy of the custom segment after the same bounds check as the other
            // extractors.
            CheckRange(imagbyte, startnum, length);
            byte[] data = new byte[length];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = imagbyte[startnum + i];
            }
            return data;
        }
        /// <summary>
        /// 分离红外图像数据
        /// </summary>
        /// <param name="alldata">所有图像数据</param>
        /// <param name="startNum">开始数据位置</param>
        /// <param name="length">图像数据长度</param>
        /// <returns>原始数据（int类型长度固定4）</returns>
        private int[] IRData(byte[] alldata, int startNum, int length)
        {
            // Groups the segment into 4-byte integers in machine byte order. Trailing bytes beyond
            // a multiple of four are ignored, so length 10 gives two values.
            CheckRange(alldata, startNum, length);
            int[] datas;
            datas = new int[length / 4];
            for (int i = 0; i < length / 4; i++)
            {
                byte[] num = new byte[4];
                num[0] = alldata[startNum + i * 4]; //hb
                num[1] = alldata[startNum + i * 4 + 1];
                num[2] = alldata[startNum + i * 4 + 2];
                num[3] = alldata[startNum + i * 4 + 3];
                datas[i] = BitConverter.ToInt32(num, 0);
            }
            return datas;
        }

        /// <summary>
        /// Paints one pixel per AD sample in row-major order, resetting and refilling the colour
        /// statistics. tempnum, ColorStatistics and the palette selection are instance state, so
        /// renders must not overlap.
        /// </summary>
        private void processIRImage(ref Bitmap bmp, int startnum)
        {
            Pen pen = new Pen(Color.Black);
            Graphics g;
            g = Graphics.FromImage(bmp);
            g.PixelOffsetMode = PixelOffsetMode.HighSpeed;//
            g.SmoothingMode = SmoothingMode.HighSpeed;//
            int red = 0;
            int green = 0;
            int blue = 0;
            tempnum = -1;
            ColorStatisticsMaxNumber = 0;
            System.Array.Clear(ColorStatistics, 0, ColorStatistics.Length);
            int[,] datas = colortype.gettColorData(colorType);
            for (int j = startnum; j < IR_Height; j++)
            {
                for (int i = 0; i < IR_Width; i++)
                {
                    tempnum++;
                    // Clamps the running index so it never reads past the AD list, even if the
                    // frame size exceeds the list.
                    if (tempnum >= IRImageLengthWidth)
                    {
                        tempnum = IRImageLengthWidth - 1;
                    }
                    ushort ad = pointADx[tempnum];
                    int paletteIndex = 0;
                    if (prossRec.Contains(i, j) && !autoMode)
                    {
                        // Maps the AD value into a palette index from 0 to 255. For example, AD
                        // 1100 with level 1000 and span 255 gives 100. A span of zero splits the
                        // values at the level instead.
                        if (SetLevelSpan.Span == 0)
                        {
                            paletteIndex = ad > SetLevelSpan.Level ? 255 : 0;
                        }
                        else
                        {
                            paletteIndex = (ad - SetLevelSpan.Level) * 255 / SetLevelSpan.Span;
                        }
                    }
                    else
                    {
                        // Outside prossRec or in auto mode the default window applies. With level
                        // 6922 and span 255, AD 7050 maps to 128.
                        paletteIndex = (ad - DefaultLevelSpan.Level) * 255 / DefaultLevelSpan.Span;
                    }
                    // Results are clamped to 0-255 because ADs outside the window would otherwise
                    // index past the palette table.
                    if (paletteIndex > 255)
                    {
                        paletteIndex = 255;
                    }
                    if (paletteIndex < 0)
                    {
                        paletteIndex = 0;
                    }
                    red = datas[paletteIndex, 0];
                    green = datas[paletteIndex, 1];
                    blue = datas[paletteIndex, 2];
                    pen.Color = Color.FromArgb(red, green, blue);
                    ///处理第二灰度                  
                    if (prossRec.Contains(i, j))
                    {
                        // Only pixels inside prossRec are counted and can receive overlays.
                        cloorStatistics(paletteIndex);

                        if (ISEqualTemp || ISRestrainedly)
                        {
                            ushort curradex = PointADx[tempnum];
                            // With two different colours, ADs above the upper bound get colour 1
                            // and ADs below the lower bound get colour 2. With equal colours, ADs
                            // inside the bounds get colour 2.
                            if (RestrainedlyColor1 != RestrainedlyColor2)
                            {
                                if (ISRestrainedly && curradex > RestrainedlyMaxIndex)
                                {
                                    pen.Color = RestrainedlyColor1;
                                }
                                else if (ISRestrainedly && curradex < RestrainedlyMinIndex)
                                {
                                    pen.Color = RestrainedlyColor2;
                                }
                            }
                            else
                            {
                                if (ISRestrainedly && curradex >= RestrainedlyMinIndex && curradex <= RestrainedlyMaxIndex)
                                {
                                    pen.Color = RestrainedlyColor2;
                                }
                            }
                            // Checked last, so the equal-temperature colour wins over the
                            // selection colours where both ranges match.
                            if (ISEqualTemp && curradex >= EqualTempMinIndex && curradex <= EqualTempMaxIndex)
                            {
                                pen.Color = EqualTempColor;
                            }
                        }
                    }
                    g.DrawLine(pen, i, j, i + 1, j);//这里会有点耗时
                }
            }
            pen.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// 检查数据段是否位于文件数据范围内
        /// </summary>
        private static void CheckRange(byte[] data, int startnum, int length)
        {
            // Comparing startnum with data.Length − length avoids the overflow that startnum +
            // length could hit. With 1000 bytes and length 100, start 901 exceeds 900 and throws.
            if (data == null || startnum < 0 || length < 0 || startnum > data.Length - length)
            {
                throw new ArgumentOutOfRangeException("length");
            }
        }

        /// <summary>
        /// 色标统计
        /// </summary>
        /// <param name="num">颜色</param>
        private void cloorStatistics(int num)
        {
            // Increments the bucket for this palette index. The running maximum is raised only
            // when the bucket's previous count exceeds it.
            int curr = ColorStatistics[num];
            if (curr > ColorStatisticsMaxNumber)
            {
                ColorStatisticsMaxNumber = curr + 1;
            }
            ColorStatistics[num] = curr + 1;
        }

        /// <summary>
        /// 用户数据
        /// </summary>
        /// <param name="data">文件数据</param>
        /// <param name="startnum">开始位置</param>
        /// <param name="length">用户数据长度</param>
        private string userdata(byte[] data, int startnum, int length)
        {
            // Copies the user segment and decodes it as ASCII, dropping bytes above 0x7F.
            CheckRange(data, startnum, length);
            byte[] datatemper = new byte[length];
            for (int i = 0; i < length; i++)
            {
                datatemper[i] = data[startnum + i];
            }
            return getassiistr(datatemper);
        }

        /// <summary>
        /// 点温度
        /// </summary>
        /// <param name="x">x点</param>
        /// <param name="y">y点</param>
        /// <returns></returns>
        public float PointToTemp(uint fileHandle, int x, int y)
        {
            // Looks up the clamped AD for the pixel and converts it through the native handle in
            // the current unit.
            int pointad = PointToAD(x, y);
            return ADToTemp(fileHandle, pointad);
        }

        /// <summary>
        /// 点温度
        /// </summary>
        /// <param name="point">点</param>
        /// <returns></returns>
        public float PointToTemp(uint fileHandle, Point point)
        {
            int pointad = PointToAD(point);

            return ADToTemp(fileHandle, pointad);
        }

        /// <summary>
        /// AD转温度
        /// </summary>
      
        public float ADToTemp(uint fileHandle, int ad)
        {
            // The native call returns Celsius, which is converted to the current unit. The result
            // is then capped at maxRange in that unit (150 °C becomes 302 °F); there is no lower
            // cap.
            float temp = FPGAFuntionClass.getSpotTemp(fileHandle, ad);
            temp = temptounit(temp);

            if (temp > temptounit(maxRange))
            {
                temp = temptounit(maxRange);
            }

            return temp;
        }

        /// <summary>
        /// 摄氏温度转换成当前单位温度
        /// </summary>
       
        public float temptounit(float c)
        {
            // Unit 1 gives Fahrenheit, 25 → 77; unit 2 gives Kelvin, 25 → 298.15; any other value
            // returns Celsius unchanged.
            float data = 0;
            switch (tempunit)
            {
                case 1://华氏
                    data = (float)((c * 1.8) + 32);
                    break;
                case 2://开
                    data = 273.15f + c;
                    break;
                default://摄氏温度
                    data = c;
                    break;
            }
            return data;
        }

        /// <summary>
        /// 温度转AD
        /// </summary>
       
        public ushort TempToAD(uint fileHandle, float temp)
        {
            // Inverse of temptounit, bringing the input back to Celsius before the native call. 77
            // °F becomes 25, and units other than 1 and 2 pass through.
            switch (tempunit)
            {
                case 1://华氏
                    temp = (float)((temp - 32) / 1.8);
                    break;
                case 2://开
                    temp = temp - 273.15f;
                    break;
            }
            return (ushort)FPGAFuntionClass.getAD(fileHandle, temp);
        }

        /// <summary>
        /// 获取点的AD
        /// </summary>
        /// <param name="x">x点</param>
        /// <param name="y">y点</param>
        /// <returns></returns>

        public int PointToAD(int x, int y)
        {
            // The index is clamped to the AD list. An x past the row end lands on the next row: x
            // = 160, y = 0 at width 160 reads pixel (0, 1).
            int PointIndex = y * IR_Width + x;
            if (PointIndex > IRImageLengthWidth - 1)
            {
                PointIndex = IRImageLengthWidth - 1;
            }
            else if(PointIndex<0)
            {
                PointIndex = 0;
            }
            return pointADx[PointIndex];

        }

        /// <summary>
        /// 获取点的AD
        /// </summary>
        /// <param name="point">点</param>
        /// <returns></returns>
        public int PointToAD(Point point)
        {
            // Same row-major lookup and clamping as the (x, y) overload.
            int PointIndex = point.Y * IR_Width + point.X;
            if (PointIndex > IRImageLengthWidth - 1)
            {
                PointIndex = IRImageLengthWidth - 1;
            }
            else if (PointIndex < 0)
            {
                PointIndex = 0;
            }
            return pointADx[PointIndex];
            
        }

        /// <summary>
        /// 计算矩形区域温度
        /// </summary>
        /// <param name="rec">矩形区域</param>
        /// <returns></returns>
        public RectangleObj Rectangleobj(uint fileHandle, Rectangle rec)
        {
            RectangleObj temper = new RectangleObj();
            // Sentinels lie outside the 16-bit AD range, so the first pixel replaces both. Strict
            // comparisons keep the first pixel met on ties.
            int maxAD = -100000;
            int minAD = 100000;
            int avgAD;
            int numAD = 0;
            Point min = new Point();
            Point max = new Point();
            for (int y = 0; y < rec.Height; y++)
            {
                for (int x = 0; x < rec.Width; x++)
                {
                    int pointad = PointToAD(rec.X + x, rec.Y + y);
                    if (pointad > maxAD)
                    {
                        maxAD = pointad;
                        // Recorded points are offsets from the rectangle's corner, not image
                        // coordinates.
                        max.X = x;
                        max.Y = y;
                    }

                    if (pointad < minAD)
                    {
                        min.X = x;
                        min.Y = y;
                        minAD = pointad;
                    }
                    numAD += pointad;
                }
            }
            // An empty rectangle returns a RectangleObj with default zero values and skips the
            // integer-average division.
            if (rec.Height * rec.Width != 0)
            {
                avgAD = numAD / (rec.Height * rec.Width);
                temper.MaxTemp = ADToTemp(fileHandle, maxAD);
                temper.MinTemp = ADToTemp(fileHandle, minAD);
                temper.AvgTemp = ADToTemp(fileHandle, avgAD);
                temper.MaxPoint = max;
                temper.MinPoint = min;
            }
            return temper;
        }

        /// <summary>
        /// 关闭文件头
        /// </summary>
        /// <returns></returns>
        public static int CloseAnalyzeHead(uint fileHandle)
        {
            // Releases the native handle opened by setbytes. The handle must not be used
            // afterwards.
            return FPGAFuntionClass.FPGA_close(fileHandle);
        }

        /// <summary>
        /// 如果是手机上，不用处理可见光数据，可以有更大的优化
        /// </summary>
        /// <returns></returns>
        public int SaveAs(uint fileHandle, string _fileName, byte[] jpegData, int jpegLength, byte[] userData, int userLength)
        {
            // Saving is done natively from the open handle, with caller-supplied JPEG and user
            // bytes and their lengths.
            return FPGAFuntionClass.saveas(fileHandle, _fileName, jpegData, jpegLength, userData, userLength);
        }

        /// <summary>
        /// 结构体转byte[]
        /// </summary>
        /// <param name="structObj">要转换的结构体</param>
        /// <returns>转换后的byte数组</returns>
        public static byte[] StructToBytes(object structObj)
        {
            //得到结构体的大小 
            int size = Marshal.SizeOf(structObj);
            //byte数组 
            byte[] bytes = new byte[size];
            //分配结构体大小的内存空间 
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            //将结构体拷到分配好的内存空间 
            Marshal.StructureToPtr(structObj, structPtr, false);
            //从内存空间拷到byte数组 
            Marshal.Copy(structPtr, bytes, 0, size);
            //释放内存空间 
            Marshal.FreeHGlobal(structPtr);
            //返回byte数组 
            return bytes;
        }

        /// <summary>
        /// byte数组转结构体
        /// </summary>
        /// <param name="bytes">byte数组</param>
        /// <param name="strcutType">结构体类型</param>
        /// <returns>转换后的结构体</returns>
        public static object SBytesToStruct(Byte[] bytes, Type strcutType, int startnum)
        {
            // Static form of BytesToStruct: copies the struct's marshalled size from startnum and
            // throws if fewer bytes remain.
            Int32 size = Marshal.SizeOf(strcutType);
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
    }
    /// <summary>
    /// 用于返回矩形区域温度
    /// </summary>
    public class RectangleObj
    {
        /// <summary>
        /// Temperatures are in the tempunit active when Rectangleobj ran.
        /// </summary>
        private float maxtemp;
        private float mintemp;
        private float avgtemp;


        public RectangleObj() { }

        public float MaxTemp
        {
            get { return maxtemp; }
            set { maxtemp = value; }
        }
        public float MinTemp
        {
            get { return mintemp; }
            set { mintemp = value; }
        }
        public float AvgTemp
        {
            get { return avgtemp; }
            set { avgtemp = value; }
        }

        /// <summary>
        /// Offsets of the hottest and coldest pixels relative to the measured rectangle's top-left
        /// corner.
        /// </summary>
        private Point maxpoint;
        private Point minpoint;
        public Point MaxPoint
        {
            get { return maxpoint; }
            set { maxpoint = value; }
        }
        public Point MinPoint
        {
            get { return minpoint; }
            set { minpoint = value; }
        }
    }
}
