namespace LibControls
{
    partial class UserReportPage
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserReportPage));
            this.splitContainer_report = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel_report = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel_down1 = new System.Windows.Forms.Panel();
            this.panel_zj = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_testDes = new System.Windows.Forms.Label();
            this.label_ybcs = new System.Windows.Forms.Label();
            this.label_ybNumber = new System.Windows.Forms.Label();
            this.label_sNumber = new System.Windows.Forms.Label();
            this.label_company = new System.Windows.Forms.Label();
            this.label_companyAddress = new System.Windows.Forms.Label();
            this.label_companyCity = new System.Windows.Forms.Label();
            this.label_telephone = new System.Windows.Forms.Label();
            this.label_email = new System.Windows.Forms.Label();
            this.label_customerName = new System.Windows.Forms.Label();
            this.label_address = new System.Windows.Forms.Label();
            this.label_city = new System.Windows.Forms.Label();
            this.label_testName = new System.Windows.Forms.Label();
            this.label1_testAddress = new System.Windows.Forms.Label();
            this.label_testCity = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cLabel1 = new LibControls.CLabel(this.components);
            this.cLabel_companyInfo = new LibControls.CLabel(this.components);
            this.label_customer = new LibControls.CLabel(this.components);
            this.cLabel_summary = new LibControls.CLabel(this.components);
            this.textBox_newReport = new System.Windows.Forms.TextBox();
            this.projectsurveyTime = new System.Windows.Forms.TextBox();
            this.talkTime = new System.Windows.Forms.TextBox();
            this.projectDis = new System.Windows.Forms.TextBox();
            this.metername = new System.Windows.Forms.TextBox();
            this.metertype = new System.Windows.Forms.TextBox();
            this.meterID = new System.Windows.Forms.TextBox();
            this.textBox_company = new System.Windows.Forms.TextBox();
            this.textBox_companyAddress = new System.Windows.Forms.TextBox();
            this.textBox_companyCity = new System.Windows.Forms.TextBox();
            this.textBox_telephone = new System.Windows.Forms.TextBox();
            this.textBox_email = new System.Windows.Forms.TextBox();
            this.textBox_name = new System.Windows.Forms.TextBox();
            this.textBox_address = new System.Windows.Forms.TextBox();
            this.textBox_city = new System.Windows.Forms.TextBox();
            this.textBox_testName = new System.Windows.Forms.TextBox();
            this.textBox_testAddress = new System.Windows.Forms.TextBox();
            this.textBox_addressCity = new System.Windows.Forms.TextBox();
            this.richTextBox_cLabel_summary = new System.Windows.Forms.RichTextBox();
            this.cPictureBox_hwimg = new LibControls.CPictureBox(this.components);
            this.cPictureBox_visi = new LibControls.CPictureBox(this.components);
            this.pictureBox_logo = new System.Windows.Forms.PictureBox();
            this.cButtonEx_yes = new LibControls.CButtonEx(this.components);
            this.cButtonEx_cancel = new LibControls.CButtonEx(this.components);
            this.cButtonEx_chageLogin = new LibControls.CButtonEx(this.components);
            this.cMenuStrips_Table = new LibControls.CMenuStrips(this.components);
            this.toolStripMenuItem_copy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_paste = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuStrips_Table1 = new LibControls.CMenuStrips(this.components);
            this.toolStripMenuItem_copy1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_paste1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuStrips_Table2 = new LibControls.CMenuStrips(this.components);
            this.toolStripMenuItem_copy2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_paste2 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_report)).BeginInit();
            this.splitContainer_report.Panel1.SuspendLayout();
            this.splitContainer_report.Panel2.SuspendLayout();
            this.splitContainer_report.SuspendLayout();
            this.tableLayoutPanel_report.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel_down1.SuspendLayout();
            this.panel_zj.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_report
            // 
            this.tableLayoutPanel_report.ColumnCount = 1;
            this.tableLayoutPanel_report.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_report.Controls.Add(this.splitContainer_report, 0, 0);
            this.tableLayoutPanel_report.Controls.Add(this.panel_down1, 0, 1);
            this.tableLayoutPanel_report.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_report.Name = "tableLayoutPanel_report";
            this.tableLayoutPanel_report.RowCount = 2;
            this.tableLayoutPanel_report.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_report.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            // 
            // splitContainer_report
            // 
            this.splitContainer_report.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_report.Name = "splitContainer_report";
            this.splitContainer_report.Panel1.Controls.Add(this.panel_zj);
            this.splitContainer_report.Panel2.Controls.Add(this.panel2);
            this.splitContainer_report.Size = new System.Drawing.Size(1000, 650);
            this.splitContainer_report.SplitterDistance = 560;
            // 
            // panel_zj
            // 
            this.panel_zj.AutoScroll = true;
            this.panel_zj.BackColor = System.Drawing.Color.White;
            this.panel_zj.Controls.Add(this.tableLayoutPanel4);
            this.panel_zj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_zj.Name = "panel_zj";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel3, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.panel6, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel2, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this.panel5, 0, 6);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.Padding = new System.Windows.Forms.Padding(6);
            this.tableLayoutPanel4.RowCount = 7;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.pictureBox_logo, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.cButtonEx_chageLogin, 2, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            // 
            // pictureBox_logo
            // 
            this.pictureBox_logo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_logo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pictureBox_logo.Name = "pictureBox_logo";
            this.pictureBox_logo.Size = new System.Drawing.Size(100, 30);
            this.pictureBox_logo.TabStop = false;
            this.pictureBox_logo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_logo_MouseDown);
            this.pictureBox_logo.MouseEnter += new System.EventHandler(this.pictureBox_logo_MouseEnter);
            this.pictureBox_logo.MouseHover += new System.EventHandler(this.pictureBox_logo_MouseHover);
            this.pictureBox_logo.MouseLeave += new System.EventHandler(this.pictureBox_logo_MouseLeave);
            this.pictureBox_logo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_logo_MouseMove);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBox_newReport, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.projectsurveyTime, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.talkTime, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_testDes, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.projectDis, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_ybcs, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.metername, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_ybNumber, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.metertype, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_sNumber, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.meterID, 1, 6);
            this.tableLayoutPanel1.ContextMenuStrip = this.cMenuStrips_Table2;
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.label_company, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.textBox_company, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label_companyAddress, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.textBox_companyAddress, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label_companyCity, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.textBox_companyCity, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.label_telephone, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.textBox_telephone, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.label_email, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.textBox_email, 1, 4);
            this.tableLayoutPanel3.ContextMenuStrip = this.cMenuStrips_Table1;
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 5;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.label_customerName, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.textBox_name, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label_address, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.textBox_address, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label_city, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.textBox_city, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.cLabel1, 0, 3);
            this.tableLayoutPanel2.SetColumnSpan(this.cLabel1, 2);
            this.tableLayoutPanel2.Controls.Add(this.label_testName, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.textBox_testName, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.label1_testAddress, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.textBox_testAddress, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.label_testCity, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.textBox_addressCity, 1, 6);
            this.tableLayoutPanel2.ContextMenuStrip = this.cMenuStrips_Table;
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 7;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            resources.ApplyResources(this.label1, "label1");
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            resources.ApplyResources(this.label3, "label3");
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            resources.ApplyResources(this.label5, "label5");
            // 
            // label_testDes
            // 
            this.label_testDes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_testDes.AutoSize = true;
            this.label_testDes.Name = "label_testDes";
            resources.ApplyResources(this.label_testDes, "label_testDes");
            // 
            // label_ybcs
            // 
            this.label_ybcs.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_ybcs.AutoSize = true;
            this.label_ybcs.Name = "label_ybcs";
            resources.ApplyResources(this.label_ybcs, "label_ybcs");
            // 
            // label_ybNumber
            // 
            this.label_ybNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_ybNumber.AutoSize = true;
            this.label_ybNumber.Name = "label_ybNumber";
            resources.ApplyResources(this.label_ybNumber, "label_ybNumber");
            // 
            // label_sNumber
            // 
            this.label_sNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_sNumber.AutoSize = true;
            this.label_sNumber.Name = "label_sNumber";
            resources.ApplyResources(this.label_sNumber, "label_sNumber");
            // 
            // label_company
            // 
            this.label_company.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_company.AutoSize = true;
            this.label_company.Name = "label_company";
            resources.ApplyResources(this.label_company, "label_company");
            // 
            // label_companyAddress
            // 
            this.label_companyAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_companyAddress.AutoSize = true;
            this.label_companyAddress.Name = "label_companyAddress";
            resources.ApplyResources(this.label_companyAddress, "label_companyAddress");
            // 
            // label_companyCity
            // 
            this.label_companyCity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_companyCity.AutoSize = true;
            this.label_companyCity.Name = "label_companyCity";
            resources.ApplyResources(this.label_companyCity, "label_companyCity");
            // 
            // label_telephone
            // 
            this.label_telephone.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_telephone.AutoSize = true;
            this.label_telephone.Name = "label_telephone";
            resources.ApplyResources(this.label_telephone, "label_telephone");
            // 
            // label_email
            // 
            this.label_email.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_email.AutoSize = true;
            this.label_email.Name = "label_email";
            resources.ApplyResources(this.label_email, "label_email");
            // 
            // label_customerName
            // 
            this.label_customerName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_customerName.AutoSize = true;
            this.label_customerName.Name = "label_customerName";
            resources.ApplyResources(this.label_customerName, "label_customerName");
            // 
            // label_address
            // 
            this.label_address.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_address.AutoSize = true;
            this.label_address.Name = "label_address";
            resources.ApplyResources(this.label_address, "label_address");
            // 
            // label_city
            // 
            this.label_city.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_city.AutoSize = true;
            this.label_city.Name = "label_city";
            resources.ApplyResources(this.label_city, "label_city");
            // 
            // label_testName
            // 
            this.label_testName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_testName.AutoSize = true;
            this.label_testName.Name = "label_testName";
            resources.ApplyResources(this.label_testName, "label_testName");
            // 
            // label1_testAddress
            // 
            this.label1_testAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1_testAddress.AutoSize = true;
            this.label1_testAddress.Name = "label1_testAddress";
            resources.ApplyResources(this.label1_testAddress, "label1_testAddress");
            // 
            // label_testCity
            // 
            this.label_testCity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_testCity.AutoSize = true;
            this.label_testCity.Name = "label_testCity";
            resources.ApplyResources(this.label_testCity, "label_testCity");
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            resources.ApplyResources(this.label2, "label2");
            // 
            // textBox_newReport
            // 
            this.textBox_newReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_newReport.Name = "textBox_newReport";
            // 
            // projectsurveyTime
            // 
            this.projectsurveyTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectsurveyTime.Name = "projectsurveyTime";
            // 
            // talkTime
            // 
            this.talkTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.talkTime.Name = "talkTime";
            // 
            // projectDis
            // 
            this.projectDis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectDis.Multiline = true;
            this.projectDis.Size = new System.Drawing.Size(200, 48);
            this.projectDis.Name = "projectDis";
            // 
            // metername
            // 
            this.metername.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metername.Name = "metername";
            // 
            // metertype
            // 
            this.metertype.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metertype.Name = "metertype";
            // 
            // meterID
            // 
            this.meterID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meterID.Name = "meterID";
            // 
            // textBox_company
            // 
            this.textBox_company.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_company.Name = "textBox_company";
            // 
            // textBox_companyAddress
            // 
            this.textBox_companyAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_companyAddress.Name = "textBox_companyAddress";
            // 
            // textBox_companyCity
            // 
            this.textBox_companyCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_companyCity.Name = "textBox_companyCity";
            // 
            // textBox_telephone
            // 
            this.textBox_telephone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_telephone.Name = "textBox_telephone";
            // 
            // textBox_email
            // 
            this.textBox_email.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_email.Name = "textBox_email";
            // 
            // textBox_name
            // 
            this.textBox_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_name.Name = "textBox_name";
            // 
            // textBox_address
            // 
            this.textBox_address.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_address.Name = "textBox_address";
            // 
            // textBox_city
            // 
            this.textBox_city.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_city.Name = "textBox_city";
            // 
            // textBox_testName
            // 
            this.textBox_testName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_testName.Name = "textBox_testName";
            // 
            // textBox_testAddress
            // 
            this.textBox_testAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_testAddress.Name = "textBox_testAddress";
            // 
            // textBox_addressCity
            // 
            this.textBox_addressCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_addressCity.Name = "textBox_addressCity";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cLabel_companyInfo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label_customer);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Name = "panel6";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.richTextBox_cLabel_summary);
            this.panel5.Controls.Add(this.cLabel_summary);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Name = "panel5";
            // 
            // cLabel1
            // 
            this.cLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.cLabel1, "cLabel1");
            // 
            // cLabel_companyInfo
            // 
            this.cLabel_companyInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLabel_companyInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.cLabel_companyInfo.Name = "cLabel_companyInfo";
            this.cLabel_companyInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.cLabel_companyInfo, "cLabel_companyInfo");
            // 
            // label_customer
            // 
            this.label_customer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_customer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label_customer.Name = "label_customer";
            this.label_customer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.label_customer, "label_customer");
            // 
            // cLabel_summary
            // 
            this.cLabel_summary.Dock = System.Windows.Forms.DockStyle.Top;
            this.cLabel_summary.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.cLabel_summary.Name = "cLabel_summary";
            this.cLabel_summary.Size = new System.Drawing.Size(200, 24);
            this.cLabel_summary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.cLabel_summary, "cLabel_summary");
            // 
            // richTextBox_cLabel_summary
            // 
            this.richTextBox_cLabel_summary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox_cLabel_summary.Name = "richTextBox_cLabel_summary";
            this.richTextBox_cLabel_summary.Leave += new System.EventHandler(this.richTextBox_cLabel_summary_Leave);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cPictureBox_hwimg);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(4);
            this.panel3.Size = new System.Drawing.Size(436, 320);
            // 
            // cPictureBox_hwimg
            // 
            this.cPictureBox_hwimg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPictureBox_hwimg.Name = "cPictureBox_hwimg";
            this.cPictureBox_hwimg.TabStop = false;
            this.cPictureBox_hwimg.Paint += new System.Windows.Forms.PaintEventHandler(this.cPictureBox_hwimg_Paint);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cPictureBox_visi);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(4);
            // 
            // cPictureBox_visi
            // 
            this.cPictureBox_visi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPictureBox_visi.Name = "cPictureBox_visi";
            this.cPictureBox_visi.TabStop = false;
            this.cPictureBox_visi.Paint += new System.Windows.Forms.PaintEventHandler(this.cPictureBox_visi_Paint);
            // 
            // panel_down1
            // 
            this.panel_down1.Controls.Add(this.cButtonEx_yes);
            this.panel_down1.Controls.Add(this.cButtonEx_cancel);
            this.panel_down1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_down1.Name = "panel_down1";
            this.panel_down1.Size = new System.Drawing.Size(1000, 44);
            // 
            // cButtonEx_yes
            // 
            this.cButtonEx_yes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cButtonEx_yes.Location = new System.Drawing.Point(768, 6);
            this.cButtonEx_yes.ForeColor = System.Drawing.Color.White;
            this.cButtonEx_yes.Name = "cButtonEx_yes";
            this.cButtonEx_yes.Size = new System.Drawing.Size(100, 30);
            resources.ApplyResources(this.cButtonEx_yes, "cButtonEx_yes");
            this.cButtonEx_yes.Click += new System.EventHandler(this.cButtonEx_yes_Click);
            this.cButtonEx_yes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cButtonEx_cancel_MouseDown);
            this.cButtonEx_yes.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cButtonEx_cancel_MouseUp);
            // 
            // cButtonEx_cancel
            // 
            this.cButtonEx_cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cButtonEx_cancel.Location = new System.Drawing.Point(878, 6);
            this.cButtonEx_cancel.ForeColor = System.Drawing.Color.White;
            this.cButtonEx_cancel.Name = "cButtonEx_cancel";
            this.cButtonEx_cancel.Size = new System.Drawing.Size(100, 30);
            resources.ApplyResources(this.cButtonEx_cancel, "cButtonEx_cancel");
            this.cButtonEx_cancel.Click += new System.EventHandler(this.cButtonEx_cancel_Click);
            this.cButtonEx_cancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cButtonEx_cancel_MouseDown);
            this.cButtonEx_cancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cButtonEx_cancel_MouseUp);
            // 
            // cButtonEx_chageLogin
            // 
            this.cButtonEx_chageLogin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cButtonEx_chageLogin.ForeColor = System.Drawing.Color.White;
            this.cButtonEx_chageLogin.Name = "cButtonEx_chageLogin";
            this.cButtonEx_chageLogin.Size = new System.Drawing.Size(100, 30);
            resources.ApplyResources(this.cButtonEx_chageLogin, "cButtonEx_chageLogin");
            this.cButtonEx_chageLogin.Click += new System.EventHandler(this.cButtonEx_chageLogin_Click);
            this.cButtonEx_chageLogin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cButtonEx_cancel_MouseDown);
            this.cButtonEx_chageLogin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cButtonEx_cancel_MouseUp);
            // 
            // cMenuStrips_Table
            // 
            this.cMenuStrips_Table.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_copy,
            this.toolStripMenuItem_paste});
            this.cMenuStrips_Table.IsOpen = true;
            this.cMenuStrips_Table.Name = "cMenuStrips_Table";
            this.cMenuStrips_Table.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cMenuStrips_Table_ItemClicked);
            this.cMenuStrips_Table.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.cMenuStrips_Table1_Closed);
            // 
            // toolStripMenuItem_copy
            // 
            this.toolStripMenuItem_copy.Name = "toolStripMenuItem_copy";
            resources.ApplyResources(this.toolStripMenuItem_copy, "toolStripMenuItem_copy");
            // 
            // toolStripMenuItem_paste
            // 
            this.toolStripMenuItem_paste.Name = "toolStripMenuItem_paste";
            resources.ApplyResources(this.toolStripMenuItem_paste, "toolStripMenuItem_paste");
            // 
            // cMenuStrips_Table1
            // 
            this.cMenuStrips_Table1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_copy1,
            this.toolStripMenuItem_paste1});
            this.cMenuStrips_Table1.IsOpen = true;
            this.cMenuStrips_Table1.Name = "cMenuStrips_Table1";
            this.cMenuStrips_Table1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cMenuStrips_Table1_ItemClicked);
            this.cMenuStrips_Table1.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.cMenuStrips_Table1_Closed);
            // 
            // toolStripMenuItem_copy1
            // 
            this.toolStripMenuItem_copy1.Name = "toolStripMenuItem_copy1";
            resources.ApplyResources(this.toolStripMenuItem_copy1, "toolStripMenuItem_copy1");
            // 
            // toolStripMenuItem_paste1
            // 
            this.toolStripMenuItem_paste1.Name = "toolStripMenuItem_paste1";
            resources.ApplyResources(this.toolStripMenuItem_paste1, "toolStripMenuItem_paste1");
            // 
            // cMenuStrips_Table2
            // 
            this.cMenuStrips_Table2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_copy2,
            this.toolStripMenuItem_paste2});
            this.cMenuStrips_Table2.IsOpen = true;
            this.cMenuStrips_Table2.Name = "cMenuStrips_Table2";
            this.cMenuStrips_Table2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cMenuStrips_Table2_ItemClicked);
            this.cMenuStrips_Table2.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.cMenuStrips_Table1_Closed);
            // 
            // toolStripMenuItem_copy2
            // 
            this.toolStripMenuItem_copy2.Name = "toolStripMenuItem_copy2";
            resources.ApplyResources(this.toolStripMenuItem_copy2, "toolStripMenuItem_copy2");
            // 
            // toolStripMenuItem_paste2
            // 
            this.toolStripMenuItem_paste2.Name = "toolStripMenuItem_paste2";
            resources.ApplyResources(this.toolStripMenuItem_paste2, "toolStripMenuItem_paste2");
            // 
            // UserReportPage
            // 
            this.Controls.Add(this.tableLayoutPanel_report);
            this.Name = "UserReportPage";
            this.Size = new System.Drawing.Size(1000, 700);
            this.Load += new System.EventHandler(this.UserReportPage_Load);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_zj.ResumeLayout(false);
            this.panel_zj.PerformLayout();
            this.panel_down1.ResumeLayout(false);
            this.panel_down1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel_report.ResumeLayout(false);
            this.tableLayoutPanel_report.PerformLayout();
            this.splitContainer_report.Panel1.ResumeLayout(false);
            this.splitContainer_report.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_report)).EndInit();
            this.splitContainer_report.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
