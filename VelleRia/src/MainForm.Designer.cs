using System;

namespace VelleRia
{
    public class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.titlepanel = new System.Windows.Forms.Panel();
            this.buttonSplitterTest = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonUser2 = new ButtonUser.ButtonUser();
            this.formclose = new System.Windows.Forms.PictureBox();
            this.formmaxsize = new System.Windows.Forms.PictureBox();
            this.formminisize = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SystemSet = new ButtonUser.ButtonUser();
            this.SaveFile = new ButtonUser.ButtonUser();
            this.OpenFile = new ButtonUser.ButtonUser();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabPagesScrollButton1 = new LibControls.TabPagesScrollButton();
            this.cTabControl1 = new LibControls.CTabControl(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.irControl11 = new VelleRia.IRControl1();
            this.sortControl1 = new LibControls.SortControl();
            this.cMenuStrips3 = new LibControls.CMenuStrips(this.components);
            this.ToolStripMenuItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_PrinterSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Saveas = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuStrips1 = new LibControls.CMenuStrips(this.components);
            this.toolStripMenuItem_closeThis = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_closeLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_closeRight = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_closeOther = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_closeAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuStrips2 = new LibControls.CMenuStrips(this.components);
            this.toolStripMenuItem_help = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_about = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.titlepanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formclose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formmaxsize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formminisize)).BeginInit();
            this.panel1.SuspendLayout();
            this.cTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.cMenuStrips3.SuspendLayout();
            this.cMenuStrips1.SuspendLayout();
            this.cMenuStrips2.SuspendLayout();
            this.SuspendLayout();
            // 
            // titlepanel
            // 
            resources.ApplyResources(this.titlepanel, "titlepanel");
            this.titlepanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(61)))));
            this.titlepanel.Controls.Add(this.buttonSplitterTest);
            this.titlepanel.Controls.Add(this.pictureBox1);
            this.titlepanel.Controls.Add(this.buttonUser2);
            this.titlepanel.Controls.Add(this.formclose);
            this.titlepanel.Controls.Add(this.formmaxsize);
            this.titlepanel.Controls.Add(this.formminisize);
            this.titlepanel.Name = "titlepanel";
            this.toolTip1.SetToolTip(this.titlepanel, resources.GetString("titlepanel.ToolTip"));
            this.titlepanel.Paint += new System.Windows.Forms.PaintEventHandler(this.titlepanel_Paint);
            this.titlepanel.DoubleClick += new System.EventHandler(this.formclose_Click);
            this.titlepanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            // 
            // buttonSplitterTest
            // 
            resources.ApplyResources(this.buttonSplitterTest, "buttonSplitterTest");
            this.buttonSplitterTest.Name = "buttonSplitterTest";
            this.toolTip1.SetToolTip(this.buttonSplitterTest, resources.GetString("buttonSplitterTest.ToolTip"));
            this.buttonSplitterTest.UseVisualStyleBackColor = true;
            this.buttonSplitterTest.Click += new System.EventHandler(this.buttonSplitterTest_Click);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::VelleRia.Properties.Resources.help;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip"));
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            // 
            // buttonUser2
            // 
            resources.ApplyResources(this.buttonUser2, "buttonUser2");
            this.buttonUser2.BackgroundImage = global::VelleRia.Properties.Resources.title;
            this.buttonUser2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonUser2.Name = "buttonUser2";
            this.toolTip1.SetToolTip(this.buttonUser2, resources.GetString("buttonUser2.ToolTip"));
            this.buttonUser2.UseVisualStyleBackColor = true;
            // 
            // formclose
            // 
            resources.ApplyResources(this.formclose, "formclose");
            this.formclose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.formclose.Image = global::VelleRia.Properties.Resources.Close1;
            this.formclose.Name = "formclose";
            this.formclose.TabStop = false;
            this.toolTip1.SetToolTip(this.formclose, resources.GetString("formclose.ToolTip"));
            this.formclose.Click += new System.EventHandler(this.formclose_Click);
            this.formclose.MouseEnter += new System.EventHandler(this.formclose_MouseEnter);
            this.formclose.MouseLeave += new System.EventHandler(this.formclose_MouseLeave);
            // 
            // formmaxsize
            // 
            resources.ApplyResources(this.formmaxsize, "formmaxsize");
            this.formmaxsize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.formmaxsize.Image = global::VelleRia.Properties.Resources.Maximized1;
            this.formmaxsize.Name = "formmaxsize";
            this.formmaxsize.TabStop = false;
            this.toolTip1.SetToolTip(this.formmaxsize, resources.GetString("formmaxsize.ToolTip"));
            this.formmaxsize.Click += new System.EventHandler(this.formclose_Click);
            this.formmaxsize.MouseEnter += new System.EventHandler(this.formclose_MouseEnter);
            this.formmaxsize.MouseLeave += new System.EventHandler(this.formclose_MouseLeave);
            // 
            // formminisize
            // 
            resources.ApplyResources(this.formminisize, "formminisize");
            this.formminisize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.formminisize.Image = global::VelleRia.Properties.Resources.Minimize1;
            this.formminisize.Name = "formminisize";
            this.formminisize.TabStop = false;
            this.toolTip1.SetToolTip(this.formminisize, resources.GetString("formminisize.ToolTip"));
            this.formminisize.Click += new System.EventHandler(this.formclose_Click);
            this.formminisize.MouseEnter += new System.EventHandler(this.formclose_MouseEnter);
            this.formminisize.MouseLeave += new System.EventHandler(this.formclose_MouseLeave);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.SystemSet);
            this.panel1.Controls.Add(this.SaveFile);
            this.panel1.Controls.Add(this.OpenFile);
            this.panel1.Name = "panel1";
            this.toolTip1.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            // 
            // SystemSet
            // 
            resources.ApplyResources(this.SystemSet, "SystemSet");
            this.SystemSet.BackColor = System.Drawing.Color.Transparent;
            this.SystemSet.BackgroundImage = global::VelleRia.Properties.Resources.setting1;
            this.SystemSet.ChickImage = global::VelleRia.Properties.Resources.setting2;
            this.SystemSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SystemSet.ForeColor = System.Drawing.Color.Transparent;
            this.SystemSet.Image = global::VelleRia.Properties.Resources.settitle;
            this.SystemSet.Name = "SystemSet";
            this.toolTip1.SetToolTip(this.SystemSet, resources.GetString("SystemSet.ToolTip"));
            this.SystemSet.UseVisualStyleBackColor = false;
            this.SystemSet.Click += new System.EventHandler(this.OpenFile_Click);
            // 
            // SaveFile
            // 
            resources.ApplyResources(this.SaveFile, "SaveFile");
            this.SaveFile.BackgroundImage = global::VelleRia.Properties.Resources.save1;
            this.SaveFile.ChickImage = global::VelleRia.Properties.Resources.save2;
            this.SaveFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SaveFile.Name = "SaveFile";
            this.toolTip1.SetToolTip(this.SaveFile, resources.GetString("SaveFile.ToolTip"));
            this.SaveFile.UseVisualStyleBackColor = true;
            this.SaveFile.Click += new System.EventHandler(this.OpenFile_Click);
            // 
            // OpenFile
            // 
            resources.ApplyResources(this.OpenFile, "OpenFile");
            this.OpenFile.BackgroundImage = global::VelleRia.Properties.Resources.open1;
            this.OpenFile.ChickImage = global::VelleRia.Properties.Resources.open2;
            this.OpenFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OpenFile.Name = "OpenFile";
            this.toolTip1.SetToolTip(this.OpenFile, resources.GetString("OpenFile.ToolTip"));
            this.OpenFile.UseVisualStyleBackColor = true;
            this.OpenFile.Click += new System.EventHandler(this.OpenFile_Click);
            // 
            // tabPagesScrollButton1
            // 
            resources.ApplyResources(this.tabPagesScrollButton1, "tabPagesScrollButton1");
            this.tabPagesScrollButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(61)))));
            this.tabPagesScrollButton1.Name = "tabPagesScrollButton1";
            this.tabPagesScrollButton1.StyleColor = LibControls.ColorStyle.Black;
            this.toolTip1.SetToolTip(this.tabPagesScrollButton1, resources.GetString("tabPagesScrollButton1.ToolTip"));
            this.tabPagesScrollButton1.CleckForwardNextPageEvent += new LibControls.TabPagesScrollButton.CleckTheTabPageOrderDelegate(this.tabPagesScrollButton1_CleckForwardNextPageEvent);
            // 
            // cTabControl1
            // 
            resources.ApplyResources(this.cTabControl1, "cTabControl1");
            this.cTabControl1.Controls.Add(this.tabPage1);
            this.cTabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.cTabControl1.HotTrack = true;
            this.cTabControl1.IsControlKeyDown = false;
            this.cTabControl1.Name = "cTabControl1";
            this.cTabControl1.SelectedIndex = 0;
            this.cTabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.cTabControl1.StyleColor = LibControls.ColorStyle.Black;
            this.toolTip1.SetToolTip(this.cTabControl1, resources.GetString("cTabControl1.ToolTip"));
            this.cTabControl1.SelectedIndexChanged += new System.EventHandler(this.cTabControl1_SelectedIndexChanged);
            this.cTabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.cTabControl1_Selecting);
            this.cTabControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cTabControl1_KeyDown);
            this.cTabControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cTabControl1_MouseClick);
            this.cTabControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cTabControl1_MouseDown);
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.irControl11);
            this.tabPage1.Name = "tabPage1";
            this.toolTip1.SetToolTip(this.tabPage1, resources.GetString("tabPage1.ToolTip"));
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // irControl11
            // 
            resources.ApplyResources(this.irControl11, "irControl11");
            this.irControl11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.irControl11.BackImage = null;
            this.irControl11.IsConverting = false;
            this.irControl11.Length = LengthEnum.Meter;
            this.irControl11.LengthUnit = null;
            this.irControl11.MainImage = null;
            this.irControl11.Name = "irControl11";
            this.irControl11.OldLength = LengthEnum.Meter;
            this.irControl11.OldTemperature = TemperatureEnum.Celsius;
            this.irControl11.Owner_TabPage = null;
            this.irControl11.StyleColor = LibControls.ColorStyle.Black;
            this.irControl11.Temperature = TemperatureEnum.Celsius;
            this.irControl11.TemperatureUnit = null;
            this.irControl11.TempUnit = "°C";
            this.toolTip1.SetToolTip(this.irControl11, resources.GetString("irControl11.ToolTip"));
            // 
            // sortControl1
            // 
            resources.ApplyResources(this.sortControl1, "sortControl1");
            this.sortControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(61)))));
            this.sortControl1.ClickButtonIndex = 0;
            this.sortControl1.Name = "sortControl1";
            this.sortControl1.StyleColor = LibControls.ColorStyle.Black;
            this.toolTip1.SetToolTip(this.sortControl1, resources.GetString("sortControl1.ToolTip"));
            this.sortControl1.ClickEvent += new LibControls.SortControl.ClickDelegateEvent(this.sortControl1_ClickEvent);
            // 
            // cMenuStrips3
            // 
            resources.ApplyResources(this.cMenuStrips3, "cMenuStrips3");
            this.cMenuStrips3.BackColor = System.Drawing.SystemColors.Control;
            this.cMenuStrips3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Copy,
            this.ToolStripMenuItem_Print,
            this.ToolStripMenuItem_PrinterSetup,
            this.ToolStripMenuItem_Saveas,
            this.ToolStripMenuItem_Close});
            this.cMenuStrips3.Name = "cMenuStrips3";
            this.cMenuStrips3.StyleColor = LibControls.ColorStyle.Black;
            this.toolTip1.SetToolTip(this.cMenuStrips3, resources.GetString("cMenuStrips3.ToolTip"));
            this.cMenuStrips3.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cMenuStrips3_ItemClicked);
            // 
            // ToolStripMenuItem_Copy
            // 
            resources.ApplyResources(this.ToolStripMenuItem_Copy, "ToolStripMenuItem_Copy");
            this.ToolStripMenuItem_Copy.Name = "ToolStripMenuItem_Copy";
            // 
            // ToolStripMenuItem_Print
            // 
            resources.ApplyResources(this.ToolStripMenuItem_Print, "ToolStripMenuItem_Print");
            this.ToolStripMenuItem_Print.Name = "ToolStripMenuItem_Print";
            // 
            // ToolStripMenuItem_PrinterSetup
            // 
            resources.ApplyResources(this.ToolStripMenuItem_PrinterSetup, "ToolStripMenuItem_PrinterSetup");
            this.ToolStripMenuItem_PrinterSetup.Name = "ToolStripMenuItem_PrinterSetup";
            // 
            // ToolStripMenuItem_Saveas
            // 
            resources.ApplyResources(this.ToolStripMenuItem_Saveas, "ToolStripMenuItem_Saveas");
            this.ToolStripMenuItem_Saveas.Name = "ToolStripMenuItem_Saveas";
            // 
            // ToolStripMenuItem_Close
            // 
            resources.ApplyResources(this.ToolStripMenuItem_Close, "ToolStripMenuItem_Close");
            this.ToolStripMenuItem_Close.Name = "ToolStripMenuItem_Close";
            // 
            // cMenuStrips1
            // 
            resources.ApplyResources(this.cMenuStrips1, "cMenuStrips1");
            this.cMenuStrips1.BackColor = System.Drawing.SystemColors.Control;
            this.cMenuStrips1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_closeThis,
            this.toolStripMenuItem_closeLeft,
            this.toolStripMenuItem_closeRight,
            this.toolStripMenuItem_closeOther,
            this.toolStripMenuItem_closeAll});
            this.cMenuStrips1.Name = "cMenuStrips1";
            this.cMenuStrips1.StyleColor = LibControls.ColorStyle.Black;
            this.toolTip1.SetToolTip(this.cMenuStrips1, resources.GetString("cMenuStrips1.ToolTip"));
            this.cMenuStrips1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cMenuStrips1_ItemClicked);
            // 
            // toolStripMenuItem_closeThis
            // 
            resources.ApplyResources(this.toolStripMenuItem_closeThis, "toolStripMenuItem_closeThis");
            this.toolStripMenuItem_closeThis.Name = "toolStripMenuItem_closeThis";
            // 
            // toolStripMenuItem_closeLeft
            // 
            resources.ApplyResources(this.toolStripMenuItem_closeLeft, "toolStripMenuItem_closeLeft");
            this.toolStripMenuItem_closeLeft.Name = "toolStripMenuItem_closeLeft";
            // 
            // toolStripMenuItem_closeRight
            // 
            resources.ApplyResources(this.toolStripMenuItem_closeRight, "toolStripMenuItem_closeRight");
            this.toolStripMenuItem_closeRight.Name = "toolStripMenuItem_closeRight";
            // 
            // toolStripMenuItem_closeOther
            // 
            resources.ApplyResources(this.toolStripMenuItem_closeOther, "toolStripMenuItem_closeOther");
            this.toolStripMenuItem_closeOther.Name = "toolStripMenuItem_closeOther";
            // 
            // toolStripMenuItem_closeAll
            // 
            resources.ApplyResources(this.toolStripMenuItem_closeAll, "toolStripMenuItem_closeAll");
            this.toolStripMenuItem_closeAll.Name = "toolStripMenuItem_closeAll";
            // 
            // cMenuStrips2
            // 
            resources.ApplyResources(this.cMenuStrips2, "cMenuStrips2");
            this.cMenuStrips2.BackColor = System.Drawing.SystemColors.Control;
            this.cMenuStrips2.IsOpen = true;
            this.cMenuStrips2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_help,
            this.toolStripMenuItem_about,
            this.toolStripMenuItem_exit});
            this.cMenuStrips2.Name = "cMenuStrips2";
            this.cMenuStrips2.StyleColor = LibControls.ColorStyle.Black;
            this.toolTip1.SetToolTip(this.cMenuStrips2, resources.GetString("cMenuStrips2.ToolTip"));
            this.cMenuStrips2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cMenuStrips2_ItemClicked);
            // 
            // toolStripMenuItem_help
            // 
            resources.ApplyResources(this.toolStripMenuItem_help, "toolStripMenuItem_help");
            this.toolStripMenuItem_help.Name = "toolStripMenuItem_help";
            // 
            // toolStripMenuItem_about
            // 
            resources.ApplyResources(this.toolStripMenuItem_about, "toolStripMenuItem_about");
            this.toolStripMenuItem_about.Name = "toolStripMenuItem_about";
            // 
            // toolStripMenuItem_exit
            // 
            resources.ApplyResources(this.toolStripMenuItem_exit, "toolStripMenuItem_exit");
            this.toolStripMenuItem_exit.Name = "toolStripMenuItem_exit";
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(61)))));
            this.Controls.Add(this.tabPagesScrollButton1);
            this.Controls.Add(this.cTabControl1);
            this.Controls.Add(this.sortControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.titlepanel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
            this.titlepanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formclose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formmaxsize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formminisize)).EndInit();
            this.panel1.ResumeLayout(false);
            this.cTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.cMenuStrips3.ResumeLayout(false);
            this.cMenuStrips1.ResumeLayout(false);
            this.cMenuStrips2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel titlepanel;
        private System.Windows.Forms.PictureBox formminisize;
        private ButtonUser.ButtonUser buttonUser1;
        private System.Windows.Forms.PictureBox formclose;
        private System.Windows.Forms.PictureBox formmaxsize;
        private ButtonUser.ButtonUser buttonUser2;
        private System.Windows.Forms.Panel panel1;
        private ButtonUser.ButtonUser OpenFile;
        private ButtonUser.ButtonUser SystemSet;
        private ButtonUser.ButtonUser SaveFile;
        private LibControls.SortControl sortControl1;
        private LibControls.CTabControl cTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private LibControls.CMenuStrips cMenuStrips1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_closeThis;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_closeLeft;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_closeRight;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_closeOther;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_closeAll;
        private LibControls.TabPagesScrollButton tabPagesScrollButton1;
        private IRControl1 irControl11;
        private System.Windows.Forms.PictureBox pictureBox1;
        private LibControls.CMenuStrips cMenuStrips2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_help;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_about;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_exit;
        private System.Windows.Forms.ToolTip toolTip1;
        private LibControls.CMenuStrips cMenuStrips3;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Copy;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Print;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_PrinterSetup;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Saveas;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Close;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button buttonSplitterTest;
        #endregion

        public static LibControls.ColorStyle StyleColor;
        private int style = 0;
        
        private TemperatureEnum _temperature = TemperatureEnum.Celsius;
        private TemperatureEnum _oldTemperature = TemperatureEnum.Celsius;
        private string _temperatureUnit;
        private LengthEnum _length = LengthEnum.Meter;
        private LengthEnum _oldLength = LengthEnum.Meter;
        private string _lengthUnit;

        IrMeter.AnalyzeHead_ListVer IrAnalyze;
        System.Collections.Generic.List<IRControl1> ircList = new System.Collections.Generic.List<IRControl1>();
        System.Collections.Generic.List<uint> jubiIndex = new System.Collections.Generic.List<uint>();
        System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();
        System.Windows.Forms.PrintDialog printDialog = new System.Windows.Forms.PrintDialog();
        System.Collections.Generic.List<LibControls.tabPagesStruct> tabPagesList = new System.Collections.Generic.List<LibControls.tabPagesStruct>();
        bool isControlKeyDown = false;
        bool isInReportPage = false;
        
        bool openImageFile(string filename, ref uint index, ref IrMeter.UserCustomData usdata, ref int usflag)
        {
            int uf = -1;

            IrAnalyze.setbytes(ref index, filename, ref uf);

            usflag = uf;

            if (6 == uf)
            {
                if (IrAnalyze.customByte != null)
                {
                    IrMeter.UserCustomData usda = new IrMeter.UserCustomData();
                    usda = (IrMeter.UserCustomData)IrMeter.AnalyzeHead_ListVer.SBytesToStruct(IrAnalyze.customByte, usda.GetType(), 0);
                    usdata = usda;
                }
                return true;
            }
            return true;
        }
        
        /// <summary>
        /// 保存当前选中的图片
        /// </summary>
        bool saveSettingImage()
        {
            IRControl1 _IRControl1 = null;
            
            foreach (System.Windows.Forms.Control ctl in this.cTabControl1.TabPages[this.cTabControl1.SelectedIndex].Controls)
            {
                if (ctl.GetType().ToString() == "VelleRia.IRControl1")
                {
                    _IRControl1 = ctl as IRControl1;
                }
            }
            
            if (null == _IRControl1)
            {
                return false;
            }

            System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
            
            sfd.OverwritePrompt = true;

            sfd.Filter = "JPEG File(*.jpg)|*.jpg";
            
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string fp = sfd.FileName;
                
                sfd.Dispose();
                
                if (System.IO.File.Exists(fp))
                {
                    try
                    {
                        System.IO.File.SetAttributes(fp, System.IO.FileAttributes.Normal);
                        System.IO.File.Delete(fp);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                        return false;
                    }   
                }

                #region 保存图片到文件

                IrMeter.UserCustomData sd = getImageUserCustomData(_IRControl1);

                try
                {
                    byte[] custombyte = IrMeter.AnalyzeHead_ListVer.StructToBytes(sd);

                    System.Drawing.Bitmap _bitImage = new System.Drawing.Bitmap(640, 480);

                    if (sortControl1.ClickButtonIndex == 1)
                    {
                        _IRControl1.curvetoolControl1.buttonUser1_Click(_IRControl1.curvetoolControl1.buttonUser_all, null);

                        _IRControl1.irImageBox1.Invalidate(true);

                        System.Drawing.Bitmap _thisBitmap = new System.Drawing.Bitmap(_IRControl1.irImageBox1.Width, _IRControl1.irImageBox1.Height);

                        _IRControl1.irImageBox1.DrawToBitmap(_thisBitmap, _IRControl1.irImageBox1.ClientRectangle);

                        System.Drawing.Graphics _thisgraphics = System.Drawing.Graphics.FromImage(_bitImage);

                        _thisgraphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                        _thisgraphics.DrawImage(_thisBitmap, 0, 0, 640, 480);
                    }
                    else
                    {
                        System.Drawing.Graphics _thisgraphics = System.Drawing.Graphics.FromImage(_bitImage);

                        _thisgraphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                        _thisgraphics.DrawImage(_IRControl1.DrawImages, 0, 0, 640, 480);
                    }

                    System.IO.MemoryStream mStream = null;
                    byte[] jpgjpg;
                    try
                    {
                        mStream = new System.IO.MemoryStream();

                        _bitImage.Save(mStream, System.Drawing.Imaging.ImageFormat.Jpeg);

                        jpgjpg = new byte[mStream.Length];

                        jpgjpg = mStream.ToArray();
                    }
                    catch (ArgumentNullException)
                    {
                        return false;
                    }
                    finally
                    {
                        mStream.Close();
                    }

                    _IRControl1.IRControlAnalyzeHead.SaveAs(jubiIndex[this.cTabControl1.SelectedIndex], fp, jpgjpg, jpgjpg.Length, custombyte, custombyte.Length);
                }
                catch (Exception err)
                {
                    System.Windows.Forms.MessageBox.Show(err.ToString());
                    return false;
                }

                #endregion

                return true;
            }

            return false;
        }

        static IrMeter.UserCustomData getImageUserCustomData(IRControl1 eachIR)
        {
            IrMeter.UserCustomData userWare = new IrMeter.UserCustomData();

            userWare.ChangeDateTime = System.DateTime.Now;

            userWare.IRCustomSetup = eachIR.SetIRParaSetup;

            userWare.ColorPaletteIndex = eachIR.cColorComboBox2.SelectedIndex;

            userWare.IsAutoSelect = eachIR.AutoCheckBoxAdjust.Checked;

            userWare.ColorPaletteRect.MinValue = (float)eachIR.LevelSpanMinAdjust.Value;

            userWare.ColorPaletteRect.MaxValue = (float)eachIR.LevelSpanMaxAdjust.Value;

            userWare.IsDW1 = eachIR.checkBox3.Checked;

            userWare.IsDW2 = eachIR.checkBox4.Checked;

            userWare.DW1Index = eachIR.cColorComboBox_dengwenRect.SelectedIndex;

            userWare.DW2Index = eachIR.cColorComboBox_dengwenRect2.SelectedIndex;

            System.Drawing.Color color = eachIR.EqualTempColor.SelectedItem;

            userWare.DW1ARGBValue = color.ToArgb();

            userWare.DW2ARGBValue = eachIR.RestrainedlyColor.SelectedItem.ToArgb();

            userWare.DW1Rect.MinValue = (float)eachIR.EqualTempMinTemp.Value;

            userWare.DW1Rect.MaxValue = (float)eachIR.EqualTempMaxTemp.Value;

            userWare.DW2Rect.MinValue = (float)eachIR.RestrainedlyMinTemp.Value;

            userWare.DW2Rect.MaxValue = (float)eachIR.RestrainedlyMaxTemp.Value;

            userWare.IRCustomSetup.Emiss = (float)eachIR.emissNuneric.Value;

            userWare.IRCustomSetup.Env = (float)eachIR.envNuneric.Value;

            userWare.IRCustomSetup.Reflec = (float)eachIR.reflecNuneric.Value;

            userWare.IRCustomSetup.Humid = (float)eachIR.humidNumeric.Value;

            userWare.IRCustomSetup.Dist = (float)eachIR.distNumeric.Value;

            userWare.Dots = new IrMeter.PointStruct[20];

            userWare.dotsSum = eachIR.irImageBox1.dotList.Count;

            for (int i = 0; i < eachIR.irImageBox1.dotList.Count; i++)
            {
                userWare.Dots[i] = eachIR.irImageBox1.dotList[i];
            }

            userWare.Lines = new IrMeter.LineStruct[10];
            userWare.lineSum = eachIR.irImageBox1.lineList.Count;
            for (int i = 0; i < eachIR.irImageBox1.lineList.Count; i++)
            {
                userWare.Lines[i] = eachIR.irImageBox1.ZoomLine(eachIR.irImageBox1.lineList[i], true);
            }

            userWare.Rects = new IrMeter.RectStruct[10];

            userWare.RectSum = eachIR.irImageBox1.rectList.Count;

            for (int i = 0; i < eachIR.irImageBox1.rectList.Count; i++)
            {
                userWare.Rects[i] = eachIR.irImageBox1.rectList[i];
            }
            
            return userWare;
        }

        IrMeter.UserCustomData openAndReadCustomImage(IRControl1 irc, IrMeter.UserCustomData usdata, int userflag)
        {
            if (6 == userflag)
            {
                irc.irImageBox1.dotList.Clear();
                irc.irImageBox1.dotList.AddRange(usdata.Dots);
                irc.irImageBox1.dotList.RemoveRange(usdata.dotsSum, 20 - usdata.dotsSum);

                irc.irImageBox1.lineList.Clear();
                irc.irImageBox1.lineList.AddRange(usdata.Lines);
                irc.irImageBox1.lineList.RemoveRange(usdata.lineSum, 10 - usdata.lineSum);
                for (int i = 0; i < usdata.lineSum; i++)
                {
                    irc.irImageBox1.lineList[i] = irc.irImageBox1.ZoomLine(irc.irImageBox1.lineList[i], false);
                }

                irc.irImageBox1.rectList.Clear();
                irc.irImageBox1.rectList.AddRange(usdata.Rects);
                irc.irImageBox1.rectList.RemoveRange(usdata.RectSum, 10 - usdata.RectSum);

                irc.cColorComboBox2.SelectedIndex = usdata.ColorPaletteIndex;
                
                irc.AutoCheckBoxAdjust.Checked = usdata.IsAutoSelect;
                
                irc.LevelSpanMinAdjust.Value = (decimal)usdata.ColorPaletteRect.MinValue;
                
                irc.LevelSpanMaxAdjust.Value = (decimal)usdata.ColorPaletteRect.MaxValue;
                
                irc.checkBox3.Checked = usdata.IsDW1;
                
                irc.checkBox4.Checked = usdata.IsDW2;
                
                irc.cColorComboBox_dengwenRect.SelectedIndex = usdata.DW1Index;
                
                irc.cColorComboBox_dengwenRect2.SelectedIndex = usdata.DW2Index;
                
                irc.EqualTempColor.SelectedItem = System.Drawing.Color.FromArgb(usdata.DW1ARGBValue);
                
                irc.RestrainedlyColor.SelectedItem = System.Drawing.Color.FromArgb(usdata.DW2ARGBValue);
                
                irc.emissNuneric.Value = (decimal)usdata.IRCustomSetup.Emiss;
                
                irc.envNuneric.Value = (decimal)usdata.IRCustomSetup.Env;
                
                irc.reflecNuneric.Value = (decimal)usdata.IRCustomSetup.Reflec;
                
                irc.humidNumeric.Value = (decimal)usdata.IRCustomSetup.Humid;
                
                irc.distNumeric.Value = (decimal)usdata.IRCustomSetup.Dist;
                
                if (usdata.IsAutoSelect)
                {
                    irc.AutoCheckBoxAdjust.Checked = true;
                    irc.HandCheckBoxAdjust.Checked = false;
                }
                else
                {
                    irc.HandCheckBoxAdjust.Checked = true;
                    irc.AutoCheckBoxAdjust.Checked = false;
                }
                
                irc.EqualTempMinTemp.Value = (decimal)usdata.DW1Rect.MinValue;
                irc.EqualTempMaxTemp.Value = (decimal)usdata.DW1Rect.MaxValue;

                irc.RestrainedlyMinTemp.Value = (decimal)usdata.DW2Rect.MinValue;
                irc.RestrainedlyMaxTemp.Value = (decimal)usdata.DW2Rect.MaxValue;
            }
            irc.irImageBox1.UpdateData();

            return usdata;
        }

        /// <summary>
        ///     温度单位转换
        /// </summary>
        private string TempCuv(float tempvalue, TemperatureEnum temp)
        {
            float convtemp = tempvalue;
            string unittemp = "°C";
            switch (temp)
            {
                case TemperatureEnum.Celsius:
                    break;
                case TemperatureEnum.Fahrenheit:
                    convtemp = tempvalue * 1.8f + 32;
                    unittemp = "°F";
                    break;               
                case TemperatureEnum.Kelvin:
                    convtemp = tempvalue + 273.15f;
                    unittemp = "K";
                    break;
            }
            return convtemp.ToString("F1") + unittemp;
        }

        /// <summary>
        /// 判断文件是否为图片。
        /// </summary>
        /// <param name="path">图片路径</param>
        public bool IsImage(string path)
        {
            //尝试操作图片， 如果不是图片就会返回false
            try
            {
                System.Drawing.Image _image = (System.Drawing.Image)System.Drawing.Image.FromFile(path).Clone();

                _image.Dispose();

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        ///     长度单位转换
        /// </summary>
        private float LengthCuv(float length, LengthEnum lengthUnit)
        {
            float conv_length = length;
            switch (lengthUnit)
            {
                case LengthEnum.Meter:
                    break;
                case LengthEnum.Feet:
                    conv_length = length * 3.28084f;
                    break;
            }
            return conv_length;
        }

        /// <summary>
        ///     字符串转换为温度枚举类型
        /// </summary>
        public TemperatureEnum ConvertStringToTemperatureEnum(string str)
        {
            str = str.ToLower();
            TemperatureEnum _temp = TemperatureEnum.Celsius;
            switch (str)
            {
                case "celsius":
                    _temp = TemperatureEnum.Celsius;
                    break;
                case "fahrenheit":
                    _temp = TemperatureEnum.Fahrenheit;
                    break;
                case "kelvin":
                    _temp = TemperatureEnum.Kelvin;
                    break;
            }
            return _temp;
        }

        /// <summary>
        ///     字符串转换为长度枚举类型
        /// </summary>
        public LengthEnum ConvertStringToLengthEnum(string str)
        {
            str = str.ToLower();
            LengthEnum _length = LengthEnum.Meter;
            switch (str)
            {
                case "m":
                    _length = LengthEnum.Meter;
                    break;
                case "ft":
                    _length = LengthEnum.Feet;
                    break;
            }
            return _length;
        }

        private System.Drawing.Bitmap bitCloseButton = Properties.Resources.Close2;

        private System.Drawing.Bitmap bitMaxButton = Properties.Resources.Maximized2;

        private System.Drawing.Bitmap bitMinButton = Properties.Resources.Minimize2;
        
        private System.Drawing.Bitmap helpButton = Properties.Resources.help;
        
        public MainForm()
        {
            try
            {
                LangSub.THIS_LANG = (LANGTYPE) Properties.Settings.Default.LANG;
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(LangSub.langFlag());

                InitializeComponent();

                MaximizedBounds = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea; 
                
                ReadSettingFromFile();
                
                irControl11.TemperatureUnit = _temperatureUnit;
                
                irControl11.LengthUnit = _lengthUnit;

                settingLang();

                changeColorsStyle();

                printDoc.PrintPage += OnPintIRImage;

                isControlKeyDown = false;

                if (cTabControl1.TabCount > 0)
                {
                    cTabControl1.TabPages[0].Text = LangSub.thisLangString("New_File");
                }

                if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\config.txt"))
                {
                    string _str = System.IO.File.ReadAllText(System.Windows.Forms.Application.StartupPath + "\\config.txt");
                    this.Text = _str;
                    this.buttonUser2.Text = this.Text;
                }
            }
            catch (System.Exception)
            {

            }
        }

        private string GetTemperatureUnit()
        {
            string unit = "";
            switch (_temperature)
            {
                case TemperatureEnum.Celsius:
                    unit = "°C";
                    break;
                case TemperatureEnum.Fahrenheit:
                    unit = "°F";
                    break;
                case TemperatureEnum.Kelvin:
                    unit = " K";
                    break;
            }
            return unit;
        }

        private string GetLengthUnit()
        {
            string unit = "";
            if (_length == LengthEnum.Feet)
            {
                unit = "ft";
            }
            else
            {
                unit = "m";
            }
            return unit;
        }

        private string SetFromUrl()
        {
            string url = "";

            string[] keyVal = {"URL=" + LibControls.Properties.Settings1.Default.URL};
            if (keyVal != null)
            {
                string[] split;
                foreach (var kvstr in keyVal)
                {
                    if (kvstr != null &&kvstr != "")
                    {
                        if (kvstr.Split('=').Length > 1)
                        {
                            split = kvstr.Split('=');
                            switch (split[0])
                            {
                                case "URL":
                                    url = split[1];
                                    break;
                            }
                        }
                    }
                }
            }

            return url;                
        }

        private string SetFromDext()
        {
            string Dext = "";

            string[] keyVal = {"Dext=" + LibControls.Properties.Settings1.Default.Dext};
            if (keyVal != null)
            {
                string[] split;
                foreach (var kvstr in keyVal)
                {
                    if (kvstr != null && kvstr != "")
                    {
                        if (kvstr.Split('=').Length > 1)
                        {
                            split = kvstr.Split('=');
                            switch (split[0])
                            {
                                case "Dext":
                                    Dext = split[1];
                                    break;
                            }
                        }
                    }
                }
            }

            return Dext;
        }

        private void ReadSettingFromFile()
        {
            string path = ".\\image";
            try
            {
                LangSub.THIS_LANG = (LANGTYPE) Properties.Settings.Default.LANG;
            }
            catch (Exception)
            {
                LangSub.THIS_LANG = LANGTYPE.LANG_SC;
            }

            string[] keyVal = {
                "LANG="+Properties.Settings.Default.LANG,
                "STYLE="+Properties.Settings.Default.STYLE,
                "TEMPERATURE="+Properties.Settings.Default.TEMPERATURE,
                "LENGTH="+Properties.Settings.Default.LENGTH
            };
            if (keyVal != null && keyVal.Length > 1)
            {
                string[] split;
                int iTemp;
                foreach (var kvstr in keyVal)
                {
                    if (kvstr != null && kvstr != "")
                    {
                        if (kvstr.Split('=').Length > 1)
                        {
                            split = kvstr.Split('=');
                            switch (split[0])
                            {
                                case "LANG":
                                    continue;
                                case "STYLE":
                                    iTemp = 0;
                                    if (int.TryParse(split[1], out iTemp) && iTemp < 5)
                                    {
                                        style = iTemp;
                                        StyleColor = (LibControls.ColorStyle)style;
                                    }
                                    continue;
                                case "TEMPERATURE":
                                    _temperature = ConvertStringToTemperatureEnum(split[1]);
                                    _temperatureUnit = GetTemperatureUnit();
                                    continue;
                                case "LENGTH":
                                    _length = ConvertStringToLengthEnum(split[1]);
                                    _lengthUnit = GetLengthUnit();
                                    continue;
                                case "CURRENT_PATH":
                                    if (!System.IO.Directory.Exists(split[1]))
                                            continue;
                                    path = split[1];
                                    continue;
                                case "DEFAULT_OPEN_FILE":
                                    break;
                            }
                        }
                    }
                }
            }

        }

        private void SaveSettingToFile(LibControls.CSetWindow handler)
        {
            Properties.Settings.Default.LANG = (int)LangSub.THIS_LANG;
            Properties.Settings.Default.TEMPERATURE = handler.ConvertTemperatureEnumToString(handler.Temperature);
            Properties.Settings.Default.LENGTH = handler.ConvertLengthEnumToString(handler.Length);
            Properties.Settings.Default.STYLE = (uint)handler.StyleColor;

            _length = handler.Length;
            _lengthUnit = GetLengthUnit();
            _temperature = handler.Temperature;
            _temperatureUnit = GetTemperatureUnit();

            Properties.Settings.Default.Save();
        }

        private void settingLang()
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(LangSub.langFlag());
            StyleColor = (LibControls.ColorStyle)style;
            foreach (System.Windows.Forms.TabPage tp in cTabControl1.TabPages)
            {
                if (tp.Controls.Count > 0)
                {
                    IRControl1 irc = tp.Controls[0] as IRControl1;
                    irc.initLang();
                }

                if (tp.Controls.Count > 1)
                {
                    LibControls.UserReportPage trp = tp.Controls[1] as LibControls.UserReportPage;

                    trp.Lang = LangSub.THIS_LANG;
                }
            }

            ApplyResource();
            sortControl1.LangSort = (int) LangSub.THIS_LANG;
            toolTip1.SetToolTip(OpenFile, LangSub.thisLangString("main_openIRFile"));
            toolTip1.SetToolTip(SystemSet, LangSub.thisLangString("main_customOptions"));
            toolTip1.SetToolTip(SaveFile, LangSub.thisLangString("main_saveFile"));
            toolTip1.SetToolTip(pictureBox1, LangSub.thisLangString("main_help"));
            toolTip1.SetToolTip(formminisize, LangSub.thisLangString("main_minWindow"));
            toolTip1.SetToolTip(formmaxsize, LangSub.thisLangString("main_maxWindow"));
            toolTip1.SetToolTip(formclose, LangSub.thisLangString("main_exitApp"));
            toolTip1.SetToolTip(tabPagesScrollButton1, LangSub.thisLangString("main_switchPages"));

            if(cTabControl1.IsNewTabPageOfNull())
            {
                cTabControl1.TabPages[0].Text = LangSub.thisLangString("New_File");
            }
        }

        /// <summary>
        ///     翻译菜单项上的字
        /// </summary>
        private void ApplyResource()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof (MainForm));

            foreach (System.Windows.Forms.ToolStripMenuItem tm in cMenuStrips1.Items)
            {
                resources.ApplyResources(tm, tm.Name);
            }

            foreach (System.Windows.Forms.ToolStripMenuItem tm in cMenuStrips2.Items)
            {
                resources.ApplyResources(tm, tm.Name);
            }
            foreach (System.Windows.Forms.ToolStripMenuItem tm in cMenuStrips3.Items)
            {
                resources.ApplyResources(tm, tm.Name);
            }

            Refresh();
        }

        private void panel1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The second press of a double-click starts no move, so the title bar's DoubleClick fires.
            if (e.Clicks > 1)
                return;
            StiticClass.MoveForm(Handle);
            if(cTabControl1 != null)
            {
                if (cTabControl1.TabCount > 0)
                {
                    cTabControl1.SelectedTab.Refresh();
                }
            }
        }

        public static void DeleteFolder(string dir)
        {
            if (System.IO.Directory.Exists(dir)) //如果存在这个文件夹删除之 
            {
                foreach (string d in System.IO.Directory.GetFileSystemEntries(dir))
                {
                    if(d != dir + "\\Thumbs.db")
                    {
                        if (System.IO.File.Exists(d))
                        {
                            System.IO.FileInfo fi = new System.IO.FileInfo(d);
                            if (fi.Attributes.ToString().IndexOf("ReadOnly") != -1)
                                fi.Attributes = System.IO.FileAttributes.Normal;
                            System.IO.File.Delete(d); //直接删除其中的文件                       
                        }
                        else
                        {
                            System.IO.DirectoryInfo d1 = new System.IO.DirectoryInfo(d);
                            if (d1.GetFiles().Length != 0)
                            {
                                DeleteFolder(d1.FullName); ////递归删除子文件夹
                            }
                        }
                    }
                }
            }
        }

        private void formclose_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Control _control = (System.Windows.Forms.Control) sender;
            if (_control == formclose)
            {
                string path = System.Windows.Forms.Application.StartupPath.ToString();
                DeleteFolder(path + "\\Text");
                Close();
                System.Diagnostics.Process myProc = new System.Diagnostics.Process();
                myProc = System.Diagnostics.Process.GetCurrentProcess();
                myProc.Kill();
                return;
            }
            if (_control == formminisize)
            {
                WindowState = System.Windows.Forms.FormWindowState.Minimized;
            }

            if (_control == formmaxsize || _control == titlepanel)
            {
                if (WindowState == System.Windows.Forms.FormWindowState.Normal)
                    WindowState = System.Windows.Forms.FormWindowState.Maximized;
                else
                    WindowState = System.Windows.Forms.FormWindowState.Normal;
            }
            Invalidate(true);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            StiticClass.addsystemmenu(this, Handle);
            changeClickButtonSort();
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            IRControl1 irControl11 = selectedIRControl();
            if (irControl11 == null)
            {
                return false;
            }
            System.Windows.Forms.Control[] control = irControl11.Controls.Find("irImageBox1", true);
            if (control.Length > 0)
            {
                System.Windows.Forms.Control temp = control[0];
                if (temp.Height > temp.Parent.Height)
                {
                    int rate = 20;
                    int X = 0, Y = 0;
                    switch (keyData)
                    {
                        case System.Windows.Forms.Keys.Right:
                            X = temp.Left + rate;
                            Y = temp.Top;
                            break;
                        case System.Windows.Forms.Keys.Left:
                            X = temp.Left - rate;
                            Y = temp.Top;
                            break;
                        case System.Windows.Forms.Keys.Up:
                            Y = temp.Top - rate;
                            X = temp.Left;
                            break;
                        case System.Windows.Forms.Keys.Down:
                            Y = temp.Top + rate;
                            X = temp.Left;
                            break;
                    }
                    if (X != 0 || Y != 0)
                    {
                        System.Windows.Forms.Control[] paletteColorbox = irControl11.Controls.Find("colorpicturebox4", true);
                        if (paletteColorbox.Length > 0)
                        {
                            System.Windows.Forms.Control tempPaletteColorbox = paletteColorbox[0];
                            if (X > tempPaletteColorbox.Right)
                                X = tempPaletteColorbox.Right;
                            if (Y > 0)
                                Y = 0;
                            if (temp.Right < temp.Parent.Width)
                                X += temp.Parent.Right - temp.Right;
                            if (temp.Bottom < temp.Parent.Height)
                                Y += temp.Parent.Height - temp.Bottom;
                        }
                        temp.Location = new System.Drawing.Point(X, Y);
                        temp.Invalidate();
                    }
                }
            }

            return false;
        }

        private void formclose_MouseEnter(object sender, EventArgs e)
        {
            System.Windows.Forms.PictureBox _pictureBox = (System.Windows.Forms.PictureBox) sender;
            if (_pictureBox == formclose)
            {
                _pictureBox.Image = bitCloseButton;
            }
            else if (_pictureBox == formminisize)
            {
                _pictureBox.Image = bitMinButton;
            }
            else if (_pictureBox == formmaxsize)
            {
                _pictureBox.Image = bitMaxButton;
            }
        }

        private void formclose_MouseLeave(object sender, EventArgs e)
        {
            System.Windows.Forms.PictureBox _pictureBox = (System.Windows.Forms.PictureBox) sender;
            if (_pictureBox == formclose)
            {
                _pictureBox.Image = Properties.Resources.Close1;
            }
            else if (_pictureBox == formminisize)
            {
                _pictureBox.Image = Properties.Resources.Minimize1;
            }
            else if (_pictureBox == formmaxsize)
            {
                _pictureBox.Image = Properties.Resources.Maximized1;
            }
        }

        private void OpenFile_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Control _controls = (System.Windows.Forms.Control) sender;
            if (_controls == OpenFile)
            {
                System.Windows.Forms.OpenFileDialog oldFileDog = new System.Windows.Forms.OpenFileDialog();

                oldFileDog.Filter = "Image Files(*.jpg)|*.jpg";
                oldFileDog.Multiselect = true;
                if (oldFileDog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string[] filesnames = oldFileDog.FileNames;
                    System.ComponentModel.BackgroundWorker showBackWork = new System.ComponentModel.BackgroundWorker();
                    showBackWork.DoWork += new System.ComponentModel.DoWorkEventHandler(do_work);
                    showBackWork.RunWorkerAsync(filesnames);
                }
            }
            else if (_controls == SaveFile)
            {
                if (cTabControl1.TabCount <= 0)
                {
                    System.Windows.Forms.MessageBox.Show(LangSub.thisLangString("main_none_save_file"));
                    return;
                }
                else
                {
                    for (int i = 0; i < cTabControl1.TabCount; i++)
                    {
                        if(cTabControl1.IsNewTabPageOfNull(i))
                        {
                            System.Windows.Forms.MessageBox.Show(LangSub.thisLangString("main_none_save_file"));
                            return;
                        }
                    }
                    saveSettingImage();
                }
            }
            else if (_controls == SystemSet)
            {
                LibControls.CSetWindow _psw = new LibControls.CSetWindow();
                ReadSettingFromFile();
                _oldTemperature = _temperature;
                _oldLength = _length;
                _psw.InitialTemperatureControl(_temperature);
                _psw.InitLengthControl(_length);
                _psw.InitSkinControl((int)StyleColor);

                System.Windows.Forms.Form dialogBackground = new System.Windows.Forms.Form();
                dialogBackground.Size = new System.Drawing.Size(50, 50);
                dialogBackground.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                dialogBackground.BackColor = System.Drawing.Color.Black;
                dialogBackground.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                dialogBackground.ShowInTaskbar = false;
                dialogBackground.TopLevel = true;
                dialogBackground.Opacity = 0.5f;
                dialogBackground.Size = Size;
                dialogBackground.Location = Location;
                
                if (_psw.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    SaveSettingToFile(_psw);
                    if(null != IrAnalyze)
                     {
                        foreach (IRControl1 ircTemp in ircList)
                        {
                            ircTemp.Temperature = this._temperature;
                            ircTemp.Length = this._length;
                            ircTemp.TemperatureUnit = this._temperatureUnit;
                            ircTemp.LengthUnit = this._lengthUnit;
                            ircTemp.OldTemperature = _oldTemperature;
                            ircTemp.OldLength = _oldLength;
                            ircTemp.IsConverting = true;
                            ircTemp.ConvertTemperatureUnit(ConvertControl.GlobalSettingPanel, ConvertTime.Runtime);
                            ircTemp.ConvertTemperatureUnit(ConvertControl.LocalSettingPanel, ConvertTime.Runtime);
                            ircTemp.ConvertTemperatureUnit(ConvertControl.AdjustSettingTool, ConvertTime.Runtime);
                            ircTemp.ConvertTemperatureUnit(ConvertControl.DotView, ConvertTime.Runtime);
                            ircTemp.ConvertTemperatureUnit(ConvertControl.LineView, ConvertTime.Runtime);
                            ircTemp.ConvertTemperatureUnit(ConvertControl.BarView, ConvertTime.Runtime);
                            ircTemp.ConvertTemperatureUnit(ConvertControl.ColorTool, ConvertTime.Runtime);
                            ircTemp.ConvertTemperatureUnit(ConvertControl.IrImage, ConvertTime.Runtime);
                            ircTemp.ConvertTemperatureUnit(ConvertControl.IrImageBox, ConvertTime.Runtime);
                            ircTemp.ConvertTemperatureUnit(ConvertControl.AdjustView, ConvertTime.Runtime);
                            ircTemp.ConvertLengthUnit(ConvertControl.GlobalSettingPanel, ConvertTime.Runtime);
                            ircTemp.ConvertLengthUnit(ConvertControl.LocalSettingPanel, ConvertTime.Runtime);
                            ircTemp.ConvertLengthUnit(ConvertControl.DotView, ConvertTime.Runtime);  
                            ircTemp.IsConverting = false;
                        }
                     }
                    settingLang();
                    StyleColor = _psw.StyleColor;
                    changeColorsStyle();
                    dialogBackground.Size = new System.Drawing.Size(1, 1);
                    dialogBackground.Close();
                    dialogBackground.Dispose();
                    System.Windows.Forms.Application.OpenForms[0].BringToFront();
                }
                else
                {
                    dialogBackground.Size = new System.Drawing.Size(1, 1);
                    dialogBackground.Close();
                    dialogBackground.Dispose();
                    System.Windows.Forms.Application.OpenForms[0].BringToFront();
                }
            } 
        }

        private void do_work(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            OpenMoreFiles(e.Argument);
        }
        
        private void OpenMoreFiles(object tfileNames)
        {
            string[] fileNames = (string[])tfileNames;
            FormProcess pan = new FormProcess();
            uint index = 0;
            int filesum = fileNames.Length;
            int cnum = 0;
            if (this.InvokeRequired)
            {
                this.Invoke((System.Windows.Forms.MethodInvoker)delegate()
                {
                    pan.Owner = this;
                    pan.BackColor = this.BackColor;
                    pan.Show();
                    pan.progressBar1.Maximum = filesum;
                });
            }
            else
            {
                pan.Owner = this;
                pan.BackColor = this.BackColor;
                pan.Show();
                pan.progressBar1.Maximum = filesum;
            }
            foreach (object tfilename in fileNames)
            {
                string fname = (string)tfilename;
                cnum++;
                if (pan.InvokeRequired)
                {
                    pan.Invoke((System.Windows.Forms.MethodInvoker)delegate()
                    {
                        pan.progressBar1.Value = pan.progressBar1.Value + 1;
                        pan.label_showTxt.Text = ((float)cnum / (float)filesum * 100).ToString("F0")+" %";
                        if (cnum == filesum)
                        {
                            pan.Close();
                        }
                    });
                }
                else
                {
                    pan.progressBar1.Value = pan.progressBar1.Value + 1;
                    pan.label_showTxt.Text = ((float)cnum / (float)filesum * 100).ToString("F0") + " %";
                    if (cnum == filesum)
                    {
                        pan.Close();
                    }
                }
                IrAnalyze = new IrMeter.AnalyzeHead_ListVer();
                if (jubiIndex.Count < 1)
                {
                    try
                    {
                        IrMeter.UserCustomData usdata = new IrMeter.UserCustomData();
                        int userflag = -1;
                        if (openImageFile(fname, ref index, ref usdata, ref userflag) == true)
                        {
                            if (cTabControl1.InvokeRequired)
                            {
                                cTabControl1.Invoke((System.Windows.Forms.MethodInvoker)delegate() {
                                    cTabControl1.TabPages.Clear();
                                    irControl11 = new IRControl1();
                                    usdata = openFile(fname, usdata, userflag, irControl11, index);
                                    irControl11.UserDefaultData = getImageUserCustomData(irControl11);
                                });
                            }else{
                                    cTabControl1.TabPages.Clear();
                                    irControl11 = new IRControl1();
                                    usdata = openFile(fname, usdata, userflag, irControl11, index);
                                    irControl11.UserDefaultData = getImageUserCustomData(irControl11);
                            }
                        }
                    }catch (Exception)
                    {
                        if (!IsImage(fname))
                        {
                            System.Windows.Forms.MessageBox.Show("not a image files.");
                        }
                        else
                        {
                            System.Diagnostics.Process myProcess = new System.Diagnostics.Process(); 
                            myProcess.StartInfo.FileName = fname;  
                            myProcess.Start();
                        }
                    }
                }
                else
                {
                    try
                    {
                        IrMeter.UserCustomData usdata = new IrMeter.UserCustomData();
                        int userflag = -1;
                        if (openImageFile(fname, ref index, ref usdata, ref userflag) == true)
                        {
                            bool isOpenFile = false;
                            if (this.InvokeRequired)
                            {
                                this.Invoke((System.Windows.Forms.MethodInvoker)delegate()
                                {
                                    IRControl1 irc = new IRControl1();
                                    for (int i = 0; i < cTabControl1.TabCount; i++)
                                    {
                                        foreach (System.Windows.Forms.Control ctl in cTabControl1.TabPages[i].Controls)
                                        {
                                            if (ctl.GetType().ToString() == "VelleRia.IRControl1")
                                            {
                                                IRControl1 temp = ctl as IRControl1;
                                                if (temp.ImageFilePath.Equals(fname))
                                                {
                                                    isOpenFile = true;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    if (!isOpenFile)
                                    {
                                        usdata = openFile(fname, usdata, userflag, irc, index);
                                        irc.UserDefaultData = getImageUserCustomData(irc);
                                    }
                                });
                            }
                            else
                            {
                                IRControl1 irc = new IRControl1();
                                for (int i = 0; i < cTabControl1.TabCount; i++)
                                {
                                    foreach (System.Windows.Forms.Control ctl in cTabControl1.TabPages[i].Controls)
                                    {
                                        if (ctl.GetType().ToString() == "VelleRia.IRControl1")
                                        {
                                            IRControl1 temp = ctl as IRControl1;
                                            if (temp.ImageFilePath.Equals(fname))
                                            {
                                                isOpenFile = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                                if (!isOpenFile)
                                {
                                    usdata = openFile(fname, usdata, userflag, irc, index);
                                    irc.UserDefaultData = getImageUserCustomData(irc);
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        if (!IsImage(fname))
                        {

                            System.Windows.Forms.MessageBox.Show("not a image files.");
                        }
                        else
                        {
                            System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
                            myProcess.StartInfo.FileName = fname;
                            myProcess.Start();
                        }
                    }
                }
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// 真正意义上的【打开文件】处理函数，包括各个参数的读取。
        /// </summary>
        /// <param name="fileName">要打开的文件路径</param>
        /// <param name="usdata">该文件存储的私密参数</param>
        /// <returns>新增加控件的私密参数。</returns>
        private IrMeter.UserCustomData openFile(string fileName, IrMeter.UserCustomData usdata, int userflag, IRControl1 irc, uint handle)
        {
            irc.ImageFilePath = fileName;
            irc.Dock = System.Windows.Forms.DockStyle.Fill;
            irc.setIRobjcet(IrAnalyze, handle);

            #region cctabcontol
         
            System.Windows.Forms.TabPage newtappage = new System.Windows.Forms.TabPage();

            newtappage.Size = new System.Drawing.Size(879, 569);
            if (cTabControl1.TabPagesList != null && cTabControl1.TabCount > 0)
            {
                for (int i = 0; i < cTabControl1.TabCount;i++ )
                {
                    LibControls.tabPagesStruct _tabPage = cTabControl1.TabPagesList[i];

                    _tabPage.isFocused = false;
                    if (!_tabPage.isGrouped)
                    {
                        _tabPage.color = LibControls.TabPagesGroupColorStyle.Black;
                    }
                    cTabControl1.TabPagesList[i] = _tabPage;
                }
                LibControls.tabPagesStruct _tabPageSturct1 = new LibControls.tabPagesStruct();
                _tabPageSturct1.isFocused = true;
                _tabPageSturct1.isGrouped = false;
                _tabPageSturct1.groupId = -1;
                _tabPageSturct1.clickFlag = false;
                _tabPageSturct1.color = LibControls.TabPagesGroupColorStyle.Gray;
                _tabPageSturct1.index = cTabControl1.TabCount;

                cTabControl1.TabPagesList.Add(_tabPageSturct1);
            }

            if (cTabControl1.TabPagesList != null && cTabControl1.TabCount == 0)
            {
                cTabControl1.TabPagesList.Clear();
                LibControls.tabPagesStruct _tabPageSturct2 = new LibControls.tabPagesStruct();
                _tabPageSturct2.clickFlag = false;
                _tabPageSturct2.isFocused = true;
                _tabPageSturct2.isGrouped = false;
                _tabPageSturct2.index = 0;
                _tabPageSturct2.groupId = -1;
                _tabPageSturct2.color = LibControls.TabPagesGroupColorStyle.Gray;
                cTabControl1.TabPagesList.Add(_tabPageSturct2);
            }
            newtappage.Text = IrAnalyze.getFileName;

            irc.Temperature = _temperature;
            irc.Length = _length;
            irc.TemperatureUnit = _temperatureUnit;
            irc.LengthUnit = _lengthUnit;
           
            try
            {
                newtappage.Controls.Add(irc);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }

            cTabControl1.TabPages.Add(newtappage);
            jubiIndex.Add(handle);
            cTabControl1.SelectedTab = newtappage;

            #endregion

            #region userreportPage

            LibControls.UserReportPage _trp = new LibControls.UserReportPage(IrAnalyze.getFileName);

            _trp.TextChangeEvent += TransferDataToReportList;

            _trp.Dock = System.Windows.Forms.DockStyle.Fill;

            _trp.Visible = false;

            _trp.textBox_newReport.Text = IrAnalyze.getFileName + "_新报表";

            cTabControl1.SelectedTab.Controls.Add(_trp);

            #endregion

            ircList.Add(irc);

            irc.InitialParameterPanel(irc.Temperature, irc.Length);

            irc.OnChangeTemperatureUnit();

            irc.Owner_TabPage = cTabControl1;

            irc.irImageBox1.Parent.MouseDown += irImage_MouseDown;

            usdata = openAndReadCustomImage(irc, usdata, userflag);

            return usdata;
        }

        /// <summary>
        ///     改变sortControl的ClickButtonIndex的值
        /// </summary>
        private void changeClickButtonSort()
        {
            switch (irControl11.PageMode)
            {
                case PageStype.DefaultPage:
                    break;
                case PageStype.EditorPage:
                    sortControl1.ClickButtonIndex = 0;
                    break;
                case PageStype.CurvePage:
                    sortControl1.ClickButtonIndex = 1;
                    break;
                default:

                    break;
            }
        }

        /// <summary>
        ///     处理SortControl中分拣函数
        /// </summary>
        private void sortControl1_ClickEvent(object sender, EventArgs e)
        {
            if (null == cTabControl1.SelectedTab)
            {
                return;
            }

            LibControls.UserReportPage _trp = null;
            IRControl1 ircTemp = null;
            foreach (System.Windows.Forms.Control ctl in cTabControl1.SelectedTab.Controls)
            {
                if (ctl.GetType().ToString() == "VelleRia.IRControl1")
                {
                    ircTemp = ctl as IRControl1;
                }
                if (ctl.GetType().ToString() == "LibControls.UserReportPage")
                {
                    _trp = ctl as LibControls.UserReportPage;
                }
            }

            if (null == ircTemp)
            {
                return;
            }

            string Unitstrs = LangSub.thisLangString("New_File");
            
            if(cTabControl1.IsNewTabPageOfNull(cTabControl1.SelectedIndex))
            {
                ircTemp.curvetoolControl1.select.Enabled = false;
                ircTemp.curvetoolControl1.point.Enabled = false;
                ircTemp.curvetoolControl1.line.Enabled = false;
                ircTemp.curvetoolControl1.rectangle.Enabled = false;
            }
            else
            {
                ircTemp.curvetoolControl1.select.Enabled = true;
                ircTemp.curvetoolControl1.point.Enabled = true;
                ircTemp.curvetoolControl1.line.Enabled = true;
                ircTemp.curvetoolControl1.rectangle.Enabled = true;
            }
            switch ((int)sender)
            {
                case 0:

                    isInReportPage = false;

                    ircTemp.PageMode = PageStype.EditorPage;
                    ircTemp.curvetoolControl1.buttonUser1_Click(ircTemp.curvetoolControl1.buttonUser_all, null);
                    ircTemp.irImageBox1.Invalidate(true);
                    ircTemp.Visible = true;
                    if (_trp != null)
                    {
                        _trp.Visible = false;
                    }

                    break;
                case 1:

                    isInReportPage = false;

                    ircTemp.curvetoolControl1.buttonUser1_Click
                        (ircTemp.curvetoolControl1.buttonUser_all, null);
                    ircTemp.irImageBox1.Invalidate(true);

                    ircTemp.PageMode = PageStype.CurvePage;

                    ircTemp.Visible = true;
                    if (_trp != null)
                    {
                        _trp.Visible = false;
                    }

                    break;
                case 2:
                    ircTemp.PageMode = PageStype.ReportPage;

                    isInReportPage = true;

                    if (null == cTabControl1.TabPagesList)
                    {
                        return;
                    }

                    bool isGroup = false;
                    if (null != _trp)
                    {
                        isGroup = cTabControl1.TabPagesList[cTabControl1.SelectedIndex].isGrouped;
                    }
                    if (_trp != null && !isGroup)
                    {
                        if (_trp.ReportList != null && _trp.ReportList.Count > 0)
                        {
                            _trp.ReportList.Clear();
                        }
                        _trp.IsGrouped = false;
                        
                        ircTemp.Visible = true;

                        _trp.Visible = true;

                        _trp.InitialIRImage = ircTemp.initialIRImage;
                        _trp.MainImage = ircTemp.getIrImage;
                        _trp.VisiImage = ircTemp.visualimage;
                        ircTemp.curvetoolControl1.buttonUser1_Click
                        (ircTemp.curvetoolControl1.buttonUser_all, null);
                        ircTemp.irImageBox1.Invalidate(true);
                        _trp.DrawAllRectImages = ircTemp.DrawImages;

                        _trp.StyleColor = StyleColor;

                        ircTemp.Save_upadta_Image();

                        _trp.VisualImages = ircTemp.visualImages;
                        if (_trp.pictureBox_logo.Image == null)
                        {
                            if (SetFromUrl()== "")
                            {
                                _trp.pictureBox_logo.Image = null;
                            }
                            else
                            {
                                loadLogoImage(_trp);
                            }
                        }
                        _trp.metername.Text = ircTemp.IRControlAnalyzeHead.Producer;
                        _trp.metertype.Text = ircTemp.IRControlAnalyzeHead.Flag;
                        _trp.meterID.Text = ircTemp.IRControlAnalyzeHead.Serial_Num;
                        if (_trp.projectsurveyTime.Text.Trim() == "")
                        {
                            _trp.projectsurveyTime.Text = ircTemp.IRControlAnalyzeHead.Save_Time;
                        }
                        if (_trp.talkTime.Text.Trim() == "")
                        {
                            _trp.talkTime.Text = System.DateTime.Now.ToLongDateString();
                        }
                        _trp.GetFileName = ircTemp.IRControlAnalyzeHead.getFileName;
                        _trp.GetPictureTime = ircTemp.IRControlAnalyzeHead.Save_Time;
                        _trp.SelectColorImageMaxTemp = ircTemp.SelectPictureMaxTemp;
                        _trp.SelectColorImageMinTemp = ircTemp.SelectPictureMinTemp;
                        _trp.GetSelectColorImage = ircTemp.getColorImage();
                        _trp.GetSelectColorImage1 = ircTemp.getColorImage1();
                        _trp.IsAddpointdata = ircTemp.irImageBox1.isDrawDot;
                        _trp.Listdata = ircTemp.printableListView1;             
                        _trp.TemperatureUnit = _temperatureUnit;
                        _trp.LengthUnit = _lengthUnit;
                        _trp.Temperature = _temperature;
                        _trp.LengthSort = _length;
                        _trp.deviceDesc = ircTemp.IRControlAnalyzeHead.getUserStr;
                        _trp.MaxImgTemperature = ircTemp.irImageBox1.TempCuv(ircTemp.irImageBox1.IRImage_MaxTemp, _temperature);
                        _trp.MinImgTemperature = ircTemp.irImageBox1.TempCuv(ircTemp.irImageBox1.IRImage_MinTemp, _temperature);
                        _trp.AverageTemperature = ircTemp.irImageBox1.TempCuv(ircTemp.irImageBox1.IRImage_AverageTemp, _temperature);
                        if (ircTemp.irImageBox1.PointList_ImageBox != null)
                        {
                            _trp.ListPointData.Clear();
                            for (int i = 0; i < ircTemp.irImageBox1.PointList_ImageBox.Count; i++)
                            {
                                LibControls.PointStruct_Report _thisPoint = new LibControls.PointStruct_Report();

                                _thisPoint.id = ircTemp.irImageBox1.PointList_ImageBox[i].id;
                                _thisPoint.temp = ircTemp.irImageBox1.PointList_ImageBox[i].temperature;
                                _thisPoint.emiss = ircTemp.irImageBox1.PointList_ImageBox[i].emiss;
                                _thisPoint.env_temp = ircTemp.irImageBox1.PointList_ImageBox[i].envTemp;
                                _thisPoint.reflec_temp = ircTemp.irImageBox1.PointList_ImageBox[i].reflecTemp;
                                _thisPoint.humid = ircTemp.irImageBox1.PointList_ImageBox[i].humid;
                                _thisPoint.dist = ircTemp.irImageBox1.PointList_ImageBox[i].dist;

                                _trp.ListPointData.Add(_thisPoint);
                            }
                        }

                        if (ircTemp.irImageBox1.LineList_ImageBox != null)
                        {
                            _trp.ListLineData.Clear();

                            _trp.GetCharImage.Clear();

                            for (int i = 0; i < ircTemp.irImageBox1.LineList_ImageBox.Count; i++)
                            {
                                LibControls.LineStruct_Report _thisLine = new LibControls.LineStruct_Report();

                                _thisLine.id = ircTemp.irImageBox1.LineList_ImageBox[i].id;
                                _thisLine.max_temp = ircTemp.irImageBox1.LineList_ImageBox[i].maxTemperature;
                                _thisLine.min_temp = ircTemp.irImageBox1.LineList_ImageBox[i].minTemperature;
                                _thisLine.emiss = ircTemp.irImageBox1.LineList_ImageBox[i].emiss;
                                _thisLine.reflec_temp = ircTemp.irImageBox1.LineList_ImageBox[i].reflecTemp;
                                _thisLine.env_temp = ircTemp.irImageBox1.LineList_ImageBox[i].envTemp;
                                _thisLine.humid = ircTemp.irImageBox1.LineList_ImageBox[i].humid;
                                _thisLine.dist = ircTemp.irImageBox1.LineList_ImageBox[i].dist;
                                _thisLine.average_temp = ircTemp.irImageBox1.LineList_ImageBox[i].AverageTemperature;

                                _trp.ListLineData.Add(_thisLine);

                                ircTemp.irImageBox1.ButtonState = analysisToolButtons.Line;

                                ircTemp.irImageBox1.ListViewSelectIndex = i;

                                _trp.GetCharImage.Add(ircTemp.LineGraphControl.GetImage());
                            }
                        }

                        if (ircTemp.irImageBox1.RectList_ImageBox != null)
                        {
                            _trp.ListRectData.Clear();

                            _trp.GetBakedImage.Clear();
                            _trp.GetBakedImage = new System.Collections.Generic.List<System.Drawing.Image>(ircTemp.irImageBox1.RectList_ImageBox.Count);

                            for (int i = 0; i < ircTemp.irImageBox1.RectList_ImageBox.Count; i++)
                            {
                                LibControls.RectStruct_Report _thisRect = new LibControls.RectStruct_Report();

                                _thisRect.id = ircTemp.irImageBox1.RectList_ImageBox[i].id;
                                _thisRect.max_temp = ircTemp.irImageBox1.RectList_ImageBox[i].maxTemperature;
                                _thisRect.min_temp = ircTemp.irImageBox1.RectList_ImageBox[i].minTemperature;
                                _thisRect.emiss = ircTemp.irImageBox1.RectList_ImageBox[i].emiss;
                                _thisRect.env_temp = ircTemp.irImageBox1.RectList_ImageBox[i].envTemp;
                                _thisRect.reflec_temp = ircTemp.irImageBox1.RectList_ImageBox[i].reflecTemp;
                                _thisRect.humid = ircTemp.irImageBox1.RectList_ImageBox[i].humid;
                                _thisRect.dist = ircTemp.irImageBox1.RectList_ImageBox[i].dist;
                                _thisRect.average_temp = ircTemp.irImageBox1.RectList_ImageBox[i].AverageTemperature;

                                _trp.ListRectData.Add(_thisRect);

                                ircTemp.irImageBox1.ButtonState = analysisToolButtons.Rectangle;

                                ircTemp.irImageBox1.ListViewSelectIndex = i;

                                _trp.GetBakedImage.Add(ircTemp.barGraphControl.GetImage());
                            }
                        }

                        IRControl1 _irControl1 = null;
                        int selectIndex = this.cTabControl1.SelectedIndex;
                        foreach (System.Windows.Forms.Control c in this.cTabControl1.TabPages[selectIndex].Controls)
                        {
                            if (c.GetType().ToString() == "VelleRia.IRControl1")
                            {
                                _irControl1 = c as IRControl1;
                            }
                        }
                        
                        _trp.emissPara = _irControl1.SetIRParaSetup.Emiss.ToString("F2");
                        _trp.envTempPara = TempCuv(_irControl1.SetIRParaSetup.Env, _temperature);
                        _trp.reflecTempPara = TempCuv(_irControl1.SetIRParaSetup.Reflec, _temperature);
                        _trp.humidPara = (_irControl1.SetIRParaSetup.Humid*100).ToString();
                        _trp.distPara = LengthCuv(_irControl1.SetIRParaSetup.Dist, _length).ToString("F1") + "" + _lengthUnit;

                        ircTemp.Visible = false;
                    }

                    if (_trp != null)
                    {
                        if (isGroup)
                        {
                            _trp.ReportList.Clear();
                            _trp.IsGrouped = true;
                            _trp.Visible = true;

                            _trp.StyleColor = StyleColor;
                            _trp.VisualImages = ircTemp.visualImages;
                             
                            if (_trp.pictureBox_logo.Image == null)
                            {
                                if (SetFromUrl() == "")
                                {
                                    _trp.pictureBox_logo.Image = null;
                                }
                                else
                                {
                                    loadLogoImage(_trp);
                                }
                            }
                            if (_trp.projectsurveyTime.Text.Trim() == "")
                            {
                                _trp.projectsurveyTime.Text = IrAnalyze.Save_Time;
                            }
                            if (_trp.talkTime.Text.Trim() == "")
                            {
                                _trp.talkTime.Text = System.DateTime.Now.ToString();
                            }

                            _trp.metername.Text = SetMeterName(ircTemp.IRControlAnalyzeHead.Producer);

                            _trp.metertype.Text = SetMeterType(ircTemp.IRControlAnalyzeHead.Flag);
                            _trp.meterID.Text = SetMeterSeriesID(ircTemp.IRControlAnalyzeHead.Serial_Num);

                            _trp.TemperatureUnit = _temperatureUnit;
                            _trp.LengthUnit = _lengthUnit;
                            _trp.Temperature = _temperature;
                            _trp.LengthSort = _length;
                            _trp.MainImage = ircTemp.getIrImage;
                            _trp.VisiImage = ircTemp.visualimage;

                            _trp.TabControl = cTabControl1;
                            IRControl1 _leftTempirc = null;
                            LibControls.UserReportPage _leftTempReport = null;
                            for (int i = 0; i < cTabControl1.TabPagesList.Count; i++)
                            {
                                if (cTabControl1.TabPagesList[i].isGrouped && cTabControl1.TabPagesList[i].groupId == cTabControl1.TabPagesList[cTabControl1.SelectedIndex].groupId)
                                {
                                    foreach (System.Windows.Forms.Control c in cTabControl1.TabPages[i].Controls)
                                    {
                                        if (c.GetType().ToString() == "VelleRia.IRControl1")
                                        {
                                            _leftTempirc = c as IRControl1;
                                        }
                                        if (c.GetType().ToString() == "LibControls.UserReportPage")
                                        {
                                            _leftTempReport = c as LibControls.UserReportPage;
                                        }
                                    }

                                    LibControls.ReportListStruct _rs_thispoint = new LibControls.ReportListStruct();

                                    _rs_thispoint.InitailIRImage = _leftTempirc.initialIRImage;
                                    _rs_thispoint.SecondIRImage = _leftTempirc.irImageBox1.GetMinMaxTemperatureImage(_leftTempirc.irimage);
                                    _rs_thispoint.VisualImage = _leftTempirc.visualimage;
                                    _leftTempirc.Save_upadta_Image();

                                    _leftTempirc.curvetoolControl1.buttonUser1_Click(_leftTempirc.curvetoolControl1.buttonUser_all, null);
                                    _leftTempirc.irImageBox1.Invalidate(true);
                                    _leftTempirc.irImageBox1.AnalysisMode = true;
                                    System.Drawing.Bitmap _thisBitmap = new System.Drawing.Bitmap(_leftTempirc.irImageBox1.Width, _leftTempirc.irImageBox1.Height);
                                    _leftTempirc.irImageBox1.DrawToBitmap(_thisBitmap, _leftTempirc.irImageBox1.ClientRectangle);
                                    _rs_thispoint.DrawAllRectImages = _thisBitmap;

                                    if (_leftTempirc.PageMode == PageStype.EditorPage)
                                    {
                                        _leftTempirc.irImageBox1.AnalysisMode = false;
                                    }
                                    _rs_thispoint.GetFileName = _leftTempirc.IRControlAnalyzeHead.getFileName;
                                    _rs_thispoint.GetPictureTime = _leftTempirc.IRControlAnalyzeHead.Save_Time;
                                    _rs_thispoint.SelectColorImageMaxTemp = _leftTempirc.SelectPictureMaxTemp;
                                    _rs_thispoint.SelectColorImageMinTemp = _leftTempirc.SelectPictureMinTemp;

                                    _rs_thispoint.desc = _leftTempReport.projectDis.Text;
                                    _rs_thispoint.deviceDesc = _leftTempirc.IRControlAnalyzeHead.getUserStr;
                                    _rs_thispoint.GetSelectColorImage1 = _leftTempirc.getColorImage1();
                                    _rs_thispoint.Index = i;
                                    System.Drawing.Image _thisImage = _leftTempirc.getColorImage();
                                    _thisImage.RotateFlip(System.Drawing.RotateFlipType.Rotate270FlipX);
                                    _rs_thispoint.ColorBarImage = _thisImage;
                                    
                                    _rs_thispoint.maxTemp = _leftTempirc.irImageBox1.TempCuv(_leftTempirc.irImageBox1.IRImage_MaxTemp, _temperature);
                                    _rs_thispoint.minTemp = _leftTempirc.irImageBox1.TempCuv(_leftTempirc.irImageBox1.IRImage_MinTemp, _temperature);
                                    _rs_thispoint.AverageTemp = _leftTempirc.irImageBox1.TempCuv(_leftTempirc.irImageBox1.IRImage_AverageTemp, _temperature);

                                    _rs_thispoint.emiss = _leftTempirc.SetIRParaSetup.Emiss.ToString("F2");
                                    _rs_thispoint.envTemp = TempCuv(_leftTempirc.SetIRParaSetup.Env, _temperature);
                                    _rs_thispoint.reflecTemp = TempCuv(_leftTempirc.SetIRParaSetup.Reflec, _temperature);
                                    _rs_thispoint.humid = (_leftTempirc.SetIRParaSetup.Humid * 100).ToString();
                                    _rs_thispoint.dist = LengthCuv(_leftTempirc.SetIRParaSetup.Dist, _length).ToString("F1") + "" + _lengthUnit;
                                    if (_leftTempirc.irImageBox1.PointList_ImageBox != null)
                                    {
                                        _rs_thispoint.ReportList_PointList = new System.Collections.Generic.List<LibControls.PointStruct_Report>();
                                        _rs_thispoint.ReportList_PointList.Clear();
                                        for (int j = 0; j < _leftTempirc.irImageBox1.PointList_ImageBox.Count; j++)
                                        {
                                            LibControls.PointStruct_Report _thisPoint = new LibControls.PointStruct_Report();

                                            _thisPoint.id = _leftTempirc.irImageBox1.PointList_ImageBox[j].id;
                                            _thisPoint.temp = _leftTempirc.irImageBox1.PointList_ImageBox[j].temperature;
                                            _thisPoint.emiss = _leftTempirc.irImageBox1.PointList_ImageBox[j].emiss;
                                            _thisPoint.env_temp = _leftTempirc.irImageBox1.PointList_ImageBox[j].envTemp;
                                            _thisPoint.reflec_temp = _leftTempirc.irImageBox1.PointList_ImageBox[j].reflecTemp;
                                            _thisPoint.humid = _leftTempirc.irImageBox1.PointList_ImageBox[j].humid;
                                            _thisPoint.dist = _leftTempirc.irImageBox1.PointList_ImageBox[j].dist;

                                            _rs_thispoint.ReportList_PointList.Add(_thisPoint);
                                        }
                                    }
                                    if (_leftTempirc.irImageBox1.LineList_ImageBox != null)
                                    {
                                        _rs_thispoint.ReportList_LineList = new System.Collections.Generic.List<LibControls.LineStruct_Report>();
                                        _rs_thispoint.ReportList_LineList.Clear();
                                        _rs_thispoint.GetCharImage = new System.Collections.Generic.List<System.Drawing.Image>();
                                        for (int j = 0; j < _leftTempirc.irImageBox1.LineList_ImageBox.Count; j++)
                                        {
                                            LibControls.LineStruct_Report _thisLine = new LibControls.LineStruct_Report();

                                            _thisLine.id = _leftTempirc.irImageBox1.LineList_ImageBox[j].id;
                                            _thisLine.max_temp = _leftTempirc.irImageBox1.LineList_ImageBox[j].maxTemperature;
                                            _thisLine.min_temp = _leftTempirc.irImageBox1.LineList_ImageBox[j].minTemperature;
                                            _thisLine.emiss = _leftTempirc.irImageBox1.LineList_ImageBox[j].emiss;
                                            _thisLine.reflec_temp = _leftTempirc.irImageBox1.LineList_ImageBox[j].reflecTemp;
                                            _thisLine.env_temp = _leftTempirc.irImageBox1.LineList_ImageBox[j].envTemp;
                                            _thisLine.humid = _leftTempirc.irImageBox1.LineList_ImageBox[j].humid;
                                            _thisLine.dist = _leftTempirc.irImageBox1.LineList_ImageBox[j].dist;
                                            _thisLine.average_temp = _leftTempirc.irImageBox1.LineList_ImageBox[j].AverageTemperature;

                                            _rs_thispoint.ReportList_LineList.Add(_thisLine);

                                            _leftTempirc.irImageBox1.ButtonState = analysisToolButtons.Line;

                                            _leftTempirc.irImageBox1.ListViewSelectIndex = j;

                                            _rs_thispoint.GetCharImage.Add(_leftTempirc.LineGraphControl.GetImage());
                                        }
                                    }

                                    if (_leftTempirc.irImageBox1.RectList_ImageBox != null)
                                    {
                                        _rs_thispoint.ReportList_RectList = new System.Collections.Generic.List<LibControls.RectStruct_Report>();
                                        _rs_thispoint.ReportList_RectList.Clear();

                                        _rs_thispoint.GetBackedImage = new System.Collections.Generic.List<System.Drawing.Image>();

                                        for (int j = 0; j < _leftTempirc.irImageBox1.RectList_ImageBox.Count; j++)
                                        {
                                            LibControls.RectStruct_Report _thisRect = new LibControls.RectStruct_Report();

                                            _thisRect.id = _leftTempirc.irImageBox1.RectList_ImageBox[j].id;
                                            _thisRect.max_temp = _leftTempirc.irImageBox1.RectList_ImageBox[j].maxTemperature;
                                            _thisRect.min_temp = _leftTempirc.irImageBox1.RectList_ImageBox[j].minTemperature;
                                            _thisRect.emiss = _leftTempirc.irImageBox1.RectList_ImageBox[j].emiss;
                                            _thisRect.env_temp = _leftTempirc.irImageBox1.RectList_ImageBox[j].envTemp;
                                            _thisRect.reflec_temp = _leftTempirc.irImageBox1.RectList_ImageBox[j].reflecTemp;
                                            _thisRect.humid = _leftTempirc.irImageBox1.RectList_ImageBox[j].humid;
                                            _thisRect.dist = _leftTempirc.irImageBox1.RectList_ImageBox[j].dist;
                                            _thisRect.average_temp = _leftTempirc.irImageBox1.RectList_ImageBox[j].AverageTemperature;

                                            _rs_thispoint.ReportList_RectList.Add(_thisRect);

                                            _leftTempirc.irImageBox1.ButtonState = analysisToolButtons.Rectangle;

                                            _leftTempirc.irImageBox1.ListViewSelectIndex = j;

                                            _rs_thispoint.GetBackedImage.Add(_leftTempirc.barGraphControl.GetImage());
                                        }
                                    }

                                    _trp.ReportList.Add(_rs_thispoint);
                                    ircTemp.Visible = false;
                                }
                            }
                        }
                        if (_trp != null)
                        {
                            System.Console.WriteLine("ReportList Count: " + _trp.ReportList.Count);
                        }
                    }
                    break;
            }
        }

        private void loadLogoImage(LibControls.UserReportPage userReport)
        {
            if (System.IO.File.Exists(SetFromUrl()))
            {
                System.Drawing.Image image = System.Drawing.Image.FromFile(SetFromUrl());

                int newHeight = 30;
                int newWidth = 0;
                if (image.Width > 30 || image.Height > 30)
                {
                    newWidth = (int)(image.Width * ((double)newHeight / (double)image.Height));
                    if (newWidth > 100)
                    {
                        newWidth = 100;
                    }
                    if (image.Height < newHeight)
                    {
                        newHeight = image.Height;
                    }
                }
                else
                {
                    newWidth = image.Width;
                    newHeight = image.Height;
                }

                System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(100, 30);

                System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap);

                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                g.DrawImage(image, 0, 0, newWidth, newHeight);

                userReport.pictureBox_logo.Image = new System.Drawing.Bitmap(bitmap);

                bitmap.Dispose();
                image.Dispose();
            }
        }

        /// <summary>
        ///     改变控件的颜色样式
        /// </summary>
        private void changeColorsStyle()
        {
            sortControl1.StyleColor = StyleColor;
            cTabControl1.StyleColor = StyleColor;
            if (cTabControl1.SelectedTab != null)
            {
                foreach (System.Windows.Forms.Control c in cTabControl1.SelectedTab.Controls)
                {
                    if (c.GetType().ToString() == "LibControls.UserReportPage")
                    {
                        LibControls.UserReportPage _report = c as LibControls.UserReportPage;
                        _report.StyleColor = StyleColor;
                        break;
                    }
                    if (c.GetType().ToString() == "VelleRia.IRControl1")
                    {
                        IRControl1 _ir = c as IRControl1;
                        _ir.StyleColor = StyleColor;
                    }
                }
            }
            cMenuStrips1.StyleColor = cMenuStrips2.StyleColor = cMenuStrips3.StyleColor = (LibControls.ColorStyle)StyleColor;
            switch (StyleColor)
            {
                case LibControls.ColorStyle.Black:
                    buttonUser2.BackgroundImage = Properties.Resources.title;
                    OpenFile.ChickImage = Properties.Resources.open2;
                    SaveFile.ChickImage = Properties.Resources.save2;
                    SystemSet.ChickImage = Properties.Resources.setting2;
                    bitCloseButton = Properties.Resources.Close2;
                    bitMaxButton = Properties.Resources.Maximized2;
                    bitMinButton = Properties.Resources.Minimize2;
                    this.tabPagesScrollButton1.BackColor = this.BackColor = this.titlepanel.BackColor = LibControls.CControlsStyle.color_Black;
                    helpButton = SkinResource.help1;
                    break;
                case LibControls.ColorStyle.Gray:
                    buttonUser2.BackgroundImage = Skin2Resource.title2;
                    OpenFile.ChickImage = Skin2Resource.open22;
                    SaveFile.ChickImage = Skin2Resource.save22;
                    SystemSet.ChickImage = Skin2Resource.setting22;
                    helpButton = Skin2Resource.help2;
                    bitCloseButton = Skin2Resource.close22;
                    bitMaxButton = Skin2Resource.maximized22;
                    bitMinButton = Skin2Resource.minimize22;
                    this.tabPagesScrollButton1.BackColor = this.BackColor = this.titlepanel.BackColor = LibControls.CControlsStyle.color_Black;
                    break;
                case LibControls.ColorStyle.Blue:
                    buttonUser2.BackgroundImage = Skin3Resource.title3;
                    OpenFile.ChickImage = Skin3Resource.open32;
                    SaveFile.ChickImage = Skin3Resource.save32;
                    SystemSet.ChickImage = Skin3Resource.setting32;
                    bitCloseButton = Skin3Resource.close32;
                    bitMaxButton = Skin3Resource.maximized32;
                    bitMinButton = Skin3Resource.minimize32;
                    helpButton = Skin3Resource.help3;
                    this.tabPagesScrollButton1.BackColor = this.BackColor = this.titlepanel.BackColor = LibControls.CControlsStyle.color_Blue1;
                    break;
            }
            Invalidate(true);
            Update();
        }

        /// <summary>
        /// 按下键
        /// </summary>
        protected override void OnKeyDown ( System.Windows.Forms.KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if((e.Modifiers & System.Windows.Forms.Keys.Shift) == System.Windows.Forms.Keys.Shift)
            {
                isControlKeyDown = true; 

                cTabControl1.IsControlKeyDown = true;

                if(cTabControl1.TabCount > 0)
                {
                    if (cTabControl1.TabPagesList.Count > 0)
                    {
                        cTabControl1.OldFocusPage = cTabControl1.TabPagesList[cTabControl1.SelectedIndex];                        
                    }
                }
            }

            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                if (null != cTabControl1.SelectedTab)
                {
                    if (sortControl1.ClickButtonIndex == 1)//表示只有在状态栏的处于分析工具箱时delete键才有效。
                    {
                        foreach (System.Windows.Forms.Control ctl in cTabControl1.SelectedTab.Controls)
                        {
                            if (ctl.GetType().ToString() == "VelleRia.IRControl1")
                            {
                                IRControl1 tempirc = ctl as IRControl1;

                                if (tempirc.printableListView1.SelectedItems.Count == 0)
                                {
                                    return;
                                }
                                if (tempirc.printableListView1.Items.Count > 0)
                                {
                                    if (null != tempirc.printableListView1.SelectedIndices)
                                    {
                                        if (tempirc.printableListView1.SelectedIndices.Count > 0)
                                        {
                                            int index = tempirc.printableListView1.SelectedIndices[0];
                                            if (index >= 0)
                                            {
                                                tempirc.printableListView1.Items.RemoveAt(index);

                                                tempirc.irImageBox1.DelSelectItem(index);

                                                if (index != tempirc.printableListView1.Items.Count)
                                                {
                                                    tempirc.printableListView1.Items[index].Selected = true;
                                                    switch (tempirc.irImageBox1.ButtonState)
                                                    {
                                                        case analysisToolButtons.Point:
                                                            for (int j = index;
                                                                 j < tempirc.printableListView1.Items.Count;
                                                                 j++)
                                                            {
                                                                tempirc.printableListView1.Items[j].Text = "P" + (j + 1);
                                                            }
                                                            break;
                                                        case analysisToolButtons.Line:
                                                            for (int j = index;
                                                                 j < tempirc.printableListView1.Items.Count;
                                                                 j++)
                                                            {
                                                                tempirc.printableListView1.Items[j].Text = "L" + (j + 1);
                                                            }
                                                            break;
                                                        case analysisToolButtons.Rectangle:
                                                            for (int j = index;
                                                                 j < tempirc.printableListView1.Items.Count;
                                                                 j++)
                                                            {
                                                                tempirc.printableListView1.Items[j].Text = "R" + (j + 1);
                                                            }
                                                            break;
                                                    }
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 鼠标单击cctabcontrol控件时进行时间响应
        /// </summary>
        private void cTabControl1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (cTabControl1.TabCount <= 0)
            {
                return;
            }
            for (int i = 0; i < cTabControl1.TabCount; i++)
            {
                if (cTabControl1.IsNewTabPageOfNull(i) == true)
                {
                    return;
                }
            }
            System.Drawing.Rectangle _tabRect = cTabControl1.GetTabRect(cTabControl1.SelectedIndex);

            System.Drawing.Point _closeRectCorner1 = new System.Drawing.Point(_tabRect.X + cTabControl1.ItemSize.Width - 23, _tabRect.Y + 2);
            System.Drawing.Point _closeRectCorner2 = new System.Drawing.Point(_tabRect.X + cTabControl1.ItemSize.Width - 23 + 16, _tabRect.Y + 2 + 16);
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                cMenuStrips1.IsOpen = true;
                cMenuStrips1.Show(cTabControl1, e.Location);
                return;
            }
            if (cTabControl1.isControlKeyDown == false && cTabControl1.TabCount > 0 && _closeRectCorner1.X < e.X &&
                _closeRectCorner2.X > e.X && _closeRectCorner1.Y < e.Y && _closeRectCorner2.Y > e.Y)
            {
                string message = "";
                message = LangSub.thisLangString("main_exit_save_file");

                IRControl1 ircTemp = null;
                foreach (System.Windows.Forms.Control ctl in cTabControl1.TabPages[cTabControl1.SelectedIndex].Controls)
                {
                    if (ctl.GetType().ToString() == "VelleRia.IRControl1")
                    {
                        ircTemp = ctl as IRControl1;
                    }
                }

                bool result = ircTemp.dataIsEquals(ircTemp.UserDefaultData, getImageUserCustomData(ircTemp));
                if (result == false)
                {
                    System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show(message, "",
                                                                      System.Windows.Forms.MessageBoxButtons.YesNoCancel);
                    if (System.Windows.Forms.DialogResult.Yes == dr)
                    {
                        if (!saveSettingImage())
                        {
                            return;
                        }
                        if (cTabControl1.TabCount > 0)
                        {
                            IrMeter.AnalyzeHead_ListVer.CloseAnalyzeHead(jubiIndex[cTabControl1.SelectedIndex]);
                            jubiIndex.RemoveAt(cTabControl1.SelectedIndex);
                        }

                        cTabControl1.DeleteTable();
                        
                        return;
                    }
                    else if (System.Windows.Forms.DialogResult.No == dr)
                    {
                        if (cTabControl1.TabCount > 0)
                        {
                            IrMeter.AnalyzeHead_ListVer.CloseAnalyzeHead(jubiIndex[cTabControl1.SelectedIndex]);
                            jubiIndex.RemoveAt(cTabControl1.SelectedIndex);
                        }

                        cTabControl1.DeleteTable();
                        
                        return;
                    }
                    else if (System.Windows.Forms.DialogResult.Cancel == dr)
                    {
                        return;
                    }
                }
                else
                {
                    if (cTabControl1.TabCount > 0)
                    {
                        IrMeter.AnalyzeHead_ListVer.CloseAnalyzeHead(jubiIndex[cTabControl1.SelectedIndex]);
                        jubiIndex.RemoveAt(cTabControl1.SelectedIndex);
                    }

                    cTabControl1.DeleteTable();
                    
                    return;
                }
            }
        }
        
        /// <summary>
        ///     选择的tabpage发生变化是会显示不同的IRControl。此处更改CTabControl1.selectedTab的颜色
        /// </summary>
        private void cTabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cTabControl1.SelectedTab == null)
            {
                return;
            }
            if (isControlKeyDown == false)
            {
                if (cTabControl1.TabPagesList != null)
                {
                    for (int j = 0; j < cTabControl1.TabPagesList.Count; j++)
                    {
                        if (cTabControl1.TabPagesList[j].index == cTabControl1.SelectedIndex)
                        {
                            if (cTabControl1.TabPagesList[j].isGrouped == false)
                            {
                                LibControls.tabPagesStruct _tabPage = cTabControl1.TabPagesList[j];

                                _tabPage.isFocused = true;
                                _tabPage.color = LibControls.TabPagesGroupColorStyle.Gray;
                                cTabControl1.TabPagesList[j] = _tabPage;
                            }
                            else if (cTabControl1.TabPagesList[j].isGrouped)
                            {
                                LibControls.tabPagesStruct _tabPage = cTabControl1.TabPagesList[j];

                                _tabPage.isFocused = true;
                                cTabControl1.TabPagesList[j] = _tabPage;
                            }
                        }
                        else
                        {
                            if (cTabControl1.TabPagesList[j].isGrouped == false)
                            {
                                LibControls.tabPagesStruct _tabPage = cTabControl1.TabPagesList[j];
                                _tabPage.isFocused = false;
                                _tabPage.color = LibControls.TabPagesGroupColorStyle.Black;
                                cTabControl1.TabPagesList[j] = _tabPage;
                            }

                            if (cTabControl1.TabPagesList[j].isGrouped)
                            {
                                LibControls.tabPagesStruct _tabPage = cTabControl1.TabPagesList[j];

                                _tabPage.isFocused = false;
                                cTabControl1.TabPagesList[j] = _tabPage;
                            }
                        }
                    }
                }
            }

            if(isControlKeyDown == false)
            {
                foreach (System.Windows.Forms.Control c in cTabControl1.SelectedTab.Controls)
                {
                    if (c.GetType().ToString() == "VelleRia.IRControl1")
                    {
                        IRControl1 ircTemp = c as IRControl1;
                        sortControl1.ClickButtonIndex = (int) (ircTemp.PageMode);
                        ircTemp.StyleColor = StyleColor;
                    }
                    if (c.GetType().ToString() == "LibControls.UserReportPage")
                    {
                        LibControls.UserReportPage temp = c as LibControls.UserReportPage;
                        temp.StyleColor = StyleColor;
                    }
                }
            }
            cTabControl1.Invalidate(true);
        }

        /// <summary>
        ///     响应cmenustrip的单击
        /// </summary>
        private void cMenuStrips1_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            if (cTabControl1.thisIndexPage < 0)
            {
                return;
            }
            System.Windows.Forms.TabPage thisPage = null;
            if (cTabControl1.thisIndexPage < cTabControl1.TabCount)
            {
                thisPage = cTabControl1.TabPages[cTabControl1.thisIndexPage];
            }

            int clickItem = cMenuStrips1.Items.IndexOf(e.ClickedItem);
            switch (clickItem)
            {
                case 0:
                    closeTabPage(cTabControl1.thisIndexPage);
                    break;
                case 1: //close this left
                    int leftCount = cTabControl1.thisIndexPage;
                    for (int i = 0; i < leftCount && cTabControl1.TabCount > 0; i++)
                    {
                        if (cTabControl1.TabPages[0] != null)
                        {
                            closeTabPage(0);
                        }
                    }
                    break;
                case 2: //close this right
                    for (int index = cTabControl1.TabCount - 1; index >= 0; index--)
                    {
                        if (index > cTabControl1.thisIndexPage)
                        {
                            closeTabPage(index);
                        }
                    }
                    break;
                case 3: //close all others
                    for (int index = cTabControl1.TabCount - 1; index >= 0; index--)
                    {
                        if (cTabControl1.TabPages[index] != thisPage)
                        {
                            closeTabPage(index);
                        }
                    }
                    break;
                case 4://close all
                    for (int index = cTabControl1.TabCount - 1; index >= 0; index--)
                    {
                        closeTabPage(index);
                    }
                    break;
            }
        }

        private void tabPagesScrollButton1_CleckForwardNextPageEvent(object sender, EventArgs e)
        {
            if (sender.ToString() == "0")
            {
                if (cTabControl1.SelectedIndex > 0)
                {
                    cTabControl1.SelectedIndex--;
                }
            }
            else if (sender.ToString() == "1")
            {
                if (cTabControl1.SelectedIndex < cTabControl1.TabCount - 1)
                {
                    cTabControl1.SelectedIndex++;
                }
            }
        }

        private void titlepanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            pictureBox1.Image = helpButton;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox1.Image = Properties.Resources.help;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            
        }

        private void pictureBox1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            cMenuStrips2.IsOpen = true;
            cMenuStrips2.Show(pictureBox1, e.Location.X - cMenuStrips2.Width / 2, pictureBox1.Location.Y+pictureBox1.Height-2);
        }

        private void cMenuStrips2_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == toolStripMenuItem_exit)
            {
                Close();
            }
            if (e.ClickedItem == toolStripMenuItem_help)
            {
                string helpFileName = LangSub.thisLangString("main_help_file_name");
                if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\" + helpFileName))
                {
                    System.Diagnostics.Process.Start(System.Windows.Forms.Application.StartupPath + "\\" +
                                                     helpFileName);
                }
            }
            if (e.ClickedItem == toolStripMenuItem_about)
            {
                cMenuStrips2.Hide();
                AboutIR _about = new AboutIR();
                _about.ShowDialog();
            }
        }


        private void OnPintIRImage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            IRControl1 irControl11 = selectedIRControl();
            System.Drawing.Bitmap _thisBitmap = new System.Drawing.Bitmap(irControl11.irImageBox1.Width, irControl11.irImageBox1.Height);
            irControl11.irImageBox1.DrawToBitmap(_thisBitmap, irControl11.irImageBox1.ClientRectangle);

            e.Graphics.DrawImage(_thisBitmap, 0, 0, irControl11.irImageBox1.Width, irControl11.irImageBox1.Height);
        }

        private void cMenuStrips3_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            if (cTabControl1.thisIndexPage < 0)
            {
                return;
            }
            System.Windows.Forms.TabPage thisPage = null;
            if (cTabControl1.thisIndexPage < cTabControl1.TabCount)
            {
                thisPage = cTabControl1.TabPages[cTabControl1.thisIndexPage];
            }
            IRControl1 irControl11 = selectedIRControl();

            if (e.ClickedItem == ToolStripMenuItem_Copy)
            {
                System.Drawing.Bitmap _thisBitmap = new System.Drawing.Bitmap(irControl11.irImageBox1.Width, irControl11.irImageBox1.Height);
                irControl11.irImageBox1.DrawToBitmap(_thisBitmap, irControl11.irImageBox1.ClientRectangle);

                System.Windows.Forms.Clipboard.SetImage(_thisBitmap);
            }
            else if (e.ClickedItem == ToolStripMenuItem_Print)
            {
                cMenuStrips3.Hide();
                printDoc.Print();
            }
            else if (e.ClickedItem == ToolStripMenuItem_PrinterSetup)
            {
                cMenuStrips3.Hide();
                printDialog.Document = printDoc;
                printDialog.ShowDialog();
            }
            else if (e.ClickedItem == ToolStripMenuItem_Saveas)
            {
                cMenuStrips3.Hide();
                System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();

                saveFileDialog1.Filter = "JPEG File(*.jpg)|*.jpg|BMP File(*.bmp)|*.bmp|PNG File(*.png)|*.png";
                saveFileDialog1.FilterIndex = 1;
                saveFileDialog1.RestoreDirectory = true;
                saveFileDialog1.Title = "Save the open image";

                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (saveFileDialog1.FileName != null)
                    {
                        System.IO.FileStream fs = (System.IO.FileStream) saveFileDialog1.OpenFile();
                        switch (saveFileDialog1.FilterIndex)
                        {
                            case 1:
                                {
                                    System.Drawing.Bitmap _thisBitmap = new System.Drawing.Bitmap(irControl11.irImageBox1.Width, irControl11.irImageBox1.Height);
                                    irControl11.irImageBox1.DrawToBitmap(_thisBitmap, new System.Drawing.Rectangle(0, 0, irControl11.irImageBox1.Width, irControl11.irImageBox1.Height));
                                    _thisBitmap.Save(fs, System.Drawing.Imaging.ImageFormat.Jpeg);

                                    _thisBitmap.Dispose();
                                    break;
                                }
                            case 2:
                                {
                                    System.Drawing.Bitmap _thisBitmap = new System.Drawing.Bitmap(irControl11.irImageBox1.Width, irControl11.irImageBox1.Height);
                                    irControl11.irImageBox1.DrawToBitmap(_thisBitmap, new System.Drawing.Rectangle(0, 0, irControl11.irImageBox1.Width, irControl11.irImageBox1.Height));
                                    _thisBitmap.Save(fs, System.Drawing.Imaging.ImageFormat.Bmp);

                                    _thisBitmap.Dispose();
                                    break;
                                }
                            case 3:
                                {
                                    System.Drawing.Bitmap _thisBitmap = new System.Drawing.Bitmap(irControl11.irImageBox1.Width, irControl11.irImageBox1.Height);
                                    irControl11.irImageBox1.DrawToBitmap(_thisBitmap, new System.Drawing.Rectangle(0, 0, irControl11.irImageBox1.Width, irControl11.irImageBox1.Height));
                                    _thisBitmap.Save(fs, System.Drawing.Imaging.ImageFormat.Png);

                                    _thisBitmap.Dispose();
                                    break;
                                }
                        }
                        
                        fs.Close();
                        
                        saveFileDialog1.Dispose();
                    }
                }
            }
            else if (e.ClickedItem == ToolStripMenuItem_Close)
            {
                closeTabPage(cTabControl1.thisIndexPage);
            }
        }   

        /// <summary>
        /// 当前选中页面的IRControl1
        /// </summary>
        private IRControl1 selectedIRControl()
        {
            if (cTabControl1.SelectedTab != null)
            {
                foreach (System.Windows.Forms.Control ctl in cTabControl1.SelectedTab.Controls)
                {
                    if (ctl.GetType().ToString() == "VelleRia.IRControl1")
                    {
                        return ctl as IRControl1;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 关闭一个页面，同时释放它的分析句柄
        /// </summary>
        internal void closeTabPage(int index)
        {
            IrMeter.AnalyzeHead_ListVer.CloseAnalyzeHead(jubiIndex[index]);
            jubiIndex.RemoveAt(index);
            cTabControl1.DeleteTable(index);
        }

        /// <summary>
        /// 右键单击红外图像时显示图像菜单
        /// </summary>
        private void irImage_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                cTabControl1.thisIndexPage = cTabControl1.SelectedIndex;
                cMenuStrips3.IsOpen = true;
                cMenuStrips3.Show((System.Windows.Forms.Control)sender, e.Location);
            }
        }

        private void cTabControl1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// 根据电脑的鼠标位置获取相应的tabpage控件的下标
        /// </summary>
        /// <param name="pt">鼠标位置</param>
        private int GetTabPageIndexByCursorPos(System.Drawing.Point pt)
        {
            int index = -1;
            if(cTabControl1 != null)
            {
                for (int i = 0; i < cTabControl1.TabPages.Count; ++i )
                {
                    if(cTabControl1.GetTabRect(i).Contains(pt))
                    {
                        index = i;
                        break;
                    }
                }
            }
            return index;
        }
        private void cTabControl1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            cTabControl1.Invalidate();
            if (isInReportPage)
            {
                TransferDataToReportList(sender, e);
            }
            if (isControlKeyDown)
            {
                int thisTabPageIndex = GetTabPageIndexByCursorPos(e.Location);

                bool groupChanged = false;
                bool pageLeftGroup = false;
                if (cTabControl1.OldFocusPage.isGrouped)
                {
                    if (cTabControl1.GetCountOfGroupMemebers(cTabControl1.OldFocusPage.groupId) > 2)
                    {
                        if (thisTabPageIndex == cTabControl1.OldFocusPage.index)
                        {
                            return;
                        }
                        else
                        {
                            if (cTabControl1.TabPagesList[thisTabPageIndex].isGrouped == true &&
                                cTabControl1.TabPagesList[thisTabPageIndex].groupId == cTabControl1.OldFocusPage.groupId)
                            {
                                LibControls.tabPagesStruct _tabPage = cTabControl1.TabPagesList[thisTabPageIndex];

                                _tabPage.isGrouped = false;
                                _tabPage.groupId = -1;                              
                                _tabPage.isFocused = false;
                                _tabPage.clickFlag = true;
                                _tabPage.color = LibControls.TabPagesGroupColorStyle.Black;

                                cTabControl1.TabPagesList[thisTabPageIndex] = _tabPage;

                                groupChanged = true;
                                pageLeftGroup = true;
                            }
                            else if (cTabControl1.TabPagesList[thisTabPageIndex].isGrouped == true && cTabControl1.TabPagesList[thisTabPageIndex].groupId != cTabControl1.OldFocusPage.groupId)
                            {
                                return;
                            }
                            if (cTabControl1.TabPagesList[thisTabPageIndex].isGrouped == false && pageLeftGroup == false)
                            {
                                LibControls.tabPagesStruct _tabPage = cTabControl1.TabPagesList[thisTabPageIndex];

                                _tabPage.isGrouped = true;
                                _tabPage.groupId = cTabControl1.OldFocusPage.groupId;
                                _tabPage.isFocused = false;
                                _tabPage.color = cTabControl1.OldFocusPage.color;

                                cTabControl1.TabPagesList[thisTabPageIndex] = _tabPage;

                                groupChanged = true;
                            }
                        }
                    }

                    if (cTabControl1.GetCountOfGroupMemebers(cTabControl1.OldFocusPage.groupId) == 2 && pageLeftGroup == false)
                    {
                        if (thisTabPageIndex == cTabControl1.OldFocusPage.index)
                        {
                            return;
                        }
                        if (cTabControl1.TabPagesList[thisTabPageIndex].isGrouped == true &&
                            cTabControl1.TabPagesList[thisTabPageIndex].groupId == cTabControl1.OldFocusPage.groupId)
                        {
                            LibControls.tabPagesStruct _tabPageOld = cTabControl1.OldFocusPage;
                            LibControls.tabPagesStruct _tabPageNew = cTabControl1.TabPagesList[thisTabPageIndex];

                            _tabPageOld.groupId = -1;
                            _tabPageNew.groupId = -1;
                            _tabPageOld.color = LibControls.TabPagesGroupColorStyle.Gray;
                            _tabPageNew.color = LibControls.TabPagesGroupColorStyle.Black;
                            _tabPageOld.isFocused = true;
                            _tabPageNew.isFocused = false;
                            _tabPageOld.isGrouped = false;
                            _tabPageNew.isGrouped = false;

                            cTabControl1.TabPagesList[cTabControl1.OldFocusPage.index] = _tabPageOld;
                            cTabControl1.TabPagesList[thisTabPageIndex] = _tabPageNew;

                            cTabControl1.OldFocusPage = _tabPageOld;

                            groupChanged = true;
                        }
                        if (cTabControl1.TabPagesList[thisTabPageIndex].isGrouped == false && cTabControl1.OldFocusPage.isGrouped == true)
                        {
                            LibControls.tabPagesStruct _tabPage = cTabControl1.TabPagesList[thisTabPageIndex];

                            _tabPage.groupId = cTabControl1.OldFocusPage.groupId;
                            _tabPage.isFocused = false;
                            _tabPage.isGrouped = true;
                            _tabPage.color = cTabControl1.OldFocusPage.color;

                            cTabControl1.TabPagesList[thisTabPageIndex] = _tabPage;

                            groupChanged = true;
                        }
                    }
                }

                if (cTabControl1.OldFocusPage.isGrouped == false && groupChanged == false)
                {
                    if (thisTabPageIndex == cTabControl1.OldFocusPage.index)
                    {
                        return;
                    }
                    if (thisTabPageIndex != cTabControl1.OldFocusPage.index)
                    {
                        if (cTabControl1.OldFocusPage.isGrouped == false)
                        {
                            if (cTabControl1.TabPagesList[thisTabPageIndex].isGrouped == true)
                            {
                                return;
                            }

                            if (cTabControl1.TabPagesList[thisTabPageIndex].isGrouped == false)
                            {
                                int newGroupId = cTabControl1.GetCountOfFreeGroups();
                                if (newGroupId == -1)
                                {
                                    return;
                                }
                                LibControls.tabPagesStruct _tabPageOld = cTabControl1.OldFocusPage;
                                LibControls.tabPagesStruct _tabPageNew = cTabControl1.TabPagesList[thisTabPageIndex];

                                _tabPageOld.groupId = _tabPageNew.groupId = newGroupId;

                                _tabPageOld.color = (LibControls.TabPagesGroupColorStyle) newGroupId;
                                _tabPageNew.color = (LibControls.TabPagesGroupColorStyle) newGroupId;

                                _tabPageOld.isFocused = true;
                                _tabPageNew.isFocused = false;

                                _tabPageOld.isGrouped = true;
                                _tabPageNew.isGrouped = true;

                                cTabControl1.TabPagesList[cTabControl1.OldFocusPage.index] = _tabPageOld;
                                cTabControl1.TabPagesList[thisTabPageIndex] = _tabPageNew;

                                LibControls.tabPagesStruct _tabPageOldF = cTabControl1.OldFocusPage;
                                _tabPageOldF.isGrouped = true;
                                _tabPageOldF.groupId = newGroupId;
                                _tabPageOldF.color = (LibControls.TabPagesGroupColorStyle) newGroupId;

                                cTabControl1.OldFocusPage = _tabPageOldF;
                            }
                        }
                    }
                }
            }
            if (isControlKeyDown == false)
            {
                if (cTabControl1.TabCount > 0)
                {
                    if (cTabControl1.TabPagesList != null && cTabControl1.TabPagesList.Count > 0)
                    {
                        if (cTabControl1.TabPagesList[cTabControl1.SelectedIndex].isGrouped)
                        {
                            return;
                        }
                        else if (cTabControl1.TabPagesList[cTabControl1.SelectedIndex].isGrouped == false)
                        {
                            for (int j = 0; j < cTabControl1.TabPagesList.Count; j++)
                            {
                                LibControls.tabPagesStruct _tabpage = cTabControl1.TabPagesList[j];
                                _tabpage.isFocused = false;
                                cTabControl1.TabPagesList[j] = _tabpage;
                            }
                            LibControls.tabPagesStruct _tabPageSelected = cTabControl1.TabPagesList[cTabControl1.SelectedIndex];
                            _tabPageSelected.isFocused = true;
                            cTabControl1.TabPagesList[cTabControl1.SelectedIndex] = _tabPageSelected;
                        }
                    }
                }
            }

            IRControl1 _localIR = null;
            foreach (System.Windows.Forms.Control ctl in cTabControl1.SelectedTab.Controls)
            {
                if (ctl.GetType().ToString() == "VelleRia.IRControl1")
                {
                    _localIR = ctl as IRControl1;

                    _localIR.curvetoolControl1.buttonUser1_Click(_localIR.curvetoolControl1.buttonUser_all, null);
                    _localIR.irImageBox1.Invalidate(true);
                    System.Drawing.Bitmap _thisBitmap = new System.Drawing.Bitmap(_localIR.irImageBox1.Width, _localIR.irImageBox1.Height);
                    _localIR.irImageBox1.DrawToBitmap(_thisBitmap, _localIR.irImageBox1.ClientRectangle);

                    cTabControl1.IRImage = _thisBitmap;
                }
            }
        }

        private void cTabControl1_Selecting(object sender, System.Windows.Forms.TabControlCancelEventArgs e)
        {
            if (isControlKeyDown)
            {
                e.Cancel = true;
                return;
            }

            e.Cancel = false;
        }

        private void MainForm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (isControlKeyDown)
            {
                isControlKeyDown = false;

                cTabControl1.IsControlKeyDown = false;
                if (isInReportPage)
                {
                    TransferDataToReportList(sender, e);
                }
            }
        }

        private void TransferDataToReportList(object sender, System.EventArgs e)
        {
            if (null == cTabControl1.SelectedTab)
            {
                return;
            }

            LibControls.UserReportPage _trp = null;
            IRControl1 ircTemp = null;
            foreach (System.Windows.Forms.Control ctl in cTabControl1.SelectedTab.Controls)
            {
                if (ctl.GetType().ToString() == "VelleRia.IRControl1")
                {
                    ircTemp = ctl as IRControl1;
                }
                if (ctl.GetType().ToString() == "LibControls.UserReportPage")
                {
                    _trp = ctl as LibControls.UserReportPage;
                }
            }

            if (cTabControl1.TabPagesList == null)
            {
                return;
            }

            bool isGroup = false;
            if (null != _trp)
            {
                isGroup = cTabControl1.TabPagesList[cTabControl1.SelectedIndex].isGrouped;
            }
            if (_trp != null && !isGroup)
            {
                if (_trp.ReportList != null && _trp.ReportList.Count > 0)
                {
                    _trp.ReportList.Clear();
                }
                _trp.IsGrouped = false;

                _trp.Visible = true;

                _trp.InitialIRImage = ircTemp.initialIRImage;
                _trp.MainImage = ircTemp.getIrImage;
                _trp.VisiImage = ircTemp.visualimage;
                ircTemp.curvetoolControl1.buttonUser1_Click(
                    ircTemp.curvetoolControl1.buttonUser_all, null);
                ircTemp.irImageBox1.Invalidate(true);
                _trp.DrawAllRectImages = ircTemp.DrawImages;

                _trp.StyleColor = StyleColor;

                _trp.VisualImages = ircTemp.visualImages;

                if (_trp.pictureBox_logo.Image == null)
                {
                    if (SetFromUrl()== "")
                    {
                        _trp.pictureBox_logo.Image = null;
                    }
                    else
                    {
                        loadLogoImage(_trp);
                    }
                }

                _trp.metername.Text = ircTemp.IRControlAnalyzeHead.Producer;
                _trp.metertype.Text = ircTemp.IRControlAnalyzeHead.Flag;
                _trp.meterID.Text = ircTemp.IRControlAnalyzeHead.Serial_Num;

                _trp.GetFileName = ircTemp.IRControlAnalyzeHead.getFileName;
                _trp.GetPictureTime = ircTemp.IRControlAnalyzeHead.Save_Time;
                _trp.SelectColorImageMaxTemp = ircTemp.SelectPictureMaxTemp;
                _trp.SelectColorImageMinTemp = ircTemp.SelectPictureMinTemp;
                _trp.GetSelectColorImage = ircTemp.getColorImage();
                _trp.GetSelectColorImage1 = ircTemp.getColorImage1();
                _trp.IsAddpointdata = ircTemp.irImageBox1.isDrawDot;
                _trp.Listdata = ircTemp.printableListView1;

                _trp.TemperatureUnit = _temperatureUnit;
                _trp.LengthUnit = _lengthUnit;
                _trp.Temperature = _temperature;
                _trp.LengthSort = _length;
                _trp.deviceDesc = ircTemp.IRControlAnalyzeHead.getUserStr;
                _trp.MaxImgTemperature = ircTemp.irImageBox1.TempCuv(ircTemp.irImageBox1.IRImage_MaxTemp, _temperature);
                _trp.MinImgTemperature = ircTemp.irImageBox1.TempCuv(ircTemp.irImageBox1.IRImage_MinTemp, _temperature);
                _trp.AverageTemperature = ircTemp.irImageBox1.TempCuv(ircTemp.irImageBox1.IRImage_AverageTemp, _temperature);
                if (ircTemp.irImageBox1.PointList_ImageBox != null)
                {
                    _trp.ListPointData.Clear();
                    for (int i = 0; i < ircTemp.irImageBox1.PointList_ImageBox.Count; i++)
                    {
                        LibControls.PointStruct_Report _thisPoint = new LibControls.PointStruct_Report();

                        _thisPoint.id = ircTemp.irImageBox1.PointList_ImageBox[i].id;
                        _thisPoint.temp = ircTemp.irImageBox1.PointList_ImageBox[i].temperature;
                        _thisPoint.emiss = ircTemp.irImageBox1.PointList_ImageBox[i].emiss;
                        _thisPoint.env_temp = ircTemp.irImageBox1.PointList_ImageBox[i].envTemp;
                        _thisPoint.reflec_temp = ircTemp.irImageBox1.PointList_ImageBox[i].reflecTemp;
                        _thisPoint.humid = ircTemp.irImageBox1.PointList_ImageBox[i].humid;
                        _thisPoint.dist = ircTemp.irImageBox1.PointList_ImageBox[i].dist;

                        _trp.ListPointData.Add(_thisPoint);
                    }
                }

                if (ircTemp.irImageBox1.LineList_ImageBox != null)
                {
                    _trp.ListLineData.Clear();

                    _trp.GetCharImage.Clear();

                    for (int i = 0; i < ircTemp.irImageBox1.LineList_ImageBox.Count; i++)
                    {
                        LibControls.LineStruct_Report _thisLine = new LibControls.LineStruct_Report();

                        _thisLine.id = ircTemp.irImageBox1.LineList_ImageBox[i].id;
                        _thisLine.max_temp = ircTemp.irImageBox1.LineList_ImageBox[i].maxTemperature;
                        _thisLine.min_temp = ircTemp.irImageBox1.LineList_ImageBox[i].minTemperature;
                        _thisLine.emiss = ircTemp.irImageBox1.LineList_ImageBox[i].emiss;
                        _thisLine.reflec_temp = ircTemp.irImageBox1.LineList_ImageBox[i].reflecTemp;
                        _thisLine.env_temp = ircTemp.irImageBox1.LineList_ImageBox[i].envTemp;
                        _thisLine.humid = ircTemp.irImageBox1.LineList_ImageBox[i].humid;
                        _thisLine.dist = ircTemp.irImageBox1.LineList_ImageBox[i].dist;
                        _thisLine.average_temp = ircTemp.irImageBox1.LineList_ImageBox[i].AverageTemperature;

                        _trp.ListLineData.Add(_thisLine);

                        ircTemp.irImageBox1.ButtonState = analysisToolButtons.Line;

                        ircTemp.irImageBox1.ListViewSelectIndex = i;

                        _trp.GetCharImage.Add(ircTemp.LineGraphControl.GetImage());
                    }
                }

                if (ircTemp.irImageBox1.RectList_ImageBox != null)
                {
                    _trp.ListRectData.Clear();

                    _trp.GetBakedImage.Clear();
                    _trp.GetBakedImage = new System.Collections.Generic.List<System.Drawing.Image>(ircTemp.irImageBox1.RectList_ImageBox.Count);

                    for (int i = 0; i < ircTemp.irImageBox1.RectList_ImageBox.Count; i++)
                    {
                        LibControls.RectStruct_Report _thisRect = new LibControls.RectStruct_Report();

                        _thisRect.id = ircTemp.irImageBox1.RectList_ImageBox[i].id;
                        _thisRect.max_temp = ircTemp.irImageBox1.RectList_ImageBox[i].maxTemperature;
                        _thisRect.min_temp = ircTemp.irImageBox1.RectList_ImageBox[i].minTemperature;
                        _thisRect.emiss = ircTemp.irImageBox1.RectList_ImageBox[i].emiss;
                        _thisRect.env_temp = ircTemp.irImageBox1.RectList_ImageBox[i].envTemp;
                        _thisRect.reflec_temp = ircTemp.irImageBox1.RectList_ImageBox[i].reflecTemp;
                        _thisRect.humid = ircTemp.irImageBox1.RectList_ImageBox[i].humid;
                        _thisRect.dist = ircTemp.irImageBox1.RectList_ImageBox[i].dist;
                        _thisRect.average_temp = ircTemp.irImageBox1.RectList_ImageBox[i].AverageTemperature;

                        _trp.ListRectData.Add(_thisRect);

                        ircTemp.irImageBox1.ButtonState = analysisToolButtons.Rectangle;

                        ircTemp.irImageBox1.ListViewSelectIndex = i;

                        _trp.GetBakedImage.Add(ircTemp.barGraphControl.GetImage());
                    }
                }

                IRControl1 _irControl1 = null;
                int selectIndex = this.cTabControl1.SelectedIndex;
                foreach (System.Windows.Forms.Control c in this.cTabControl1.TabPages[selectIndex].Controls)
                {
                    if (c.GetType().ToString() == "VelleRia.IRControl1")
                    {
                        _irControl1 = c as IRControl1;
                    }
                }

                _trp.emissPara = _irControl1.SetIRParaSetup.Emiss.ToString("F2");
                _trp.envTempPara = TempCuv(_irControl1.SetIRParaSetup.Env, _temperature);
                _trp.reflecTempPara = TempCuv(_irControl1.SetIRParaSetup.Reflec, _temperature);
                _trp.humidPara = (_irControl1.SetIRParaSetup.Humid * 100).ToString();
                _trp.distPara = LengthCuv(_irControl1.SetIRParaSetup.Dist, _length).ToString("F1") + "" +
                                _lengthUnit;
            }

            if (_trp != null)
            {
                if (isGroup)
                {
                    _trp.ReportList.Clear();
                    _trp.IsGrouped = true;
                    _trp.Visible = true;

                    _trp.StyleColor = StyleColor;
                    _trp.VisualImages = ircTemp.visualImages;
                     
                    if (_trp.pictureBox_logo.Image == null)
                    {
                        if (SetFromUrl()== "")
                        {
                            _trp.pictureBox_logo.Image = null;
                        }
                        else
                        {
                            loadLogoImage(_trp);
                        }
                    }
                    if (_trp.projectsurveyTime.Text.Trim() == "")
                    {
                        _trp.projectsurveyTime.Text = IrAnalyze.Save_Time;
                    }
                    if (_trp.talkTime.Text.Trim() == "")
                    {
                        _trp.talkTime.Text = System.DateTime.Now.ToString();
                    }

                    _trp.metername.Text = SetMeterName(ircTemp.IRControlAnalyzeHead.Producer);

                    _trp.metertype.Text = SetMeterType(ircTemp.IRControlAnalyzeHead.Flag);

                    _trp.meterID.Text = SetMeterSeriesID(ircTemp.IRControlAnalyzeHead.Serial_Num);

                    _trp.TemperatureUnit = _temperatureUnit;
                    _trp.LengthUnit = _lengthUnit;
                    _trp.Temperature = _temperature;
                    _trp.LengthSort = _length;
                    _trp.MainImage = ircTemp.getIrImage;
                    _trp.VisiImage = ircTemp.visualimage;

                    _trp.TabControl = cTabControl1;
                    IRControl1 _leftTempirc = null;
                    LibControls.UserReportPage _leftTempReport = null;
                    for (int i = 0; i < cTabControl1.TabPagesList.Count; i++)
                    {
                        if (cTabControl1.TabPagesList[i].isGrouped &&
                            cTabControl1.TabPagesList[i].groupId ==
                            cTabControl1.TabPagesList[cTabControl1.SelectedIndex].groupId)
                        {
                            foreach (System.Windows.Forms.Control c in cTabControl1.TabPages[i].Controls)
                            {
                                if (c.GetType().ToString() == "VelleRia.IRControl1")
                                {
                                    _leftTempirc = c as IRControl1;
                                }
                                if (c.GetType().ToString() == "LibControls.UserReportPage")
                                {
                                    _leftTempReport = c as LibControls.UserReportPage;
                                }
                            }

                            LibControls.ReportListStruct _rs_thispoint = new LibControls.ReportListStruct();

                            _rs_thispoint.InitailIRImage = _leftTempirc.initialIRImage;
                            _rs_thispoint.SecondIRImage = _leftTempirc.irImageBox1.GetMinMaxTemperatureImage(_leftTempirc.irimage);
                            _rs_thispoint.VisualImage = _leftTempirc.visualimage;

                            _leftTempirc.curvetoolControl1.buttonUser1_Click(_leftTempirc.curvetoolControl1.buttonUser_all, null);
                            _leftTempirc.irImageBox1.Invalidate(true);
                            _leftTempirc.irImageBox1.AnalysisMode = true;
                            System.Drawing.Bitmap _thisBitmap = new System.Drawing.Bitmap(_leftTempirc.irImageBox1.Width, _leftTempirc.irImageBox1.Height);
                            _leftTempirc.irImageBox1.DrawToBitmap(_thisBitmap, _leftTempirc.irImageBox1.ClientRectangle);
                            _rs_thispoint.DrawAllRectImages = _thisBitmap;

                            if (_leftTempirc.PageMode == PageStype.EditorPage)
                            {
                                _leftTempirc.irImageBox1.AnalysisMode = false;
                            }
                            _rs_thispoint.GetFileName = _leftTempirc.IRControlAnalyzeHead.getFileName;
                            _rs_thispoint.GetPictureTime = _leftTempirc.IRControlAnalyzeHead.Save_Time;
                            _rs_thispoint.SelectColorImageMaxTemp = _leftTempirc.SelectPictureMaxTemp;
                            _rs_thispoint.SelectColorImageMinTemp = _leftTempirc.SelectPictureMinTemp;
                            _rs_thispoint.desc = _leftTempReport.projectDis.Text;
                            _rs_thispoint.deviceDesc = _leftTempirc.IRControlAnalyzeHead.getUserStr;
                            _rs_thispoint.GetSelectColorImage1 = _leftTempirc.getColorImage1();
                            _rs_thispoint.Index = i;
                            System.Drawing.Image _thisImage = _leftTempirc.getColorImage();
                            _thisImage.RotateFlip(System.Drawing.RotateFlipType.Rotate270FlipX);
                            _rs_thispoint.ColorBarImage = _thisImage;
                            _rs_thispoint.emiss = _leftTempirc.SetIRParaSetup.Emiss.ToString("F2");
                            _rs_thispoint.envTemp = TempCuv(_leftTempirc.SetIRParaSetup.Env, _temperature);
                            _rs_thispoint.reflecTemp = TempCuv(_leftTempirc.SetIRParaSetup.Reflec, _temperature);
                            _rs_thispoint.humid = (_leftTempirc.SetIRParaSetup.Humid * 100).ToString();
                            _rs_thispoint.dist = LengthCuv(_leftTempirc.SetIRParaSetup.Dist, _length)
                                .ToString("F1") + "" + _lengthUnit;
                            _rs_thispoint.maxTemp =
                                _leftTempirc.irImageBox1.TempCuv(
                                    _leftTempirc.irImageBox1.IRImage_MaxTemp, _temperature);
                            _rs_thispoint.minTemp =
                                _leftTempirc.irImageBox1.TempCuv(
                                    _leftTempirc.irImageBox1.IRImage_MinTemp, _temperature);
                            _rs_thispoint.AverageTemp =
                                _leftTempirc.irImageBox1.TempCuv(
                                    _leftTempirc.irImageBox1.IRImage_AverageTemp, _temperature);
                            if (_leftTempirc.irImageBox1.PointList_ImageBox != null)
                            {
                                _rs_thispoint.ReportList_PointList =
                                    new System.Collections.Generic.List<LibControls.PointStruct_Report>();
                                _rs_thispoint.ReportList_PointList.Clear();
                                for (int j = 0; j < _leftTempirc.irImageBox1.PointList_ImageBox.Count; j++)
                                {
                                    LibControls.PointStruct_Report _thisPoint =
                                        new LibControls.PointStruct_Report();

                                    _thisPoint.id = _leftTempirc.irImageBox1.PointList_ImageBox[j].id;
                                    _thisPoint.temp =
                                        _leftTempirc.irImageBox1.PointList_ImageBox[j].temperature;
                                    _thisPoint.emiss = _leftTempirc.irImageBox1.PointList_ImageBox[j].emiss;
                                    _thisPoint.env_temp =
                                        _leftTempirc.irImageBox1.PointList_ImageBox[j].envTemp;
                                    _thisPoint.reflec_temp =
                                        _leftTempirc.irImageBox1.PointList_ImageBox[j].reflecTemp;
                                    _thisPoint.humid = _leftTempirc.irImageBox1.PointList_ImageBox[j].humid;
                                    _thisPoint.dist = _leftTempirc.irImageBox1.PointList_ImageBox[j].dist;

                                    _rs_thispoint.ReportList_PointList.Add(_thisPoint);
                                }
                            }
                            if (_leftTempirc.irImageBox1.LineList_ImageBox != null)
                            {
                                _rs_thispoint.ReportList_LineList =
                                    new System.Collections.Generic.List<LibControls.LineStruct_Report>();
                                _rs_thispoint.ReportList_LineList.Clear();
                                _rs_thispoint.GetCharImage =
                                    new System.Collections.Generic.List<System.Drawing.Image>();
                                for (int j = 0; j < _leftTempirc.irImageBox1.LineList_ImageBox.Count; j++)
                                {
                                    LibControls.LineStruct_Report _thisLine =
                                        new LibControls.LineStruct_Report();

                                    _thisLine.id = _leftTempirc.irImageBox1.LineList_ImageBox[j].id;
                                    _thisLine.max_temp =
                                        _leftTempirc.irImageBox1.LineList_ImageBox[j].maxTemperature;
                                    _thisLine.min_temp =
                                        _leftTempirc.irImageBox1.LineList_ImageBox[j].minTemperature;
                                    _thisLine.emiss = _leftTempirc.irImageBox1.LineList_ImageBox[j].emiss;
                                    _thisLine.reflec_temp =
                                        _leftTempirc.irImageBox1.LineList_ImageBox[j].reflecTemp;
                                    _thisLine.env_temp = _leftTempirc.irImageBox1.LineList_ImageBox[j].envTemp;
                                    _thisLine.humid = _leftTempirc.irImageBox1.LineList_ImageBox[j].humid;
                                    _thisLine.dist = _leftTempirc.irImageBox1.LineList_ImageBox[j].dist;
                                    _thisLine.average_temp =
                                        _leftTempirc.irImageBox1.LineList_ImageBox[j].AverageTemperature;

                                    _rs_thispoint.ReportList_LineList.Add(_thisLine);

                                    _leftTempirc.irImageBox1.ButtonState =
                                        analysisToolButtons.Line;

                                    _leftTempirc.irImageBox1.ListViewSelectIndex = j;

                                    _rs_thispoint.GetCharImage.Add(_leftTempirc.LineGraphControl.GetImage());
                                }
                            }

                            if (_leftTempirc.irImageBox1.RectList_ImageBox != null)
                            {
                                _rs_thispoint.ReportList_RectList =
                                    new System.Collections.Generic.List<LibControls.RectStruct_Report>();
                                _rs_thispoint.ReportList_RectList.Clear();

                                _rs_thispoint.GetBackedImage = new System.Collections.Generic.List<System.Drawing.Image>();

                                for (int j = 0; j < _leftTempirc.irImageBox1.RectList_ImageBox.Count; j++)
                                {
                                    LibControls.RectStruct_Report _thisRect =
                                        new LibControls.RectStruct_Report();

                                    _thisRect.id = _leftTempirc.irImageBox1.RectList_ImageBox[j].id;
                                    _thisRect.max_temp =
                                        _leftTempirc.irImageBox1.RectList_ImageBox[j].maxTemperature;
                                    _thisRect.min_temp =
                                        _leftTempirc.irImageBox1.RectList_ImageBox[j].minTemperature;
                                    _thisRect.emiss = _leftTempirc.irImageBox1.RectList_ImageBox[j].emiss;
                                    _thisRect.env_temp = _leftTempirc.irImageBox1.RectList_ImageBox[j].envTemp;
                                    _thisRect.reflec_temp = _leftTempirc.irImageBox1.RectList_ImageBox[j].reflecTemp;
                                    _thisRect.humid = _leftTempirc.irImageBox1.RectList_ImageBox[j].humid;
                                    _thisRect.dist = _leftTempirc.irImageBox1.RectList_ImageBox[j].dist;
                                    _thisRect.average_temp =
                                        _leftTempirc.irImageBox1.RectList_ImageBox[j].AverageTemperature;

                                    _rs_thispoint.ReportList_RectList.Add(_thisRect);

                                    _leftTempirc.irImageBox1.ButtonState =
                                        analysisToolButtons.Rectangle;

                                    _leftTempirc.irImageBox1.ListViewSelectIndex = j;

                                    _rs_thispoint.GetBackedImage.Add(_leftTempirc.barGraphControl.GetImage());
                                }
                            }

                            _trp.ReportList.Add(_rs_thispoint);
                            ircTemp.Visible = false;
                        }
                    }
                }
            }
            if (_trp != null)
            {
                System.Console.WriteLine("ReportList Count: " + _trp.ReportList.Count);
            }
        }

        private string jiexiXML()
        {
            string statstr = "";
            string imagepath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase +
                               @"ImageXML.xml";

            try
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(imagepath);
                //获取节点下的所有子节点   
                foreach (System.Xml.XmlNode node in doc.ChildNodes)
                {
                    if (node.Name == "Images")
                    {
                        foreach (System.Xml.XmlNode nodes in node.ChildNodes)
                        {
                            statstr = nodes.InnerText;
                        }
                    }
                }
            }
            catch (Exception)
            {
                return "";
            }
            return statstr;
        }

        /// <summary>
        /// 供应商名称
        /// </summary>
        private string SetMeterName(string m_strProducerName)
        {
            return m_strProducerName;
        }

        /// <summary>
        /// 机型类别
        /// </summary>
        private string SetMeterType(string m_strMeterType)
        {
            return m_strMeterType;
        }

        /// <summary>
        /// 产品序列号
        /// </summary>
        private string SetMeterSeriesID(string m_strSeriesID)
        {
            return m_strSeriesID;
        }

        private void buttonSplitterTest_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 识别的大小发生变化时调整大小
        /// </summary>
        public static float RogationSize = 0.0f;
        //红外图像虽然要求为：640*480,但是实际要展示的图像确大于此值
        public static System.Drawing.Size viImageSize = new System.Drawing.Size(640, 480);
        public static System.Drawing.Point viImageLocation = new System.Drawing.Point();
    }
}
