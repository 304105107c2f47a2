namespace TivoliTool
{
    partial class frmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnAdvancedServiceInfo = new System.Windows.Forms.Button();
            this.txtLogOnAs = new System.Windows.Forms.TextBox();
            this.txtStartupType = new System.Windows.Forms.TextBox();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblLogOnAs = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rtxtOutput = new System.Windows.Forms.RichTextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbEnvironment = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbPlatform = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtServerID = new System.Windows.Forms.TextBox();
            this.txtCustomerID = new System.Windows.Forms.TextBox();
            this.txtDeviceID = new System.Windows.Forms.TextBox();
            this.txtAccountID = new System.Windows.Forms.TextBox();
            this.cbLocation = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cbDepartment = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtGroup = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.cbTeam = new System.Windows.Forms.ComboBox();
            this.btnSaveProperties = new System.Windows.Forms.Button();
            this.Licens = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rbSPLA = new System.Windows.Forms.RadioButton();
            this.rbPartner = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkCPLProject = new System.Windows.Forms.CheckBox();
            this.chkCPLExchange = new System.Windows.Forms.CheckBox();
            this.chkCPLOS = new System.Windows.Forms.CheckBox();
            this.chkCPLVisio = new System.Windows.Forms.CheckBox();
            this.chkCPLOffice = new System.Windows.Forms.CheckBox();
            this.chkCPLSQLServer = new System.Windows.Forms.CheckBox();
            this.chkCPLVS = new System.Windows.Forms.CheckBox();
            this.chkCPLRDS = new System.Windows.Forms.CheckBox();
            this.chkCPLLync = new System.Windows.Forms.CheckBox();
            this.chkCPLSharepoint = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStripMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.Licens.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.serviceToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(608, 24);
            this.menuStripMain.TabIndex = 5;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // serviceToolStripMenuItem
            // 
            this.serviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lockToolStripMenuItem,
            this.stopToolStripMenuItem,
            this.startToolStripMenuItem,
            this.restartToolStripMenuItem});
            this.serviceToolStripMenuItem.Name = "serviceToolStripMenuItem";
            this.serviceToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.serviceToolStripMenuItem.Text = "Service";
            // 
            // lockToolStripMenuItem
            // 
            this.lockToolStripMenuItem.Name = "lockToolStripMenuItem";
            this.lockToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.lockToolStripMenuItem.Text = "Lock";
            this.lockToolStripMenuItem.Click += new System.EventHandler(this.lockToolStripMenuItem_Click);
            // 
            // stopToolStripMenuItem
            // 
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            this.stopToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.stopToolStripMenuItem.Text = "Stop";
            this.stopToolStripMenuItem.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
            // 
            // startToolStripMenuItem
            // 
            this.startToolStripMenuItem.Name = "startToolStripMenuItem";
            this.startToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.startToolStripMenuItem.Text = "Start";
            this.startToolStripMenuItem.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
            // 
            // restartToolStripMenuItem
            // 
            this.restartToolStripMenuItem.Name = "restartToolStripMenuItem";
            this.restartToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.restartToolStripMenuItem.Text = "Restart";
            this.restartToolStripMenuItem.Click += new System.EventHandler(this.restartToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guideToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // guideToolStripMenuItem
            // 
            this.guideToolStripMenuItem.Name = "guideToolStripMenuItem";
            this.guideToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.guideToolStripMenuItem.Text = "Guide";
            this.guideToolStripMenuItem.Click += new System.EventHandler(this.guideToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnAdvancedServiceInfo);
            this.groupBox1.Controls.Add(this.txtLogOnAs);
            this.groupBox1.Controls.Add(this.txtStartupType);
            this.groupBox1.Controls.Add(this.txtStatus);
            this.groupBox1.Controls.Add(this.txtDescription);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.lblLogOnAs);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 417);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(586, 136);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tivoli Endpoint Manager (BES) Service Information";
            // 
            // btnAdvancedServiceInfo
            // 
            this.btnAdvancedServiceInfo.Location = new System.Drawing.Point(503, 15);
            this.btnAdvancedServiceInfo.Name = "btnAdvancedServiceInfo";
            this.btnAdvancedServiceInfo.Size = new System.Drawing.Size(75, 23);
            this.btnAdvancedServiceInfo.TabIndex = 23;
            this.btnAdvancedServiceInfo.Text = "More Details";
            this.btnAdvancedServiceInfo.UseVisualStyleBackColor = true;
            this.btnAdvancedServiceInfo.Click += new System.EventHandler(this.btnAdvancedServiceInfo_Click);
            // 
            // txtLogOnAs
            // 
            this.txtLogOnAs.BackColor = System.Drawing.SystemColors.Control;
            this.txtLogOnAs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLogOnAs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLogOnAs.Location = new System.Drawing.Point(380, 112);
            this.txtLogOnAs.Name = "txtLogOnAs";
            this.txtLogOnAs.Size = new System.Drawing.Size(195, 13);
            this.txtLogOnAs.TabIndex = 11;
            this.txtLogOnAs.TabStop = false;
            // 
            // txtStartupType
            // 
            this.txtStartupType.BackColor = System.Drawing.SystemColors.Control;
            this.txtStartupType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStartupType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStartupType.Location = new System.Drawing.Point(234, 112);
            this.txtStartupType.Name = "txtStartupType";
            this.txtStartupType.Size = new System.Drawing.Size(74, 13);
            this.txtStartupType.TabIndex = 10;
            this.txtStartupType.TabStop = false;
            // 
            // txtStatus
            // 
            this.txtStatus.BackColor = System.Drawing.SystemColors.Control;
            this.txtStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStatus.Location = new System.Drawing.Point(65, 112);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(84, 13);
            this.txtStatus.TabIndex = 9;
            this.txtStatus.TabStop = false;
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription.Location = new System.Drawing.Point(19, 72);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(557, 29);
            this.txtDescription.TabIndex = 8;
            this.txtDescription.TabStop = false;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Control;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(108, 27);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(277, 13);
            this.txtName.TabIndex = 7;
            this.txtName.TabStop = false;
            // 
            // lblLogOnAs
            // 
            this.lblLogOnAs.AutoSize = true;
            this.lblLogOnAs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogOnAs.Location = new System.Drawing.Point(310, 112);
            this.lblLogOnAs.Name = "lblLogOnAs";
            this.lblLogOnAs.Size = new System.Drawing.Size(70, 13);
            this.lblLogOnAs.TabIndex = 5;
            this.lblLogOnAs.Text = "Log On As:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(149, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Startup Type:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(18, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Status:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(16, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Description:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(16, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Display Name:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rtxtOutput);
            this.groupBox3.Location = new System.Drawing.Point(12, 566);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(586, 129);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Activity Output";
            // 
            // rtxtOutput
            // 
            this.rtxtOutput.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxtOutput.Location = new System.Drawing.Point(12, 20);
            this.rtxtOutput.Name = "rtxtOutput";
            this.rtxtOutput.Size = new System.Drawing.Size(563, 99);
            this.rtxtOutput.TabIndex = 5;
            this.rtxtOutput.TabStop = false;
            this.rtxtOutput.Text = "";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.cbEnvironment);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.cbPlatform);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.txtServerID);
            this.groupBox4.Controls.Add(this.txtCustomerID);
            this.groupBox4.Controls.Add(this.txtDeviceID);
            this.groupBox4.Controls.Add(this.txtAccountID);
            this.groupBox4.Controls.Add(this.cbLocation);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.cbDepartment);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.txtGroup);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.cbTeam);
            this.groupBox4.Location = new System.Drawing.Point(12, 35);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(586, 168);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Property Management";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(394, 134);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "Environment:";
            // 
            // cbEnvironment
            // 
            this.cbEnvironment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEnvironment.FormattingEnabled = true;
            this.cbEnvironment.Items.AddRange(new object[] {
            "PROD",
            "DEV",
            "TEST",
            "QA",
            "STAGE",
            "UAT"});
            this.cbEnvironment.Location = new System.Drawing.Point(466, 129);
            this.cbEnvironment.Name = "cbEnvironment";
            this.cbEnvironment.Size = new System.Drawing.Size(100, 21);
            this.cbEnvironment.TabIndex = 9;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 139);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(48, 13);
            this.label14.TabIndex = 21;
            this.label14.Text = "Platform:";
            // 
            // cbPlatform
            // 
            this.cbPlatform.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPlatform.FormattingEnabled = true;
            this.cbPlatform.Items.AddRange(new object[] {
            "Physical",
            "vStrat",
            "eStrat",
            "EPN",
            "AWS",
            "Dedicated-Cloud"});
            this.cbPlatform.Location = new System.Drawing.Point(68, 134);
            this.cbPlatform.Name = "cbPlatform";
            this.cbPlatform.Size = new System.Drawing.Size(121, 21);
            this.cbPlatform.TabIndex = 4;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(394, 27);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 13);
            this.label15.TabIndex = 19;
            this.label15.Text = "Acccount ID:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(396, 53);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(68, 13);
            this.label16.TabIndex = 18;
            this.label16.Text = "Customer ID:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(404, 81);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(58, 13);
            this.label17.TabIndex = 17;
            this.label17.Text = "Device ID:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(407, 109);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(55, 13);
            this.label18.TabIndex = 16;
            this.label18.Text = "Server ID:";
            // 
            // txtServerID
            // 
            this.txtServerID.Location = new System.Drawing.Point(466, 102);
            this.txtServerID.Name = "txtServerID";
            this.txtServerID.Size = new System.Drawing.Size(100, 20);
            this.txtServerID.TabIndex = 8;
            // 
            // txtCustomerID
            // 
            this.txtCustomerID.Location = new System.Drawing.Point(466, 48);
            this.txtCustomerID.Name = "txtCustomerID";
            this.txtCustomerID.Size = new System.Drawing.Size(100, 20);
            this.txtCustomerID.TabIndex = 6;
            // 
            // txtDeviceID
            // 
            this.txtDeviceID.Location = new System.Drawing.Point(466, 75);
            this.txtDeviceID.Name = "txtDeviceID";
            this.txtDeviceID.Size = new System.Drawing.Size(100, 20);
            this.txtDeviceID.TabIndex = 7;
            // 
            // txtAccountID
            // 
            this.txtAccountID.Location = new System.Drawing.Point(466, 22);
            this.txtAccountID.Name = "txtAccountID";
            this.txtAccountID.Size = new System.Drawing.Size(100, 20);
            this.txtAccountID.TabIndex = 5;
            // 
            // cbLocation
            // 
            this.cbLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbLocation.DisplayMember = "DisplayName";
            this.cbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocation.FormattingEnabled = true;
            this.cbLocation.Location = new System.Drawing.Point(68, 106);
            this.cbLocation.Name = "cbLocation";
            this.cbLocation.Size = new System.Drawing.Size(171, 21);
            this.cbLocation.Sorted = true;
            this.cbLocation.TabIndex = 3;
            this.cbLocation.ValueMember = "Value";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 113);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(51, 13);
            this.label19.TabIndex = 11;
            this.label19.Text = "Location:";
            // 
            // cbDepartment
            // 
            this.cbDepartment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDepartment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDepartment.FormattingEnabled = true;
            this.cbDepartment.Location = new System.Drawing.Point(68, 51);
            this.cbDepartment.Name = "cbDepartment";
            this.cbDepartment.Size = new System.Drawing.Size(171, 21);
            this.cbDepartment.Sorted = true;
            this.cbDepartment.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 59);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(33, 13);
            this.label20.TabIndex = 9;
            this.label20.Text = "Dept:";
            // 
            // txtGroup
            // 
            this.txtGroup.Location = new System.Drawing.Point(68, 79);
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.Size = new System.Drawing.Size(171, 20);
            this.txtGroup.TabIndex = 2;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 86);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(39, 13);
            this.label21.TabIndex = 7;
            this.label21.Text = "Group:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(12, 31);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(37, 13);
            this.label22.TabIndex = 6;
            this.label22.Text = "Team:";
            // 
            // cbTeam
            // 
            this.cbTeam.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTeam.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTeam.FormattingEnabled = true;
            this.cbTeam.Location = new System.Drawing.Point(68, 23);
            this.cbTeam.Name = "cbTeam";
            this.cbTeam.Size = new System.Drawing.Size(248, 21);
            this.cbTeam.Sorted = true;
            this.cbTeam.TabIndex = 0;
            // 
            // btnSaveProperties
            // 
            this.btnSaveProperties.Location = new System.Drawing.Point(459, 344);
            this.btnSaveProperties.Name = "btnSaveProperties";
            this.btnSaveProperties.Size = new System.Drawing.Size(128, 45);
            this.btnSaveProperties.TabIndex = 22;
            this.btnSaveProperties.Text = "Save";
            this.btnSaveProperties.UseVisualStyleBackColor = true;
            this.btnSaveProperties.Click += new System.EventHandler(this.btnSaveProperties_Click);
            // 
            // Licens
            // 
            this.Licens.Controls.Add(this.groupBox6);
            this.Licens.Controls.Add(this.groupBox5);
            this.Licens.Location = new System.Drawing.Point(12, 215);
            this.Licens.Name = "Licens";
            this.Licens.Size = new System.Drawing.Size(586, 112);
            this.Licens.TabIndex = 10;
            this.Licens.TabStop = false;
            this.Licens.Text = "Licensing";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rbSPLA);
            this.groupBox6.Controls.Add(this.rbPartner);
            this.groupBox6.Location = new System.Drawing.Point(447, 21);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(128, 80);
            this.groupBox6.TabIndex = 13;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Internal Licensing";
            // 
            // rbSPLA
            // 
            this.rbSPLA.AutoSize = true;
            this.rbSPLA.Location = new System.Drawing.Point(16, 35);
            this.rbSPLA.Name = "rbSPLA";
            this.rbSPLA.Size = new System.Drawing.Size(52, 17);
            this.rbSPLA.TabIndex = 21;
            this.rbSPLA.TabStop = true;
            this.rbSPLA.Text = "SPLA";
            this.rbSPLA.UseVisualStyleBackColor = true;
            // 
            // rbPartner
            // 
            this.rbPartner.AutoSize = true;
            this.rbPartner.Location = new System.Drawing.Point(16, 19);
            this.rbPartner.Name = "rbPartner";
            this.rbPartner.Size = new System.Drawing.Size(59, 17);
            this.rbPartner.TabIndex = 20;
            this.rbPartner.TabStop = true;
            this.rbPartner.Text = "Partner";
            this.rbPartner.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkCPLProject);
            this.groupBox5.Controls.Add(this.chkCPLExchange);
            this.groupBox5.Controls.Add(this.chkCPLOS);
            this.groupBox5.Controls.Add(this.chkCPLVisio);
            this.groupBox5.Controls.Add(this.chkCPLOffice);
            this.groupBox5.Controls.Add(this.chkCPLSQLServer);
            this.groupBox5.Controls.Add(this.chkCPLVS);
            this.groupBox5.Controls.Add(this.chkCPLRDS);
            this.groupBox5.Controls.Add(this.chkCPLLync);
            this.groupBox5.Controls.Add(this.chkCPLSharepoint);
            this.groupBox5.Location = new System.Drawing.Point(12, 21);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(429, 80);
            this.groupBox5.TabIndex = 12;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Client Provided Licensing";
            // 
            // chkCPLProject
            // 
            this.chkCPLProject.AutoSize = true;
            this.chkCPLProject.Location = new System.Drawing.Point(18, 38);
            this.chkCPLProject.Name = "chkCPLProject";
            this.chkCPLProject.Size = new System.Drawing.Size(59, 17);
            this.chkCPLProject.TabIndex = 11;
            this.chkCPLProject.Text = "Project";
            this.chkCPLProject.UseVisualStyleBackColor = true;
            // 
            // chkCPLExchange
            // 
            this.chkCPLExchange.AutoSize = true;
            this.chkCPLExchange.Location = new System.Drawing.Point(256, 22);
            this.chkCPLExchange.Name = "chkCPLExchange";
            this.chkCPLExchange.Size = new System.Drawing.Size(74, 17);
            this.chkCPLExchange.TabIndex = 16;
            this.chkCPLExchange.Text = "Exchange";
            this.chkCPLExchange.UseVisualStyleBackColor = true;
            // 
            // chkCPLOS
            // 
            this.chkCPLOS.AutoSize = true;
            this.chkCPLOS.Location = new System.Drawing.Point(256, 38);
            this.chkCPLOS.Name = "chkCPLOS";
            this.chkCPLOS.Size = new System.Drawing.Size(41, 17);
            this.chkCPLOS.TabIndex = 17;
            this.chkCPLOS.Text = "OS";
            this.chkCPLOS.UseVisualStyleBackColor = true;
            // 
            // chkCPLVisio
            // 
            this.chkCPLVisio.AutoSize = true;
            this.chkCPLVisio.Location = new System.Drawing.Point(18, 54);
            this.chkCPLVisio.Name = "chkCPLVisio";
            this.chkCPLVisio.Size = new System.Drawing.Size(48, 17);
            this.chkCPLVisio.TabIndex = 12;
            this.chkCPLVisio.Text = "Visio";
            this.chkCPLVisio.UseVisualStyleBackColor = true;
            // 
            // chkCPLOffice
            // 
            this.chkCPLOffice.AutoSize = true;
            this.chkCPLOffice.Location = new System.Drawing.Point(18, 22);
            this.chkCPLOffice.Name = "chkCPLOffice";
            this.chkCPLOffice.Size = new System.Drawing.Size(54, 17);
            this.chkCPLOffice.TabIndex = 10;
            this.chkCPLOffice.Text = "Office";
            this.chkCPLOffice.UseVisualStyleBackColor = true;
            // 
            // chkCPLSQLServer
            // 
            this.chkCPLSQLServer.AutoSize = true;
            this.chkCPLSQLServer.Location = new System.Drawing.Point(256, 54);
            this.chkCPLSQLServer.Name = "chkCPLSQLServer";
            this.chkCPLSQLServer.Size = new System.Drawing.Size(47, 17);
            this.chkCPLSQLServer.TabIndex = 18;
            this.chkCPLSQLServer.Text = "SQL";
            this.chkCPLSQLServer.UseVisualStyleBackColor = true;
            // 
            // chkCPLVS
            // 
            this.chkCPLVS.AutoSize = true;
            this.chkCPLVS.Location = new System.Drawing.Point(92, 38);
            this.chkCPLVS.Name = "chkCPLVS";
            this.chkCPLVS.Size = new System.Drawing.Size(87, 17);
            this.chkCPLVS.TabIndex = 14;
            this.chkCPLVS.Text = "Visual Studio";
            this.chkCPLVS.UseVisualStyleBackColor = true;
            // 
            // chkCPLRDS
            // 
            this.chkCPLRDS.AutoSize = true;
            this.chkCPLRDS.Location = new System.Drawing.Point(92, 22);
            this.chkCPLRDS.Name = "chkCPLRDS";
            this.chkCPLRDS.Size = new System.Drawing.Size(150, 17);
            this.chkCPLRDS.TabIndex = 13;
            this.chkCPLRDS.Text = "Remote Desktop Services";
            this.chkCPLRDS.UseVisualStyleBackColor = true;
            // 
            // chkCPLLync
            // 
            this.chkCPLLync.AutoSize = true;
            this.chkCPLLync.Location = new System.Drawing.Point(341, 22);
            this.chkCPLLync.Name = "chkCPLLync";
            this.chkCPLLync.Size = new System.Drawing.Size(49, 17);
            this.chkCPLLync.TabIndex = 19;
            this.chkCPLLync.Text = "Lync";
            this.chkCPLLync.UseVisualStyleBackColor = true;
            // 
            // chkCPLSharepoint
            // 
            this.chkCPLSharepoint.AutoSize = true;
            this.chkCPLSharepoint.Location = new System.Drawing.Point(92, 54);
            this.chkCPLSharepoint.Name = "chkCPLSharepoint";
            this.chkCPLSharepoint.Size = new System.Drawing.Size(78, 17);
            this.chkCPLSharepoint.TabIndex = 15;
            this.chkCPLSharepoint.Text = "SharePoint";
            this.chkCPLSharepoint.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 333);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.pictureBox1.Size = new System.Drawing.Size(584, 67);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(608, 704);
            this.Controls.Add(this.Licens);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.menuStripMain);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnSaveProperties);
            this.Controls.Add(this.pictureBox1);
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "frmMain";
            this.Text = "Renmedor - Tivoli Endpoint Manager Tool";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.Licens.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lockToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblLogOnAs;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtLogOnAs;
        private System.Windows.Forms.TextBox txtStartupType;
        private System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Button btnAdvancedServiceInfo;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RichTextBox rtxtOutput;
        private System.Windows.Forms.ToolStripMenuItem guideToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cbPlatform;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtServerID;
        private System.Windows.Forms.TextBox txtCustomerID;
        private System.Windows.Forms.TextBox txtDeviceID;
        private System.Windows.Forms.TextBox txtAccountID;
        private System.Windows.Forms.ComboBox cbLocation;
        private System.Windows.Forms.Button btnSaveProperties;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbDepartment;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtGroup;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cbTeam;
        private System.Windows.Forms.GroupBox Licens;
        private System.Windows.Forms.CheckBox chkCPLOS;
        private System.Windows.Forms.CheckBox chkCPLExchange;
        private System.Windows.Forms.CheckBox chkCPLVS;
        private System.Windows.Forms.CheckBox chkCPLRDS;
        private System.Windows.Forms.CheckBox chkCPLLync;
        private System.Windows.Forms.CheckBox chkCPLProject;
        private System.Windows.Forms.CheckBox chkCPLSharepoint;
        private System.Windows.Forms.CheckBox chkCPLOffice;
        private System.Windows.Forms.CheckBox chkCPLVisio;
        private System.Windows.Forms.CheckBox chkCPLSQLServer;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton rbSPLA;
        private System.Windows.Forms.RadioButton rbPartner;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbEnvironment;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
