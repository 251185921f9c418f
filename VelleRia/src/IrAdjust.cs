using IrMeter;
using LibControls;
using VelleRia.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace VelleRia
{
    /// <summary>
    /// Derives from PictureBox, and OnPaint calls the base first, so any Image assigned to the box
    /// is drawn beneath the histogram, bands and labels. All state lives in instance fields shared
    /// by the data setters, the mouse handlers and OnPaint. The mouse handlers change fields and
    /// control values and then invalidate, and OnPaint rebuilds the plot and band rectangles from
    /// those fields on each repaint.
    /// </summary>
    public class IrAdjust : PictureBox
    {
        #region 统计参数

        /// <summary>
        /// Border pen colour for the plot area in both paint branches; the alpha of 200 lets
        /// whatever the base PictureBox painted show faintly through the gray border.
        /// </summary>
        private Color statisticsRangeColor = Color.FromArgb(200, 150, 150, 150);

        /// <summary>
        /// Band 1 switch: only the values -1 and 1 are tested. 1 draws the equal-temperature band
        /// in the normal histogram and enables its hover hit test. The hover temperature label and
        /// zoom selection only work while both mode1 and mode2 are -1, and while either is 1 the
        /// first two context-menu items are disabled.
        /// </summary>
        private int mode1 = -1;

        /// <summary>
        /// Band 2 switch with the same rule as mode1; 1 draws and hit-tests the restrained band,
        /// using the Restrainedly controls and denwenModel2.
        /// </summary>
        private int mode2 = -1;

        /// <summary>
        /// Anchor for band 1 drags. OnMouseDown sets it to the press point and the drag code moves
        /// it to each new pointer position, so every move event only applies the distance travelled
        /// since the previous event.
        /// </summary>
        private Point moveModeStatisticsEqualTempPoint; //统计窗口等温参数的移动量

        /// <summary>
        /// Anchor for band 2 drags, kept apart from the band 1 anchor and updated the same way, so
        /// the two bands never share a pointer baseline.
        /// </summary>
        private Point moveModeStatisticsRestrainedlyPoint; //统计窗口限制参数的移动量

        /// <summary>
        /// Pixel rectangle of band 1. OnPaint recomputes its X and Width from the control values on
        /// each repaint and sets Height to the plot height. The hover code tests a 10-pixel zone on
        /// each side of its Left and Right, and the right-edge drag resizes it directly before the
        /// next paint.
        /// </summary>
        private Rectangle drawStatisticsEqualTemp; //统计长方形统计绘制的等温信息

        /// <summary>
        /// Pixel rectangle of band 2, kept the same way as band 1; the IContainer constructor
        /// starts it at X 0 with zero size, so until a paint with mode2 at 1 its hot zones sit
        /// around X 0.
        /// </summary>
        private Rectangle drawStatisticsRestrainedly; //统计长方形统计绘制的限制信息

        /// <summary>
        /// Plot area that every pixel-to-temperature mapping is measured against. The IContainer
        /// constructor gives it 56,0,563,93, but each paint replaces it with
        /// 50,10,Width-80,Height-28; for a 700 by 150 control that is a 620 by 122 area from X 50
        /// to 670. Mouse hit tests made before the first paint use the constructor values.
        /// </summary>
        private Rectangle drawStatisticsRectangle; //统计统计长方形的大小

        /// <summary>
        /// The six Mouse* flags record which edge or body the pointer was over at the last hover.
        /// OnMouseMove clears and re-sets them only while the left button is not held, so the
        /// choice made just before a press stays fixed for the whole drag and decides which value
        /// the drag edits.
        /// </summary>
        private bool MouseStatisticsEqualTempLeft; //鼠标统计等温模式下按下的在左边滑块上

        private bool MouseStatisticsEqualTempRight; //鼠标统计等温模式下按下的在右边滑块上

        private bool MouseStatisticsEqualTempMove; //鼠标统计等温模式下按下的在滑块上

        private bool MouseStatisticsRestrainedlyLeft; //鼠标统计限制模式下按下的在左边滑块上

        private bool MouseStatisticsRestrainedlyRight; //鼠标统计限制模式下按下的在右边滑块上

        private bool MouseStatisticsRestrainedlyMove; //鼠标统计限制模式下按下的在滑块上

        /// <summary>
        /// Upper value of band 1. Drags write its Text, OnPaint reads its Value, Minimum and
        /// Maximum, and OnMouseUp changes its Value. It is null until MaxEqualTempControl is set;
        /// the normal paint branch only checks EqualTempMinTemp and RestrainedlyMaxTemp for null,
        /// so all four controls need to be assigned together.
        /// </summary>
        private NumericUpDown EqualTempMaxTemp; //等温统计的最大值

        /// <summary>
        /// Lower value of band 1. Its Minimum and Maximum also give the colour level range for the
        /// bars in both paint branches and the pixel scale used by CheckMouseStatisticsPanel. The
        /// zoom paint branch reads them without a null check.
        /// </summary>
        private NumericUpDown EqualTempMinTemp; //等温统计的最小值

        /// <summary>
        /// Upper value of band 2; the band 2 drag code derives its degrees per pixel from this
        /// control's Maximum together with RestrainedlyMinTemp's Minimum.
        /// </summary>
        private NumericUpDown RestrainedlyMaxTemp; //限制统计的最大值

        /// <summary>
        /// Lower value of band 2; OnPaint takes its Minimum as the temperature at the plot's left
        /// edge when placing band 2.
        /// </summary>
        private NumericUpDown RestrainedlyMinTemp; //限制统计的最小值

        /// <summary>
        /// Set on every press. OnMouseUp clears it only when denwenModel is BeEqualTo, LowerThan or
        /// LowerThanEqual, so with other values it stays true after release. Exposed as moustFlag.
        /// </summary>
        private bool moustdown;

        /// <summary>
        /// Gate for drags in the non-BeEqualTo modes. OnMouseDown sets it only if the cursor is
        /// SizeWE at the moment of the press, which the hover code sets when the pointer is near a
        /// band edge. OnMouseUp clears it only when denwenModel is LowerThan or LowerThanEqual.
        /// </summary>
        private bool isMouseDownForDengWen;

        private bool showTempMoust = true;

        /// <summary>
        /// Band 1 fill colour; OnPaint keeps its red, green and blue and replaces the alpha with
        /// 64, so the bars stay visible through the band.
        /// </summary>
        private Color EqualTempcolor = Color.Green; //等温颜色

        /// <summary>
        /// Band 2 fill colour, also drawn at alpha 64.
        /// </summary>
        private Color RestrainedlyTempcolor = Color.Blue; //限制颜色

        /// <summary>
        /// Passed as the first argument of every ADToTemp call in the analyzehead setter. It must
        /// hold the wanted value before the head is assigned; changing it later has no effect until
        /// analyzehead is set again.
        /// </summary>
        public uint jubiIndex;
        #endregion

        #region 统计参数公共属性

        /// <summary>
        /// Palette source, used only by the analyzehead setter, which asks it for the table
        /// matching analyzeHead.ColorType. Only the IContainer constructor creates one. After the
        /// parameterless constructor it stays null unless assigned, and the palette lookup then
        /// throws inside the setter's catch, leaving colorData unchanged.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ColorPalette.Colordata ColorPalette
        {
            get { return colorpalette; }
            set { colorpalette = value; }
        }

        /// <summary>
        /// 颜色列表
        /// </summary>
        public int[,] ColorData
        {
            // Palette table indexed as [level, channel]. Both colour-list builders read channels 0
            // to 2 and levels up to 255, so it needs at least 256 rows of red, green and blue. The
            // analyzehead setter replaces it whenever a head is assigned.
            get { return colorData; }
            set { colorData = value; }
        }    

        /// <summary>
        /// Selects how band 1 is read from its controls. BeEqualTo spans the two values, with both
        /// edges and the body draggable. HigherThan is drawn from the upper value to Maximum,
        /// LowerThan from Minimum to the lower value, and any other value between the two values.
        /// Non-BeEqualTo values send drags through CheckMouseStatisticPanelForDengWenMode.
        /// </summary>
        [Description("等温模式"), DefaultValue(1)]
        public DengWenSort DenWenModel
        {
            get { return denwenModel; }
            set { denwenModel = value; }
        }

        /// <summary>
        /// The same selector for band 2, read by OnPaint for drawing and by OnMouseMove for the
        /// band 2 hit test and drag.
        /// </summary>
        [Description("等温模式"), DefaultValue(1)]
        public DengWenSort DenWenModel2
        {
            get { return denwenModel2; }
            set { denwenModel2 = value; }
        }

        /// <summary>
        /// Suffix appended unchanged to every temperature label; it is not derived from
        /// Temperature, so a label shows whatever text is set here even if Temperature names
        /// another unit.
        /// </summary>
        [Description("附加文字"), DefaultValue("")]
        public string unitText { get; set; }

        /// <summary>
        /// Display unit. Stored and computed temperatures are Celsius, and axis and hover labels go
        /// through ConvertCelsiusBeforeDisplay. The control Minimum and Maximum used for the colour
        /// level range go the other way, through ConvertTemperatureToCelsius, so those controls are
        /// read as holding numbers in the display unit.
        /// </summary>
        public TemperatureEnum Temperature
        {
            get
            {
                return _temperature;
            }
            set
            {
                _temperature = value;
            }
        }

        /// <summary>
        /// 相应的处理模式,如果-1则不进行任何内部亮度调整控制
        /// </summary>
        [DefaultValue(typeof(int), "-1"), Description("处理模式,1等温")]
        public int Mode1
        {
            // With any value other than -1 and 1, band 1 is hidden, and the hover label and zoom
            // selection stay off as well.
            get
            {
                return mode1;
            }
            set
            {
                mode1 = value;
            }
        }

        /// <summary>
        /// 相应的处理模式,如果-1则不进行任何内部亮度调整控制
        /// </summary>
        [DefaultValue(typeof(int), "-1"), Description("处理模式,2等温")]
        public int Mode2
        {
            get
            {
                return mode2;
            }
            set
            {
                mode2 = value;
            }
        }

        /// <summary>
        /// 统计中等温的最大值
        /// </summary>
        public NumericUpDown MaxEqualTempControl
        {
            // The class reads and writes this same instance, so a value typed into the control
            // moves band 1 on the next repaint.
            get
            { return EqualTempMaxTemp; }
            set
            {
                EqualTempMaxTemp = value;
            }
        }

        /// <summary>
        /// 统计中等温的最小值
        /// </summary>
        public NumericUpDown MinEqualTempControl
        {
            get
            { return EqualTempMinTemp; }
            set
            { EqualTempMinTemp = value; }
        }

        /// <summary>
        /// 统计中限制模式的最大值
        /// </summary>
        public NumericUpDown MaxRestrainedlyTempControl
        {
            get
            { return RestrainedlyMaxTemp; }
            set
            { RestrainedlyMaxTemp = value; }
        }

        /// <summary>
        /// 统计中限制模式的最小值
        /// </summary>
        public NumericUpDown MinRestrainedlyTempControl
        {
            get
            { return RestrainedlyMinTemp; }
            set
            { RestrainedlyMinTemp = value; }
        }

        /// <summary>
        /// 统计中等温的颜色
        /// </summary>
        [Description("等温颜色"), DefaultValue(typeof(Color), "0,255,0")]
        public Color EqualTempColor
        {
            get { return EqualTempcolor; }
            set { EqualTempcolor = value; }
        }


        /// <summary>
        /// 统计中限制模式的颜色
        /// </summary>
        [Description("限制颜色"), DefaultValue(typeof(Color), "0,0,255")]
        public Color RestrainedlyMaxTempColor
        {
            get { return RestrainedlyTempcolor; }
            set { RestrainedlyTempcolor = value; }
        }

        [Description("统计边框颜色（主题）"), DefaultValue(typeof(Color), "200, 150, 150, 150")]
        public Color StatisticsRangeColor
        {
            get { return statisticsRangeColor; }
            set { statisticsRangeColor = value; }
        }

        /// <summary>
        /// 是否按下移动滑块
        /// </summary>
        public bool moustFlag
        {
            // Reflects the press state kept in moustdown; setting it from outside changes nothing
            // else in the class.
            get { return moustdown; }
            set { moustdown = value; }
        }
        #endregion

        #region 统计模式下使用的属性和私有变量
        private ColorPalette.Colordata colorpalette; //调色版工具类

        private int[,] colorData; //色彩数组

        /// <summary>
        /// Head whose PointADx readings feed the histogram; the normal paint branch and the
        /// BeEqualTo drag code do nothing while it is null.
        /// </summary>
        private IrMeter.AnalyzeHead_ListVer analyzeHead; //红外头对象

        /// <summary>
        /// 统计模式下登温模式
        /// <remarks>默认是1等温</remarks>
        /// </summary>
        private DengWenSort denwenModel; //默认是登温模式

        /// <summary>
        /// Like denwenModel, it starts at the enum's default value; the DefaultValue(1) attributes
        /// only inform the designer and assign nothing.
        /// </summary>
        private DengWenSort denwenModel2;

        /// <summary>
        /// Display unit behind the Temperature property; every Celsius-to-display and
        /// display-to-Celsius conversion in the class is keyed on it.
        /// </summary>
        private TemperatureEnum _temperature;

        /// <summary>
        /// Raw AD readings taken from analyzeHead.PointADx by the analyzehead setter; assigning the
        /// public StatisticsADList property only replaces this field and recomputes nothing.
        /// </summary>
        private System.Collections.Generic.List<ushort> statisticsADList;

        /// <summary>
        /// One Celsius value per AD reading, in the same order, built by the analyzehead setter.
        /// </summary>
        private System.Collections.Generic.List<float> statisticsTemperatureList;

        /// <summary>
        /// Lowest reading, and the origin of every 0.1-degree bin: bin i starts at this value plus
        /// 0.1 times i. With no readings it stays at the 1000 sentinel, while the maximum stays at
        /// -1000.
        /// </summary>
        private float statisticsMinTemperature;

        private float statisticsMaxTemperature;

        /// <summary>
        /// Reading count per 0.1-degree bin from the minimum upward. The zoom code reselects and
        /// regroups bins from this list, so it must stay aligned with statisticsMinTemperature.
        /// </summary>
        private System.Collections.Generic.List<int> statisticsStepZeroOneList;

        /// <summary>
        /// Bars of the full histogram. With at most 128 bins it is the same list object as
        /// statisticsStepZeroOneList; otherwise it is a merged list with at most 128 entries.
        /// </summary>
        private System.Collections.Generic.List<int> statisticsStepNList;

        /// <summary>
        /// Tallest bar, used both as the scale for bar heights and as the top of the Y-axis labels.
        /// </summary>
        private int statisticsHighestNumber;

        private int[,] statisticsColorList;

        /// <summary>
        /// Starting temperature of each bar in Celsius, parallel to statisticsStepNList; the hover
        /// label and the bar colours read it by bar index.
        /// </summary>
        private System.Collections.Generic.List<float> statisticsShowTempList;

        /// <summary>
        /// Designer constructor: it only creates the components container, so colorpalette and the
        /// band rectangles keep their defaults until assigned or painted.
        /// </summary>
        public IrAdjust()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers the control with the container, so disposing the container disposes it. It
        /// then creates the palette source and seeds the three rectangles that mouse hit tests use
        /// before the first paint.
        /// </summary>
        public IrAdjust(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            colorpalette = new ColorPalette.Colordata();
            drawStatisticsEqualTemp = new Rectangle(200, 10, 10, 10);
            drawStatisticsRestrainedly = new Rectangle(0, 10, 0, 0);
            drawStatisticsRectangle = new Rectangle(56, 0, 563, 93);
        }

        /// <summary>
        /// 通过红外头对象设置统计模式下的温度列表
        /// </summary>
        public AnalyzeHead_ListVer analyzehead
        {
            get { return analyzeHead; }
            set
            {
                // Assigning a head runs the histogram pipeline in order: readings, temperatures,
                // min and max, bins, bars, zoom reset, tallest bar, bar labels, palette. Later
                // steps read fields filled by earlier ones, so the order cannot change. Assigning
                // null only stores it and repaints. Any exception stops the pipeline midway,
                // leaving earlier fields new and later ones from the previous head.
                analyzeHead = value;
                if (analyzeHead != null)
                {
                    try
                    {
                        //获取AD值的列表
                        statisticsADList = analyzeHead.PointADx;
                        //统计AD值的列表并转换封装到温度值列表
                        System.Collections.Generic.List<float> tempList = new System.Collections.Generic.List<float>();
                        float temp;
                        for (int i = 0; i < statisticsADList.Count; i++)
                        {
                            //记录本次参数调温状态调温的次数
                            analyzeHead.TempUint = 0;
                            // Each AD reading becomes one temperature using jubiIndex, so
                            // positions in the temperature list match statisticsADList.
                            temp = analyzeHead.ADToTemp(jubiIndex, statisticsADList[i]);
                            tempList.Add(temp);

                        }
                        // Stored before the min and max search that follows, because that search
                        // reads this field rather than taking the list as a parameter.
                        statisticsTemperatureList = tempList;
                        //获得统计记录的温度列表
                        GetMinMaxFromStatisticsTempList(out statisticsMinTemperature, out statisticsMaxTemperature);
                        //计算温度列表中各个温度值范围在0.1度内的出现次数
                        statisticsStepZeroOneList = CalculateStepZeroOneList(statisticsTemperatureList, statisticsMinTemperature, statisticsMaxTemperature);
                        //计算出统计柱状图的有效统计柱子,最多不超过128个,不足128个时，有几个显示几个
                        statisticsStepNList = CalculateStepNList(statisticsStepZeroOneList);

                        // A new head resets the zoom window to the full data range, so the zoom
                        // view starts unzoomed.
                        zoomOutRangeHistory.left = statisticsMinTemperature;
                        zoomOutRangeHistory.right = statisticsMaxTemperature;
                        zoomOutStepNList = statisticsStepNList;
                        //统计出列表中统计的最大值
                        statisticsHighestNumber = CalculateStatisticsHighestNumber(statisticsStepNList);
                        // Bar labels depend on both the bar list and the bin count (through
                        // GetMultipleOfStepN), so this runs after both are stored.
                        statisticsShowTempList = CalculateShowTempList();

                        zoomOutShowTempList = statisticsShowTempList;

                        // The palette is chosen by the head's ColorType, so each newly assigned
                        // head can change the bar colours.
                        colorData = colorpalette.gettColorData(analyzeHead.ColorType);

                    }
                    catch
                    {
                        // Failures are only written to the console; the control then repaints with
                        // whatever mix of old and new fields exists.
                        Console.WriteLine("Error in colorStatisticsADArr");
                    }
                }
                // The repaint is requested whether or not a head was given and whether or not the
                // pipeline finished.
                this.Invalidate();
            }
        }

        /// <summary>
        /// 统计模式下的当前统计的AD列表,用于下一次统计点移动所需要的(坐标+温度值)的图像显示
        /// </summary>
        public System.Collections.Generic.List<ushort> StatisticsADList
        {
            get { return statisticsADList; }
            set { statisticsADList = value; }
        }

        /// <summary>
        /// 统计模式下所有被追踪点当前的温度单位为C(摄氏度)
        /// </summary>
        public System.Collections.Generic.List<float> StatisticsTemperatureList
        {
            get { return statisticsTemperatureList; }
            set { statisticsTemperatureList = value; }
        }

        /// <summary>
        /// 统计模式下所有被追踪点当前的温度中的最小值单位为C(摄氏度)
        /// </summary>
        public float StatisticsMinTemperature
        {
            get { return statisticsMinTemperature; }
            set { statisticsMinTemperature = value; }
        }

        /// <summary>
        /// 统计模式下所有被追踪点当前的温度中的最大值单位为C(摄氏度)
        /// </summary>
        public float StatisticsMaxTemperature
        {
            get { return statisticsMaxTemperature; }
            set { statisticsMaxTemperature = value; }
        }

        /// <summary>
        /// 统计模式下每一桩所统计的所有被追踪点当前的温度中的每0.1度一桩的数量
        /// </summary>
        public System.Collections.Generic.List<int> StatisticsStepZeroOneList
        {
            get { return statisticsStepZeroOneList; }
            set { statisticsStepZeroOneList = value; }
        }

        /// <summary>
        /// 统计模式下的统计柱状矩形块数量,但不超过最多128个
        /// </summary>
        public System.Collections.Generic.List<int> StatisticsStepNList
        {
            get { return statisticsStepNList; }
            set { statisticsStepNList = value; }
        }

        /// <summary>
        /// 统计模式下的柱状统计中的统计的最大值
        /// </summary>
        public int StatisticsHighestNumber
        {
            get { return statisticsHighestNumber; }
            set { statisticsHighestNumber = value; }
        }

        /// <summary>
        /// 统计模式下的统计的颜色列表
        /// </summary>
        public int[,] StatisticsColorList
        {
            get { return statisticsColorList; }
            set { statisticsColorList = value; }
        }

        /// <summary>
        /// 统计模式下的统计柱状图的各个柱子取平均温度对应的温度列表
        /// </summary>
        public System.Collections.Generic.List<float> StatisticsShowTempList
        {
            get { return statisticsShowTempList; }
            set { statisticsShowTempList = value; }
        }

        /// <summary>
        /// 统计模式下的统计的记录的AD值在最大最小温度的范围内计算柱状矩形块的显示列表
        /// </summary>
        /// <returns></returns>
        private System.Collections.Generic.List<float> CalculateShowTempList()
        {
            // Gives the lower-edge temperature of each bar: the minimum plus bar index times merge
            // factor times 0.1. With 300 bins the factor is 300 / 128 + 1 = 3, so bars start at
            // min, min + 0.3, min + 0.6 and so on. Returns null when there are no bars, which then
            // leaves statisticsShowTempList null.
            System.Collections.Generic.List<float> caculateList = new System.Collections.Generic.List<float>();
            if (statisticsStepNList != null && statisticsStepNList.Count > 0)
            {
                int multipleOfStepN = GetMultipleOfStepN();
                float temp = 0;
                for (int i = 0; i < statisticsStepNList.Count; i++)
                {
                    temp = statisticsMinTemperature + multipleOfStepN * (0.1f) * (float)i;
                    caculateList.Add(temp);
                }
                return caculateList;
            }
            return null;
        }

        /// <summary>
        /// 从统计记录的AD值列表中计算出统计矩阵中的最大值和最小值列表
        /// </summary>
        /// <param name="mintemp"></param>
        /// <param name="maxtemp"></param>
        private void GetMinMaxFromStatisticsTempList(out float mintemp, out float maxtemp)
        {
            // Linear scan for the extremes, starting from sentinels of 1000 and -1000. An empty
            // list returns min 1000 and max -1000, which makes the bin count negative further on
            // and yields an empty histogram.
            float min = 1000;
            float max = -1000;
            for (int i = 0; i < statisticsTemperatureList.Count; i++)
            {
                if (statisticsTemperatureList[i] < min)
                {
                    min = (float)statisticsTemperatureList[i];
                }
                if (statisticsTemperatureList[i] > max)
                {
                    max = (float)statisticsTemperatureList[i];
                }

            }
            mintemp = min;
            maxtemp = max;
        }

        //计算出温度列表中各个的温度值范围在0.1度内的出现次数
        private System.Collections.Generic.List<int> CalculateStepZeroOneList(System.Collections.Generic.List<float> tempList, float mintemp, float maxtemp)
        {
            // Counts readings in consecutive 0.1-degree bins from the minimum; bin i holds values
            // v with min + 0.1i <= v < min + 0.1(i + 1). The bin count is the range divided by
            // 0.1, truncated, plus 1: min 20.0 and max 20.25 give 2.5, truncated to 2, plus 1 = 3
            // bins, so the 20.25 reading falls in the last one. Every bin rescans the whole list,
            // so the cost grows with bins times readings.
            System.Collections.Generic.List<int> zeroOneList = new System.Collections.Generic.List<int>();
            //0.1摄氏度一个间隔
            float step = 0.1f;
            // Number of 0.1 steps across the range; a maximum below the minimum makes it negative,
            // and the loop below then adds no bins.
            float total = (maxtemp - mintemp) / step;
            //+1 == 数量
            int pointNumbers = (int)total + 1;
            int temp = 0;
            for (int i = 0; i < pointNumbers; i++)
            {
                for (int j = 0; j < tempList.Count; j++)
                {
                    // Bin edges come from the statisticsMinTemperature field rather than the
                    // mintemp argument, so the two must be equal for the counts to match the bin
                    // count.
                    if (tempList[j] >= statisticsMinTemperature + step * i && tempList[j] < statisticsMinTemperature + step * (i + 1))
                    {
                        temp++;
                    }
                }
                zeroOneList.Add(temp);
                temp = 0;
            }
            return zeroOneList;
        }

        /// <summary>
        /// 计算出统计柱状图的有效统计柱子,最多不超过128个
        /// </summary>
        /// <param name="stepZeroOneList"></param>
        /// <returns></returns>
        private System.Collections.Generic.List<int> CalculateStepNList(System.Collections.Generic.List<int> stepZeroOneList)
        {
            // Merges adjacent bins into at most 128 bars. With more than 128 bins the merge factor
            // is count / 128 + 1; full groups of that size are summed in order, and any bins left
            // at the end form one more bar. 300 bins give factor 3 and 100 bars; 131 bins give
            // factor 2, 65 full groups and a one-bin remainder, 66 bars. With 128 bins or fewer
            // the input list itself is returned.
            System.Collections.Generic.List<int> stepNList = new System.Collections.Generic.List<int>();
            int total = stepZeroOneList.Count;
            //128个显示位置
            int step = 1;
            if (total > 128)
            {
                // Further factors: 129 bins give 2, 256 give 3, 384 give 4 and 96 bars, so the
                // result never exceeds 128 bars.
                step = total / 128 + 1;
            }
            int temp = 0;
            int temp1 = 0;
            for (int i = 0; i < stepZeroOneList.Count; i++)
            {
                // temp counts bins in the current group and temp1 sums them. A group is emitted
                // only when it reaches the factor, so a partial last group is left in temp1 and is
                // not added here.
                temp++;
                temp1 = stepZeroOneList[i] + temp1;
                if (temp == step)
                {
                    stepNList.Add(temp1);
                    temp1 = 0;
                    temp = 0;
                }
            }
            //余数不为零 进行余数的单独处理
            if ((stepZeroOneList.Count % step) != 0)
            {
                // The leftover size is the count minus the largest multiple of the factor; those
                // trailing bins are summed again from the input into the final bar.
                int leftNumber = stepZeroOneList.Count - stepZeroOneList.Count / step * step;
                int t1 = 0;
                for (int i = stepZeroOneList.Count - leftNumber; i < stepZeroOneList.Count; i++)
                {
                    t1 = t1 + stepZeroOneList[i];
                }
                stepNList.Add(t1);
            }
            //小于128个点的情况
            if (total <= 128)
            {
                // The grouping above also runs here with factor 1, but its result is discarded in
                // favour of the original list.
                return stepZeroOneList;
            }
            return stepNList;
        }

        //计算出统计柱状图的有效统计柱子的最大值
        /// <summary>
        /// 统计出列表中统计的最大值
        /// </summary>
        /// <param name="stepNList"></param>
        /// <returns></returns>
        private int CalculateStatisticsHighestNumber(System.Collections.Generic.List<int> stepNList)
        {
            // Returns 0 for an empty list or one holding only zeros; bar heights are divided by
            // this value.
            int highestNumber = 0;
            for (int i = 0; i < stepNList.Count; i++)
            {
                if (stepNList[i] > highestNumber)
                {
                    highestNumber = (int)stepNList[i];
                }
            }
            return highestNumber;
        }

        #region 统计柱状数据和柱状显示的按颜色列表函数
        /// <summary>
        /// Bar count, or -1 when there are no bars.
        /// </summary>
        private int GetTotalBarItemsOfStepN()
        {
            if (StatisticsStepNList != null && StatisticsStepNList.Count > 0)
            {
                return StatisticsStepNList.Count;
            }
            return -1;
        }

        /// <summary>
        /// Recomputes the same merge factor as CalculateStepNList from the bin count; both must
        /// keep the same formula, or the bar labels drift from the bars they name.
        /// </summary>
        private int GetMultipleOfStepN()
        {
            int total = statisticsStepZeroOneList.Count;
            int step = 1;
            if (total > 128)
            {
                step = total / 128 + 1;
            }
            return step;
        }

        /// <summary>
        /// Builds one RGB row per full-histogram bar. min and max are the data range, and minLevel
        /// and maxLevel the palette range, all in Celsius; the palette's 256 rows are spread across
        /// the level range. The cases are separate ifs, so when several match, the later one
        /// overwrites earlier rows; a bar that no case writes stays 0,0,0.
        /// </summary>
        private int[,] GetColorListOfStatisticsBarItems(float min, float max, float minLevel, float maxLevel)
        {
            int[,] standard = colorData;
            int start = 0;
            int end = 0;
            int num = statisticsStepNList.Count;
            int[,] settings = new int[num, 3];
            // Level range covers the data, so bars take the slice of the palette from start to
            // end. With levels 0 to 100 and data from 20 to 40, start is 51 and end 102. A bar at
            // 30 gets (30 - 20) * 51 / 20 = 25.5, truncated to 25, plus 51 = row 76. When min
            // equals max, the divisor is 1 instead of 0.
            if (minLevel <= min && maxLevel >= max)
            {
                start = (int)((min - minLevel) / (maxLevel - minLevel) * 256);
                end = (int)((max - minLevel) / (maxLevel - minLevel) * 256);
                for (int i = 0; i < num; i++)
                {
                    // The row grows linearly, from start at the data minimum toward end at the
                    // data maximum.
                    int index = (int)((statisticsShowTempList[i] - statisticsMinTemperature) * (end - start) / (max > min ? (max - min) : 1)) + start;
                    settings[i, 0] = standard[index, 0];
                    settings[i, 1] = standard[index, 1];
                    settings[i, 2] = standard[index, 2];
                }
            }
            // Level range starts above the data minimum and ends exactly at the data maximum. Bars
            // below minLevel take palette row 0, and the rest map linearly from minLevel, 256 rows
            // over the level range.
            if (minLevel > min && maxLevel == max)
            {
                start = 0;
                end = (int)((max - minLevel) / (maxLevel - minLevel) * 256);
                for (int i = 0; i < num; i++)
                {
                    if (statisticsShowTempList[i] < minLevel)
                    {
                        settings[i, 0] = standard[0, 0];
                        settings[i, 1] = standard[0, 1];
                        settings[i, 2] = standard[0, 2];
                    }
                    else
                    {
                        // Row = (t - minLevel) * 256 / (maxLevel - minLevel); levels 0 to 100 and
                        // a bar at 45 give 115.2, so row 115.
                        int index = (int)((statisticsShowTempList[i] - minLevel) * 256 / (maxLevel - minLevel));
                        settings[i, 0] = standard[index, 0];
                        settings[i, 1] = standard[index, 1];
                        settings[i, 2] = standard[index, 2];
                    }
                }
            }
            // Level range starts above the data minimum and ends beyond the data maximum; same
            // mapping, with bars below minLevel clamped to row 0.
            if (minLevel > min && maxLevel > max)
            {
                start = 0;
                end = 255;
                for (int i = 0; i < num; i++)
                {
                    if (statisticsShowTempList[i] < minLevel)
                    {
                        settings[i, 0] = standard[0, 0];
                        settings[i, 1] = standard[0, 1];
                        settings[i, 2] = standard[0, 2];
                    }
                    else
                    {
                        int index = (int)((statisticsShowTempList[i] - minLevel) * 256 / (maxLevel - minLevel));
                        settings[i, 0] = standard[index, 0];
                        settings[i, 1] = standard[index, 1];
                        settings[i, 2] = standard[index, 2];
                    }
                }
            }
            // Level range lies strictly inside the data. Bars above maxLevel take row 255, bars
            // below minLevel take row 0, and the rest map linearly with the index clamped into 0
            // to 255.
            if (minLevel > min && maxLevel < max)
            {
                start = 0;
                end = 255;
                for (int i = num - 1; i >= 0; i--)
                {
                    if (statisticsShowTempList[i] > maxLevel)
                    {
                        settings[i, 0] = standard[255, 0];
                        settings[i, 1] = standard[255, 1];
                        settings[i, 2] = standard[255, 2];
                    }
                    else if (statisticsShowTempList[i] < minLevel)
                    {
                        settings[i, 0] = standard[0, 0];
                        settings[i, 1] = standard[0, 1];
                        settings[i, 2] = standard[0, 2];
                    }
                    else
                    {
                        int index = (int)((statisticsShowTempList[i] - minLevel) * 256 / (maxLevel - minLevel));
                        if (index >= 255)
                        {
                            index = 255;
                        }
                        if (index <= 0)
                        {
                            index = 0;
                        }
                        settings[i, 0] = standard[index, 0];
                        settings[i, 1] = standard[index, 1];
                        settings[i, 2] = standard[index, 2];
                    }
                }
            }
            // Level range equals the data range. start is 0 and end 256, and the row follows bar
            // position rather than temperature, i * 256 / num; with 100 bars the last one gets 99
            // * 256 / 100 = 253.
            if (minLevel == min && maxLevel == max)
            {
                start = (int)((min - minLevel) / (maxLevel - minLevel) * 256);
                end = (int)((max - minLevel) / (maxLevel - minLevel) * 256);
                for (int i = 0; i < num; i++)
                {
                    int index = i * (end - start) / num + start;
                    settings[i, 0] = standard[index, 0];
                    settings[i, 1] = standard[index, 1];
                    settings[i, 2] = standard[index, 2];
                }
            }
            // Whole level range lies above the data, so every bar takes the lowest palette row.
            if (minLevel > max && maxLevel > minLevel)
            {
                for (int i = 0; i < num; i++)
                {
                    settings[i, 0] = standard[0, 0];
                    settings[i, 1] = standard[0, 1];
                    settings[i, 2] = standard[0, 2];
                }
            }
            // Whole level range lies below the data, so every bar takes the top palette row.
            if (maxLevel < min && maxLevel > minLevel)
            {
                for (int i = 0; i < num; i++)
                {
                    settings[i, 0] = standard[255, 0];
                    settings[i, 1] = standard[255, 1];
                    settings[i, 2] = standard[255, 2];
                }
            }
            // Same low edge as the data, with the level range ending below the data maximum. Bars
            // above maxLevel take row 255, and the rest map linearly and are clamped.
            if (maxLevel < max && minLevel == min)
            {
                for (int i = num - 1; i >= 0; i--)
                {
                    if (statisticsShowTempList[i] > maxLevel)
                    {
                        settings[i, 0] = standard[255, 0];
                        settings[i, 1] = standard[255, 1];
                        settings[i, 2] = standard[255, 2];
                    }
                    else
                    {
                        int index = (int)((statisticsShowTempList[i] - minLevel) * 256 / (maxLevel - minLevel));
                        if (index >= 255)
                        {
                            index = 255;
                        }
                        if (index <= 0)
                        {
                            index = 0;
                        }
                        settings[i, 0] = standard[index, 0];
                        settings[i, 1] = standard[index, 1];
                        settings[i, 2] = standard[index, 2];
                    }
                }
            }
            // Level range starts below the data minimum and ends below its maximum; bars above
            // maxLevel take row 255.
            if (minLevel < min && maxLevel < max)
            {
                for (int i = num - 1; i >= 0; i--)
                {
                    if (statisticsShowTempList[i] > maxLevel)
                    {
                        settings[i, 0] = standard[255, 0];
                        settings[i, 1] = standard[255, 1];
                        settings[i, 2] = standard[255, 2];
                    }
                    else
                    {
                        // This expression reduces to (t - minLevel) * 256 / (maxLevel - minLevel).
                        // With levels 0 to 100 and data starting at 20, a bar at 60 gives 40 *
                        // 2.56 + 51.2 = 153.6, so row 153.
                        int index = (int)((statisticsShowTempList[i] - min) * (256 - (min - minLevel) * 256 / (maxLevel - minLevel)) / (maxLevel - min) + (min - minLevel) * 256 / (maxLevel - minLevel));
                        if (index >= 255)
                        {
                            index = 255;
                        }
                        if (index <= 0)
                        {
                            index = 0;
                        }
                        settings[i, 0] = standard[index, 0];
                        settings[i, 1] = standard[index, 1];
                        settings[i, 2] = standard[index, 2];
                    }
                }
            }
            return settings;
        }

        #endregion

        #endregion
    
        #region 放大统计柱状图
        //保存放大的最后的历史记录
        public struct ZoomOutState
        {
            /// <summary>
            /// Integer window held in zoomOutHistory and narrowed only by
            /// ReCalculateZoomOutHistory.
            /// </summary>
            public int left;
            public int right;
        }

        //保存当前鼠标处理的起点和终点的历史
        private struct zoomOutHistoryRange
        {
            /// <summary>
            /// Float Celsius window of the zoom view, stored in zoomOutRangeHistory: left and right
            /// are the temperatures at the plot's left and right edges. The analyzehead setter and
            /// switching ZoomOutMode off reset it to the full data range. Each completed drag
            /// narrows it relative to its current values, so repeated drags zoom further in.
            /// </summary>
            public float left;
            public float right;
        }

        //处理滑动鼠标的当前动作
        private zoomOutHistoryRange zoomOutRangeHistory = new zoomOutHistoryRange();

        /// <summary>
        /// Bars of the zoom view, rebuilt on each completed zoom drag and drawn while ZoomOutMode
        /// is on.
        /// </summary>
        private System.Collections.Generic.List<int> zoomOutStepNList;

        private float zoomOutMinTemperature;

        private float zoomOutMaxTemperature;

        private int zoomOutHighestNumber;

        /// <summary>
        /// Starting temperature of each zoom bar, parallel to zoomOutStepNList; the zoom bar
        /// colours and the zoom hover label read it.
        /// </summary>
        private System.Collections.Generic.List<float> zoomOutShowTempList;

        public System.Collections.Generic.List<int> ZoomOutStepNList
        {
            get { return zoomOutStepNList; }
            set { zoomOutStepNList = value; }
        }

        public float ZoomOutMinTemperature
        {
            get { return zoomOutMinTemperature; }
            set { zoomOutMinTemperature = value; }
        }

        public float ZoomOutMaxTemperature
        {
            get { return zoomOutMaxTemperature; }
            set { zoomOutMaxTemperature = value; }
        }

        public int ZoomOutHighestNumber
        {
            get { return zoomOutHighestNumber; }
            set { zoomOutHighestNumber = value; }
        }

        public System.Collections.Generic.List<float> ZoomOutShowTempList
        {
            get { return zoomOutShowTempList; }
            set { zoomOutShowTempList = value; }
        }

        /// <summary>
        /// 统计模式下的右键菜单中把放大统计图按钮按下后,放大统计图鼠标处理区域高度显示的温度标签
        /// </summary>
        private bool flagShowTemperatureLabel;

        /// <summary>
        /// 显示温度标签的开始位置
        /// </summary>
        private Point PointShowTemperatureLabel = new Point(0, 0);

        /// <summary>
        /// 右键菜单
        /// </summary>
        private CMenuStrips _contextMenu_ZoomOutWindow;

        /// <summary>
        /// 开始放大的鼠标开始按下的位置点
        /// </summary>
        private Point StartPosWhenZoomOutWindow = new Point(0, 0);

        /// <summary>
        /// 结束放大的鼠标回车抬起的位置点
        /// </summary>
        private Point EndPosWhenZoomOutWindow = new Point(0, 0);

        /// <summary>
        /// 模式开关
        /// </summary>
        private bool zoomOutMode;

        /// <summary>
        /// Integer copy of a zoom window, changed only by ReCalculateZoomOutHistory.
        /// </summary>
        private ZoomOutState zoomOutHistory = new ZoomOutState();

        /// <summary>
        /// 是否正在拖动放大区域的选择矩形
        /// </summary>
        private bool flagMovingRectOfZoomOut;

        /// <summary>
        /// Set when a left press inside the plot starts a zoom selection. OnMouseMove then tracks
        /// the end point, and OnMouseUp applies the selection and clears the flag.
        /// </summary>
        private bool flagMouseDownOfZoomOutWindow;

        /// <summary>
        /// Set through IsMenuItemZoomOutWindowClicked. A left press inside the plot starts a
        /// selection only while it is true, and OnMouseUp clears it after one selection.
        /// </summary>
        private bool isMenuItemZoomOutWindowClicked = false;

        /// <summary>
        /// 取放大值
        /// </summary>
        /// <param name="stepZeroOneList"></param>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        private int GetMultipleOfZoomOutStepNList(System.Collections.Generic.List<int> stepZeroOneList, float left, float right)
        {
            // Merge factor for the zoom view. It picks the bins whose lower edge, min + 0.1i, lies
            // within left to right, then applies the same count / 128 + 1 rule as the full
            // histogram. Bins are in ascending order, so the scan stops at the first edge above
            // right. With data from 20.0 and a window of 25.0 to 30.0, about 51 bins qualify, so
            // the factor is 1.
            System.Collections.Generic.List<int> addUpList = new System.Collections.Generic.List<int>();
            System.Collections.Generic.List<int> stepNList = new System.Collections.Generic.List<int>();
            int i;
            for (i = 0; i < stepZeroOneList.Count; i++)
            {
                if (statisticsMinTemperature + i * 0.1f >= left)
                {
                    if (statisticsMinTemperature + i * 0.1f >= left && statisticsMinTemperature + i * 0.1f <= right)
                    {
                        addUpList.Add(stepZeroOneList[i]);
                    }
                    else if (statisticsMinTemperature + i * 0.1f > right)
                    {
                        break;
                    }
                }
            }
            //重叠的柱子数
            int total = addUpList.Count;
            //每次加的数
            int PileUpTotal = 1;
            if (total > 128)
            {
                PileUpTotal = total / 128 + 1;
            }
            return PileUpTotal;
        }

        /// <summary>
        /// 取放大统计最小温度列表
        /// </summary>
        /// <returns></returns>
        private System.Collections.Generic.List<float> GetZoomOutShowTempList()
        {
            // Labels for zoom bars start at the window's left edge, not at the first selected bin
            // edge, and step by the merge factor times 0.1. Returns an empty list rather than null
            // when there are no zoom bars.
            System.Collections.Generic.List<float> tempList = new System.Collections.Generic.List<float>();
            if (zoomOutStepNList != null && zoomOutStepNList.Count > 0)
            {
                int PileUpTotal = GetMultipleOfZoomOutStepNList(statisticsStepZeroOneList, zoomOutRangeHistory.left, zoomOutRangeHistory.right);
                float temp;
                for (int i = 0; i < zoomOutStepNList.Count; i++)
                {
                    temp = zoomOutRangeHistory.left + PileUpTotal * (0.1f) * i;
                    tempList.Add(temp);
                }
            }
            return tempList;
        }

        /// <summary>
        /// 得到放大统计图中放大区域的矩形条的个数
        /// </summary>
        /// <param name="zoomOutStepNList"></param>
        /// <returns></returns>
        private int GetZoomOutBarItems(System.Collections.Generic.List<int> zoomOutStepNList)
        {
            return zoomOutStepNList.Count;
        }

        /// <summary>
        /// 得到放大统计图中放大区域的矩形条的最高的个数
        /// </summary>
        /// <param name="zoomOutStepNList"></param>
        /// <returns></returns>
        private int GetZoomOutHighestNumber(System.Collections.Generic.List<int> zoomOutStepNList)
        {
            // Tallest zoom bar, 0 for an empty list; it is both the top of the zoom Y axis and the
            // divisor for zoom bar heights.
            int zoomOutHighestNumber = 0;
            for (int i = 0; i < zoomOutStepNList.Count; i++)
            {
                if (zoomOutStepNList[i] > zoomOutHighestNumber)
                {
                    zoomOutHighestNumber = zoomOutStepNList[i];
                }
            }
            return zoomOutHighestNumber;
        }

        /// <summary>
        /// 这是鼠标滑动重新显示放大的统计图中的矩形条的最后最大最小值
        /// </summary>
        /// <param name="stepZeroOneList"></param>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        private System.Collections.Generic.List<int> GetZoomOutStepNList(System.Collections.Generic.List<int> stepZeroOneList, float left, float right)
        {
            // Rebuilds the zoom bars. It selects bins the same way as
            // GetMultipleOfZoomOutStepNList and groups them with the same remainder handling as
            // CalculateStepNList. The two selections must stay identical, so that
            // GetZoomOutShowTempList labels line up with these bars. With 128 or fewer selected
            // bins, the selection is returned without merging.
            System.Collections.Generic.List<int> addUpList = new System.Collections.Generic.List<int>();
            System.Collections.Generic.List<int> stepNList = new System.Collections.Generic.List<int>();
            int i;
            for (i = 0; i < stepZeroOneList.Count; i++)
            {
                if (statisticsMinTemperature + i * 0.1f >= left)
                {
                    if (statisticsMinTemperature + i * 0.1f >= left && statisticsMinTemperature + i * 0.1f <= right)
                    {
                        addUpList.Add(stepZeroOneList[i]);
                    }
                    else if (statisticsMinTemperature + i * 0.1f > right)
                    {
                        break;
                    }
                }
            }
            //重叠的柱子数
            int total = addUpList.Count;
            //每次加的数
            int PileUpTotal = 1;
            if (total > 128)
            {
                PileUpTotal = total / 128 + 1;
            }
            int temp = 0;
            int temp1 = 0;
            for (int j = 0; j < addUpList.Count; j++)
            {
                temp++;
                temp1 = addUpList[j] + temp1;
                if (temp == PileUpTotal)
                {
                    stepNList.Add(temp1);
                    temp1 = 0;
                    temp = 0;
                }
            }
            //余数不为零 进行余数的单独处理
            if ((addUpList.Count % PileUpTotal) != 0)
            {
                int leftNumber = addUpList.Count - addUpList.Count / PileUpTotal * PileUpTotal;
                int t1 = 0;
                for (int j = addUpList.Count - leftNumber; j < addUpList.Count; j++)
                {
                    t1 = t1 + addUpList[j];
                }
                stepNList.Add(t1);
            }
            //小于128个点的情况
            if (total <= 128)
            {
                return addUpList;
            }
            return stepNList;
        }

           /// <summary>
        /// 计算放大统计图中矩形条的相应的颜色,像素的颜色，
        /// </summary>
        /// <param name="zoomOutStepNList"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <param name="minLevel"></param>
        /// <param name="maxLevel"></param>
        /// <returns></returns>
        private int[,] GetZoomOutColorList(System.Collections.Generic.List<int> zoomOutStepNList, float min, float max, float minLevel, float maxLevel)
        {
            // Zoom-view twin of GetColorListOfStatisticsBarItems, with the same case table,
            // reading bar temperatures from zoomOutShowTempList.
            int[,] standard = colorData;
            int start = 0;
            int end = 0;
            int num = zoomOutStepNList.Count;
            int[,] settings = new int[num, 3];
            if (minLevel <= min && maxLevel >= max)
            {
                start = (int)((min - minLevel) / (maxLevel - minLevel) * 256);
                end = (int)((max - minLevel) / (maxLevel - minLevel) * 256);
                for (int i = 0; i < num; i++)
                {
                    // Here positions are measured from the first zoom bar's label and divided by
                    // max - min directly.
                    int index = (int)((zoomOutShowTempList[i] - zoomOutShowTempList[0]) * (end - start) / (max - min)) + start;
                    settings[i, 0] = standard[index, 0];
                    settings[i, 1] = standard[index, 1];
                    settings[i, 2] = standard[index, 2];
                }
            }
            if (minLevel > min && maxLevel == max)
            {
                start = 0;
                end = (int)((max - minLevel) / (maxLevel - minLevel) * 256);
                for (int i = 0; i < num; i++)
                {
                    if (zoomOutShowTempList[i] < minLevel)
                    {
                        settings[i, 0] = standard[0, 0];
                        settings[i, 1] = standard[0, 1];
                        settings[i, 2] = standard[0, 2];
                    }
                    else
                    {
                        int index = (int)((zoomOutShowTempList[i] - minLevel) * 256 / (maxLevel - minLevel));
                        settings[i, 0] = standard[index, 0];
                        settings[i, 1] = standard[index, 1];
                        settings[i, 2] = standard[index, 2];
                    }
                }
            }
            if (minLevel > min && maxLevel > max)
            {
                start = 0;
                end = 255;
                for (int i = 0; i < num; i++)
                {
                    if (zoomOutShowTempList[i] < minLevel)
                    {
                        settings[i, 0] = standard[0, 0];
                        settings[i, 1] = standard[0, 1];
                        settings[i, 2] = standard[0, 2];
                    }
                    else
                    {
                        int index = (int)((zoomOutShowTempList[i] - minLevel) * 256 / (maxLevel - minLevel));
                        settings[i, 0] = standard[index, 0];
                        settings[i, 1] = standard[index, 1];
                        settings[i, 2] = standard[index, 2];
                    }
                }
            }
            if (minLevel > min && maxLevel < max)
            {
                start = 0;
                end = 255;
                for (int i = num - 1; i >= 0; i--)
                {
                    if (zoomOutShowTempList[i] > maxLevel)
                    {
                        settings[i, 0] = standard[255, 0];
                        settings[i, 1] = standard[255, 1];
                        settings[i, 2] = standard[255, 2];
                    }
                    else if (zoomOutShowTempList[i] < minLevel)
                    {
                        settings[i, 0] = standard[0, 0];
                        settings[i, 1] = standard[0, 1];
                        settings[i, 2] = standard[0, 2];
                    }
                    else
                    {
                        int index = (int)((zoomOutShowTempList[i] - minLevel) * 256 / (maxLevel - minLevel));
                        if (index >= 255)
                        {
                            index = 255;
                        }
                        if (index <= 0)
                        {
                            index = 0;
                        }
                        settings[i, 0] = standard[index, 0];
                        settings[i, 1] = standard[index, 1];
                        settings[i, 2] = standard[index, 2];
                    }
                }
            }
            if (minLevel == min && maxLevel == max)
            {
                start = (int)((min - minLevel) / (maxLevel - minLevel) * 256);
                end = (int)((max - minLevel) / (maxLevel - minLevel) * 256);
                for (int i = 0; i < num; i++)
                {
                    int index = i * (end - start) / num + start;
                    settings[i, 0] = standard[index, 0];
                    settings[i, 1] = standard[index, 1];
                    settings[i, 2] = standard[index, 2];
                }
            }
            if (minLevel > max && maxLevel > minLevel)
            {
                for (int i = 0; i < num; i++)
                {
                    settings[i, 0] = standard[0, 0];
                    settings[i, 1] = standard[0, 1];
                    settings[i, 2] = standard[0, 2];
                }
            }
            if (maxLevel < min && maxLevel > minLevel)
            {
                for (int i = 0; i < num; i++)
                {
                    settings[i, 0] = standard[255, 0];
                    settings[i, 1] = standard[255, 1];
                    settings[i, 2] = standard[255, 2];
                }
            }
            if (maxLevel < max && minLevel == min)
            {
                for (int i = num - 1; i >= 0; i--)
                {
                    if (zoomOutShowTempList[i] > maxLevel)
                    {
                        settings[i, 0] = standard[255, 0];
                        settings[i, 1] = standard[255, 1];
                        settings[i, 2] = standard[255, 2];
                    }
                    else
                    {
                        int index = (int)((zoomOutShowTempList[i] - minLevel) * 256 / (maxLevel - minLevel));
                        if (index >= 255)
                        {
                            index = 255;
                        }
                        if (index <= 0)
                        {
                            index = 0;
                        }
                        settings[i, 0] = standard[index, 0];
                        settings[i, 1] = standard[index, 1];
                        settings[i, 2] = standard[index, 2];
                    }
                }
            }
            if (minLevel < min && maxLevel < max)
            {
                for (int i = num - 1; i >= 0; i--)
                {
                    if (zoomOutShowTempList[i] > maxLevel)
                    {
                        settings[i, 0] = standard[255, 0];
                        settings[i, 1] = standard[255, 1];
                        settings[i, 2] = standard[255, 2];
                    }
                    else
                    {
                        int index = (int)((zoomOutShowTempList[i] - min) * (256 - (min - minLevel) * 256 / (maxLevel - minLevel)) / (maxLevel - min) + (min - minLevel) * 256 / (maxLevel - minLevel));
                        if (index >= 255)
                        {
                            index = 255;
                        }
                        if (index <= 0)
                        {
                            index = 0;
                        }
                        settings[i, 0] = standard[index, 0];
                        settings[i, 1] = standard[index, 1];
                        settings[i, 2] = standard[index, 2];
                    }
                }
            }
            return settings;
        }

        /// <summary>
        /// 鼠标移动重新计算放大的统计图中矩形条的大小和颜色
        /// 这是滑动放大统计图同时重新计算放大统计图的位置和矩形高度进行重新计算柱状矩形图的元素上下限温度
        /// </summary>
        /// <param name="startPt"></param>
        /// <param name="endPt"></param>
        private void ReCalculateZoomOutRange(Point startPt, Point endPt)
        {
            // Turns the pixel span of a completed drag into a new temperature window inside the
            // current one. X positions are clamped to the plot, then scaled. With the plot from 50
            // to 550, window 20 to 40 and a drag from 150 to 300, left = 100 / 500 * 20 + 20 = 24
            // and right = 250 / 500 * 20 + 20 = 30. A drag that ends at or left of its start
            // changes nothing.
            if (endPt.X <= startPt.X)
            {
                return;
            }
            int startX = startPt.X;
            int endX = endPt.X;
            if (startX < drawStatisticsRectangle.Left)
            {
                startX = drawStatisticsRectangle.Left;
            }
            if (endX > drawStatisticsRectangle.Right)
            {
                endX = drawStatisticsRectangle.Right;
            }
            float historyLeft = zoomOutRangeHistory.left;
            float historyRight = zoomOutRangeHistory.right;
            float drawLeft = (float)drawStatisticsRectangle.Left;
            float drawRight = (float)(drawStatisticsRectangle.Right);
            float left = (startX - drawLeft) / (drawRight - drawLeft) * (historyRight - historyLeft) + historyLeft;
            float right = (endX - drawLeft) / (drawRight - drawLeft) * (historyRight - historyLeft) + historyLeft;
            zoomOutRangeHistory.left = left;
            zoomOutRangeHistory.right = right;
        }

        /// <summary>
        /// 是否显示鼠标掠过区域的温度标签
        /// </summary>
        public bool FlagShowTemperatureLabel
        {
            get { return flagShowTemperatureLabel; }
            set { flagShowTemperatureLabel = value; }
        }

        /// <summary>
        /// 放大统计图鼠标处理时右键菜单的定义
        /// </summary>
        public CMenuStrips ContextMenu_ZoomOutWindow
        {
            get { return _contextMenu_ZoomOutWindow; }
            set
            {
                _contextMenu_ZoomOutWindow = value;
            }
        }

        /// <summary>
        /// 统计模式下开启右键中的放大统计图的开启关闭开关
        /// </summary>
        public bool ZoomOutMode
        {
            get { return zoomOutMode; }
            set
            {
                // Switching the mode off restores the full-range window, bars and labels when bars
                // exist, so the zoom view starts unzoomed the next time it is switched on. Refresh
                // repaints at once instead of waiting for the next paint message.
                zoomOutMode = value;
                if (!zoomOutMode && statisticsStepNList != null && statisticsStepNList.Count > 0)
                {
                    zoomOutRangeHistory.left = statisticsMinTemperature;
                    zoomOutRangeHistory.right = statisticsMaxTemperature;
                    zoomOutStepNList = statisticsStepNList;
                    zoomOutShowTempList = statisticsShowTempList;
                }
                this.Refresh();
            }
        }

        /// <summary>
        /// 判断是否按下了右键的放大统计柱状图按键
        /// </summary>
        public bool IsMenuItemZoomOutWindowClicked
        {
            get
            {
                return isMenuItemZoomOutWindowClicked;
            }
            set
            {
                // While a selection is set up, the hover code stops setting the IBeam cursor over
                // the plot. The Default cursor set here therefore stays until OnMouseUp completes
                // the selection and sets IBeam again.
                isMenuItemZoomOutWindowClicked = value;
                if (isMenuItemZoomOutWindowClicked)
                {
                    this.Cursor = Cursors.Default;

                }
            }
        }

        /// <summary>
        /// Integer version of ReCalculateZoomOutRange, applied to zoomOutHistory.
        /// </summary>
        private void ReCalculateZoomOutHistory(Point startPt, Point endPt)
        {
            if (endPt.X <= startPt.X)
            {
                return;
            }
            Point start = startPt;
            Point end = endPt;
            if (end.X > drawStatisticsRectangle.Right)
            {
                end.X = drawStatisticsRectangle.Right;
            }
            if (start.X < drawStatisticsRectangle.Left)
            {
                start.X = drawStatisticsRectangle.Left;
            }
            float historyLeft = (float)zoomOutHistory.left;
            float historyRight = (float)zoomOutHistory.right;
            float drawLeft = (float)drawStatisticsRectangle.Left;
            float drawRight = (float)(drawStatisticsRectangle.Right);
            float startX = (float)start.X;
            float endX = (float)end.X;
            // Each scaled term is truncated separately: window 0 to 100, plot 50 to 550 and a drag
            // from 150 to 300 give left 20 and right 50.
            int intLeft = (int)((startX - drawLeft) / (drawRight - drawLeft) * (historyRight - historyLeft)) + (int)historyLeft;
            int intRight = (int)((endX - drawLeft) / (drawRight - drawLeft) * (historyRight - historyLeft)) + (int)historyLeft;
            zoomOutHistory.left = intLeft;
            zoomOutHistory.right = intRight;
        }
        #endregion

        #region 自定义对统计图的拷贝和保存
        /// <summary>
        /// 外围控制控件拷贝统计
        /// </summary>
        public bool CopyStatistics
        {
            // Action property: setting it true copies the rendered control to the clipboard and
            // resets the flag at once, so the getter reads false afterwards and the next true
            // copies again.
            get { return copyStatistics; }
            set
            {
                copyStatistics = value;
                if (copyStatistics)
                {
                    CopyStatisticsToClipboard();
                    copyStatistics = false;
                }
            }
        }

        /// <summary>
        /// 外围控制控件保存图片的开关
        /// </summary>
        public bool SaveStaticstics
        {
            // Action property like CopyStatistics: setting it true opens the save dialog, then
            // resets the flag.
            get { return saveStaticstics; }
            set
            {
                saveStaticstics = value;
                if (saveStaticstics)
                {
                    SaveStatisticsAsPicture();
                    saveStaticstics = false;
                }
            }
        }

        private bool copyStatistics;

        private bool saveStaticstics;

        /// <summary>
        /// 键盘鼠标对统计拷贝图片
        /// </summary>
        private void CopyStatisticsToClipboard()
        {
            // DrawToBitmap renders the control through its own paint code into a bitmap the size
            // of the control. Clipboard.SetImage needs a single-threaded-apartment thread, as
            // WinForms UI threads normally are.
            Bitmap bitmap1 = new Bitmap(this.Width, this.Height);
            this.DrawToBitmap(bitmap1, this.ClientRectangle);
            Clipboard.SetImage(bitmap1);
        }

        /// <summary>
        /// 键盘鼠标对统计保存图片
        /// </summary>
        private void SaveStatisticsAsPicture()
        {
            // Asks for a target file and writes the rendered control in the format of the chosen
            // filter entry: 1 JPEG, 2 BMP, 3 PNG. The format follows FilterIndex, not the
            // extension typed in the file name.
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "JPEG File(*.jpg)|*.jpg|BMP File(*.bmp)|*.bmp|PNG File(*.png)|*.png";
            dialog.FilterIndex = 1;
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK && dialog.FileName != null)
            {
                // OpenFile creates or truncates the chosen file; the stream is closed after the
                // switch.
                FileStream fileStream = (FileStream)dialog.OpenFile();
                switch (dialog.FilterIndex)
                {
                    case 1:
                        Bitmap bitmap1 = new Bitmap(this.Width, this.Height);
                        this.DrawToBitmap(bitmap1, this.ClientRectangle);
                        bitmap1.Save(fileStream, ImageFormat.Jpeg);
                        bitmap1.Dispose();
                        break;
                    case 2:
                        Bitmap bitmap2 = new Bitmap(this.Width, this.Height);
                        this.DrawToBitmap(bitmap2, this.ClientRectangle);
                        bitmap2.Save(fileStream, ImageFormat.Bmp);
                        bitmap2.Dispose();
                        break;
                    case 3:
                        Bitmap bitmap3 = new Bitmap(this.Width, this.Height);
                        this.DrawToBitmap(bitmap3, this.ClientRectangle);
                        bitmap3.Save(fileStream, ImageFormat.Png);
                        bitmap3.Dispose();
                        break;
                }
                fileStream.Close();
                dialog.Dispose();
            }
        }
        #endregion

        #region 右键菜单处理
        /// <summary>
        /// 鼠标按下
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Records the drag anchors and whether a band edge was under the pointer. Right
            // presses inside the plot open the context menu, and left presses start a zoom
            // selection when one has been set up.
            base.OnMouseDown(e);
            //鼠标下按的位置作为基准点进行移动量的计算
            // 双统计 此参数
            moveModeStatisticsEqualTempPoint = new Point(e.X, e.Y);
            moveModeStatisticsRestrainedlyPoint = new Point(e.X, e.Y);
            moustdown = true;
            // SizeWE is set only by the hover hit test near a band edge, so the cursor shape at
            // press time serves as that test's result. A press over a band body, where the cursor
            // is SizeAll, does not set the flag.
            if (this.Cursor == Cursors.SizeWE)
            {

                isMouseDownForDengWen = true;
            }
            if (e.Button == MouseButtons.Right)
            {
                //当按下右键的时候
                if (e.X > drawStatisticsRectangle.Left && e.X < drawStatisticsRectangle.Right && e.Y > drawStatisticsRectangle.Top && e.Y < drawStatisticsRectangle.Bottom)
                {
                    //设置是否显示温度标签的图元显示为false
                    flagShowTemperatureLabel = false;
                    //先显示出右键菜单
                    _contextMenu_ZoomOutWindow.IsOpen = true;
                    _contextMenu_ZoomOutWindow.Visible = true;
                    // The menu must have been assigned through ContextMenu_ZoomOutWindow.
                    // Control.MousePosition is in screen coordinates, unlike e.X and e.Y.
                    _contextMenu_ZoomOutWindow.Show(Control.MousePosition);//显示菜单 

                    // While either band is enabled, the first two menu items are disabled,
                    // matching the rule that zoom selection only starts when both modes are -1.
                    // The menu needs at least two items.
                    if (mode1 == 1 || mode2 == 1)
                    {
                        _contextMenu_ZoomOutWindow.Items[0].Enabled = false;
                        _contextMenu_ZoomOutWindow.Items[1].Enabled = false;
                    }
                    else
                    {
                        _contextMenu_ZoomOutWindow.Items[0].Enabled = true;
                        _contextMenu_ZoomOutWindow.Items[1].Enabled = true;
                    }
                }
            }
            if (e.Button == MouseButtons.Left)
            {
                //检查鼠标处于那个统计区域中,主要是在单统计器的情况下
                if (mode1 == -1 && mode2 == -1)
                {
                    // The accepted area extends 30 pixels left of the plot, into the Y-axis
                    // labels, so a selection can begin just outside the bars;
                    // ReCalculateZoomOutRange later clamps that start to the plot edge.
                    if (e.X > (drawStatisticsRectangle.Left - 30) && e.X < drawStatisticsRectangle.Right && e.Y > drawStatisticsRectangle.Top && e.Y < drawStatisticsRectangle.Bottom)
                    {
                        if (isMenuItemZoomOutWindowClicked)
                        {
                            flagMouseDownOfZoomOutWindow = true;
                            StartPosWhenZoomOutWindow = e.Location;
                            flagShowTemperatureLabel = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 鼠标离开时隐藏温度标签
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Leaving the control hides the hover label, and Refresh repaints immediately so no
            // stale label stays on screen.
            if (flagShowTemperatureLabel)
            {
                flagShowTemperatureLabel = false;
                this.Refresh();
            }
        }

        #endregion

        #region 等温限制统计

        /// <summary>
        /// Move handling runs in three stages. First the hover label, when no button is held and
        /// both bands are off. Then tracking of a zoom selection. Last, band dragging while the
        /// left button is held, or band edge hit testing otherwise.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            //鼠标悬停处理统计图的显示的悬浮标签
            if (mode1 == -1 && mode2 == -1)
            {
                // Holding the left or right button skips this update.
                if (e.Button != MouseButtons.Left && e.Button != MouseButtons.Right)
                {
                    if (e.Location.X > drawStatisticsRectangle.X
                        && e.Location.Y > drawStatisticsRectangle.Y
                        && e.Location.X < drawStatisticsRectangle.X + drawStatisticsRectangle.Width
                        && e.Location.Y < drawStatisticsRectangle.Y + drawStatisticsRectangle.Height)
                    {
                        if (isMenuItemZoomOutWindowClicked)
                        {
                            flagShowTemperatureLabel = false;
                            // The label is parked at -100,-100, outside the control, while a zoom
                            // selection is set up.
                            PointShowTemperatureLabel = new Point(-100, -100);
                        }
                        else
                        {
                            flagShowTemperatureLabel = true;
                            // The label sits 6 pixels right of and 7 pixels above the pointer;
                            // OnPaint subtracts the 6 again when finding the bar under it.
                            PointShowTemperatureLabel.X = e.X + 6;
                            PointShowTemperatureLabel.Y = e.Y - 7;
                            this.Cursor = Cursors.IBeam;
                        }
                    }
                    else
                    {
                        flagShowTemperatureLabel = false;
                        PointShowTemperatureLabel = new Point(-100, -100);
                        this.Cursor = Cursors.Default;
                    }
                    this.Invalidate(true);
                }
            }

            //右键菜单按下拖动显示出鼠标掠过区域的矩形
            if (flagMouseDownOfZoomOutWindow && e.Button == MouseButtons.Left)
            {
                // Each move stores the current point as the selection end and sets
                // flagMovingRectOfZoomOut, so that OnPaint draws the red rectangle.
                EndPosWhenZoomOutWindow = e.Location;
                flagMovingRectOfZoomOut = true;
                this.Invalidate(true);
            }

            //鼠标移动，统计图的处理
            //鼠标按下
            if (e.Button == MouseButtons.Left)
            {
                flagShowTemperatureLabel = false;
                // Band 2 drag. In modes other than BeEqualTo, a press that did not start on an
                // edge returns here, which also skips the band 1 drag code below for this event.
                if (denwenModel2 != DengWenSort.BeEqualTo)
                {
                    if (!isMouseDownForDengWen)
                    {
                        return;
                    }
                    // Degrees per pixel across the plot: a range of -20 to 380 over 500 pixels
                    // gives 0.8.
                    double degreesPerPixel = (Double)(RestrainedlyMaxTemp.Maximum - RestrainedlyMinTemp.Minimum) / (double)drawStatisticsRectangle.Width;
                    // In LowerThan and LowerThanEqual, only the Left flag drags. The new upper
                    // value is the current lower value plus the move since the last event times
                    // the scale, so 10 pixels at 0.8 gives lower value + 8.
                    if ((denwenModel2 == DengWenSort.LowerThanEqual || denwenModel2 == DengWenSort.LowerThan) && MouseStatisticsRestrainedlyLeft)
                    {
                        decimal starttemp = RestrainedlyMinTemp.Value;
                        double start = (Double)starttemp;
                        double moveValue = e.X - moveModeStatisticsRestrainedlyPoint.X;
                        double moveTempValue = moveValue * degreesPerPixel;
                        RestrainedlyMaxTemp.Text = ((Decimal)moveTempValue + starttemp).ToString();
                        moveModeStatisticsRestrainedlyPoint = e.Location;
                        this.Invalidate();
                    }
                }
                else
                {
                    //换温模式下继续统计模式
                    if (RestrainedlyMinTemp != null && analyzeHead != null)
                    {
                        // Pixels per degree, the inverse of the factor above. A pixel x maps back
                        // to a temperature as (x - left)/pixelsPerDegree + Minimum. For example,
                        // with a 400 degree range over 500 px, x 300 with left 50 gives 200 + Minimum.
                        double pixelsPerDegree = (double)drawStatisticsRectangle.Width / (Double)(RestrainedlyMaxTemp.Maximum - RestrainedlyMinTemp.Minimum);
                        // Left edge: the pointer X, clamped to the plot's left, becomes the new
                        // lower value, capped 0.1 below the upper value so the band never inverts.
                        // With 1.25 pixels per degree, X 100 on a plot starting at 50 gives
                        // Minimum + 40.
                        if (MouseStatisticsRestrainedlyLeft)
                        {
                            int left = drawStatisticsRestrainedly.X;
                            left = e.X;
                            if (left < drawStatisticsRectangle.X)
                            {
                                left = drawStatisticsRectangle.X;
                            }
                            double value = (Double)(left - drawStatisticsRectangle.X) / pixelsPerDegree + (double)RestrainedlyMinTemp.Minimum;
                            if (value > (Double)(RestrainedlyMaxTemp.Value - (Decimal)0.1))
                            {
                                value = (Double)(RestrainedlyMaxTemp.Value - (Decimal)0.1);
                            }
                            RestrainedlyMinTemp.Text = value.ToString();
                        }
                        else if (MouseStatisticsRestrainedlyRight)
                        {
                            // Right edge: the band width is set straight from the pointer, and the
                            // upper value is read back from the band's new right end, kept at
                            // least 0.1 above the lower value.
                            int left = drawStatisticsRestrainedly.X;
                            int right = e.X;
                            if (right > drawStatisticsRectangle.Right)
                            {
                                right = drawStatisticsRectangle.Right;
                            }
                            drawStatisticsRestrainedly.Width = right - left;
                            double endValue = (Double)(drawStatisticsRestrainedly.Right - drawStatisticsRectangle.X) / pixelsPerDegree + (Double)RestrainedlyMinTemp.Minimum;
                            if (endValue < (Double)RestrainedlyMinTemp.Value + 0.1)
                            {
                                endValue = (Double)RestrainedlyMinTemp.Value + 0.1d;
                            }
                            RestrainedlyMaxTemp.Text = endValue.ToString();
                        }
                        else if (MouseStatisticsRestrainedlyMove)
                        {
                            // Body drag: the band shifts by the move since the last event and is
                            // clamped so its whole width stays inside the plot. Both values are
                            // rewritten with their difference kept, so the band moves without
                            // changing its span.
                            int left = drawStatisticsRestrainedly.X;
                            left = left + e.X - moveModeStatisticsRestrainedlyPoint.X;
                            moveModeStatisticsRestrainedlyPoint.X = e.X;
                            if (left < drawStatisticsRectangle.X)
                            {
                                left = drawStatisticsRectangle.X;
                            }
                            if (left > (drawStatisticsRectangle.Right - drawStatisticsRestrainedly.Width))
                            {
                                left = drawStatisticsRectangle.Right - drawStatisticsRestrainedly.Width;
                            }
                            double value = (Double)(left - drawStatisticsRectangle.X) / pixelsPerDegree + (Double)RestrainedlyMinTemp.Minimum;
                            double value1 = value + (Double)(RestrainedlyMaxTemp.Value - RestrainedlyMinTemp.Value);
                            RestrainedlyMaxTemp.Text = value1.ToString();
                            RestrainedlyMinTemp.Text = value.ToString();
                        }
                        this.Invalidate();
                    }
                }
                // Band 1 drag dispatch mirrors band 2: non-BeEqualTo modes use the edge-only
                // handler, and BeEqualTo uses the full left, right and body handler.
                if (denwenModel != DengWenSort.BeEqualTo)
                {
                    //鼠标按下移动换温模式温度键盘条的设定,以最小值作为传入的变量
                    CheckMouseStatisticPanelForDengWenMode(e);
                }
                else
                {
                    //统计模式下按下鼠标移动温度键盘条的最大值和最小值
                    CheckMouseStatisticsPanel(e);
                }
            }
            //鼠标按下状态结束
            //鼠标没有按下
            else
            {
                // Without the left button, every hit flag is cleared first, then set again by the
                // tests below for the band under the pointer; the cursor only changes on a hit.
                setAllStatisticsModeFalse();
                //加入换温模式下的温度键盘条的鼠标拖动
                //此模式时mode1==1是在最小温度显示层 mode2是在最高温度显示层
                if (denwenModel != DengWenSort.BeEqualTo)
                {
                    // For LowerThanEqual the hot zone is 10 pixels either side of band 1's left
                    // edge; for other non-BeEqualTo values it is around the right edge.
                    if (denwenModel == DengWenSort.LowerThanEqual)
                    {
                        if (mode1 == 1)
                        {
                            if (e.X > (drawStatisticsEqualTemp.X - 10) && e.X < (drawStatisticsEqualTemp.X + 10))
                            {
                                // A band narrower than 10 pixels whose hit lies within 10 pixels
                                // of the plot's left edge sets the Right flag instead of Left.
                                if (e.X < (drawStatisticsRectangle.X + 10) && drawStatisticsEqualTemp.Width < 10)
                                {
                                    MouseStatisticsEqualTempLeft = false;
                                    MouseStatisticsEqualTempRight = true;
                                }
                                else
                                {
                                    MouseStatisticsEqualTempLeft = true;
                                }
                                Cursor = Cursors.SizeWE;
                            }
                        }
                    }
                    else
                    {
                        //采用一次等量拖动数据,减少非换温的影响
                        if (mode1 == 1)
                        {
                            // The right-edge hit still sets the Left flag, which is the only flag
                            // CheckMouseStatisticPanelForDengWenMode acts on.
                            if (e.X < (drawStatisticsEqualTemp.Right + 10) && e.X > (drawStatisticsEqualTemp.Right - 10))
                            {
                                if (e.X < (drawStatisticsRectangle.X + 10) && drawStatisticsEqualTemp.Width < 10)
                                {
                                    MouseStatisticsEqualTempLeft = false;
                                    MouseStatisticsEqualTempRight = true;
                                }
                                else
                                {
                                    MouseStatisticsEqualTempLeft = true;
                                }
                                Cursor = Cursors.SizeWE;
                            }
                        }
                    }
                }
                else
                {
                    //统计模式的最小值那一层
                    if (mode1 == 1)
                    {
                        // BeEqualTo tests the left edge, then the right edge, then the body. For a
                        // band narrower than 20 pixels the edge zones overlap, and the left edge
                        // wins.
                        if (e.X > (drawStatisticsEqualTemp.X - 10) && e.X < (drawStatisticsEqualTemp.X + 10))
                        {
                            if (e.X < (drawStatisticsRectangle.X + 10) && drawStatisticsEqualTemp.Width < 10)
                            {
                                MouseStatisticsEqualTempLeft = false;
                                MouseStatisticsEqualTempRight = true;
                            }
                            else
                            {
                                MouseStatisticsEqualTempLeft = true;
                            }
                            Cursor = Cursors.SizeWE;
                        }
                        else if (e.X < (drawStatisticsEqualTemp.Right + 10) && e.X > (drawStatisticsEqualTemp.Right - 10))
                        {
                            MouseStatisticsEqualTempRight = true;
                            Cursor = Cursors.SizeWE;
                        }
                        else if (drawStatisticsEqualTemp.Contains(e.X, e.Y))
                        {
                            MouseStatisticsEqualTempMove = true;
                            Cursor = Cursors.SizeAll;
                        }
                    }

                }

                //限制模式的鼠标处理
                //鼠标划过统计图上面的

                if (denwenModel2 != DengWenSort.BeEqualTo)
                {
                    // Band 2 hit tests run after band 1. On a hit they call leveFirst to clear
                    // band 1's flags and then return, so where both bands overlap, band 2 takes
                    // the drag.
                    if (denwenModel2 == DengWenSort.LowerThanEqual)
                    {
                        if (Mode2 == 1)
                        {
                            if (e.X > (drawStatisticsRestrainedly.X - 10) && e.X < (drawStatisticsRestrainedly.X + 10))
                            {
                                if (e.X < (drawStatisticsRectangle.X + 10) && drawStatisticsRestrainedly.Width < 10)
                                {
                                    MouseStatisticsRestrainedlyLeft = false;
                                    MouseStatisticsRestrainedlyRight = true;
                                    leveFirst();
                                }
                                else
                                {
                                    MouseStatisticsRestrainedlyLeft = true;
                                    leveFirst();
                                }
                                Cursor = Cursors.SizeWE;
                                return;
                            }
                        }
                    }
                    else
                    {
                        if (mode2 == 1)
                        {
                            if (e.X < (drawStatisticsRestrainedly.Right + 10) && e.X > (drawStatisticsRestrainedly.Right - 10))
                            {
                                if (e.X < (drawStatisticsRectangle.X + 10) && drawStatisticsRestrainedly.Width < 10)
                                {
                                    MouseStatisticsRestrainedlyLeft = false;
                                    MouseStatisticsRestrainedlyRight = true;
                                    leveFirst();
                                }
                                else
                                {
                                    MouseStatisticsRestrainedlyLeft = true;
                                    leveFirst();
                                }
                                Cursor = Cursors.SizeWE;
                                return;
                            }
                        }
                    }
                }
                else
                {
                    if (mode2 == 1)
                    {
                        if (e.X > (drawStatisticsRestrainedly.X - 10) && e.X < (drawStatisticsRestrainedly.X + 10))
                        {
                            if (e.X < (drawStatisticsRectangle.X + 10) && drawStatisticsRestrainedly.Width < 10)
                            {
                                MouseStatisticsRestrainedlyLeft = false;
                                MouseStatisticsRestrainedlyRight = true;
                                leveFirst();
                            }
                            else
                            {
                                MouseStatisticsRestrainedlyLeft = true;
                                leveFirst();
                            }
                            Cursor = Cursors.SizeWE;
                            return;
                        }
                        else if (e.X < (drawStatisticsRestrainedly.Right + 10) && e.X > (drawStatisticsRestrainedly.Right - 10))
                        {
                            MouseStatisticsRestrainedlyRight = true;
                            leveFirst();
                            Cursor = Cursors.SizeWE;
                            return;
                        }
                        else if (drawStatisticsRestrainedly.Contains(e.X, e.Y))
                        {
                            MouseStatisticsRestrainedlyMove = true;
                            leveFirst();
                            Cursor = Cursors.SizeAll;
                        }
                    }
                }
            }

        }
        #endregion

       #region 统计值的处理
        /// <summary>
        /// Clears only band 1's hit flags, leaving band 2's flags intact.
        /// </summary>
        private void leveFirst()
        {
            MouseStatisticsEqualTempLeft = false;
            MouseStatisticsEqualTempRight = false;
            MouseStatisticsEqualTempMove = false;
        }

        /// <summary>
        /// (限制大于等于)处理统计的鼠标下沉
        /// 处理统计窗口的换温模式统计改变光标的显示
        /// </summary>
        /// <param name="e"></param>
        private void dengWen1and2Not1MouseLowerStatus(MouseEventArgs e)
        {
            // Right-edge hit test for both bands, like the non-LowerThanEqual hover code in
            // OnMouseMove, but it also sets the cursor to Default on a miss. The band 2 test runs
            // last and can replace the cursor chosen for band 1.
            if (mode1 == 1)
            {
                if (e.X < (drawStatisticsEqualTemp.Right + 10) && e.X > (drawStatisticsEqualTemp.Right - 10))
                {
                    if (e.X < (drawStatisticsRectangle.X + 10) && drawStatisticsEqualTemp.Width < 10)
                    {
                        MouseStatisticsEqualTempLeft = false;
                        MouseStatisticsEqualTempRight = true;
                    }
                    else
                    {
                        MouseStatisticsEqualTempLeft = true;
                    }
                    Cursor = Cursors.SizeWE;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                }
            }
            if (mode2 == 1)
            {
                if (e.X < (drawStatisticsRestrainedly.Right + 10) && e.X > (drawStatisticsRestrainedly.Right - 10))
                {
                    if (e.X < (drawStatisticsRectangle.X + 10) && drawStatisticsRestrainedly.Width < 10)
                    {
                        MouseStatisticsRestrainedlyLeft = false;
                        MouseStatisticsRestrainedlyRight = true;
                    }
                    else
                    {
                        MouseStatisticsRestrainedlyLeft = true;
                    }
                    Cursor = Cursors.SizeWE;
                    return;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                }
            }

        }

        /// <summary>
        /// （限制小于）处理统计的鼠标下沉
        /// 处理统计窗口的换温模式统计改变光标的显示
        /// </summary>
        /// <param name="e"></param>
        private void dengWen1and2Not1MouseHigherStatus(MouseEventArgs e)
        {
            // Left-edge version of the test above for both bands. Band 1 hits set the Left flag,
            // except near the plot's left edge with a narrow band.
            if (mode1 == 1)
            {
                if (e.X > (drawStatisticsEqualTemp.X - 10) && e.X < (drawStatisticsEqualTemp.X + 10))
                {
                    if (e.X < (drawStatisticsRectangle.X + 10) && drawStatisticsEqualTemp.Width < 10)
                    {
                        MouseStatisticsEqualTempLeft = false;
                        MouseStatisticsEqualTempRight = true;
                    }
                    else
                    {
                        MouseStatisticsEqualTempLeft = true;
                    }
                    Cursor = Cursors.SizeWE;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                }
            }
            if (Mode2 == 1)
            {
                if (e.X > (drawStatisticsRestrainedly.X - 10) && e.X < (drawStatisticsRestrainedly.X + 10))
                {
                    if (e.X < (drawStatisticsRectangle.X + 10) && drawStatisticsRestrainedly.Width < 10)
                    {
                        MouseStatisticsRestrainedlyLeft = false;
                        MouseStatisticsRestrainedlyRight = true;
                    }
                    else
                    {
                        MouseStatisticsRestrainedlyLeft = true;
                    }
                    Cursor = Cursors.SizeWE;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                }
            }

        }
        #endregion

        /// <summary>
        /// Ends band drags, nudges the band 1 upper value, and completes a pending zoom selection.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            //按钮抬起的时候把矩形修改
            try
            {
                if (denwenModel == DengWenSort.BeEqualTo)
                {
                    moustdown = false;
                    // Lowering Value by 0.0000001 changes it, so the control raises ValueChanged
                    // after every release. If Value is already at Minimum, the NumericUpDown
                    // setter throws; the empty catch swallows it, and base.OnMouseUp is skipped
                    // for that release.
                    EqualTempMaxTemp.Value = EqualTempMaxTemp.Value - (Decimal)0.0000001;
                }
                else
                {
                    if (denwenModel == DengWenSort.LowerThan || denwenModel == DengWenSort.LowerThanEqual)
                    {
                        moustdown = false;
                        isMouseDownForDengWen = false;
                        EqualTempMaxTemp.Value = EqualTempMaxTemp.Value - (Decimal)0.0000001;
                    }
                }
                base.OnMouseUp(e);
            }
            catch (Exception)
            {
            }
            // The zoom selection completes even if the block above failed, since it runs after the
            // catch.
            if (flagMouseDownOfZoomOutWindow)
            {
                flagMovingRectOfZoomOut = false;
                // Clears the selection set-up, so each zoom needs the menu item again, then turns
                // the hover label back on for the zoomed view.
                if (isMenuItemZoomOutWindowClicked)
                {
                    flagShowTemperatureLabel = false;
                    isMenuItemZoomOutWindowClicked = false;
                }
                if (!isMenuItemZoomOutWindowClicked)
                {
                    //这是窗口缩放起作用了
                    flagShowTemperatureLabel = true;
                }
                flagMouseDownOfZoomOutWindow = false;
                // A click without a drag leaves the end point at 0,0, so ReCalculateZoomOutRange
                // returns early and the window is unchanged; the bars and labels below are rebuilt
                // from it anyway.
                ReCalculateZoomOutRange(StartPosWhenZoomOutWindow, EndPosWhenZoomOutWindow);
                if (statisticsStepZeroOneList != null)
                {
                    zoomOutStepNList = GetZoomOutStepNList(statisticsStepZeroOneList, zoomOutRangeHistory.left, zoomOutRangeHistory.right);
                }
                // Labels are computed after the bars because GetZoomOutShowTempList reads
                // zoomOutStepNList.
                zoomOutShowTempList = GetZoomOutShowTempList();
                this.Cursor = Cursors.IBeam;
                this.Invalidate(true);
                // Resetting both points keeps the next selection from reusing this one's end
                // point.
                StartPosWhenZoomOutWindow = new Point(0, 0);
                EndPosWhenZoomOutWindow = new Point(0, 0);
            }
        }

        #region 统计处理

        /// <summary>
        /// Clears all six hit flags for both bands.
        /// </summary>
        private void setAllStatisticsModeFalse()
        {
            MouseStatisticsEqualTempLeft = false;
            MouseStatisticsEqualTempRight = false;
            MouseStatisticsEqualTempMove = false;
            MouseStatisticsRestrainedlyLeft = false;
            MouseStatisticsRestrainedlyRight = false;
            MouseStatisticsRestrainedlyMove = false;
        }
        /// <summary>
        /// 鼠标按下处理换温模式下的温度统计表窗口
        /// </summary>
        /// <param name="e"></param>
        private void CheckMouseStatisticPanelForDengWenMode(MouseEventArgs e)
        {
            // Edge-drag handler for band 1 in non-BeEqualTo modes. It needs a press that started
            // on an edge. For LowerThan and LowerThanEqual with the Left flag, it sets the upper
            // value to the lower value plus the move since the last event times degrees per pixel;
            // at 0.8 degrees per pixel, 5 pixels give lower value + 4.
            if (EqualTempMinTemp != null && analyzeHead != null)
            {
                if (!isMouseDownForDengWen)
                {
                    return;
                }
                double degreesPerPixel = (Double)(EqualTempMaxTemp.Maximum - EqualTempMinTemp.Minimum) / (double)drawStatisticsRectangle.Width;
                double scal1 = (Double)(RestrainedlyMaxTemp.Maximum - RestrainedlyMinTemp.Minimum) / (double)drawStatisticsRectangle.Width;
                //大于等于
                if (denwenModel == DengWenSort.LowerThanEqual || denwenModel == DengWenSort.LowerThan)
                {
                    //当鼠标处于两条线中1号条线中或者2号条线中
                    if (MouseStatisticsEqualTempLeft)
                    {
                        decimal starttemp = EqualTempMinTemp.Value;
                        double start = (Double)starttemp;

                        double moveValue = e.X - moveModeStatisticsEqualTempPoint.X;
                        double moveTempValue = moveValue * degreesPerPixel;
                        EqualTempMaxTemp.Text = ((Decimal)moveTempValue + starttemp).ToString();
                        moveModeStatisticsEqualTempPoint = e.Location;
                        this.Invalidate();
                    }
                }
            }
        }
        /// <summary>
        /// 鼠标按下处理统计窗口
        /// </summary>
        /// <param name="e"></param>
        private void CheckMouseStatisticsPanel(MouseEventArgs e)
        {
            // Full BeEqualTo drag handler for band 1. Its scale comes from EqualTempMinTemp's
            // Minimum and Maximum, while OnPaint places band 1 using EqualTempMaxTemp's, so
            // pointer and band line up when both controls share one range.
            if (EqualTempMinTemp != null && analyzeHead != null)
            {
                double pixelsPerDegree = (double)drawStatisticsRectangle.Width / (Double)(EqualTempMinTemp.Maximum - EqualTempMinTemp.Minimum);
                //这里是左边
                if (MouseStatisticsEqualTempLeft)
                {
                    // Left edge: the pointer X, clamped to the plot, gives the new lower value,
                    // kept at least 0.1 below the upper value. At 1.25 pixels per degree, X 175 on
                    // a plot starting at 50 gives Minimum + 100.
                    int left = drawStatisticsEqualTemp.X;
                    left = e.X;
                    if (left < drawStatisticsRectangle.X)
                    {
                        left = drawStatisticsRectangle.X;
                    }
                    double value = (Double)(left - drawStatisticsRectangle.X) / pixelsPerDegree + (Double)EqualTempMinTemp.Minimum;
                    if (value > (Double)(EqualTempMaxTemp.Value - (Decimal)0.1))
                    {
                        value = (Double)(EqualTempMaxTemp.Value - (Decimal)0.1);
                    }
                    EqualTempMinTemp.Text = value.ToString();
                }
                else if (MouseStatisticsEqualTempRight)
                {
                    // Right edge: the width follows the pointer up to the plot's right edge, and
                    // the upper value is read back from the band's right end, kept at least 0.1
                    // above the lower value.
                    int left = drawStatisticsEqualTemp.X;
                    int right = e.X;
                    if (right > drawStatisticsRectangle.Right)
                    {
                        right = drawStatisticsRectangle.Right;
                    }
                    drawStatisticsEqualTemp.Width = right - left;
                    double endValue = (Double)(drawStatisticsEqualTemp.Right - drawStatisticsRectangle.X) / pixelsPerDegree + (Double)EqualTempMinTemp.Minimum;
                    if (endValue < (Double)EqualTempMinTemp.Value + 0.1)
                    {
                        endValue = (Double)EqualTempMinTemp.Value + 0.1d;
                    }
                    EqualTempMaxTemp.Text = endValue.ToString();
                }
                else if (MouseStatisticsEqualTempMove)
                {
                    // Body drag: shifts by the move since the last event, clamps so the band stays
                    // within the plot, then writes both values with their difference preserved.
                    int left = drawStatisticsEqualTemp.X;
                    left = left + e.X - moveModeStatisticsEqualTempPoint.X;
                    moveModeStatisticsEqualTempPoint.X = e.X;
                    if (left < drawStatisticsRectangle.X)
                    {
                        left = drawStatisticsRectangle.X;
                    }
                    if (left > (drawStatisticsRectangle.Right - drawStatisticsEqualTemp.Width))
                    {
                        left = drawStatisticsRectangle.Right - drawStatisticsEqualTemp.Width;
                    }
                    double value = (Double)(left - drawStatisticsRectangle.X) / pixelsPerDegree + (Double)EqualTempMinTemp.Minimum;
                    double value1 = value + (Double)(EqualTempMaxTemp.Value - EqualTempMinTemp.Value);
                    EqualTempMaxTemp.Text = value1.ToString();
                    EqualTempMinTemp.Text = value.ToString();
                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// 把统计温度统一转成摄氏度check
        /// </summary>
        /// <param name="temp"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private float ConvertTemperatureToCelsius(float temp, TemperatureEnum e)
        {
            // Converts a value in the display unit to Celsius: 212 F gives (212 - 32) / 1.8 = 100,
            // and 300 K gives 26.85. An enum value outside the three cases returns 0.
            float result = 0;
            switch (e)
            {
                case TemperatureEnum.temperature_C:
                    {
                        result = temp;
                    }
                    break;
                case TemperatureEnum.temperature_F:
                    {
                        result = (temp - 32) / 1.8f;
                    }
                    break;
                case TemperatureEnum.temperature_K:
                    {
                        result = temp - 273.15f;
                    }
                    break;
                default: break;
            }
            return result;
        }

        /// <summary>
        /// 在温度显示前把温度转换成统计模式下相应的温度
        /// </summary>
        /// <param name="temp"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private float ConvertCelsiusBeforeDisplay(float temp, TemperatureEnum e)
        {
            // Inverse of ConvertTemperatureToCelsius, used for labels: 100 C shows as 100 * 1.8 +
            // 32 = 212 F or as 373.15 K. An unknown unit gives 0.
            float result = 0;
            switch (e)
            {
                case TemperatureEnum.temperature_C:
                    {
                        result = temp;
                    }
                    break;
                case TemperatureEnum.temperature_F:
                    {
                        result = temp * 1.8f + 32;
                    }
                    break;
                case TemperatureEnum.temperature_K:
                    {
                        result = temp + 273.15f;
                    }
                    break;
                default: break;
            }
            return result;
        }


        #endregion
        /// <summary>
        /// 控件的图形绘制处理
        /// </summary>
        /// <param name="pe"></param>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // Paints after the base PictureBox. The zoom branch runs whenever ZoomOutMode is on;
            // otherwise the normal branch runs once bars, the band controls and a head are
            // present. Both branches rebuild drawStatisticsRectangle from the control size, and
            // the mouse code then uses that rectangle.
            base.OnPaint(pe);
            #region 放大统计
            if (zoomOutMode)
            {
                // The plot leaves 50 pixels on the left for the Y labels and 30 on the right, 10
                // pixels above and 18 below.
                int w = this.Width - 80;
                int h = this.Height - 28;
                int x = 50;
                //统计区域清除重绘
                Pen statisticsPen = new Pen(statisticsRangeColor);
                SolidBrush drawStatisticsRangeBrush = new SolidBrush(Color.FromArgb(75, 180, 180, 180));
                drawStatisticsRectangle = new Rectangle(50, 10, w, h);
                pe.Graphics.DrawRectangle(statisticsPen, drawStatisticsRectangle);
                // The background resource is scaled to the inside of the border, one pixel in from
                // each side, and disposed right after drawing.
                Bitmap StatisticsbackPic = new Bitmap(Resources.Statisticsrangeback, drawStatisticsRectangle.Width - 1, drawStatisticsRectangle.Height - 1);
                pe.Graphics.DrawImage(StatisticsbackPic, drawStatisticsRectangle.X + 1, drawStatisticsRectangle.Y + 1);
                StatisticsbackPic.Dispose();
                int LabelHighestNumber = 0;
                Rectangle[] statisticsRectangle = new Rectangle[5];
                // With no zoom bars the tallest stays 0, so every axis label reads 0.
                if (zoomOutStepNList != null && zoomOutStepNList.Count > 0)
                {
                    LabelHighestNumber = GetZoomOutHighestNumber(zoomOutStepNList);
                }
                //绘制左侧矩形边框
                for (int i = 0; i < 5; i++)
                {
                    // Five Y-axis label boxes, 40 by 20, at 1/6 to 5/6 of the plot height, each
                    // starting 8 pixels above its tick.
                    statisticsRectangle[i] = new Rectangle(x - 46, (int)((drawStatisticsRectangle.Height / 6.0) * (i + 1) + drawStatisticsRectangle.Top) - 8, 40, 20);
                }
                //绘制左侧的Y轴的数值
                for (int i = 0; i < 5; i++)
                {
                    // Tick i is labelled tallest - (tallest / 6) * (i + 1), with integer division.
                    // 600 gives 500, 400, 300, 200, 100 from the top, while 10 gives 9, 8, 7, 6,
                    // 5.
                    string letter = (LabelHighestNumber - (LabelHighestNumber / 6) * (i + 1)).ToString();
                    System.Drawing.Font font = new Font("Aerial", 12, System.Drawing.FontStyle.Regular);
                    Size fontSize = TextRenderer.MeasureText(pe.Graphics, letter, font, new Size(0, 0), TextFormatFlags.NoPadding);
                    // The number is right-aligned 36 pixels into its box, using its measured
                    // width.
                    pe.Graphics.DrawString((LabelHighestNumber - (LabelHighestNumber / 6) * (i + 1)).ToString(), new System.Drawing.Font("Aerial", 12, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), statisticsRectangle[i].X + 36f - fontSize.Width, statisticsRectangle[i].Y);
                    pe.Graphics.DrawLine(new Pen(Color.Black), new PointF(x - 6, ((drawStatisticsRectangle.Height / 6.0f) * (i + 1) + drawStatisticsRectangle.Top)), new PointF(x, ((drawStatisticsRectangle.Height / 6.0f) * (i + 1) + drawStatisticsRectangle.Top)));
                }
                //绘制统计区域左右温度矩形边框
                drawStatisticsRangeBrush.Color = Color.Black;
                string unitText = "";
                unitText = this.unitText;
                //左右统计条矩形边框的温度上限下限数值转换
                float zoomOutLowerLimit = ConvertCelsiusBeforeDisplay(zoomOutRangeHistory.left, _temperature);
                // The zoom window edges, stored in Celsius, are labelled in the display unit with
                // one decimal.
                float zoomOutUpperLimit = ConvertCelsiusBeforeDisplay(zoomOutRangeHistory.right, _temperature);

                string label0 = zoomOutLowerLimit.ToString("F1") + unitText;
                string label1 = zoomOutUpperLimit.ToString("F1") + unitText;
                // The range labels sit at the fixed Y 242, while the normal branch places them at
                // h + 10, below the plot.
                pe.Graphics.DrawString(label0, this.Font, drawStatisticsRangeBrush
                         , x, 242);
                pe.Graphics.DrawString(label1, this.Font, drawStatisticsRangeBrush
                         , drawStatisticsRectangle.Right - 40, 242);
                //等温取值
                float tempForEqualTempMin = (float)EqualTempMinTemp.Minimum;
                float tempForEqualTempMax = (float)EqualTempMinTemp.Maximum;
                tempForEqualTempMin = ConvertTemperatureToCelsius(tempForEqualTempMin, _temperature);
                tempForEqualTempMax = ConvertTemperatureToCelsius(tempForEqualTempMax, _temperature);
                //根据最大值最小值计色彩数列，根据色彩数列计算绘制柱状统计图
                if (zoomOutShowTempList != null)
                {
                    //根据放大后的数据计算颜色列表
                    int[,] statisticsRGB = GetZoomOutColorList(zoomOutStepNList, zoomOutRangeHistory.left, zoomOutRangeHistory.right, tempForEqualTempMin, tempForEqualTempMax);

                    statisticsPen.Width = 1;
                    //根据统计记录的AD值的个数和行数计算柱状统计图中每一个矩形条的统计高度
                    // 绘制矩形统计柱状图
                    for (int i = 0; i < zoomOutStepNList.Count; i++)
                    {
                        int temp = zoomOutStepNList[i];
                        //按照占最大值的比例计算绘制柱状条的高度
                        float scaleOfHighest = (float)temp / (float)LabelHighestNumber;
                        float heightOFStatistics = (scaleOfHighest) * drawStatisticsRectangle.Height;
                        // Bars divide the plot width equally; one pixel is taken off each bar to
                        // leave a gap.
                        float widthScale = (float)drawStatisticsRectangle.Width / (float)zoomOutStepNList.Count;
                        int colorOne = statisticsRGB[i, 0];
                        int colorTwo = statisticsRGB[i, 1];
                        int colorThree = statisticsRGB[i, 2];
                        pe.Graphics.FillRectangle((new SolidBrush(Color.FromArgb(colorOne, colorTwo, colorThree)))
                                                  , new RectangleF(drawStatisticsRectangle.Left + i * widthScale, drawStatisticsRectangle.Bottom- heightOFStatistics, widthScale - 1, heightOFStatistics));
                    }
                }
                #region 绘制右键菜单鼠标拖动选择小块区域放大的矩形
                if (flagMovingRectOfZoomOut)//开启选择小区域矩形放大鼠标拖动
                {
                    // The red selection frame runs from the press point to the current end point,
                    // with a size of end minus start on each axis.
                    pe.Graphics.DrawRectangle(new Pen(Color.Red), new Rectangle(StartPosWhenZoomOutWindow.X
                                  , StartPosWhenZoomOutWindow.Y, EndPosWhenZoomOutWindow.X - StartPosWhenZoomOutWindow.X, EndPosWhenZoomOutWindow.Y - StartPosWhenZoomOutWindow.Y));
                }
                #endregion
                #region 显示鼠标掠过区域的温度标签
                if (flagShowTemperatureLabel)//标签开启显示
                {
                    Pen shadowPen = new Pen(Color.Black);
                    Rectangle rect = new Rectangle();
                    // Within 86 pixels of the plot's right edge, the 86 by 18 label box is drawn
                    // 98 pixels to the left of the label point, so its right side ends left of the
                    // pointer.
                    if (PointShowTemperatureLabel.X >= drawStatisticsRectangle.Right - 86 && (PointShowTemperatureLabel.X <= drawStatisticsRectangle.Right))
                    {
                        rect = new Rectangle(PointShowTemperatureLabel.X - 98, PointShowTemperatureLabel.Y - 2, 86, 18);
                    }
                    else
                    {
                        rect = new Rectangle(PointShowTemperatureLabel.X, PointShowTemperatureLabel.Y - 2, 86, 18);
                    }
                    pe.Graphics.DrawRectangle(shadowPen, rect);
                    if (PointShowTemperatureLabel.X >= drawStatisticsRectangle.Right - 86 && (PointShowTemperatureLabel.X <= drawStatisticsRectangle.Right))
                    {
                        pe.Graphics.FillRectangle((new SolidBrush(Color.FromArgb(180, Color.Red)))
                                               , new RectangleF(PointShowTemperatureLabel.X - 98
                                               , PointShowTemperatureLabel.Y - 2, 86, 18));
                    }
                    else
                    {
                        pe.Graphics.FillRectangle((new SolidBrush(Color.FromArgb(180, Color.Red)))
                                               , new RectangleF(PointShowTemperatureLabel.X
                                               , PointShowTemperatureLabel.Y - 2, 86, 18));
                    }
                    string letter = "";
                    statisticsPen.Width = 1;
                    int leftPoint = drawStatisticsRectangle.Left;
                    int point = 0;

                    // The zoom hover finds its bar with an integer bar width; 620 pixels over 100
                    // bars gives 6. The pointer X, minus the 6-pixel label offset and the plot
                    // left, is compared with each bar's span (width * j, width * (j + 1)].
                    int width = (int)((float)(drawStatisticsRectangle.Width) / (float)(zoomOutStepNList.Count));
                    for (int j = 0; j < zoomOutStepNList.Count; j++)
                    {
                        if (PointShowTemperatureLabel.X - 6 - drawStatisticsRectangle.Left > (width) * j &&
                            PointShowTemperatureLabel.X - 6 - drawStatisticsRectangle.Left <= (width) * (j + 1))
                        {
                            letter = zoomOutStepNList[j].ToString();
                            point = j;
                            if (PointShowTemperatureLabel.X >= drawStatisticsRectangle.Right - 86 && PointShowTemperatureLabel.X <= drawStatisticsRectangle.Right)
                            {
                                pe.Graphics.DrawString(letter + "@" + ConvertCelsiusBeforeDisplay(zoomOutShowTempList[point], _temperature).ToString("F1") + unitText, new System.Drawing.Font("Aerial", 10.0f), new SolidBrush(Color.White)
                                        , PointShowTemperatureLabel.X - 98, PointShowTemperatureLabel.Y - 2);
                                break;
                            }
                            else
                            {
                                pe.Graphics.DrawString(letter + "@" + ConvertCelsiusBeforeDisplay(zoomOutShowTempList[point], _temperature).ToString("F1") + unitText, new System.Drawing.Font("Aerial", 10.0f), new SolidBrush(Color.White)
                                         , PointShowTemperatureLabel.X, PointShowTemperatureLabel.Y - 2);
                                break;
                            }
                        }
                    }
                }
                #endregion
            }
            #endregion

            #region 统计图区域绘制
            // The normal branch needs bars, EqualTempMinTemp, RestrainedlyMaxTemp and a head, and
            // it does not draw while ZoomOutMode is on.
            if (statisticsStepNList != null && statisticsStepNList.Count > 0 && EqualTempMinTemp != null && RestrainedlyMaxTemp != null && analyzeHead != null && !zoomOutMode)
            {
                int w = this.Width - 80;
                int h = this.Height - 28;
                //统计区域清除重绘
                Pen statisticsRangePen = new Pen(statisticsRangeColor);
                SolidBrush drawStatisticsRangeBrush = new SolidBrush(Color.FromArgb(75, 180, 180, 180));
                int x = 50;
                drawStatisticsRectangle = new Rectangle(50, 10, w, h);
                pe.Graphics.DrawRectangle(statisticsRangePen, drawStatisticsRectangle);
                Bitmap StatisticsbackPic = new Bitmap(Resources.Statisticsrangeback, drawStatisticsRectangle.Width - 1, drawStatisticsRectangle.Height - 1);
                pe.Graphics.DrawImage(StatisticsbackPic, drawStatisticsRectangle.X + 1, drawStatisticsRectangle.Y + 1);
                StatisticsbackPic.Dispose();
                //统计区域矩形边框上下沿温度文字的绘制
                drawStatisticsRangeBrush.Color = Color.Black;
                string unitText = "";
                unitText = this.unitText;
                float statisticsMinTemp = statisticsMinTemperature;
                float statisticsMaxTemp = statisticsMaxTemperature;
                statisticsMinTemp = ConvertCelsiusBeforeDisplay(statisticsMinTemp, _temperature);
                statisticsMaxTemp = ConvertCelsiusBeforeDisplay(statisticsMaxTemp, _temperature);
                // The min and max labels are converted to the display unit and drawn below the
                // plot's left and right ends.
                string labelLower = statisticsMinTemp.ToString("F1") + unitText;
                string labelUpper = statisticsMaxTemp.ToString("F1") + unitText;
                pe.Graphics.DrawString(labelLower, this.Font, drawStatisticsRangeBrush
                         , x, h + 10);
                pe.Graphics.DrawString(labelUpper, this.Font, drawStatisticsRangeBrush
                         , drawStatisticsRectangle.Right - 42, h + 10);
                Rectangle[] statisticsRectangle = new Rectangle[5];
                // 绘制左侧矩形边框
                for (int i = 0; i < 5; i++)
                {
                    statisticsRectangle[i] = new Rectangle(x - 46, (int)((drawStatisticsRectangle.Height / 6.0) * (i + 1) - 8.0 + drawStatisticsRectangle.Top), 40, 20);
                }
                //绘制左侧的Y轴的数值
                for (int i = 0; i < 5; i++)
                {
                    string letter = (statisticsHighestNumber - (statisticsHighestNumber / 6) * (i + 1)).ToString();
                    System.Drawing.Font font = new Font("Aerial", 12, System.Drawing.FontStyle.Regular);
                    Size fontSize = TextRenderer.MeasureText(pe.Graphics, letter, font, new Size(0, 0), TextFormatFlags.NoPadding);
                    pe.Graphics.DrawString((statisticsHighestNumber - (statisticsHighestNumber / 6) * (i + 1)).ToString(), new System.Drawing.Font("Aerial", 12, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), statisticsRectangle[i].X + 36f - fontSize.Width, statisticsRectangle[i].Y);
                    pe.Graphics.DrawLine(new Pen(Color.Black), new PointF(x - 6, ((drawStatisticsRectangle.Height / 6.0f) * (i + 1) + drawStatisticsRectangle.Top)), new PointF(x, ((drawStatisticsRectangle.Height / 6.0f) * (i + 1) + drawStatisticsRectangle.Top)));
                }
                //绘制统计统计模式下的统计区域中的矩形统计块
                int totalShowRectangles = 0;
                totalShowRectangles = statisticsStepNList.Count;
                // Bar width as a float; the hover lookup below uses this same value, so the label
                // names the bar under the pointer.
                float singleRectangles = (float)w / (float)totalShowRectangles;
                float tempForEqualTempMin = (float)EqualTempMinTemp.Minimum;
                float tempForEqualTempMax = (float)EqualTempMinTemp.Maximum;
                tempForEqualTempMin = ConvertTemperatureToCelsius(tempForEqualTempMin, _temperature);
                tempForEqualTempMax = ConvertTemperatureToCelsius(tempForEqualTempMax, _temperature);
                // Colours are built from the full data range against the palette range taken from
                // the band 1 lower-value control.
                int[,] statisticsRGB = GetColorListOfStatisticsBarItems(statisticsMinTemperature, statisticsMaxTemperature, tempForEqualTempMin, tempForEqualTempMax);
                statisticsRangePen.Width = 1;
                //根据统计记录的AD值的个数和行数计算柱状统计图中每一个矩形条的统计高度
                for (int i = 0; i < statisticsStepNList.Count; i++)
                {
                    int temp = statisticsStepNList[i];
                    //按照占最大值的比例计算绘制柱状条的高度
                    float scaleOfHighest = (float)temp / (float)statisticsHighestNumber;
                    float heightOFStatistics = (scaleOfHighest) * drawStatisticsRectangle.Height;
                    float widthScale = (float)drawStatisticsRectangle.Width / (float)totalShowRectangles;
                    if (widthScale > 0)
                    {
                        int colorOne = statisticsRGB[i, 0];
                        int colorTwo = statisticsRGB[i, 1];
                        int colorThree = statisticsRGB[i, 2];
                        RectangleF rectShow = new RectangleF(drawStatisticsRectangle.Left + i * widthScale
                                                   , drawStatisticsRectangle.Bottom - heightOFStatistics, widthScale - 1, heightOFStatistics);
                        pe.Graphics.FillRectangle((new SolidBrush(Color.FromArgb(colorOne, colorTwo, colorThree)))
                                                  , rectShow);
                    }
                }
                #region 统计模式下鼠标统计等温等温区域和限制模式统计绘制
                // Pixels per degree for both bands, from EqualTempMaxTemp's range. -20 to 380 over
                // 620 pixels gives 1.55, so a value of 30 sits at 1.55 * 50 + 50 = 127.5,
                // truncated to 127.
                double pixelsPerDegree = drawStatisticsRectangle.Width / (Double)(EqualTempMaxTemp.Maximum - EqualTempMaxTemp.Minimum);
                if (mode1 == 1)
                {
                    #region 等温
                    //第一个统计等温框
                    decimal maxTemp = EqualTempMaxTemp.Maximum;
                    decimal minTemp = EqualTempMaxTemp.Minimum;
                    decimal startTemp = EqualTempMinTemp.Value;
                    decimal endTemp = EqualTempMaxTemp.Value;
                    // HigherThan draws from the upper value to Maximum and LowerThan from Minimum
                    // to the lower value; other modes keep lower to upper.
                    switch (denwenModel)
                    {
                        case DengWenSort.HigherThan:
                            {
                                startTemp = EqualTempMaxTemp.Value;
                                endTemp = EqualTempMaxTemp.Maximum;
                            }
                            break;
                        case DengWenSort.LowerThan:
                            {
                                startTemp = EqualTempMaxTemp.Minimum;
                                endTemp = EqualTempMinTemp.Value;
                            }
                            break;
                    }
                    double statistics1start = (Double)(startTemp);
                    double statistics1end = (Double)(endTemp);
                    //这里加入统计模式和换温模式两种模式下的颜色的区分
                    SolidBrush etherbrush = new SolidBrush(Color.FromArgb(64, EqualTempColor.R, EqualTempColor.G, EqualTempColor.B));
                    int tempValue = (int)(pixelsPerDegree * (statistics1start - (Double)minTemp) + drawStatisticsRectangle.Left);
                    int width = (int)(pixelsPerDegree * (statistics1end - statistics1start));
                    // Width and X are updated only when positive, so a zero-width result keeps the
                    // previous size; the band is then clamped inside the plot.
                    if (width > 0)
                    {
                        drawStatisticsEqualTemp.Width = width;
                    }
                    if (drawStatisticsRectangle.Height > 0)
                    {
                        drawStatisticsEqualTemp.Height = drawStatisticsRectangle.Height;
                    }
                    if (tempValue > 0)
                    {
                        drawStatisticsEqualTemp.X = tempValue;
                    }
                    if (drawStatisticsEqualTemp.Left < drawStatisticsRectangle.Left)
                    {
                        drawStatisticsEqualTemp.X = drawStatisticsRectangle.X;
                    }
                    if (drawStatisticsEqualTemp.Right > drawStatisticsRectangle.Right)
                    {
                        drawStatisticsEqualTemp.Width = drawStatisticsRectangle.Right - drawStatisticsEqualTemp.X;
                    }
                    pe.Graphics.FillRectangle(etherbrush, drawStatisticsEqualTemp);
                    // Light boxes 40 pixels wide are painted just outside the band's left and
                    // right ends at Y 30, as a plain background for the labels. Band 2 uses Y 50,
                    // so the two pairs of labels do not overlap.
                    etherbrush.Color = Color.FromArgb(240, 240, 240);
                    pe.Graphics.FillRectangle(etherbrush, drawStatisticsEqualTemp.Left - 40, 30, 40, this.Font.Height);
                    pe.Graphics.FillRectangle(etherbrush, drawStatisticsEqualTemp.Right, 30, 40, this.Font.Height);
                    etherbrush.Color = Color.Black;
                    // The labels show the band's start and end values as read from the controls,
                    // with one decimal and no unit conversion.
                    string startStr = string.Format("{0:F1}" + unitText, statistics1start);
                    string endStr = string.Format("{0:F1}" + unitText, statistics1end);
                    pe.Graphics.DrawString(startStr, this.Font, etherbrush
                            , drawStatisticsEqualTemp.Left - 40, 30);
                    pe.Graphics.DrawString(endStr, this.Font, etherbrush
                            , drawStatisticsEqualTemp.Right, 30);
                    #endregion
                }
                if (mode2 == 1)
                {
                    #region 限制
                    //第二个统计等温框
                    decimal maxTempSecond = RestrainedlyMinTemp.Maximum;
                    // Band 2 is measured from RestrainedlyMinTemp's Minimum but uses band 1's
                    // pixels per degree, so both bands line up when the controls share one range.
                    decimal minTempSecond = RestrainedlyMinTemp.Minimum;
                    decimal startTempSecond = RestrainedlyMinTemp.Value;
                    decimal endTempSecond = RestrainedlyMaxTemp.Value;
                    switch (denwenModel2)
                    {
                        //第二层UI统计框中的跳转重绘问题
                        case DengWenSort.HigherThan:
                            {
                                startTempSecond = RestrainedlyMaxTemp.Value;
                                endTempSecond = RestrainedlyMaxTemp.Maximum;
                            }
                            break;

                        case DengWenSort.LowerThan:
                            {
                                startTempSecond = RestrainedlyMaxTemp.Minimum;
                                endTempSecond = RestrainedlyMinTemp.Value;
                            }
                            break;
                    }

                    double statistics2start = (Double)(startTempSecond);
                    double statistics2end = (Double)(endTempSecond);
                    // Same placement rules as band 1: width and X are taken only when positive,
                    // then clamped to the plot.
                    int tempValueSecond = (int)(pixelsPerDegree * (statistics2start - (Double)minTempSecond) + drawStatisticsRectangle.Left);
                    int widthSecond = (int)(pixelsPerDegree * (statistics2end - statistics2start));
                    if (widthSecond > 0)
                    {
                        drawStatisticsRestrainedly.Width = widthSecond;
                    }
                    if (tempValueSecond > 0)
                    {
                        drawStatisticsRestrainedly.X = tempValueSecond;
                    }
                    if (drawStatisticsRectangle.Height > 0)
                    {
                        drawStatisticsRestrainedly.Height = drawStatisticsRectangle.Height;
                    }
                    if (drawStatisticsRestrainedly.Left < drawStatisticsRectangle.Left)
                    {
                        drawStatisticsRestrainedly.X = drawStatisticsRectangle.X;
                    }
                    if (drawStatisticsRestrainedly.Right > drawStatisticsRectangle.Right)
                    {
                        drawStatisticsRestrainedly.Width = drawStatisticsRectangle.Right - drawStatisticsRestrainedly.X;
                    }
                    // Band 2 fill keeps RestrainedlyTempcolor's red, green and blue at alpha 64.
                    SolidBrush RestrainedlyBrush = new SolidBrush(Color.FromArgb(64, RestrainedlyTempcolor.R, RestrainedlyTempcolor.G, RestrainedlyTempcolor.B));
                    pe.Graphics.FillRectangle(RestrainedlyBrush, drawStatisticsRestrainedly);
                    RestrainedlyBrush.Color = Color.FromArgb(240, 240, 240);
                    pe.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(240, 240, 240)), drawStatisticsRestrainedly.Left - 40, 50, 40, this.Font.Height);
                    pe.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(240, 240, 240)), drawStatisticsRestrainedly.Right, 50, 40, this.Font.Height);
                    RestrainedlyBrush.Color = Color.Black;
                    string startSecondStr = string.Format("{0:F1}" + unitText, statistics2start);
                    string endSecondStr = string.Format("{0:F1}" + unitText, statistics2end);
                    pe.Graphics.DrawString(startSecondStr, this.Font, RestrainedlyBrush
                            , drawStatisticsRestrainedly.Left - 40, 50);
                    pe.Graphics.DrawString(endSecondStr, this.Font, RestrainedlyBrush
                            , drawStatisticsRestrainedly.Right, 50);
                    #endregion
                }
                #endregion
                //鼠标掠过处理
                #region 显示鼠标掠过区域的温度标签
                if (flagShowTemperatureLabel)//标签开启显示
                {
                    //计数柱矩形边框
                    Pen shadowPen = new Pen(Color.Black);
                    //根据宽度计算出鼠标掠过处的柱统计柱的矩形边框
                    Rectangle rect = new Rectangle();
                    // The label box flips left near the plot's right edge, the same way as in the
                    // zoom branch.
                    if (PointShowTemperatureLabel.X >= drawStatisticsRectangle.Right - 86 && (PointShowTemperatureLabel.X <= drawStatisticsRectangle.Right))
                    {
                        rect = new Rectangle(PointShowTemperatureLabel.X - 98, PointShowTemperatureLabel.Y - 2, 86, 18);
                    }
                    else
                    {
                        rect = new Rectangle(PointShowTemperatureLabel.X, PointShowTemperatureLabel.Y - 2, 86, 18);
                    }
                    pe.Graphics.DrawRectangle(shadowPen, rect);
                    if (PointShowTemperatureLabel.X >= drawStatisticsRectangle.Right - 86 && (PointShowTemperatureLabel.X <= drawStatisticsRectangle.Right))
                    {
                        pe.Graphics.FillRectangle((new SolidBrush(Color.FromArgb(180, Color.Red))), new RectangleF(PointShowTemperatureLabel.X - 98, PointShowTemperatureLabel.Y - 2, 86, 18));
                    }
                    else
                    {
                        pe.Graphics.FillRectangle((new SolidBrush(Color.FromArgb(180, Color.Red))), new RectangleF(PointShowTemperatureLabel.X, PointShowTemperatureLabel.Y - 2, 86, 18));
                    }
                    string letter = "";
                    statisticsRangePen.Width = 1;
                    int leftPoint = drawStatisticsRectangle.Left;
                    int point = 0;
                    for (int j = 0; j < totalShowRectangles; j++)
                    {
                        // The pointer X minus the 6-pixel label offset falls in bar j when it lies
                        // in [left + j * width, left + (j + 1) * width). With left 50 and
                        // 6.2-pixel bars, label X 206 gives 200, which is bar 24, since 150 / 6.2
                        // = 24.2.
                        if (PointShowTemperatureLabel.X - 6 >= drawStatisticsRectangle.Left + j * (float)(singleRectangles) &&
                            PointShowTemperatureLabel.X - 6 < drawStatisticsRectangle.Left + (j + 1) * (float)(singleRectangles))
                        {
                            letter = statisticsStepNList[j].ToString();
                            point = j;
                            // The label reads count@temperature, where the temperature is the
                            // bar's starting value converted to the display unit.
                            float tempShowLabel = statisticsShowTempList[point];
                            tempShowLabel = ConvertCelsiusBeforeDisplay(tempShowLabel, _temperature);
                            if (PointShowTemperatureLabel.X >= drawStatisticsRectangle.Right - 86 && (PointShowTemperatureLabel.X <= drawStatisticsRectangle.Right))
                            {
                                pe.Graphics.DrawString(letter + "@" + tempShowLabel.ToString("F1") + unitText, new System.Drawing.Font("Aerial", 10.0f), new SolidBrush(Color.White)
                                       , PointShowTemperatureLabel.X - 98, PointShowTemperatureLabel.Y);
                                break;
                            }
                            else
                            {
                                pe.Graphics.DrawString(letter + "@" + tempShowLabel.ToString("F1") + unitText, new System.Drawing.Font("Aerial", 10.0f), new SolidBrush(Color.White)
                                        , PointShowTemperatureLabel);
                                break;
                            }
                        }
                    }
                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Container created by InitializeComponent and disposed together with the control.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the components container only when disposing is true, then lets PictureBox
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Only creates the components container; no child controls are built here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
