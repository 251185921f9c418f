/*
 * A borderless settings dialog for choosing display language, temperature unit, length unit and
 * colour style, which fades in when shown and fades out when closed. The combo boxes'
 * SelectedIndexChanged handlers hold the state: the temperature and length handlers keep the
 * backing fields in step, the style handler restyles the form, and the language handler reloads
 * localized text at once. Confirm writes the chosen language and style back. Cancel restores the
 * language that was active at construction. Both buttons then start the timer, which fades this
 * form out, brings the first open form back to full opacity, and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Globalization;
using System.Drawing.Drawing2D;
using VelleRia;

namespace LibControls
{
	/// <summary>
	/// 设置窗口
	/// </summary>
	public class CSetWindow : Form
	{


		#region 声明
		private System.ComponentModel.IContainer components;          //不解释
		private System.Windows.Forms.Label label_lang;       //显示语言
		private System.Windows.Forms.Label label_temp;       //显示温度
		private System.Windows.Forms.Label label_l;          //显示长度
		private System.Windows.Forms.Label label_color;
		private System.Windows.Forms.Panel panel1;
		private CColorComboBox cColorComboBox_styleSort;
		private CColorComboBox cColorComboBox_Length;
		private CButtonEx cButtonEx_cancel;
		private CButtonEx cButtonEx_yes;
		private System.Windows.Forms.Timer timer1;           //窗口渐变显示
		private ImageList imageList1;
		private CColorComboBox cColorComboBox_Temperature;
		private CColorComboBox cColorComboBox_lang;
		/// <summary>
		/// Kept in step with cColorComboBox_Length by its SelectedIndexChanged handler, so the enum
		/// value equals the combo index.
		/// </summary>
		private LengthEnum _length;                          //设置的刻度长度
		/// <summary>
		/// Kept in step with cColorComboBox_Temperature by its handler, the same way as _length.
		/// </summary>
		private TemperatureEnum _temperature;                //设置的刻度温度
		/// <summary>
		/// False while fading in. Once either button sets it to true, timer1_Tick switches to the
		/// fade-out and close branch.
		/// </summary>
		private bool isclose;                                //判断窗口是否要关闭
		public delegate void SavedChangeEvents(System.Object sender, EventArgs e);
		public event System.EventHandler SavedChangeEventsHandler;
		/// <summary>
		/// Captured in the parameterless constructor so that Cancel can put the global language
		/// back. It is never updated after that.
		/// </summary>
		private VelleRia.LANGTYPE oldLang;                  //当时选择的语言
		/// <summary>
		/// Drives the separator colour in OnPaintBackground and the button colours in buttonColor.
		/// </summary>
		private ColorStyle styleColor;                       //设置界面的风格
		#endregion



		#region 函数
		#region 构造函数
		public CSetWindow()
		{
			InitializeComponent();
			// Starts fully transparent. timer1 is enabled by InitializeComponent, so the fade-in
			// begins without any further call.
			this.Opacity = 0;
			// Setting these indices fires the SelectedIndexChanged handlers, so _temperature,
			// _length and the style are initialised through the same path as a user choice.
			cColorComboBox_Temperature.SelectedIndex = 0;
			cColorComboBox_Length.SelectedIndex = 0;
			cColorComboBox_styleSort.SelectedIndex = 0;
			// The language combo's item order must match the LANGTYPE values, because the index
			// and the enum are cast back and forth.
			cColorComboBox_lang.SelectedIndex = (int)VelleRia.LangSub.THIS_LANG;
			oldLang = VelleRia.LangSub.THIS_LANG;
			// Called explicitly because the language handler does not fire when the assigned index
			// equals the current one.
			initLang();
		}

		public CSetWindow(IContainer container)
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			container.Add(this);
			InitializeComponent();
			// Unlike the parameterless constructor, this one sets no combo selections, does not
			// capture oldLang and does not apply the language.
			this.Opacity = 0;

		}

		#endregion

		#region 公共属性
		public LengthEnum Length
		{
			get
			{
				return _length;
			}
			set
			{
				_length = value;
			}
		}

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
        /// 将温度类型转换为字符型
		/// </summary>
		/// <param name="e">温度类型</param>
		/// <returns>字符型</returns>
		public String ConvertTemperatureEnumToString(TemperatureEnum e)
		{
			// An enum value not handled by the switch below yields the empty string.
			String t = "";
			switch (e)
			{
				case TemperatureEnum.Celsius:
					t = "Celsius";
					break;
				case TemperatureEnum.Fahrenheit:
					t = "Fahrenheit";
					break;
				case TemperatureEnum.Kelvin:
					t = "Kelvin";
					break;
			}
			return t;
		}

		/// <summary>
        /// 将长度类型转换为字符型
		/// </summary>
		/// <param name="e">长度类型</param>
		/// <returns>字符型</returns>
		public String ConvertLengthEnumToString(LengthEnum e)
		{
			// An enum value not handled by the switch below yields the empty string.
			String t = "";
			switch (e)
			{
				case LengthEnum.m:
					t = "m";
					break;
				case LengthEnum.ft:
					t = "ft";
					break;
			}
			return t;
		}

		/// <summary>
        /// 初始化温度控件
		/// </summary>
		/// <param name="e">温度精度的等级</param>
		public void InitialTemperatureControl(TemperatureEnum e)
		{
			int t = (int)e;
			// Only indices 0 to 2 exist in the temperature combo. Larger values are ignored and
			// leave the current selection.
			if (t < 3)
			{
				// Assigning the index fires the temperature handler, which updates _temperature.
				cColorComboBox_Temperature.SelectedIndex = t;
			}
		}

		/// <summary>
        /// 初始化长度控件
		/// </summary>
		/// <param name="e">长度精度的等级</param>
		public void InitLengthControl(LengthEnum e)
		{
			int t = (int)e;
			// The length combo holds two items, so only 0 and 1 are applied.
			if (t < 2)
			{
				cColorComboBox_Length.SelectedIndex = t;
			}
		}

		/// <summary>
        /// 初始化风格控制
		/// </summary>
		public void InitSkinControl(int StyleIndex)
		{
			// Selecting an index fires cColorComboBox_styleSort_SelectedIndexChanged, which
			// applies the style to the whole form.
			if (StyleIndex < 3) //范围
			{
				cColorComboBox_styleSort.SelectedIndex = StyleIndex;
			}
		}

		[Category("CControls"), Description("已定颜色风格")]
		public ColorStyle StyleColor
		{
			set
			{
				if (value != styleColor)
				{
					styleColor = value;
				}
				else
				{
					styleColor = value;
				}
				// The style combo itself is not updated here; its own SelectedIndexChanged handler
				// does that.
				this.cColorComboBox_lang.StyleColor = this.cColorComboBox_Length.StyleColor = this.cColorComboBox_Temperature.StyleColor = this.styleColor;
				// Both buttons are reset to the style's unpressed colour (updown 0).
				this.buttonColor(cButtonEx_yes, 0);
				this.buttonColor(cButtonEx_cancel, 0);
				// Passing true also repaints the child controls, so the separators and combos
				// redraw in the new colour.
				this.Invalidate(true);
			}
			get
			{
				return styleColor;
			}
		}
		#endregion

		#region 窗体事件
		//允许拖动窗口
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			// Releases the mouse capture, then sends WM_SYSCOMMAND with a move request, so the
			// system drags the borderless window as if its caption were held.
			CControlsStyle.ReleaseCapture();
			CControlsStyle.SendMessage(this.Handle, 0x0112, 0xF012, 0);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);
			// Three 2-pixel horizontal separators from x=20 to x=430 are drawn at y=90, 153 and
			// 216 in the style's accent colour. A style not listed in the switch draws none.
			e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
			switch (this.styleColor)
			{
				case ColorStyle.WhiteBlackGreen:
					e.Graphics.DrawLine(new Pen(CControlsStyle.color_Green, 2), 20, 90, 430, 90);
					e.Graphics.DrawLine(new Pen(CControlsStyle.color_Green, 2), 20, 153, 430, 153);
					e.Graphics.DrawLine(new Pen(CControlsStyle.color_Green, 2), 20, 216, 430, 216);
					break;

				case ColorStyle.WhiteBlackBlue:
					e.Graphics.DrawLine(new Pen(CControlsStyle.color_Blue1, 2), 20, 90, 430, 90);
					e.Graphics.DrawLine(new Pen(CControlsStyle.color_Blue1, 2), 20, 153, 430, 153);
					e.Graphics.DrawLine(new Pen(CControlsStyle.color_Blue1, 2), 20, 216, 430, 216);
					break;

				case ColorStyle.WhiteBlueOrange:
					e.Graphics.DrawLine(new Pen(CControlsStyle.color_Orange, 2), 20, 90, 430, 90);
					e.Graphics.DrawLine(new Pen(CControlsStyle.color_Orange, 2), 20, 153, 430, 153);
					e.Graphics.DrawLine(new Pen(CControlsStyle.color_Orange, 2), 20, 216, 430, 216);
					break;

				case ColorStyle.WhiteBlackDarkBlue:
					e.Graphics.DrawLine(new Pen(CControlsStyle.color_DarkBlue, 2), 20, 90, 430, 90);
					e.Graphics.DrawLine(new Pen(CControlsStyle.color_DarkBlue, 2), 20, 153, 430, 153);
					e.Graphics.DrawLine(new Pen(CControlsStyle.color_DarkBlue, 2), 20, 216, 430, 216);
					break;

				case ColorStyle.WhiteLightGreenOrange:
					e.Graphics.DrawLine(new Pen(CControlsStyle.color_LightOrange, 2), 20, 90, 430, 90);
					e.Graphics.DrawLine(new Pen(CControlsStyle.color_LightOrange, 2), 20, 153, 430, 153);
					e.Graphics.DrawLine(new Pen(CControlsStyle.color_LightOrange, 2), 20, 216, 430, 216);
					break;

			}

		}

		protected override void OnClosing(CancelEventArgs e)
		{
			base.OnClosing(e);
		}
		#endregion

		#region 控制事件
        /// <summary>
        /// 窗口渐变显示与关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void timer1_Tick(System.Object sender, System.EventArgs e)
		{
			// The timer interval is 2 ms, so at 0.025 per tick the fade-in takes about 40 ticks.
			if ((this.Opacity < 1) && (!isclose))
			{
				this.Opacity = this.Opacity + 0.025;
			}
			else if (isclose)
			{
				// Fading out drops 0.1 per tick while the first open form gains 0.05. The dialog
				// closes only once that form reaches opacity 1; if it is already at 1, the dialog
				// closes on the first tick.
				if (this.Opacity > 0)
				{
					this.Opacity = this.Opacity - 0.1;
				}
				if (System.Windows.Forms.Application.OpenForms[0].Opacity < 1)
				{
					System.Windows.Forms.Application.OpenForms[0].Opacity = System.Windows.Forms.Application.OpenForms[0].Opacity + 0.05;
				}
				else
				{
					timer1.Stop();
					this.Close();
				}
			}
			else
			{
				// Reached once the fade-in hits opacity 1 without a close request, so the timer
				// stops until a button restarts it.
				timer1.Stop();
			}
		}
		//风格选择
		private void cColorComboBox_styleSort_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			CColorComboBox cb = cColorComboBox_styleSort;
			int s = cColorComboBox_styleSort.SelectedIndex;
			// The index is cast straight to ColorStyle, so the combo's item order must follow the
			// enum order.
			ColorStyle cs = (ColorStyle)s;
			this.StyleColor = (ColorStyle)s;
			cb.StyleColor = cs;
		}

        /// <summary>
        /// 根据风格序号设置窗体样子
        /// </summary>
        /// <param name="styleIndex">序号</param>
        public void SetFormStyle(int styleIndex)
        {
            // Behaves the same as InitSkinControl.
            if (styleIndex < 3) //范围
            {
                cColorComboBox_styleSort.SelectedIndex = styleIndex;
            }
        }

        /// <summary>
        /// 点击返回时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void cButtonEx_No_Click(System.Object sender, System.EventArgs e)
		{
			// If this changes the index, the language handler runs initLang, which restores the
			// global language and the localized text before the fade-out starts.
			cColorComboBox_lang.SelectedIndex = (int)(oldLang);
			isclose = true;
			timer1.Start();
		}

        /// <summary>
        /// 点击确定时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void cButtonEx_yes_Click(System.Object sender, System.EventArgs e)
		{
			// Commits the language globally. initLang has already been applying it on every combo
			// change.
			VelleRia.LangSub.THIS_LANG = (VelleRia.LANGTYPE)(this.cColorComboBox_lang.SelectedIndex);
			this.styleColor = (ColorStyle)this.cColorComboBox_styleSort.SelectedIndex;
			isclose = true;
			timer1.Start();
		}

		private void cButtonEx_yes_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}

		private void cButtonEx_yes_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Shared by both buttons. The sender is cast, so it must be a CButtonEx.
			CButtonEx btnsender = (CButtonEx)sender;
			buttonColor(btnsender, 1);
		}

		private void cButtonEx_yes_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			CButtonEx btnsender = (CButtonEx)sender;
			buttonColor(btnsender, 0);
		}

		/// <summary>
		/// updown 0 gives the style's normal accent colour, and any other value gives its pressed
		/// colour. A style not listed leaves the colour unchanged.
		/// </summary>
		private void buttonColor(CButtonEx btn, int updown)
		{
			switch (this.styleColor)
			{
				case ColorStyle.WhiteBlackGreen:
					if (updown == 0)
					{
						btn.BackColor = CControlsStyle.color_Green;
					}
					else
					{
						btn.BackColor = CControlsStyle.color_Black;
					}
					break;

				case ColorStyle.WhiteBlackBlue:
					if (updown == 0)
					{
						btn.BackColor = CControlsStyle.color_Blue1;
					}
					else
					{
						btn.BackColor = CControlsStyle.color_Black;
					}
					break;

				case ColorStyle.WhiteBlueOrange:
					if (updown == 0)
					{
						btn.BackColor = CControlsStyle.color_Orange;
					}
					else
					{
						btn.BackColor = CControlsStyle.color_Blue2;
					}
					break;

				case ColorStyle.WhiteBlackDarkBlue:
					if (updown == 0)
					{
						btn.BackColor = CControlsStyle.color_DarkBlue;
					}
					else
					{
						btn.BackColor = CControlsStyle.color_Black;
					}
					break;

				case ColorStyle.WhiteLightGreenOrange:
					if (updown == 0)
					{
						btn.BackColor = CControlsStyle.color_LightOrange;
					}
					else
					{
						btn.BackColor = CControlsStyle.color_Blue3;
					}
					break;

			}

		}

		private void ApplyResource()
		{
			// Reads resources for the current UI culture, so initLang must set that culture first.
			ComponentResourceManager resources = new ComponentResourceManager(typeof(CSetWindow));
            foreach (Control c in this.Controls)
			{
				resources.ApplyResources(c, c.Name);
				// Only panel1's direct children are reached, one level deeper than the form's own
				// controls.
				if (c.Name == this.panel1.Name)
				{
					foreach (Control c2 in c.Controls)
					{
						resources.ApplyResources(c2, c2.Name);
					}
				}
			}
		}

		private void cColorComboBox_Temperature_SelectedIndexChanged(Object sender, EventArgs e)
		{
			this._temperature = (TemperatureEnum)this.cColorComboBox_Temperature.SelectedIndex;
		}

		private void cColorComboBox_Length_SelectedIndexChanged(Object sender, EventArgs e)
		{
			this._length = (LengthEnum)this.cColorComboBox_Length.SelectedIndex;
		}

		private void cColorComboBox_lang_SelectedIndexChanged(Object sender, EventArgs e)
		{
			initLang();
		}

		private void initLang()
		{
			// Writes the global language on every selection change. This is why Cancel must
			// restore oldLang.
			VelleRia.LangSub.THIS_LANG = (VelleRia.LANGTYPE)this.cColorComboBox_lang.SelectedIndex;
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(VelleRia.LangSub.langFlag());
			// This reloads the designer resources, including the combo items. The item text is
			// then overwritten below, so these assignments must come after this call.
			ApplyResource();
			// Assigning by index replaces existing items, so each combo must already hold at least
			// this many (3, 2 and 3).
			this.cColorComboBox_styleSort.Items[0] = VelleRia.LangSub.thisLangString("set_CoolGreen");
			this.cColorComboBox_styleSort.Items[1] = VelleRia.LangSub.thisLangString("set_CoolBlue");
			this.cColorComboBox_styleSort.Items[2] = VelleRia.LangSub.thisLangString("set_DarkGreen");
			this.cColorComboBox_Length.Items[0] = VelleRia.LangSub.thisLangString("set_m");
			this.cColorComboBox_Length.Items[1] = VelleRia.LangSub.thisLangString("set_ft");
			this.cColorComboBox_Temperature.Items[0] = VelleRia.LangSub.thisLangString("set_Celsius");
			this.cColorComboBox_Temperature.Items[1] = VelleRia.LangSub.thisLangString("set_Fahrenheit");
			this.cColorComboBox_Temperature.Items[2] = VelleRia.LangSub.thisLangString("set_Kelvin");
		}
		#endregion
		#region IDispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The timer and image list were created with components as their container, so
			// disposing it releases them.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CSetWindow));
			this.label_lang = new System.Windows.Forms.Label();
			this.label_temp = new System.Windows.Forms.Label();
			this.label_l = new System.Windows.Forms.Label();
			this.label_color = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.cColorComboBox_Temperature = new LibControls.CColorComboBox(this.components);
			this.cColorComboBox_lang = new LibControls.CColorComboBox(this.components);
			this.cButtonEx_yes = new LibControls.CButtonEx(this.components);
			this.cButtonEx_cancel = new LibControls.CButtonEx(this.components);
			this.cColorComboBox_Length = new LibControls.CColorComboBox(this.components);
			this.cColorComboBox_styleSort = new LibControls.CColorComboBox(this.components);
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label_lang
			// 
			this.label_lang.AccessibleDescription = null;
			this.label_lang.AccessibleName = null;
			resources.ApplyResources(this.label_lang, "label_lang");
			this.label_lang.BackColor = System.Drawing.Color.Transparent;
			this.label_lang.ForeColor = System.Drawing.Color.DimGray;
			this.label_lang.Name = "label_lang";
			// 
			// label_temp
			// 
			this.label_temp.AccessibleDescription = null;
			this.label_temp.AccessibleName = null;
			resources.ApplyResources(this.label_temp, "label_temp");
			this.label_temp.BackColor = System.Drawing.Color.Transparent;
			this.label_temp.ForeColor = System.Drawing.Color.DimGray;
			this.label_temp.Name = "label_temp";
			// 
			// label_l
			// 
			this.label_l.AccessibleDescription = null;
			this.label_l.AccessibleName = null;
			resources.ApplyResources(this.label_l, "label_l");
			this.label_l.BackColor = System.Drawing.Color.Transparent;
			this.label_l.ForeColor = System.Drawing.Color.DimGray;
			this.label_l.Name = "label_l";
			// 
			// label_color
			// 
			this.label_color.AccessibleDescription = null;
			this.label_color.AccessibleName = null;
			resources.ApplyResources(this.label_color, "label_color");
			this.label_color.BackColor = System.Drawing.Color.Transparent;
			this.label_color.ForeColor = System.Drawing.Color.DimGray;
			this.label_color.Name = "label_color";
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = null;
			this.panel1.AccessibleName = null;
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.BackgroundImage = null;
			this.panel1.Controls.Add(this.cColorComboBox_lang);
			this.panel1.Font = null;
			this.panel1.Name = "panel1";
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 2;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "55.png");
			this.imageList1.Images.SetKeyName(1, "44.png");
			this.imageList1.Images.SetKeyName(2, "33.png");
			this.imageList1.Images.SetKeyName(3, "22.png");
			this.imageList1.Images.SetKeyName(4, "11.png");
			// 
			// cColorComboBox_Temperature
			// 
			this.cColorComboBox_Temperature.AccessibleDescription = null;
			this.cColorComboBox_Temperature.AccessibleName = null;
			resources.ApplyResources(this.cColorComboBox_Temperature, "cColorComboBox_Temperature");
			this.cColorComboBox_Temperature.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
			this.cColorComboBox_Temperature.BackgroundImage = null;
			this.cColorComboBox_Temperature.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cColorComboBox_Temperature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cColorComboBox_Temperature.ForeColor = System.Drawing.Color.Black;
			this.cColorComboBox_Temperature.FormattingEnabled = true;
			this.cColorComboBox_Temperature.IsShowBorder = true;
			this.cColorComboBox_Temperature.Items.AddRange(new object[] {
            resources.GetString("cColorComboBox_Temperature.Items"),
            resources.GetString("cColorComboBox_Temperature.Items1"),
            resources.GetString("cColorComboBox_Temperature.Items2")});
			this.cColorComboBox_Temperature.MyImageList = null;
			this.cColorComboBox_Temperature.Name = "cColorComboBox_Temperature";
			this.cColorComboBox_Temperature.StyleColor = LibControls.ColorStyle.WhiteBlackGreen;
			this.cColorComboBox_Temperature.SelectedIndexChanged += new System.EventHandler(this.cColorComboBox_Temperature_SelectedIndexChanged);
			// 
			// cColorComboBox_lang
			// 
			this.cColorComboBox_lang.AccessibleDescription = null;
			this.cColorComboBox_lang.AccessibleName = null;
			resources.ApplyResources(this.cColorComboBox_lang, "cColorComboBox_lang");
			this.cColorComboBox_lang.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
			this.cColorComboBox_lang.BackgroundImage = null;
			this.cColorComboBox_lang.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cColorComboBox_lang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cColorComboBox_lang.ForeColor = System.Drawing.Color.Black;
			this.cColorComboBox_lang.FormattingEnabled = true;
			this.cColorComboBox_lang.IsShowBorder = true;
			this.cColorComboBox_lang.Items.AddRange(new object[] {
            resources.GetString("cColorComboBox_lang.Items"),
            resources.GetString("cColorComboBox_lang.Items1"),
            resources.GetString("cColorComboBox_lang.Items2"),
            resources.GetString("cColorComboBox_lang.Items3"),
            resources.GetString("cColorComboBox_lang.Items4"),
            resources.GetString("cColorComboBox_lang.Items5"),
            resources.GetString("cColorComboBox_lang.Items6"),
            resources.GetString("cColorComboBox_lang.Items7"),
            resources.GetString("cColorComboBox_lang.Items8")});
			this.cColorComboBox_lang.MyImageList = null;
			this.cColorComboBox_lang.Name = "cColorComboBox_lang";
			this.cColorComboBox_lang.StyleColor = LibControls.ColorStyle.WhiteBlackGreen;
			this.cColorComboBox_lang.SelectedIndexChanged += new System.EventHandler(this.cColorComboBox_lang_SelectedIndexChanged);
			// 
			// cButtonEx_yes
			// 
			this.cButtonEx_yes.AccessibleDescription = null;
			this.cButtonEx_yes.AccessibleName = null;
			resources.ApplyResources(this.cButtonEx_yes, "cButtonEx_yes");
			this.cButtonEx_yes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(156)))), ((int)(((byte)(34)))));
			this.cButtonEx_yes.BackgroundImage = null;
			this.cButtonEx_yes.BorderColor = System.Drawing.Color.Empty;
			this.cButtonEx_yes.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cButtonEx_yes.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.cButtonEx_yes.Name = "cButtonEx_yes";
			this.cButtonEx_yes.UseVisualStyleBackColor = false;
			this.cButtonEx_yes.Paint += new System.Windows.Forms.PaintEventHandler(this.cButtonEx_yes_Paint);
			this.cButtonEx_yes.Click += new System.EventHandler(this.cButtonEx_yes_Click);
			this.cButtonEx_yes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cButtonEx_yes_MouseDown);
			this.cButtonEx_yes.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cButtonEx_yes_MouseUp);
			// 
			// cButtonEx_cancel
			// 
			this.cButtonEx_cancel.AccessibleDescription = null;
			this.cButtonEx_cancel.AccessibleName = null;
			resources.ApplyResources(this.cButtonEx_cancel, "cButtonEx_cancel");
			this.cButtonEx_cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(156)))), ((int)(((byte)(34)))));
			this.cButtonEx_cancel.BackgroundImage = null;
			this.cButtonEx_cancel.BorderColor = System.Drawing.Color.Empty;
			this.cButtonEx_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cButtonEx_cancel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.cButtonEx_cancel.Name = "cButtonEx_cancel";
			this.cButtonEx_cancel.UseVisualStyleBackColor = false;
			this.cButtonEx_cancel.Paint += new System.Windows.Forms.PaintEventHandler(this.cButtonEx_yes_Paint);
			this.cButtonEx_cancel.Click += new System.EventHandler(this.cButtonEx_No_Click);
			this.cButtonEx_cancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cButtonEx_yes_MouseDown);
			this.cButtonEx_cancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cButtonEx_yes_MouseUp);
			// 
			// cColorComboBox_Length
			// 
			this.cColorComboBox_Length.AccessibleDescription = null;
			this.cColorComboBox_Length.AccessibleName = null;
			resources.ApplyResources(this.cColorComboBox_Length, "cColorComboBox_Length");
			this.cColorComboBox_Length.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
			this.cColorComboBox_Length.BackgroundImage = null;
			this.cColorComboBox_Length.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cColorComboBox_Length.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cColorComboBox_Length.ForeColor = System.Drawing.Color.Black;
			this.cColorComboBox_Length.FormattingEnabled = true;
			this.cColorComboBox_Length.IsShowBorder = true;
			this.cColorComboBox_Length.Items.AddRange(new object[] {
            resources.GetString("cColorComboBox_Length.Items"),
            resources.GetString("cColorComboBox_Length.Items1")});
			this.cColorComboBox_Length.MyImageList = null;
			this.cColorComboBox_Length.Name = "cColorComboBox_Length";
			this.cColorComboBox_Length.StyleColor = LibControls.ColorStyle.WhiteBlackGreen;
			this.cColorComboBox_Length.SelectedIndexChanged += new System.EventHandler(this.cColorComboBox_Length_SelectedIndexChanged);
			// 
			// cColorComboBox_styleSort
			// 
			this.cColorComboBox_styleSort.AccessibleDescription = null;
			this.cColorComboBox_styleSort.AccessibleName = null;
			resources.ApplyResources(this.cColorComboBox_styleSort, "cColorComboBox_styleSort");
			this.cColorComboBox_styleSort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
			this.cColorComboBox_styleSort.BackgroundImage = null;
			this.cColorComboBox_styleSort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cColorComboBox_styleSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cColorComboBox_styleSort.ForeColor = System.Drawing.Color.Black;
			this.cColorComboBox_styleSort.FormattingEnabled = true;
			this.cColorComboBox_styleSort.IsShowBorder = true;
			this.cColorComboBox_styleSort.Items.AddRange(new object[] {
            resources.GetString("cColorComboBox_styleSort.Items"),
            resources.GetString("cColorComboBox_styleSort.Items1"),
            resources.GetString("cColorComboBox_styleSort.Items2")});
			this.cColorComboBox_styleSort.MyImageList = null;
			this.cColorComboBox_styleSort.Name = "cColorComboBox_styleSort";
			this.cColorComboBox_styleSort.StyleColor = LibControls.ColorStyle.WhiteBlackGreen;
			this.cColorComboBox_styleSort.SelectedIndexChanged += new System.EventHandler(this.cColorComboBox_styleSort_SelectedIndexChanged);
			// 
			// CSetWindow
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.cColorComboBox_Temperature);
			this.Controls.Add(this.cButtonEx_yes);
			this.Controls.Add(this.cButtonEx_cancel);
			this.Controls.Add(this.cColorComboBox_Length);
			this.Controls.Add(this.cColorComboBox_styleSort);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.label_color);
			this.Controls.Add(this.label_l);
			this.Controls.Add(this.label_temp);
			this.Controls.Add(this.label_lang);
			this.DoubleBuffered = true;
			this.Font = null;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "CSetWindow";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.TransparencyKey = System.Drawing.Color.Black;
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}


		#endregion
		#endregion
	}
}
