/*
 * Shows a report page that the host fills through properties with a measurement's images,
 * temperatures, analysis lists and file name, and exports it as RTF or PDF using iTextSharp. The
 * user edits company, customer, site, date and instrument fields, picks a logo, and can copy or
 * paste each field group through the clipboard as comma-joined text. The styleColor field is
 * shared state: the StyleColor setter stores it first, and buttonColor and changeStyleColor read
 * it to colour the buttons, the background and the color1/color2 gradient used by the
 * empty-picture placeholders. The confirm button opens a save dialog and passes the path to
 * WriteReport, choosing a PDF or RTF writer and grouped or single mode. WriteReport writes the
 * field tables through AddFieldTable, then the image and data sections for one measurement or for
 * every ReportList entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using System.Threading;
using System.Globalization;
using PrintableListView;
using ButtonUser;
using VelleRia;

namespace LibControls
{
    public partial class UserReportPage : UserControl
    {

        /// <summary>
        /// Read once when the class is first used; Tupian resolves its "Text" folder against this
        /// directory.
        /// </summary>
        private  static string startupPath = Application.StartupPath;
        /// <summary>
        /// Entries for a grouped report; WriteReport makes one image-and-data section per index
        /// when grouped is true.
        /// </summary>
        public List<ReportListStruct> ReportList = new List<ReportListStruct>();


        /// <summary>
        /// Raised when the summary text box loses focus, with that box as sender.
        /// </summary>
        public event TextChangeEvents TextChangeEvent;

        public delegate void TextChangeEvents(object sender, EventArgs e);

        public CTabControl TabControl
        {
            get { return tabControl; }
            set { tabControl = value; }
        }

        [Description("文件名"), DefaultValue(""), Category("传递过来的数据")]
        public string GetFileName
        {
            get { return getFileName; }
            set { getFileName = value; }
        }
        /// <summary>
        /// 拍照的时间
        /// </summary>
        [Description("取拍照时间"), DefaultValue(""), Category("传递过来的数据")]
        public string GetPictureTime
        {
            get { return getPictureTime; }
            set { getPictureTime = value; }
        }

        public Image InitialIRImage
        {
            get { return initialIRImage; }
            set { initialIRImage = value; }
        }

        public Image VisualImages
        {
            get { return visualImages; }
            set { visualImages = value; }
        }

        /// <summary>
        /// 获取取色条彩色图
        /// </summary>
        [Description("取色条彩色"), Category("传递过来的数据")]
        public Image GetSelectColorImage
        {
            get { return getSelectColorImage; }
            set
            {
                getSelectColorImage = value;
                // Rotates the object that was passed in, in place, so the caller's Image instance
                // is changed as well.
                getSelectColorImage.RotateFlip(RotateFlipType.Rotate270FlipX);
            }
        }

        public string SelectColorImageMaxTemp
        {
            get { return selectColorImageMaxTemp; }
            set { selectColorImageMaxTemp = value; }
        }


        public string SelectColorImageMinTemp
        {
            get { return selectColorImageMinTemp; }
            set { selectColorImageMinTemp = value; }
        }

        [Description("取色条彩色"), Category("传递过来的数据")]
        public Image GetSelectColorImage1
        {
            get { return getSelectColorImage1; }
            set { getSelectColorImage1 = value; }
        }

        /// <summary>
        /// 判断是否有曲线图
        /// </summary>
        [Description("是否有曲线图"), Category("传递过来的数据")]
        public bool IsChardata
        {
            get { return isChardata; }
            set { isChardata = value; }
        }
        /// <summary>
        /// 获取曲线图
        /// </summary>
        List<Image> getCharImage = new List<Image>();
        [Description("获取曲线图"), Category("传递过来的数据")]
        public List<Image> GetCharImage
        {
            get { return getCharImage; }
            set { getCharImage = value;  }
        }

        /// <summary>
        /// 获取烧饼图
        /// </summary>
        List<Image> getBackedImage = new List<Image>();
        [Description("获取烧饼图"), Category("传递过来的数据")]
        public List<Image> GetBakedImage
        {
            get { return getBackedImage; }
            set { getBackedImage = value; }
        }

        /// <summary>
        /// 判断是否是点图像分析
        /// </summary>
        [Description("是否处于点图像分析"), Category("传递过来的数据")]
        public bool IsAddpointdata
        {
            get { return isAddpointdata; }
            set { isAddpointdata = value; }
        }

        public Image MaxMinTemperatureImage
        {
            get { return maxMinTemperatureImage; }
            set { maxMinTemperatureImage = value; }
        }


        public float MaxImgTemperature
        {
            get { return maxImgTemperature; }
            set { maxImgTemperature = value; }
        }

        public float MinImgTemperature
        {
            get { return minImgTemperature; }
            set { minImgTemperature = value; }
        }

        public float AverageTemperature
        {
            get { return averageTemperature; }
            set { averageTemperature = value; }
        }

        public PrintableListView.PrintableListView Listdata
        {
            get { return listdata; }
            set { listdata = value; }
        }

        public bool IsGrouped
        {
            get { return isGrouped; }
            set { isGrouped = value;  }
        }


        public List<PointStruct_Report> ListPointData
        {
            get { return _listPointData; }
            set { _listPointData = value; }
        }

        public List<LineStruct_Report> ListLineData
        {
            get { return _listLineData; }
            set { _listLineData = value; }
        }

        public List<RectStruct_Report> ListRectData
        {
            get { return _listRectData; }
            set { _listRectData = value; }
        }
       
        public string TemperatureUnit
        {
            get { return _tempUnit; }
            set { _tempUnit = value; }
        }

        public string LengthUnit
        {
            get { return _lengthUnit; }
            set { _lengthUnit = value; }
        }

        public TemperatureEnum Temperature
        {
            get { return temperature; }
            set { temperature = value; }
        }

        public LengthEnum LengthSort
        {
            get { return lengthSort; }
            set { lengthSort = value;  }
        }

        /// <summary>
        /// Free-text device description that the host may set directly; it is public rather than a
        /// property.
        /// </summary>
        public String deviceDesc = string.Empty;
        /// <summary>
        /// 传出报告文件名
        /// </summary>
        private string fileSaveName = string.Empty;

        /// <summary>
        /// Backing list for IrMeterList.
        /// </summary>
        List<String> irMeterList = new List<String>();

        /// <summary>
        /// The point, line and region lists start empty, so readers can enumerate them before the
        /// host supplies data.
        /// </summary>
        private List<PointStruct_Report> _listPointData = new List<PointStruct_Report>();
        private List<LineStruct_Report> _listLineData = new List<LineStruct_Report>();
        private List<RectStruct_Report> _listRectData = new List<RectStruct_Report>();

        public UserReportPage()
        {
            InitializeComponent();
            // Same name-to-title rule as OnLoad; at construction time it acts only if the field
            // was already given a value.
            if (getFileName != null && getFileName != "")
            {
                // Path.ChangeExtension with null drops the extension, so "site.jpg" becomes "site
                // report".
                this.textBox_newReport.Text = Path.ChangeExtension(getFileName, null) + " report";
            }
        }

        public UserReportPage(string fiileName)
        {
            InitializeComponent();
            // Only stores the name; OnLoad turns it into the report title once the control loads.
            getFileName = fiileName;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs on load so that a file name set through GetFileName after construction still
            // reaches the title box.
            if (getFileName != null && getFileName != "")
            {
                this.textBox_newReport.Text = Path.ChangeExtension(getFileName, null) + " report";
            }
        }

        /// <summary>
        /// 语言切换UserReportPage
        /// </summary>
        private void ApplyResource()
        {
            //资源管理器定义资源
            System.ComponentModel.ComponentResourceManager resource = new System.ComponentModel.ComponentResourceManager(typeof(UserReportPage));
            // Reapplies localized text and layout to each control of these containers, looked up
            // by control name under the current UI culture.
            foreach (System.Windows.Forms.Control control in splitContainer_report.Panel1.Controls)
                resource.ApplyResources(control, control.Name);
            foreach (System.Windows.Forms.Control control in tableLayoutPanel2.Controls)
                resource.ApplyResources(control, control.Name);
            foreach (System.Windows.Forms.Control control in tableLayoutPanel3.Controls)
                resource.ApplyResources(control, control.Name);

            resource.ApplyResources(this.cLabel_summary, cLabel_summary.Name);
            resource.ApplyResources(this.label_customer, label_customer.Name);
            resource.ApplyResources(this.cLabel_companyInfo, cLabel_companyInfo.Name);
            resource.ApplyResources(this.cButtonEx_chageLogin, cButtonEx_chageLogin.Name);
            foreach (System.Windows.Forms.Control control in tableLayoutPanel4.Controls)
                resource.ApplyResources(control, control.Name);

            //大表格
            foreach (System.Windows.Forms.Control control in tableLayoutPanel1.Controls)
                resource.ApplyResources(control, control.Name);

            // Menu items are localized separately because they are not in the Controls collections
            // above.
            foreach (System.Windows.Forms.ToolStripMenuItem item in this.cMenuStrips_Table.Items)
                resource.ApplyResources(item, item.Name);
            foreach (System.Windows.Forms.ToolStripMenuItem item in this.cMenuStrips_Table1.Items)
                resource.ApplyResources(item, item.Name);
            foreach (System.Windows.Forms.ToolStripMenuItem item in this.cMenuStrips_Table2.Items)
                resource.ApplyResources(item, item.Name);

            // Rebuilds the title from the file name after the resources are applied, so a resource
            // Text value does not replace the file-derived name.
            if (getFileName != null && getFileName != "")
                this.textBox_newReport.Text = Path.ChangeExtension(getFileName, null) + " report";
        }


        /// <summary>
        /// 多国语言
        /// </summary>
        [Description("多国语言")]
        public VelleRia.LANGTYPE Lang
        {
            set
            {
                // The UI culture must be changed before ApplyResource, because the resource
                // manager picks its strings from CurrentUICulture.
                this.lang = value;
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(VelleRia.LangSub.langFlag());
                ApplyResource();
            }
            get { return lang; }
        }

       

        /// <summary>
        /// 红外图
        /// </summary>
        [Description("红外图片"), Category("CControls")]
        public Image MainImage
        {
            get { return mainImage; }
            set
            {
                // The new image is displayed only when it is not null; a null leaves the picture
                // box showing its previous image.
                mainImage = value;
                if (mainImage != null)
                {
                    this.cPictureBox_hwimg.Image = mainImage;
                    this.Invalidate(true);
                }
            }
        }
        /// <summary>
        /// 可见光图
        /// </summary>
        [Description("可见光图片"), Category("CControls")]
        public Image VisiImage
        {
            get { return visiImage; }
            set
            {
                // Same rule as MainImage: a null value is stored but does not clear the visible
                // picture box.
                visiImage = value;
                if (visiImage != null)
                {
                    this.cPictureBox_visi.Image = visiImage;
                    this.Invalidate(true);
                }
            }
        }

        [Description("包含点线面处理过的图片"), Category("CControls")]
        public Image DrawAllRectImages
        {
            get { return drawAllRectImages; }
            set { drawAllRectImages = value; }
        }


        /// <summary>
        /// Gradient colours for the "?" placeholder in the picture boxes; changeStyleColor updates
        /// them for each style.
        /// </summary>
        Color color1 =  CControlsStyle.color_Green;
        Color color2 =  CControlsStyle.color_Black;
        [Description("已定颜色风格"), Category("CControls")]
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
                // The field is assigned before these calls because buttonColor reads styleColor,
                // not its argument; 0 gives each button its raised colour.
                buttonColor(cButtonEx_yes, 0);

                buttonColor(cButtonEx_cancel, 0);
                buttonColor(cButtonEx_chageLogin, 0);

                changeStyleColor(styleColor);
            }
            get { return styleColor; }
        }

        private void changeStyleColor(ColorStyle styleColor)
        {
            // The three field-group context menus follow the page style.
            this.cMenuStrips_Table.StyleColor = this.cMenuStrips_Table1.StyleColor = this.cMenuStrips_Table2.StyleColor = styleColor;
            switch (styleColor)
            {
                case ColorStyle.WhiteBlackGreen:
                    this.color1 = CControlsStyle.color_Green;
                    this.color2 = CControlsStyle.color_Black;
                    // Only the first three styles change the page and layout background; the
                    // dark-blue and light-orange styles keep the current background.
                    this.tableLayoutPanel_report.BackColor = this.BackColor = CControlsStyle.color_Black;
                    break;
                case ColorStyle.WhiteBlackBlue:
                    this.color1 = CControlsStyle.color_Blue1;
                    this.color2 = CControlsStyle.color_Black;
                    this.tableLayoutPanel_report.BackColor = this.BackColor = CControlsStyle.color_Black;
                    break;
                case ColorStyle.WhiteBlueOrange:
                    this.color1 = CControlsStyle.color_Orange;
                    this.color2 = CControlsStyle.color_Blue2;
                    this.tableLayoutPanel_report.BackColor = this.BackColor = CControlsStyle.color_Blue1;
                    break;
                case ColorStyle.WhiteBlackDarkBlue:
                    this.color1 = CControlsStyle.color_DarkBlue;
                    this.color2 = CControlsStyle.color_Black;
                    break;
                case ColorStyle.WhiteLightGreenOrange:
                    this.color1 = CControlsStyle.color_LightOrange;
                    this.color2 = CControlsStyle.color_Blue3;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// updown 0 gives the style's accent colour (raised); any other value gives its dark colour
        /// (pressed). Styles outside the listed five leave the colour unchanged.
        /// </summary>
        private void buttonColor(CButtonEx btn, int updown)
        {
            switch (styleColor)
            {
                case ColorStyle.WhiteBlackGreen:
                    if (updown == 0) btn.BackColor = CControlsStyle.color_Green;
                    else btn.BackColor = CControlsStyle.color_Black;
                    break;
                case ColorStyle.WhiteBlackBlue:
                    if (updown == 0) btn.BackColor = CControlsStyle.color_Blue1;
                    else btn.BackColor = CControlsStyle.color_Black;
                    break;
                case ColorStyle.WhiteBlueOrange:
                    if (updown == 0) btn.BackColor = CControlsStyle.color_Orange;
                    else btn.BackColor = CControlsStyle.color_Blue2;
                    break;
                case ColorStyle.WhiteBlackDarkBlue:
                    if (updown == 0) btn.BackColor = CControlsStyle.color_DarkBlue;
                    else btn.BackColor = CControlsStyle.color_Black;
                    break;
                case ColorStyle.WhiteLightGreenOrange:
                    if (updown == 0) btn.BackColor = CControlsStyle.color_LightOrange;
                    else btn.BackColor = CControlsStyle.color_Blue3;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 取消报告
        /// </summary>
        private void cButtonEx_cancel_MouseDown(object sender, MouseEventArgs e)
        {
            // The pressed colour is shown while the mouse is down, and MouseUp restores the raised
            // one.
            CButtonEx btn = sender as CButtonEx;
            buttonColor(btn, 1);
        }
        private void cButtonEx_cancel_MouseUp(object sender, MouseEventArgs e)
        {
            CButtonEx btn = sender as CButtonEx;
            buttonColor(btn, 0);
        }

        private void cPictureBox_hwimg_Paint(object sender, PaintEventArgs e)
        {
            // With no image, the box is filled with a hatch and a large "?" centred in the clip
            // rectangle, painted with the style's color1 to color2 gradient; the +6 moves the
            // glyph slightly down.
            if (this.cPictureBox_hwimg.Image == null)
            {
                e.Graphics.FillRectangle(new HatchBrush(HatchStyle.LightUpwardDiagonal, Color.FromArgb(100, 60, 60, 60), CControlsStyle.color_White), e.ClipRectangle);
                Rectangle rect = e.ClipRectangle;
                Size size = TextRenderer.MeasureText("?", new Font("Arial", 150, FontStyle.Bold));
                int x = (rect.Width - size.Width) / 2;
                int y = (rect.Height - size.Height) / 2;
                e.Graphics.DrawString("?", new Font("Arial", 150, FontStyle.Bold), new LinearGradientBrush(rect, color1, color2, LinearGradientMode.BackwardDiagonal), x, y + 6);
            }
            else
            {
                Brush backBrush = new LinearGradientBrush(e.ClipRectangle, CControlsStyle.color_White, CControlsStyle.color_Black, LinearGradientMode.Vertical);
                e.Graphics.FillRectangle(backBrush, e.ClipRectangle);
                // The image is drawn full height at a 4:3 width and centred horizontally. For a
                // 400 × 240 box, the width is 240 × 4 / 3 = 320 and x = (400 − 320) / 2 = 40.
                e.Graphics.DrawImage(cPictureBox_hwimg.Image, (cPictureBox_hwimg.Width - cPictureBox_hwimg.Height * 4 / 3) / 2, 0, cPictureBox_hwimg.Height * 4 / 3, cPictureBox_hwimg.Height);
            }
        }
        private void cPictureBox_visi_Paint(object sender, PaintEventArgs e)
        {
            // Same placeholder and 4:3 centring as the infrared picture box, applied to the
            // visible-light image.
            if (this.cPictureBox_visi.Image == null)
            {
                e.Graphics.FillRectangle(new HatchBrush(HatchStyle.LightUpwardDiagonal, Color.FromArgb(100, 60, 60, 60), CControlsStyle.color_White), e.ClipRectangle);
                Rectangle rect = e.ClipRectangle;
                Size size = TextRenderer.MeasureText("?", new Font("Arial", 150, FontStyle.Bold));
                int x = (rect.Width - size.Width) / 2;
                int y = (rect.Height - size.Height) / 2;
                e.Graphics.DrawString("?", new Font("Arial", 150, FontStyle.Bold), new LinearGradientBrush(rect, color1, color2, LinearGradientMode.BackwardDiagonal), x, y + 6);
            }
            else
            {
                Brush backBrush = new LinearGradientBrush(e.ClipRectangle, CControlsStyle.color_White, CControlsStyle.color_Black, LinearGradientMode.Vertical);
                e.Graphics.FillRectangle(backBrush, e.ClipRectangle);
                e.Graphics.DrawImage(cPictureBox_visi.Image, (cPictureBox_visi.Width - cPictureBox_visi.Height * 4 / 3) / 2, 0, cPictureBox_visi.Height * 4 / 3, cPictureBox_visi.Height);
            }
        }

        private void pictureBox_logo_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox_logo_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox_logo_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pictureBox_logo_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void cButtonEx_chageLogin_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog open = new OpenFileDialog();

                open.Filter = "Image Files(*.jpg)|*.jpg|All Files(*.*)|*.*";
                if (open.ShowDialog() == DialogResult.OK)
                {
                    // The target is a 30 px tall logo inside a fixed 100 × 30 canvas.
                    int Height = 30, Width = 0;
                    //原始图片
                    Image img = Image.FromFile(open.FileName);
                    //进行缩图
                    if (img.Width > 30 || img.Height > 30)
                    {
                        Width = (int)(img.Width * ((double)Height / (double)img.Height));
                        if (Width > 100)
                        {
                            Width = 100;
                        }
                        // An image wider than 30 px but under 30 px tall keeps its own height,
                        // while its width is still the value scaled to 30 px.
                        if (img.Height < Height)
                        {
                            Height = img.Height;
                        }
                    }
                    else
                    {
                        Width = img.Width;
                        Height = img.Height;
                    }
                    Bitmap bmp = new Bitmap(100, 30);
                    Graphics g = Graphics.FromImage(bmp);
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(img, 0, 0, Width, Height);
                    //显示图片
                    pictureBox_logo.Image = new Bitmap(bmp);
                    bmp.Dispose();
                    img.Dispose();
                    // The chosen path is persisted through the settings, not the scaled image.
                    this.SaveSettingToFile(open.FileName);
                }
            }
            catch (Exception error)
            {
                // Any failure to open, decode or draw the file is shown to the user, and the logo
                // stays as it was.
                MessageBox.Show( error.Message);
            }
        }

        private void richTextBox_cLabel_summary_Leave(object sender, EventArgs e)
        {
            // Copying the event to a local first means an unsubscribe between the null check and
            // the call cannot leave a null handler.
            TextChangeEvents handler = TextChangeEvent;
            if (handler != null)
                handler(sender, e);
        }

        private void SaveSettingToFile(string url)
        {
            // Stores the logo file path in the application settings and writes it out right away.
            Properties.Settings1.Default.URL = url;
            Properties.Settings1.Default.Save();
        }

        private void cButtonEx_yes_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfdDialog = new SaveFileDialog();
            // The dialog proposes the title text as the file name.
            sfdDialog.FileName = textBox_newReport.Text;//获取文本框设置报告文件名
            sfdDialog.Filter = "RTF File|*.rtf|PDF File|*.pdf";
            if (sfdDialog.ShowDialog() == DialogResult.OK)
            {
                fileSaveName = sfdDialog.FileName;

                FileInfo fFileInfo = new FileInfo(sfdDialog.FileName);
                // Keeps the part of the file name before its first dot, so "site.v2.pdf" yields
                // "site".
                fileSaveName = fFileInfo.Name.Split(".".ToCharArray())[0];

                // FilterIndex is 1-based: 1 is the RTF filter and 2 is PDF. IsGrouped selects a
                // section per ReportList entry instead of one measurement.
                if (IsGrouped)
                {
                    if (sfdDialog.FilterIndex == 1)
                        RtfFileVersionTwo(sfdDialog.FileName, true);
                    else
                    {
                        if (PdfFileVersionTwo(sfdDialog.FileName, true))
                        {
                            ResourceManager resources = new ResourceManager(this.GetType());
                        }
                    }
                }
                else
                {
                    if (sfdDialog.FilterIndex == 1)
                    {
                        if (RtfFileVersionTwo(sfdDialog.FileName, false))
                        {
                            ResourceManager resources = new ResourceManager(this.GetType());
                        }
                    }
                    else
                    {
                        if (PdfFileVersionTwo(sfdDialog.FileName, false))
                        {
                            ResourceManager resources = new ResourceManager(this.GetType());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 获取文件
        /// </summary>
        /// <param name="tupianName"></param>
        /// <returns></returns>
        private Image Tupian(string tupianName)
        {
            // Loads a file from the "Text" folder under the startup directory into the imageURL
            // field, or sets that field to null when the file is absent.
            string rel = Path.Combine(startupPath, "Text");
            string url = Path.Combine(rel, tupianName);
            if (File.Exists(url))
            {
                Image img =Image.FromFile(url);
                // Copying into a new Bitmap and disposing the loaded image releases the file that
                // Image.FromFile holds open.
                imageURL = new Bitmap(img);
                img.Dispose();
            }
            else
                imageURL = null;
            return imageURL;
        }

        private void cButtonEx_cancel_Click(object sender, EventArgs e)
        {
            // Only controls whose exact type is TextBox are cleared; a type derived from TextBox
            // does not match this comparison.
            foreach (Control cont in this.tableLayoutPanel2.Controls)
            {
                if (cont.GetType() == new TextBox().GetType())
                {
                    TextBox txt = cont as TextBox;
                    txt.Clear();
                }
            }
            foreach (Control cont in this.tableLayoutPanel3.Controls)
            {
                if (cont.GetType() == new TextBox().GetType())
                {
                    TextBox txt = cont as TextBox;
                    txt.Clear();
                }
            }
            // The summary box is cleared as well; controls outside these two tables, such as the
            // report title and instrument boxes, keep their text.
            this.richTextBox_cLabel_summary.Clear();
        }

        /// <summary>
        /// 获取已测试《信息
        /// </summary>
        public List<String> IrMeterList
        {
            get { return irMeterList; }
            set { irMeterList = value;  }
        }

        private void pictureBox_logo_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void BinFrom()
        {
            // Shows the logo in a modal window sized to the image plus a 30 px strip at the top
            // that holds a close icon; nothing happens when there is no logo.
            if (this.pictureBox_logo.Image != null)
            {
                CBaseForm frm = new CBaseForm();
                frm.Size = new Size(this.pictureBox_logo.Image.Width, this.pictureBox_logo.Image.Height + 30);
                frm.Text = "公司Logo";
                frm.ShowInTaskbar = false;

                PictureBox img = new PictureBox();
                img.Image = this.pictureBox_logo.Image;
                img.Size = new Size(frm.Width, frm.Height - 30);
                img.SizeMode = PictureBoxSizeMode.StretchImage;
                img.Location = new Point(0, 30);
                img.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                PictureBox picClose = new PictureBox();
                picClose.Size = new Size(24, 24);
                picClose.SizeMode = PictureBoxSizeMode.StretchImage;
                // The close icon sits 26 px from the right edge and stays anchored there if the
                // window is resized.
                picClose.Location = new Point(frm.Width - 26, 2);
                picClose.Cursor = Cursors.Hand;
                picClose.MouseDown += (s, ee) =>
                {
                    frm.Close();
                };
                picClose.Anchor = AnchorStyles.Top|AnchorStyles.Right;
                picClose.Image = SkinResource.Close1;

                frm.Controls.Add(picClose);
                frm.Controls.Add(img);

                // Whatever the dialog result, the first open form is brought back to the front
                // afterwards.
                if (frm.ShowDialog(this) == DialogResult.Yes)
                {
                    Application.OpenForms[0].BringToFront();
                }
                else
                {
                    Application.OpenForms[0].BringToFront();
                }
            }
        }


        private void cMenuStrips_Table_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Menu items are matched by Name, so these strings must equal the item names set in
            // the designer.
            switch (e.ClickedItem.Name)
            {
                case "toolStripMenuItem_copy":
                    cMenuStrips_Table.Hide();
                    StringBuilder sb = new StringBuilder();
                    // Copies the six customer and site fields as one comma-joined line, in the
                    // order paste expects.
                    sb.Append(this.textBox_name.Text.Trim() + ",");
                    sb.Append(this.textBox_address.Text.Trim() + ",");
                    sb.Append(this.textBox_city.Text.Trim() + ",");
                    sb.Append(this.textBox_testName.Text.Trim() + ",");
                    sb.Append(this.textBox_testAddress.Text.Trim() + ",");
                    sb.Append(this.textBox_addressCity.Text.Trim());
                    Clipboard.SetText(sb.ToString());
                    break;
                case "toolStripMenuItem_paste":
                    cMenuStrips_Table.Hide();
                    // A paste is applied only when the clipboard text splits into exactly six
                    // parts. A value containing a comma changes the count, and then nothing is
                    // pasted.
                    string s = Clipboard.GetText();
                    if (s != "")
                    {
                        string[] str = s.Split(',');
                        if (str.Length == 6)
                        {
                            this.textBox_name.Text = str[0].Trim();
                            this.textBox_address.Text = str[1].Trim();
                            this.textBox_city.Text = str[2].Trim();
                            this.textBox_testName.Text = str[3].Trim();
                            this.textBox_testAddress.Text = str[4].Trim();
                            this.textBox_addressCity.Text = str[5].Trim();
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        private void cMenuStrips_Table1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "toolStripMenuItem_copy1":
                    cMenuStrips_Table1.Hide();
                    StringBuilder sb = new StringBuilder();
                    // Copies the five company fields as comma-joined text for the paste below.
                    sb.Append(this.textBox_company.Text.Trim() + ",");
                    sb.Append(this.textBox_companyAddress.Text.Trim() + ",");
                    sb.Append(this.textBox_companyCity.Text.Trim() + ",");
                    sb.Append(this.textBox_telephone.Text.Trim() + ",");
                    sb.Append(this.textBox_email.Text.Trim());
                    Clipboard.SetText(sb.ToString());
                    break;
                case "toolStripMenuItem_paste1":
                    cMenuStrips_Table1.Hide();
                    // The paste needs exactly five comma-separated parts; any other count leaves
                    // the fields unchanged.
                    string s = Clipboard.GetText();
                    if (s != "")
                    {
                        string[] str = s.Split(',');
                        if (str.Length == 5)
                        {
                            this.textBox_company.Text =  str[0].Trim();
                            this.textBox_companyAddress.Text =  str[1].Trim();
                            this.textBox_companyCity.Text = str[2].Trim();
                            this.textBox_telephone.Text = str[3].Trim();
                            this.textBox_email.Text = str[4].Trim();
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        private void cMenuStrips_Table2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "toolStripMenuItem_copy2":
                    cMenuStrips_Table2.Hide();
                    StringBuilder sb = new StringBuilder();
                    // Copies seven values: title, the two dates, project text and the three
                    // instrument fields.
                    sb.Append(this.textBox_newReport.Text.Trim() + ",");
                    sb.Append(this.projectsurveyTime.Text.Trim() + ",");
                    sb.Append(this.talkTime.Text.Trim() + ",");
                    sb.Append(this.projectDis.Text.Trim() + ",");
                    sb.Append(this.metername.Text.Trim() + ",");
                    sb.Append(this.metertype.Text.Trim() + ",");
                    sb.Append(this.meterID.Text.Trim());
                    Clipboard.SetText(sb.ToString());
                    break;
                case "toolStripMenuItem_paste2":
                    cMenuStrips_Table2.Hide();
                    string s = Clipboard.GetText();
                    if (s != "")
                    {
                        // The paste needs exactly seven parts but writes back only the first four,
                        // the title, dates and project; the instrument boxes keep their text.
                        string[] str = s.Split(',');
                        if (str.Length == 7)
                        {
                            this.textBox_newReport.Text = str[0].Trim();
                            this.projectsurveyTime.Text = str[1].Trim();
                            this.talkTime.Text = str[2].Trim();
                            this.projectDis.Text = str[3].Trim();
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        private void UserReportPage_Load(object sender, EventArgs e)
        {
            // Puts the current page style on the three menus when the control loads.
            this.cMenuStrips_Table.StyleColor = this.cMenuStrips_Table1.StyleColor = this.cMenuStrips_Table2.StyleColor = this.StyleColor;
        }

        private void cMenuStrips_Table1_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Repaints the page and its children after the menu closes.
            this.Invalidate(true);
        }

        /// <summary>
        /// Unicode font of the PDF/RTF report; it covers Latin, Cyrillic and Chinese texts
        /// (Debian package fonts-wqy-microhei).
        /// </summary>
        private const string ReportFontFile = "/usr/share/fonts/truetype/wqy/wqy-microhei.ttc,0";

        /// <summary>
        /// The image as PNG bytes, the form in which the PDF library takes images.
        /// </summary>
        private static byte[] PngBytes(Image image)
        {
            // The stream is read with ToArray, which returns the written bytes; disposing it
            // afterwards does not affect the array.
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        private bool PdfFileVersionTwo(string path, bool grouped)
        {
            // The two writers differ only in the iTextSharp writer that is attached to the
            // document, and both share WriteReport.
            return WriteReport(path, grouped, (document, stream) => iTextSharp.text.pdf.PdfWriter.GetInstance(document, stream));
        }

        private bool RtfFileVersionTwo(string path, bool grouped)
        {
            return WriteReport(path, grouped, (document, stream) => iTextSharp.text.rtf.RtfWriter2.GetInstance(document, stream));
        }

        /// <summary>
        /// Writes an A4 report to path: logo, title, company, customer and site, dates, instrument
        /// and summary from the page's fields, then the images and tables of this file, or of every
        /// ReportList entry when grouped. An IO error is shown and gives false.
        /// </summary>
        private bool WriteReport(string path, bool grouped, Action<iTextSharp.text.Document, Stream> attachWriter)
        {
            // FileMode.Create truncates an existing file at path first, so a failure midway leaves
            // that file partly written.
            try
            {
                using (FileStream stream = new FileStream(path, FileMode.Create))
                {
                    // The four margins are 36 points each, half an inch at 72 points per inch.
                    iTextSharp.text.Document document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 36, 36, 36, 36);
                    // The writer has to be attached before Open, so the document has an output
                    // when content is added.
                    attachWriter(document, stream);
                    document.Open();
                    // An Identity-H encoded, embedded font lets the mixed-script text of the page
                    // render with glyphs in the output.
                    iTextSharp.text.pdf.BaseFont baseFont = iTextSharp.text.pdf.BaseFont.CreateFont(ReportFontFile, iTextSharp.text.pdf.BaseFont.IDENTITY_H, iTextSharp.text.pdf.BaseFont.EMBEDDED);
                    iTextSharp.text.Font font = new iTextSharp.text.Font(baseFont, 10);
                    iTextSharp.text.Font Boldfont = new iTextSharp.text.Font(baseFont, 10, iTextSharp.text.Font.BOLD);
                    iTextSharp.text.Font highlightFont = new iTextSharp.text.Font(baseFont, 11, iTextSharp.text.Font.BOLD);
                    iTextSharp.text.Paragraph pr = new iTextSharp.text.Paragraph();
                    // The logo goes in through the shared paragraph, which is cleared afterwards
                    // so later sections can reuse it.
                    if (pictureBox_logo.Image != null)
                    {
                        pr.Add(iTextSharp.text.Image.GetInstance(PngBytes(pictureBox_logo.Image)));
                        document.Add(pr);
                        pr.Clear();
                    }
                    // The report title is centred in 18 pt bold, followed by a blank paragraph as
                    // spacing.
                    document.Add(new iTextSharp.text.Paragraph(textBox_newReport.Text, new iTextSharp.text.Font(baseFont, 18, iTextSharp.text.Font.BOLD)) { Alignment = iTextSharp.text.Element.ALIGN_CENTER });
                    document.Add(new iTextSharp.text.Paragraph("\n"));
                    // Each call passes a heading and then label/value pairs in order; the company
                    // heading comes from the on-page label.
                    AddFieldTable(document, cLabel_companyInfo.Text, highlightFont, Boldfont, font, label_company.Text, textBox_company.Text, label_companyAddress.Text, textBox_companyAddress.Text,
                        label_companyCity.Text, textBox_companyCity.Text, label_telephone.Text, textBox_telephone.Text, label_email.Text, textBox_email.Text);
                    AddFieldTable(document, LangSub.thisLangString("reportPage_customInfo"), highlightFont, Boldfont, font, label_customerName.Text, textBox_name.Text, label_address.Text, textBox_address.Text,
                        label_city.Text, textBox_city.Text, label_testName.Text, textBox_testName.Text, label1_testAddress.Text, textBox_testAddress.Text, label_testCity.Text, textBox_addressCity.Text);
                    // An empty heading gives the dates table with no heading line.
                    AddFieldTable(document, "", highlightFont, Boldfont, font, label3.Text, projectsurveyTime.Text, label5.Text, talkTime.Text);
                    AddFieldTable(document, LangSub.thisLangString("reportPage_Instrument"), highlightFont, Boldfont, font, LangSub.thisLangString("reportPage_manufacturer"), metername.Text,
                        LangSub.thisLangString("reportPage_model"), metertype.Text, LangSub.thisLangString("reportPage_sNumber"), meterID.Text);
                    document.Add(new iTextSharp.text.Paragraph(LangSub.thisLangString("reportPage_Contents"), highlightFont));
                    document.Add(new iTextSharp.text.Paragraph(richTextBox_cLabel_summary.Text, font));
                    if (grouped)
                    {
                        // Each index adds one measurement's section, and the returned paragraph is
                        // passed on to the next call.
                        for (int i = 0; i < ReportList.Count; i++)
                            pr = addIRImgAndDataPdf(document, font, highlightFont, baseFont, Boldfont, pr, i);
                    }
                    else
                    {
                        addIRImgAndData(document, font, highlightFont, baseFont, Boldfont, pr);
                    }
                    // Close finishes the document while the stream is still open; the using block
                    // then disposes the stream.
                    document.Close();
                }
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// A heading (left out when empty) and a two-column table of labels and values.
        /// </summary>
        private static void AddFieldTable(iTextSharp.text.Document document, string heading, iTextSharp.text.Font headFont, iTextSharp.text.Font labelFont, iTextSharp.text.Font font, params string[] labelsAndValues)
        {
            // labelsAndValues is read as pairs, so it must have an even count; an odd count reads
            // past the end on the last label.
            if (heading != "")
                document.Add(new iTextSharp.text.Paragraph(heading, headFont));
            iTextSharp.text.Table table = new iTextSharp.text.Table(2);
            table.Cellspacing = 0;
            table.Cellpadding = 2;
            // Relative widths give labels 30% and values 70% of a table that spans 100% of the
            // page width.
            table.SetWidths(new int[] { 30, 70 });
            table.Width = 100;
            for (int i = 0; i < labelsAndValues.Length; i += 2)
            {
                table.AddCell(new iTextSharp.text.Phrase(labelsAndValues[i], labelFont));
                table.AddCell(new iTextSharp.text.Phrase(labelsAndValues[i + 1], font));
            }
            document.Add(table);
            // A blank paragraph keeps the next heading or table apart from this one.
            document.Add(new iTextSharp.text.Paragraph("\n"));
        }
    }
}
