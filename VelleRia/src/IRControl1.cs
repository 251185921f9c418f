/*
 * Holds the state and child controls of a user control that shows infrared images, and decides
 * whether two UserCustomData selections are the same. dataIsEquals first compares the palette and
 * DW1/DW2 settings plus the dot, line and rectangle counts, then walks the Dots, Lines and Rects
 * arrays in that order, stopping at the first difference. The image fields, graph panes, unit
 * enums and the long list of designer-declared panels, numeric boxes, menus and graph controls are
 * state shared by the other members of this partial class. Dispose releases the components
 * container before handing off to the base control.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;

using System.Drawing.Drawing2D;
using ZedGraph;
using IrMeter;
using CSharpWin;

using LibControls;
using ColorPalette;
using ButtonUser;

namespace VelleRia
{
    ///
    /// 红外图片显示部分
    ///
    public partial class IRControl1 : UserControl
    {
        ///
        /// 用户定义数据源
        ///
        private IrMeter.UserCustomData userDefaultData;

        /// <summary>
        /// Returns true only when every compared scalar matches and every dot, line and rectangle
        /// entry matches field by field; any single difference returns false. Float range values
        /// are compared through their two-decimal text, so 36.501 and 36.499 both become "36.50"
        /// and count as equal. Struct fields such as point, startPoint and the corners use their !=
        /// operator, so they need exact equality.
        /// </summary>
        public bool dataIsEquals(IrMeter.UserCustomData usdata1, IrMeter.UserCustomData usdata2)
        {
            //比较色标数据源是否相同

            if (usdata1.ColorPaletteIndex != usdata2.ColorPaletteIndex ||
                usdata1.ColorPaletteRect.MaxValue.ToString("F2") != usdata2.ColorPaletteRect.MaxValue.ToString("F2") ||
                usdata1.ColorPaletteRect.MinValue.ToString("F2") != usdata2.ColorPaletteRect.MinValue.ToString("F2") ||
                usdata1.dotsSum != usdata2.dotsSum ||
                usdata1.DW1ARGBValue != usdata2.DW1ARGBValue ||
                usdata1.DW1Index != usdata2.DW1Index ||
                usdata1.DW1Rect.MaxValue.ToString("F2") != usdata2.DW1Rect.MaxValue.ToString("F2") ||
                usdata1.DW1Rect.MinValue.ToString("F2") != usdata2.DW1Rect.MinValue.ToString("F2") ||
                usdata1.DW2ARGBValue != usdata2.DW2ARGBValue ||
                usdata1.DW2Index != usdata2.DW2Index ||
                usdata1.DW2Rect.MaxValue.ToString("F2") != usdata2.DW2Rect.MaxValue.ToString("F2") ||
                usdata1.DW2Rect.MinValue.ToString("F2") != usdata2.DW2Rect.MinValue.ToString("F2") ||
                usdata1.IsAutoSelect != usdata2.IsAutoSelect ||
                usdata1.IsDW1 != usdata2.IsDW1 ||
                usdata1.IsDW2 != usdata2.IsDW2 ||
                usdata1.lineSum != usdata2.lineSum ||
                usdata1.RectSum != usdata2.RectSum)
            {
                // One mismatch among the palette index, the DW ranges, colours and flags, the
                // auto-select flag or the three counts ends the check before any array is read.
                return false;
            }

            //比较点数据源是否相同
            PointStruct[] ps1 = usdata1.Dots;
            // The counts were already found equal above, so the loops below index ps2 at the same
            // positions as ps1 and walk the length of ps1.
            PointStruct[] ps2 = usdata2.Dots;
            // Starts as true, so an empty Dots array passes straight on to the line check.
            bool isPointDataEquals = true;
            for (int i = 0; i < ps1.Length; i++)
            {
                // Every per-dot measurement setting is compared: emissivity, environment and
                // reflected temperature, humidity, distance, the measured temperature, the label
                // colour and both change flags.
                if (ps1[i].id != ps2[i].id ||
                    ps1[i].dist != ps2[i].dist ||
                    ps1[i].dotLabelColor != ps2[i].dotLabelColor ||
                    ps1[i].emiss != ps2[i].emiss ||
                    ps1[i].envTemp != ps2[i].envTemp ||
                    ps1[i].flagOfSingleChange != ps2[i].flagOfSingleChange ||
                    ps1[i].humid != ps2[i].humid ||
                    ps1[i].isColorChanged != ps2[i].isColorChanged ||
                    ps1[i].point != ps2[i].point ||
                    ps1[i].reflecTemp != ps2[i].reflecTemp ||
                    ps1[i].temperature != ps2[i].temperature)
                {
                    // Records the first differing dot; the break skips the rest of the array
                    // because one difference already decides the result.
                    isPointDataEquals = false;
                    break;
                }
            }
            // Returns false here so line and rectangle data are read only when all dots match.
            if (!isPointDataEquals) return isPointDataEquals;

            //比较线数据源是否相同
            LineStruct[] ls1 = usdata1.Lines;
            // Lines are compared the same way as dots, with ls2 indexed by the positions of ls1.
            LineStruct[] ls2 = usdata2.Lines;
            bool isLineDataEquals = true;
            for (int i = 0; i < ls1.Length; i++)
            {
                // Beyond the endpoints, the measured results (max, min and average temperature and
                // their points) are compared too, so two lines with the same geometry but
                // different readings are not equal.
                if (ls1[i].id != ls2[i].id ||
                    ls1[i].startPoint != ls2[i].startPoint ||
                    ls1[i].endPoint != ls2[i].endPoint ||
                    ls1[i].maxTemperature != ls2[i].maxTemperature ||
                    ls1[i].minTemperature != ls2[i].minTemperature ||
                    ls1[i].maxPoint != ls2[i].maxPoint ||
                    ls1[i].minPoint != ls2[i].minPoint ||
                    ls1[i].AverageTemperature != ls2[i].AverageTemperature ||
                    ls1[i].flagOfSingleChange != ls2[i].flagOfSingleChange ||
                    ls1[i].emiss != ls2[i].emiss ||
                    ls1[i].envTemp != ls2[i].envTemp ||
                    ls1[i].reflecTemp != ls2[i].reflecTemp ||
                    ls1[i].humid != ls2[i].humid ||
                    ls1[i].dist != ls2[i].dist ||
                    ls1[i].isColorChanged != ls2[i].isColorChanged ||
                    ls1[i].lineLabelColor != ls2[i].lineLabelColor)
                {
                    // A single mismatching line is enough; the loop stops and the rectangle check
                    // is never reached.
                    isLineDataEquals = false;
                    break;
                }
            }
            // With no differing line, control falls through to the rectangles.
            if (!isLineDataEquals) return isLineDataEquals;

            //比较矩形数据源是否相同
            RectStruct[] rs1 = usdata1.Rects;
            // Rectangles follow the same pattern, with rs2 indexed by the positions of rs1.
            RectStruct[] rs2 = usdata2.Rects;
            bool isRectDataEquals = true;
            for (int i = 0; i < rs1.Length; i++)
            {
                // zIndex and all four corners are compared, so the same rectangle stored with a
                // different stacking order or corner order counts as different.
                if (rs1[i].id != rs2[i].id ||
                    rs1[i].zIndex != rs2[i].zIndex ||
                    rs1[i].oneCorner != rs2[i].oneCorner ||

                    rs1[i].twoCorner != rs2[i].twoCorner ||
                    rs1[i].threeCorner != rs2[i].threeCorner ||
                    rs1[i].fourCorner != rs2[i].fourCorner ||
                    rs1[i].maxTemperature != rs2[i].maxTemperature ||
                    rs1[i].minTemperature != rs2[i].minTemperature ||
                    rs1[i].maxPoint != rs2[i].maxPoint ||
                    rs1[i].minPoint != rs2[i].minPoint ||
                    rs1[i].AverageTemperature != rs2[i].AverageTemperature ||
                    rs1[i].flagOfSingleChange != rs2[i].flagOfSingleChange ||
                    rs1[i].emiss != rs2[i].emiss ||
                    rs1[i].envTemp != rs2[i].envTemp ||
                    rs1[i].reflecTemp != rs2[i].reflecTemp ||
                    rs1[i].humid != rs2[i].humid ||
                    rs1[i].dist != rs2[i].dist ||
                    rs1[i].isColorChanged != rs2[i].isColorChanged ||
                    rs1[i].rectLabelColor != rs2[i].rectLabelColor)
                {
                    // Marks the first differing rectangle and leaves the loop.
                    isRectDataEquals = false;
                    break;
                }
            }
            if (!isRectDataEquals) return isRectDataEquals;

            // Reached only after the scalar fields and all three arrays have matched; when all
            // arrays are empty, matching scalars alone give true.
            return true;
        }

        ///
        /// 选中的自定义数据源
        ///
        public IrMeter.UserCustomData UserDefaultData
        {
            // Stores the given value without checking it or raising any notification; other code
            // reads it back through the getter.
            set
            {
                userDefaultData = value;
            }
            // Returns whatever the setter last stored, or the field's default if nothing has been
            // set.
            get
            {
                return userDefaultData;
            }
        }
        ///
        /// 正确设置红外校正参数时为true,否则为false
        ///
        public bool isHaveIRIMage = false;

        /// <summary>
        /// Declared private and only declared in this part of the class; its use is not visible
        /// here.
        /// </summary>
        private IrMeter.AnalyzeHead_ListVer IrAnalyze;

        //创建红外处理函数的对象

        ///
        /// 红外校正参数
        ///
        public IR160struct._IR_Para_Setup SetIRParaSetup; //校正参数对象

        ///
        ///采集的可见光图片
        ///
        public Image visualimage; //可见光图片

        ///
        /// 采集实时的红外图片
        ///
        public Image initialIRImage;

        ///
        ///用于显示红外的图片
        ///
        public Image irimage; //用于显示红外图片对象

        ///
        ///用于显示点自定义对象
        ///
        public Image irDotImage; //用于显示点自定义对象


        ///
        /// 用于显示线自定义对象
        ///
        public Image irLineImage; //用于显示线自定义对象

        ///
        /// 用于显示矩形自定义对象
        ///
        public Image irRectImage; //用于显示矩形自定义对象

        ///
        ///用于显示可见光的图片
        ///
        public Image visualImages;

        /// <summary>
        /// Typed as System.Drawing.Bitmap rather than Image, so Bitmap-only members are available
        /// on it without a cast.
        /// </summary>
        private System.Drawing.Bitmap showmaxminimage;

        private uint jubing;

        ///
        ///表示自定义图片画图时使用的图像 
        ///
        public Image DrawImages; //定义一个图像类型的变量

        /// <summary>
        /// Private state of type PageStype, kept alongside the page-related fields of this control.
        /// </summary>
        private PageStype pagestype;


        ///
        ///曲线图对象
        ///
        private GraphPane LineGraph;

        ///
        ///直方图对象 
        ///
        private GraphPane barGraph;

        /// <summary>
        /// Holds a reference to a CTabControl; this part of the class does not set it.
        /// </summary>
        private CTabControl owner_TabPage;

        #region Temperature

        /// <summary>
        /// The global:: prefix makes TemperatureEnum resolve in the global namespace, so it cannot
        /// be confused with a type of the same name in VelleRia. Two fields of the same enum type
        /// are kept side by side.
        /// </summary>
        private global::TemperatureEnum _temperature;
        private global::TemperatureEnum _oldTemperature;

        #endregion

        #region Length

        /// <summary>
        /// Length units use the same pattern as temperature: two LengthEnum fields qualified with
        /// global::.
        /// </summary>
        private global::LengthEnum _length;
        private global::LengthEnum _oldLength;


        ///
        /// 温度单位
        ///  
        private string _temperatureUnit;

        ///
        ///长度单位
        ///
        private string _lengthUnit;
        #endregion

        #region _isConverting

        /// <summary>
        /// A private flag, false by default; nothing in this part sets or reads it.
        /// </summary>
        private bool _isConverting;
        #endregion

        /// <summary>
        /// Stores a CheckBox reference, null until assigned elsewhere in the class.
        /// </summary>
        private CheckBox lastcheckbox;

        /// <summary>
        /// 红外图的颜色换样式，一个数组中有两个值，LandveValue为底色值，harborValue为差值
        /// </summary>
        private LibControls.ColorStyle styleColor;
        /// <summary>
        /// A Rectangle value type, so it starts as an all-zero rectangle rather than null.
        /// </summary>
        private Rectangle oldrct;
        /// <summary>
        /// A float angle field that starts at 0.
        /// </summary>
        private float rotateAngle;
        private Image backImage;
        private Image tempBackImage;
        private Image mainImage;
        private bool flagMouseDown_visualImageBox;

        /// <summary>
        /// Follows the standard Control dispose pattern: managed components are released only when
        /// disposing is true, meaning the call came from Dispose() and not from finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers the case where nothing was ever assigned to components.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call must run on both paths so the UserControl can release its own
            // resources and child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Container for non-control components; Dispose releases it as a whole.
        /// </summary>
        private IContainer components;
        private Panel panel_Left_Full;
        private Panel panel3;
        private ButtonUser.ButtonUser IRParaSetupCancel;
        private ButtonUser.ButtonUser IRParaSetupOK;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// protected internal makes these numeric inputs visible to every type in the same assembly
        /// and to derived classes, so other code can read or set the values directly instead of
        /// going through this control.
        /// </summary>
        protected internal NumericUpDownEx humidNumeric;
        private System.Windows.Forms.Label label6;
        protected internal NumericUpDownEx distNumeric;
        private System.Windows.Forms.Label label3;
        protected internal NumericUpDownEx reflecNuneric;
        private System.Windows.Forms.Label label2;
        protected internal NumericUpDownEx envNuneric;
        private System.Windows.Forms.Label label1;
        protected internal NumericUpDownEx emissNuneric;
        private ButtonUser.ButtonUser buttonUser3;
        private ButtonUser.ButtonUser buttonUser1;
        private Panel panel_Bottom_Denweng_Tool;
        private Panel panel4;
        private CheckBox handcheckBox;
        private CheckBox autocheckBox;
        private System.Windows.Forms.Label label4;
        private Panel panel6;
        /// <summary>
        /// The upper and lower temperature inputs are also protected internal, so they can be set
        /// from outside the class.
        /// </summary>
        protected internal NumericUpDownEx RestrainedlyMaxTemp;
        protected internal NumericUpDownEx RestrainedlyMinTemp;
        private System.Windows.Forms.Label label9;
        private Panel panel5;
        protected internal NumericUpDownEx EqualTempMaxTemp;
        protected internal NumericUpDownEx EqualTempMinTemp;
        private System.Windows.Forms.Label label8;
        private Panel leveSpabpanel;
        protected internal NumericUpDownEx LevelSpanMax;
        private System.Windows.Forms.Label label7;
        protected internal CheckBox checkBox4;
        protected internal CheckBox checkBox3;
        private CColorComboBox cColorComboBox1;
        private ImageList imageList1;
        private System.Windows.Forms.Label label10;
        private Panel panl_CurveTypepanel;
        private Panel panel7;
        private CMenuStrips cMenuStrips_LineGraphControl;
        private ToolStripMenuItem toolStripMenuItem_saveAs;
        private ToolStripMenuItem toolStripMenuItem_print;
        private ToolStripMenuItem toolStripMenuItem_zoomOut;
        private ToolStripMenuItem toolStripMenuItem_zoomAllOut;
        private ToolStripMenuItem toolStripMenuItem_RestoreScale;
        private CMenuStrips cMenuStrips_barGraphControl;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ButtonUser.ButtonUser buttonUser2;
        private Panel panel8;
        private ButtonUser.ButtonUser buttonUser4;
        private Panel panel_SubObjectProperty;
        private ButtonUser.ButtonUser buttonUser_cancel;
        private ButtonUser.ButtonUser buttonUser_save;
        private System.Windows.Forms.Label label11;
        private NumericUpDownEx numericUpDownEx1;
        private System.Windows.Forms.Label label12;
        private NumericUpDownEx numericUpDownEx2;
        private System.Windows.Forms.Label label13;
        private NumericUpDownEx numericUpDownEx3;
        private System.Windows.Forms.Label label14;
        private NumericUpDownEx numericUpDownEx4;
        private System.Windows.Forms.Label label15;
        private NumericUpDownEx numericUpDownEx5;
        private CMenuStrips cMenuStrips_bitmap;
        private ToolStripMenuItem toolStripMenuItem_delSelect;
        private ToolStripMenuItem toolStripMenuItem_delAll;
        private ToolStripMenuItem toolStripMenuItem_save;
        private CMenuStrips cMenuStrips_table;
        private ToolStripMenuItem toolStripMenuItem_ds;
        private ToolStripMenuItem toolStripMenuItem_da;
        private ToolStripMenuItem toolStripMenuItem_cancelSelect;
        private ToolStripMenuItem toolStripMenuItem_noSelect;
        private Colorpicturebox colorpicturebox2;
        private Colorpicturebox colorpicturebox3;
        protected internal CColorComboBox cColorComboBox_dengwenRect;
        protected internal CColorComboBox cColorComboBox_dengwenRect2;
        private ToolStripMenuItem toolStripMenuItem_copyImage;
        private CMenuStrips cMenuStrips1;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem_changeLabelColor;
        private ToolStripMenuItem toolStripMenuItem_PrintIRImage;
        private Panel PanelLeftAdjustSetting;
        protected internal CColorComboBox cColorComboBox2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        protected internal NumericUpDownEx LevelSpanMaxAdjust;
        protected internal NumericUpDownEx LevelSpanMinAdjust;
        protected internal CheckBox HandCheckBoxAdjust;
        protected internal CheckBox AutoCheckBoxAdjust;
        private System.Windows.Forms.Label label18;
        private ButtonUser.ButtonUser buttonUser6;
        private ButtonUser.ButtonUser buttonUser5;
        /// <summary>
        /// A WinForms timer, so its Tick handler runs on the UI thread and may touch the controls
        /// declared here.
        /// </summary>
        private System.Windows.Forms.Timer Timer_VisualImageButtons;
        private System.Windows.Forms.Label LabelMinTemp;
        private System.Windows.Forms.Label LabelMaxTemp;
        private Panel panel10;
        private ButtonUser.ButtonUser ButtonRightRotate_VisualImage;
        private ButtonUser.ButtonUser ButtonLeftRotete_VisualImage;
        private ButtonUser.ButtonUser ButtonRestore_VisualImage;
        private ButtonUser.ButtonUser ButtonSmall_VisualImage;
        private ButtonUser.ButtonUser ButtonLarge_VisualImage;
        /// <summary>
        /// Public, so any caller holding this control can reach the palette picture box directly.
        /// </summary>
        public Colorpicturebox colorpicturebox1;
        protected internal NumericUpDownEx LevelSpanMin;
        private CMenuStrips cMenuStrips_visualImage;
        private ToolStripMenuItem VisualImageContextMenu_PrinterSetup;
        private ToolStripMenuItem VisualImageContextMenu_SaveAs;
        private ToolStripMenuItem VisualImageContextMenu_Copy;
        private ToolStripMenuItem VisualImageContextMenu_Print;
        private CMenuStrips cMenuStrips2;
        private ButtonUser.ButtonUser ButtonSave_VisualImage;
        private CTarckBarVM SliderBar_VisualImage;
        private System.Windows.Forms.Label Label_VisualText;
        private System.Windows.Forms.Label Label_InfrareText;
        /// <summary>
        /// Public, so any caller holding this control can use the visible-light image box directly.
        /// </summary>
        public VisibleImages VisualImageBox;
        private Panel panel_Right_bottom_11;
        private ToolTip ToolTip_VisualImage;
        private ToolTip ToolTip_SliderBar;
        private CMenuStrips cMenuStrips_Adjust;
        private ToolStripMenuItem toolStripMenu_Copy;
        private ToolStripMenuItem toolStripMenu_Print;
        private ToolStripMenuItem toolStripMenu_PrinterSetup;
        private ToolStripMenuItem toolStripMenu_Saveas;
        private ToolStripMenuItem toolStripMenu_ShowMaxTemp;
        private ToolStripMenuItem toolStripMenu_ShowMinTemp;
        private ToolStripMenuItem toolStripMenu_Close;
        private ToolStripMenuItem toolStripMenuItem_SaveTable;
        private ToolStripMenuItem toolStripMenuItem_PrintTable;
        private CMenuStrips cMenuStrips_ZoomOutWindow;
        private ToolStripMenuItem MenuItem_ZoomOutWindow;
        private ToolStripMenuItem MenuItem_RestoreWindow;
        private ToolStripMenuItem MenuItem_Copy;
        private ToolStripMenuItem MenuItem_SaveAs;
        private ButtonUser.ButtonUser buttonUser7;
        private SplitContainer splitContainer1;
        private Panel panel_Right_Up_Adjust;
        private SplitContainer splitContainer2;
        private SplitContainer splitContainer3;
        private SplitContainer splitContainer4;
        /// <summary>
        /// The two ZedGraph controls are protected internal, while the GraphPane fields LineGraph
        /// and barGraph are private fields of their own.
        /// </summary>
        protected internal ZedGraphControl barGraphControl;
        protected internal ZedGraphControl LineGraphControl;
        protected internal PrintableListView.PrintableListView printableListView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private TableLayoutPanel tableLayout_Curvepanel;
        private Panel panel2;
        private TabControl tabControl1;
        private TabPage tabPage_Point;
        private TabPage tabPage_Line;
        private TabPage tabPage_Rect;
        private Colorpicturebox colorpicturebox5;
        private Colorpicturebox colorpicturebox6;
        /// <summary>
        /// protected internal image box for the infrared picture, reachable by other types in the
        /// assembly as well as by this class.
        /// </summary>
        protected internal IRImageBox irImageBox1;
        protected internal curvetoolControl curvetoolControl1;
        protected internal ColorPickerComboBox EqualTempColor;
        private IrAdjust irAdjust1;
        protected internal ColorPickerComboBox RestrainedlyColor;
        private Colorpicturebox colorpicturebox4;
        private Panel panel_IRColorPictureBoxTop;
        /// <summary>
        /// The last designer-declared panel; like the other private controls, it is reachable only
        /// from inside this class.
        /// </summary>
        private Panel panelGraphControl;
    }
}
