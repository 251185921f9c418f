/*
 * Holds the state behind a picture box that shows an infrared frame and lets the user place point,
 * line and rectangle measurement marks on it. Temperatures come from the IrMeter analysis object
 * in IrAnalyze, always called with juBingIndex as the first argument. Whole-image statistics are
 * found by scanning pixels and keeping the extremes, and two methods return a copy of an image
 * with max, min and average temperature labels drawn on it. Colour setters push new label colours
 * into the stored point, line and rectangle lists, then repaint. The members that read
 * temperatures dereference irAnalyze, so IrAnalyze must be assigned before they are used.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ZedGraph;
using IrMeter;
using LibControls;
namespace VelleRia
{
    public partial class IRImageBox : PictureBox
    {


        private analysisToolButtons buttonState = analysisToolButtons.None;//记录工具按钮状态
        /// <summary>
        /// Unit suffixes in the same order as the TempUint codes chosen in
        /// GetMinMaxTemperatureImage: index 0 for C, 1 for F, 2 for K.
        /// </summary>
        private string[] tempUnit = new string[] { "°C", "°F", "K" };
        private curvetoolControl.CurveToolButtonStype toolmode = curvetoolControl.CurveToolButtonStype.NULL;
        private bool analysisMode;
        /// <summary>
        /// The list is created in the constructor, so it is non-null from then on.
        /// </summary>
        private List<Point> chickpoint;
        #region 绘制操作

        #region AllPoint
        private PointStruct pointStruct = new PointStruct();
        /// <summary>
        /// The same list instance is handed out by PointList_ImageBox, so changes made by callers
        /// are seen here.
        /// </summary>
        public List<PointStruct> dotList = new List<PointStruct>();
        private Point startPoint;
        private Point endPoint;
        /// <summary>
        /// DotLabelColor treats -1 as "no selected point"; the field itself starts at the int
        /// default.
        /// </summary>
        private int selectedPointIndex;
        private bool flagDrawingDot;
        private bool flagHilightDot;
        private bool flagMovingDot;
        private bool flagMouseDownInSelectedPointBound;
        private Point currentDot;
        #endregion

        #region AllLine
        int lineLimit = 8;//做多绘制线数限制
        private LineStruct MovingLine = new LineStruct();
        public List<LineStruct> lineList = new List<LineStruct>();
        /// <summary>
        /// -1 means no line is selected; LineLabelColor and UpdateSingleData both test for it
        /// before indexing lineList.
        /// </summary>
        private int selectedLineIndex = -1;
        private Point selectedLinePoint = new Point();
        private Point moveDownPoint = new Point();
        private string mouseTemp = "";
        private AdjustLineEnum selectedLineTerminal = AdjustLineEnum.none;
        private CurrentLineStruct currentLine;
        private Point oldMovingPoint;
        private bool flagDrawingLine;
        private bool flagMovingLine;
        private bool flagAdjustingLine;
        private bool flagHilightLine;
        private Point mousePoint;
        public bool flagMouseDownInSelectedLineBound;
        public bool flagMouseDownInSelectedLineTerminal;
        public List<Point> pointList;
        private int offsetX;
        private int offsetY;
        private int countOfMovingLine;
        #endregion
        #region AllRect
        int RectLimit = 8;//做多绘制矩形数限制
        private RectStruct rectStruct = new RectStruct();
        public List<RectStruct> rectList = new List<RectStruct>();
        private RectStruct MovingRect = new RectStruct();
        private RectStruct AdjustingRect = new RectStruct();
        private Point currentRectStartPoint = new Point();
        private Point currentRectEndPoint = new Point();
        /// <summary>
        /// -1 means no rectangle is selected; RectLabelColor and UpdateSingleData test for it
        /// before indexing rectList.
        /// </summary>
        private int selectedRectIndex = -1;
        private int collidedRectIndex = -1;
        private AdjustRectEnum selectedRectSide = AdjustRectEnum.none;
        private int countOfMovingRect;
        private int countOfAdjustingRect;
        private int offsetX_rect;
        private int offsetY_rect;
        private bool flagDrawingRect;
        private bool flagHilightRect;
        private bool flagAdjustingRect;
        private bool flagMovingRect;
        private Point oldMovingRectPoint;
        private Point oldAdjustingRectSidePoint;
        private bool flagMouseDownInSelectedRectBound;
        private bool flagMouseDownInSelectedRectSide;
        #endregion
        private List<PolylineStruct> polylineList = new List<PolylineStruct>();
        #endregion


        #region Label
        private Color dotLabelColor = Color.Cyan;
        private Color lineLabelColor = Color.Cyan;
        private Color rectLabelColor = Color.Cyan;
        /// <summary>
        /// Shared label colour: SelcelColor writes it into every stored mark whose own colour has
        /// not been set separately.
        /// </summary>
        private Color selcelcolor = Color.Yellow;
        #endregion


        #region Curve
        ZedGraph.PointPairList linePointPairList = new ZedGraph.PointPairList();
        /// <summary>
        /// Scale from control pixels to sensor pixels: the whole-image scans divide each control
        /// coordinate by these, so with a zoom of 2 control pixel 101 reads sensor column 50.
        /// </summary>
        double tempzoomX = 1, tempzoomY = 1;
        double tempzoomX_old = 1, tempzoomY_old = 1;
        private bool isStartDrawCurve = true;
        private Point startCurvePoint = new Point(0, 0);//存储ed点鼠标按下时的值
        private Point endCurvePoint = new Point(0, 0);//存储鼠标弹起时的值
        private List<Point[]> allCurveLines = new List<Point[]>();
        #endregion
        #region 外部数据

        /// <summary>
        /// Sensor grid size, 160 by 120 until the IrAnalyze setter copies the real size from the
        /// analysis object.
        /// </summary>
        int irImgWidth = 160, irImgHeight = 120;
        #endregion

        #region 变量声明
        /// <summary>
        /// Passed unchanged as the first argument of every PointToTemp and Rectangleobj call in
        /// this class.
        /// </summary>
        public uint juBingIndex;
        #endregion
        private IContainer components = null;
        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, not from a finalizer, then
        /// lets PictureBox release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码
        /// <summary>
        /// Wraps the designer setup in BeginInit/EndInit and Suspend/ResumeLayout so property
        /// changes are not applied one by one; ResumeLayout(false) skips an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // IRImageBox
            // 
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #region 属性
        public analysisToolButtons ButtonState
        {
            get
            {
                return buttonState;
            }
            set
            {
                buttonState = value;
            }
        }
        public int SelectedLineIndex
        {
            get { return selectedLineIndex; }
            set { selectedLineIndex = value; }
        }
        /// <summary>
        /// Returns the pointList reference itself, not a copy.
        /// </summary>
        public List<Point> LinePointList
        {
            get { return pointList; }
        }
        [Description("处理模式")]
        [DefaultValue(typeof(Color), "0,255,0")]
        public Color SelcelColor
        {
            get
            {
                return selcelcolor;
            }
            set
            {
                selcelcolor = value;
                // Marks recoloured through DotLabelColor, LineLabelColor or RectLabelColor have
                // isColorChanged set, so they keep their own colour here.
                if (dotList != null && dotList.Count > 0)//遍历所点是否修改颜色
                {
                    for (int j = 0; j < dotList.Count; j++)
                    {
                        if (!dotList[j].isColorChanged)
                        {
                            // Each entry is read out, changed and stored back at the same index,
                            // so the change stays in the list whether the element type is a struct
                            // or a class.
                            PointStruct tempPoint = dotList[j];
                            tempPoint.dotLabelColor = value;
                            dotList[j] = tempPoint;
                        }

                    }
                }
                if (lineList != null && lineList.Count > 0)//遍历线是否修改颜色
                {
                    for (int j = 0; j < lineList.Count; j++)
                    {
                        if (!lineList[j].isColorChanged)
                        {
                            LineStruct tempLine = lineList[j];
                            tempLine.lineLabelColor = value;
                            lineList[j] = tempLine;
                        }

                    }
                }
                if (rectList != null && rectList.Count > 0)//遍历矩形是否修改颜色
                {
                    for (int j = 0; j < rectList.Count; j++)
                    {
                        if (!rectList[j].isColorChanged)
                        {
                            RectStruct tempRect = rectList[j];
                            tempRect.rectLabelColor = value;
                            rectList[j] = tempRect;
                        }

                    }
                }
                // AxisChange recomputes the graph's axis ranges before Invalidate schedules the
                // repaint, so the curve shows in its new colour.
                this.lineCurve.Color = value;
                this.lineGraphControl.AxisChange();
                this.lineGraphControl.Invalidate();
            }
        }
        /// <summary>
        /// Stores the colour and, when a point is selected and the list has entries, gives that
        /// point the colour and sets its isColorChanged flag so later SelcelColor changes leave it
        /// alone.
        /// </summary>
        public Color DotLabelColor
        {
            get
            {
                return dotLabelColor;
            }
            set
            {
                dotLabelColor = value;
                if (selectedPointIndex != -1 && dotList != null && dotList.Count > 0)
                {
                    PointStruct tempPoint = dotList[selectedPointIndex];
                    tempPoint.isColorChanged = true;
                    tempPoint.dotLabelColor = value;
                    dotList[selectedPointIndex] = tempPoint;
                }
                // Refresh repaints at once instead of waiting for the next paint message.
                this.Refresh();
            }
        }
        /// <summary>
        /// Works the same way as DotLabelColor, but on lineList at selectedLineIndex.
        /// </summary>
        public Color LineLabelColor
        {
            get
            {
                return lineLabelColor;
            }
            set
            {
                lineLabelColor = value;
                if (selectedLineIndex != -1 && lineList != null && lineList.Count > 0)
                {
                    LineStruct tempLine = lineList[selectedLineIndex];
                    tempLine.isColorChanged = true;
                    tempLine.lineLabelColor = value;
                    lineList[selectedLineIndex] = tempLine;
                }
                this.Refresh();
            }
        }
        /// <summary>
        /// Works the same way as DotLabelColor, but on rectList at selectedRectIndex.
        /// </summary>
        public Color RectLabelColor
        {
            get
            {
                return rectLabelColor;
            }
            set
            {
                rectLabelColor = value;
                if (selectedRectIndex != -1 && rectList != null && rectList.Count > 0)
                {
                    RectStruct tempRect = rectList[selectedRectIndex];
                    tempRect.isColorChanged = true;
                    tempRect.rectLabelColor = value;
                    rectList[selectedRectIndex] = tempRect;
                }
                this.Refresh();
            }
        }

        #endregion
        #region SyncParameters
        private TemperatureEnum _temperature;
        /// <summary>
        /// Plain store with no side effects; GetMinMaxTemperatureImage reads it to pick the
        /// TempUint code, and GetMinMaxTemperatureImage1 reads it to pick the conversion.
        /// </summary>
        public TemperatureEnum Temperature
        {
            get { return _temperature; }
            set
            {
                _temperature = value;
            }
        }

        private string _temperatureUnit;
        /// <summary>
        /// This string, not the tempUnit array, is what both label-drawing methods append after
        /// each number, so it must be kept in step with Temperature by the caller.
        /// </summary>
        public string TemperatureUnit
        {
            get { return _temperatureUnit; }
            set
            {
                _temperatureUnit = value;
            }
        }

        private LengthEnum _length;
        public LengthEnum Length
        {
            get { return _length; }
            set
            {
                _length = value;

            }
        }



        private string _lengthUnit;
        public string LengthUnit
        {
            get { return _lengthUnit; }
            set
            {
                _lengthUnit = value;
            }
        }

        private Font font;
        private ListView listview;
        private ZedGraphControl lineGraphControl;
        private LineItem lineCurve;
        private ZedGraphControl barGraphControl;

        public TextObj LineLabel
        {
            get { return lineLabel; }
            set { lineLabel = value; }
        }

        public TextObj RectLabel
        {
            get { return rectLabel; }
            set { rectLabel = value; }
        }

        public TextObj[] xAxisLabels
        {
            get { return _xAxisLabels; }
            set { _xAxisLabels = value; }
        }

        public Colorpicturebox ColorPictureBox1
        {
            get { return colorPictureBox; }
            set { colorPictureBox = value; }
        }

        /// <summary>
        /// Besides storing the analysis object, the setter copies its IR_Width and IR_Height into
        /// irImgWidth and irImgHeight, so the sensor-grid scans match the real frame size.
        /// </summary>
        public AnalyzeHead_ListVer IrAnalyze
        {
            get { return irAnalyze; }
            set
            {
                irAnalyze = value;
                // The cast to object makes this a plain reference test that ignores any ==
                // overload on the type; assigning null keeps the previous grid size.
                if ((object)value != null)
                {
                    irImgWidth = irAnalyze.IR_Width;
                    irImgHeight = irAnalyze.IR_Height;
                }
            }
        }
        public AnalyzeHead_ListVer IrTemp
        {
            get { return irTemp; }
            set { irTemp = value; }
        }
        public ButtonUser.ButtonUser ButtonPoint
        {
            get { return buttonPoint; }
            set { buttonPoint = value; }
        }
        public ButtonUser.ButtonUser ButtonLine
        {
            get { return buttonLine; }
            set { buttonLine = value; }
        }
        public ButtonUser.ButtonUser ButtonRect
        {
            get { return buttonRect; }
            set { buttonRect = value; }
        }
        #endregion
        #region"更新数据"
        /// <summary>
        /// Recomputes the stored values for every mark: points first, then lines, then rectangles,
        /// skipping any list that is null.
        /// </summary>
        public void UpdateListData()
        {
            if (dotList != null)
            {
                this.UpdateParametersOfPointList();
            }
            if (lineList != null)
            {
                this.UpdateParametersOfLineList();
            }
            if (rectList != null)
            {
                this.UpdateParametersOfRectList();
            }
        }
        /// <summary>
        /// Refreshes only the selected line and the selected rectangle; a list whose index is -1 is
        /// not touched.
        /// </summary>
        public void UpdateSingleData()
        {
            if (lineList != null && selectedLineIndex != -1)
            {
                this.UpdateParametersOfSingleLineData();
            }
            if (rectList != null && selectedRectIndex != -1)
            {
                this.UpdateParametersOfSingleRectData();
            }
        }
        /// <summary>
        /// Hands out the live list, not a copy, so callers share state with the drawing code.
        /// </summary>
        public List<PointStruct> PointList_ImageBox
        {
            get
            {
                if (dotList != null)
                    return dotList;
                return null;
            }
        }

        public List<LineStruct> LineList_ImageBox
        {
            get
            {
                if (lineList != null)
                    return lineList;
                return null;
            }
        }

        public List<RectStruct> RectList_ImageBox
        {
            get
            {
                if (rectList != null)
                {
                    return rectList;
                }
                return null;
            }
        }

        private bool flagMouseUp = false;
        private bool flagMouseDown = false;

        private bool flagRightMouseDown = false;
        #region ImageAllTemperature
        /// <summary>
        /// Each read runs a full scan of the control through GetMaxTemperatureOfIRImage, one
        /// PointToTemp call per control pixel.
        /// </summary>
        public float IRImage_MaxTemp
        {
            get
            {
                float temperature = 0.0f;
                temperature = this.GetMaxTemperatureOfIRImage();
                return temperature;
            }
        }
        public float IRImage_MinTemp
        {
            get
            {
                float temperature = 0.0f;
                temperature = this.GetMinTemperatureOfIRImage();
                return temperature;
            }
        }
        public float IRImage_AverageTemp
        {
            get
            {
                float temperature = 0.0f;
                temperature = this.GetAverageTemperatureOfIRImage();
                return temperature;
            }
        }

        /// <summary>
        /// Visits every control pixel, maps it to a sensor pixel by dividing by tempzoomX and
        /// tempzoomY and truncating, and keeps the largest reading. The running maximum starts at
        /// 0, so a reading only counts when it is above 0.
        /// </summary>
        private float GetMaxTemperatureOfIRImage()
        {
            float pointTemp = 0.0f;
            float maxTemp = 0.0f;
            for (int i = 0; i < this.Width; i++)
            {
                for (int j = 0; j < this.Height; j++)
                {
                    // Sets unit code 0, the code GetMinMaxTemperatureImage uses for Celsius,
                    // before every read, so the result does not depend on any unit chosen
                    // elsewhere.
                    irAnalyze.TempUint = 0;
                    pointTemp = (irAnalyze).PointToTemp(juBingIndex, (int)(i / tempzoomX), (int)(j / tempzoomY));
                    if (pointTemp > maxTemp)
                    {
                        maxTemp = pointTemp;
                    }
                }
            }
            return maxTemp;
        }
        private float GetMinTemperatureOfIRImage()
        {
            float pointTemp = 0.0f;
            // Seed for the minimum: a pixel replaces it only when its reading is strictly below
            // 1000.
            float minTemp = 1000f;
            for (int i = 0; i < this.Width; i++)
            {
                for (int j = 0; j < this.Height; j++)
                {
                    irAnalyze.TempUint = 0;
                    pointTemp = (irAnalyze).PointToTemp(juBingIndex, (int)(i / tempzoomX), (int)(j / tempzoomY));
                    if (pointTemp < minTemp)
                    {
                        minTemp = pointTemp;
                    }
                }
            }
            return minTemp;
        }
        private float GetAverageTemperatureOfIRImage()
        {
            float pointTemp = 0.0f;
            float tempTemp = 0.0f;
            float aveTemp = 0.0f;
            for (int i = 0; i < this.Width; i++)
            {
                for (int j = 0; j < this.Height; j++)
                {
                    irAnalyze.TempUint = 0;
                    pointTemp = (irAnalyze).PointToTemp(juBingIndex, (int)(i / tempzoomX), (int)(j / tempzoomY));
                    tempTemp += pointTemp;
                }
            }
            // Sum over all control pixels divided by their count; with 320 by 240 pixels the
            // divisor is 76800. A zero-sized control gives a float 0/0 here.
            aveTemp = tempTemp / (this.Width * this.Height);
            return aveTemp;
        }
        #endregion
        #endregion
        /// <summary>
        /// Registers the control with the given container before building it, then creates the
        /// chickpoint list.
        /// </summary>
        public IRImageBox(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
            chickpoint = new List<Point>();
        }
        #region" 工具操作"
        [DefaultValue(typeof(bool), ""), Description("是否使用处理模式")]
        public bool AnalysisMode
        {
            get { return this.analysisMode; }
            set { analysisMode = value; }
        }
        #endregion
        #region"SetPoint"
        private RectStruct parameters_IrImage = new RectStruct();
        /// <summary>
        /// Scans the sensor grid (irImgWidth by irImgHeight, not the control size) and records the
        /// hottest and coldest readings and where they are in parameters_IrImage, then fills in the
        /// setup values and the frame corners.
        /// </summary>
        private void SetParameters_IrImage()
        {
            this.parameters_IrImage.maxTemperature = 0.0f;
            this.parameters_IrImage.minTemperature = 1000f;
            float tempTemp = 0.0f;
            for (int x = 0; x < irImgWidth; x++)
            {
                for (int y = 0; y < irImgHeight; y++)
                {
                    irAnalyze.TempUint = 0;
                    tempTemp = (irAnalyze).PointToTemp(juBingIndex, x, y);
                    // Comparisons are strict, so when several pixels share the extreme value the
                    // first one in column-major order (x outer, y inner) keeps the position.
                    if (tempTemp > this.parameters_IrImage.maxTemperature)
                    {
                        this.parameters_IrImage.maxTemperature = tempTemp;
                        this.parameters_IrImage.maxPoint.X = x;
                        this.parameters_IrImage.maxPoint.Y = y;
                    }
                    if (tempTemp < this.parameters_IrImage.minTemperature)
                    {
                        this.parameters_IrImage.minTemperature = tempTemp;
                        this.parameters_IrImage.minPoint.X = x;
                        this.parameters_IrImage.minPoint.Y = y;
                    }
                    // None of these values depend on x or y. They copy the current IRParaSetup
                    // values and set the corners to the whole frame: with the default grid (0,0),
                    // (160,0), (160,120), (0,120).
                    this.parameters_IrImage.dist = irAnalyze.IRParaSetup.Dist;
                    this.parameters_IrImage.humid = irAnalyze.IRParaSetup.Humid;
                    this.parameters_IrImage.emiss = irAnalyze.IRParaSetup.Emiss;
                    this.parameters_IrImage.envTemp = irAnalyze.IRParaSetup.Env;
                    this.parameters_IrImage.reflecTemp = irAnalyze.IRParaSetup.Reflec;
                    this.parameters_IrImage.flagOfSingleChange = false;
                    this.parameters_IrImage.oneCorner = new Point(0, 0);
                    this.parameters_IrImage.twoCorner = new Point(irImgWidth, 0);
                    this.parameters_IrImage.threeCorner = new Point(irImgWidth, irImgHeight);
                    this.parameters_IrImage.fourCorner = new Point(0, irImgHeight);
                    this.parameters_IrImage.id = -1;
                    this.parameters_IrImage.rectLabelColor = this.SelcelColor;
                    this.parameters_IrImage.zIndex = 0;
                }
            }
        }
        private PageStype _pageMode;
        /// <summary>
        /// Entering 处理模式 with an image loaded recomputes the whole-image statistics through
        /// SetParameters_IrImage; other modes only store the value.
        /// </summary>
        public PageStype PageMode
        {
            get { return _pageMode; }
            set
            {
                _pageMode = value;
                if (_pageMode == PageStype.处理模式)
                {
                    if (this.Image != null)
                    {
                        this.SetParameters_IrImage();
                    }
                }
            }
        }
        #endregion
        #region" 动态温度"
        #region" 动态温度"
        /// <summary>
        /// Returns a new bitmap twice the size of the input, with a five-spoke marker and a Max
        /// label at the hottest point, a white cross and a Min label at the coldest point, and an
        /// orange average label near the top-left corner. Positions come from Rectangleobj in
        /// source pixels and are doubled to fit the enlarged bitmap.
        /// </summary>
        public System.Drawing.Image GetMinMaxTemperatureImage(System.Drawing.Image irImage)
        {
            // With a 160 by 120 input the result is 320 by 240, and a hot spot at (10,20) is drawn
            // at (20,40).
            int zoom = 2;
            int zWidth = irImage.Width * zoom;
            int zHeight = irImage.Height * zoom;
            Font font = new Font("Arial", 9, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            Bitmap newBmp = new Bitmap(irImage, new Size(zWidth, zHeight));
            System.Drawing.Graphics graph = System.Drawing.Graphics.FromImage(newBmp);
            Pen pen = new Pen(Color.Navy);
            graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // Sets the unit code Rectangleobj uses for its temperatures; with any other enum value
            // the previous TempUint stays in effect.
            switch (this._temperature)
            {
                case TemperatureEnum.C:
                    irAnalyze.TempUint = 0;
                    break;
                case TemperatureEnum.F:
                    irAnalyze.TempUint = 1;
                    break;
                case TemperatureEnum.K:
                    irAnalyze.TempUint = 2;
                    break;
            }
            // The rectangle covers the whole input image in its own pixel coordinates, before the
            // doubling.
            RectangleObj recObj1 = irAnalyze.Rectangleobj(juBingIndex, new Rectangle(0, 0, irImage.Width, irImage.Height));
            Point Maxpoint = recObj1.MaxPoint;
            Point Minpoint = recObj1.MinPoint;
            // The five spokes are 72 degrees apart. The first one points 3 pixels straight up from
            // the hot spot, and the other four come from GetRotatePoint given the centre, that
            // first end and multiples of the angle.
            Double spokeAngle = Math.PI * 2 / 5;
            Maxpoint = new Point(Maxpoint.X * zoom, Maxpoint.Y * zoom);
            Minpoint = new Point(Minpoint.X * zoom, Minpoint.Y * zoom);
            Point[] spokeEnds = new Point[5];
            spokeEnds[0] = new Point(Maxpoint.X, Maxpoint.Y - 3);
            spokeEnds[1] = this.GetRotatePoint(Maxpoint, spokeEnds[0], spokeAngle * 1);
            spokeEnds[2] = this.GetRotatePoint(Maxpoint, spokeEnds[0], spokeAngle * 2);
            spokeEnds[3] = this.GetRotatePoint(Maxpoint, spokeEnds[0], spokeAngle * 3);
            spokeEnds[4] = this.GetRotatePoint(Maxpoint, spokeEnds[0], spokeAngle * 4);
            pen.Color = Color.Navy; pen.Width = 1;
            graph.DrawLine(pen, Maxpoint, spokeEnds[0]);
            graph.DrawLine(pen, Maxpoint, spokeEnds[1]);
            graph.DrawLine(pen, Maxpoint, spokeEnds[2]);
            graph.DrawLine(pen, Maxpoint, spokeEnds[3]);
            graph.DrawLine(pen, Maxpoint, spokeEnds[4]);
            string MaxString = "Max " + recObj1.MaxTemp.ToString("F1") + _temperatureUnit;
            System.Drawing.SizeF sizeWord = graph.MeasureString(MaxString, this.Font);
            // Moves the label left or up so it stays inside the bitmap: at X 300, with text 50
            // wide on a 320-wide bitmap, it moves to 270.
            if (Maxpoint.X + sizeWord.Width > zWidth) { Maxpoint.X = (int)(zWidth - sizeWord.Width); }
            if (Maxpoint.Y + sizeWord.Height > zHeight) { Maxpoint.Y = (int)(zHeight - sizeWord.Height); }
            graph.DrawString(MaxString, font, new SolidBrush(Color.Navy), Maxpoint);
            pen.Color = Color.White;
            // The min marker is a 7-pixel cross, 3 pixels on each side of the centre.
            graph.DrawLine(pen, Minpoint.X - 3, Minpoint.Y, Minpoint.X + 3, Minpoint.Y);
            graph.DrawLine(pen, Minpoint.X, Minpoint.Y - 3, Minpoint.X, Minpoint.Y + 3);
            string MinString = "Min " + recObj1.MinTemp.ToString("F1") + _temperatureUnit;
            System.Drawing.SizeF sizeWord1 = graph.MeasureString(MinString, this.Font);
            if (Minpoint.X + sizeWord1.Width > zWidth) { Minpoint.X = (int)(zWidth - sizeWord1.Width); }
            if (Minpoint.Y + sizeWord1.Height > zHeight) { Minpoint.Y = (int)(zHeight - sizeWord1.Height); }
            graph.DrawString(MinString, font, new SolidBrush(Color.White), Minpoint);
            Point Avgpoint = new Point();
            // The average label starts at (0,0) and drops 15 pixels for each of the max and min
            // labels sitting within 15 pixels of it vertically: Max at Y 10 moves it to 15, then
            // Min at Y 25 moves it to 30.
            if (Maxpoint.Y <= (Avgpoint.Y + 15)) { Avgpoint.Y = Avgpoint.Y + 15; }
            if (Minpoint.Y <= (Avgpoint.Y + 15)) { Avgpoint.Y = Avgpoint.Y + 15; }
            string AvgString = "-Ave " + recObj1.AvgTemp.ToString("F1") + _temperatureUnit;
            graph.DrawString(AvgString, font, new SolidBrush(Color.Orange), Avgpoint);
            // The caller gets a new bitmap; the input image is only read.
            return (Image)newBmp;
        }
        /// <summary>
        /// Same drawing as GetMinMaxTemperatureImage, but at the input's own size. It finds max,
        /// min and average itself by reading every output pixel through PointToTemp in unit code 0,
        /// then converts the results to the chosen unit.
        /// </summary>
        public System.Drawing.Image GetMinMaxTemperatureImage1(System.Drawing.Image irImage)
        {
            Size imgSz = irImage.Size;
            float maxTemp = 0.0f;
            float minTemp = 1000f;
            // Ratio of image size to sensor grid: a 320-wide image over a 160 grid gives 2, so
            // image column 101 reads sensor column 50 after truncation.
            float rt1 = ((float)irImage.Width / (float)irImgWidth);
            float rt2 = ((float)irImage.Height / (float)irImgHeight);
            Point MaxPoint = new Point(0, 0);
            Point MinPoint = new Point(0, 0);
            Point AvgPoint = new Point() { X = 3, Y = 5 };
            float pointTemp = 0.0f;
            Font font = new Font("Arial", 8, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            double TotailTemp = 0;
            double AvgTemp = 0;
            for (int i = 0; i < irImage.Width; i++)
            {
                for (int j = 0; j < irImage.Height; j++)
                {
                    irAnalyze.TempUint = 0;
                    pointTemp = (irAnalyze).PointToTemp(juBingIndex, (int)(i / rt1), (int)(j / rt2));
                    // Positions are kept in image pixels, so the markers need no further scaling;
                    // strict comparisons keep the first pixel found at each extreme.
                    if (pointTemp > maxTemp)
                    {
                        maxTemp = pointTemp;
                        MaxPoint.X = i;
                        MaxPoint.Y = j;
                    }
                    if (pointTemp < minTemp)
                    {
                        minTemp = pointTemp;
                        MinPoint.X = i;
                        MinPoint.Y = j;

                    }
                    TotailTemp += pointTemp;
                }

            }
            // Mean over every image pixel, kept in double while the sum builds up.
            AvgTemp = TotailTemp / (imgSz.Width * imgSz.Height);
            Bitmap newBmp = new Bitmap(irImage, imgSz);
            System.Drawing.Graphics graph = System.Drawing.Graphics.FromImage(newBmp);
            Pen pen = new Pen(Color.Navy);
            graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // Converts the Celsius results: 25 becomes 77 for F and 298.15 for K; C and any other
            // value leave them unchanged.
            switch (_temperature)
            {
                case TemperatureEnum.F:
                    maxTemp = ((float)maxTemp) * 1.8f + 32f;
                    minTemp = ((float)minTemp) * 1.8f + 32f;
                    AvgTemp = AvgTemp * 1.8 + 32;
                    break;
                case TemperatureEnum.K:
                    maxTemp = ((float)maxTemp) + 273.15f;
                    minTemp = ((float)minTemp) + 273.15f;
                    AvgTemp = AvgTemp + 273.15;
                    break;
                case TemperatureEnum.C:
                    break;
            }
            Double spokeAngle = Math.PI * 2 / 5;
            Point[] spokeEnds = new Point[5];
            spokeEnds[0] = new Point(MaxPoint.X, MaxPoint.Y - 3);
            spokeEnds[1] = this.GetRotatePoint(MaxPoint, spokeEnds[0], spokeAngle * 1);
            spokeEnds[2] = this.GetRotatePoint(MaxPoint, spokeEnds[0], spokeAngle * 2);
            spokeEnds[3] = this.GetRotatePoint(MaxPoint, spokeEnds[0], spokeAngle * 3);
            spokeEnds[4] = this.GetRotatePoint(MaxPoint, spokeEnds[0], spokeAngle * 4);
            pen.Color = Color.Navy; pen.Width = 1;
            graph.DrawLine(pen, MaxPoint, spokeEnds[0]);
            graph.DrawLine(pen, MaxPoint, spokeEnds[1]);
            graph.DrawLine(pen, MaxPoint, spokeEnds[2]);
            graph.DrawLine(pen, MaxPoint, spokeEnds[3]);
            graph.DrawLine(pen, MaxPoint, spokeEnds[4]);
            int width = imgSz.Width;
            int Height = imgSz.Height;
            string MaxString = "Max " + maxTemp.ToString("F1") + _temperatureUnit;
            // Fixed 55 by 15 box in place of a measured string: on a 320-wide image a hot spot at
            // X 290 gives 345 ≥ 320, so the label moves to X 265.
            if (MaxPoint.X + 55 >= width) { MaxPoint.X = width - 55; }
            if (MaxPoint.Y + 15 >= Height) { MaxPoint.Y = Height - 15; }
            graph.DrawString(MaxString, font, new SolidBrush(Color.Navy), MaxPoint);
            //============MIN=================
            pen.Color = Color.White;
            // White 7-pixel cross centred on the coldest pixel.
            graph.DrawLine(pen, MinPoint.X - 3, MinPoint.Y, MinPoint.X + 3, MinPoint.Y);
            graph.DrawLine(pen, MinPoint.X, MinPoint.Y - 3, MinPoint.X, MinPoint.Y + 3);
            int width1 = imgSz.Width;
            int Height1 = imgSz.Height;
            string MinString = "Min " + minTemp.ToString("F1") + _temperatureUnit;
            // Same fixed-box clamp as the max label, so a label near the right or bottom edge
            // still fits inside the image.
            if (MinPoint.X + 55 >= width1) { MinPoint.X = width1 - 55; }
            if (MinPoint.Y + 15 >= Height1) { MinPoint.Y = Height1 - 15; }
            graph.DrawString(MinString, font, new SolidBrush(Color.White), MinPoint);
            //放置温度数字点：
            if (MaxPoint.Y <= (AvgPoint.Y + 15)) { AvgPoint.Y = AvgPoint.Y + 15; }
            // Here the average label starts at (3,5) and drops 15 pixels for each label close to
            // it: Max at Y 10 moves it to 20, then Min at Y 30 moves it to 35.
            if (MinPoint.Y <= (AvgPoint.Y + 15)) { AvgPoint.Y = AvgPoint.Y + 15; }
            string AvgString = "-Ave " + AvgTemp.ToString("F1") + _temperatureUnit;
            graph.DrawString(AvgString, font, new SolidBrush(Color.Orange), AvgPoint);
            return (Image)newBmp;
        }
        #endregion
        #endregion
        #region "右键菜单"
        private CMenuStrips _contextMenu_Adjust;
        /// <summary>
        /// Context menu whose fifth and sixth items (indexes 4 and 5) the ContextMenu_AdjustItem
        /// setter relabels; it must hold at least six items before those values are set.
        /// </summary>
        public CMenuStrips ContextMenu_Adjust
        {
            get { return _contextMenu_Adjust; }
            set { _contextMenu_Adjust = value; }
        }
        public int count_ShowMaxTemp = 0;
        public int count_ShowMinTemp = 0;

        private AdjustContextMenuItem _contextMenu_AdjustItem = AdjustContextMenuItem.none;
        /// <summary>
        /// Each ShowMaxTemp or ShowMinTemp choice adds one to its counter, and the counter's parity
        /// picks the menu text: after the first choice (count 1, odd) item 4 reads the hide-max
        /// string, and after the second (count 2) it reads show-max again.
        /// </summary>
        public AdjustContextMenuItem ContextMenu_AdjustItem
        {
            get { return _contextMenu_AdjustItem; }
            set
            {
                _contextMenu_AdjustItem = value;
                if (value == AdjustContextMenuItem.ShowMaxTemp)
                {
                    count_ShowMaxTemp++;
                    if (count_ShowMaxTemp % 2 == 1)
                    {
                        // The text comes from LangSub by key, so the shown words follow the active
                        // language.
                        this._contextMenu_Adjust.Items[4].Text = LangSub.thisLangString("irControl_hide_max_temp");
                    }
                    else
                    {
                        this._contextMenu_Adjust.Items[4].Text = LangSub.thisLangString("irControl_show_max_temp");
                    }

                }
                if (value == AdjustContextMenuItem.ShowMinTemp)
                {
                    count_ShowMinTemp++;
                    if (count_ShowMinTemp % 2 == 1)
                    {
                        this._contextMenu_Adjust.Items[5].Text = LangSub.thisLangString("irControl_hide_min_temp");
                    }
                    else
                    {
                        this._contextMenu_Adjust.Items[5].Text = LangSub.thisLangString("irControl_show_min_temp");
                    }

                }
                // Invalidate(true) also marks child controls for repaint, so the changed display
                // shows up on the next paint.
                this.Invalidate(true);
            }
        }

        private Point selectPoint = new Point();
        #endregion

        #region""
        private List<int> selfValueIndex = new List<int>();

        #endregion
        #region" 工具按钮默认按下"
        private Colorpicturebox colorPictureBox;

        /// <summary>
        /// Source of every temperature this class reads; set through IrAnalyze, which also updates
        /// the sensor grid size.
        /// </summary>
        private IrMeter.AnalyzeHead_ListVer irAnalyze;

        private IrMeter.AnalyzeHead_ListVer irTemp;

        private ButtonUser.ButtonUser buttonPoint;

        private ButtonUser.ButtonUser buttonLine;

        private ButtonUser.ButtonUser buttonRect;

        public bool isDrawLine = false;
        public bool isDrawDot = false;
        #endregion
        #region

        private int m_iWidth_old = 0;
        private int m_iHeigth_old = 0;
        #endregion

        private ZedGraph.TextObj lineLabel;

        private ZedGraph.TextObj rectLabel;

        private ZedGraph.TextObj[] _xAxisLabels;

        #region"Imagebox"
        /// <summary>
        /// Public reference to the owning IR control, assigned from outside the shown code.
        /// </summary>
        public IRControl1 m_pIRControl1_Imagebox = null;
        #endregion

        private ButtonUser.ButtonUser btn_user4;
        private int listViewSelectIndex;

        #region"
        public ButtonUser.ButtonUser ButtonUser4
        {
            get { return btn_user4; }
            set { btn_user4 = value; }
        }
        #endregion
    }
}
