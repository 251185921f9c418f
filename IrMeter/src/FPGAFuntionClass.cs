/*
 * Declares the entry points of the native library FPGA_CalcTemp_List.dll and defines point, line
 * and rectangle measurement records, plus a sequential, 1-byte-packed container that holds
 * fixed-size arrays of them. Every native call after FPGA_open takes the uint handle that
 * FPGA_open returned. That handle must therefore be obtained first and handed to FPGA_close when
 * done. UserCustomData's packed sequential layout fixes its byte image for marshaling.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;

using myFPGA.BaseClass.BaseIR;




namespace IrMeter
{
    public static class FPGAFuntionClass
    {
       /// <summary>
       /// The returned uint is the handle that every other declaration in this class takes as its
       /// first argument.
       /// </summary>
       [DllImport("FPGA_CalcTemp_List.dll")]
        public static extern uint FPGA_open(string _fileName);

       [DllImport("FPGA_CalcTemp_List.dll")]
       public static extern int FPGA_close(uint fileHandle);

       /// <summary>
       /// getSpotTemp maps an int reading to a float. getAD goes the other way but returns an
       /// Int16, so a reading outside the Int16 range cannot round-trip through it.
       /// </summary>
       [DllImport("FPGA_CalcTemp_List.dll")]
       public static extern float getSpotTemp(uint fileHandle,int _ad);

       [DllImport("FPGA_CalcTemp_List.dll")]
       public static extern Int16 getAD(uint fileHandle, float _temp);

       /// <summary>
       /// The parameter struct is returned by value. Changes to it only reach the native side when
       /// passed back through setIRParaSetup with the same handle.
       /// </summary>
       [DllImport("FPGA_CalcTemp_List.dll")]
       public static extern IR160struct._IR_Para_Setup getIRParaSetup(uint fileHandle);

       [DllImport("FPGA_CalcTemp_List.dll")]
       public static extern void setIRParaSetup(uint fileHandle, IR160struct._IR_Para_Setup _paraSetup);

        /// <summary>
        /// Each byte array is passed with its own length argument, and each length must not exceed
        /// the size of its array.
        /// </summary>
        [DllImport("FPGA_CalcTemp_List.dll")]
        public static extern int saveas(uint fileHandle, string _fileName, byte[] jpegData, int jpegLength, byte[] userData, int userLength);
    }


    /// <summary>
    /// 线的结构体
    /// </summary>
    public struct LineStruct
    {
        public int id;
        public Point startPoint;  //起点坐标
        public Point endPoint;   //终点坐标

        public float maxTemperature; //最大温度
        public float minTemperature; //最小温度

        public Point maxPoint; //最大温度点坐标
        public Point minPoint; //最小温度点坐标

        public float AverageTemperature; //平均温度

        public bool flagOfSingleChange;   //当前项 是否要单独修改相关信息 true 单独修改全部项目仅修改 备注

        /// <summary>
        /// These per-item measurement parameters are the same five floats that PointStruct and
        /// RectStruct carry.
        /// </summary>
        public float emiss;
        public float envTemp;
        public float reflecTemp;
        public float humid;
        public float dist;

        public bool isColorChanged; //是否已重设颜色

        public Color lineLabelColor;
    }

    /// <summary>
    /// 点的结构体
    /// </summary>
    public struct PointStruct
    {
        public int id;
        public float temperature;
        public Point point;
        public bool flagOfSingleChange;  //当前项 是否要单独修改相关信息 true 单独修改全部项目仅修改 备注

        public float emiss;
        public float envTemp;
        public float reflecTemp;
        public float humid;
        public float dist;

        public bool isColorChanged; //是否已重设颜色

        public Color dotLabelColor;

    }

    /// <summary>
    /// 矩形区域结构体
    /// </summary>
    public struct RectStruct
    {
      public int id;
       public int zIndex;

       public Point oneCorner;//第一点
       public Point twoCorner; //第二点
       public Point threeCorner; //第三点
       public Point fourCorner; //第四点

       public float maxTemperature; //最大温度
       public float minTemperature; //最小温度

       public Point maxPoint;//最大温度点坐标
       public Point minPoint;//最小温度点坐标

       public float AverageTemperature; //平均温度

       public bool flagOfSingleChange;  //当前项 是否要单独修改相关信息 true 单独修改全部项目仅修改 备注

       public float emiss;
       public float envTemp;
       public float reflecTemp;
       public float humid;
       public float dist;

       public bool isColorChanged; //是否已重设颜色

       public Color rectLabelColor;

    }

    /// <summary>
    /// 特殊自定义数据类型
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    public struct UserCustomData
    {
        private Int32 DrawARGBValue;


        //画点数组
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public PointStruct[] Dots;



        //线的数组
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public LineStruct[] Lines;


        //矩形数组
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public RectStruct[] Rects;


        #region IR160参数设置

        /// <summary>
        /// This struct is embedded by value, so its native size is part of this struct's packed
        /// layout.
        /// </summary>
        public IR160struct._IR_Para_Setup IRCustomSetup;

        #endregion



        //色标值对应index
        public Int32 ColorPaletteIndex;

        //自动换色标
        public bool IsAutoSelect;

        public floatRect ColorPaletteRect;

        public bool IsDW1;
        public bool IsDW2;

        public Int32 DW1Index;
        public Int32 DW2Index;
        /// <summary>
        /// An Int32 ARGB value takes a fixed 4 bytes in the packed layout. Color.ToArgb and
        /// Color.FromArgb convert between it and System.Drawing.Color.
        /// </summary>
        public Int32 DW1ARGBValue;

        public Int32 DW2ARGBValue;


        public floatRect DW1Rect;
        public floatRect DW2Rect;


        //更换修改时间
        private double changeDateTime;
        /// <summary>
        /// The backing field is a plain 8-byte OLE Automation double. A default zero reads back as
        /// the OA base date, not DateTime.MinValue.
        /// </summary>
        public DateTime ChangeDateTime { get { return DateTime.FromOADate(changeDateTime); } set { changeDateTime = value.ToOADate(); } }
        //画点数量

        public int dotsSum;

        //线段数量
        public int lineSum;

        //矩形数量
        public int RectSum;
    }
}
