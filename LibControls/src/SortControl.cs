/*
 * Shows three buttons side by side as a single-choice bar: the chosen one takes the accent color
 * of the current ColorStyle and the other two turn white. A click, or setting ClickButtonIndex,
 * goes through colorChanges, which records the chosen index and recolors every button. A click
 * also raises ClickEvent, passing the index 0, 1 or 2 as the sender. Button widths are recomputed
 * from the panel width whenever it resizes. Button texts are looked up by key at construction and
 * whenever LangSort is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LibControls
{
    public class SortControl : UserControl
    {
        /// <summary>
        /// Handlers for ClickEvent receive the chosen button index, boxed as an int, in the sender
        /// parameter.
        /// </summary>
        public delegate void ClickDelegateEvent(object sender, EventArgs e);
        public delegate void ColorStyleChangeEvents(object sender, EventArgs e);
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        public CButtonEx cButtonEx_one;
        public CButtonEx cButtonEx_two;
        public CButtonEx cButtonEx_3;
        /// <summary>
        /// Index of the highlighted button in flowLayoutPanel1.Controls, whose order is one, two,
        /// 3, as added in InitializeComponent.
        /// </summary>
        private int clickButtonIndex = 0;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.cButtonEx_one = new CButtonEx(this.components);
            this.cButtonEx_two = new CButtonEx(this.components);
            this.cButtonEx_3 = new CButtonEx(this.components);
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Controls.Add(this.cButtonEx_one);
            this.flowLayoutPanel1.Controls.Add(this.cButtonEx_two);
            this.flowLayoutPanel1.Controls.Add(this.cButtonEx_3);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(476, 80);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.SizeChanged += new System.EventHandler(this.flowLayoutPanel1_SizeChanged);
            // 
            // cButtonEx_one
            // 
            this.cButtonEx_one.BorderColor = System.Drawing.Color.Black;
            this.cButtonEx_one.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cButtonEx_one.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.cButtonEx_one.Location = new System.Drawing.Point(2, 2);
            this.cButtonEx_one.Margin = new System.Windows.Forms.Padding(2);
            this.cButtonEx_one.Name = "cButtonEx_one";
            this.cButtonEx_one.Size = new System.Drawing.Size(154, 63);
            this.cButtonEx_one.TabIndex = 0;
            this.cButtonEx_one.Text = "图像调节";
            this.cButtonEx_one.UseVisualStyleBackColor = true;
            this.cButtonEx_one.BackColorChanged += new System.EventHandler(this.cButtonEx_3_BackColorChanged);
            this.cButtonEx_one.Click += new System.EventHandler(this.cButtonEx_3_Click);
            // 
            // cButtonEx_two
            // 
            this.cButtonEx_two.BorderColor = System.Drawing.Color.Black;
            this.cButtonEx_two.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cButtonEx_two.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.cButtonEx_two.Location = new System.Drawing.Point(160, 2);
            this.cButtonEx_two.Margin = new System.Windows.Forms.Padding(2);
            this.cButtonEx_two.Name = "cButtonEx_two";
            this.cButtonEx_two.Size = new System.Drawing.Size(154, 63);
            this.cButtonEx_two.TabIndex = 1;
            this.cButtonEx_two.Text = "数据分析";
            this.cButtonEx_two.UseVisualStyleBackColor = true;
            this.cButtonEx_two.BackColorChanged += new System.EventHandler(this.cButtonEx_3_BackColorChanged);
            this.cButtonEx_two.Click += new System.EventHandler(this.cButtonEx_3_Click);
            // 
            // cButtonEx_3
            // 
            this.cButtonEx_3.BorderColor = System.Drawing.Color.Black;
            this.cButtonEx_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cButtonEx_3.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.cButtonEx_3.Location = new System.Drawing.Point(318, 2);
            this.cButtonEx_3.Margin = new System.Windows.Forms.Padding(2);
            this.cButtonEx_3.Name = "cButtonEx_3";
            this.cButtonEx_3.Size = new System.Drawing.Size(154, 63);
            this.cButtonEx_3.TabIndex = 2;
            this.cButtonEx_3.Text = "报表导出";
            this.cButtonEx_3.UseVisualStyleBackColor = true;
            this.cButtonEx_3.BackColorChanged += new System.EventHandler(this.cButtonEx_3_BackColorChanged);
            this.cButtonEx_3.Click += new System.EventHandler(this.cButtonEx_3_Click);
            // 
            // SortControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Name = "SortControl";
            this.Size = new System.Drawing.Size(476, 80);
            this.Load += new System.EventHandler(this.SortControl_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public SortControl()
        {
            InitializeComponent();
            // Outer margins are 2 and inner ones 1, so the three buttons take 2 + 1 + 1 + 1 + 1 +
            // 2 = 8 pixels of horizontal margin, and 2 + 2 vertically.
            cButtonEx_one.Margin = new Padding(2, 2, 1, 2);
            cButtonEx_two.Margin = new Padding(1, 2, 1, 2);
            cButtonEx_3.Margin = new Padding(1, 2, 2, 2);
            // Each button gets a third of the remaining width: a 476-wide panel gives (476 - 8) /
            // 3 = 156, and a height of 80 - 4 = 76.
            widthForButton = (flowLayoutPanel1.Width - 8) / 3f;
            cButtonEx_one.Size = cButtonEx_two.Size = cButtonEx_3.Size = new Size((int)widthForButton, flowLayoutPanel1.Height - 4);
            flowLayoutPanel1.BackColor = this.BackColor;
            // Highlights the first button, so one button is marked as chosen right after
            // construction.
            colorChanges(cButtonEx_one);
            settingLang();
        }
        private void settingLang()
        {
            // Texts come from a lookup keyed by control name and replace the designer texts.
            cButtonEx_one.Text = VelleRia.LangSub.thisLangString("SortControl_cButtonEx_one");
            cButtonEx_two.Text = VelleRia.LangSub.thisLangString("SortControl_cButtonEx_two");
            cButtonEx_3.Text = VelleRia.LangSub.thisLangString("SortControl_cButtonEx_3");
        }
        [Category("CControls"), Description("被选中的项目:0,1,2")]
        public int ClickButtonIndex
        {
            get { return clickButtonIndex; }
            set
            {
                if (value != this.clickButtonIndex)
                {
                    // An out-of-range value is reported with a message box, and index 0 is used
                    // instead; in either case the button at the resulting index is recolored.
                    // Setting the current value changes nothing visible.
                    if (value > 2 || value < 0)
                    {
                        this.clickButtonIndex = 0;
                        MessageBox.Show("值无效只接受0-2三个数");
                    }
                    else
                    {
                        this.clickButtonIndex = value;
                    }
                    colorChanges((CButtonEx)flowLayoutPanel1.Controls[this.clickButtonIndex]);
                }
                else
                {
                    this.clickButtonIndex = value;
                }
            }
        }
        public event ClickDelegateEvent ClickEvent;
        Color color1 = CControlsStyle.color_Green;
        Color color2 = CControlsStyle.color_Black;
        ColorStyle styleColor;
        public event ColorStyleChangeEvents ColorStyleChangeEvent;
        [CategoryAttribute("CControls"), DescriptionAttribute("已定颜色风格")]
        public ColorStyle StyleColor
        {
            get
            {
                return styleColor;
            }
            set
            {
                // Only a real change recolors the buttons, keeping the currently chosen one
                // highlighted in the new style.
                if (value != this.styleColor)
                {
                    this.styleColor = value;
                    colorChanges((CButtonEx)flowLayoutPanel1.Controls[this.clickButtonIndex]);
                }
                else
                {
                    this.styleColor = value;
                }
            }
        }
        float widthForButton;
        int langSort;//类型0中文 1英文
        [DefaultValue(0), CategoryAttribute("CControls"), DescriptionAttribute("语言类型 0中文 1英文")]
        public int LangSort
        {
            get { return langSort; }
            set
            {
                // Every assignment reloads all three button texts, even when the value is
                // unchanged.
                langSort = value;
                settingLang();
            }
        }
        private void flowLayoutPanel1_SizeChanged(object sender, EventArgs e)
        {
            // Same formula as in the constructor; the width is truncated, so a 400-wide panel
            // gives 392 / 3 = 130.67 and buttons 130 wide.
            widthForButton = (flowLayoutPanel1.Width - 8) / 3f;
            cButtonEx_one.Size = cButtonEx_two.Size = cButtonEx_3.Size = new Size((int)widthForButton, flowLayoutPanel1.Height - 4);
        }

        /// <summary>
        /// Shared Click handler for all three buttons. The clicked button is highlighted before
        /// subscribers are told, and it is mapped to its index by Name; a sender matching none of
        /// the three names yields -1.
        /// </summary>
        private void cButtonEx_3_Click(object sender, EventArgs e)
        {
            CButtonEx cbtn = sender as CButtonEx;
            colorChanges(cbtn);
            if (this.ClickEvent != null)
            {
                int buttonIndex = -1;
                if (cbtn.Name == this.cButtonEx_one.Name)
                    buttonIndex = 0;
                if (cbtn.Name == this.cButtonEx_two.Name)
                    buttonIndex = 1;
                if (cbtn.Name == this.cButtonEx_3.Name)
                    buttonIndex = 2;
                this.ClickEvent(buttonIndex, e);
            }
        }
        void colorChanges(CButtonEx cbtn)
        {
            // IndexOf returns -1 when cbtn is not in the panel, so clickButtonIndex may then hold
            // -1.
            this.clickButtonIndex = flowLayoutPanel1.Controls.IndexOf(cbtn);
            foreach (Control cc in flowLayoutPanel1.Controls)
            {
                // Only controls whose exact runtime type is CButtonEx are recolored; a subclass
                // would not match. A new CButtonEx is created on each pass just to get that type.
                if (cc.GetType() == new CButtonEx().GetType())
                {
                    CButtonEx tcbtn = cc as CButtonEx;
                    // Each style sets a border color on every button, paints the button whose Name
                    // matches cbtn in the accent color and the rest in white; an unlisted style
                    // leaves all colors alone.
                    switch (styleColor)
                    {
                        case ColorStyle.WhiteBlackGreen:
                            {
                                tcbtn.BorderColor = CControlsStyle.color_Black;
                                if (tcbtn.Name != cbtn.Name)
                                {
                                    tcbtn.BackColor = CControlsStyle.color_White;
                                }
                                else
                                {
                                    cbtn.BackColor = CControlsStyle.color_Green;
                                }
                                break;
                            }

                        case ColorStyle.WhiteBlackBlue:
                            {
                                tcbtn.BorderColor = CControlsStyle.color_Black;
                                if (tcbtn.Name != cbtn.Name)
                                {
                                    tcbtn.BackColor = CControlsStyle.color_White;
                                }
                                else
                                {
                                    cbtn.BackColor = CControlsStyle.color_Blue1;
                                }
                                break;
                            }

                        case ColorStyle.WhiteBlueOrange:
                            {
                                tcbtn.BorderColor = CControlsStyle.color_Blue2;
                                if (tcbtn.Name != cbtn.Name)
                                {
                                    tcbtn.BackColor = CControlsStyle.color_White;
                                }
                                else
                                {
                                    cbtn.BackColor = CControlsStyle.color_Orange;
                                }
                                break;
                            }
                        case ColorStyle.WhiteBlackDarkBlue:
                            {
                                tcbtn.BorderColor = CControlsStyle.color_Black;
                                if (tcbtn.Name != cbtn.Name)
                                {
                                    tcbtn.BackColor = CControlsStyle.color_White;
                                }
                                else
                                {
                                    cbtn.BackColor = CControlsStyle.color_DarkBlue;
                                }
                                break;
                            }

                        case ColorStyle.WhiteLightGreenOrange:
                            {
                                tcbtn.BorderColor = CControlsStyle.color_Blue3;
                                if (tcbtn.Name != cbtn.Name)
                                {
                                    tcbtn.BackColor = CControlsStyle.color_White;
                                }
                                else
                                {
                                    cbtn.BackColor = CControlsStyle.color_LightOrange;
                                }
                                break;
                            }

                        default:
                            break;
                    }

                }
            }
        }
        private void cButtonEx_3_BackColorChanged(object sender, EventArgs e)
        {

        }

        private void SortControl_Load(object sender, EventArgs e)
        {

        }
        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            // Keeps the panel, which fills the control, the same color as the control, so the gaps
            // between buttons show it.
            flowLayoutPanel1.BackColor = this.BackColor;
        }
    }
}
