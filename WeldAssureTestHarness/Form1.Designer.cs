namespace Weld_Assure_Test_Harness
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.productionRB = new System.Windows.Forms.RadioButton();
            this.procedureRB = new System.Windows.Forms.RadioButton();
            this.welderQualsRB = new System.Windows.Forms.RadioButton();
            this.waitbar = new System.Windows.Forms.ProgressBar();
            this.tabs = new System.Windows.Forms.TabControl();
            this.connectionPage = new System.Windows.Forms.TabPage();
            this.toolsPage = new System.Windows.Forms.TabPage();
            this.Log = new System.Windows.Forms.TabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.wpt = new System.Windows.Forms.TabPage();
            this.serverLbl = new System.Windows.Forms.Label();
            this.serverTB = new System.Windows.Forms.TextBox();
            this.siteLbl = new System.Windows.Forms.Label();
            this.siteCB = new System.Windows.Forms.ComboBox();
            this.weldTypeLbl = new System.Windows.Forms.Label();
            this.weldTypeCB = new System.Windows.Forms.ComboBox();
            this.loginBtn = new System.Windows.Forms.Button();
            this.connectionLogTB = new System.Windows.Forms.TextBox();
            this.downloadWPSBtn = new System.Windows.Forms.Button();
            this.deleteWPSCacheBtn = new System.Windows.Forms.Button();
            this.diagnosticsBtn = new System.Windows.Forms.Button();
            this.prolongationBtn = new System.Windows.Forms.Button();
            this.getWMSButton = new System.Windows.Forms.Button();
            this.pqrNoLbl = new System.Windows.Forms.Label();
            this.pqrNoTB = new System.Windows.Forms.TextBox();
            this.runNumberLbl = new System.Windows.Forms.Label();
            this.runNumberTB = new System.Windows.Forms.TextBox();
            this.sendLayer1 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.wmsSendMiscBtn = new System.Windows.Forms.Button();
            this.alxPrinter = new System.Windows.Forms.TextBox();
            this.logOutputTB = new System.Windows.Forms.TextBox();
            this.loadWeldLogsBtn = new System.Windows.Forms.Button();
            this.showWeldLogBtn = new System.Windows.Forms.Button();
            this.wpsPDFIcon = new System.Windows.Forms.Button();
            this.prodP1 = new System.Windows.Forms.PictureBox();
            this.prodP2 = new System.Windows.Forms.PictureBox();
            this.prodP3 = new System.Windows.Forms.PictureBox();
            this.button11 = new System.Windows.Forms.Button();
            this.fabInspectorLbl = new System.Windows.Forms.Label();
            this.FabInspector = new System.Windows.Forms.TextBox();
            this.button13 = new System.Windows.Forms.Button();
            this.preVTInspectorLbl = new System.Windows.Forms.Label();
            this.preVTInspector = new System.Windows.Forms.TextBox();
            this.button14 = new System.Windows.Forms.Button();
            this.postVTInspectorLbl = new System.Windows.Forms.Label();
            this.postVTInspector = new System.Windows.Forms.TextBox();
            this.postWeldVTMethodsLbl = new System.Windows.Forms.Label();
            this.postWeldVTMethodsCombo = new System.Windows.Forms.ComboBox();
            this.postWeldVTTypesLbl = new System.Windows.Forms.Label();
            this.postWeldVTTypesCombo = new System.Windows.Forms.ComboBox();
            this.postweldInspectionCheck = new System.Windows.Forms.CheckBox();
            this.button15 = new System.Windows.Forms.Button();
            this.loadWPTBtn = new System.Windows.Forms.Button();
            this.showWPTBtn = new System.Windows.Forms.Button();
            this.wptNumberLbl = new System.Windows.Forms.Label();
            this.wptNumberTB = new System.Windows.Forms.TextBox();
            this.weldWPT = new System.Windows.Forms.Button();
            this.alxSimGroupBox = new System.Windows.Forms.GroupBox();
            this.prodWeldProjectLbl = new System.Windows.Forms.Label();
            this.prodWeldProjectTB = new System.Windows.Forms.TextBox();
            this.workOrderLbl = new System.Windows.Forms.Label();
            this.workOrderTB = new System.Windows.Forms.TextBox();
            this.partNumberLbl = new System.Windows.Forms.Label();
            this.partNumberTB = new System.Windows.Forms.TextBox();
            this.partRevLbl = new System.Windows.Forms.Label();
            this.partRevTB = new System.Windows.Forms.TextBox();
            this.detailLbl = new System.Windows.Forms.Label();
            this.detailTB = new System.Windows.Forms.TextBox();
            this.buttNumberLbl = new System.Windows.Forms.Label();
            this.buttNumberTB = new System.Windows.Forms.TextBox();
            this.prodWPSNoLbl = new System.Windows.Forms.Label();
            this.prodWPSNoTB = new System.Windows.Forms.TextBox();
            this.prodWPSRevLbl = new System.Windows.Forms.Label();
            this.prodWPSRevTB = new System.Windows.Forms.TextBox();
            this.prodWPSPositionLbl = new System.Windows.Forms.Label();
            this.prodWPSPositionTB = new System.Windows.Forms.TextBox();
            this.prodAWSClassLbl = new System.Windows.Forms.Label();
            this.prodAWSClassTB = new System.Windows.Forms.TextBox();
            this.prodFNumberLbl = new System.Windows.Forms.Label();
            this.prodFNumberTB = new System.Windows.Forms.TextBox();
            this.prodANumberClassLbl = new System.Windows.Forms.Label();
            this.prodANumberClassTB = new System.Windows.Forms.TextBox();
            this.prodLayerTypeLbl = new System.Windows.Forms.Label();
            this.prodLayerTypeCB = new System.Windows.Forms.ComboBox();
            this.prodFillerMetalLbl = new System.Windows.Forms.Label();
            this.prodFillerMetalCB = new System.Windows.Forms.ComboBox();
            this.prodWeldLayerProcessLbl = new System.Windows.Forms.Label();
            this.prodWeldLayerProcessCB = new System.Windows.Forms.ComboBox();
            this.prodPositionsLbl = new System.Windows.Forms.Label();
            this.prodPositionsCB = new System.Windows.Forms.ComboBox();
            this.prodPositionErrorTxt = new System.Windows.Forms.Label();
            this.prodCurrentLbl = new System.Windows.Forms.Label();
            this.prodCurrentTB = new System.Windows.Forms.TextBox();
            this.prodVoltsLbl = new System.Windows.Forms.Label();
            this.prodVoltsTB = new System.Windows.Forms.TextBox();
            this.prodTravelLbl = new System.Windows.Forms.Label();
            this.prodTravelTB = new System.Windows.Forms.TextBox();
            this.prodHeatLbl = new System.Windows.Forms.Label();
            this.prodHeatTB = new System.Windows.Forms.TextBox();
            this.prodRunNumberLbl = new System.Windows.Forms.Label();
            this.prodRunNumberTB = new System.Windows.Forms.TextBox();
            this.prodResetRunNoBtn = new System.Windows.Forms.Button();
            this.prodWeldLayerBtn = new System.Windows.Forms.Button();
            this.showWPSBtn = new System.Windows.Forms.Button();
            this.prodALXPrinter = new System.Windows.Forms.TextBox();
            this.prodLogOutputTB = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabs.SuspendLayout();
            this.connectionPage.SuspendLayout();
            this.toolsPage.SuspendLayout();
            this.Log.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.wpt.SuspendLayout();
            this.alxSimGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prodP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodP3)).BeginInit();
            this.SuspendLayout();
            // 
            // productionRB
            // 
            this.productionRB.Location = new System.Drawing.Point(12, 12);
            this.productionRB.Name = "productionRB";
            this.productionRB.AutoSize = true;
            this.productionRB.Text = "Production";
            this.productionRB.TabIndex = 0;
            this.productionRB.CheckedChanged += new System.EventHandler(this.productionRB_CheckedChanged);
            // 
            // procedureRB
            // 
            this.procedureRB.Location = new System.Drawing.Point(120, 12);
            this.procedureRB.Name = "procedureRB";
            this.procedureRB.AutoSize = true;
            this.procedureRB.Text = "Procedure (WPAR)";
            this.procedureRB.TabIndex = 1;
            this.procedureRB.CheckedChanged += new System.EventHandler(this.procedureRB_CheckedChanged);
            // 
            // welderQualsRB
            // 
            this.welderQualsRB.Location = new System.Drawing.Point(270, 12);
            this.welderQualsRB.Name = "welderQualsRB";
            this.welderQualsRB.AutoSize = true;
            this.welderQualsRB.Text = "Welder Quals (WPT)";
            this.welderQualsRB.TabIndex = 2;
            this.welderQualsRB.CheckedChanged += new System.EventHandler(this.welderQualsRB_CheckedChanged);
            // 
            // waitbar
            // 
            this.waitbar.Location = new System.Drawing.Point(440, 12);
            this.waitbar.Name = "waitbar";
            this.waitbar.Size = new System.Drawing.Size(200, 16);
            this.waitbar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.waitbar.Visible = false;
            this.waitbar.TabIndex = 3;
            // 
            // tabs
            // 
            this.tabs.Controls.Add(this.connectionPage);
            this.tabs.Controls.Add(this.toolsPage);
            this.tabs.Controls.Add(this.Log);
            this.tabs.Controls.Add(this.tabPage1);
            this.tabs.Controls.Add(this.wpt);
            this.tabs.Location = new System.Drawing.Point(12, 40);
            this.tabs.Name = "tabs";
            this.tabs.Size = new System.Drawing.Size(560, 690);
            this.tabs.TabIndex = 4;
            this.tabs.SelectedIndexChanged += new System.EventHandler(this.tabs_SelectedIndexChanged);
            // 
            // connectionPage
            // 
            this.connectionPage.Controls.Add(this.serverLbl);
            this.connectionPage.Controls.Add(this.serverTB);
            this.connectionPage.Controls.Add(this.siteLbl);
            this.connectionPage.Controls.Add(this.siteCB);
            this.connectionPage.Controls.Add(this.weldTypeLbl);
            this.connectionPage.Controls.Add(this.weldTypeCB);
            this.connectionPage.Controls.Add(this.loginBtn);
            this.connectionPage.Controls.Add(this.connectionLogTB);
            this.connectionPage.Location = new System.Drawing.Point(4, 22);
            this.connectionPage.Name = "connectionPage";
            this.connectionPage.Padding = new System.Windows.Forms.Padding(3);
            this.connectionPage.Size = new System.Drawing.Size(552, 664);
            this.connectionPage.Text = "Connection";
            this.connectionPage.UseVisualStyleBackColor = true;
            // 
            // toolsPage
            // 
            this.toolsPage.Controls.Add(this.downloadWPSBtn);
            this.toolsPage.Controls.Add(this.deleteWPSCacheBtn);
            this.toolsPage.Controls.Add(this.diagnosticsBtn);
            this.toolsPage.Controls.Add(this.prolongationBtn);
            this.toolsPage.Location = new System.Drawing.Point(4, 22);
            this.toolsPage.Name = "toolsPage";
            this.toolsPage.Padding = new System.Windows.Forms.Padding(3);
            this.toolsPage.Size = new System.Drawing.Size(552, 664);
            this.toolsPage.Text = "WPS / Tools";
            this.toolsPage.UseVisualStyleBackColor = true;
            // 
            // Log
            // 
            this.Log.Controls.Add(this.getWMSButton);
            this.Log.Controls.Add(this.pqrNoLbl);
            this.Log.Controls.Add(this.pqrNoTB);
            this.Log.Controls.Add(this.runNumberLbl);
            this.Log.Controls.Add(this.runNumberTB);
            this.Log.Controls.Add(this.sendLayer1);
            this.Log.Controls.Add(this.button6);
            this.Log.Controls.Add(this.button7);
            this.Log.Controls.Add(this.button8);
            this.Log.Controls.Add(this.button9);
            this.Log.Controls.Add(this.button10);
            this.Log.Controls.Add(this.wmsSendMiscBtn);
            this.Log.Controls.Add(this.alxPrinter);
            this.Log.Controls.Add(this.logOutputTB);
            this.Log.Location = new System.Drawing.Point(4, 22);
            this.Log.Name = "Log";
            this.Log.Padding = new System.Windows.Forms.Padding(3);
            this.Log.Size = new System.Drawing.Size(552, 664);
            this.Log.Text = "Procedure (WPAR)";
            this.Log.UseVisualStyleBackColor = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.loadWeldLogsBtn);
            this.tabPage1.Controls.Add(this.showWeldLogBtn);
            this.tabPage1.Controls.Add(this.wpsPDFIcon);
            this.tabPage1.Controls.Add(this.prodP1);
            this.tabPage1.Controls.Add(this.prodP2);
            this.tabPage1.Controls.Add(this.prodP3);
            this.tabPage1.Controls.Add(this.button11);
            this.tabPage1.Controls.Add(this.fabInspectorLbl);
            this.tabPage1.Controls.Add(this.FabInspector);
            this.tabPage1.Controls.Add(this.button13);
            this.tabPage1.Controls.Add(this.preVTInspectorLbl);
            this.tabPage1.Controls.Add(this.preVTInspector);
            this.tabPage1.Controls.Add(this.button14);
            this.tabPage1.Controls.Add(this.postVTInspectorLbl);
            this.tabPage1.Controls.Add(this.postVTInspector);
            this.tabPage1.Controls.Add(this.postWeldVTMethodsLbl);
            this.tabPage1.Controls.Add(this.postWeldVTMethodsCombo);
            this.tabPage1.Controls.Add(this.postWeldVTTypesLbl);
            this.tabPage1.Controls.Add(this.postWeldVTTypesCombo);
            this.tabPage1.Controls.Add(this.postweldInspectionCheck);
            this.tabPage1.Controls.Add(this.button15);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(552, 664);
            this.tabPage1.Text = "Production";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // wpt
            // 
            this.wpt.Controls.Add(this.loadWPTBtn);
            this.wpt.Controls.Add(this.showWPTBtn);
            this.wpt.Controls.Add(this.wptNumberLbl);
            this.wpt.Controls.Add(this.wptNumberTB);
            this.wpt.Controls.Add(this.weldWPT);
            this.wpt.Location = new System.Drawing.Point(4, 22);
            this.wpt.Name = "wpt";
            this.wpt.Padding = new System.Windows.Forms.Padding(3);
            this.wpt.Size = new System.Drawing.Size(552, 664);
            this.wpt.Text = "Welder Test (WPT)";
            this.wpt.UseVisualStyleBackColor = true;
            // 
            // serverLbl
            // 
            this.serverLbl.Location = new System.Drawing.Point(12, 18);
            this.serverLbl.Name = "serverLbl";
            this.serverLbl.AutoSize = true;
            this.serverLbl.Text = "Server";
            // 
            // serverTB
            // 
            this.serverTB.Location = new System.Drawing.Point(122, 15);
            this.serverTB.Name = "serverTB";
            this.serverTB.Size = new System.Drawing.Size(300, 20);
            this.serverTB.TabIndex = 5;
            // 
            // siteLbl
            // 
            this.siteLbl.Location = new System.Drawing.Point(12, 48);
            this.siteLbl.Name = "siteLbl";
            this.siteLbl.AutoSize = true;
            this.siteLbl.Text = "Site";
            // 
            // siteCB
            // 
            this.siteCB.Location = new System.Drawing.Point(122, 45);
            this.siteCB.Name = "siteCB";
            this.siteCB.Size = new System.Drawing.Size(300, 20);
            this.siteCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.siteCB.Items.AddRange(new object[] { "North Yard", "South Yard", "Fabrication Shop" });
            this.siteCB.TabIndex = 6;
            // 
            // weldTypeLbl
            // 
            this.weldTypeLbl.Location = new System.Drawing.Point(12, 78);
            this.weldTypeLbl.Name = "weldTypeLbl";
            this.weldTypeLbl.AutoSize = true;
            this.weldTypeLbl.Text = "Weld type";
            // 
            // weldTypeCB
            // 
            this.weldTypeCB.Location = new System.Drawing.Point(122, 75);
            this.weldTypeCB.Name = "weldTypeCB";
            this.weldTypeCB.Size = new System.Drawing.Size(300, 20);
            this.weldTypeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.weldTypeCB.Items.AddRange(new object[] { "MANUAL", "AUTOMATIC" });
            this.weldTypeCB.TabIndex = 7;
            // 
            // loginBtn
            // 
            this.loginBtn.Location = new System.Drawing.Point(122, 105);
            this.loginBtn.Name = "loginBtn";
            this.loginBtn.Size = new System.Drawing.Size(150, 25);
            this.loginBtn.Text = "Log in";
            this.loginBtn.UseVisualStyleBackColor = true;
            this.loginBtn.TabIndex = 8;
            this.loginBtn.Click += new System.EventHandler(this.loginBtn_Click);
            // 
            // connectionLogTB
            // 
            this.connectionLogTB.Location = new System.Drawing.Point(12, 140);
            this.connectionLogTB.Name = "connectionLogTB";
            this.connectionLogTB.Size = new System.Drawing.Size(525, 200);
            this.connectionLogTB.Multiline = true;
            this.connectionLogTB.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.connectionLogTB.WordWrap = false;
            this.connectionLogTB.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.connectionLogTB.TabIndex = 9;
            // 
            // downloadWPSBtn
            // 
            this.downloadWPSBtn.Location = new System.Drawing.Point(12, 15);
            this.downloadWPSBtn.Name = "downloadWPSBtn";
            this.downloadWPSBtn.Size = new System.Drawing.Size(200, 25);
            this.downloadWPSBtn.Text = "Download all WPS";
            this.downloadWPSBtn.UseVisualStyleBackColor = true;
            this.downloadWPSBtn.TabIndex = 10;
            this.downloadWPSBtn.Click += new System.EventHandler(this.button16_Click_1);
            // 
            // deleteWPSCacheBtn
            // 
            this.deleteWPSCacheBtn.Location = new System.Drawing.Point(12, 50);
            this.deleteWPSCacheBtn.Name = "deleteWPSCacheBtn";
            this.deleteWPSCacheBtn.Size = new System.Drawing.Size(200, 25);
            this.deleteWPSCacheBtn.Text = "Delete WPS cache";
            this.deleteWPSCacheBtn.UseVisualStyleBackColor = true;
            this.deleteWPSCacheBtn.TabIndex = 11;
            this.deleteWPSCacheBtn.Click += new System.EventHandler(this.button17_Click);
            // 
            // diagnosticsBtn
            // 
            this.diagnosticsBtn.Location = new System.Drawing.Point(12, 85);
            this.diagnosticsBtn.Name = "diagnosticsBtn";
            this.diagnosticsBtn.Size = new System.Drawing.Size(200, 25);
            this.diagnosticsBtn.Text = "Database diagnostics";
            this.diagnosticsBtn.UseVisualStyleBackColor = true;
            this.diagnosticsBtn.TabIndex = 12;
            this.diagnosticsBtn.Click += new System.EventHandler(this.button18_Click);
            // 
            // prolongationBtn
            // 
            this.prolongationBtn.Location = new System.Drawing.Point(12, 120);
            this.prolongationBtn.Name = "prolongationBtn";
            this.prolongationBtn.Size = new System.Drawing.Size(200, 25);
            this.prolongationBtn.Text = "Prolongation";
            this.prolongationBtn.UseVisualStyleBackColor = true;
            this.prolongationBtn.TabIndex = 13;
            this.prolongationBtn.Click += new System.EventHandler(this.button16_Click);
            // 
            // getWMSButton
            // 
            this.getWMSButton.Location = new System.Drawing.Point(12, 15);
            this.getWMSButton.Name = "getWMSButton";
            this.getWMSButton.Size = new System.Drawing.Size(200, 25);
            this.getWMSButton.Text = "List approved WPARs";
            this.getWMSButton.UseVisualStyleBackColor = true;
            this.getWMSButton.TabIndex = 14;
            this.getWMSButton.Click += new System.EventHandler(this.getWMSButton_Click);
            // 
            // pqrNoLbl
            // 
            this.pqrNoLbl.Location = new System.Drawing.Point(12, 53);
            this.pqrNoLbl.Name = "pqrNoLbl";
            this.pqrNoLbl.AutoSize = true;
            this.pqrNoLbl.Text = "WPAR number";
            // 
            // pqrNoTB
            // 
            this.pqrNoTB.Location = new System.Drawing.Point(122, 50);
            this.pqrNoTB.Name = "pqrNoTB";
            this.pqrNoTB.Size = new System.Drawing.Size(200, 20);
            this.pqrNoTB.TabIndex = 15;
            // 
            // runNumberLbl
            // 
            this.runNumberLbl.Location = new System.Drawing.Point(12, 83);
            this.runNumberLbl.Name = "runNumberLbl";
            this.runNumberLbl.AutoSize = true;
            this.runNumberLbl.Text = "Run number";
            // 
            // runNumberTB
            // 
            this.runNumberTB.Location = new System.Drawing.Point(122, 80);
            this.runNumberTB.Name = "runNumberTB";
            this.runNumberTB.Size = new System.Drawing.Size(80, 20);
            this.runNumberTB.Text = "0";
            this.runNumberTB.TabIndex = 16;
            // 
            // sendLayer1
            // 
            this.sendLayer1.Location = new System.Drawing.Point(12, 115);
            this.sendLayer1.Name = "sendLayer1";
            this.sendLayer1.Size = new System.Drawing.Size(100, 25);
            this.sendLayer1.Text = "ROOT";
            this.sendLayer1.UseVisualStyleBackColor = true;
            this.sendLayer1.Enabled = false;
            this.sendLayer1.TabIndex = 17;
            this.sendLayer1.Click += new System.EventHandler(this.sendLayer1_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(122, 115);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(100, 25);
            this.button6.Text = "FILL 2";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Enabled = false;
            this.button6.TabIndex = 18;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(232, 115);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(100, 25);
            this.button7.Text = "FILL 3";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Enabled = false;
            this.button7.TabIndex = 19;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(342, 115);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(100, 25);
            this.button8.Text = "FILL 4";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Enabled = false;
            this.button8.TabIndex = 20;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(12, 150);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(100, 25);
            this.button9.Text = "CAP";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Enabled = false;
            this.button9.TabIndex = 21;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(122, 150);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(150, 25);
            this.button10.Text = "Complete WPAR";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Enabled = false;
            this.button10.TabIndex = 22;
            this.button10.Click += new System.EventHandler(this.CompleteWMSButton_Click);
            // 
            // wmsSendMiscBtn
            // 
            this.wmsSendMiscBtn.Location = new System.Drawing.Point(282, 150);
            this.wmsSendMiscBtn.Name = "wmsSendMiscBtn";
            this.wmsSendMiscBtn.Size = new System.Drawing.Size(150, 25);
            this.wmsSendMiscBtn.Text = "Send misc data";
            this.wmsSendMiscBtn.UseVisualStyleBackColor = true;
            this.wmsSendMiscBtn.Enabled = false;
            this.wmsSendMiscBtn.TabIndex = 23;
            this.wmsSendMiscBtn.Click += new System.EventHandler(this.wmsSendMiscBtn_Click);
            // 
            // alxPrinter
            // 
            this.alxPrinter.Location = new System.Drawing.Point(12, 185);
            this.alxPrinter.Name = "alxPrinter";
            this.alxPrinter.Size = new System.Drawing.Size(525, 250);
            this.alxPrinter.Multiline = true;
            this.alxPrinter.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.alxPrinter.WordWrap = false;
            this.alxPrinter.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.alxPrinter.TabIndex = 24;
            // 
            // logOutputTB
            // 
            this.logOutputTB.Location = new System.Drawing.Point(12, 445);
            this.logOutputTB.Name = "logOutputTB";
            this.logOutputTB.Size = new System.Drawing.Size(525, 200);
            this.logOutputTB.Multiline = true;
            this.logOutputTB.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.logOutputTB.WordWrap = false;
            this.logOutputTB.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.logOutputTB.TabIndex = 25;
            // 
            // loadWeldLogsBtn
            // 
            this.loadWeldLogsBtn.Location = new System.Drawing.Point(12, 15);
            this.loadWeldLogsBtn.Name = "loadWeldLogsBtn";
            this.loadWeldLogsBtn.Size = new System.Drawing.Size(150, 25);
            this.loadWeldLogsBtn.Text = "Load weld logs";
            this.loadWeldLogsBtn.UseVisualStyleBackColor = true;
            this.loadWeldLogsBtn.TabIndex = 26;
            this.loadWeldLogsBtn.Click += new System.EventHandler(this.LoadWeldLogButton_Click);
            // 
            // showWeldLogBtn
            // 
            this.showWeldLogBtn.Location = new System.Drawing.Point(172, 15);
            this.showWeldLogBtn.Name = "showWeldLogBtn";
            this.showWeldLogBtn.Size = new System.Drawing.Size(150, 25);
            this.showWeldLogBtn.Text = "Show weld log";
            this.showWeldLogBtn.UseVisualStyleBackColor = true;
            this.showWeldLogBtn.TabIndex = 27;
            this.showWeldLogBtn.Click += new System.EventHandler(this.button20_Click_1);
            // 
            // wpsPDFIcon
            // 
            this.wpsPDFIcon.Location = new System.Drawing.Point(332, 15);
            this.wpsPDFIcon.Name = "wpsPDFIcon";
            this.wpsPDFIcon.Size = new System.Drawing.Size(100, 25);
            this.wpsPDFIcon.Text = "WPS PDF";
            this.wpsPDFIcon.UseVisualStyleBackColor = true;
            this.wpsPDFIcon.TabIndex = 28;
            this.wpsPDFIcon.Click += new System.EventHandler(this.wpsPDFIcon_Click);
            // 
            // prodP1
            // 
            this.prodP1.Location = new System.Drawing.Point(12, 50);
            this.prodP1.Name = "prodP1";
            this.prodP1.Size = new System.Drawing.Size(170, 128);
            this.prodP1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prodP1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.prodP1.Click += new System.EventHandler(this.prodP1_Click);
            // 
            // prodP2
            // 
            this.prodP2.Location = new System.Drawing.Point(190, 50);
            this.prodP2.Name = "prodP2";
            this.prodP2.Size = new System.Drawing.Size(170, 128);
            this.prodP2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prodP2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.prodP2.Click += new System.EventHandler(this.prodP2_Click);
            // 
            // prodP3
            // 
            this.prodP3.Location = new System.Drawing.Point(368, 50);
            this.prodP3.Name = "prodP3";
            this.prodP3.Size = new System.Drawing.Size(170, 128);
            this.prodP3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prodP3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.prodP3.Click += new System.EventHandler(this.prodP3_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(12, 200);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(150, 25);
            this.button11.Text = "Detail complete";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.TabIndex = 29;
            this.button11.Click += new System.EventHandler(this.button11_Click_1);
            // 
            // fabInspectorLbl
            // 
            this.fabInspectorLbl.Location = new System.Drawing.Point(12, 243);
            this.fabInspectorLbl.Name = "fabInspectorLbl";
            this.fabInspectorLbl.AutoSize = true;
            this.fabInspectorLbl.Text = "Fabricator";
            // 
            // FabInspector
            // 
            this.FabInspector.Location = new System.Drawing.Point(122, 240);
            this.FabInspector.Name = "FabInspector";
            this.FabInspector.Size = new System.Drawing.Size(180, 20);
            this.FabInspector.TabIndex = 30;
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(312, 238);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(150, 25);
            this.button13.Text = "Fabrication done";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.TabIndex = 31;
            this.button13.Click += new System.EventHandler(this.button13_Click_1);
            // 
            // preVTInspectorLbl
            // 
            this.preVTInspectorLbl.Location = new System.Drawing.Point(12, 278);
            this.preVTInspectorLbl.Name = "preVTInspectorLbl";
            this.preVTInspectorLbl.AutoSize = true;
            this.preVTInspectorLbl.Text = "Pre-weld VT";
            // 
            // preVTInspector
            // 
            this.preVTInspector.Location = new System.Drawing.Point(122, 275);
            this.preVTInspector.Name = "preVTInspector";
            this.preVTInspector.Size = new System.Drawing.Size(180, 20);
            this.preVTInspector.TabIndex = 32;
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(312, 273);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(150, 25);
            this.button14.Text = "Pre-weld VT done";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.TabIndex = 33;
            this.button14.Click += new System.EventHandler(this.button14_Click_1);
            // 
            // postVTInspectorLbl
            // 
            this.postVTInspectorLbl.Location = new System.Drawing.Point(12, 313);
            this.postVTInspectorLbl.Name = "postVTInspectorLbl";
            this.postVTInspectorLbl.AutoSize = true;
            this.postVTInspectorLbl.Text = "Post-weld VT";
            // 
            // postVTInspector
            // 
            this.postVTInspector.Location = new System.Drawing.Point(122, 310);
            this.postVTInspector.Name = "postVTInspector";
            this.postVTInspector.Size = new System.Drawing.Size(180, 20);
            this.postVTInspector.TabIndex = 34;
            // 
            // postWeldVTMethodsLbl
            // 
            this.postWeldVTMethodsLbl.Location = new System.Drawing.Point(12, 343);
            this.postWeldVTMethodsLbl.Name = "postWeldVTMethodsLbl";
            this.postWeldVTMethodsLbl.AutoSize = true;
            this.postWeldVTMethodsLbl.Text = "VT method";
            // 
            // postWeldVTMethodsCombo
            // 
            this.postWeldVTMethodsCombo.Location = new System.Drawing.Point(122, 340);
            this.postWeldVTMethodsCombo.Name = "postWeldVTMethodsCombo";
            this.postWeldVTMethodsCombo.Size = new System.Drawing.Size(180, 20);
            this.postWeldVTMethodsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.postWeldVTMethodsCombo.TabIndex = 35;
            // 
            // postWeldVTTypesLbl
            // 
            this.postWeldVTTypesLbl.Location = new System.Drawing.Point(12, 373);
            this.postWeldVTTypesLbl.Name = "postWeldVTTypesLbl";
            this.postWeldVTTypesLbl.AutoSize = true;
            this.postWeldVTTypesLbl.Text = "Defect type";
            // 
            // postWeldVTTypesCombo
            // 
            this.postWeldVTTypesCombo.Location = new System.Drawing.Point(122, 370);
            this.postWeldVTTypesCombo.Name = "postWeldVTTypesCombo";
            this.postWeldVTTypesCombo.Size = new System.Drawing.Size(180, 20);
            this.postWeldVTTypesCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.postWeldVTTypesCombo.TabIndex = 36;
            // 
            // postweldInspectionCheck
            // 
            this.postweldInspectionCheck.Location = new System.Drawing.Point(122, 400);
            this.postweldInspectionCheck.Name = "postweldInspectionCheck";
            this.postweldInspectionCheck.AutoSize = true;
            this.postweldInspectionCheck.Text = "Passed";
            this.postweldInspectionCheck.TabIndex = 37;
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(312, 308);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(150, 25);
            this.button15.Text = "Post-weld VT done";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.TabIndex = 38;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // loadWPTBtn
            // 
            this.loadWPTBtn.Location = new System.Drawing.Point(12, 15);
            this.loadWPTBtn.Name = "loadWPTBtn";
            this.loadWPTBtn.Size = new System.Drawing.Size(150, 25);
            this.loadWPTBtn.Text = "Load WPTs";
            this.loadWPTBtn.UseVisualStyleBackColor = true;
            this.loadWPTBtn.TabIndex = 39;
            this.loadWPTBtn.Click += new System.EventHandler(this.button19_Click);
            // 
            // showWPTBtn
            // 
            this.showWPTBtn.Location = new System.Drawing.Point(172, 15);
            this.showWPTBtn.Name = "showWPTBtn";
            this.showWPTBtn.Size = new System.Drawing.Size(150, 25);
            this.showWPTBtn.Text = "Show WPT";
            this.showWPTBtn.UseVisualStyleBackColor = true;
            this.showWPTBtn.TabIndex = 40;
            this.showWPTBtn.Click += new System.EventHandler(this.button21_Click);
            // 
            // wptNumberLbl
            // 
            this.wptNumberLbl.Location = new System.Drawing.Point(12, 53);
            this.wptNumberLbl.Name = "wptNumberLbl";
            this.wptNumberLbl.AutoSize = true;
            this.wptNumberLbl.Text = "WPT number";
            // 
            // wptNumberTB
            // 
            this.wptNumberTB.Location = new System.Drawing.Point(122, 50);
            this.wptNumberTB.Name = "wptNumberTB";
            this.wptNumberTB.Size = new System.Drawing.Size(200, 20);
            this.wptNumberTB.TabIndex = 41;
            // 
            // weldWPT
            // 
            this.weldWPT.Location = new System.Drawing.Point(12, 80);
            this.weldWPT.Name = "weldWPT";
            this.weldWPT.Size = new System.Drawing.Size(150, 25);
            this.weldWPT.Text = "Weld WPT";
            this.weldWPT.UseVisualStyleBackColor = true;
            this.weldWPT.TabIndex = 42;
            this.weldWPT.Click += new System.EventHandler(this.weldWPT_Click);
            // 
            // alxSimGroupBox
            // 
            this.alxSimGroupBox.Controls.Add(this.prodWeldProjectLbl);
            this.alxSimGroupBox.Controls.Add(this.prodWeldProjectTB);
            this.alxSimGroupBox.Controls.Add(this.workOrderLbl);
            this.alxSimGroupBox.Controls.Add(this.workOrderTB);
            this.alxSimGroupBox.Controls.Add(this.partNumberLbl);
            this.alxSimGroupBox.Controls.Add(this.partNumberTB);
            this.alxSimGroupBox.Controls.Add(this.partRevLbl);
            this.alxSimGroupBox.Controls.Add(this.partRevTB);
            this.alxSimGroupBox.Controls.Add(this.detailLbl);
            this.alxSimGroupBox.Controls.Add(this.detailTB);
            this.alxSimGroupBox.Controls.Add(this.buttNumberLbl);
            this.alxSimGroupBox.Controls.Add(this.buttNumberTB);
            this.alxSimGroupBox.Controls.Add(this.prodWPSNoLbl);
            this.alxSimGroupBox.Controls.Add(this.prodWPSNoTB);
            this.alxSimGroupBox.Controls.Add(this.prodWPSRevLbl);
            this.alxSimGroupBox.Controls.Add(this.prodWPSRevTB);
            this.alxSimGroupBox.Controls.Add(this.prodWPSPositionLbl);
            this.alxSimGroupBox.Controls.Add(this.prodWPSPositionTB);
            this.alxSimGroupBox.Controls.Add(this.prodAWSClassLbl);
            this.alxSimGroupBox.Controls.Add(this.prodAWSClassTB);
            this.alxSimGroupBox.Controls.Add(this.prodFNumberLbl);
            this.alxSimGroupBox.Controls.Add(this.prodFNumberTB);
            this.alxSimGroupBox.Controls.Add(this.prodANumberClassLbl);
            this.alxSimGroupBox.Controls.Add(this.prodANumberClassTB);
            this.alxSimGroupBox.Controls.Add(this.prodLayerTypeLbl);
            this.alxSimGroupBox.Controls.Add(this.prodLayerTypeCB);
            this.alxSimGroupBox.Controls.Add(this.prodFillerMetalLbl);
            this.alxSimGroupBox.Controls.Add(this.prodFillerMetalCB);
            this.alxSimGroupBox.Controls.Add(this.prodWeldLayerProcessLbl);
            this.alxSimGroupBox.Controls.Add(this.prodWeldLayerProcessCB);
            this.alxSimGroupBox.Controls.Add(this.prodPositionsLbl);
            this.alxSimGroupBox.Controls.Add(this.prodPositionsCB);
            this.alxSimGroupBox.Controls.Add(this.prodPositionErrorTxt);
            this.alxSimGroupBox.Controls.Add(this.prodCurrentLbl);
            this.alxSimGroupBox.Controls.Add(this.prodCurrentTB);
            this.alxSimGroupBox.Controls.Add(this.prodVoltsLbl);
            this.alxSimGroupBox.Controls.Add(this.prodVoltsTB);
            this.alxSimGroupBox.Controls.Add(this.prodTravelLbl);
            this.alxSimGroupBox.Controls.Add(this.prodTravelTB);
            this.alxSimGroupBox.Controls.Add(this.prodHeatLbl);
            this.alxSimGroupBox.Controls.Add(this.prodHeatTB);
            this.alxSimGroupBox.Controls.Add(this.prodRunNumberLbl);
            this.alxSimGroupBox.Controls.Add(this.prodRunNumberTB);
            this.alxSimGroupBox.Controls.Add(this.prodResetRunNoBtn);
            this.alxSimGroupBox.Controls.Add(this.prodWeldLayerBtn);
            this.alxSimGroupBox.Controls.Add(this.showWPSBtn);
            this.alxSimGroupBox.Controls.Add(this.prodALXPrinter);
            this.alxSimGroupBox.Controls.Add(this.prodLogOutputTB);
            this.alxSimGroupBox.Location = new System.Drawing.Point(580, 40);
            this.alxSimGroupBox.Name = "alxSimGroupBox";
            this.alxSimGroupBox.Size = new System.Drawing.Size(520, 690);
            this.alxSimGroupBox.Text = "ALX simulator";
            // 
            // prodWeldProjectLbl
            // 
            this.prodWeldProjectLbl.Location = new System.Drawing.Point(10, 23);
            this.prodWeldProjectLbl.Name = "prodWeldProjectLbl";
            this.prodWeldProjectLbl.AutoSize = true;
            this.prodWeldProjectLbl.Text = "Project";
            // 
            // prodWeldProjectTB
            // 
            this.prodWeldProjectTB.Location = new System.Drawing.Point(95, 20);
            this.prodWeldProjectTB.Name = "prodWeldProjectTB";
            this.prodWeldProjectTB.Size = new System.Drawing.Size(160, 20);
            this.prodWeldProjectTB.TabIndex = 43;
            // 
            // workOrderLbl
            // 
            this.workOrderLbl.Location = new System.Drawing.Point(260, 23);
            this.workOrderLbl.Name = "workOrderLbl";
            this.workOrderLbl.AutoSize = true;
            this.workOrderLbl.Text = "Work order";
            // 
            // workOrderTB
            // 
            this.workOrderTB.Location = new System.Drawing.Point(345, 20);
            this.workOrderTB.Name = "workOrderTB";
            this.workOrderTB.Size = new System.Drawing.Size(160, 20);
            this.workOrderTB.TabIndex = 44;
            // 
            // partNumberLbl
            // 
            this.partNumberLbl.Location = new System.Drawing.Point(10, 49);
            this.partNumberLbl.Name = "partNumberLbl";
            this.partNumberLbl.AutoSize = true;
            this.partNumberLbl.Text = "Part number";
            // 
            // partNumberTB
            // 
            this.partNumberTB.Location = new System.Drawing.Point(95, 46);
            this.partNumberTB.Name = "partNumberTB";
            this.partNumberTB.Size = new System.Drawing.Size(160, 20);
            this.partNumberTB.TabIndex = 45;
            // 
            // partRevLbl
            // 
            this.partRevLbl.Location = new System.Drawing.Point(260, 49);
            this.partRevLbl.Name = "partRevLbl";
            this.partRevLbl.AutoSize = true;
            this.partRevLbl.Text = "Part revision";
            // 
            // partRevTB
            // 
            this.partRevTB.Location = new System.Drawing.Point(345, 46);
            this.partRevTB.Name = "partRevTB";
            this.partRevTB.Size = new System.Drawing.Size(160, 20);
            this.partRevTB.TabIndex = 46;
            // 
            // detailLbl
            // 
            this.detailLbl.Location = new System.Drawing.Point(10, 75);
            this.detailLbl.Name = "detailLbl";
            this.detailLbl.AutoSize = true;
            this.detailLbl.Text = "Detail";
            // 
            // detailTB
            // 
            this.detailTB.Location = new System.Drawing.Point(95, 72);
            this.detailTB.Name = "detailTB";
            this.detailTB.Size = new System.Drawing.Size(160, 20);
            this.detailTB.TabIndex = 47;
            // 
            // buttNumberLbl
            // 
            this.buttNumberLbl.Location = new System.Drawing.Point(260, 75);
            this.buttNumberLbl.Name = "buttNumberLbl";
            this.buttNumberLbl.AutoSize = true;
            this.buttNumberLbl.Text = "Butt number";
            // 
            // buttNumberTB
            // 
            this.buttNumberTB.Location = new System.Drawing.Point(345, 72);
            this.buttNumberTB.Name = "buttNumberTB";
            this.buttNumberTB.Size = new System.Drawing.Size(160, 20);
            this.buttNumberTB.TabIndex = 48;
            // 
            // prodWPSNoLbl
            // 
            this.prodWPSNoLbl.Location = new System.Drawing.Point(10, 101);
            this.prodWPSNoLbl.Name = "prodWPSNoLbl";
            this.prodWPSNoLbl.AutoSize = true;
            this.prodWPSNoLbl.Text = "WPS number";
            // 
            // prodWPSNoTB
            // 
            this.prodWPSNoTB.Location = new System.Drawing.Point(95, 98);
            this.prodWPSNoTB.Name = "prodWPSNoTB";
            this.prodWPSNoTB.Size = new System.Drawing.Size(160, 20);
            this.prodWPSNoTB.TabIndex = 49;
            // 
            // prodWPSRevLbl
            // 
            this.prodWPSRevLbl.Location = new System.Drawing.Point(260, 101);
            this.prodWPSRevLbl.Name = "prodWPSRevLbl";
            this.prodWPSRevLbl.AutoSize = true;
            this.prodWPSRevLbl.Text = "WPS revision";
            // 
            // prodWPSRevTB
            // 
            this.prodWPSRevTB.Location = new System.Drawing.Point(345, 98);
            this.prodWPSRevTB.Name = "prodWPSRevTB";
            this.prodWPSRevTB.Size = new System.Drawing.Size(160, 20);
            this.prodWPSRevTB.TabIndex = 50;
            // 
            // prodWPSPositionLbl
            // 
            this.prodWPSPositionLbl.Location = new System.Drawing.Point(10, 127);
            this.prodWPSPositionLbl.Name = "prodWPSPositionLbl";
            this.prodWPSPositionLbl.AutoSize = true;
            this.prodWPSPositionLbl.Text = "WPS positions";
            // 
            // prodWPSPositionTB
            // 
            this.prodWPSPositionTB.Location = new System.Drawing.Point(95, 124);
            this.prodWPSPositionTB.Name = "prodWPSPositionTB";
            this.prodWPSPositionTB.Size = new System.Drawing.Size(160, 20);
            this.prodWPSPositionTB.TabIndex = 51;
            // 
            // prodAWSClassLbl
            // 
            this.prodAWSClassLbl.Location = new System.Drawing.Point(260, 127);
            this.prodAWSClassLbl.Name = "prodAWSClassLbl";
            this.prodAWSClassLbl.AutoSize = true;
            this.prodAWSClassLbl.Text = "AWS class";
            // 
            // prodAWSClassTB
            // 
            this.prodAWSClassTB.Location = new System.Drawing.Point(345, 124);
            this.prodAWSClassTB.Name = "prodAWSClassTB";
            this.prodAWSClassTB.Size = new System.Drawing.Size(160, 20);
            this.prodAWSClassTB.TabIndex = 52;
            // 
            // prodFNumberLbl
            // 
            this.prodFNumberLbl.Location = new System.Drawing.Point(10, 153);
            this.prodFNumberLbl.Name = "prodFNumberLbl";
            this.prodFNumberLbl.AutoSize = true;
            this.prodFNumberLbl.Text = "F number";
            // 
            // prodFNumberTB
            // 
            this.prodFNumberTB.Location = new System.Drawing.Point(95, 150);
            this.prodFNumberTB.Name = "prodFNumberTB";
            this.prodFNumberTB.Size = new System.Drawing.Size(160, 20);
            this.prodFNumberTB.TabIndex = 53;
            // 
            // prodANumberClassLbl
            // 
            this.prodANumberClassLbl.Location = new System.Drawing.Point(260, 153);
            this.prodANumberClassLbl.Name = "prodANumberClassLbl";
            this.prodANumberClassLbl.AutoSize = true;
            this.prodANumberClassLbl.Text = "A number";
            // 
            // prodANumberClassTB
            // 
            this.prodANumberClassTB.Location = new System.Drawing.Point(345, 150);
            this.prodANumberClassTB.Name = "prodANumberClassTB";
            this.prodANumberClassTB.Size = new System.Drawing.Size(160, 20);
            this.prodANumberClassTB.TabIndex = 54;
            // 
            // prodLayerTypeLbl
            // 
            this.prodLayerTypeLbl.Location = new System.Drawing.Point(10, 179);
            this.prodLayerTypeLbl.Name = "prodLayerTypeLbl";
            this.prodLayerTypeLbl.AutoSize = true;
            this.prodLayerTypeLbl.Text = "Layer type";
            // 
            // prodLayerTypeCB
            // 
            this.prodLayerTypeCB.Location = new System.Drawing.Point(95, 176);
            this.prodLayerTypeCB.Name = "prodLayerTypeCB";
            this.prodLayerTypeCB.Size = new System.Drawing.Size(160, 20);
            this.prodLayerTypeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.prodLayerTypeCB.TabIndex = 55;
            this.prodLayerTypeCB.SelectedIndexChanged += new System.EventHandler(this.prodLayerTypeCB_SelectedIndexChanged);
            // 
            // prodFillerMetalLbl
            // 
            this.prodFillerMetalLbl.Location = new System.Drawing.Point(260, 179);
            this.prodFillerMetalLbl.Name = "prodFillerMetalLbl";
            this.prodFillerMetalLbl.AutoSize = true;
            this.prodFillerMetalLbl.Text = "Filler metal";
            // 
            // prodFillerMetalCB
            // 
            this.prodFillerMetalCB.Location = new System.Drawing.Point(345, 176);
            this.prodFillerMetalCB.Name = "prodFillerMetalCB";
            this.prodFillerMetalCB.Size = new System.Drawing.Size(160, 20);
            this.prodFillerMetalCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.prodFillerMetalCB.TabIndex = 56;
            this.prodFillerMetalCB.SelectedIndexChanged += new System.EventHandler(this.prodFillerMetalCB_SelectedIndexChanged);
            // 
            // prodWeldLayerProcessLbl
            // 
            this.prodWeldLayerProcessLbl.Location = new System.Drawing.Point(10, 205);
            this.prodWeldLayerProcessLbl.Name = "prodWeldLayerProcessLbl";
            this.prodWeldLayerProcessLbl.AutoSize = true;
            this.prodWeldLayerProcessLbl.Text = "Process";
            // 
            // prodWeldLayerProcessCB
            // 
            this.prodWeldLayerProcessCB.Location = new System.Drawing.Point(95, 202);
            this.prodWeldLayerProcessCB.Name = "prodWeldLayerProcessCB";
            this.prodWeldLayerProcessCB.Size = new System.Drawing.Size(160, 20);
            this.prodWeldLayerProcessCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.prodWeldLayerProcessCB.TabIndex = 57;
            this.prodWeldLayerProcessCB.SelectedIndexChanged += new System.EventHandler(this.prodWeldLayerProcessCB_SelectedIndexChanged);
            // 
            // prodPositionsLbl
            // 
            this.prodPositionsLbl.Location = new System.Drawing.Point(260, 205);
            this.prodPositionsLbl.Name = "prodPositionsLbl";
            this.prodPositionsLbl.AutoSize = true;
            this.prodPositionsLbl.Text = "Position";
            // 
            // prodPositionsCB
            // 
            this.prodPositionsCB.Location = new System.Drawing.Point(345, 202);
            this.prodPositionsCB.Name = "prodPositionsCB";
            this.prodPositionsCB.Size = new System.Drawing.Size(160, 20);
            this.prodPositionsCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.prodPositionsCB.Items.AddRange(new object[] { "1G", "2G", "3G", "4G", "5G", "6G", "1F", "2F", "3F", "4F" });
            this.prodPositionsCB.TabIndex = 58;
            this.prodPositionsCB.SelectedIndexChanged += new System.EventHandler(this.prodPositionsCB_SelectedIndexChanged);
            // 
            // prodPositionErrorTxt
            // 
            this.prodPositionErrorTxt.Location = new System.Drawing.Point(260, 231);
            this.prodPositionErrorTxt.Name = "prodPositionErrorTxt";
            this.prodPositionErrorTxt.AutoSize = true;
            this.prodPositionErrorTxt.ForeColor = System.Drawing.Color.Red;
            this.prodPositionErrorTxt.Text = "Position not allowed by the WPS";
            this.prodPositionErrorTxt.Visible = false;
            // 
            // prodCurrentLbl
            // 
            this.prodCurrentLbl.Location = new System.Drawing.Point(10, 257);
            this.prodCurrentLbl.Name = "prodCurrentLbl";
            this.prodCurrentLbl.AutoSize = true;
            this.prodCurrentLbl.Text = "Current (A)";
            // 
            // prodCurrentTB
            // 
            this.prodCurrentTB.Location = new System.Drawing.Point(95, 254);
            this.prodCurrentTB.Name = "prodCurrentTB";
            this.prodCurrentTB.Size = new System.Drawing.Size(160, 20);
            this.prodCurrentTB.TabIndex = 59;
            // 
            // prodVoltsLbl
            // 
            this.prodVoltsLbl.Location = new System.Drawing.Point(260, 257);
            this.prodVoltsLbl.Name = "prodVoltsLbl";
            this.prodVoltsLbl.AutoSize = true;
            this.prodVoltsLbl.Text = "Voltage (V)";
            // 
            // prodVoltsTB
            // 
            this.prodVoltsTB.Location = new System.Drawing.Point(345, 254);
            this.prodVoltsTB.Name = "prodVoltsTB";
            this.prodVoltsTB.Size = new System.Drawing.Size(160, 20);
            this.prodVoltsTB.TabIndex = 60;
            // 
            // prodTravelLbl
            // 
            this.prodTravelLbl.Location = new System.Drawing.Point(10, 283);
            this.prodTravelLbl.Name = "prodTravelLbl";
            this.prodTravelLbl.AutoSize = true;
            this.prodTravelLbl.Text = "Travel";
            // 
            // prodTravelTB
            // 
            this.prodTravelTB.Location = new System.Drawing.Point(95, 280);
            this.prodTravelTB.Name = "prodTravelTB";
            this.prodTravelTB.Size = new System.Drawing.Size(160, 20);
            this.prodTravelTB.TabIndex = 61;
            // 
            // prodHeatLbl
            // 
            this.prodHeatLbl.Location = new System.Drawing.Point(260, 283);
            this.prodHeatLbl.Name = "prodHeatLbl";
            this.prodHeatLbl.AutoSize = true;
            this.prodHeatLbl.Text = "Heat";
            // 
            // prodHeatTB
            // 
            this.prodHeatTB.Location = new System.Drawing.Point(345, 280);
            this.prodHeatTB.Name = "prodHeatTB";
            this.prodHeatTB.Size = new System.Drawing.Size(160, 20);
            this.prodHeatTB.TabIndex = 62;
            // 
            // prodRunNumberLbl
            // 
            this.prodRunNumberLbl.Location = new System.Drawing.Point(10, 309);
            this.prodRunNumberLbl.Name = "prodRunNumberLbl";
            this.prodRunNumberLbl.AutoSize = true;
            this.prodRunNumberLbl.Text = "Run number";
            // 
            // prodRunNumberTB
            // 
            this.prodRunNumberTB.Location = new System.Drawing.Point(95, 306);
            this.prodRunNumberTB.Name = "prodRunNumberTB";
            this.prodRunNumberTB.Size = new System.Drawing.Size(50, 20);
            this.prodRunNumberTB.Text = "1";
            this.prodRunNumberTB.TabIndex = 63;
            // 
            // prodResetRunNoBtn
            // 
            this.prodResetRunNoBtn.Location = new System.Drawing.Point(150, 304);
            this.prodResetRunNoBtn.Name = "prodResetRunNoBtn";
            this.prodResetRunNoBtn.Size = new System.Drawing.Size(60, 25);
            this.prodResetRunNoBtn.Text = "Reset";
            this.prodResetRunNoBtn.UseVisualStyleBackColor = true;
            this.prodResetRunNoBtn.TabIndex = 64;
            this.prodResetRunNoBtn.Click += new System.EventHandler(this.prodResetRunNoBtn_Click);
            // 
            // prodWeldLayerBtn
            // 
            this.prodWeldLayerBtn.Location = new System.Drawing.Point(220, 304);
            this.prodWeldLayerBtn.Name = "prodWeldLayerBtn";
            this.prodWeldLayerBtn.Size = new System.Drawing.Size(130, 25);
            this.prodWeldLayerBtn.Text = "Weld layer";
            this.prodWeldLayerBtn.UseVisualStyleBackColor = true;
            this.prodWeldLayerBtn.TabIndex = 65;
            this.prodWeldLayerBtn.Click += new System.EventHandler(this.prodWeldLayerBtn_Click);
            // 
            // showWPSBtn
            // 
            this.showWPSBtn.Location = new System.Drawing.Point(360, 304);
            this.showWPSBtn.Name = "showWPSBtn";
            this.showWPSBtn.Size = new System.Drawing.Size(130, 25);
            this.showWPSBtn.Text = "Show WPS";
            this.showWPSBtn.UseVisualStyleBackColor = true;
            this.showWPSBtn.TabIndex = 66;
            this.showWPSBtn.Click += new System.EventHandler(this.showWPSBtn_Click);
            // 
            // prodALXPrinter
            // 
            this.prodALXPrinter.Location = new System.Drawing.Point(10, 336);
            this.prodALXPrinter.Name = "prodALXPrinter";
            this.prodALXPrinter.Size = new System.Drawing.Size(500, 200);
            this.prodALXPrinter.Multiline = true;
            this.prodALXPrinter.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.prodALXPrinter.WordWrap = false;
            this.prodALXPrinter.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.prodALXPrinter.TabIndex = 67;
            // 
            // prodLogOutputTB
            // 
            this.prodLogOutputTB.Location = new System.Drawing.Point(10, 546);
            this.prodLogOutputTB.Name = "prodLogOutputTB";
            this.prodLogOutputTB.Size = new System.Drawing.Size(500, 134);
            this.prodLogOutputTB.Multiline = true;
            this.prodLogOutputTB.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.prodLogOutputTB.WordWrap = false;
            this.prodLogOutputTB.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.prodLogOutputTB.TabIndex = 68;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1112, 742);
            this.Controls.Add(this.productionRB);
            this.Controls.Add(this.procedureRB);
            this.Controls.Add(this.welderQualsRB);
            this.Controls.Add(this.waitbar);
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.alxSimGroupBox);
            this.Name = "Form1";
            this.Text = "Weld Assure Test Harness";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.prodP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodP3)).EndInit();
            this.tabs.ResumeLayout(false);
            this.connectionPage.ResumeLayout(false);
            this.connectionPage.PerformLayout();
            this.toolsPage.ResumeLayout(false);
            this.toolsPage.PerformLayout();
            this.Log.ResumeLayout(false);
            this.Log.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.wpt.ResumeLayout(false);
            this.wpt.PerformLayout();
            this.alxSimGroupBox.ResumeLayout(false);
            this.alxSimGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton productionRB;
        private System.Windows.Forms.RadioButton procedureRB;
        private System.Windows.Forms.RadioButton welderQualsRB;
        private System.Windows.Forms.ProgressBar waitbar;
        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage connectionPage;
        private System.Windows.Forms.TabPage toolsPage;
        private System.Windows.Forms.TabPage Log;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage wpt;
        private System.Windows.Forms.Label serverLbl;
        private System.Windows.Forms.TextBox serverTB;
        private System.Windows.Forms.Label siteLbl;
        private System.Windows.Forms.ComboBox siteCB;
        private System.Windows.Forms.Label weldTypeLbl;
        private System.Windows.Forms.ComboBox weldTypeCB;
        private System.Windows.Forms.Button loginBtn;
        private System.Windows.Forms.TextBox connectionLogTB;
        private System.Windows.Forms.Button downloadWPSBtn;
        private System.Windows.Forms.Button deleteWPSCacheBtn;
        private System.Windows.Forms.Button diagnosticsBtn;
        private System.Windows.Forms.Button prolongationBtn;
        private System.Windows.Forms.Button getWMSButton;
        private System.Windows.Forms.Label pqrNoLbl;
        private System.Windows.Forms.TextBox pqrNoTB;
        private System.Windows.Forms.Label runNumberLbl;
        private System.Windows.Forms.TextBox runNumberTB;
        private System.Windows.Forms.Button sendLayer1;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button wmsSendMiscBtn;
        private System.Windows.Forms.TextBox alxPrinter;
        private System.Windows.Forms.TextBox logOutputTB;
        private System.Windows.Forms.Button loadWeldLogsBtn;
        private System.Windows.Forms.Button showWeldLogBtn;
        private System.Windows.Forms.Button wpsPDFIcon;
        private System.Windows.Forms.PictureBox prodP1;
        private System.Windows.Forms.PictureBox prodP2;
        private System.Windows.Forms.PictureBox prodP3;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Label fabInspectorLbl;
        private System.Windows.Forms.TextBox FabInspector;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Label preVTInspectorLbl;
        private System.Windows.Forms.TextBox preVTInspector;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Label postVTInspectorLbl;
        private System.Windows.Forms.TextBox postVTInspector;
        private System.Windows.Forms.Label postWeldVTMethodsLbl;
        private System.Windows.Forms.ComboBox postWeldVTMethodsCombo;
        private System.Windows.Forms.Label postWeldVTTypesLbl;
        private System.Windows.Forms.ComboBox postWeldVTTypesCombo;
        private System.Windows.Forms.CheckBox postweldInspectionCheck;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button loadWPTBtn;
        private System.Windows.Forms.Button showWPTBtn;
        private System.Windows.Forms.Label wptNumberLbl;
        private System.Windows.Forms.TextBox wptNumberTB;
        private System.Windows.Forms.Button weldWPT;
        private System.Windows.Forms.GroupBox alxSimGroupBox;
        private System.Windows.Forms.Label prodWeldProjectLbl;
        private System.Windows.Forms.TextBox prodWeldProjectTB;
        private System.Windows.Forms.Label workOrderLbl;
        private System.Windows.Forms.TextBox workOrderTB;
        private System.Windows.Forms.Label partNumberLbl;
        private System.Windows.Forms.TextBox partNumberTB;
        private System.Windows.Forms.Label partRevLbl;
        private System.Windows.Forms.TextBox partRevTB;
        private System.Windows.Forms.Label detailLbl;
        private System.Windows.Forms.TextBox detailTB;
        private System.Windows.Forms.Label buttNumberLbl;
        private System.Windows.Forms.TextBox buttNumberTB;
        private System.Windows.Forms.Label prodWPSNoLbl;
        private System.Windows.Forms.TextBox prodWPSNoTB;
        private System.Windows.Forms.Label prodWPSRevLbl;
        private System.Windows.Forms.TextBox prodWPSRevTB;
        private System.Windows.Forms.Label prodWPSPositionLbl;
        private System.Windows.Forms.TextBox prodWPSPositionTB;
        private System.Windows.Forms.Label prodAWSClassLbl;
        private System.Windows.Forms.TextBox prodAWSClassTB;
        private System.Windows.Forms.Label prodFNumberLbl;
        private System.Windows.Forms.TextBox prodFNumberTB;
        private System.Windows.Forms.Label prodANumberClassLbl;
        private System.Windows.Forms.TextBox prodANumberClassTB;
        private System.Windows.Forms.Label prodLayerTypeLbl;
        private System.Windows.Forms.ComboBox prodLayerTypeCB;
        private System.Windows.Forms.Label prodFillerMetalLbl;
        private System.Windows.Forms.ComboBox prodFillerMetalCB;
        private System.Windows.Forms.Label prodWeldLayerProcessLbl;
        private System.Windows.Forms.ComboBox prodWeldLayerProcessCB;
        private System.Windows.Forms.Label prodPositionsLbl;
        private System.Windows.Forms.ComboBox prodPositionsCB;
        private System.Windows.Forms.Label prodPositionErrorTxt;
        private System.Windows.Forms.Label prodCurrentLbl;
        private System.Windows.Forms.TextBox prodCurrentTB;
        private System.Windows.Forms.Label prodVoltsLbl;
        private System.Windows.Forms.TextBox prodVoltsTB;
        private System.Windows.Forms.Label prodTravelLbl;
        private System.Windows.Forms.TextBox prodTravelTB;
        private System.Windows.Forms.Label prodHeatLbl;
        private System.Windows.Forms.TextBox prodHeatTB;
        private System.Windows.Forms.Label prodRunNumberLbl;
        private System.Windows.Forms.TextBox prodRunNumberTB;
        private System.Windows.Forms.Button prodResetRunNoBtn;
        private System.Windows.Forms.Button prodWeldLayerBtn;
        private System.Windows.Forms.Button showWPSBtn;
        private System.Windows.Forms.TextBox prodALXPrinter;
        private System.Windows.Forms.TextBox prodLogOutputTB;
        private System.Windows.Forms.Timer timer1;
    }
}
