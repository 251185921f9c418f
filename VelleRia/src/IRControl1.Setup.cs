/*
 * Builds the thermal-image analysis control: the constructor sets up a line-graph pane and a
 * bar-graph pane that share one textured background, gives the image box the text objects it
 * writes into, wires three print documents, creates an empty analysis object and then calls
 * initLang. initLang sets the UI culture, reapplies the form resources and fills in translated
 * texts for tabs, table columns, palette lists, tooltips and graph titles.
 * GetGlobalParametersByUnit and InitialParameterPanel turn the stored Celsius and metre parameters
 * into the chosen display units, and SaveParameterPanel turns the entered values back. setIRobjcet
 * attaches an analysis object and passes the same index to the image box, the adjuster and this
 * control.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using IrMeter;
using System.Globalization;//多语言
using System.Threading;
using ColorPicker;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Security.Cryptography;
using static VelleRia.IRControl1;


namespace VelleRia
{
	/// <summary>
	/// Summary description for IRControl1.
	/// </summary>
	public partial class IRControl1 : System.Windows.Forms.UserControl
	{
		public string ImageFilePath="";
		string tempunit="°C";
        /// <summary>
        /// Step size for temperature differences, kept in the current display unit.
        /// </summary>
        double tempDifference = 0.1;              //温差值
        /// <summary>
        /// Palette data for the adjustment view; it is public so other parts can read and replace
        /// it.
        /// </summary>
        public ColorPalette.Colordata irAdjustColorPalette=new ColorPalette.Colordata();
		/// <summary>
		/// Starts at 1 and is overwritten with the real size just after InitializeComponent. The
		/// start value keeps any ratio built from it from dividing by zero before then.
		/// </summary>
		float designWidth = 1;//當前窗體的寬度
		float designHeight = 1;//當前窗體的高度
        /// <summary>
        /// Printing works as document and dialog pairs for the IR image, the visual image and the
        /// table. The constructor wires only the documents' PrintPage events, to OnPrintIRImage,
        /// OnPrintVisualImage and OnPrintTable.
        /// </summary>
        System.Drawing.Printing.PrintDocument printDoc_IRImage = new System.Drawing.Printing.PrintDocument();
        System.Windows.Forms.PrintDialog printDialog_IRImage = new System.Windows.Forms.PrintDialog();

        System.Drawing.Printing.PrintDocument printDoc_VisualImage = new System.Drawing.Printing.PrintDocument();
        System.Windows.Forms.PrintDialog printDialog_VisualImage = new System.Windows.Forms.PrintDialog();

        System.Drawing.Printing.PrintDocument printDoc_Table = new System.Drawing.Printing.PrintDocument();
        System.Windows.Forms.PrintDialog printDialog_Table = new System.Windows.Forms.PrintDialog();

        /// <summary>
        /// Holds five slots, all starting as empty strings. Code that writes by index 0 to 4 relies
        /// on the list being this size.
        /// </summary>
        private System.Collections.Generic.List<string> showtempList = new System.Collections.Generic.List<string>() { "", "", "", "", "" };
        Color color1 = LibControls.CControlsStyle.color_Green;
        Color color2 = LibControls.CControlsStyle.color_Black;

        /// <summary>
        /// Folder named "Text" under the startup path.
        /// </summary>
        string path = System.IO.Path.Combine(startupPath, "Text");

        
        String VisualImageButtonName="";//判断当前选中用于处理可见光图像的按钮
        /// <summary>
        /// Position saved before a visual-image window is moved, so the next mouse move can work
        /// out its offset from it.
        /// </summary>
        Point oldMovingPoint_visualImageBox = new Point(0, 0);         //记录红外窗口移动前的坐标

        /// <summary>
        /// 构造函数
        /// </summary>
        public IRControl1()
		{
			try 
			{
				// InitializeComponent has to run first, because every later line reads controls it
				// creates. If any step below throws, the catch ends construction and the remaining
				// steps are skipped.
				InitializeComponent();
                // Must add this event
                designWidth = this.Width;
                // These values are the control's size after the designer layout, which is the
                // reference the Resize handler registered next works from.
                designHeight = this.Height;//获取当前的宽度
                this.Resize += new EventHandler(IRControl1_Resize);//窗体尺寸变化
				
                lastcheckbox = this.AutoCheckBoxAdjust;
                Image img = VelleRia.Properties.Resources.datashowblack;//detail

                this.LineGraph = this.LineGraphControl.GraphPane;
                // One texture brush is shared by both graph panes. The chart's own fill is hidden
                // so the texture shows through the plot area.
                TextureBrush textureFill = new TextureBrush(img);  //红外图 折线图设置背景图片
                this.LineGraph.Fill = new ZedGraph.Fill(textureFill);//背景色
                this.LineGraph.Chart.Fill.IsVisible = false;
                this.LineGraph.Legend.IsVisible = false;//不显示图列
                //释放XY标题
                this.LineGraph.XAxis.Title.Text = "Graph from the starting point to end";
                this.LineGraph.XAxis.Title.FontSpec.Size = 26;
                this.LineGraph.XAxis.Title.FontSpec.IsAntiAlias = true;
                this.LineGraph.XAxis.Title.FontSpec.IsBold = false;
                // _temperatureUnit may not be set yet at this point. initLang and the
                // TemperatureUnit setter later rebuild this title.
                this.LineGraph.YAxis.Title.Text = "Temp( " + _temperatureUnit + " )";
                this.LineGraph.XAxis.Scale.FontSpec.Size = 26;
                this.LineGraph.YAxis.Scale.FontSpec.Size = 26;
                this.LineGraph.Title.Text = "  ";
                LineGraph.YAxis.MajorGrid.IsVisible = true;//显示格子线
                LineGraph.YAxis.Title.FontSpec.Size = 26;
                LineGraph.YAxis.Title.FontSpec.IsAntiAlias = true;
                // F1 shows temperatures with one decimal place, and F0 shows sample positions as
                // whole numbers.
                LineGraph.YAxis.Scale.Format = "F1";//纵坐标坐标格式
                LineGraph.XAxis.Scale.Format = "F0";//横坐标坐标点格式
                
                // The label starts hidden and empty. The image box receives it through LineLabel
                // and fills it in later. Alpha 0 in its fill colour makes the background
                // transparent, and its location is given as a fraction of the chart rectangle.
                ZedGraph.TextObj LineTextObj = new ZedGraph.TextObj();
                LineTextObj.Location = new ZedGraph.Location(0.03D, 0.9D, ZedGraph.CoordType.ChartFraction);
                LineTextObj.IsVisible = false;
                LineTextObj.Text = "";
                LineTextObj.FontSpec.Size = 26;
                LineTextObj.FontSpec.Border.IsVisible = false;
                LineTextObj.FontSpec.FontColor = Color.Red;
                LineTextObj.FontSpec.Fill = new ZedGraph.Fill(Color.FromArgb(0,225,225,225));
                LineTextObj.FontSpec.IsBold = true;
                this.LineGraph.GraphObjList.Add(LineTextObj);
                irImageBox1.LineLabel = LineTextObj;

                this.barGraph=this.barGraphControl.GraphPane;
                this.barGraph.Fill = new ZedGraph.Fill(textureFill);
                this.barGraph.Chart.Fill.IsVisible = false;
                this.barGraph.Legend.IsVisible = false;
                //释放XY标题
                this.barGraph.XAxis.Title.Text = "Statistical graph of regional temperature";
                this.barGraph.XAxis.Title.FontSpec.Size = 26;
                this.barGraph.XAxis.Title.FontSpec.IsAntiAlias = true;
                this.barGraph.XAxis.Title.FontSpec.IsBold = false;
                this.barGraph.YAxis.Title.IsVisible = false;
                this.barGraph.XAxis.Scale.FontSpec.Size = 26;
                this.barGraph.YAxis.Scale.FontSpec.Size = 26;
                this.barGraph.Title.Text = "  ";
                barGraph.YAxis.MajorGrid.IsVisible = true;//显示格子线

                // Text axis type makes the X axis show string categories instead of numbers, and
                // Cluster places the bars of one category side by side.
                this.barGraph.XAxis.Type = ZedGraph.AxisType.Text;
                this.barGraph.BarSettings.Type=ZedGraph.BarType.Cluster;//组织方式

                // This is the bar graph's equivalent of the line label, handed to the image box as
                // RectLabel.
                ZedGraph.TextObj RectTextObj = new ZedGraph.TextObj();
                RectTextObj.Location = new ZedGraph.Location(0.03D, 0.9D, ZedGraph.CoordType.ChartFraction);
                RectTextObj.IsVisible = false;
                RectTextObj.Text = "";
                RectTextObj.FontSpec.Size = 26;
                RectTextObj.FontSpec.Border.IsVisible = false;
                RectTextObj.FontSpec.FontColor = Color.Red;
                RectTextObj.FontSpec.Fill = new ZedGraph.Fill(Color.FromArgb(0, 225, 225, 225));
                RectTextObj.FontSpec.IsBold = true;
                this.barGraph.GraphObjList.Add(RectTextObj);
                this.irImageBox1.RectLabel = RectTextObj;

                // Builds five per-region labels with the texts "0" to "4". The first loop creates
                // the objects and the second sets them up.
                ZedGraph.TextObj[] RectLabels = new ZedGraph.TextObj[5];
                for (int i = 0; i < 5; i++)
                {
                    RectLabels[i] = new ZedGraph.TextObj();
                }
                for (int i = 0; i < 5; i++)
                {
                    RectLabels[i] .Text = i +"";      
                    RectLabels[i].FontSpec.Size = 26;
                    RectLabels[i].FontSpec.Border.IsVisible = false;
                    RectLabels[i].FontSpec.Fill = new ZedGraph.Fill(Color.FromArgb(0,225,225,225));
                    RectLabels[i].FontSpec.IsBold = true;
                    // Spaces the labels evenly across the chart width: i = 0 gives x = 0.2, i = 2
                    // gives 0.5 and i = 4 gives 0.8, all at height fraction 0.82.
                    RectLabels[i].Location = new ZedGraph.Location(0.2 + i*0.15, 0.82, ZedGraph.CoordType.ChartFraction);
                    this.barGraph.GraphObjList.Add(RectLabels[i]);
                }
                irImageBox1.xAxisLabels = RectLabels;

                // Index 1 is the middle choice, which initLang labels as "between". Both combos
                // are then disabled, so this choice stays fixed until other code enables them.
                this.cColorComboBox_dengwenRect.SelectedIndex = 1;//设置用户自定义色板
                this.cColorComboBox_dengwenRect2.SelectedIndex = 1;
                this.cColorComboBox_dengwenRect.Enabled = false;//禁止操作
                this.cColorComboBox_dengwenRect2.Enabled = false;
                this.irImageBox1.ButtonUser4 = this.buttonUser4;
                this.irImageBox1.ColorPictureBox1 = this.colorpicturebox1;
                
				// Back-reference that lets the image box reach this control's members.
				this.irImageBox1.m_pIRControl1_Imagebox = this;//通过 当前控件 获取imageiBox中的信息


                //打印红外图像
                printDoc_IRImage.PrintPage += new PrintPageEventHandler(this.OnPrintIRImage);
                printDoc_VisualImage.PrintPage += new PrintPageEventHandler(this.OnPrintVisualImage);
                printDoc_Table.PrintPage += new PrintPageEventHandler(this.OnPrintTable);


                //多语言
                IrAnalyze = new AnalyzeHead_ListVer();

                // The page mode is set before initLang runs. initLang can set it again when it
                // finds a sort control in the parent chain.
                this.PageMode = PageStype.EditorPage;
                initLang();
			}
            
			catch(Exception e) 
			{ 
				// Any exception is swallowed here, so the control can be created half set up.
				e.ToString();
			}
		}
        //多语言
        public void initLang()
        {
            // The culture has to be set before ApplyResource. ComponentResourceManager reads
            // localized values for the current UI culture of the thread.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(LangSub.langFlag());
            
            ApplyResource();
            //
            this.tabControl1.TabPages[0].Text = LangSub.thisLangString("irControl_dot");
            this.tabControl1.TabPages[1].Text = LangSub.thisLangString("irControl_line");
            this.tabControl1.TabPages[2].Text = LangSub.thisLangString("irControl_rect");
            // The count checks make each relabelling run only when the list has the expected
            // number of entries.
            if (this.printableListView1.Columns.Count == 9)
            {
                this.printableListView1.Columns[0].Text = LangSub.thisLangString("irControl_sn");
                this.printableListView1.Columns[1].Text = LangSub.thisLangString("irControl_temp");
                this.printableListView1.Columns[2].Text = LangSub.thisLangString("irControl_emiss");
                this.printableListView1.Columns[3].Text = LangSub.thisLangString("irControl_ref");
                this.printableListView1.Columns[4].Text = LangSub.thisLangString("irControl_env");
                this.printableListView1.Columns[5].Text = LangSub.thisLangString("irControl_hum");
                this.printableListView1.Columns[6].Text = LangSub.thisLangString("irControl_dist");
                this.printableListView1.Columns[7].Text = "";
                this.printableListView1.Columns[8].Text = "";
            }
            // The table then takes the headers of the measurements it shows, as the image box sets
            // them per tool; the tool in use is kept.
            curvetoolControl.CurveToolButtonStype toolMode = irImageBox1.ToolMode;
            // The nested conditional maps Line to line and Rectangle to rectangle, and maps every
            // other button state to point.
            irImageBox1.ToolMode = irImageBox1.ButtonState == analysisToolButtons.Line ? curvetoolControl.CurveToolButtonStype.line : irImageBox1.ButtonState == analysisToolButtons.Rectangle ? curvetoolControl.CurveToolButtonStype.rectangle : curvetoolControl.CurveToolButtonStype.point;
            irImageBox1.ToolMode = toolMode;
            if (this.cColorComboBox1.Items.Count == 8)
            {
                this.cColorComboBox1.Items[0] = LangSub.thisLangString("irControl_IRON");
                this.cColorComboBox1.Items[1] = LangSub.thisLangString("irControl_Rainbow");
                this.cColorComboBox1.Items[2] = LangSub.thisLangString("irControl_Grey");
                this.cColorComboBox1.Items[3] = LangSub.thisLangString("irControl_GreyInverted");
                this.cColorComboBox1.Items[4] = LangSub.thisLangString("irControl_Sepia");
                this.cColorComboBox1.Items[5] = LangSub.thisLangString("irControl_Blue_Red");
                this.cColorComboBox1.Items[6] = LangSub.thisLangString("irControl_Hot_Cold");
                this.cColorComboBox1.Items[7] = LangSub.thisLangString("irControl_Feather");
            }
            // The designer list has a ninth entry, which is removed here. Because of that, this
            // branch runs only the first time initLang is called: later calls find 8 items and
            // skip it.
            if (this.cColorComboBox2.Items.Count == 9)
            {
                this.cColorComboBox2.Items[0] = LangSub.thisLangString("irControl_IRON");
                this.cColorComboBox2.Items[1] = LangSub.thisLangString("irControl_Rainbow");
                this.cColorComboBox2.Items[2] = LangSub.thisLangString("irControl_Grey");
                this.cColorComboBox2.Items[3] = LangSub.thisLangString("irControl_GreyInverted");
                this.cColorComboBox2.Items[4] = LangSub.thisLangString("irControl_Sepia");
                this.cColorComboBox2.Items[5] = LangSub.thisLangString("irControl_Blue_Red");
                this.cColorComboBox2.Items[6] = LangSub.thisLangString("irControl_Hot_Cold");
                this.cColorComboBox2.Items[7] = LangSub.thisLangString("irControl_Feather");
                this.cColorComboBox2.Items.RemoveAt(8);
            }
            if (this.cColorComboBox_dengwenRect.Items.Count == 3)
            {
                this.cColorComboBox_dengwenRect.Items[0] = LangSub.thisLangString("irControl_Higher");
                this.cColorComboBox_dengwenRect.Items[1] = LangSub.thisLangString("irControl_Between");
                this.cColorComboBox_dengwenRect.Items[2] = LangSub.thisLangString("irControl_Lower");
            }
            if (this.cColorComboBox_dengwenRect2.Items.Count == 3)
            {
                this.cColorComboBox_dengwenRect2.Items[0] = LangSub.thisLangString("irControl_Higher");
                this.cColorComboBox_dengwenRect2.Items[1] = LangSub.thisLangString("irControl_Between");
                this.cColorComboBox_dengwenRect2.Items[2] = LangSub.thisLangString("irControl_Lower");
            }

            ToolTip_VisualImage.SetToolTip(ButtonRestore_VisualImage, LangSub.thisLangString("irControl_Restore"));//复位鼠标  1
            ToolTip_VisualImage.SetToolTip(ButtonLarge_VisualImage, LangSub.thisLangString("irControl_zoom_in"));  //变大      2
            ToolTip_VisualImage.SetToolTip(ButtonSmall_VisualImage, LangSub.thisLangString("irControl_zoom_out"));  //缩小      3
            ToolTip_VisualImage.SetToolTip(ButtonLeftRotete_VisualImage, LangSub.thisLangString("irControl_Rotate_left"));//左旋转  4
            ToolTip_VisualImage.SetToolTip(ButtonRightRotate_VisualImage, LangSub.thisLangString("irControl_Rotate_right"));//右旋转   5
            ToolTip_VisualImage.SetToolTip(ButtonSave_VisualImage, LangSub.thisLangString("irControl_save_as"));           //另存

            // The zoom slider tooltip starts at "100%".
            ToolTip_SliderBar.SetToolTip(SliderBar_VisualImage, "100%");
            LineGraph.XAxis.Title.Text = LangSub.thisLangString("irControl_graph_from");
            LineGraph.YAxis.Title.Text = LangSub.thisLangString("irControl_temp") + "( " + _temperatureUnit + " )";
            string title = LangSub.thisLangString("irControl_Statistical_graph");
            // The translated bar-graph titles are written only when the pane holds exactly five
            // curves. The title font size below is set in every case.
            if (barGraphControl.GraphPane.CurveList.Count == 5)
            {
                barGraphControl.GraphPane.XAxis.Title.Text = "(" + _temperatureUnit + ")";
                barGraphControl.GraphPane.Title.Text = title;
            }
            barGraphControl.GraphPane.Title.FontSpec.Size = 16;
            try
            {
                // Searches the great-grandparent's controls for the first one whose exact type is
                // SortControl, so subclasses do not match. It resets that control's selected
                // button to 0 and goes back to editor mode. A null grandparent throws, and the
                // catch only writes to the console.
                if (this.Parent != null && this.Parent.Parent.Parent != null)
                {
                    foreach (Control co in this.Parent.Parent.Parent.Controls)
                    {
                        if (co.GetType() == (new LibControls.SortControl()).GetType())
                        {
                            LibControls.SortControl sort = co as LibControls.SortControl;
                            sort.ClickButtonIndex = 0;
                            this.PageMode = PageStype.EditorPage;
                            break;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                Console.WriteLine("   ");
                Console.WriteLine("！！！文件：IRControl1.cs, 行号：668 错误！！！");
                Console.WriteLine(" ");
            }

            this.Invalidate(true);
            // Runs the bar graph's resize handler directly, with null sender and arguments, so the
            // newly translated titles are laid out again.
            barGraphControl_Resize(null,null);

            ////////////////窗体可见时
            this.printableListView1.Columns[0].Width = 40;
            this.printableListView1.Columns[1].Width = 64;
            this.printableListView1.Columns[2].Width = 64;
            this.printableListView1.Columns[3].Width = 55;
            this.printableListView1.Columns[4].Width = 55;
            this.printableListView1.Columns[5].Width = 57;
            this.printableListView1.Columns[6].Width = 50;
            this.printableListView1.Columns[7].Width = 30;
        }

        /// <summary>
        /// For each control or menu item, ApplyResources copies the localized properties stored
        /// under its Name into it. Only the containers listed here are covered, and it ends by
        /// asking the curve tool control to localize itself.
        /// </summary>
        private void ApplyResource()
        {
            System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(IRControl1));
            foreach (Control co in panel3.Controls)
            {
                res.ApplyResources(co, co.Name);
            }
            foreach (Control co in PanelLeftAdjustSetting.Controls)
            {
                res.ApplyResources(co, co.Name);
            }
            // Children of the dropdown are handled first, through the recursive helper. The
            // container control itself is handled after that.
            foreach (Control co in EqualTempColor.DropdownContainer.Controls)
            {
                if (co.Controls.Count > 0)
                {
                    updataColorPetter(res, co);
                }
                res.ApplyResources(co, co.Name);
            }
            res.ApplyResources(RestrainedlyColor, RestrainedlyColor.Name);
            res.ApplyResources(buttonUser1, buttonUser1.Name);
            res.ApplyResources(buttonUser2, buttonUser2.Name);
            res.ApplyResources(buttonUser3, buttonUser3.Name);
            res.ApplyResources(buttonUser4, buttonUser4.Name);
            res.ApplyResources(buttonUser2, buttonUser2.Name);
            res.ApplyResources(buttonUser6, buttonUser6.Name);
            res.ApplyResources(Label_InfrareText, Label_InfrareText.Name);
            res.ApplyResources(Label_VisualText, Label_VisualText.Name);
            foreach (Control co in panel_SubObjectProperty.Controls)
            {
                res.ApplyResources(co, co.Name);
            }
            foreach (ToolStripMenuItem item in cMenuStrips_LineGraphControl.Items)
            {
                res.ApplyResources(item, item.Name);
            }
            foreach (ToolStripMenuItem item in cMenuStrips_barGraphControl.Items)
            {
                res.ApplyResources(item, item.Name);
            }
            foreach (ToolStripMenuItem item in cMenuStrips_bitmap.Items)
            {
                res.ApplyResources(item, item.Name);
            }
            foreach (ToolStripMenuItem item in cMenuStrips_table.Items)
            {
                res.ApplyResources(item, item.Name);
            }
            foreach (ToolStripMenuItem item in cMenuStrips_visualImage.Items)
            {
                res.ApplyResources(item, item.Name);
            }
            foreach (ToolStripMenuItem item in cMenuStrips_Adjust.Items)
            {
                res.ApplyResources(item, item.Name);
            }
            foreach (ToolStripMenuItem item in cMenuStrips_ZoomOutWindow.Items)
            {
                res.ApplyResources(item, item.Name);
            }
            // Children whose exact type is Panel are skipped, and every other child of panel4 is
            // localized.
            foreach (Control co in panel4.Controls)
            {
                if (co.GetType() != typeof(Panel))
                {
                    res.ApplyResources(co, co.Name);
                }
            }
            curvetoolControl1.initLang();
            this.Refresh();
        }

        /// <summary>
        /// Walks the control tree depth first, applying resources to each child and then going down
        /// into that child's children. Controls with no children stop the recursion.
        /// </summary>
        private void updataColorPetter(System.ComponentModel.ComponentResourceManager res, Control ctrl)
        {
            foreach (Control co in ctrl.Controls)
            {
                res.ApplyResources(co, co.Name);
                if (co.Controls.Count > 0)
                {
                    updataColorPetter(res, co);
                }
            }
        }

        /// <summary>
        /// The key is renamed only when the list holds a ninth image at index 8. A shorter list is
        /// left as it is.
        /// </summary>
        private void IRControl1_Load(object sender, EventArgs e)
        {
            if (imageList1.Images.Count > 8)
            {
                imageList1.Images.SetKeyName(8, "color9.png");
            }
        }

        public AnalyzeHead_ListVer IRControlAnalyzeHead
        {
            get { return IrAnalyze; }
        }
        /// <summary>
        /// Reads and writes the parameter block that SaveParameterPanel fills and that
        /// GetGlobalParametersByUnit reads distance, emissivity and humidity from.
        /// </summary>
        public IrMeter.IR160struct._IR_Para_Setup SettingPanel_SetIRParaSetup
        {
            set { SetIRParaSetup = value; }
            get { return SetIRParaSetup; }
        }
        public CSharpWin.NumericUpDownEx EmissNumUpDownEx
        {
            get { return this.emissNuneric; }
        }
        public CSharpWin.NumericUpDownEx EnvTempNumUpDownEx
        {
            get { return this.envNuneric; }
        }
        public CSharpWin.NumericUpDownEx ReflecTempNumUpDownEx
        {
            get { return this.reflecNuneric; }
        }
        public CSharpWin.NumericUpDownEx HumidNumUpDownEx
        {
            get { return this.humidNumeric; }
        }
        public CSharpWin.NumericUpDownEx DistNumUpDownEx
        {
            get { return this.distNumeric; }
        }

        public string SelectPictureMaxTemp
        {
            get { return LabelMaxTemp.Text; }
        }

        public string SelectPictureMinTemp
        {
            get { return LabelMinTemp.Text; }
        }
        public LibControls.CTabControl Owner_TabPage
        {
            get { return owner_TabPage; }
            set { owner_TabPage = value; }
        }

        /// <summary>
        /// Besides storing the value, the setter passes the unit choice to the image box and to the
        /// adjuster. The Old* properties below only store a value for callers to compare against.
        /// </summary>
        public TemperatureEnum Temperature
        {
            get { return _temperature; }
            set
            {
                _temperature = value;
                irImageBox1.Temperature = _temperature;
                irAdjust1.Temperature = _temperature;
            }
        }
        public TemperatureEnum OldTemperature
        {
            get { return _oldTemperature; }
            set { _oldTemperature = value; }
        }
        /// <summary>
        /// Passes the new length unit to the image box. LengthUnit below does the same for the unit
        /// text.
        /// </summary>
        public LengthEnum Length
        {
            get { return _length; }
            set
            {
                _length = value;
                irImageBox1.Length = _length;
            }
        }
        public LengthEnum OldLength
        {
            get { return _oldLength; }
            set { _oldLength = value; }
        }

        /// <summary>
        /// Passes the unit to the image box. If an analysis is attached and the value is not null,
        /// it also redraws the line graph title.
        /// </summary>
        public string TemperatureUnit
        {
            get { return _temperatureUnit; }
            set
            {
                _temperatureUnit = value;
                irImageBox1.TemperatureUnit = _temperatureUnit;
                if (IrAnalyze != null && _temperatureUnit != null)
                {
                    this.LineGraph.YAxis.Title.Text = "Temp( " + _temperatureUnit + " )";
                    LineGraph.AxisChange();
                    LineGraphControl.Invalidate();
                }
            }
        }
        public string LengthUnit
        {
            get { return _lengthUnit; }
            set
            {
                _lengthUnit = value;
                irImageBox1.LengthUnit = _lengthUnit;
            }
        }
        public bool IsConverting
        {
            get { return _isConverting; }
            set { _isConverting = value; }
        }

        /// <summary>
        /// Environment and reflected temperatures come from the analysis object's defaults, which
        /// are held in Celsius. Distance, emissivity and humidity come from SetIRParaSetup. For
        /// example, 25 °C becomes 25 × 1.8 + 32 = 77 °F, or 25 + 273.15 = 298.15 K.
        /// </summary>
        private void GetGlobalParametersByUnit(TemperatureEnum temp, LengthEnum len, out float env, out float reflec, out float dist,
                                             out float humid, out float emiss)
        {
            float tempEnv = IrAnalyze.DefaulIRParaSetup.Env;
            float tempReflec = IrAnalyze.DefaulIRParaSetup.Reflec;
            switch (temp)
            {
                case TemperatureEnum.C:
                    break;
                case TemperatureEnum.F:
                    tempEnv = tempEnv * 1.8f + 32;
                    tempReflec = tempReflec * 1.8f + 32;
                    break;
                case TemperatureEnum.K:
                    tempEnv += 273.15f;
                    tempReflec += 273.15f;
                    break;
                default:
                    break;
            }
            env = tempEnv;
            reflec = tempReflec;
            float tempDis = IrAnalyze.DefaulIRParaSetup.Dist;
            // For the M and F units, the default distance is replaced by SetIRParaSetup.Dist,
            // which is stored in metres. 2 m gives 2 × 3.28084 = 6.56168 ft, and other units keep
            // the default.
            switch (len)
            {
                case LengthEnum.M:
                    tempDis = SetIRParaSetup.Dist;
                    break;
                case LengthEnum.F:
                    tempDis = SetIRParaSetup.Dist * 3.28084f;
                    break;
                default:
                    break;
            }

            dist = tempDis;
            emiss = SetIRParaSetup.Emiss;
            humid = SetIRParaSetup.Humid;


        }
        /// <summary>
        /// This is the reverse of GetGlobalParametersByUnit. It turns what the panel shows back
        /// into Celsius and metres, for example 77 °F gives (77 − 32) / 1.8 = 25 °C and 6.56168 ft
        /// × 0.3048 gives about 2 m. An unit outside the switch leaves the stored value unchanged.
        /// </summary>
        public void SaveParameterPanel(TemperatureEnum temp, LengthEnum len)
        {
            switch (temp)
            {
                case TemperatureEnum.C:
                    SetIRParaSetup.Env = (float)this.envNuneric.Value;
                    SetIRParaSetup.Reflec = (float)this.reflecNuneric.Value;
                    break;
                case TemperatureEnum.F:
                    SetIRParaSetup.Env = ((float)this.envNuneric.Value - 32) / 1.8f;
                    SetIRParaSetup.Reflec = ((float)this.reflecNuneric.Value - 32) / 1.8f;
                    break;
                case TemperatureEnum.K:
                    SetIRParaSetup.Env = (float)this.envNuneric.Value - 273.15f;
                    SetIRParaSetup.Reflec = (float)this.reflecNuneric.Value - 273.15f;
                    break;
                default:
                    break;
            }

            switch (len)
            {
                case LengthEnum.M:
                    SetIRParaSetup.Dist = (float)this.distNumeric.Value;
                    break;
                case LengthEnum.F:
                    SetIRParaSetup.Dist = (float)this.distNumeric.Value * 0.3048f;
                    break;
                default:
                    break;
            }
            SetIRParaSetup.Emiss = (float)this.emissNuneric.Value;
            // The panel shows humidity as a percentage and stores it as a fraction, so 50 is saved
            // as 0.5. InitialParameterPanel multiplies by 100 to reverse this.
            SetIRParaSetup.Humid = (float)this.humidNumeric.Value / 100.0f;
        }
        /// <summary>
        /// Fills two sets of parameter editors from the converted values and then sets their unit
        /// captions. numericUpDownEx1 to 5 mirror the main editors in a second panel.
        /// </summary>
        public void InitialParameterPanel(TemperatureEnum temp, LengthEnum len)
        {
            float tempEnv, tempReflec, tempDis, tempEmiss, tempHumid;
            GetGlobalParametersByUnit(temp, len, out tempEnv, out tempReflec, out tempDis,
                                      out tempHumid, out tempEmiss);

            // The chained assignment gives both the environment editors the same value. The next
            // line does the same for the two reflected-temperature editors.
            this.numericUpDownEx4.Value = this.envNuneric.Value = (decimal)tempEnv;
            this.numericUpDownEx3.Value = this.reflecNuneric.Value = (decimal)tempReflec;
            this.distNumeric.Value = (decimal)tempDis;
            emissNuneric.Value = (decimal)tempEmiss;
            humidNumeric.Value = (decimal)tempHumid * 100;
            numericUpDownEx1.Value = (decimal)tempHumid * 100;
            numericUpDownEx5.Value = (decimal)tempEmiss;
            numericUpDownEx2.Value = (decimal)tempDis;

            
            envNuneric.unitText = _temperatureUnit;
            reflecNuneric.unitText = _temperatureUnit;
            distNumeric.unitText = _lengthUnit;
            numericUpDownEx4.unitText = _temperatureUnit;//控制窗口
            numericUpDownEx3.unitText = _temperatureUnit;
            // Humidity always shows "%", whatever units are chosen.
            humidNumeric.unitText = "%";
            numericUpDownEx2.unitText = _lengthUnit;//测温设置
            
        }
 
		#region IRControl Datas Shared
        
       /// <summary>
       /// The same index goes to the image box, the adjuster and this control, so all three refer
       /// to the same entry. readDefaultInfo runs last, after the analysis object has been
       /// attached.
       /// </summary>
       public void setIRobjcet(AnalyzeHead_ListVer irAnalyze,uint juIndex)
        {
            IrAnalyze = irAnalyze;
            this.irImageBox1.IrAnalyze = irAnalyze;
            this.irImageBox1.juBingIndex = juIndex;
            this.irAdjust1.jubiIndex = juIndex;
            this.jubing = juIndex;
            // The sound option appears only when the analysis object has non-empty audio data.
            if (irAnalyze.audioFile != null && irAnalyze.audioFile.Length > 0)
            {
                curvetoolControl1.showSound = true;
            }
            else
            {
                curvetoolControl1.showSound = false;
            }

            // The extra user button is shown only when the user string is neither null nor empty.
            if (irAnalyze != null && irAnalyze.getUserStr != null && irAnalyze.getUserStr != "")
            {
                this.buttonUser7.Visible = true;
            }
            else
            {
                this.buttonUser7.Visible = false;
            }
            readDefaultInfo();
        }

        /// <summary>
        /// Only the stored text changes while no analysis object is attached. With one attached,
        /// the setter converts the text to the object's numeric unit code, rebuilds the Y-axis
        /// title from _temperatureUnit, updates the image box, recomputes the axis scale and
        /// repaints the graph.
        /// </summary>
        public string TempUnit
        {
            get { return this.tempunit; }
            set
            {
                tempunit = value;
                if (IrAnalyze != null)
                {
                    IrAnalyze.TempUint = strunittoint(value);
                    this.LineGraph.YAxis.Title.Text = "Temp( " + _temperatureUnit + " )";
                    this.irImageBox1.UpdateData();
                    LineGraph.AxisChange();
                    LineGraphControl.Invalidate();
                }
            }
        }


		#endregion

    }
}
