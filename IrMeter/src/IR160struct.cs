/*
 * Declares the binary layouts used to read thermal image files. AnalyzeHead marshals File_Para_t
 * from the offset stored at the end of a file, then the Type_Data_t directory after it, then
 * IR_Header_t and imagebyte samples inside the IR block. _IR_Para_Setup is exchanged by value with
 * the native library. The structs use default sequential layout, so field order and ByValArray
 * sizes fix every offset and total size.
 */
namespace IrMeter
{
    /// <summary>
    /// Serves only as a container for the nested structs.
    /// </summary>
    public class IR160struct
    {
         /// <summary>
         /// One 16-byte directory entry. type selects the handler in AnalyzeHead.setbytes, pointer
         /// is an absolute byte offset into the file, and length is the block size in bytes.
         /// </summary>
         public struct Type_Data_t
        {
            public int type;
            public int pointer;
            public int length;
            public int resverd;
        }

        /// <summary>
        /// The 160-byte parameter block: 8 + 4 + 5 × 16 + 8 × 2 + 52 bytes. The int after Flag sits
        /// at offset 8, so no padding is inserted.
        /// </summary>
        public struct File_Para_t
        {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] Flag;     /* 文件标志*/
            public int Length;      /* 数据区长度*/
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] Producer;   /* 生产厂家*/
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] Product_Date; /* 产品日期*/
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] Serial_Num;   /* 产品序列号*/
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] Version;      /* 版本信息*/
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] Save_Time;    /* 保存日期*/
            /// <summary>
            /// IR_Width × IR_Height sets how many samples systemImagedata scans, and TypeNum sets
            /// how many directory entries follow this block.
            /// </summary>
            public short Image_Width;   /* 图像宽度*/
            public short Image_Height;  /* 图像高度*/
            public short Addition_Width;/* 二次图宽度*/
            public short Addition_Height; /* 二次图高度*/
            public short IR_Width;      /* 红外图宽*/
            public short IR_Height;     /* 红外图高*/
            public short File_Type;     /* 保存的文件类型*/
            public short TypeNum;       /* 文件中保存了多少类型的数据*/
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 52)]
            public byte[] reserved;     /* 保留*/
        }

        /// <summary>
        /// Spot_Para, Area_Para and Line_Para have only private fields and serve as element types
        /// of IR_Para. Under the default ANSI character set each char marshals as one byte, so
        /// Spot_Para takes 32 bytes.
        /// </summary>
        public struct Spot_Para
        {
            private char Opened_Flag; /* 点测温标志*/
            private char Emiss;      /* 点目标发射率*/
            private short Posx;	   /* 点目标x坐标*/
            private short Posy;	   /* 点目标y坐标*/
            private short AD_Value;   /* 点AD采样值*/
            private short Temp;      /* 点测得的温度*/
            private short Dist;	   /* 测温距离*/
            private short Env;       /* 环境参考温度*/
            private char Humid;      /* 环境相对湿度*/
            private char Modify;     /* 是否修正反射温度与环境温度; 1:修正 0不修正*/
            private short Ref_Temp;   /* 用户输入的反射温度*/
            private short Offset_Temp;/* 温度修正值，用设定的环境温度-红外测得的环境温度*/
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 12)]
            private char[] Reserved;       /* 保留未用*/
        }

        public struct Area_Para
        {
            private char Opened_Flag; /* 面测温标志*/
            private char Emiss;      /* 面目标发射率*/
            private short Posx1;	   /* 区域第1点的x坐标*/
            private short Posy1;	   /* 区域第1点的y坐标*/
            private short Posx2;	   /* 区域第2点的x坐标*/
            private short Posy2;	   /* 区域第2点的y坐标*/
            private short Max_Temp;   /* 区域中最高温度*/
            private short Max_AD;     /* 区域中最大AD采样值*/
            private short Min_Temp;   /* 区域中最低温度*/
            private short Min_AD;     /* 区域中最小AD采样值*/
            private short Averg_Temp; /* 区域平均温度*/
            private short Averg_AD;   /* 区域平均AD采样值*/
            private short Dist;	   /* 面目标测温距离*/
            private short Env;       /* 环境参考温度*/
            private char Humid;      /* 环境相对湿度*/
            private char Modify;     /* 是否修正反射温度与环境温度; 1:修正 0不修正*/
            private short Ref_Temp;   /* 用户输入的反射温度*/
            private short Offset_Temp;/* 温度修正值，用设定的环境温度-红外测得的环境温度*/
        }

        public struct Line_Para
        {
            private char Opened_Flag; /* 线测温标志*/
            private char Emiss;       /* 线目标发射率*/
            private short Row;	    /* 线目标显示行或列号*/
            private short Column;     /* 线目标显示行或列号*/
            private short AD_Value;   /* 线目标AD采样值*/
            private short Temp;       /* 线目标测得的温度*/
            private short Dist;	    /* 线目标测温距离*/
            private short Env;        /* 线目标环境参考温度*/
            private char Humid;       /* 线目标环境相对湿度*/
            private char Modify;      /* 是否修正反射温度与环境温度; 1:修正 0不修正*/
            private short Ref_Temp;    /* 线目标用户输入的反射温度*/
            private short Offset_Temp; /* 线目标温度修正值，用设定的环境温度-红外测得的环境温度*/
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 12)]
            private char[] Reserved;        /* 保留未用*/
        }

        /// <summary>
        /// The unnamed 6-byte array comes first, so AD starts at offset 6 and the float temp at
        /// offset 8.
        /// </summary>
        public struct IrTempStru
        {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 6)]
            byte[] stru;
            public short AD;
            public float temp;
            public short ADSum;
            public short deltaAD;
            public float orginTemp;
        }

        /// <summary>
        /// Header at the start of the IR block; setbytes reads samples from the block pointer plus
        /// 1792. The non-public fields are never read here, but they still occupy their place in
        /// the layout, which fixes the offsets of the fields after them.
        /// </summary>
        public struct IR_Header_t
        {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 16)]
            public char[] Spot;   /*0x0000点目标测温数据*/
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 16)]
            public char[] Area;	/*0x0040面目标测温数据*/
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
            public char[] Line;  /*0x0140线目标测温数据，第1条行线测温数据，第2条列线测温数据*/
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
            char[] ISO;     /*0x0180保留，行间隔*/
            char SaturColor;	/*0x0182饱和点颜色代码*/
            char Emiss;		/*0x0183文件中心点发射率*/
            ushort Dist;		/*0x0184文件中心点测距距离*/
            ushort Env;		/*0x0186文件中心点环境温度*/
            char Humid;		/*0x0188文件中心点相对湿度*/
            char Modify;		/*0x0189是否补偿*/
            ushort Ref_Temp;	/*0x018A初始设定发射温度*/
            ushort Offset_Temp;/*0x018C文件中心点温度修正值*/
            public ushort Level_Temp;/*0x018E温度拉伸电平*/
            public ushort Span_Temp;/*0x0190温度拉伸窗宽*/
            /// <summary>
            /// AnalyzeHead turns Max_Temp and Min_Temp into temperatures as value / 100 − 100.
            /// </summary>
            public ushort Max_Temp;	/*0x0192测温范围上限*/
            public ushort Min_Temp;	/*0x0194测温范围下限*/
            ushort Camera_Lens;	/*0x0196镜头型号代码*/
            /// <summary>
            /// One byte; setbytes maps the codes 0 and 1 to range limits.
            /// </summary>
            public char Temp_Range;	/*0x0198测温范围代码*/
            char ISO0_Color;	/*0x0199拉伸1区饱和点颜色代码*/
            ushort ISO0_Type;	/*0x019A拉伸1区饱和点类型代码*/
            ushort ISO0_Level;	/*0x019C拉伸1区饱和点电平*/
            ushort ISO0_Width;	/*0x019E拉伸1区饱和点宽度*/
            ushort ISO1_Type;	/*0x01A0拉伸2区饱和点类型代码*/
            ushort ISO1_Level;	/*0x01A2拉伸2区饱和点电平*/
            ushort ISO1_Width;	/*0x01A4拉伸2区饱和点宽度*/
            char ISO1_Color;	/*0x01A6拉伸2区饱和点颜色代码*/
            char Alarm_Switch;/*0x01A7报警开关*/
            ushort Alarm_Temp;	/*0x01A8报警温度临界值*/
            ushort Alarm_Color;/*0x01AA报警颜色*/
            ushort Color;		/*0x01AC调色板颜色代码*/
            /// <summary>
            /// FPGA_Level and FPGA_Span seed DefaultLevelSpan before autoimagedata recomputes it.
            /// </summary>
            public ushort FPGA_Level;/*0x01AE 送FPGA AD两点拉伸曲线得到的拉伸电平*/
            public ushort FPGA_Span; /*0x01B0 送FPGA AD两点拉伸曲线得到的拉伸窗口Span*/
            ushort Sensor1_Temp;/*0x01B2 传感器1温度，常温温度*/
            ushort Sensor2_Temp;/*0x01B4 传感器2温度，高端高温温度*/
            ushort Sensor3_Temp;/*0x01B6 传感器3温度，低端低温温度*/
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 166)]
            char[] resvered;  /*0x01B8---0x0258*/
        }

        /// <summary>
        /// Groups 16 Spot_Para, 16 Area_Para and 2 Line_Para records plus 192 reserved bytes, with
        /// the nested structs laid out inline.
        /// </summary>
        public struct IR_Para
        {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 16)]
            Spot_Para[] Spot; 	/* 16点测温*/
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 16)]
            Area_Para[] Area; 	/* 9区测温*/
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
            Line_Para[] Line;    /* 行列线测温*/
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 192)]
            char[] reserved;
        }

        /// <summary>
        /// Eight 4-byte floats, 32 bytes in all, passed by value to and from the native
        /// getIRParaSetup and setIRParaSetup.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public struct _IR_Para_Setup
        {
            public float Emiss;
            public float Env;
            public float Humid;
            public float Reflec;
            public float Dist;
            public float Offset;
            public float reversed_1;
            public float reversed_2;
        }

        /// <summary>
        /// Wraps one 16-bit unsigned sample so BytesToStruct can read it; systemImagedata advances
        /// 2 bytes per sample.
        /// </summary>
        public struct imagebyte
        {
            public ushort ImageByte;  
        }

        /// <summary>
        /// Lays out an IR_Header_t, an IR_Para and a 256-byte table one after another.
        /// </summary>
        public struct _Image_para
        {
            IR_Header_t IR_Header;    /* IR文件配制*/
            IR_Para IR_Para;          /* IR保存的温度数据*/
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 256)]
            char[] Temp_Tab;      /* 温度采样表*/
        }
    }
}
