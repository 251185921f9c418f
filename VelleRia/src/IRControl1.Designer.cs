using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Security.Permissions;
using System.Threading;
using CSharpWin;
using LibControls;
using PrintableListView;
using ZedGraph;
using ButtonUser;

namespace VelleRia
{
    public partial class IRControl1 : UserControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IRControl1));
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.panel_Bottom_Denweng_Tool = new System.Windows.Forms.Panel();
            this.buttonUser2 = new ButtonUser.ButtonUser();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cColorComboBox_dengwenRect2 = new LibControls.CColorComboBox(this.components);
            this.cColorComboBox_dengwenRect = new LibControls.CColorComboBox(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.cColorComboBox1 = new LibControls.CColorComboBox(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel6 = new System.Windows.Forms.Panel();
            this.RestrainedlyMaxTemp = new CSharpWin.NumericUpDownEx();
            this.RestrainedlyMinTemp = new CSharpWin.NumericUpDownEx();
            this.label9 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.EqualTempMaxTemp = new CSharpWin.NumericUpDownEx();
            this.EqualTempMinTemp = new CSharpWin.NumericUpDownEx();
            this.label8 = new System.Windows.Forms.Label();
            this.leveSpabpanel = new System.Windows.Forms.Panel();
            this.LevelSpanMax = new CSharpWin.NumericUpDownEx();
            this.LevelSpanMin = new CSharpWin.NumericUpDownEx();
            this.buttonUser1 = new ButtonUser.ButtonUser();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.handcheckBox = new System.Windows.Forms.CheckBox();
            this.autocheckBox = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panl_CurveTypepanel = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.buttonUser7 = new ButtonUser.ButtonUser();
            this.buttonUser6 = new ButtonUser.ButtonUser();
            this.panel_Right_bottom_11 = new System.Windows.Forms.Panel();
            this.panel_IRColorPictureBoxTop = new System.Windows.Forms.Panel();
            this.LabelMinTemp = new System.Windows.Forms.Label();
            this.LabelMaxTemp = new System.Windows.Forms.Label();
            this.barGraphControl = new ZedGraph.ZedGraphControl();
            this.cMenuStrips_barGraphControl = new LibControls.CMenuStrips(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuStrips_bitmap = new LibControls.CMenuStrips(this.components);
            this.toolStripMenuItem_delSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_delAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_save = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_noSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_copyImage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_changeLabelColor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_PrintIRImage = new System.Windows.Forms.ToolStripMenuItem();
            this.LineGraphControl = new ZedGraph.ZedGraphControl();
            this.cMenuStrips_LineGraphControl = new LibControls.CMenuStrips(this.components);
            this.toolStripMenuItem_saveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_print = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_zoomOut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_zoomAllOut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_RestoreScale = new System.Windows.Forms.ToolStripMenuItem();
            this.printableListView1 = new PrintableListView.PrintableListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.cMenuStrips_table = new LibControls.CMenuStrips(this.components);
            this.toolStripMenuItem_ds = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_da = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_cancelSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_SaveTable = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_PrintTable = new System.Windows.Forms.ToolStripMenuItem();
            this.VisualImageBox = new LibControls.VisibleImages();
            this.cMenuStrips_visualImage = new LibControls.CMenuStrips(this.components);
            this.VisualImageContextMenu_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.VisualImageContextMenu_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.VisualImageContextMenu_PrinterSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.VisualImageContextMenu_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.panel10 = new System.Windows.Forms.Panel();
            this.SliderBar_VisualImage = new LibControls.CTarckBarVM();
            this.Label_VisualText = new System.Windows.Forms.Label();
            this.Label_InfrareText = new System.Windows.Forms.Label();
            this.ButtonSave_VisualImage = new ButtonUser.ButtonUser();
            this.ButtonRightRotate_VisualImage = new ButtonUser.ButtonUser();
            this.ButtonLeftRotete_VisualImage = new ButtonUser.ButtonUser();
            this.ButtonRestore_VisualImage = new ButtonUser.ButtonUser();
            this.ButtonSmall_VisualImage = new ButtonUser.ButtonUser();
            this.ButtonLarge_VisualImage = new ButtonUser.ButtonUser();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tableLayout_Curvepanel = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_Point = new System.Windows.Forms.TabPage();
            this.tabPage_Line = new System.Windows.Forms.TabPage();
            this.tabPage_Rect = new System.Windows.Forms.TabPage();
            this.panelGraphControl = new System.Windows.Forms.Panel();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.panel_Right_Up_Adjust = new System.Windows.Forms.Panel();
            this.PanelLeftAdjustSetting = new System.Windows.Forms.Panel();
            this.buttonUser5 = new ButtonUser.ButtonUser();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.LevelSpanMaxAdjust = new CSharpWin.NumericUpDownEx();
            this.LevelSpanMinAdjust = new CSharpWin.NumericUpDownEx();
            this.HandCheckBoxAdjust = new System.Windows.Forms.CheckBox();
            this.AutoCheckBoxAdjust = new System.Windows.Forms.CheckBox();
            this.cColorComboBox2 = new LibControls.CColorComboBox(this.components);
            this.label16 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel_Left_Full = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel_SubObjectProperty = new System.Windows.Forms.Panel();
            this.buttonUser_cancel = new ButtonUser.ButtonUser();
            this.buttonUser_save = new ButtonUser.ButtonUser();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDownEx1 = new CSharpWin.NumericUpDownEx();
            this.label12 = new System.Windows.Forms.Label();
            this.numericUpDownEx2 = new CSharpWin.NumericUpDownEx();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDownEx3 = new CSharpWin.NumericUpDownEx();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDownEx4 = new CSharpWin.NumericUpDownEx();
            this.label15 = new System.Windows.Forms.Label();
            this.numericUpDownEx5 = new CSharpWin.NumericUpDownEx();
            this.buttonUser4 = new ButtonUser.ButtonUser();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonUser3 = new ButtonUser.ButtonUser();
            this.IRParaSetupCancel = new ButtonUser.ButtonUser();
            this.IRParaSetupOK = new ButtonUser.ButtonUser();
            this.label5 = new System.Windows.Forms.Label();
            this.humidNumeric = new CSharpWin.NumericUpDownEx();
            this.label6 = new System.Windows.Forms.Label();
            this.distNumeric = new CSharpWin.NumericUpDownEx();
            this.label3 = new System.Windows.Forms.Label();
            this.reflecNuneric = new CSharpWin.NumericUpDownEx();
            this.label2 = new System.Windows.Forms.Label();
            this.envNuneric = new CSharpWin.NumericUpDownEx();
            this.label1 = new System.Windows.Forms.Label();
            this.emissNuneric = new CSharpWin.NumericUpDownEx();
            this.Timer_VisualImageButtons = new System.Windows.Forms.Timer(this.components);
            this.ToolTip_VisualImage = new System.Windows.Forms.ToolTip(this.components);
            this.cMenuStrips1 = new LibControls.CMenuStrips(this.components);
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuStrips2 = new LibControls.CMenuStrips(this.components);
            this.cMenuStrips_Adjust = new LibControls.CMenuStrips(this.components);
            this.toolStripMenu_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_PrinterSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_Saveas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_ShowMaxTemp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_ShowMinTemp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuStrips_ZoomOutWindow = new LibControls.CMenuStrips(this.components);
            this.MenuItem_ZoomOutWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_RestoreWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolTip_SliderBar = new System.Windows.Forms.ToolTip(this.components);
            this.RestrainedlyColor = new ColorPickerComboBox(this.components);
            this.EqualTempColor = new ColorPickerComboBox(this.components);
            this.colorpicturebox6 = new Colorpicturebox(this.components);
            this.curvetoolControl1 = new curvetoolControl();
            this.colorpicturebox5 = new Colorpicturebox(this.components);
            this.colorpicturebox3 = new Colorpicturebox(this.components);
            this.colorpicturebox2 = new Colorpicturebox(this.components);
            this.colorpicturebox1 = new Colorpicturebox(this.components);
            this.colorpicturebox4 = new Colorpicturebox(this.components);
            this.irImageBox1 = new IRImageBox(this.components);
            this.irAdjust1 = new IrAdjust(this.components);
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.panel_Bottom_Denweng_Tool.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RestrainedlyMaxTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RestrainedlyMinTemp)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EqualTempMaxTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EqualTempMinTemp)).BeginInit();
            this.leveSpabpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LevelSpanMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LevelSpanMin)).BeginInit();
            this.panl_CurveTypepanel.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel_Right_bottom_11.SuspendLayout();
            this.panel_IRColorPictureBoxTop.SuspendLayout();
            this.cMenuStrips_barGraphControl.SuspendLayout();
            this.cMenuStrips_bitmap.SuspendLayout();
            this.cMenuStrips_LineGraphControl.SuspendLayout();
            this.cMenuStrips_table.SuspendLayout();
            this.cMenuStrips_visualImage.SuspendLayout();
            this.panel10.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tableLayout_Curvepanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.panelGraphControl.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.panel_Right_Up_Adjust.SuspendLayout();
            this.PanelLeftAdjustSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LevelSpanMaxAdjust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LevelSpanMinAdjust)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel_Left_Full.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel_SubObjectProperty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEx2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEx3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEx4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEx5)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.humidNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.distNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reflecNuneric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.envNuneric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emissNuneric)).BeginInit();
            this.cMenuStrips1.SuspendLayout();
            this.cMenuStrips_Adjust.SuspendLayout();
            this.cMenuStrips_ZoomOutWindow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorpicturebox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorpicturebox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorpicturebox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorpicturebox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorpicturebox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorpicturebox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.irImageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.irAdjust1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer3
            // 
            resources.ApplyResources(this.splitContainer3, "splitContainer3");
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            resources.ApplyResources(this.splitContainer3.Panel1, "splitContainer3.Panel1");
            this.splitContainer3.Panel1.Controls.Add(this.panel_Bottom_Denweng_Tool);
            this.splitContainer3.Panel1.Controls.Add(this.panl_CurveTypepanel);
            this.ToolTip_SliderBar.SetToolTip(this.splitContainer3.Panel1, resources.GetString("splitContainer3.Panel1.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.splitContainer3.Panel1, resources.GetString("splitContainer3.Panel1.ToolTip1"));
            // 
            // splitContainer3.Panel2
            // 
            resources.ApplyResources(this.splitContainer3.Panel2, "splitContainer3.Panel2");
            this.splitContainer3.Panel2.Controls.Add(this.panel_Right_bottom_11);
            this.ToolTip_SliderBar.SetToolTip(this.splitContainer3.Panel2, resources.GetString("splitContainer3.Panel2.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.splitContainer3.Panel2, resources.GetString("splitContainer3.Panel2.ToolTip1"));
            this.ToolTip_SliderBar.SetToolTip(this.splitContainer3, resources.GetString("splitContainer3.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.splitContainer3, resources.GetString("splitContainer3.ToolTip1"));
            // 
            // panel_Bottom_Denweng_Tool
            // 
            resources.ApplyResources(this.panel_Bottom_Denweng_Tool, "panel_Bottom_Denweng_Tool");
            this.panel_Bottom_Denweng_Tool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.panel_Bottom_Denweng_Tool.Controls.Add(this.buttonUser2);
            this.panel_Bottom_Denweng_Tool.Controls.Add(this.panel4);
            this.panel_Bottom_Denweng_Tool.Name = "panel_Bottom_Denweng_Tool";
            this.ToolTip_SliderBar.SetToolTip(this.panel_Bottom_Denweng_Tool, resources.GetString("panel_Bottom_Denweng_Tool.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.panel_Bottom_Denweng_Tool, resources.GetString("panel_Bottom_Denweng_Tool.ToolTip1"));
            // 
            // buttonUser2
            // 
            resources.ApplyResources(this.buttonUser2, "buttonUser2");
            this.buttonUser2.BackColor = System.Drawing.Color.White;
            this.buttonUser2.BackgroundImage = global::VelleRia.Properties.Resources.settitle;
            this.buttonUser2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.buttonUser2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(154)))), ((int)(((byte)(36)))));
            this.buttonUser2.Name = "buttonUser2";
            this.ToolTip_VisualImage.SetToolTip(this.buttonUser2, resources.GetString("buttonUser2.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.buttonUser2, resources.GetString("buttonUser2.ToolTip1"));
            this.buttonUser2.UseVisualStyleBackColor = false;
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.panel4.Controls.Add(this.cColorComboBox_dengwenRect2);
            this.panel4.Controls.Add(this.cColorComboBox_dengwenRect);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Controls.Add(this.cColorComboBox1);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.leveSpabpanel);
            this.panel4.Controls.Add(this.checkBox4);
            this.panel4.Controls.Add(this.checkBox3);
            this.panel4.Controls.Add(this.handcheckBox);
            this.panel4.Controls.Add(this.autocheckBox);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Name = "panel4";
            this.ToolTip_SliderBar.SetToolTip(this.panel4, resources.GetString("panel4.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.panel4, resources.GetString("panel4.ToolTip1"));
            // 
            // cColorComboBox_dengwenRect2
            // 
            resources.ApplyResources(this.cColorComboBox_dengwenRect2, "cColorComboBox_dengwenRect2");
            this.cColorComboBox_dengwenRect2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cColorComboBox_dengwenRect2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cColorComboBox_dengwenRect2.FormattingEnabled = true;
            this.cColorComboBox_dengwenRect2.IsShowBorder = true;
            this.cColorComboBox_dengwenRect2.Items.AddRange(new object[] {
            resources.GetString("cColorComboBox_dengwenRect2.Items"),
            resources.GetString("cColorComboBox_dengwenRect2.Items1"),
            resources.GetString("cColorComboBox_dengwenRect2.Items2")});
            this.cColorComboBox_dengwenRect2.MyImageList = null;
            this.cColorComboBox_dengwenRect2.Name = "cColorComboBox_dengwenRect2";
            this.cColorComboBox_dengwenRect2.StyleColor = LibControls.ColorStyle.Yellow;
            this.ToolTip_VisualImage.SetToolTip(this.cColorComboBox_dengwenRect2, resources.GetString("cColorComboBox_dengwenRect2.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.cColorComboBox_dengwenRect2, resources.GetString("cColorComboBox_dengwenRect2.ToolTip1"));
            this.cColorComboBox_dengwenRect2.SelectedIndexChanged += new System.EventHandler(this.cColorComboBox_dengwenRect2_SelectedIndexChanged);
            // 
            // cColorComboBox_dengwenRect
            // 
            resources.ApplyResources(this.cColorComboBox_dengwenRect, "cColorComboBox_dengwenRect");
            this.cColorComboBox_dengwenRect.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cColorComboBox_dengwenRect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cColorComboBox_dengwenRect.FormattingEnabled = true;
            this.cColorComboBox_dengwenRect.IsShowBorder = true;
            this.cColorComboBox_dengwenRect.Items.AddRange(new object[] {
            resources.GetString("cColorComboBox_dengwenRect.Items"),
            resources.GetString("cColorComboBox_dengwenRect.Items1"),
            resources.GetString("cColorComboBox_dengwenRect.Items2")});
            this.cColorComboBox_dengwenRect.MyImageList = null;
            this.cColorComboBox_dengwenRect.Name = "cColorComboBox_dengwenRect";
            this.cColorComboBox_dengwenRect.StyleColor = LibControls.ColorStyle.Yellow;
            this.ToolTip_VisualImage.SetToolTip(this.cColorComboBox_dengwenRect, resources.GetString("cColorComboBox_dengwenRect.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.cColorComboBox_dengwenRect, resources.GetString("cColorComboBox_dengwenRect.ToolTip1"));
            this.cColorComboBox_dengwenRect.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cColorComboBox_dengwenRect_DrawItem);
            this.cColorComboBox_dengwenRect.SelectedIndexChanged += new System.EventHandler(this.cColorComboBox_dengwenRect_SelectedIndexChanged);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            this.ToolTip_VisualImage.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.label10, resources.GetString("label10.ToolTip1"));
            // 
            // cColorComboBox1
            // 
            resources.ApplyResources(this.cColorComboBox1, "cColorComboBox1");
            this.cColorComboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cColorComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cColorComboBox1.FormattingEnabled = true;
            this.cColorComboBox1.IsShowBorder = true;
            this.cColorComboBox1.Items.AddRange(new object[] {
            resources.GetString("cColorComboBox1.Items"),
            resources.GetString("cColorComboBox1.Items1"),
            resources.GetString("cColorComboBox1.Items2"),
            resources.GetString("cColorComboBox1.Items3"),
            resources.GetString("cColorComboBox1.Items4"),
            resources.GetString("cColorComboBox1.Items5"),
            resources.GetString("cColorComboBox1.Items6"),
            resources.GetString("cColorComboBox1.Items7"),
            resources.GetString("cColorComboBox1.Items8")});
            this.cColorComboBox1.MyImageList = this.imageList1;
            this.cColorComboBox1.Name = "cColorComboBox1";
            this.cColorComboBox1.StyleColor = LibControls.ColorStyle.Yellow;
            this.ToolTip_VisualImage.SetToolTip(this.cColorComboBox1, resources.GetString("cColorComboBox1.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.cColorComboBox1, resources.GetString("cColorComboBox1.ToolTip1"));
            this.cColorComboBox1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cColorComboBox_dengwenRect_DrawItem);
            this.cColorComboBox1.SelectedIndexChanged += new System.EventHandler(this.cColorComboBox1_SelectedIndexChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "color1.png");
            this.imageList1.Images.SetKeyName(1, "color2.png");
            this.imageList1.Images.SetKeyName(2, "color3.png");
            this.imageList1.Images.SetKeyName(3, "color4.png");
            this.imageList1.Images.SetKeyName(4, "color5.png");
            this.imageList1.Images.SetKeyName(5, "color6.png");
            this.imageList1.Images.SetKeyName(6, "color7.png");
            this.imageList1.Images.SetKeyName(7, "color8.png");
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Controls.Add(this.RestrainedlyColor);
            this.panel6.Controls.Add(this.RestrainedlyMaxTemp);
            this.panel6.Controls.Add(this.RestrainedlyMinTemp);
            this.panel6.Controls.Add(this.label9);
            this.panel6.Name = "panel6";
            this.ToolTip_SliderBar.SetToolTip(this.panel6, resources.GetString("panel6.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.panel6, resources.GetString("panel6.ToolTip1"));
            // 
            // RestrainedlyMaxTemp
            // 
            resources.ApplyResources(this.RestrainedlyMaxTemp, "RestrainedlyMaxTemp");
            this.RestrainedlyMaxTemp.ArrowColor = System.Drawing.Color.White;
            this.RestrainedlyMaxTemp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.RestrainedlyMaxTemp.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.RestrainedlyMaxTemp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.RestrainedlyMaxTemp.DecimalPlaces = 1;
            this.RestrainedlyMaxTemp.EnabledHaveStyle = false;
            this.RestrainedlyMaxTemp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.RestrainedlyMaxTemp.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.RestrainedlyMaxTemp.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.RestrainedlyMaxTemp.Name = "RestrainedlyMaxTemp";
            this.ToolTip_SliderBar.SetToolTip(this.RestrainedlyMaxTemp, resources.GetString("RestrainedlyMaxTemp.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.RestrainedlyMaxTemp, resources.GetString("RestrainedlyMaxTemp.ToolTip1"));
            this.RestrainedlyMaxTemp.unitText = null;
            this.RestrainedlyMaxTemp.ValueChanged += new System.EventHandler(this.RestrainedlyMinTemp_ValueChanged);
            this.RestrainedlyMaxTemp.Paint += new System.Windows.Forms.PaintEventHandler(this.emissNuneric_Paint);
            // 
            // RestrainedlyMinTemp
            // 
            resources.ApplyResources(this.RestrainedlyMinTemp, "RestrainedlyMinTemp");
            this.RestrainedlyMinTemp.ArrowColor = System.Drawing.Color.White;
            this.RestrainedlyMinTemp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.RestrainedlyMinTemp.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.RestrainedlyMinTemp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.RestrainedlyMinTemp.DecimalPlaces = 1;
            this.RestrainedlyMinTemp.EnabledHaveStyle = false;
            this.RestrainedlyMinTemp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.RestrainedlyMinTemp.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.RestrainedlyMinTemp.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.RestrainedlyMinTemp.Name = "RestrainedlyMinTemp";
            this.ToolTip_SliderBar.SetToolTip(this.RestrainedlyMinTemp, resources.GetString("RestrainedlyMinTemp.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.RestrainedlyMinTemp, resources.GetString("RestrainedlyMinTemp.ToolTip1"));
            this.RestrainedlyMinTemp.unitText = null;
            this.RestrainedlyMinTemp.ValueChanged += new System.EventHandler(this.RestrainedlyMinTemp_ValueChanged);
            this.RestrainedlyMinTemp.Paint += new System.Windows.Forms.PaintEventHandler(this.emissNuneric_Paint);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.ToolTip_VisualImage.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.label9, resources.GetString("label9.ToolTip1"));
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Controls.Add(this.EqualTempColor);
            this.panel5.Controls.Add(this.EqualTempMaxTemp);
            this.panel5.Controls.Add(this.EqualTempMinTemp);
            this.panel5.Controls.Add(this.label8);
            this.panel5.Name = "panel5";
            this.ToolTip_SliderBar.SetToolTip(this.panel5, resources.GetString("panel5.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.panel5, resources.GetString("panel5.ToolTip1"));
            // 
            // EqualTempMaxTemp
            // 
            resources.ApplyResources(this.EqualTempMaxTemp, "EqualTempMaxTemp");
            this.EqualTempMaxTemp.ArrowColor = System.Drawing.Color.White;
            this.EqualTempMaxTemp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.EqualTempMaxTemp.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.EqualTempMaxTemp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.EqualTempMaxTemp.DecimalPlaces = 1;
            this.EqualTempMaxTemp.EnabledHaveStyle = false;
            this.EqualTempMaxTemp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.EqualTempMaxTemp.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.EqualTempMaxTemp.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.EqualTempMaxTemp.Name = "EqualTempMaxTemp";
            this.ToolTip_SliderBar.SetToolTip(this.EqualTempMaxTemp, resources.GetString("EqualTempMaxTemp.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.EqualTempMaxTemp, resources.GetString("EqualTempMaxTemp.ToolTip1"));
            this.EqualTempMaxTemp.unitText = null;
            this.EqualTempMaxTemp.ValueChanged += new System.EventHandler(this.EqualTempMinTemp_ValueChanged);
            this.EqualTempMaxTemp.Paint += new System.Windows.Forms.PaintEventHandler(this.emissNuneric_Paint);
            // 
            // EqualTempMinTemp
            // 
            resources.ApplyResources(this.EqualTempMinTemp, "EqualTempMinTemp");
            this.EqualTempMinTemp.ArrowColor = System.Drawing.Color.White;
            this.EqualTempMinTemp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.EqualTempMinTemp.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.EqualTempMinTemp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.EqualTempMinTemp.DecimalPlaces = 1;
            this.EqualTempMinTemp.EnabledHaveStyle = false;
            this.EqualTempMinTemp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.EqualTempMinTemp.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.EqualTempMinTemp.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.EqualTempMinTemp.Name = "EqualTempMinTemp";
            this.ToolTip_SliderBar.SetToolTip(this.EqualTempMinTemp, resources.GetString("EqualTempMinTemp.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.EqualTempMinTemp, resources.GetString("EqualTempMinTemp.ToolTip1"));
            this.EqualTempMinTemp.unitText = null;
            this.EqualTempMinTemp.ValueChanged += new System.EventHandler(this.EqualTempMinTemp_ValueChanged);
            this.EqualTempMinTemp.Paint += new System.Windows.Forms.PaintEventHandler(this.emissNuneric_Paint);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.ToolTip_VisualImage.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.label8, resources.GetString("label8.ToolTip1"));
            // 
            // leveSpabpanel
            // 
            resources.ApplyResources(this.leveSpabpanel, "leveSpabpanel");
            this.leveSpabpanel.Controls.Add(this.LevelSpanMax);
            this.leveSpabpanel.Controls.Add(this.LevelSpanMin);
            this.leveSpabpanel.Controls.Add(this.buttonUser1);
            this.leveSpabpanel.Controls.Add(this.label7);
            this.leveSpabpanel.Name = "leveSpabpanel";
            this.ToolTip_SliderBar.SetToolTip(this.leveSpabpanel, resources.GetString("leveSpabpanel.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.leveSpabpanel, resources.GetString("leveSpabpanel.ToolTip1"));
            // 
            // LevelSpanMax
            // 
            resources.ApplyResources(this.LevelSpanMax, "LevelSpanMax");
            this.LevelSpanMax.ArrowColor = System.Drawing.Color.White;
            this.LevelSpanMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.LevelSpanMax.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.LevelSpanMax.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.LevelSpanMax.DecimalPlaces = 1;
            this.LevelSpanMax.EnabledHaveStyle = false;
            this.LevelSpanMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.LevelSpanMax.Maximum = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            this.LevelSpanMax.Minimum = new decimal(new int[] {
            600,
            0,
            0,
            -2147483648});
            this.LevelSpanMax.Name = "LevelSpanMax";
            this.ToolTip_SliderBar.SetToolTip(this.LevelSpanMax, resources.GetString("LevelSpanMax.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.LevelSpanMax, resources.GetString("LevelSpanMax.ToolTip1"));
            this.LevelSpanMax.unitText = null;
            this.LevelSpanMax.ValueChanged += new System.EventHandler(this.LevelSpanMin_ValueChanged);
            this.LevelSpanMax.Paint += new System.Windows.Forms.PaintEventHandler(this.emissNuneric_Paint);
            this.LevelSpanMax.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LevelSpanMin_MouseUp);
            // 
            // LevelSpanMin
            // 
            resources.ApplyResources(this.LevelSpanMin, "LevelSpanMin");
            this.LevelSpanMin.ArrowColor = System.Drawing.Color.White;
            this.LevelSpanMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.LevelSpanMin.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.LevelSpanMin.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.LevelSpanMin.DecimalPlaces = 1;
            this.LevelSpanMin.EnabledHaveStyle = false;
            this.LevelSpanMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.LevelSpanMin.Maximum = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            this.LevelSpanMin.Minimum = new decimal(new int[] {
            600,
            0,
            0,
            -2147483648});
            this.LevelSpanMin.Name = "LevelSpanMin";
            this.ToolTip_SliderBar.SetToolTip(this.LevelSpanMin, resources.GetString("LevelSpanMin.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.LevelSpanMin, resources.GetString("LevelSpanMin.ToolTip1"));
            this.LevelSpanMin.unitText = null;
            this.LevelSpanMin.ValueChanged += new System.EventHandler(this.LevelSpanMin_ValueChanged);
            this.LevelSpanMin.Paint += new System.Windows.Forms.PaintEventHandler(this.emissNuneric_Paint);
            // 
            // buttonUser1
            // 
            resources.ApplyResources(this.buttonUser1, "buttonUser1");
            this.buttonUser1.BackColor = System.Drawing.Color.White;
            this.buttonUser1.BackgroundImage = global::VelleRia.Properties.Resources.settitle;
            this.buttonUser1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.buttonUser1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(154)))), ((int)(((byte)(36)))));
            this.buttonUser1.Name = "buttonUser1";
            this.ToolTip_VisualImage.SetToolTip(this.buttonUser1, resources.GetString("buttonUser1.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.buttonUser1, resources.GetString("buttonUser1.ToolTip1"));
            this.buttonUser1.UseVisualStyleBackColor = false;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.ToolTip_VisualImage.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.label7, resources.GetString("label7.ToolTip1"));
            // 
            // checkBox4
            // 
            resources.ApplyResources(this.checkBox4, "checkBox4");
            this.checkBox4.Name = "checkBox4";
            this.ToolTip_VisualImage.SetToolTip(this.checkBox4, resources.GetString("checkBox4.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.checkBox4, resources.GetString("checkBox4.ToolTip1"));
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // checkBox3
            // 
            resources.ApplyResources(this.checkBox3, "checkBox3");
            this.checkBox3.Name = "checkBox3";
            this.ToolTip_VisualImage.SetToolTip(this.checkBox3, resources.GetString("checkBox3.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.checkBox3, resources.GetString("checkBox3.ToolTip1"));
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // handcheckBox
            // 
            resources.ApplyResources(this.handcheckBox, "handcheckBox");
            this.handcheckBox.Name = "handcheckBox";
            this.ToolTip_VisualImage.SetToolTip(this.handcheckBox, resources.GetString("handcheckBox.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.handcheckBox, resources.GetString("handcheckBox.ToolTip1"));
            this.handcheckBox.UseVisualStyleBackColor = true;
            this.handcheckBox.CheckedChanged += new System.EventHandler(this.autocheckBox_CheckedChanged);
            // 
            // autocheckBox
            // 
            resources.ApplyResources(this.autocheckBox, "autocheckBox");
            this.autocheckBox.Checked = true;
            this.autocheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autocheckBox.Name = "autocheckBox";
            this.ToolTip_VisualImage.SetToolTip(this.autocheckBox, resources.GetString("autocheckBox.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.autocheckBox, resources.GetString("autocheckBox.ToolTip1"));
            this.autocheckBox.UseVisualStyleBackColor = true;
            this.autocheckBox.CheckedChanged += new System.EventHandler(this.autocheckBox_CheckedChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.ToolTip_VisualImage.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.label4, resources.GetString("label4.ToolTip1"));
            // 
            // panl_CurveTypepanel
            // 
            resources.ApplyResources(this.panl_CurveTypepanel, "panl_CurveTypepanel");
            this.panl_CurveTypepanel.BackColor = System.Drawing.Color.Transparent;
            this.panl_CurveTypepanel.Controls.Add(this.colorpicturebox6);
            this.panl_CurveTypepanel.Controls.Add(this.panel7);
            this.panl_CurveTypepanel.Controls.Add(this.buttonUser6);
            this.panl_CurveTypepanel.Controls.Add(this.colorpicturebox3);
            this.panl_CurveTypepanel.Controls.Add(this.colorpicturebox2);
            this.panl_CurveTypepanel.Name = "panl_CurveTypepanel";
            this.ToolTip_SliderBar.SetToolTip(this.panl_CurveTypepanel, resources.GetString("panl_CurveTypepanel.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.panl_CurveTypepanel, resources.GetString("panl_CurveTypepanel.ToolTip1"));
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.panel7.Controls.Add(this.curvetoolControl1);
            this.panel7.Controls.Add(this.colorpicturebox5);
            this.panel7.Controls.Add(this.buttonUser7);
            this.panel7.Name = "panel7";
            this.ToolTip_SliderBar.SetToolTip(this.panel7, resources.GetString("panel7.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.panel7, resources.GetString("panel7.ToolTip1"));
            // 
            // buttonUser7
            // 
            resources.ApplyResources(this.buttonUser7, "buttonUser7");
            this.buttonUser7.BackgroundImage = global::VelleRia.Properties.Resources.title1;
            this.buttonUser7.ChickImage = global::VelleRia.Properties.Resources.title_click1;
            this.buttonUser7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonUser7.Name = "buttonUser7";
            this.ToolTip_VisualImage.SetToolTip(this.buttonUser7, resources.GetString("buttonUser7.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.buttonUser7, resources.GetString("buttonUser7.ToolTip1"));
            this.buttonUser7.UseVisualStyleBackColor = true;
            this.buttonUser7.Click += new System.EventHandler(this.buttonUser7_Click);
            // 
            // buttonUser6
            // 
            resources.ApplyResources(this.buttonUser6, "buttonUser6");
            this.buttonUser6.BackColor = System.Drawing.Color.White;
            this.buttonUser6.BackgroundImage = global::VelleRia.Properties.Resources.settitle;
            this.buttonUser6.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.buttonUser6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(154)))), ((int)(((byte)(36)))));
            this.buttonUser6.Name = "buttonUser6";
            this.ToolTip_VisualImage.SetToolTip(this.buttonUser6, resources.GetString("buttonUser6.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.buttonUser6, resources.GetString("buttonUser6.ToolTip1"));
            this.buttonUser6.UseVisualStyleBackColor = false;
            // 
            // panel_Right_bottom_11
            // 
            resources.ApplyResources(this.panel_Right_bottom_11, "panel_Right_bottom_11");
            this.panel_Right_bottom_11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.panel_Right_bottom_11.Controls.Add(this.panel_IRColorPictureBoxTop);
            this.panel_Right_bottom_11.Controls.Add(this.colorpicturebox4);
            this.panel_Right_bottom_11.Controls.Add(this.irImageBox1);
            this.panel_Right_bottom_11.Controls.Add(this.VisualImageBox);
            this.panel_Right_bottom_11.Controls.Add(this.panel10);
            this.panel_Right_bottom_11.Name = "panel_Right_bottom_11";
            this.ToolTip_SliderBar.SetToolTip(this.panel_Right_bottom_11, resources.GetString("panel_Right_bottom_11.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.panel_Right_bottom_11, resources.GetString("panel_Right_bottom_11.ToolTip1"));
            this.panel_Right_bottom_11.Resize += new System.EventHandler(this.panel11_Resize);
            // 
            // panel_IRColorPictureBoxTop
            // 
            resources.ApplyResources(this.panel_IRColorPictureBoxTop, "panel_IRColorPictureBoxTop");
            this.panel_IRColorPictureBoxTop.Controls.Add(this.LabelMinTemp);
            this.panel_IRColorPictureBoxTop.Controls.Add(this.LabelMaxTemp);
            this.panel_IRColorPictureBoxTop.Controls.Add(this.colorpicturebox1);
            this.panel_IRColorPictureBoxTop.Name = "panel_IRColorPictureBoxTop";
            this.ToolTip_SliderBar.SetToolTip(this.panel_IRColorPictureBoxTop, resources.GetString("panel_IRColorPictureBoxTop.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.panel_IRColorPictureBoxTop, resources.GetString("panel_IRColorPictureBoxTop.ToolTip1"));
            // 
            // LabelMinTemp
            // 
            resources.ApplyResources(this.LabelMinTemp, "LabelMinTemp");
            this.LabelMinTemp.BackColor = System.Drawing.Color.Gainsboro;
            this.LabelMinTemp.Name = "LabelMinTemp";
            this.ToolTip_VisualImage.SetToolTip(this.LabelMinTemp, resources.GetString("LabelMinTemp.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.LabelMinTemp, resources.GetString("LabelMinTemp.ToolTip1"));
            // 
            // LabelMaxTemp
            // 
            resources.ApplyResources(this.LabelMaxTemp, "LabelMaxTemp");
            this.LabelMaxTemp.BackColor = System.Drawing.Color.Gainsboro;
            this.LabelMaxTemp.Name = "LabelMaxTemp";
            this.ToolTip_VisualImage.SetToolTip(this.LabelMaxTemp, resources.GetString("LabelMaxTemp.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.LabelMaxTemp, resources.GetString("LabelMaxTemp.ToolTip1"));
            // 
            // barGraphControl
            // 
            resources.ApplyResources(this.barGraphControl, "barGraphControl");
            this.barGraphControl.ContextMenuStrip = this.cMenuStrips_barGraphControl;
            this.barGraphControl.IsEnableHPan = false;
            this.barGraphControl.IsEnableHZoom = false;
            this.barGraphControl.IsEnableVPan = false;
            this.barGraphControl.IsEnableVZoom = false;
            this.barGraphControl.IsShowPointValues = true;
            this.barGraphControl.Name = "barGraphControl";
            this.barGraphControl.ScrollGrace = 0D;
            this.barGraphControl.ScrollMaxX = 0D;
            this.barGraphControl.ScrollMaxY = 0D;
            this.barGraphControl.ScrollMaxY2 = 0D;
            this.barGraphControl.ScrollMinX = 0D;
            this.barGraphControl.ScrollMinY = 0D;
            this.barGraphControl.ScrollMinY2 = 0D;
            this.ToolTip_SliderBar.SetToolTip(this.barGraphControl, resources.GetString("barGraphControl.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.barGraphControl, resources.GetString("barGraphControl.ToolTip1"));
            this.barGraphControl.PointValueEvent += new ZedGraph.ZedGraphControl.PointValueHandler(this.LineGraphControl_PointValueEvent);
            this.barGraphControl.Resize += new System.EventHandler(this.barGraphControl_Resize);
            // 
            // cMenuStrips_barGraphControl
            // 
            resources.ApplyResources(this.cMenuStrips_barGraphControl, "cMenuStrips_barGraphControl");
            this.cMenuStrips_barGraphControl.BackColor = System.Drawing.SystemColors.Control;
            this.cMenuStrips_barGraphControl.IsOpen = true;
            this.cMenuStrips_barGraphControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5});
            this.cMenuStrips_barGraphControl.Name = "cMenuStrips_LineGraphControl";
            this.cMenuStrips_barGraphControl.StyleColor = LibControls.ColorStyle.Yellow;
            this.ToolTip_SliderBar.SetToolTip(this.cMenuStrips_barGraphControl, resources.GetString("cMenuStrips_barGraphControl.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.cMenuStrips_barGraphControl, resources.GetString("cMenuStrips_barGraphControl.ToolTip1"));
            this.cMenuStrips_barGraphControl.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cMenuStrips_barGraphControl_ItemClicked);
            // 
            // toolStripMenuItem1
            // 
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // toolStripMenuItem2
            // 
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // toolStripMenuItem3
            // 
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // toolStripMenuItem4
            // 
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            // 
            // toolStripMenuItem5
            // 
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            // 
            // cMenuStrips_bitmap
            // 
            resources.ApplyResources(this.cMenuStrips_bitmap, "cMenuStrips_bitmap");
            this.cMenuStrips_bitmap.BackColor = System.Drawing.SystemColors.Control;
            this.cMenuStrips_bitmap.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_delSelect,
            this.toolStripMenuItem_delAll,
            this.toolStripMenuItem_save,
            this.toolStripMenuItem_noSelect,
            this.toolStripMenuItem_copyImage,
            this.toolStripMenuItem_changeLabelColor,
            this.toolStripMenuItem_PrintIRImage});
            this.cMenuStrips_bitmap.Name = "cMenuStrips_bitmap";
            this.cMenuStrips_bitmap.StyleColor = LibControls.ColorStyle.Yellow;
            this.ToolTip_SliderBar.SetToolTip(this.cMenuStrips_bitmap, resources.GetString("cMenuStrips_bitmap.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.cMenuStrips_bitmap, resources.GetString("cMenuStrips_bitmap.ToolTip1"));
            this.cMenuStrips_bitmap.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cMenuStrips_bitmap_ItemClicked);
            // 
            // toolStripMenuItem_delSelect
            // 
            resources.ApplyResources(this.toolStripMenuItem_delSelect, "toolStripMenuItem_delSelect");
            this.toolStripMenuItem_delSelect.Name = "toolStripMenuItem_delSelect";
            // 
            // toolStripMenuItem_delAll
            // 
            resources.ApplyResources(this.toolStripMenuItem_delAll, "toolStripMenuItem_delAll");
            this.toolStripMenuItem_delAll.Name = "toolStripMenuItem_delAll";
            // 
            // toolStripMenuItem_save
            // 
            resources.ApplyResources(this.toolStripMenuItem_save, "toolStripMenuItem_save");
            this.toolStripMenuItem_save.Name = "toolStripMenuItem_save";
            // 
            // toolStripMenuItem_noSelect
            // 
            resources.ApplyResources(this.toolStripMenuItem_noSelect, "toolStripMenuItem_noSelect");
            this.toolStripMenuItem_noSelect.Name = "toolStripMenuItem_noSelect";
            // 
            // toolStripMenuItem_copyImage
            // 
            resources.ApplyResources(this.toolStripMenuItem_copyImage, "toolStripMenuItem_copyImage");
            this.toolStripMenuItem_copyImage.Name = "toolStripMenuItem_copyImage";
            // 
            // toolStripMenuItem_changeLabelColor
            // 
            resources.ApplyResources(this.toolStripMenuItem_changeLabelColor, "toolStripMenuItem_changeLabelColor");
            this.toolStripMenuItem_changeLabelColor.Name = "toolStripMenuItem_changeLabelColor";
            // 
            // toolStripMenuItem_PrintIRImage
            // 
            resources.ApplyResources(this.toolStripMenuItem_PrintIRImage, "toolStripMenuItem_PrintIRImage");
            this.toolStripMenuItem_PrintIRImage.Name = "toolStripMenuItem_PrintIRImage";
            // 
            // LineGraphControl
            // 
            resources.ApplyResources(this.LineGraphControl, "LineGraphControl");
            this.LineGraphControl.ContextMenuStrip = this.cMenuStrips_LineGraphControl;
            this.LineGraphControl.IsShowPointValues = true;
            this.LineGraphControl.Name = "LineGraphControl";
            this.LineGraphControl.PanButtons = System.Windows.Forms.MouseButtons.Right;
            this.LineGraphControl.PanButtons2 = System.Windows.Forms.MouseButtons.None;
            this.LineGraphControl.PanModifierKeys = System.Windows.Forms.Keys.None;
            this.LineGraphControl.ScrollGrace = 0D;
            this.LineGraphControl.ScrollMaxX = 0D;
            this.LineGraphControl.ScrollMaxY = 0D;
            this.LineGraphControl.ScrollMaxY2 = 0D;
            this.LineGraphControl.ScrollMinX = 0D;
            this.LineGraphControl.ScrollMinY = 0D;
            this.LineGraphControl.ScrollMinY2 = 0D;
            this.ToolTip_SliderBar.SetToolTip(this.LineGraphControl, resources.GetString("LineGraphControl.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.LineGraphControl, resources.GetString("LineGraphControl.ToolTip1"));
            this.LineGraphControl.PointValueEvent += new ZedGraph.ZedGraphControl.PointValueHandler(this.LineGraphControl_PointValueEvent);
            // 
            // cMenuStrips_LineGraphControl
            // 
            resources.ApplyResources(this.cMenuStrips_LineGraphControl, "cMenuStrips_LineGraphControl");
            this.cMenuStrips_LineGraphControl.BackColor = System.Drawing.SystemColors.Control;
            this.cMenuStrips_LineGraphControl.IsOpen = true;
            this.cMenuStrips_LineGraphControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_saveAs,
            this.toolStripMenuItem_print,
            this.toolStripMenuItem_zoomOut,
            this.toolStripMenuItem_zoomAllOut,
            this.toolStripMenuItem_RestoreScale});
            this.cMenuStrips_LineGraphControl.Name = "cMenuStrips_LineGraphControl";
            this.cMenuStrips_LineGraphControl.StyleColor = LibControls.ColorStyle.Yellow;
            this.ToolTip_SliderBar.SetToolTip(this.cMenuStrips_LineGraphControl, resources.GetString("cMenuStrips_LineGraphControl.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.cMenuStrips_LineGraphControl, resources.GetString("cMenuStrips_LineGraphControl.ToolTip1"));
            this.cMenuStrips_LineGraphControl.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cMenuStrips_LineGraphControl_ItemClicked);
            // 
            // toolStripMenuItem_saveAs
            // 
            resources.ApplyResources(this.toolStripMenuItem_saveAs, "toolStripMenuItem_saveAs");
            this.toolStripMenuItem_saveAs.Name = "toolStripMenuItem_saveAs";
            // 
            // toolStripMenuItem_print
            // 
            resources.ApplyResources(this.toolStripMenuItem_print, "toolStripMenuItem_print");
            this.toolStripMenuItem_print.Name = "toolStripMenuItem_print";
            // 
            // toolStripMenuItem_zoomOut
            // 
            resources.ApplyResources(this.toolStripMenuItem_zoomOut, "toolStripMenuItem_zoomOut");
            this.toolStripMenuItem_zoomOut.Name = "toolStripMenuItem_zoomOut";
            // 
            // toolStripMenuItem_zoomAllOut
            // 
            resources.ApplyResources(this.toolStripMenuItem_zoomAllOut, "toolStripMenuItem_zoomAllOut");
            this.toolStripMenuItem_zoomAllOut.Name = "toolStripMenuItem_zoomAllOut";
            // 
            // toolStripMenuItem_RestoreScale
            // 
            resources.ApplyResources(this.toolStripMenuItem_RestoreScale, "toolStripMenuItem_RestoreScale");
            this.toolStripMenuItem_RestoreScale.Name = "toolStripMenuItem_RestoreScale";
            // 
            // printableListView1
            // 
            resources.ApplyResources(this.printableListView1, "printableListView1");
            this.printableListView1.AllowColumnReorder = true;
            this.printableListView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.printableListView1.BackgroundImageTiled = true;
            this.printableListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.printableListView1.ContextMenuStrip = this.cMenuStrips_table;
            this.printableListView1.FitToPage = true;
            this.printableListView1.FullRowSelect = true;
            this.printableListView1.GridLines = true;
            this.printableListView1.Name = "printableListView1";
            this.printableListView1.OwnerDraw = true;
            this.printableListView1.ShowGroups = false;
            this.printableListView1.strCount = "";
            this.printableListView1.Title = "Set Title";
            this.ToolTip_SliderBar.SetToolTip(this.printableListView1, resources.GetString("printableListView1.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.printableListView1, resources.GetString("printableListView1.ToolTip1"));
            this.printableListView1.UseCompatibleStateImageBehavior = false;
            this.printableListView1.View = System.Windows.Forms.View.Details;
            this.printableListView1.SelectedIndexChanged += new System.EventHandler(this.printableListView1_SelectedIndexChanged);
            this.printableListView1.MouseEnter += new System.EventHandler(this.printableListView1_MouseEnter);
            this.printableListView1.MouseLeave += new System.EventHandler(this.printableListView1_MouseLeave);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // columnHeader5
            // 
            resources.ApplyResources(this.columnHeader5, "columnHeader5");
            // 
            // columnHeader6
            // 
            resources.ApplyResources(this.columnHeader6, "columnHeader6");
            // 
            // columnHeader7
            // 
            resources.ApplyResources(this.columnHeader7, "columnHeader7");
            // 
            // columnHeader8
            // 
            resources.ApplyResources(this.columnHeader8, "columnHeader8");
            // 
            // columnHeader9
            // 
            resources.ApplyResources(this.columnHeader9, "columnHeader9");
            // 
            // cMenuStrips_table
            // 
            resources.ApplyResources(this.cMenuStrips_table, "cMenuStrips_table");
            this.cMenuStrips_table.BackColor = System.Drawing.SystemColors.Control;
            this.cMenuStrips_table.IsOpen = true;
            this.cMenuStrips_table.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_ds,
            this.toolStripMenuItem_da,
            this.toolStripMenuItem_cancelSelect,
            this.toolStripMenuItem_SaveTable,
            this.toolStripMenuItem_PrintTable});
            this.cMenuStrips_table.Name = "cMenuStrips_bitmap";
            this.cMenuStrips_table.StyleColor = LibControls.ColorStyle.Yellow;
            this.ToolTip_SliderBar.SetToolTip(this.cMenuStrips_table, resources.GetString("cMenuStrips_table.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.cMenuStrips_table, resources.GetString("cMenuStrips_table.ToolTip1"));
            this.cMenuStrips_table.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cMenuStrips_table_ItemClicked);
            // 
            // toolStripMenuItem_ds
            // 
            resources.ApplyResources(this.toolStripMenuItem_ds, "toolStripMenuItem_ds");
            this.toolStripMenuItem_ds.Name = "toolStripMenuItem_ds";
            // 
            // toolStripMenuItem_da
            // 
            resources.ApplyResources(this.toolStripMenuItem_da, "toolStripMenuItem_da");
            this.toolStripMenuItem_da.Name = "toolStripMenuItem_da";
            // 
            // toolStripMenuItem_cancelSelect
            // 
            resources.ApplyResources(this.toolStripMenuItem_cancelSelect, "toolStripMenuItem_cancelSelect");
            this.toolStripMenuItem_cancelSelect.Name = "toolStripMenuItem_cancelSelect";
            // 
            // toolStripMenuItem_SaveTable
            // 
            resources.ApplyResources(this.toolStripMenuItem_SaveTable, "toolStripMenuItem_SaveTable");
            this.toolStripMenuItem_SaveTable.Name = "toolStripMenuItem_SaveTable";
            // 
            // toolStripMenuItem_PrintTable
            // 
            resources.ApplyResources(this.toolStripMenuItem_PrintTable, "toolStripMenuItem_PrintTable");
            this.toolStripMenuItem_PrintTable.Name = "toolStripMenuItem_PrintTable";
            // 
            // VisualImageBox
            // 
            resources.ApplyResources(this.VisualImageBox, "VisualImageBox");
            this.VisualImageBox.AlphaValue = 256F;
            this.VisualImageBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
            this.VisualImageBox.ContextMenuStrip = this.cMenuStrips_visualImage;
            this.VisualImageBox.DrawImage = null;
            this.VisualImageBox.ImageLocation = new System.Drawing.Point(24, 26);
            this.VisualImageBox.Name = "VisualImageBox";
            this.VisualImageBox.StyleColor = LibControls.ColorStyle.Yellow;
            this.ToolTip_VisualImage.SetToolTip(this.VisualImageBox, resources.GetString("VisualImageBox.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.VisualImageBox, resources.GetString("VisualImageBox.ToolTip1"));
            // 
            // cMenuStrips_visualImage
            // 
            resources.ApplyResources(this.cMenuStrips_visualImage, "cMenuStrips_visualImage");
            this.cMenuStrips_visualImage.BackColor = System.Drawing.SystemColors.Control;
            this.cMenuStrips_visualImage.IsOpen = true;
            this.cMenuStrips_visualImage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.VisualImageContextMenu_Copy,
            this.VisualImageContextMenu_Print,
            this.VisualImageContextMenu_PrinterSetup,
            this.VisualImageContextMenu_SaveAs});
            this.cMenuStrips_visualImage.Name = "cMenuStrips_visualImage";
            this.cMenuStrips_visualImage.StyleColor = LibControls.ColorStyle.Yellow;
            this.ToolTip_SliderBar.SetToolTip(this.cMenuStrips_visualImage, resources.GetString("cMenuStrips_visualImage.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.cMenuStrips_visualImage, resources.GetString("cMenuStrips_visualImage.ToolTip1"));
            this.cMenuStrips_visualImage.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cMenuStrips_visualImage_ItemClicked);
            // 
            // VisualImageContextMenu_Copy
            // 
            resources.ApplyResources(this.VisualImageContextMenu_Copy, "VisualImageContextMenu_Copy");
            this.VisualImageContextMenu_Copy.Name = "VisualImageContextMenu_Copy";
            // 
            // VisualImageContextMenu_Print
            // 
            resources.ApplyResources(this.VisualImageContextMenu_Print, "VisualImageContextMenu_Print");
            this.VisualImageContextMenu_Print.Name = "VisualImageContextMenu_Print";
            // 
            // VisualImageContextMenu_PrinterSetup
            // 
            resources.ApplyResources(this.VisualImageContextMenu_PrinterSetup, "VisualImageContextMenu_PrinterSetup");
            this.VisualImageContextMenu_PrinterSetup.Name = "VisualImageContextMenu_PrinterSetup";
            // 
            // VisualImageContextMenu_SaveAs
            // 
            resources.ApplyResources(this.VisualImageContextMenu_SaveAs, "VisualImageContextMenu_SaveAs");
            this.VisualImageContextMenu_SaveAs.Name = "VisualImageContextMenu_SaveAs";
            // 
            // panel10
            // 
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.BackColor = System.Drawing.Color.Gainsboro;
            this.panel10.Controls.Add(this.SliderBar_VisualImage);
            this.panel10.Controls.Add(this.Label_VisualText);
            this.panel10.Controls.Add(this.Label_InfrareText);
            this.panel10.Controls.Add(this.ButtonSave_VisualImage);
            this.panel10.Controls.Add(this.ButtonRightRotate_VisualImage);
            this.panel10.Controls.Add(this.ButtonLeftRotete_VisualImage);
            this.panel10.Controls.Add(this.ButtonRestore_VisualImage);
            this.panel10.Controls.Add(this.ButtonSmall_VisualImage);
            this.panel10.Controls.Add(this.ButtonLarge_VisualImage);
            this.panel10.Name = "panel10";
            this.ToolTip_SliderBar.SetToolTip(this.panel10, resources.GetString("panel10.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.panel10, resources.GetString("panel10.ToolTip1"));
            // 
            // SliderBar_VisualImage
            // 
            resources.ApplyResources(this.SliderBar_VisualImage, "SliderBar_VisualImage");
            this.SliderBar_VisualImage.BackColor = System.Drawing.Color.Transparent;
            this.SliderBar_VisualImage.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.SliderBar_VisualImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SliderBar_VisualImage.LargeChange = ((uint)(5u));
            this.SliderBar_VisualImage.Maximum = ((int)(256));
            this.SliderBar_VisualImage.Name = "SliderBar_VisualImage";
            this.SliderBar_VisualImage.SmallChange = ((uint)(1u));
            this.SliderBar_VisualImage.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.ToolTip_VisualImage.SetToolTip(this.SliderBar_VisualImage, resources.GetString("SliderBar_VisualImage.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.SliderBar_VisualImage, resources.GetString("SliderBar_VisualImage.ToolTip1"));
            this.SliderBar_VisualImage.Value = 256;
            this.SliderBar_VisualImage.ValueChanged += new System.EventHandler(this.SliderBar_VisualImage_ValueChanged);
            // 
            // Label_VisualText
            // 
            resources.ApplyResources(this.Label_VisualText, "Label_VisualText");
            this.Label_VisualText.BackColor = System.Drawing.Color.Transparent;
            this.Label_VisualText.Name = "Label_VisualText";
            this.ToolTip_VisualImage.SetToolTip(this.Label_VisualText, resources.GetString("Label_VisualText.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.Label_VisualText, resources.GetString("Label_VisualText.ToolTip1"));
            // 
            // Label_InfrareText
            // 
            resources.ApplyResources(this.Label_InfrareText, "Label_InfrareText");
            this.Label_InfrareText.BackColor = System.Drawing.Color.Transparent;
            this.Label_InfrareText.Name = "Label_InfrareText";
            this.ToolTip_VisualImage.SetToolTip(this.Label_InfrareText, resources.GetString("Label_InfrareText.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.Label_InfrareText, resources.GetString("Label_InfrareText.ToolTip1"));
            // 
            // ButtonSave_VisualImage
            // 
            resources.ApplyResources(this.ButtonSave_VisualImage, "ButtonSave_VisualImage");
            this.ButtonSave_VisualImage.BackgroundImage = global::VelleRia.Properties.Resources.save1;
            this.ButtonSave_VisualImage.ChickImage = global::VelleRia.Properties.Resources.save2;
            this.ButtonSave_VisualImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonSave_VisualImage.Name = "ButtonSave_VisualImage";
            this.ToolTip_VisualImage.SetToolTip(this.ButtonSave_VisualImage, resources.GetString("ButtonSave_VisualImage.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.ButtonSave_VisualImage, resources.GetString("ButtonSave_VisualImage.ToolTip1"));
            this.ButtonSave_VisualImage.UseVisualStyleBackColor = true;
            this.ButtonSave_VisualImage.Click += new System.EventHandler(this.ButtonSave_VisualImage_Click);
            // 
            // ButtonRightRotate_VisualImage
            // 
            resources.ApplyResources(this.ButtonRightRotate_VisualImage, "ButtonRightRotate_VisualImage");
            this.ButtonRightRotate_VisualImage.BackgroundImage = global::VelleRia.Properties.Resources.right;
            this.ButtonRightRotate_VisualImage.ChickImage = global::VelleRia.Properties.Resources.right1;
            this.ButtonRightRotate_VisualImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonRightRotate_VisualImage.Name = "ButtonRightRotate_VisualImage";
            this.ToolTip_VisualImage.SetToolTip(this.ButtonRightRotate_VisualImage, resources.GetString("ButtonRightRotate_VisualImage.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.ButtonRightRotate_VisualImage, resources.GetString("ButtonRightRotate_VisualImage.ToolTip1"));
            this.ButtonRightRotate_VisualImage.UseVisualStyleBackColor = true;
            this.ButtonRightRotate_VisualImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VisualImageButtonsMouseDownEntry);
            this.ButtonRightRotate_VisualImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VisualImageButtonsMouseUpEntry);
            // 
            // ButtonLeftRotete_VisualImage
            // 
            resources.ApplyResources(this.ButtonLeftRotete_VisualImage, "ButtonLeftRotete_VisualImage");
            this.ButtonLeftRotete_VisualImage.BackgroundImage = global::VelleRia.Properties.Resources.left;
            this.ButtonLeftRotete_VisualImage.ChickImage = global::VelleRia.Properties.Resources.left1;
            this.ButtonLeftRotete_VisualImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonLeftRotete_VisualImage.Name = "ButtonLeftRotete_VisualImage";
            this.ToolTip_VisualImage.SetToolTip(this.ButtonLeftRotete_VisualImage, resources.GetString("ButtonLeftRotete_VisualImage.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.ButtonLeftRotete_VisualImage, resources.GetString("ButtonLeftRotete_VisualImage.ToolTip1"));
            this.ButtonLeftRotete_VisualImage.UseVisualStyleBackColor = true;
            this.ButtonLeftRotete_VisualImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VisualImageButtonsMouseDownEntry);
            this.ButtonLeftRotete_VisualImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VisualImageButtonsMouseUpEntry);
            // 
            // ButtonRestore_VisualImage
            // 
            resources.ApplyResources(this.ButtonRestore_VisualImage, "ButtonRestore_VisualImage");
            this.ButtonRestore_VisualImage.BackgroundImage = global::VelleRia.Properties.Resources._1and1;
            this.ButtonRestore_VisualImage.ChickImage = global::VelleRia.Properties.Resources._1and11;
            this.ButtonRestore_VisualImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonRestore_VisualImage.Name = "ButtonRestore_VisualImage";
            this.ToolTip_VisualImage.SetToolTip(this.ButtonRestore_VisualImage, resources.GetString("ButtonRestore_VisualImage.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.ButtonRestore_VisualImage, resources.GetString("ButtonRestore_VisualImage.ToolTip1"));
            this.ButtonRestore_VisualImage.UseVisualStyleBackColor = true;
            this.ButtonRestore_VisualImage.Click += new System.EventHandler(this.ButtonRestore_VisualImage_Click);
            // 
            // ButtonSmall_VisualImage
            // 
            resources.ApplyResources(this.ButtonSmall_VisualImage, "ButtonSmall_VisualImage");
            this.ButtonSmall_VisualImage.BackgroundImage = global::VelleRia.Properties.Resources.small;
            this.ButtonSmall_VisualImage.ChickImage = global::VelleRia.Properties.Resources.small1;
            this.ButtonSmall_VisualImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonSmall_VisualImage.Name = "ButtonSmall_VisualImage";
            this.ToolTip_VisualImage.SetToolTip(this.ButtonSmall_VisualImage, resources.GetString("ButtonSmall_VisualImage.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.ButtonSmall_VisualImage, resources.GetString("ButtonSmall_VisualImage.ToolTip1"));
            this.ButtonSmall_VisualImage.UseVisualStyleBackColor = true;
            this.ButtonSmall_VisualImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VisualImageButtonsMouseDownEntry);
            this.ButtonSmall_VisualImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VisualImageButtonsMouseUpEntry);
            // 
            // ButtonLarge_VisualImage
            // 
            resources.ApplyResources(this.ButtonLarge_VisualImage, "ButtonLarge_VisualImage");
            this.ButtonLarge_VisualImage.BackgroundImage = global::VelleRia.Properties.Resources.large;
            this.ButtonLarge_VisualImage.ChickImage = global::VelleRia.Properties.Resources.large1;
            this.ButtonLarge_VisualImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonLarge_VisualImage.Name = "ButtonLarge_VisualImage";
            this.ToolTip_VisualImage.SetToolTip(this.ButtonLarge_VisualImage, resources.GetString("ButtonLarge_VisualImage.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.ButtonLarge_VisualImage, resources.GetString("ButtonLarge_VisualImage.ToolTip1"));
            this.ButtonLarge_VisualImage.UseVisualStyleBackColor = true;
            this.ButtonLarge_VisualImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VisualImageButtonsMouseDownEntry);
            this.ButtonLarge_VisualImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VisualImageButtonsMouseUpEntry);
            // 
            // splitContainer2
            // 
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            resources.ApplyResources(this.splitContainer2.Panel1, "splitContainer2.Panel1");
            this.splitContainer2.Panel1.Controls.Add(this.tableLayout_Curvepanel);
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer4);
            this.ToolTip_SliderBar.SetToolTip(this.splitContainer2.Panel1, resources.GetString("splitContainer2.Panel1.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.splitContainer2.Panel1, resources.GetString("splitContainer2.Panel1.ToolTip1"));
            // 
            // splitContainer2.Panel2
            // 
            resources.ApplyResources(this.splitContainer2.Panel2, "splitContainer2.Panel2");
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.ToolTip_SliderBar.SetToolTip(this.splitContainer2.Panel2, resources.GetString("splitContainer2.Panel2.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.splitContainer2.Panel2, resources.GetString("splitContainer2.Panel2.ToolTip1"));
            this.ToolTip_SliderBar.SetToolTip(this.splitContainer2, resources.GetString("splitContainer2.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.splitContainer2, resources.GetString("splitContainer2.ToolTip1"));
            // 
            // tableLayout_Curvepanel
            // 
            resources.ApplyResources(this.tableLayout_Curvepanel, "tableLayout_Curvepanel");
            this.tableLayout_Curvepanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.tableLayout_Curvepanel.Controls.Add(this.panel2, 0, 0);
            this.tableLayout_Curvepanel.Controls.Add(this.panelGraphControl, 1, 0);
            this.tableLayout_Curvepanel.Name = "tableLayout_Curvepanel";
            this.ToolTip_SliderBar.SetToolTip(this.tableLayout_Curvepanel, resources.GetString("tableLayout_Curvepanel.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.tableLayout_Curvepanel, resources.GetString("tableLayout_Curvepanel.ToolTip1"));
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.tabControl1);
            this.panel2.Controls.Add(this.printableListView1);
            this.panel2.Name = "panel2";
            this.ToolTip_SliderBar.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip1"));
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage_Point);
            this.tabControl1.Controls.Add(this.tabPage_Line);
            this.tabControl1.Controls.Add(this.tabPage_Rect);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.ToolTip_SliderBar.SetToolTip(this.tabControl1, resources.GetString("tabControl1.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.tabControl1, resources.GetString("tabControl1.ToolTip1"));
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // tabPage_Point
            // 
            resources.ApplyResources(this.tabPage_Point, "tabPage_Point");
            this.tabPage_Point.Name = "tabPage_Point";
            this.ToolTip_SliderBar.SetToolTip(this.tabPage_Point, resources.GetString("tabPage_Point.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.tabPage_Point, resources.GetString("tabPage_Point.ToolTip1"));
            this.tabPage_Point.UseVisualStyleBackColor = true;
            // 
            // tabPage_Line
            // 
            resources.ApplyResources(this.tabPage_Line, "tabPage_Line");
            this.tabPage_Line.Name = "tabPage_Line";
            this.ToolTip_SliderBar.SetToolTip(this.tabPage_Line, resources.GetString("tabPage_Line.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.tabPage_Line, resources.GetString("tabPage_Line.ToolTip1"));
            this.tabPage_Line.UseVisualStyleBackColor = true;
            // 
            // tabPage_Rect
            // 
            resources.ApplyResources(this.tabPage_Rect, "tabPage_Rect");
            this.tabPage_Rect.Name = "tabPage_Rect";
            this.ToolTip_SliderBar.SetToolTip(this.tabPage_Rect, resources.GetString("tabPage_Rect.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.tabPage_Rect, resources.GetString("tabPage_Rect.ToolTip1"));
            this.tabPage_Rect.UseVisualStyleBackColor = true;
            // 
            // panelGraphControl
            // 
            resources.ApplyResources(this.panelGraphControl, "panelGraphControl");
            this.panelGraphControl.Controls.Add(this.barGraphControl);
            this.panelGraphControl.Controls.Add(this.LineGraphControl);
            this.panelGraphControl.Name = "panelGraphControl";
            this.ToolTip_SliderBar.SetToolTip(this.panelGraphControl, resources.GetString("panelGraphControl.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.panelGraphControl, resources.GetString("panelGraphControl.ToolTip1"));
            // 
            // splitContainer4
            // 
            resources.ApplyResources(this.splitContainer4, "splitContainer4");
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            resources.ApplyResources(this.splitContainer4.Panel1, "splitContainer4.Panel1");
            this.splitContainer4.Panel1.Controls.Add(this.panel_Right_Up_Adjust);
            this.ToolTip_SliderBar.SetToolTip(this.splitContainer4.Panel1, resources.GetString("splitContainer4.Panel1.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.splitContainer4.Panel1, resources.GetString("splitContainer4.Panel1.ToolTip1"));
            // 
            // splitContainer4.Panel2
            // 
            resources.ApplyResources(this.splitContainer4.Panel2, "splitContainer4.Panel2");
            this.splitContainer4.Panel2.Controls.Add(this.irAdjust1);
            this.ToolTip_SliderBar.SetToolTip(this.splitContainer4.Panel2, resources.GetString("splitContainer4.Panel2.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.splitContainer4.Panel2, resources.GetString("splitContainer4.Panel2.ToolTip1"));
            this.ToolTip_SliderBar.SetToolTip(this.splitContainer4, resources.GetString("splitContainer4.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.splitContainer4, resources.GetString("splitContainer4.ToolTip1"));
            // 
            // panel_Right_Up_Adjust
            // 
            resources.ApplyResources(this.panel_Right_Up_Adjust, "panel_Right_Up_Adjust");
            this.panel_Right_Up_Adjust.Controls.Add(this.PanelLeftAdjustSetting);
            this.panel_Right_Up_Adjust.Name = "panel_Right_Up_Adjust";
            this.ToolTip_SliderBar.SetToolTip(this.panel_Right_Up_Adjust, resources.GetString("panel_Right_Up_Adjust.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.panel_Right_Up_Adjust, resources.GetString("panel_Right_Up_Adjust.ToolTip1"));
            // 
            // PanelLeftAdjustSetting
            // 
            resources.ApplyResources(this.PanelLeftAdjustSetting, "PanelLeftAdjustSetting");
            this.PanelLeftAdjustSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.PanelLeftAdjustSetting.Controls.Add(this.buttonUser5);
            this.PanelLeftAdjustSetting.Controls.Add(this.label18);
            this.PanelLeftAdjustSetting.Controls.Add(this.label17);
            this.PanelLeftAdjustSetting.Controls.Add(this.LevelSpanMaxAdjust);
            this.PanelLeftAdjustSetting.Controls.Add(this.LevelSpanMinAdjust);
            this.PanelLeftAdjustSetting.Controls.Add(this.HandCheckBoxAdjust);
            this.PanelLeftAdjustSetting.Controls.Add(this.AutoCheckBoxAdjust);
            this.PanelLeftAdjustSetting.Controls.Add(this.cColorComboBox2);
            this.PanelLeftAdjustSetting.Controls.Add(this.label16);
            this.PanelLeftAdjustSetting.Name = "PanelLeftAdjustSetting";
            this.ToolTip_SliderBar.SetToolTip(this.PanelLeftAdjustSetting, resources.GetString("PanelLeftAdjustSetting.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.PanelLeftAdjustSetting, resources.GetString("PanelLeftAdjustSetting.ToolTip1"));
            // 
            // buttonUser5
            // 
            resources.ApplyResources(this.buttonUser5, "buttonUser5");
            this.buttonUser5.BackColor = System.Drawing.Color.White;
            this.buttonUser5.BackgroundImage = global::VelleRia.Properties.Resources.settitle;
            this.buttonUser5.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.buttonUser5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(154)))), ((int)(((byte)(36)))));
            this.buttonUser5.Name = "buttonUser5";
            this.ToolTip_VisualImage.SetToolTip(this.buttonUser5, resources.GetString("buttonUser5.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.buttonUser5, resources.GetString("buttonUser5.ToolTip1"));
            this.buttonUser5.UseVisualStyleBackColor = false;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Name = "label18";
            this.ToolTip_VisualImage.SetToolTip(this.label18, resources.GetString("label18.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.label18, resources.GetString("label18.ToolTip1"));
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Name = "label17";
            this.ToolTip_VisualImage.SetToolTip(this.label17, resources.GetString("label17.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.label17, resources.GetString("label17.ToolTip1"));
            // 
            // LevelSpanMaxAdjust
            // 
            resources.ApplyResources(this.LevelSpanMaxAdjust, "LevelSpanMaxAdjust");
            this.LevelSpanMaxAdjust.ArrowColor = System.Drawing.Color.White;
            this.LevelSpanMaxAdjust.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.LevelSpanMaxAdjust.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.LevelSpanMaxAdjust.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.LevelSpanMaxAdjust.DecimalPlaces = 1;
            this.LevelSpanMaxAdjust.EnabledHaveStyle = false;
            this.LevelSpanMaxAdjust.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.LevelSpanMaxAdjust.Maximum = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            this.LevelSpanMaxAdjust.Minimum = new decimal(new int[] {
            600,
            0,
            0,
            -2147483648});
            this.LevelSpanMaxAdjust.Name = "LevelSpanMaxAdjust";
            this.ToolTip_SliderBar.SetToolTip(this.LevelSpanMaxAdjust, resources.GetString("LevelSpanMaxAdjust.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.LevelSpanMaxAdjust, resources.GetString("LevelSpanMaxAdjust.ToolTip1"));
            this.LevelSpanMaxAdjust.unitText = null;
            this.LevelSpanMaxAdjust.ValueChanged += new System.EventHandler(this.LevelSpanMaxAdjust_ValueChanged);
            this.LevelSpanMaxAdjust.Paint += new System.Windows.Forms.PaintEventHandler(this.emissNuneric_Paint);
            this.LevelSpanMaxAdjust.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LevelSpanMaxAdjust_MouseUp);
            // 
            // LevelSpanMinAdjust
            // 
            resources.ApplyResources(this.LevelSpanMinAdjust, "LevelSpanMinAdjust");
            this.LevelSpanMinAdjust.ArrowColor = System.Drawing.Color.White;
            this.LevelSpanMinAdjust.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.LevelSpanMinAdjust.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.LevelSpanMinAdjust.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.LevelSpanMinAdjust.DecimalPlaces = 1;
            this.LevelSpanMinAdjust.EnabledHaveStyle = false;
            this.LevelSpanMinAdjust.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.LevelSpanMinAdjust.Maximum = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            this.LevelSpanMinAdjust.Minimum = new decimal(new int[] {
            600,
            0,
            0,
            -2147483648});
            this.LevelSpanMinAdjust.Name = "LevelSpanMinAdjust";
            this.ToolTip_SliderBar.SetToolTip(this.LevelSpanMinAdjust, resources.GetString("LevelSpanMinAdjust.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.LevelSpanMinAdjust, resources.GetString("LevelSpanMinAdjust.ToolTip1"));
            this.LevelSpanMinAdjust.unitText = null;
            this.LevelSpanMinAdjust.ValueChanged += new System.EventHandler(this.LevelSpanMaxAdjust_ValueChanged);
            this.LevelSpanMinAdjust.Paint += new System.Windows.Forms.PaintEventHandler(this.emissNuneric_Paint);
            // 
            // HandCheckBoxAdjust
            // 
            resources.ApplyResources(this.HandCheckBoxAdjust, "HandCheckBoxAdjust");
            this.HandCheckBoxAdjust.BackColor = System.Drawing.Color.Transparent;
            this.HandCheckBoxAdjust.Name = "HandCheckBoxAdjust";
            this.ToolTip_VisualImage.SetToolTip(this.HandCheckBoxAdjust, resources.GetString("HandCheckBoxAdjust.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.HandCheckBoxAdjust, resources.GetString("HandCheckBoxAdjust.ToolTip1"));
            this.HandCheckBoxAdjust.UseVisualStyleBackColor = false;
            this.HandCheckBoxAdjust.CheckedChanged += new System.EventHandler(this.AutoCheckBoxAdjust_CheckedChanged);
            // 
            // AutoCheckBoxAdjust
            // 
            resources.ApplyResources(this.AutoCheckBoxAdjust, "AutoCheckBoxAdjust");
            this.AutoCheckBoxAdjust.BackColor = System.Drawing.Color.Transparent;
            this.AutoCheckBoxAdjust.Checked = true;
            this.AutoCheckBoxAdjust.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AutoCheckBoxAdjust.Name = "AutoCheckBoxAdjust";
            this.ToolTip_VisualImage.SetToolTip(this.AutoCheckBoxAdjust, resources.GetString("AutoCheckBoxAdjust.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.AutoCheckBoxAdjust, resources.GetString("AutoCheckBoxAdjust.ToolTip1"));
            this.AutoCheckBoxAdjust.UseVisualStyleBackColor = false;
            this.AutoCheckBoxAdjust.CheckedChanged += new System.EventHandler(this.AutoCheckBoxAdjust_CheckedChanged);
            // 
            // cColorComboBox2
            // 
            resources.ApplyResources(this.cColorComboBox2, "cColorComboBox2");
            this.cColorComboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cColorComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cColorComboBox2.FormattingEnabled = true;
            this.cColorComboBox2.IsShowBorder = true;
            this.cColorComboBox2.Items.AddRange(new object[] {
            resources.GetString("cColorComboBox2.Items"),
            resources.GetString("cColorComboBox2.Items1"),
            resources.GetString("cColorComboBox2.Items2"),
            resources.GetString("cColorComboBox2.Items3"),
            resources.GetString("cColorComboBox2.Items4"),
            resources.GetString("cColorComboBox2.Items5"),
            resources.GetString("cColorComboBox2.Items6"),
            resources.GetString("cColorComboBox2.Items7"),
            resources.GetString("cColorComboBox2.Items8")});
            this.cColorComboBox2.MyImageList = this.imageList1;
            this.cColorComboBox2.Name = "cColorComboBox2";
            this.cColorComboBox2.StyleColor = LibControls.ColorStyle.Yellow;
            this.ToolTip_VisualImage.SetToolTip(this.cColorComboBox2, resources.GetString("cColorComboBox2.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.cColorComboBox2, resources.GetString("cColorComboBox2.ToolTip1"));
            this.cColorComboBox2.SelectedIndexChanged += new System.EventHandler(this.cColorComboBox2_SelectedIndexChanged);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Name = "label16";
            this.ToolTip_VisualImage.SetToolTip(this.label16, resources.GetString("label16.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.label16, resources.GetString("label16.ToolTip1"));
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.panel_Left_Full);
            this.ToolTip_SliderBar.SetToolTip(this.splitContainer1.Panel1, resources.GetString("splitContainer1.Panel1.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.splitContainer1.Panel1, resources.GetString("splitContainer1.Panel1.ToolTip1"));
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.ToolTip_SliderBar.SetToolTip(this.splitContainer1.Panel2, resources.GetString("splitContainer1.Panel2.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.splitContainer1.Panel2, resources.GetString("splitContainer1.Panel2.ToolTip1"));
            this.ToolTip_SliderBar.SetToolTip(this.splitContainer1, resources.GetString("splitContainer1.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.splitContainer1, resources.GetString("splitContainer1.ToolTip1"));
            // 
            // panel_Left_Full
            // 
            resources.ApplyResources(this.panel_Left_Full, "panel_Left_Full");
            this.panel_Left_Full.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.panel_Left_Full.Controls.Add(this.panel8);
            this.panel_Left_Full.Controls.Add(this.panel3);
            this.panel_Left_Full.Name = "panel_Left_Full";
            this.ToolTip_SliderBar.SetToolTip(this.panel_Left_Full, resources.GetString("panel_Left_Full.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.panel_Left_Full, resources.GetString("panel_Left_Full.ToolTip1"));
            // 
            // panel8
            // 
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Controls.Add(this.panel_SubObjectProperty);
            this.panel8.Controls.Add(this.buttonUser4);
            this.panel8.Name = "panel8";
            this.ToolTip_SliderBar.SetToolTip(this.panel8, resources.GetString("panel8.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.panel8, resources.GetString("panel8.ToolTip1"));
            // 
            // panel_SubObjectProperty
            // 
            resources.ApplyResources(this.panel_SubObjectProperty, "panel_SubObjectProperty");
            this.panel_SubObjectProperty.BackColor = System.Drawing.Color.Transparent;
            this.panel_SubObjectProperty.Controls.Add(this.buttonUser_cancel);
            this.panel_SubObjectProperty.Controls.Add(this.buttonUser_save);
            this.panel_SubObjectProperty.Controls.Add(this.label11);
            this.panel_SubObjectProperty.Controls.Add(this.numericUpDownEx1);
            this.panel_SubObjectProperty.Controls.Add(this.label12);
            this.panel_SubObjectProperty.Controls.Add(this.numericUpDownEx2);
            this.panel_SubObjectProperty.Controls.Add(this.label13);
            this.panel_SubObjectProperty.Controls.Add(this.numericUpDownEx3);
            this.panel_SubObjectProperty.Controls.Add(this.label14);
            this.panel_SubObjectProperty.Controls.Add(this.numericUpDownEx4);
            this.panel_SubObjectProperty.Controls.Add(this.label15);
            this.panel_SubObjectProperty.Controls.Add(this.numericUpDownEx5);
            this.panel_SubObjectProperty.Name = "panel_SubObjectProperty";
            this.ToolTip_SliderBar.SetToolTip(this.panel_SubObjectProperty, resources.GetString("panel_SubObjectProperty.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.panel_SubObjectProperty, resources.GetString("panel_SubObjectProperty.ToolTip1"));
            this.panel_SubObjectProperty.Scroll += new System.Windows.Forms.ScrollEventHandler(this.panel9_Scroll);
            this.panel_SubObjectProperty.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel9_MouseDown);
            // 
            // buttonUser_cancel
            // 
            resources.ApplyResources(this.buttonUser_cancel, "buttonUser_cancel");
            this.buttonUser_cancel.BackgroundImage = global::VelleRia.Properties.Resources.ok1;
            this.buttonUser_cancel.ChickImage = global::VelleRia.Properties.Resources.ok2;
            this.buttonUser_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonUser_cancel.Name = "buttonUser_cancel";
            this.ToolTip_VisualImage.SetToolTip(this.buttonUser_cancel, resources.GetString("buttonUser_cancel.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.buttonUser_cancel, resources.GetString("buttonUser_cancel.ToolTip1"));
            this.buttonUser_cancel.UseVisualStyleBackColor = true;
            this.buttonUser_cancel.Click += new System.EventHandler(this.buttonUser_cancel_Click);
            // 
            // buttonUser_save
            // 
            resources.ApplyResources(this.buttonUser_save, "buttonUser_save");
            this.buttonUser_save.BackgroundImage = global::VelleRia.Properties.Resources.ok1;
            this.buttonUser_save.ChickImage = global::VelleRia.Properties.Resources.ok2;
            this.buttonUser_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonUser_save.Name = "buttonUser_save";
            this.ToolTip_VisualImage.SetToolTip(this.buttonUser_save, resources.GetString("buttonUser_save.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.buttonUser_save, resources.GetString("buttonUser_save.ToolTip1"));
            this.buttonUser_save.UseVisualStyleBackColor = true;
            this.buttonUser_save.Click += new System.EventHandler(this.buttonUser_save_Click);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Name = "label11";
            this.ToolTip_VisualImage.SetToolTip(this.label11, resources.GetString("label11.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.label11, resources.GetString("label11.ToolTip1"));
            // 
            // numericUpDownEx1
            // 
            resources.ApplyResources(this.numericUpDownEx1, "numericUpDownEx1");
            this.numericUpDownEx1.ArrowColor = System.Drawing.Color.White;
            this.numericUpDownEx1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.numericUpDownEx1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.numericUpDownEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.numericUpDownEx1.EnabledHaveStyle = false;
            this.numericUpDownEx1.Name = "numericUpDownEx1";
            this.ToolTip_SliderBar.SetToolTip(this.numericUpDownEx1, resources.GetString("numericUpDownEx1.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.numericUpDownEx1, resources.GetString("numericUpDownEx1.ToolTip1"));
            this.numericUpDownEx1.unitText = "%";
            this.numericUpDownEx1.Paint += new System.Windows.Forms.PaintEventHandler(this.emissNuneric_Paint);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Name = "label12";
            this.ToolTip_VisualImage.SetToolTip(this.label12, resources.GetString("label12.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.label12, resources.GetString("label12.ToolTip1"));
            // 
            // numericUpDownEx2
            // 
            resources.ApplyResources(this.numericUpDownEx2, "numericUpDownEx2");
            this.numericUpDownEx2.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.numericUpDownEx2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.numericUpDownEx2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.numericUpDownEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.numericUpDownEx2.DecimalPlaces = 1;
            this.numericUpDownEx2.EnabledHaveStyle = false;
            this.numericUpDownEx2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownEx2.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericUpDownEx2.Name = "numericUpDownEx2";
            this.ToolTip_SliderBar.SetToolTip(this.numericUpDownEx2, resources.GetString("numericUpDownEx2.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.numericUpDownEx2, resources.GetString("numericUpDownEx2.ToolTip1"));
            this.numericUpDownEx2.unitText = "m";
            this.numericUpDownEx2.Paint += new System.Windows.Forms.PaintEventHandler(this.emissNuneric_Paint);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Name = "label13";
            this.ToolTip_VisualImage.SetToolTip(this.label13, resources.GetString("label13.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.label13, resources.GetString("label13.ToolTip1"));
            // 
            // numericUpDownEx3
            // 
            resources.ApplyResources(this.numericUpDownEx3, "numericUpDownEx3");
            this.numericUpDownEx3.ArrowColor = System.Drawing.Color.White;
            this.numericUpDownEx3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.numericUpDownEx3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.numericUpDownEx3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.numericUpDownEx3.DecimalPlaces = 1;
            this.numericUpDownEx3.EnabledHaveStyle = false;
            this.numericUpDownEx3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownEx3.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownEx3.Minimum = new decimal(new int[] {
            40,
            0,
            0,
            -2147483648});
            this.numericUpDownEx3.Name = "numericUpDownEx3";
            this.ToolTip_SliderBar.SetToolTip(this.numericUpDownEx3, resources.GetString("numericUpDownEx3.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.numericUpDownEx3, resources.GetString("numericUpDownEx3.ToolTip1"));
            this.numericUpDownEx3.unitText = null;
            this.numericUpDownEx3.Paint += new System.Windows.Forms.PaintEventHandler(this.emissNuneric_Paint);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Name = "label14";
            this.ToolTip_VisualImage.SetToolTip(this.label14, resources.GetString("label14.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.label14, resources.GetString("label14.ToolTip1"));
            // 
            // numericUpDownEx4
            // 
            resources.ApplyResources(this.numericUpDownEx4, "numericUpDownEx4");
            this.numericUpDownEx4.ArrowColor = System.Drawing.Color.White;
            this.numericUpDownEx4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.numericUpDownEx4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.numericUpDownEx4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.numericUpDownEx4.DecimalPlaces = 1;
            this.numericUpDownEx4.EnabledHaveStyle = false;
            this.numericUpDownEx4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownEx4.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownEx4.Minimum = new decimal(new int[] {
            40,
            0,
            0,
            -2147483648});
            this.numericUpDownEx4.Name = "numericUpDownEx4";
            this.ToolTip_SliderBar.SetToolTip(this.numericUpDownEx4, resources.GetString("numericUpDownEx4.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.numericUpDownEx4, resources.GetString("numericUpDownEx4.ToolTip1"));
            this.numericUpDownEx4.unitText = null;
            this.numericUpDownEx4.Paint += new System.Windows.Forms.PaintEventHandler(this.emissNuneric_Paint);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Name = "label15";
            this.ToolTip_VisualImage.SetToolTip(this.label15, resources.GetString("label15.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.label15, resources.GetString("label15.ToolTip1"));
            // 
            // numericUpDownEx5
            // 
            resources.ApplyResources(this.numericUpDownEx5, "numericUpDownEx5");
            this.numericUpDownEx5.ArrowColor = System.Drawing.Color.White;
            this.numericUpDownEx5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.numericUpDownEx5.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.numericUpDownEx5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.numericUpDownEx5.DecimalPlaces = 2;
            this.numericUpDownEx5.EnabledHaveStyle = false;
            this.numericUpDownEx5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownEx5.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownEx5.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownEx5.Name = "numericUpDownEx5";
            this.ToolTip_SliderBar.SetToolTip(this.numericUpDownEx5, resources.GetString("numericUpDownEx5.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.numericUpDownEx5, resources.GetString("numericUpDownEx5.ToolTip1"));
            this.numericUpDownEx5.unitText = null;
            this.numericUpDownEx5.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownEx5.Paint += new System.Windows.Forms.PaintEventHandler(this.emissNuneric_Paint);
            // 
            // buttonUser4
            // 
            resources.ApplyResources(this.buttonUser4, "buttonUser4");
            this.buttonUser4.BackColor = System.Drawing.Color.White;
            this.buttonUser4.BackgroundImage = global::VelleRia.Properties.Resources.settitle;
            this.buttonUser4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.buttonUser4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(154)))), ((int)(((byte)(36)))));
            this.buttonUser4.Name = "buttonUser4";
            this.ToolTip_VisualImage.SetToolTip(this.buttonUser4, resources.GetString("buttonUser4.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.buttonUser4, resources.GetString("buttonUser4.ToolTip1"));
            this.buttonUser4.UseVisualStyleBackColor = false;
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.buttonUser3);
            this.panel3.Controls.Add(this.IRParaSetupCancel);
            this.panel3.Controls.Add(this.IRParaSetupOK);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.humidNumeric);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.distNumeric);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.reflecNuneric);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.envNuneric);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.emissNuneric);
            this.panel3.Name = "panel3";
            this.ToolTip_SliderBar.SetToolTip(this.panel3, resources.GetString("panel3.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.panel3, resources.GetString("panel3.ToolTip1"));
            // 
            // buttonUser3
            // 
            resources.ApplyResources(this.buttonUser3, "buttonUser3");
            this.buttonUser3.BackColor = System.Drawing.Color.White;
            this.buttonUser3.BackgroundImage = global::VelleRia.Properties.Resources.settitle;
            this.buttonUser3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.buttonUser3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(154)))), ((int)(((byte)(36)))));
            this.buttonUser3.Name = "buttonUser3";
            this.ToolTip_VisualImage.SetToolTip(this.buttonUser3, resources.GetString("buttonUser3.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.buttonUser3, resources.GetString("buttonUser3.ToolTip1"));
            this.buttonUser3.UseVisualStyleBackColor = false;
            // 
            // IRParaSetupCancel
            // 
            resources.ApplyResources(this.IRParaSetupCancel, "IRParaSetupCancel");
            this.IRParaSetupCancel.BackgroundImage = global::VelleRia.Properties.Resources.ok1;
            this.IRParaSetupCancel.ChickImage = global::VelleRia.Properties.Resources.ok2;
            this.IRParaSetupCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IRParaSetupCancel.Name = "IRParaSetupCancel";
            this.ToolTip_VisualImage.SetToolTip(this.IRParaSetupCancel, resources.GetString("IRParaSetupCancel.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.IRParaSetupCancel, resources.GetString("IRParaSetupCancel.ToolTip1"));
            this.IRParaSetupCancel.UseVisualStyleBackColor = true;
            this.IRParaSetupCancel.Click += new System.EventHandler(this.IRParaSetupOK_Click);
            // 
            // IRParaSetupOK
            // 
            resources.ApplyResources(this.IRParaSetupOK, "IRParaSetupOK");
            this.IRParaSetupOK.BackgroundImage = global::VelleRia.Properties.Resources.ok1;
            this.IRParaSetupOK.ChickImage = global::VelleRia.Properties.Resources.ok2;
            this.IRParaSetupOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IRParaSetupOK.Name = "IRParaSetupOK";
            this.ToolTip_VisualImage.SetToolTip(this.IRParaSetupOK, resources.GetString("IRParaSetupOK.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.IRParaSetupOK, resources.GetString("IRParaSetupOK.ToolTip1"));
            this.IRParaSetupOK.UseVisualStyleBackColor = true;
            this.IRParaSetupOK.Click += new System.EventHandler(this.IRParaSetupOK_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Name = "label5";
            this.ToolTip_VisualImage.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.label5, resources.GetString("label5.ToolTip1"));
            // 
            // humidNumeric
            // 
            resources.ApplyResources(this.humidNumeric, "humidNumeric");
            this.humidNumeric.ArrowColor = System.Drawing.Color.White;
            this.humidNumeric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.humidNumeric.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.humidNumeric.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.humidNumeric.EnabledHaveStyle = false;
            this.humidNumeric.Name = "humidNumeric";
            this.ToolTip_SliderBar.SetToolTip(this.humidNumeric, resources.GetString("humidNumeric.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.humidNumeric, resources.GetString("humidNumeric.ToolTip1"));
            this.humidNumeric.unitText = "%";
            this.humidNumeric.Paint += new System.Windows.Forms.PaintEventHandler(this.emissNuneric_Paint);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Name = "label6";
            this.ToolTip_VisualImage.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.label6, resources.GetString("label6.ToolTip1"));
            // 
            // distNumeric
            // 
            resources.ApplyResources(this.distNumeric, "distNumeric");
            this.distNumeric.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.distNumeric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.distNumeric.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.distNumeric.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.distNumeric.DecimalPlaces = 1;
            this.distNumeric.EnabledHaveStyle = false;
            this.distNumeric.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.distNumeric.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.distNumeric.Name = "distNumeric";
            this.ToolTip_SliderBar.SetToolTip(this.distNumeric, resources.GetString("distNumeric.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.distNumeric, resources.GetString("distNumeric.ToolTip1"));
            this.distNumeric.unitText = "m";
            this.distNumeric.Paint += new System.Windows.Forms.PaintEventHandler(this.emissNuneric_Paint);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Name = "label3";
            this.ToolTip_VisualImage.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.label3, resources.GetString("label3.ToolTip1"));
            // 
            // reflecNuneric
            // 
            resources.ApplyResources(this.reflecNuneric, "reflecNuneric");
            this.reflecNuneric.ArrowColor = System.Drawing.Color.White;
            this.reflecNuneric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.reflecNuneric.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.reflecNuneric.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.reflecNuneric.DecimalPlaces = 1;
            this.reflecNuneric.EnabledHaveStyle = false;
            this.reflecNuneric.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.reflecNuneric.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.reflecNuneric.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.reflecNuneric.Name = "reflecNuneric";
            this.ToolTip_SliderBar.SetToolTip(this.reflecNuneric, resources.GetString("reflecNuneric.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.reflecNuneric, resources.GetString("reflecNuneric.ToolTip1"));
            this.reflecNuneric.unitText = null;
            this.reflecNuneric.Paint += new System.Windows.Forms.PaintEventHandler(this.emissNuneric_Paint);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            this.ToolTip_VisualImage.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.label2, resources.GetString("label2.ToolTip1"));
            // 
            // envNuneric
            // 
            resources.ApplyResources(this.envNuneric, "envNuneric");
            this.envNuneric.ArrowColor = System.Drawing.Color.White;
            this.envNuneric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.envNuneric.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.envNuneric.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.envNuneric.DecimalPlaces = 1;
            this.envNuneric.EnabledHaveStyle = false;
            this.envNuneric.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.envNuneric.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.envNuneric.Minimum = new decimal(new int[] {
            40,
            0,
            0,
            -2147483648});
            this.envNuneric.Name = "envNuneric";
            this.ToolTip_SliderBar.SetToolTip(this.envNuneric, resources.GetString("envNuneric.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.envNuneric, resources.GetString("envNuneric.ToolTip1"));
            this.envNuneric.unitText = null;
            this.envNuneric.Paint += new System.Windows.Forms.PaintEventHandler(this.emissNuneric_Paint);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            this.ToolTip_VisualImage.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.label1, resources.GetString("label1.ToolTip1"));
            // 
            // emissNuneric
            // 
            resources.ApplyResources(this.emissNuneric, "emissNuneric");
            this.emissNuneric.ArrowColor = System.Drawing.Color.White;
            this.emissNuneric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.emissNuneric.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.emissNuneric.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(153)))), ((int)(((byte)(39)))));
            this.emissNuneric.DecimalPlaces = 2;
            this.emissNuneric.EnabledHaveStyle = false;
            this.emissNuneric.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.emissNuneric.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.emissNuneric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.emissNuneric.Name = "emissNuneric";
            this.ToolTip_SliderBar.SetToolTip(this.emissNuneric, resources.GetString("emissNuneric.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.emissNuneric, resources.GetString("emissNuneric.ToolTip1"));
            this.emissNuneric.unitText = null;
            this.emissNuneric.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.emissNuneric.Paint += new System.Windows.Forms.PaintEventHandler(this.emissNuneric_Paint);
            // 
            // Timer_VisualImageButtons
            // 
            this.Timer_VisualImageButtons.Interval = 50;
            this.Timer_VisualImageButtons.Tick += new System.EventHandler(this.Timer_VisualImageButtons_Tick);
            // 
            // cMenuStrips1
            // 
            resources.ApplyResources(this.cMenuStrips1, "cMenuStrips1");
            this.cMenuStrips1.BackColor = System.Drawing.SystemColors.Control;
            this.cMenuStrips1.IsOpen = true;
            this.cMenuStrips1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10});
            this.cMenuStrips1.Name = "cMenuStrips_LineGraphControl";
            this.cMenuStrips1.StyleColor = LibControls.ColorStyle.Yellow;
            this.ToolTip_SliderBar.SetToolTip(this.cMenuStrips1, resources.GetString("cMenuStrips1.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.cMenuStrips1, resources.GetString("cMenuStrips1.ToolTip1"));
            // 
            // toolStripMenuItem6
            // 
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            // 
            // toolStripMenuItem7
            // 
            resources.ApplyResources(this.toolStripMenuItem7, "toolStripMenuItem7");
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            // 
            // toolStripMenuItem8
            // 
            resources.ApplyResources(this.toolStripMenuItem8, "toolStripMenuItem8");
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            // 
            // toolStripMenuItem9
            // 
            resources.ApplyResources(this.toolStripMenuItem9, "toolStripMenuItem9");
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            // 
            // toolStripMenuItem10
            // 
            resources.ApplyResources(this.toolStripMenuItem10, "toolStripMenuItem10");
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            // 
            // cMenuStrips2
            // 
            resources.ApplyResources(this.cMenuStrips2, "cMenuStrips2");
            this.cMenuStrips2.BackColor = System.Drawing.SystemColors.Control;
            this.cMenuStrips2.Name = "cMenuStrips2";
            this.cMenuStrips2.StyleColor = LibControls.ColorStyle.Yellow;
            this.ToolTip_SliderBar.SetToolTip(this.cMenuStrips2, resources.GetString("cMenuStrips2.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.cMenuStrips2, resources.GetString("cMenuStrips2.ToolTip1"));
            // 
            // cMenuStrips_Adjust
            // 
            resources.ApplyResources(this.cMenuStrips_Adjust, "cMenuStrips_Adjust");
            this.cMenuStrips_Adjust.BackColor = System.Drawing.SystemColors.Control;
            this.cMenuStrips_Adjust.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenu_Copy,
            this.toolStripMenu_Print,
            this.toolStripMenu_PrinterSetup,
            this.toolStripMenu_Saveas,
            this.toolStripMenu_ShowMaxTemp,
            this.toolStripMenu_ShowMinTemp,
            this.toolStripMenu_Close});
            this.cMenuStrips_Adjust.Name = "cMenuStrips_Adjust";
            this.cMenuStrips_Adjust.StyleColor = LibControls.ColorStyle.Yellow;
            this.ToolTip_SliderBar.SetToolTip(this.cMenuStrips_Adjust, resources.GetString("cMenuStrips_Adjust.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.cMenuStrips_Adjust, resources.GetString("cMenuStrips_Adjust.ToolTip1"));
            this.cMenuStrips_Adjust.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cMenuStrips_Adjust_ItemClicked);
            // 
            // toolStripMenu_Copy
            // 
            resources.ApplyResources(this.toolStripMenu_Copy, "toolStripMenu_Copy");
            this.toolStripMenu_Copy.Name = "toolStripMenu_Copy";
            // 
            // toolStripMenu_Print
            // 
            resources.ApplyResources(this.toolStripMenu_Print, "toolStripMenu_Print");
            this.toolStripMenu_Print.Name = "toolStripMenu_Print";
            // 
            // toolStripMenu_PrinterSetup
            // 
            resources.ApplyResources(this.toolStripMenu_PrinterSetup, "toolStripMenu_PrinterSetup");
            this.toolStripMenu_PrinterSetup.Name = "toolStripMenu_PrinterSetup";
            // 
            // toolStripMenu_Saveas
            // 
            resources.ApplyResources(this.toolStripMenu_Saveas, "toolStripMenu_Saveas");
            this.toolStripMenu_Saveas.Name = "toolStripMenu_Saveas";
            // 
            // toolStripMenu_ShowMaxTemp
            // 
            resources.ApplyResources(this.toolStripMenu_ShowMaxTemp, "toolStripMenu_ShowMaxTemp");
            this.toolStripMenu_ShowMaxTemp.Name = "toolStripMenu_ShowMaxTemp";
            // 
            // toolStripMenu_ShowMinTemp
            // 
            resources.ApplyResources(this.toolStripMenu_ShowMinTemp, "toolStripMenu_ShowMinTemp");
            this.toolStripMenu_ShowMinTemp.Name = "toolStripMenu_ShowMinTemp";
            // 
            // toolStripMenu_Close
            // 
            resources.ApplyResources(this.toolStripMenu_Close, "toolStripMenu_Close");
            this.toolStripMenu_Close.Name = "toolStripMenu_Close";
            // 
            // cMenuStrips_ZoomOutWindow
            // 
            resources.ApplyResources(this.cMenuStrips_ZoomOutWindow, "cMenuStrips_ZoomOutWindow");
            this.cMenuStrips_ZoomOutWindow.BackColor = System.Drawing.SystemColors.Control;
            this.cMenuStrips_ZoomOutWindow.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_ZoomOutWindow,
            this.MenuItem_RestoreWindow,
            this.MenuItem_Copy,
            this.MenuItem_SaveAs});
            this.cMenuStrips_ZoomOutWindow.Name = "cMenuStrips_ZoomOutWindow";
            this.cMenuStrips_ZoomOutWindow.StyleColor = LibControls.ColorStyle.Yellow;
            this.ToolTip_SliderBar.SetToolTip(this.cMenuStrips_ZoomOutWindow, resources.GetString("cMenuStrips_ZoomOutWindow.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.cMenuStrips_ZoomOutWindow, resources.GetString("cMenuStrips_ZoomOutWindow.ToolTip1"));
            this.cMenuStrips_ZoomOutWindow.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cMenuStrips_ZoomOutWindow_ItemClicked);
            // 
            // MenuItem_ZoomOutWindow
            // 
            resources.ApplyResources(this.MenuItem_ZoomOutWindow, "MenuItem_ZoomOutWindow");
            this.MenuItem_ZoomOutWindow.Name = "MenuItem_ZoomOutWindow";
            // 
            // MenuItem_RestoreWindow
            // 
            resources.ApplyResources(this.MenuItem_RestoreWindow, "MenuItem_RestoreWindow");
            this.MenuItem_RestoreWindow.Name = "MenuItem_RestoreWindow";
            // 
            // MenuItem_Copy
            // 
            resources.ApplyResources(this.MenuItem_Copy, "MenuItem_Copy");
            this.MenuItem_Copy.Name = "MenuItem_Copy";
            // 
            // MenuItem_SaveAs
            // 
            resources.ApplyResources(this.MenuItem_SaveAs, "MenuItem_SaveAs");
            this.MenuItem_SaveAs.Name = "MenuItem_SaveAs";
            // 
            // RestrainedlyColor
            // 
            resources.ApplyResources(this.RestrainedlyColor, "RestrainedlyColor");
            this.RestrainedlyColor.Name = "RestrainedlyColor";
            this.RestrainedlyColor.SelectedItem = global::System.Drawing.Color.Blue;
            this.RestrainedlyColor.StyleColor = LibControls.ColorStyle.Yellow;
            this.ToolTip_SliderBar.SetToolTip(this.RestrainedlyColor, resources.GetString("RestrainedlyColor.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.RestrainedlyColor, resources.GetString("RestrainedlyColor.ToolTip1"));
            this.RestrainedlyColor.ScrollColor += new ColorPicker.DropdownContainerControl<global::System.Drawing.Color>.ScrollColorEventHandler(this.EqualTempColor_ScrollColor);
            // 
            // EqualTempColor
            // 
            resources.ApplyResources(this.EqualTempColor, "EqualTempColor");
            this.EqualTempColor.Name = "EqualTempColor";
            this.EqualTempColor.SelectedItem = global::System.Drawing.Color.Green;
            this.EqualTempColor.StyleColor = LibControls.ColorStyle.Yellow;
            this.ToolTip_SliderBar.SetToolTip(this.EqualTempColor, resources.GetString("EqualTempColor.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.EqualTempColor, resources.GetString("EqualTempColor.ToolTip1"));
            this.EqualTempColor.ScrollColor += new ColorPicker.DropdownContainerControl<global::System.Drawing.Color>.ScrollColorEventHandler(this.EqualTempColor_ScrollColor);
            // 
            // colorpicturebox6
            // 
            resources.ApplyResources(this.colorpicturebox6, "colorpicturebox6");
            this.colorpicturebox6.BackColor = System.Drawing.Color.Fuchsia;
            this.colorpicturebox6.ColorIndex = 0;
            this.colorpicturebox6.DengWen1Max = 0F;
            this.colorpicturebox6.DengWen1Min = 0F;
            this.colorpicturebox6.DengWen2Max = 0F;
            this.colorpicturebox6.DengWen2Min = 0F;
            this.colorpicturebox6.DenWenModel = DengWenSort.HigherThan;
            this.colorpicturebox6.IsDrawDengWen1 = false;
            this.colorpicturebox6.IsDrawDengWen2 = false;
            this.colorpicturebox6.MaxTemp = null;
            this.colorpicturebox6.MinTemp = null;
            this.colorpicturebox6.Name = "colorpicturebox6";
            this.colorpicturebox6.PageMode = PageStype.CurvePage;
            this.colorpicturebox6.ShowColor1 = global::System.Drawing.Color.Empty;
            this.colorpicturebox6.ShowColor2 = global::System.Drawing.Color.Empty;
            this.colorpicturebox6.TabStop = false;
            this.ToolTip_SliderBar.SetToolTip(this.colorpicturebox6, resources.GetString("colorpicturebox6.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.colorpicturebox6, resources.GetString("colorpicturebox6.ToolTip1"));
            // 
            // curvetoolControl1
            // 
            resources.ApplyResources(this.curvetoolControl1, "curvetoolControl1");
            this.curvetoolControl1.BackColor = System.Drawing.Color.Transparent;
            this.curvetoolControl1.Name = "curvetoolControl1";
            this.curvetoolControl1.showSound = true;
            this.curvetoolControl1.StyleColor = LibControls.ColorStyle.Yellow;
            this.ToolTip_SliderBar.SetToolTip(this.curvetoolControl1, resources.GetString("curvetoolControl1.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.curvetoolControl1, resources.GetString("curvetoolControl1.ToolTip1"));
            this.curvetoolControl1.ButtonChick += new curvetoolControl.ScrollChangedEventHandler(this.curvetoolControl1_ButtonChick);
            // 
            // colorpicturebox5
            // 
            resources.ApplyResources(this.colorpicturebox5, "colorpicturebox5");
            this.colorpicturebox5.BackColor = System.Drawing.Color.Lime;
            this.colorpicturebox5.ColorIndex = 0;
            this.colorpicturebox5.DengWen1Max = 0F;
            this.colorpicturebox5.DengWen1Min = 0F;
            this.colorpicturebox5.DengWen2Max = 0F;
            this.colorpicturebox5.DengWen2Min = 0F;
            this.colorpicturebox5.DenWenModel = DengWenSort.HigherThan;
            this.colorpicturebox5.IsDrawDengWen1 = false;
            this.colorpicturebox5.IsDrawDengWen2 = false;
            this.colorpicturebox5.MaxTemp = null;
            this.colorpicturebox5.MinTemp = null;
            this.colorpicturebox5.Name = "colorpicturebox5";
            this.colorpicturebox5.PageMode = PageStype.CurvePage;
            this.colorpicturebox5.ShowColor1 = global::System.Drawing.Color.Empty;
            this.colorpicturebox5.ShowColor2 = global::System.Drawing.Color.Empty;
            this.colorpicturebox5.TabStop = false;
            this.ToolTip_SliderBar.SetToolTip(this.colorpicturebox5, resources.GetString("colorpicturebox5.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.colorpicturebox5, resources.GetString("colorpicturebox5.ToolTip1"));
            // 
            // colorpicturebox3
            // 
            resources.ApplyResources(this.colorpicturebox3, "colorpicturebox3");
            this.colorpicturebox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.colorpicturebox3.ColorIndex = 0;
            this.colorpicturebox3.DengWen1Max = 0F;
            this.colorpicturebox3.DengWen1Min = 0F;
            this.colorpicturebox3.DengWen2Max = 0F;
            this.colorpicturebox3.DengWen2Min = 0F;
            this.colorpicturebox3.DenWenModel = DengWenSort.HigherThan;
            this.colorpicturebox3.IsDrawDengWen1 = false;
            this.colorpicturebox3.IsDrawDengWen2 = false;
            this.colorpicturebox3.MaxTemp = null;
            this.colorpicturebox3.MinTemp = null;
            this.colorpicturebox3.Name = "colorpicturebox3";
            this.colorpicturebox3.PageMode = PageStype.EditorPage;
            this.colorpicturebox3.ShowColor1 = global::System.Drawing.Color.Empty;
            this.colorpicturebox3.ShowColor2 = global::System.Drawing.Color.Empty;
            this.colorpicturebox3.TabStop = false;
            this.ToolTip_SliderBar.SetToolTip(this.colorpicturebox3, resources.GetString("colorpicturebox3.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.colorpicturebox3, resources.GetString("colorpicturebox3.ToolTip1"));
            // 
            // colorpicturebox2
            // 
            resources.ApplyResources(this.colorpicturebox2, "colorpicturebox2");
            this.colorpicturebox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.colorpicturebox2.ColorIndex = 0;
            this.colorpicturebox2.DengWen1Max = 0F;
            this.colorpicturebox2.DengWen1Min = 0F;
            this.colorpicturebox2.DengWen2Max = 0F;
            this.colorpicturebox2.DengWen2Min = 0F;
            this.colorpicturebox2.DenWenModel = DengWenSort.HigherThan;
            this.colorpicturebox2.IsDrawDengWen1 = false;
            this.colorpicturebox2.IsDrawDengWen2 = false;
            this.colorpicturebox2.MaxTemp = null;
            this.colorpicturebox2.MinTemp = null;
            this.colorpicturebox2.Name = "colorpicturebox2";
            this.colorpicturebox2.PageMode = PageStype.EditorPage;
            this.colorpicturebox2.ShowColor1 = global::System.Drawing.Color.Empty;
            this.colorpicturebox2.ShowColor2 = global::System.Drawing.Color.Empty;
            this.colorpicturebox2.TabStop = false;
            this.ToolTip_SliderBar.SetToolTip(this.colorpicturebox2, resources.GetString("colorpicturebox2.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.colorpicturebox2, resources.GetString("colorpicturebox2.ToolTip1"));
            // 
            // colorpicturebox1
            // 
            resources.ApplyResources(this.colorpicturebox1, "colorpicturebox1");
            this.colorpicturebox1.BackColor = System.Drawing.Color.White;
            this.colorpicturebox1.ColorIndex = 0;
            this.colorpicturebox1.DengWen1Max = 0F;
            this.colorpicturebox1.DengWen1Min = 0F;
            this.colorpicturebox1.DengWen2Max = 0F;
            this.colorpicturebox1.DengWen2Min = 0F;
            this.colorpicturebox1.DenWenModel = DengWenSort.HigherThan;
            this.colorpicturebox1.IsDrawDengWen1 = false;
            this.colorpicturebox1.IsDrawDengWen2 = false;
            this.colorpicturebox1.MaxTemp = null;
            this.colorpicturebox1.MinTemp = null;
            this.colorpicturebox1.Name = "colorpicturebox1";
            this.colorpicturebox1.PageMode = PageStype.EditorPage;
            this.colorpicturebox1.ShowColor1 = global::System.Drawing.Color.Empty;
            this.colorpicturebox1.ShowColor2 = global::System.Drawing.Color.Empty;
            this.colorpicturebox1.TabStop = false;
            this.ToolTip_SliderBar.SetToolTip(this.colorpicturebox1, resources.GetString("colorpicturebox1.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.colorpicturebox1, resources.GetString("colorpicturebox1.ToolTip1"));
            // 
            // colorpicturebox4
            // 
            resources.ApplyResources(this.colorpicturebox4, "colorpicturebox4");
            this.colorpicturebox4.BackColor = System.Drawing.Color.White;
            this.colorpicturebox4.ColorIndex = 0;
            this.colorpicturebox4.DengWen1Max = 0F;
            this.colorpicturebox4.DengWen1Min = 0F;
            this.colorpicturebox4.DengWen2Max = 0F;
            this.colorpicturebox4.DengWen2Min = 0F;
            this.colorpicturebox4.DenWenModel = DengWenSort.HigherThan;
            this.colorpicturebox4.IsDrawDengWen1 = false;
            this.colorpicturebox4.IsDrawDengWen2 = false;
            this.colorpicturebox4.MaxTemp = null;
            this.colorpicturebox4.MinTemp = null;
            this.colorpicturebox4.Name = "colorpicturebox4";
            this.colorpicturebox4.PageMode = PageStype.CurvePage;
            this.colorpicturebox4.ShowColor1 = global::System.Drawing.Color.Empty;
            this.colorpicturebox4.ShowColor2 = global::System.Drawing.Color.Empty;
            this.colorpicturebox4.TabStop = false;
            this.ToolTip_SliderBar.SetToolTip(this.colorpicturebox4, resources.GetString("colorpicturebox4.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this.colorpicturebox4, resources.GetString("colorpicturebox4.ToolTip1"));
            // 
            // irImageBox1
            // 
            resources.ApplyResources(this.irImageBox1, "irImageBox1");
            this.irImageBox1.AnalysisMode = false;
            this.irImageBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.irImageBox1.BarGraphControl = this.barGraphControl;
            this.irImageBox1.ButtonLine = null;
            this.irImageBox1.ButtonPoint = null;
            this.irImageBox1.ButtonRect = null;
            this.irImageBox1.ButtonState = analysisToolButtons.None;
            this.irImageBox1.ButtonUser4 = null;
            this.irImageBox1.ColorPictureBox1 = null;
            this.irImageBox1.ContextMenu_Adjust = null;
            this.irImageBox1.ContextMenu_AdjustItem = AdjustContextMenuItem.none;
            this.irImageBox1.ContextMenuStrip = this.cMenuStrips_bitmap;
            this.irImageBox1.DotLabelColor = System.Drawing.Color.Cyan;
            this.irImageBox1.IrAnalyze = null;
            this.irImageBox1.IrTemp = null;
            this.irImageBox1.Length = global::LengthEnum.LC_m;
            this.irImageBox1.LengthUnit = null;
            this.irImageBox1.LineGraphControl = this.LineGraphControl;
            this.irImageBox1.LineLabel = null;
            this.irImageBox1.LineLabelColor = System.Drawing.Color.Cyan;
            this.irImageBox1.ListViewSelectIndex = -2;
            this.irImageBox1.Name = "irImageBox1";
            this.irImageBox1.PageMode = PageStype.EditorPage;
            this.irImageBox1.PointListView = this.printableListView1;
            this.irImageBox1.RectLabel = null;
            this.irImageBox1.RectLabelColor = System.Drawing.Color.Cyan;
            this.irImageBox1.SelcelColor = System.Drawing.Color.Yellow;
            this.irImageBox1.SelectedLineIndex = -1;
            this.irImageBox1.SelfValueIndex = ((System.Collections.Generic.List<int>)(resources.GetObject("irImageBox1.SelfValueIndex")));
            this.irImageBox1.ShowFont = new global::System.Drawing.Font("Arial", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.irImageBox1.TabStop = false;
            this.irImageBox1.Temperature = global::TemperatureEnum.TC_celsius;
            this.irImageBox1.TemperatureUnit = null;
            this.ToolTip_VisualImage.SetToolTip(this.irImageBox1, resources.GetString("irImageBox1.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.irImageBox1, resources.GetString("irImageBox1.ToolTip1"));
            this.irImageBox1.xAxisLabels = null;
            // 
            // irAdjust1
            // 
            resources.ApplyResources(this.irAdjust1, "irAdjust1");
            this.irAdjust1.analyzehead = null;
            this.irAdjust1.ColorData = null;
            this.irAdjust1.ContextMenu_ZoomOutWindow = null;
            this.irAdjust1.CopyStatistics = false;
            this.irAdjust1.DenWenModel = DengWenSort.HigherThan;
            this.irAdjust1.DenWenModel2 = DengWenSort.HigherThan;
            this.irAdjust1.EqualTempColor = global::System.Drawing.Color.Green;
            this.irAdjust1.FlagShowTemperatureLabel = false;
            this.irAdjust1.Image = global::VelleRia.Properties.Resources.Statisticsback;
            this.irAdjust1.IsMenuItemZoomOutWindowClicked = false;
            this.irAdjust1.MaxEqualTempControl = this.EqualTempMaxTemp;
            this.irAdjust1.MaxRestrainedlyTempControl = this.RestrainedlyMaxTemp;
            this.irAdjust1.MinEqualTempControl = this.EqualTempMinTemp;
            this.irAdjust1.MinRestrainedlyTempControl = this.RestrainedlyMinTemp;
            this.irAdjust1.moustFlag = false;
            this.irAdjust1.Name = "irAdjust1";
            this.irAdjust1.SaveStaticstics = false;
            this.irAdjust1.StatisticsADList = null;
            this.irAdjust1.StatisticsColorList = null;
            this.irAdjust1.StatisticsHighestNumber = 0;
            this.irAdjust1.StatisticsMaxTemperature = 0F;
            this.irAdjust1.StatisticsMinTemperature = 0F;
            this.irAdjust1.StatisticsShowTempList = null;
            this.irAdjust1.StatisticsStepNList = null;
            this.irAdjust1.StatisticsStepZeroOneList = null;
            this.irAdjust1.StatisticsTemperatureList = null;
            this.irAdjust1.TabStop = false;
            this.irAdjust1.Temperature = global::TemperatureEnum.TC_celsius;
            this.ToolTip_VisualImage.SetToolTip(this.irAdjust1, resources.GetString("irAdjust1.ToolTip"));
            this.ToolTip_SliderBar.SetToolTip(this.irAdjust1, resources.GetString("irAdjust1.ToolTip1"));
            this.irAdjust1.unitText = null;
            this.irAdjust1.ZoomOutHighestNumber = 0;
            this.irAdjust1.ZoomOutMaxTemperature = 0F;
            this.irAdjust1.ZoomOutMinTemperature = 0F;
            this.irAdjust1.ZoomOutMode = false;
            this.irAdjust1.ZoomOutShowTempList = null;
            this.irAdjust1.ZoomOutStepNList = null;
            // 
            // IRControl1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(61)))));
            this.Controls.Add(this.splitContainer1);
            this.Name = "IRControl1";
            this.ToolTip_SliderBar.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.ToolTip_VisualImage.SetToolTip(this, resources.GetString("$this.ToolTip1"));
            this.Load += new System.EventHandler(this.IRControl1_Load);
            this.VisibleChanged += new System.EventHandler(this.IRControl1_VisibleChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.IRControl1_Paint);
            this.Resize += new System.EventHandler(this.IRControl1_Resize_1);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel2.PerformLayout();
            this.splitContainer3.ResumeLayout(false);
            this.panel_Bottom_Denweng_Tool.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RestrainedlyMaxTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RestrainedlyMinTemp)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EqualTempMaxTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EqualTempMinTemp)).EndInit();
            this.leveSpabpanel.ResumeLayout(false);
            this.leveSpabpanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LevelSpanMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LevelSpanMin)).EndInit();
            this.panl_CurveTypepanel.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel_Right_bottom_11.ResumeLayout(false);
            this.panel_IRColorPictureBoxTop.ResumeLayout(false);
            this.cMenuStrips_barGraphControl.ResumeLayout(false);
            this.cMenuStrips_bitmap.ResumeLayout(false);
            this.cMenuStrips_LineGraphControl.ResumeLayout(false);
            this.cMenuStrips_table.ResumeLayout(false);
            this.cMenuStrips_visualImage.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.tableLayout_Curvepanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.panelGraphControl.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.ResumeLayout(false);
            this.panel_Right_Up_Adjust.ResumeLayout(false);
            this.panel_Right_Up_Adjust.PerformLayout();
            this.PanelLeftAdjustSetting.ResumeLayout(false);
            this.PanelLeftAdjustSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LevelSpanMaxAdjust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LevelSpanMinAdjust)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel_Left_Full.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel_SubObjectProperty.ResumeLayout(false);
            this.panel_SubObjectProperty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEx2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEx3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEx4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEx5)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.humidNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.distNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reflecNuneric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.envNuneric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emissNuneric)).EndInit();
            this.cMenuStrips1.ResumeLayout(false);
            this.cMenuStrips_Adjust.ResumeLayout(false);
            this.cMenuStrips_ZoomOutWindow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.colorpicturebox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorpicturebox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorpicturebox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorpicturebox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorpicturebox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorpicturebox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.irImageBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.irAdjust1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
