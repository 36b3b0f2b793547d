namespace GartaTo
{
    partial class FormRenamer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Report");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Scan");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Import from Excel");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Not Found");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Configuration");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("About");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Rename");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Database");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRenamer));
            this.ssMenu = new System.Windows.Forms.StatusStrip();
            this.stripStatusVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.stripStatusMenu = new System.Windows.Forms.ToolStripStatusLabel();
            this.stripStatusProcess = new System.Windows.Forms.ToolStripStatusLabel();
            this.scMenu = new System.Windows.Forms.SplitContainer();
            this.treeViewMenu = new System.Windows.Forms.TreeView();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.scContent = new System.Windows.Forms.SplitContainer();
            this.tcProcess = new System.Windows.Forms.TabControl();
            this.tpReport = new System.Windows.Forms.TabPage();
            this.lblRPTTotal = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRPTFolder = new System.Windows.Forms.TextBox();
            this.btnRPTBrowse = new System.Windows.Forms.Button();
            this.btnRPTExcel = new System.Windows.Forms.Button();
            this.btnRPTCreate = new System.Windows.Forms.Button();
            this.dgvRPTReport = new System.Windows.Forms.DataGridView();
            this.colRPTCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRPTDONo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRPTCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRPTDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRPTPage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRPTCreate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpScan = new System.Windows.Forms.TabPage();
            this.scScan = new System.Windows.Forms.SplitContainer();
            this.pnlSCData = new System.Windows.Forms.Panel();
            this.richTextSCWork = new System.Windows.Forms.RichTextBox();
            this.listSCDocument = new System.Windows.Forms.ListBox();
            this.lblSCMandatory = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtSCFP = new System.Windows.Forms.TextBox();
            this.btnSCBrowseHO = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.txtSCFolderHO = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.listSCOperator = new System.Windows.Forms.ListBox();
            this.btnSCProperties = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.txtSCCustomer = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtSCDN = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.listSCCompany = new System.Windows.Forms.ListBox();
            this.txtSCFolderArsip = new System.Windows.Forms.TextBox();
            this.btnSCBrowseArsip = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.dtpSCDate = new System.Windows.Forms.DateTimePicker();
            this.label20 = new System.Windows.Forms.Label();
            this.btnSCStart = new System.Windows.Forms.Button();
            this.btnSCPDF = new System.Windows.Forms.Button();
            this.axAcroPDFScan = new AxAcroPDFLib.AxAcroPDF();
            this.tpRename = new System.Windows.Forms.TabPage();
            this.btnRENDeleteWrong = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRENDestination = new System.Windows.Forms.TextBox();
            this.btnRENDestination = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtRENSource = new System.Windows.Forms.TextBox();
            this.btnRENSource = new System.Windows.Forms.Button();
            this.tpImport = new System.Windows.Forms.TabPage();
            this.label15 = new System.Windows.Forms.Label();
            this.txtDBValue = new System.Windows.Forms.TextBox();
            this.lblDBValue = new System.Windows.Forms.Label();
            this.btnMasterTotalValue = new System.Windows.Forms.Button();
            this.txtDBEnd = new System.Windows.Forms.TextBox();
            this.lblDBEnd = new System.Windows.Forms.Label();
            this.lblDBDelivery = new System.Windows.Forms.Label();
            this.txtDBDeliveryNo = new System.Windows.Forms.TextBox();
            this.labelDBCustName = new System.Windows.Forms.Label();
            this.txtDBCustName = new System.Windows.Forms.TextBox();
            this.btnMasterSave = new System.Windows.Forms.Button();
            this.btnMasterImport = new System.Windows.Forms.Button();
            this.btnMasterRefresh = new System.Windows.Forms.Button();
            this.txtDBStart = new System.Windows.Forms.TextBox();
            this.labelDBStart = new System.Windows.Forms.Label();
            this.btnDBBrowse = new System.Windows.Forms.Button();
            this.labelDBExcel = new System.Windows.Forms.Label();
            this.txtDBExcel = new System.Windows.Forms.TextBox();
            this.tpNotFound = new System.Windows.Forms.TabPage();
            this.scNotFound = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnNFLoadDB = new System.Windows.Forms.Button();
            this.dgvNFFile = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtNFCompany = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtNFCustomerName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtNFDONo = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtNFFolder = new System.Windows.Forms.TextBox();
            this.btnNFBrowse = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.dtpNFDODate = new System.Windows.Forms.DateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.btnNFRename = new System.Windows.Forms.Button();
            this.axAcroPDFNotFound = new AxAcroPDFLib.AxAcroPDF();
            this.tpDB = new System.Windows.Forms.TabPage();
            this.dgvDB = new System.Windows.Forms.DataGridView();
            this.colDbInvoiceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDbInvoiceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDbOrderType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDBOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDbFp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDbDo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDbCustCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDbCustName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDbCustPo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDbValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDbCompile1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDbCompile2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDbTukarFp1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDbTukarFp2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDbReceipt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDbReceipt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelDB = new System.Windows.Forms.Panel();
            this.txtDBSearch = new System.Windows.Forms.TextBox();
            this.btnDBDelete = new System.Windows.Forms.Button();
            this.btnDBRefresh = new System.Windows.Forms.Button();
            this.btnDBSave = new System.Windows.Forms.Button();
            this.tpConfig = new System.Windows.Forms.TabPage();
            this.panelConfigButton = new System.Windows.Forms.Panel();
            this.btnConfigRefresh = new System.Windows.Forms.Button();
            this.btnConfigSave = new System.Windows.Forms.Button();
            this.dgvConfig = new System.Windows.Forms.DataGridView();
            this.colParameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpAbout = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.richTextStatus = new System.Windows.Forms.RichTextBox();
            this.pbMain = new System.Windows.Forms.ProgressBar();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.timerSCShowPDF = new System.Windows.Forms.Timer(this.components);
            this.timerSCScanner = new System.Windows.Forms.Timer(this.components);
            this.ssMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMenu)).BeginInit();
            this.scMenu.Panel1.SuspendLayout();
            this.scMenu.Panel2.SuspendLayout();
            this.scMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scContent)).BeginInit();
            this.scContent.Panel1.SuspendLayout();
            this.scContent.Panel2.SuspendLayout();
            this.scContent.SuspendLayout();
            this.tcProcess.SuspendLayout();
            this.tpReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRPTReport)).BeginInit();
            this.tpScan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scScan)).BeginInit();
            this.scScan.Panel1.SuspendLayout();
            this.scScan.Panel2.SuspendLayout();
            this.scScan.SuspendLayout();
            this.pnlSCData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axAcroPDFScan)).BeginInit();
            this.tpRename.SuspendLayout();
            this.tpImport.SuspendLayout();
            this.tpNotFound.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scNotFound)).BeginInit();
            this.scNotFound.Panel1.SuspendLayout();
            this.scNotFound.Panel2.SuspendLayout();
            this.scNotFound.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNFFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axAcroPDFNotFound)).BeginInit();
            this.tpDB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDB)).BeginInit();
            this.panelDB.SuspendLayout();
            this.tpConfig.SuspendLayout();
            this.panelConfigButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConfig)).BeginInit();
            this.tpAbout.SuspendLayout();
            this.SuspendLayout();
            // 
            // ssMenu
            // 
            this.ssMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ssMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stripStatusVersion,
            this.stripStatusMenu,
            this.stripStatusProcess});
            this.ssMenu.Location = new System.Drawing.Point(0, 927);
            this.ssMenu.Name = "ssMenu";
            this.ssMenu.Padding = new System.Windows.Forms.Padding(1, 0, 13, 0);
            this.ssMenu.Size = new System.Drawing.Size(1679, 26);
            this.ssMenu.TabIndex = 3;
            this.ssMenu.Text = "Menu";
            // 
            // stripStatusVersion
            // 
            this.stripStatusVersion.Name = "stripStatusVersion";
            this.stripStatusVersion.Size = new System.Drawing.Size(151, 20);
            this.stripStatusVersion.Text = "toolStripStatusLabel1";
            // 
            // stripStatusMenu
            // 
            this.stripStatusMenu.Name = "stripStatusMenu";
            this.stripStatusMenu.Size = new System.Drawing.Size(151, 20);
            this.stripStatusMenu.Text = "toolStripStatusLabel1";
            // 
            // stripStatusProcess
            // 
            this.stripStatusProcess.Name = "stripStatusProcess";
            this.stripStatusProcess.Size = new System.Drawing.Size(151, 20);
            this.stripStatusProcess.Text = "toolStripStatusLabel1";
            // 
            // scMenu
            // 
            this.scMenu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMenu.Location = new System.Drawing.Point(0, 0);
            this.scMenu.Margin = new System.Windows.Forms.Padding(4);
            this.scMenu.Name = "scMenu";
            this.scMenu.Panel1.Controls.Add(this.treeViewMenu);
            this.scMenu.Panel2.Controls.Add(this.scContent);
            this.scMenu.Size = new System.Drawing.Size(1679, 927);
            this.scMenu.SplitterDistance = 273;
            this.scMenu.SplitterWidth = 7;
            this.scMenu.TabIndex = 4;
            this.scMenu.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer_SplitterMoved);
            // 
            // treeViewMenu
            // 
            this.treeViewMenu.ImageIndex = 0;
            this.treeViewMenu.ImageList = this.imgList;
            this.treeViewMenu.Location = new System.Drawing.Point(11, 10);
            this.treeViewMenu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.treeViewMenu.Name = "treeViewMenu";
            treeNode1.Name = "nodeReport";
            treeNode1.Text = "Report";
            treeNode2.Name = "nodeScan";
            treeNode2.Text = "Scan";
            treeNode3.Name = "nodeImport";
            treeNode3.Text = "Import from Excel";
            treeNode4.Name = "nodeNotFound";
            treeNode4.Text = "Not Found";
            treeNode5.ImageIndex = 6;
            treeNode5.Name = "nodeConfig";
            treeNode5.Text = "Configuration";
            treeNode6.ImageIndex = 7;
            treeNode6.Name = "nodeAbout";
            treeNode6.Text = "About";
            treeNode7.ImageIndex = 3;
            treeNode7.Name = "nodeRename";
            treeNode7.Text = "Rename";
            treeNode8.ImageIndex = 1;
            treeNode8.Name = "nodeDB";
            treeNode8.Text = "Database";
            this.treeViewMenu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode7,
            treeNode3,
            treeNode4,
            treeNode8,
            treeNode5,
            treeNode6});
            this.treeViewMenu.SelectedImageIndex = 0;
            this.treeViewMenu.Size = new System.Drawing.Size(172, 245);
            this.treeViewMenu.TabIndex = 1;
            this.treeViewMenu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeViewMenu_AfterSelect);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "cursor.png");
            this.imgList.Images.SetKeyName(1, "db.png");
            this.imgList.Images.SetKeyName(2, "user.png");
            this.imgList.Images.SetKeyName(3, "pencil.png");
            this.imgList.Images.SetKeyName(4, "open envelope.png");
            this.imgList.Images.SetKeyName(5, "palm-of-hand.png");
            this.imgList.Images.SetKeyName(6, "gear.png");
            this.imgList.Images.SetKeyName(7, "info.png");
            // 
            // scContent
            // 
            this.scContent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scContent.Location = new System.Drawing.Point(0, 0);
            this.scContent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.scContent.Name = "scContent";
            this.scContent.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scContent.Panel1.Controls.Add(this.tcProcess);
            this.scContent.Panel2.Controls.Add(this.richTextStatus);
            this.scContent.Panel2.Controls.Add(this.pbMain);
            this.scContent.Size = new System.Drawing.Size(1399, 927);
            this.scContent.SplitterDistance = 733;
            this.scContent.SplitterWidth = 7;
            this.scContent.TabIndex = 0;
            this.scContent.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer_SplitterMoved);
            // 
            // tcProcess
            // 
            this.tcProcess.Controls.Add(this.tpReport);
            this.tcProcess.Controls.Add(this.tpScan);
            this.tcProcess.Controls.Add(this.tpRename);
            this.tcProcess.Controls.Add(this.tpImport);
            this.tcProcess.Controls.Add(this.tpNotFound);
            this.tcProcess.Controls.Add(this.tpDB);
            this.tcProcess.Controls.Add(this.tpConfig);
            this.tcProcess.Controls.Add(this.tpAbout);
            this.tcProcess.Location = new System.Drawing.Point(3, 10);
            this.tcProcess.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tcProcess.Name = "tcProcess";
            this.tcProcess.SelectedIndex = 0;
            this.tcProcess.Size = new System.Drawing.Size(1336, 699);
            this.tcProcess.TabIndex = 1;
            // 
            // tpReport
            // 
            this.tpReport.Controls.Add(this.lblRPTTotal);
            this.tpReport.Controls.Add(this.label1);
            this.tpReport.Controls.Add(this.txtRPTFolder);
            this.tpReport.Controls.Add(this.btnRPTBrowse);
            this.tpReport.Controls.Add(this.btnRPTExcel);
            this.tpReport.Controls.Add(this.btnRPTCreate);
            this.tpReport.Controls.Add(this.dgvRPTReport);
            this.tpReport.Location = new System.Drawing.Point(4, 25);
            this.tpReport.Name = "tpReport";
            this.tpReport.Size = new System.Drawing.Size(1328, 670);
            this.tpReport.TabIndex = 14;
            this.tpReport.Text = "Report";
            this.tpReport.UseVisualStyleBackColor = true;
            // 
            // lblRPTTotal
            // 
            this.lblRPTTotal.AutoSize = true;
            this.lblRPTTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRPTTotal.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblRPTTotal.Location = new System.Drawing.Point(888, 23);
            this.lblRPTTotal.Name = "lblRPTTotal";
            this.lblRPTTotal.Size = new System.Drawing.Size(61, 25);
            this.lblRPTTotal.TabIndex = 84;
            this.lblRPTTotal.Text = "Total";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 16);
            this.label1.TabIndex = 81;
            this.label1.Text = "Folder";
            // 
            // txtRPTFolder
            // 
            this.txtRPTFolder.Location = new System.Drawing.Point(111, 25);
            this.txtRPTFolder.Name = "txtRPTFolder";
            this.txtRPTFolder.Size = new System.Drawing.Size(296, 22);
            this.txtRPTFolder.TabIndex = 82;
            this.txtRPTFolder.Text = "C:\\Telvafen\\Surat Jalan 2";
            // 
            // btnRPTBrowse
            // 
            this.btnRPTBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRPTBrowse.Location = new System.Drawing.Point(413, 20);
            this.btnRPTBrowse.Name = "btnRPTBrowse";
            this.btnRPTBrowse.Size = new System.Drawing.Size(93, 33);
            this.btnRPTBrowse.TabIndex = 83;
            this.btnRPTBrowse.Text = "Browse";
            this.btnRPTBrowse.UseVisualStyleBackColor = true;
            this.btnRPTBrowse.Click += new System.EventHandler(this.btnRPTBrowse_Click);
            // 
            // btnRPTExcel
            // 
            this.btnRPTExcel.BackColor = System.Drawing.Color.LightGreen;
            this.btnRPTExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRPTExcel.Location = new System.Drawing.Point(706, 20);
            this.btnRPTExcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnRPTExcel.Name = "btnRPTExcel";
            this.btnRPTExcel.Size = new System.Drawing.Size(148, 33);
            this.btnRPTExcel.TabIndex = 80;
            this.btnRPTExcel.Text = "Create Excel";
            this.btnRPTExcel.UseVisualStyleBackColor = false;
            this.btnRPTExcel.Click += new System.EventHandler(this.btnRPTExcel_Click);
            // 
            // btnRPTCreate
            // 
            this.btnRPTCreate.BackColor = System.Drawing.Color.LightGreen;
            this.btnRPTCreate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRPTCreate.Location = new System.Drawing.Point(550, 20);
            this.btnRPTCreate.Margin = new System.Windows.Forms.Padding(4);
            this.btnRPTCreate.Name = "btnRPTCreate";
            this.btnRPTCreate.Size = new System.Drawing.Size(148, 33);
            this.btnRPTCreate.TabIndex = 79;
            this.btnRPTCreate.Text = "Create Report";
            this.btnRPTCreate.UseVisualStyleBackColor = false;
            this.btnRPTCreate.Click += new System.EventHandler(this.btnRPTCreate_Click);
            // 
            // dgvRPTReport
            // 
            this.dgvRPTReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRPTReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRPTCompany,
            this.colRPTDONo,
            this.colRPTCustomer,
            this.colRPTDate,
            this.colRPTPage,
            this.colRPTCreate});
            this.dgvRPTReport.Location = new System.Drawing.Point(20, 83);
            this.dgvRPTReport.Name = "dgvRPTReport";
            this.dgvRPTReport.RowHeadersWidth = 51;
            this.dgvRPTReport.RowTemplate.Height = 24;
            this.dgvRPTReport.Size = new System.Drawing.Size(1040, 455);
            this.dgvRPTReport.TabIndex = 0;
            // 
            // colRPTCompany
            // 
            this.colRPTCompany.HeaderText = "Company";
            this.colRPTCompany.MinimumWidth = 6;
            this.colRPTCompany.Name = "colRPTCompany";
            this.colRPTCompany.Width = 125;
            // 
            // colRPTDONo
            // 
            this.colRPTDONo.HeaderText = "DO No";
            this.colRPTDONo.MinimumWidth = 6;
            this.colRPTDONo.Name = "colRPTDONo";
            this.colRPTDONo.Width = 125;
            // 
            // colRPTCustomer
            // 
            this.colRPTCustomer.HeaderText = "Customer";
            this.colRPTCustomer.MinimumWidth = 6;
            this.colRPTCustomer.Name = "colRPTCustomer";
            this.colRPTCustomer.Width = 500;
            // 
            // colRPTDate
            // 
            this.colRPTDate.HeaderText = "Date";
            this.colRPTDate.MinimumWidth = 6;
            this.colRPTDate.Name = "colRPTDate";
            this.colRPTDate.Width = 125;
            // 
            // colRPTPage
            // 
            this.colRPTPage.HeaderText = "Page";
            this.colRPTPage.MinimumWidth = 6;
            this.colRPTPage.Name = "colRPTPage";
            this.colRPTPage.Width = 125;
            // 
            // colRPTCreate
            // 
            this.colRPTCreate.HeaderText = "Create";
            this.colRPTCreate.MinimumWidth = 6;
            this.colRPTCreate.Name = "colRPTCreate";
            this.colRPTCreate.Width = 125;
            // 
            // tpScan
            // 
            this.tpScan.Controls.Add(this.scScan);
            this.tpScan.Location = new System.Drawing.Point(4, 25);
            this.tpScan.Name = "tpScan";
            this.tpScan.Size = new System.Drawing.Size(1328, 670);
            this.tpScan.TabIndex = 13;
            this.tpScan.Text = "Scan";
            this.tpScan.UseVisualStyleBackColor = true;
            // 
            // scScan
            // 
            this.scScan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scScan.Location = new System.Drawing.Point(0, 0);
            this.scScan.Name = "scScan";
            this.scScan.Panel1.Controls.Add(this.pnlSCData);
            this.scScan.Panel2.Controls.Add(this.axAcroPDFScan);
            this.scScan.Size = new System.Drawing.Size(1328, 670);
            this.scScan.SplitterDistance = 550;
            this.scScan.TabIndex = 12;
            this.scScan.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitSCScan_SplitterMoved);
            // 
            // pnlSCData
            // 
            this.pnlSCData.Controls.Add(this.richTextSCWork);
            this.pnlSCData.Controls.Add(this.listSCDocument);
            this.pnlSCData.Controls.Add(this.lblSCMandatory);
            this.pnlSCData.Controls.Add(this.label18);
            this.pnlSCData.Controls.Add(this.label17);
            this.pnlSCData.Controls.Add(this.txtSCFP);
            this.pnlSCData.Controls.Add(this.btnSCBrowseHO);
            this.pnlSCData.Controls.Add(this.label16);
            this.pnlSCData.Controls.Add(this.txtSCFolderHO);
            this.pnlSCData.Controls.Add(this.label14);
            this.pnlSCData.Controls.Add(this.listSCOperator);
            this.pnlSCData.Controls.Add(this.btnSCProperties);
            this.pnlSCData.Controls.Add(this.label28);
            this.pnlSCData.Controls.Add(this.txtSCCustomer);
            this.pnlSCData.Controls.Add(this.label27);
            this.pnlSCData.Controls.Add(this.txtSCDN);
            this.pnlSCData.Controls.Add(this.label26);
            this.pnlSCData.Controls.Add(this.listSCCompany);
            this.pnlSCData.Controls.Add(this.txtSCFolderArsip);
            this.pnlSCData.Controls.Add(this.btnSCBrowseArsip);
            this.pnlSCData.Controls.Add(this.label25);
            this.pnlSCData.Controls.Add(this.dtpSCDate);
            this.pnlSCData.Controls.Add(this.label20);
            this.pnlSCData.Controls.Add(this.btnSCStart);
            this.pnlSCData.Controls.Add(this.btnSCPDF);
            this.pnlSCData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSCData.Location = new System.Drawing.Point(0, 0);
            this.pnlSCData.Name = "pnlSCData";
            this.pnlSCData.Size = new System.Drawing.Size(546, 666);
            this.pnlSCData.TabIndex = 1;
            // 
            // richTextSCWork
            // 
            this.richTextSCWork.Location = new System.Drawing.Point(34, 498);
            this.richTextSCWork.Margin = new System.Windows.Forms.Padding(4);
            this.richTextSCWork.Name = "richTextSCWork";
            this.richTextSCWork.Size = new System.Drawing.Size(480, 147);
            this.richTextSCWork.TabIndex = 44;
            this.richTextSCWork.TabStop = false;
            this.richTextSCWork.Text = "";
            // 
            // listSCDocument
            // 
            this.listSCDocument.ColumnWidth = 80;
            this.listSCDocument.FormattingEnabled = true;
            this.listSCDocument.ItemHeight = 16;
            this.listSCDocument.Items.AddRange(new object[] {
            "GR",
            "RCP",
            "NOTE",
            "DN",
            "ABC",
            "TIMBANG",
            "ENTAH",
            "GT",
            "AC",
            "AJA"});
            this.listSCDocument.Location = new System.Drawing.Point(34, 356);
            this.listSCDocument.MultiColumn = true;
            this.listSCDocument.Name = "listSCDocument";
            this.listSCDocument.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listSCDocument.Size = new System.Drawing.Size(480, 68);
            this.listSCDocument.TabIndex = 40;
            // 
            // lblSCMandatory
            // 
            this.lblSCMandatory.AutoSize = true;
            this.lblSCMandatory.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSCMandatory.Location = new System.Drawing.Point(133, 335);
            this.lblSCMandatory.Name = "lblSCMandatory";
            this.lblSCMandatory.Size = new System.Drawing.Size(83, 16);
            this.lblSCMandatory.TabIndex = 38;
            this.lblSCMandatory.Text = "I - FP - SJ -";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(31, 335);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(87, 16);
            this.label18.TabIndex = 39;
            this.label18.Text = "Kelengkapan";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(278, 225);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(103, 16);
            this.label17.TabIndex = 32;
            this.label17.Text = "No Faktur Pajak";
            // 
            // txtSCFP
            // 
            this.txtSCFP.Location = new System.Drawing.Point(281, 244);
            this.txtSCFP.Name = "txtSCFP";
            this.txtSCFP.Size = new System.Drawing.Size(233, 22);
            this.txtSCFP.TabIndex = 33;
            // 
            // btnSCBrowseHO
            // 
            this.btnSCBrowseHO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSCBrowseHO.Location = new System.Drawing.Point(421, 48);
            this.btnSCBrowseHO.Name = "btnSCBrowseHO";
            this.btnSCBrowseHO.Size = new System.Drawing.Size(93, 30);
            this.btnSCBrowseHO.TabIndex = 25;
            this.btnSCBrowseHO.Text = "Browse";
            this.btnSCBrowseHO.UseVisualStyleBackColor = true;
            this.btnSCBrowseHO.Click += new System.EventHandler(this.btnSCBrowseHO_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(31, 55);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(69, 16);
            this.label16.TabIndex = 23;
            this.label16.Text = "Folder HO";
            // 
            // txtSCFolderHO
            // 
            this.txtSCFolderHO.Location = new System.Drawing.Point(136, 52);
            this.txtSCFolderHO.Name = "txtSCFolderHO";
            this.txtSCFolderHO.Size = new System.Drawing.Size(279, 22);
            this.txtSCFolderHO.TabIndex = 24;
            this.txtSCFolderHO.Text = "C:\\Telvafen\\Surat Jalan 2";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(278, 81);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 16);
            this.label14.TabIndex = 28;
            this.label14.Text = "Operator";
            // 
            // listSCOperator
            // 
            this.listSCOperator.FormattingEnabled = true;
            this.listSCOperator.ItemHeight = 16;
            this.listSCOperator.Items.AddRange(new object[] {
            "OPERATOR1",
            "OPERATOR2",
            "LAMPIR"});
            this.listSCOperator.Location = new System.Drawing.Point(281, 100);
            this.listSCOperator.Name = "listSCOperator";
            this.listSCOperator.Size = new System.Drawing.Size(233, 116);
            this.listSCOperator.TabIndex = 29;
            // 
            // btnSCProperties
            // 
            this.btnSCProperties.BackColor = System.Drawing.Color.MistyRose;
            this.btnSCProperties.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSCProperties.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSCProperties.Location = new System.Drawing.Point(34, 435);
            this.btnSCProperties.Name = "btnSCProperties";
            this.btnSCProperties.Size = new System.Drawing.Size(114, 56);
            this.btnSCProperties.TabIndex = 41;
            this.btnSCProperties.Text = "Properties";
            this.btnSCProperties.UseVisualStyleBackColor = false;
            this.btnSCProperties.Click += new System.EventHandler(this.btnSCProperties_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(31, 308);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(64, 16);
            this.label28.TabIndex = 36;
            this.label28.Text = "Customer";
            // 
            // txtSCCustomer
            // 
            this.txtSCCustomer.Location = new System.Drawing.Point(136, 305);
            this.txtSCCustomer.Name = "txtSCCustomer";
            this.txtSCCustomer.Size = new System.Drawing.Size(378, 22);
            this.txtSCCustomer.TabIndex = 37;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(31, 225);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(48, 16);
            this.label27.TabIndex = 30;
            this.label27.Text = "No DN";
            // 
            // txtSCDN
            // 
            this.txtSCDN.Location = new System.Drawing.Point(34, 244);
            this.txtSCDN.Name = "txtSCDN";
            this.txtSCDN.Size = new System.Drawing.Size(233, 22);
            this.txtSCDN.TabIndex = 31;
            this.txtSCDN.TextChanged += new System.EventHandler(this.txtSCSJ_TextChanged);
            this.txtSCDN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSCSJ_KeyPress);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(31, 22);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(80, 16);
            this.label26.TabIndex = 20;
            this.label26.Text = "Folder Arsip";
            // 
            // listSCCompany
            // 
            this.listSCCompany.FormattingEnabled = true;
            this.listSCCompany.ItemHeight = 16;
            this.listSCCompany.Items.AddRange(new object[] {
            "CMP1-BR-PTR",
            "CMP2-BR-PRTM",
            "CMP2-BR-RETL",
            "CMP2-BR-TRANS"});
            this.listSCCompany.Location = new System.Drawing.Point(34, 100);
            this.listSCCompany.Name = "listSCCompany";
            this.listSCCompany.Size = new System.Drawing.Size(233, 116);
            this.listSCCompany.TabIndex = 27;
            this.listSCCompany.SelectedValueChanged += new System.EventHandler(this.txtSCSJ_TextChanged);
            // 
            // txtSCFolderArsip
            // 
            this.txtSCFolderArsip.Location = new System.Drawing.Point(136, 17);
            this.txtSCFolderArsip.Name = "txtSCFolderArsip";
            this.txtSCFolderArsip.Size = new System.Drawing.Size(279, 22);
            this.txtSCFolderArsip.TabIndex = 21;
            this.txtSCFolderArsip.Text = "C:\\Telvafen\\Surat Jalan 2";
            // 
            // btnSCBrowseArsip
            // 
            this.btnSCBrowseArsip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSCBrowseArsip.Location = new System.Drawing.Point(421, 12);
            this.btnSCBrowseArsip.Name = "btnSCBrowseArsip";
            this.btnSCBrowseArsip.Size = new System.Drawing.Size(93, 30);
            this.btnSCBrowseArsip.TabIndex = 22;
            this.btnSCBrowseArsip.Text = "Browse";
            this.btnSCBrowseArsip.UseVisualStyleBackColor = true;
            this.btnSCBrowseArsip.Click += new System.EventHandler(this.btnSCBrowse_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(33, 282);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(36, 16);
            this.label25.TabIndex = 34;
            this.label25.Text = "Date";
            // 
            // dtpSCDate
            // 
            this.dtpSCDate.Location = new System.Drawing.Point(136, 277);
            this.dtpSCDate.Name = "dtpSCDate";
            this.dtpSCDate.Size = new System.Drawing.Size(378, 22);
            this.dtpSCDate.TabIndex = 35;
            this.dtpSCDate.Value = new System.DateTime(2024, 1, 1, 11, 35, 0, 0);
            this.dtpSCDate.ValueChanged += new System.EventHandler(this.txtSCSJ_TextChanged);
            this.dtpSCDate.Enter += new System.EventHandler(this.dtpSCDate_Enter);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(31, 81);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 16);
            this.label20.TabIndex = 26;
            this.label20.Text = "Company";
            // 
            // btnSCStart
            // 
            this.btnSCStart.BackColor = System.Drawing.Color.MistyRose;
            this.btnSCStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSCStart.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSCStart.Location = new System.Drawing.Point(154, 435);
            this.btnSCStart.Name = "btnSCStart";
            this.btnSCStart.Size = new System.Drawing.Size(177, 56);
            this.btnSCStart.TabIndex = 42;
            this.btnSCStart.Text = "Start Scan";
            this.btnSCStart.UseVisualStyleBackColor = false;
            this.btnSCStart.Click += new System.EventHandler(this.btnSCScanStart_Click);
            // 
            // btnSCPDF
            // 
            this.btnSCPDF.BackColor = System.Drawing.Color.MistyRose;
            this.btnSCPDF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSCPDF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSCPDF.Location = new System.Drawing.Point(337, 435);
            this.btnSCPDF.Name = "btnSCPDF";
            this.btnSCPDF.Size = new System.Drawing.Size(177, 56);
            this.btnSCPDF.TabIndex = 43;
            this.btnSCPDF.Text = "Create PDF";
            this.btnSCPDF.UseVisualStyleBackColor = false;
            this.btnSCPDF.Click += new System.EventHandler(this.btnSCCreatePdf_Click);
            // 
            // axAcroPDFScan
            // 
            this.axAcroPDFScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axAcroPDFScan.Enabled = true;
            this.axAcroPDFScan.Location = new System.Drawing.Point(0, 0);
            this.axAcroPDFScan.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.axAcroPDFScan.Name = "axAcroPDFScan";
            this.axAcroPDFScan.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axAcroPDFScan.OcxState")));
            this.axAcroPDFScan.Size = new System.Drawing.Size(770, 666);
            this.axAcroPDFScan.TabIndex = 17;
            this.axAcroPDFScan.TabStop = false;
            this.axAcroPDFScan.UseWaitCursor = true;
            // 
            // tpRename
            // 
            this.tpRename.Controls.Add(this.btnRENDeleteWrong);
            this.tpRename.Controls.Add(this.button1);
            this.tpRename.Controls.Add(this.label8);
            this.tpRename.Controls.Add(this.txtRENDestination);
            this.tpRename.Controls.Add(this.btnRENDestination);
            this.tpRename.Controls.Add(this.label7);
            this.tpRename.Controls.Add(this.txtRENSource);
            this.tpRename.Controls.Add(this.btnRENSource);
            this.tpRename.Location = new System.Drawing.Point(4, 25);
            this.tpRename.Name = "tpRename";
            this.tpRename.Size = new System.Drawing.Size(1328, 670);
            this.tpRename.TabIndex = 15;
            this.tpRename.Text = "Rename";
            this.tpRename.UseVisualStyleBackColor = true;
            // 
            // btnRENDeleteWrong
            // 
            this.btnRENDeleteWrong.BackColor = System.Drawing.Color.MistyRose;
            this.btnRENDeleteWrong.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRENDeleteWrong.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRENDeleteWrong.Location = new System.Drawing.Point(412, 139);
            this.btnRENDeleteWrong.Name = "btnRENDeleteWrong";
            this.btnRENDeleteWrong.Size = new System.Drawing.Size(177, 56);
            this.btnRENDeleteWrong.TabIndex = 29;
            this.btnRENDeleteWrong.Text = "Delete Wrong";
            this.btnRENDeleteWrong.UseVisualStyleBackColor = false;
            this.btnRENDeleteWrong.Click += new System.EventHandler(this.btnRENDeleteWrong_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.MistyRose;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button1.Location = new System.Drawing.Point(181, 139);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(177, 56);
            this.button1.TabIndex = 28;
            this.button1.Text = "Rename";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.btnRENDoRename);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(24, 89);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(106, 16);
            this.label8.TabIndex = 25;
            this.label8.Text = "Final Destination";
            // 
            // txtRENDestination
            // 
            this.txtRENDestination.Location = new System.Drawing.Point(181, 86);
            this.txtRENDestination.Name = "txtRENDestination";
            this.txtRENDestination.Size = new System.Drawing.Size(296, 22);
            this.txtRENDestination.TabIndex = 26;
            this.txtRENDestination.Text = "C:\\Telvafen\\Surat Jalan 2";
            // 
            // btnRENDestination
            // 
            this.btnRENDestination.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRENDestination.Location = new System.Drawing.Point(483, 81);
            this.btnRENDestination.Name = "btnRENDestination";
            this.btnRENDestination.Size = new System.Drawing.Size(93, 30);
            this.btnRENDestination.TabIndex = 27;
            this.btnRENDestination.Text = "Browse";
            this.btnRENDestination.UseVisualStyleBackColor = true;
            this.btnRENDestination.Click += new System.EventHandler(this.btnRENDestination_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(24, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 16);
            this.label7.TabIndex = 22;
            this.label7.Text = "Source Folder";
            // 
            // txtRENSource
            // 
            this.txtRENSource.Location = new System.Drawing.Point(181, 46);
            this.txtRENSource.Name = "txtRENSource";
            this.txtRENSource.Size = new System.Drawing.Size(296, 22);
            this.txtRENSource.TabIndex = 23;
            this.txtRENSource.Text = "C:\\Telvafen\\Surat Jalan 2";
            // 
            // btnRENSource
            // 
            this.btnRENSource.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRENSource.Location = new System.Drawing.Point(483, 41);
            this.btnRENSource.Name = "btnRENSource";
            this.btnRENSource.Size = new System.Drawing.Size(93, 30);
            this.btnRENSource.TabIndex = 24;
            this.btnRENSource.Text = "Browse";
            this.btnRENSource.UseVisualStyleBackColor = true;
            this.btnRENSource.Click += new System.EventHandler(this.btnRENSource_Click);
            // 
            // tpImport
            // 
            this.tpImport.Controls.Add(this.label15);
            this.tpImport.Controls.Add(this.txtDBValue);
            this.tpImport.Controls.Add(this.lblDBValue);
            this.tpImport.Controls.Add(this.btnMasterTotalValue);
            this.tpImport.Controls.Add(this.txtDBEnd);
            this.tpImport.Controls.Add(this.lblDBEnd);
            this.tpImport.Controls.Add(this.lblDBDelivery);
            this.tpImport.Controls.Add(this.txtDBDeliveryNo);
            this.tpImport.Controls.Add(this.labelDBCustName);
            this.tpImport.Controls.Add(this.txtDBCustName);
            this.tpImport.Controls.Add(this.btnMasterSave);
            this.tpImport.Controls.Add(this.btnMasterImport);
            this.tpImport.Controls.Add(this.btnMasterRefresh);
            this.tpImport.Controls.Add(this.txtDBStart);
            this.tpImport.Controls.Add(this.labelDBStart);
            this.tpImport.Controls.Add(this.btnDBBrowse);
            this.tpImport.Controls.Add(this.labelDBExcel);
            this.tpImport.Controls.Add(this.txtDBExcel);
            this.tpImport.Location = new System.Drawing.Point(4, 25);
            this.tpImport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tpImport.Name = "tpImport";
            this.tpImport.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tpImport.Size = new System.Drawing.Size(1328, 670);
            this.tpImport.TabIndex = 0;
            this.tpImport.Text = "Import from Excel";
            this.tpImport.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(20, 204);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(42, 16);
            this.label15.TabIndex = 94;
            this.label15.Text = "Value";
            // 
            // txtDBValue
            // 
            this.txtDBValue.Location = new System.Drawing.Point(117, 201);
            this.txtDBValue.Margin = new System.Windows.Forms.Padding(4);
            this.txtDBValue.Name = "txtDBValue";
            this.txtDBValue.Size = new System.Drawing.Size(64, 22);
            this.txtDBValue.TabIndex = 93;
            this.txtDBValue.Text = "K";
            // 
            // lblDBValue
            // 
            this.lblDBValue.AutoSize = true;
            this.lblDBValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDBValue.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.lblDBValue.Location = new System.Drawing.Point(20, 255);
            this.lblDBValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDBValue.Name = "lblDBValue";
            this.lblDBValue.Size = new System.Drawing.Size(31, 32);
            this.lblDBValue.TabIndex = 92;
            this.lblDBValue.Text = "0";
            // 
            // btnMasterTotalValue
            // 
            this.btnMasterTotalValue.BackColor = System.Drawing.Color.LightGreen;
            this.btnMasterTotalValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMasterTotalValue.Location = new System.Drawing.Point(387, 21);
            this.btnMasterTotalValue.Margin = new System.Windows.Forms.Padding(4);
            this.btnMasterTotalValue.Name = "btnMasterTotalValue";
            this.btnMasterTotalValue.Size = new System.Drawing.Size(147, 28);
            this.btnMasterTotalValue.TabIndex = 91;
            this.btnMasterTotalValue.Text = "Total Value";
            this.btnMasterTotalValue.UseVisualStyleBackColor = false;
            this.btnMasterTotalValue.Click += new System.EventHandler(this.btnMasterTotalValue_Click);
            // 
            // txtDBEnd
            // 
            this.txtDBEnd.Location = new System.Drawing.Point(315, 103);
            this.txtDBEnd.Margin = new System.Windows.Forms.Padding(4);
            this.txtDBEnd.Name = "txtDBEnd";
            this.txtDBEnd.Size = new System.Drawing.Size(64, 22);
            this.txtDBEnd.TabIndex = 90;
            this.txtDBEnd.Text = "3120";
            // 
            // lblDBEnd
            // 
            this.lblDBEnd.AutoSize = true;
            this.lblDBEnd.Location = new System.Drawing.Point(218, 106);
            this.lblDBEnd.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDBEnd.Name = "lblDBEnd";
            this.lblDBEnd.Size = new System.Drawing.Size(61, 16);
            this.lblDBEnd.TabIndex = 89;
            this.lblDBEnd.Text = "End Row";
            // 
            // lblDBDelivery
            // 
            this.lblDBDelivery.AutoSize = true;
            this.lblDBDelivery.Location = new System.Drawing.Point(20, 154);
            this.lblDBDelivery.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDBDelivery.Name = "lblDBDelivery";
            this.lblDBDelivery.Size = new System.Drawing.Size(78, 16);
            this.lblDBDelivery.TabIndex = 88;
            this.lblDBDelivery.Text = "Delivery No";
            // 
            // txtDBDeliveryNo
            // 
            this.txtDBDeliveryNo.Location = new System.Drawing.Point(117, 151);
            this.txtDBDeliveryNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtDBDeliveryNo.Name = "txtDBDeliveryNo";
            this.txtDBDeliveryNo.Size = new System.Drawing.Size(64, 22);
            this.txtDBDeliveryNo.TabIndex = 87;
            this.txtDBDeliveryNo.Text = "H";
            // 
            // labelDBCustName
            // 
            this.labelDBCustName.AutoSize = true;
            this.labelDBCustName.Location = new System.Drawing.Point(219, 154);
            this.labelDBCustName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDBCustName.Name = "labelDBCustName";
            this.labelDBCustName.Size = new System.Drawing.Size(73, 16);
            this.labelDBCustName.TabIndex = 84;
            this.labelDBCustName.Text = "Cust Name";
            // 
            // txtDBCustName
            // 
            this.txtDBCustName.Location = new System.Drawing.Point(315, 152);
            this.txtDBCustName.Margin = new System.Windows.Forms.Padding(4);
            this.txtDBCustName.Name = "txtDBCustName";
            this.txtDBCustName.Size = new System.Drawing.Size(64, 22);
            this.txtDBCustName.TabIndex = 83;
            this.txtDBCustName.Text = "C";
            // 
            // btnMasterSave
            // 
            this.btnMasterSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMasterSave.Location = new System.Drawing.Point(296, 21);
            this.btnMasterSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnMasterSave.Name = "btnMasterSave";
            this.btnMasterSave.Size = new System.Drawing.Size(83, 28);
            this.btnMasterSave.TabIndex = 80;
            this.btnMasterSave.Text = "Set Default";
            this.btnMasterSave.UseVisualStyleBackColor = true;
            this.btnMasterSave.Click += new System.EventHandler(this.btnMasterSave_Click);
            // 
            // btnMasterImport
            // 
            this.btnMasterImport.BackColor = System.Drawing.Color.LightGreen;
            this.btnMasterImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMasterImport.Location = new System.Drawing.Point(115, 21);
            this.btnMasterImport.Margin = new System.Windows.Forms.Padding(4);
            this.btnMasterImport.Name = "btnMasterImport";
            this.btnMasterImport.Size = new System.Drawing.Size(83, 28);
            this.btnMasterImport.TabIndex = 73;
            this.btnMasterImport.Text = "Import";
            this.btnMasterImport.UseVisualStyleBackColor = false;
            this.btnMasterImport.Click += new System.EventHandler(this.btnMasterImport_Click);
            // 
            // btnMasterRefresh
            // 
            this.btnMasterRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMasterRefresh.Location = new System.Drawing.Point(205, 21);
            this.btnMasterRefresh.Margin = new System.Windows.Forms.Padding(4);
            this.btnMasterRefresh.Name = "btnMasterRefresh";
            this.btnMasterRefresh.Size = new System.Drawing.Size(83, 28);
            this.btnMasterRefresh.TabIndex = 72;
            this.btnMasterRefresh.Text = "Refresh";
            this.btnMasterRefresh.UseVisualStyleBackColor = true;
            this.btnMasterRefresh.Click += new System.EventHandler(this.btnMasterRefresh_Click);
            // 
            // txtDBStart
            // 
            this.txtDBStart.Location = new System.Drawing.Point(117, 100);
            this.txtDBStart.Margin = new System.Windows.Forms.Padding(4);
            this.txtDBStart.Name = "txtDBStart";
            this.txtDBStart.Size = new System.Drawing.Size(64, 22);
            this.txtDBStart.TabIndex = 71;
            this.txtDBStart.Text = "6";
            // 
            // labelDBStart
            // 
            this.labelDBStart.AutoSize = true;
            this.labelDBStart.Location = new System.Drawing.Point(20, 103);
            this.labelDBStart.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDBStart.Name = "labelDBStart";
            this.labelDBStart.Size = new System.Drawing.Size(64, 16);
            this.labelDBStart.TabIndex = 70;
            this.labelDBStart.Text = "Start Row";
            // 
            // btnDBBrowse
            // 
            this.btnDBBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDBBrowse.Location = new System.Drawing.Point(23, 21);
            this.btnDBBrowse.Margin = new System.Windows.Forms.Padding(4);
            this.btnDBBrowse.Name = "btnDBBrowse";
            this.btnDBBrowse.Size = new System.Drawing.Size(83, 28);
            this.btnDBBrowse.TabIndex = 69;
            this.btnDBBrowse.Text = "Browse";
            this.btnDBBrowse.UseVisualStyleBackColor = true;
            this.btnDBBrowse.Click += new System.EventHandler(this.btnDBBrowse_Click);
            // 
            // labelDBExcel
            // 
            this.labelDBExcel.AutoSize = true;
            this.labelDBExcel.Location = new System.Drawing.Point(20, 71);
            this.labelDBExcel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDBExcel.Name = "labelDBExcel";
            this.labelDBExcel.Size = new System.Drawing.Size(83, 16);
            this.labelDBExcel.TabIndex = 68;
            this.labelDBExcel.Text = "Master excel";
            // 
            // txtDBExcel
            // 
            this.txtDBExcel.Location = new System.Drawing.Point(117, 68);
            this.txtDBExcel.Margin = new System.Windows.Forms.Padding(4);
            this.txtDBExcel.Name = "txtDBExcel";
            this.txtDBExcel.Size = new System.Drawing.Size(353, 22);
            this.txtDBExcel.TabIndex = 67;
            // 
            // tpNotFound
            // 
            this.tpNotFound.Controls.Add(this.scNotFound);
            this.tpNotFound.Location = new System.Drawing.Point(4, 25);
            this.tpNotFound.Name = "tpNotFound";
            this.tpNotFound.Size = new System.Drawing.Size(1328, 670);
            this.tpNotFound.TabIndex = 16;
            this.tpNotFound.Text = "Not Found";
            this.tpNotFound.UseVisualStyleBackColor = true;
            // 
            // scNotFound
            // 
            this.scNotFound.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scNotFound.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scNotFound.Location = new System.Drawing.Point(0, 0);
            this.scNotFound.Name = "scNotFound";
            this.scNotFound.Panel1.Controls.Add(this.panel1);
            this.scNotFound.Panel2.Controls.Add(this.axAcroPDFNotFound);
            this.scNotFound.Size = new System.Drawing.Size(1328, 670);
            this.scNotFound.SplitterDistance = 550;
            this.scNotFound.TabIndex = 13;
            this.scNotFound.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.scNotFound_SplitterMoved);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnNFLoadDB);
            this.panel1.Controls.Add(this.dgvNFFile);
            this.panel1.Controls.Add(this.txtNFCompany);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.txtNFCustomerName);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txtNFDONo);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.txtNFFolder);
            this.panel1.Controls.Add(this.btnNFBrowse);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.dtpNFDODate);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.btnNFRename);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(546, 666);
            this.panel1.TabIndex = 1;
            // 
            // btnNFLoadDB
            // 
            this.btnNFLoadDB.BackColor = System.Drawing.Color.MistyRose;
            this.btnNFLoadDB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNFLoadDB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnNFLoadDB.Location = new System.Drawing.Point(38, 199);
            this.btnNFLoadDB.Name = "btnNFLoadDB";
            this.btnNFLoadDB.Size = new System.Drawing.Size(155, 56);
            this.btnNFLoadDB.TabIndex = 32;
            this.btnNFLoadDB.Text = "Load DB ";
            this.btnNFLoadDB.UseVisualStyleBackColor = false;
            this.btnNFLoadDB.Click += new System.EventHandler(this.btnNFLoadDB_Click);
            // 
            // dgvNFFile
            // 
            this.dgvNFFile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNFFile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgvNFFile.Location = new System.Drawing.Point(35, 277);
            this.dgvNFFile.Name = "dgvNFFile";
            this.dgvNFFile.RowHeadersWidth = 30;
            this.dgvNFFile.RowTemplate.Height = 24;
            this.dgvNFFile.Size = new System.Drawing.Size(480, 305);
            this.dgvNFFile.TabIndex = 31;
            this.dgvNFFile.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNFFile_CellEnter);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Date";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 75;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "File";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 125;
            // 
            // txtNFCompany
            // 
            this.txtNFCompany.Location = new System.Drawing.Point(120, 70);
            this.txtNFCompany.Name = "txtNFCompany";
            this.txtNFCompany.Size = new System.Drawing.Size(395, 22);
            this.txtNFCompany.TabIndex = 30;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(35, 157);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 16);
            this.label9.TabIndex = 28;
            this.label9.Text = "Customer";
            // 
            // txtNFCustomerName
            // 
            this.txtNFCustomerName.Location = new System.Drawing.Point(120, 154);
            this.txtNFCustomerName.Name = "txtNFCustomerName";
            this.txtNFCustomerName.Size = new System.Drawing.Size(395, 22);
            this.txtNFCustomerName.TabIndex = 27;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(34, 129);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 16);
            this.label10.TabIndex = 25;
            this.label10.Text = "No &SJ";
            // 
            // txtNFDONo
            // 
            this.txtNFDONo.Location = new System.Drawing.Point(120, 126);
            this.txtNFDONo.Name = "txtNFDONo";
            this.txtNFDONo.Size = new System.Drawing.Size(395, 22);
            this.txtNFDONo.TabIndex = 24;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(34, 42);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 16);
            this.label11.TabIndex = 20;
            this.label11.Text = "Folder";
            // 
            // txtNFFolder
            // 
            this.txtNFFolder.Location = new System.Drawing.Point(120, 39);
            this.txtNFFolder.Name = "txtNFFolder";
            this.txtNFFolder.Size = new System.Drawing.Size(296, 22);
            this.txtNFFolder.TabIndex = 20;
            this.txtNFFolder.Text = "C:\\Telvafen\\Surat Jalan 2";
            this.txtNFFolder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNFFolder_KeyPress);
            // 
            // btnNFBrowse
            // 
            this.btnNFBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNFBrowse.Location = new System.Drawing.Point(422, 34);
            this.btnNFBrowse.Name = "btnNFBrowse";
            this.btnNFBrowse.Size = new System.Drawing.Size(93, 30);
            this.btnNFBrowse.TabIndex = 21;
            this.btnNFBrowse.Text = "Browse";
            this.btnNFBrowse.UseVisualStyleBackColor = true;
            this.btnNFBrowse.Click += new System.EventHandler(this.btnNFBrowse_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(34, 103);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(36, 16);
            this.label12.TabIndex = 16;
            this.label12.Text = "Date";
            // 
            // dtpNFDODate
            // 
            this.dtpNFDODate.Location = new System.Drawing.Point(120, 98);
            this.dtpNFDODate.Name = "dtpNFDODate";
            this.dtpNFDODate.Size = new System.Drawing.Size(395, 22);
            this.dtpNFDODate.TabIndex = 23;
            this.dtpNFDODate.Value = new System.DateTime(2024, 1, 1, 11, 35, 0, 0);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(32, 73);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 16);
            this.label13.TabIndex = 14;
            this.label13.Text = "Company";
            // 
            // btnNFRename
            // 
            this.btnNFRename.BackColor = System.Drawing.Color.MistyRose;
            this.btnNFRename.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNFRename.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnNFRename.Location = new System.Drawing.Point(199, 199);
            this.btnNFRename.Name = "btnNFRename";
            this.btnNFRename.Size = new System.Drawing.Size(177, 56);
            this.btnNFRename.TabIndex = 25;
            this.btnNFRename.Text = "Rename";
            this.btnNFRename.UseVisualStyleBackColor = false;
            this.btnNFRename.Click += new System.EventHandler(this.btnNFRename_Click);
            // 
            // axAcroPDFNotFound
            // 
            this.axAcroPDFNotFound.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axAcroPDFNotFound.Enabled = true;
            this.axAcroPDFNotFound.Location = new System.Drawing.Point(0, 0);
            this.axAcroPDFNotFound.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.axAcroPDFNotFound.Name = "axAcroPDFNotFound";
            this.axAcroPDFNotFound.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axAcroPDFNotFound.OcxState")));
            this.axAcroPDFNotFound.Size = new System.Drawing.Size(770, 666);
            this.axAcroPDFNotFound.TabIndex = 17;
            this.axAcroPDFNotFound.TabStop = false;
            this.axAcroPDFNotFound.UseWaitCursor = true;
            // 
            // tpDB
            // 
            this.tpDB.Controls.Add(this.dgvDB);
            this.tpDB.Controls.Add(this.panelDB);
            this.tpDB.Location = new System.Drawing.Point(4, 25);
            this.tpDB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tpDB.Name = "tpDB";
            this.tpDB.Size = new System.Drawing.Size(1328, 670);
            this.tpDB.TabIndex = 10;
            this.tpDB.Text = "Database";
            this.tpDB.UseVisualStyleBackColor = true;
            // 
            // dgvDB
            // 
            this.dgvDB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDbInvoiceNo,
            this.colDbInvoiceDate,
            this.colDbOrderType,
            this.colDBOrderNo,
            this.colDbFp,
            this.colDbDo,
            this.colDbCustCode,
            this.colDbCustName,
            this.colDbCustPo,
            this.colDbValue,
            this.colDbCompile1,
            this.colDbCompile2,
            this.colDbTukarFp1,
            this.colDbTukarFp2,
            this.colDbReceipt1,
            this.colDbReceipt2});
            this.dgvDB.Location = new System.Drawing.Point(8, 54);
            this.dgvDB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvDB.Name = "dgvDB";
            this.dgvDB.RowHeadersWidth = 51;
            this.dgvDB.RowTemplate.Height = 24;
            this.dgvDB.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDB.Size = new System.Drawing.Size(985, 274);
            this.dgvDB.TabIndex = 11;
            // 
            // colDbInvoiceNo
            // 
            this.colDbInvoiceNo.HeaderText = "Invoice No";
            this.colDbInvoiceNo.MinimumWidth = 6;
            this.colDbInvoiceNo.Name = "colDbInvoiceNo";
            this.colDbInvoiceNo.ReadOnly = true;
            this.colDbInvoiceNo.Width = 60;
            // 
            // colDbInvoiceDate
            // 
            this.colDbInvoiceDate.HeaderText = "Inv Date";
            this.colDbInvoiceDate.MinimumWidth = 6;
            this.colDbInvoiceDate.Name = "colDbInvoiceDate";
            this.colDbInvoiceDate.Width = 75;
            // 
            // colDbOrderType
            // 
            this.colDbOrderType.HeaderText = "Order Type";
            this.colDbOrderType.MinimumWidth = 6;
            this.colDbOrderType.Name = "colDbOrderType";
            this.colDbOrderType.Width = 40;
            // 
            // colDBOrderNo
            // 
            this.colDBOrderNo.HeaderText = "Order No";
            this.colDBOrderNo.MinimumWidth = 6;
            this.colDBOrderNo.Name = "colDBOrderNo";
            this.colDBOrderNo.Width = 60;
            // 
            // colDbFp
            // 
            this.colDbFp.HeaderText = "Faktur Pajak";
            this.colDbFp.MinimumWidth = 6;
            this.colDbFp.Name = "colDbFp";
            this.colDbFp.Width = 125;
            // 
            // colDbDo
            // 
            this.colDbDo.HeaderText = "Delivery No";
            this.colDbDo.MinimumWidth = 6;
            this.colDbDo.Name = "colDbDo";
            this.colDbDo.Width = 60;
            // 
            // colDbCustCode
            // 
            this.colDbCustCode.HeaderText = "Cust Code";
            this.colDbCustCode.MinimumWidth = 6;
            this.colDbCustCode.Name = "colDbCustCode";
            this.colDbCustCode.Width = 60;
            // 
            // colDbCustName
            // 
            this.colDbCustName.HeaderText = "Customer Name";
            this.colDbCustName.MinimumWidth = 6;
            this.colDbCustName.Name = "colDbCustName";
            this.colDbCustName.Width = 300;
            // 
            // colDbCustPo
            // 
            this.colDbCustPo.HeaderText = "Cust PO";
            this.colDbCustPo.MinimumWidth = 6;
            this.colDbCustPo.Name = "colDbCustPo";
            this.colDbCustPo.Width = 125;
            // 
            // colDbValue
            // 
            this.colDbValue.HeaderText = "Value";
            this.colDbValue.MinimumWidth = 6;
            this.colDbValue.Name = "colDbValue";
            this.colDbValue.Width = 80;
            // 
            // colDbCompile1
            // 
            this.colDbCompile1.HeaderText = "Compile - First";
            this.colDbCompile1.MinimumWidth = 6;
            this.colDbCompile1.Name = "colDbCompile1";
            this.colDbCompile1.Width = 70;
            // 
            // colDbCompile2
            // 
            this.colDbCompile2.HeaderText = "Compile - Last";
            this.colDbCompile2.MinimumWidth = 6;
            this.colDbCompile2.Name = "colDbCompile2";
            this.colDbCompile2.Width = 70;
            // 
            // colDbTukarFp1
            // 
            this.colDbTukarFp1.HeaderText = "Tukar FP - First";
            this.colDbTukarFp1.MinimumWidth = 6;
            this.colDbTukarFp1.Name = "colDbTukarFp1";
            this.colDbTukarFp1.Width = 70;
            // 
            // colDbTukarFp2
            // 
            this.colDbTukarFp2.HeaderText = "Tukar FP - Last";
            this.colDbTukarFp2.MinimumWidth = 6;
            this.colDbTukarFp2.Name = "colDbTukarFp2";
            this.colDbTukarFp2.Width = 70;
            // 
            // colDbReceipt1
            // 
            this.colDbReceipt1.HeaderText = "Receipt - First";
            this.colDbReceipt1.MinimumWidth = 6;
            this.colDbReceipt1.Name = "colDbReceipt1";
            this.colDbReceipt1.Width = 70;
            // 
            // colDbReceipt2
            // 
            this.colDbReceipt2.HeaderText = "Receipt - Last";
            this.colDbReceipt2.MinimumWidth = 6;
            this.colDbReceipt2.Name = "colDbReceipt2";
            this.colDbReceipt2.Width = 70;
            // 
            // panelDB
            // 
            this.panelDB.Controls.Add(this.txtDBSearch);
            this.panelDB.Controls.Add(this.btnDBDelete);
            this.panelDB.Controls.Add(this.btnDBRefresh);
            this.panelDB.Controls.Add(this.btnDBSave);
            this.panelDB.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDB.Location = new System.Drawing.Point(0, 0);
            this.panelDB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelDB.Name = "panelDB";
            this.panelDB.Size = new System.Drawing.Size(1328, 50);
            this.panelDB.TabIndex = 7;
            // 
            // txtDBSearch
            // 
            this.txtDBSearch.Location = new System.Drawing.Point(8, 13);
            this.txtDBSearch.Name = "txtDBSearch";
            this.txtDBSearch.Size = new System.Drawing.Size(244, 22);
            this.txtDBSearch.TabIndex = 81;
            this.txtDBSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDBSearch_KeyPress);
            // 
            // btnDBDelete
            // 
            this.btnDBDelete.BackColor = System.Drawing.Color.Red;
            this.btnDBDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDBDelete.Location = new System.Drawing.Point(540, 10);
            this.btnDBDelete.Margin = new System.Windows.Forms.Padding(4);
            this.btnDBDelete.Name = "btnDBDelete";
            this.btnDBDelete.Size = new System.Drawing.Size(83, 28);
            this.btnDBDelete.TabIndex = 80;
            this.btnDBDelete.Text = "Delete";
            this.btnDBDelete.UseVisualStyleBackColor = false;
            this.btnDBDelete.Visible = false;
            // 
            // btnDBRefresh
            // 
            this.btnDBRefresh.BackColor = System.Drawing.Color.LightGreen;
            this.btnDBRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDBRefresh.Location = new System.Drawing.Point(259, 10);
            this.btnDBRefresh.Margin = new System.Windows.Forms.Padding(4);
            this.btnDBRefresh.Name = "btnDBRefresh";
            this.btnDBRefresh.Size = new System.Drawing.Size(83, 28);
            this.btnDBRefresh.TabIndex = 78;
            this.btnDBRefresh.Text = "Refresh";
            this.btnDBRefresh.UseVisualStyleBackColor = false;
            this.btnDBRefresh.Click += new System.EventHandler(this.btnDBRefresh_Click);
            // 
            // btnDBSave
            // 
            this.btnDBSave.BackColor = System.Drawing.Color.Gold;
            this.btnDBSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDBSave.Location = new System.Drawing.Point(449, 10);
            this.btnDBSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnDBSave.Name = "btnDBSave";
            this.btnDBSave.Size = new System.Drawing.Size(83, 28);
            this.btnDBSave.TabIndex = 77;
            this.btnDBSave.Text = "Save";
            this.btnDBSave.UseVisualStyleBackColor = false;
            this.btnDBSave.Visible = false;
            this.btnDBSave.Click += new System.EventHandler(this.btnDBSave_Click);
            // 
            // tpConfig
            // 
            this.tpConfig.Controls.Add(this.panelConfigButton);
            this.tpConfig.Controls.Add(this.dgvConfig);
            this.tpConfig.Location = new System.Drawing.Point(4, 25);
            this.tpConfig.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tpConfig.Name = "tpConfig";
            this.tpConfig.Size = new System.Drawing.Size(1328, 670);
            this.tpConfig.TabIndex = 8;
            this.tpConfig.Text = "Configuration";
            this.tpConfig.UseVisualStyleBackColor = true;
            // 
            // panelConfigButton
            // 
            this.panelConfigButton.Controls.Add(this.btnConfigRefresh);
            this.panelConfigButton.Controls.Add(this.btnConfigSave);
            this.panelConfigButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelConfigButton.Location = new System.Drawing.Point(0, 0);
            this.panelConfigButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelConfigButton.Name = "panelConfigButton";
            this.panelConfigButton.Size = new System.Drawing.Size(1328, 50);
            this.panelConfigButton.TabIndex = 77;
            // 
            // btnConfigRefresh
            // 
            this.btnConfigRefresh.BackColor = System.Drawing.Color.LightGreen;
            this.btnConfigRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfigRefresh.Location = new System.Drawing.Point(8, 10);
            this.btnConfigRefresh.Margin = new System.Windows.Forms.Padding(4);
            this.btnConfigRefresh.Name = "btnConfigRefresh";
            this.btnConfigRefresh.Size = new System.Drawing.Size(83, 33);
            this.btnConfigRefresh.TabIndex = 78;
            this.btnConfigRefresh.Text = "Refresh";
            this.btnConfigRefresh.UseVisualStyleBackColor = false;
            this.btnConfigRefresh.Click += new System.EventHandler(this.btnConfigRefresh_Click);
            // 
            // btnConfigSave
            // 
            this.btnConfigSave.BackColor = System.Drawing.Color.Gold;
            this.btnConfigSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfigSave.Location = new System.Drawing.Point(99, 10);
            this.btnConfigSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnConfigSave.Name = "btnConfigSave";
            this.btnConfigSave.Size = new System.Drawing.Size(83, 33);
            this.btnConfigSave.TabIndex = 77;
            this.btnConfigSave.Text = "Save";
            this.btnConfigSave.UseVisualStyleBackColor = false;
            this.btnConfigSave.Click += new System.EventHandler(this.btnConfigSave_Click);
            // 
            // dgvConfig
            // 
            this.dgvConfig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvConfig.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colParameter,
            this.colData,
            this.colSource});
            this.dgvConfig.Location = new System.Drawing.Point(8, 57);
            this.dgvConfig.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvConfig.Name = "dgvConfig";
            this.dgvConfig.RowHeadersWidth = 51;
            this.dgvConfig.RowTemplate.Height = 24;
            this.dgvConfig.Size = new System.Drawing.Size(968, 150);
            this.dgvConfig.TabIndex = 4;
            // 
            // colParameter
            // 
            this.colParameter.HeaderText = "Parameter";
            this.colParameter.MinimumWidth = 6;
            this.colParameter.Name = "colParameter";
            this.colParameter.ReadOnly = true;
            this.colParameter.Width = 200;
            // 
            // colData
            // 
            this.colData.HeaderText = "Content";
            this.colData.MinimumWidth = 6;
            this.colData.Name = "colData";
            this.colData.Width = 800;
            // 
            // colSource
            // 
            this.colSource.HeaderText = "Source";
            this.colSource.MinimumWidth = 6;
            this.colSource.Name = "colSource";
            this.colSource.ReadOnly = true;
            this.colSource.Width = 200;
            // 
            // tpAbout
            // 
            this.tpAbout.Controls.Add(this.label6);
            this.tpAbout.Controls.Add(this.label5);
            this.tpAbout.Controls.Add(this.label4);
            this.tpAbout.Controls.Add(this.label3);
            this.tpAbout.Controls.Add(this.lblVersion);
            this.tpAbout.Controls.Add(this.label2);
            this.tpAbout.Location = new System.Drawing.Point(4, 25);
            this.tpAbout.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tpAbout.Name = "tpAbout";
            this.tpAbout.Size = new System.Drawing.Size(1328, 670);
            this.tpAbout.TabIndex = 9;
            this.tpAbout.Text = "About";
            this.tpAbout.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(45, 204);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(118, 16);
            this.label6.TabIndex = 5;
            this.label6.Text = "support@renamer.example";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(45, 176);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(170, 16);
            this.label5.TabIndex = 4;
            this.label5.Text = "Support ends: 2026 June 11";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(45, 149);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(149, 16);
            this.label4.TabIndex = 3;
            this.label4.Text = "Licensed to PT Telvafen";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(45, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(281, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "(c) 2020 - 2025 PT Renvalix Digital Management";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(45, 87);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(103, 16);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.Text = "version 3.0.imcd";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.OrangeRed;
            this.label2.Location = new System.Drawing.Point(37, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(293, 39);
            this.label2.TabIndex = 0;
            this.label2.Text = "Renvalix Renamer";
            // 
            // richTextStatus
            // 
            this.richTextStatus.Location = new System.Drawing.Point(15, 46);
            this.richTextStatus.Margin = new System.Windows.Forms.Padding(4);
            this.richTextStatus.Name = "richTextStatus";
            this.richTextStatus.Size = new System.Drawing.Size(604, 190);
            this.richTextStatus.TabIndex = 10;
            this.richTextStatus.Text = "";
            // 
            // pbMain
            // 
            this.pbMain.Location = new System.Drawing.Point(15, 20);
            this.pbMain.Margin = new System.Windows.Forms.Padding(4);
            this.pbMain.Name = "pbMain";
            this.pbMain.Size = new System.Drawing.Size(615, 17);
            this.pbMain.TabIndex = 9;
            // 
            // timerSCShowPDF
            // 
            this.timerSCShowPDF.Interval = 2000;
            this.timerSCShowPDF.Tick += new System.EventHandler(this.timerSCShowPDF_Tick);
            // 
            // timerSCScanner
            // 
            this.timerSCScanner.Interval = 1000;
            this.timerSCScanner.Tick += new System.EventHandler(this.timerSCScanner_Tick);
            // 
            // FormRenamer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1679, 953);
            this.Controls.Add(this.scMenu);
            this.Controls.Add(this.ssMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FormRenamer";
            this.Text = "Renvalix Renamer - Telvafen";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormRenamer_Load);
            this.Resize += new System.EventHandler(this.FormRenamer_Resize);
            this.ssMenu.ResumeLayout(false);
            this.ssMenu.PerformLayout();
            this.scMenu.Panel1.ResumeLayout(false);
            this.scMenu.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMenu)).EndInit();
            this.scMenu.ResumeLayout(false);
            this.scContent.Panel1.ResumeLayout(false);
            this.scContent.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scContent)).EndInit();
            this.scContent.ResumeLayout(false);
            this.tcProcess.ResumeLayout(false);
            this.tpReport.ResumeLayout(false);
            this.tpReport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRPTReport)).EndInit();
            this.tpScan.ResumeLayout(false);
            this.scScan.Panel1.ResumeLayout(false);
            this.scScan.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scScan)).EndInit();
            this.scScan.ResumeLayout(false);
            this.pnlSCData.ResumeLayout(false);
            this.pnlSCData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axAcroPDFScan)).EndInit();
            this.tpRename.ResumeLayout(false);
            this.tpRename.PerformLayout();
            this.tpImport.ResumeLayout(false);
            this.tpImport.PerformLayout();
            this.tpNotFound.ResumeLayout(false);
            this.scNotFound.Panel1.ResumeLayout(false);
            this.scNotFound.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scNotFound)).EndInit();
            this.scNotFound.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNFFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axAcroPDFNotFound)).EndInit();
            this.tpDB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDB)).EndInit();
            this.panelDB.ResumeLayout(false);
            this.panelDB.PerformLayout();
            this.tpConfig.ResumeLayout(false);
            this.panelConfigButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvConfig)).EndInit();
            this.tpAbout.ResumeLayout(false);
            this.tpAbout.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip ssMenu;
        private System.Windows.Forms.SplitContainer scMenu;
        private System.Windows.Forms.TreeView treeViewMenu;
        private System.Windows.Forms.SplitContainer scContent;
        private System.Windows.Forms.TabControl tcProcess;
        private System.Windows.Forms.TabPage tpImport;
        private System.Windows.Forms.TabPage tpConfig;
        private System.Windows.Forms.RichTextBox richTextStatus;
        private System.Windows.Forms.ProgressBar pbMain;
        private System.Windows.Forms.ToolStripStatusLabel stripStatusMenu;
        private System.Windows.Forms.Label labelDBCustName;
        private System.Windows.Forms.TextBox txtDBCustName;
        private System.Windows.Forms.Button btnMasterSave;
        private System.Windows.Forms.Button btnMasterImport;
        private System.Windows.Forms.Button btnMasterRefresh;
        private System.Windows.Forms.TextBox txtDBStart;
        private System.Windows.Forms.Label labelDBStart;
        private System.Windows.Forms.Button btnDBBrowse;
        private System.Windows.Forms.Label labelDBExcel;
        private System.Windows.Forms.TextBox txtDBExcel;
        private System.Windows.Forms.DataGridView dgvConfig;
        private System.Windows.Forms.TabPage tpAbout;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter;
        private System.Windows.Forms.DataGridViewTextBoxColumn colData;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSource;
        private System.Windows.Forms.Panel panelConfigButton;
        private System.Windows.Forms.Button btnConfigRefresh;
        private System.Windows.Forms.Button btnConfigSave;
        private System.Windows.Forms.TabPage tpDB;
        private System.Windows.Forms.Panel panelDB;
        private System.Windows.Forms.Button btnDBDelete;
        private System.Windows.Forms.Button btnDBRefresh;
        private System.Windows.Forms.Button btnDBSave;
        private System.Windows.Forms.Label lblDBDelivery;
        private System.Windows.Forms.TextBox txtDBDeliveryNo;
        private System.Windows.Forms.DataGridView dgvDB;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDbInvoiceNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDbInvoiceDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDbOrderType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDBOrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDbFp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDbDo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDbCustCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDbCustName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDbCustPo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDbValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDbCompile1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDbCompile2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDbTukarFp1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDbTukarFp2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDbReceipt1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDbReceipt2;
        private System.Windows.Forms.ToolStripStatusLabel stripStatusProcess;
        private System.Windows.Forms.ToolStripStatusLabel stripStatusVersion;
        private System.Windows.Forms.TextBox txtDBSearch;
        private System.Windows.Forms.TabPage tpScan;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.SplitContainer scScan;
        private AxAcroPDFLib.AxAcroPDF axAcroPDFScan;
        private System.Windows.Forms.Panel pnlSCData;
        private System.Windows.Forms.TextBox txtSCDN;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ListBox listSCCompany;
        private System.Windows.Forms.TextBox txtSCFolderArsip;
        private System.Windows.Forms.Button btnSCBrowseArsip;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.DateTimePicker dtpSCDate;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button btnSCStart;
        private System.Windows.Forms.Button btnSCPDF;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Timer timerSCShowPDF;
        private System.Windows.Forms.TabPage tpReport;
        private System.Windows.Forms.Button btnRPTCreate;
        private System.Windows.Forms.DataGridView dgvRPTReport;
        private System.Windows.Forms.Button btnRPTExcel;
        private System.Windows.Forms.TextBox txtDBEnd;
        private System.Windows.Forms.Label lblDBEnd;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtSCCustomer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRPTFolder;
        private System.Windows.Forms.Button btnRPTBrowse;
        private System.Windows.Forms.Label lblRPTTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRPTCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRPTDONo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRPTCustomer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRPTDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRPTPage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRPTCreate;
        private System.Windows.Forms.Timer timerSCScanner;
        private System.Windows.Forms.TabPage tpRename;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtRENDestination;
        private System.Windows.Forms.Button btnRENDestination;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtRENSource;
        private System.Windows.Forms.Button btnRENSource;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnRENDeleteWrong;
        private System.Windows.Forms.Button btnSCProperties;
        private System.Windows.Forms.TabPage tpNotFound;
        private System.Windows.Forms.SplitContainer scNotFound;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtNFCompany;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtNFCustomerName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtNFDONo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtNFFolder;
        private System.Windows.Forms.Button btnNFBrowse;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker dtpNFDODate;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnNFRename;
        private AxAcroPDFLib.AxAcroPDF axAcroPDFNotFound;
        private System.Windows.Forms.DataGridView dgvNFFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Button btnNFLoadDB;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtDBValue;
        private System.Windows.Forms.Label lblDBValue;
        private System.Windows.Forms.Button btnMasterTotalValue;
        private System.Windows.Forms.TextBox txtSCFolderHO;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ListBox listSCOperator;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtSCFP;
        private System.Windows.Forms.Button btnSCBrowseHO;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblSCMandatory;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ListBox listSCDocument;
        private System.Windows.Forms.RichTextBox richTextSCWork;
    }
}
