namespace Caldelio {
    using System;
    using System.Windows.Forms;
    
    
    public partial class FormMiniMulti : System.Windows.Forms.Form {
        
        #region Windows Form Designer generated code
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeAllToEepromToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createRegisterFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openSettingFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.LbModul = new System.Windows.Forms.Label();
            this.TbModulHex = new System.Windows.Forms.TextBox();
            this.LbFirmware = new System.Windows.Forms.Label();
            this.TbFirmwareHex = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TbAddress = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.CbNewAddress = new System.Windows.Forms.ComboBox();
            this.LbBaudrate = new System.Windows.Forms.Label();
            this.CbBaudrate = new System.Windows.Forms.ComboBox();
            this.BtWritealleeprom = new System.Windows.Forms.Button();
            this.PbMaxSize = new System.Windows.Forms.PictureBox();
            this.PbMinSize = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.BtDI1 = new System.Windows.Forms.Button();
            this.BtDI2 = new System.Windows.Forms.Button();
            this.BtDI3 = new System.Windows.Forms.Button();
            this.BtDI4 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BtRelay1 = new System.Windows.Forms.Button();
            this.BtRelay2 = new System.Windows.Forms.Button();
            this.BtRelay3 = new System.Windows.Forms.Button();
            this.BtRelay4 = new System.Windows.Forms.Button();
            this.BtRelay5 = new System.Windows.Forms.Button();
            this.BtRelay6 = new System.Windows.Forms.Button();
            this.BtRelay7 = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.CbAOChangeRange1 = new System.Windows.Forms.ComboBox();
            this.LbAIvalue1 = new System.Windows.Forms.Label();
            this.LbAIRange1 = new System.Windows.Forms.Label();
            this.LbAOvalueHexa1 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.CbAOChangeRange2 = new System.Windows.Forms.ComboBox();
            this.LbAIValue2 = new System.Windows.Forms.Label();
            this.LbAIRange2 = new System.Windows.Forms.Label();
            this.LbAOvalueHexa2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.CbAOChangeRange3 = new System.Windows.Forms.ComboBox();
            this.LbAIValue3 = new System.Windows.Forms.Label();
            this.LbAIRange3 = new System.Windows.Forms.Label();
            this.LbAOvalueHexa3 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CbAOChangeRange4 = new System.Windows.Forms.ComboBox();
            this.LbAIValue4 = new System.Windows.Forms.Label();
            this.LbAIRange4 = new System.Windows.Forms.Label();
            this.LbAOvalueHexa4 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label62 = new System.Windows.Forms.Label();
            this.CbAO1 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.CbAO2 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.GbSettings = new System.Windows.Forms.GroupBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.CbOffllineActDO1 = new System.Windows.Forms.ComboBox();
            this.CbStartActDO1 = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.CbOffllineActDO2 = new System.Windows.Forms.ComboBox();
            this.CbStartActDO2 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CbOffllineActDO3 = new System.Windows.Forms.ComboBox();
            this.CbStartActDO3 = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.CbOffllineActDO4 = new System.Windows.Forms.ComboBox();
            this.CbStartActDO4 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.CbOffllineActDO5 = new System.Windows.Forms.ComboBox();
            this.CbStartActDO5 = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.CbOffllineActDO6 = new System.Windows.Forms.ComboBox();
            this.CbStartActDO6 = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.CbOffllineActDO7 = new System.Windows.Forms.ComboBox();
            this.CbStartActDO7 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CbWaitTime = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.BtLDI1 = new System.Windows.Forms.Button();
            this.CbLDIState1 = new System.Windows.Forms.ComboBox();
            this.BtZeroLDI1 = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.BtLDI2 = new System.Windows.Forms.Button();
            this.CbLDIState2 = new System.Windows.Forms.ComboBox();
            this.BtZeroLDI2 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.BtLDI3 = new System.Windows.Forms.Button();
            this.CbLDIState3 = new System.Windows.Forms.ComboBox();
            this.BtZeroLDI3 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.BtLDI4 = new System.Windows.Forms.Button();
            this.CbLDIState4 = new System.Windows.Forms.ComboBox();
            this.BtZeroLDI4 = new System.Windows.Forms.Button();
            this.GbInitialization = new System.Windows.Forms.GroupBox();
            this.Chb1600Ohm = new System.Windows.Forms.CheckBox();
            this.Chb5000Ohm = new System.Windows.Forms.CheckBox();
            this.Chb20mA = new System.Windows.Forms.CheckBox();
            this.Chb10V = new System.Windows.Forms.CheckBox();
            this.ChbSetAO = new System.Windows.Forms.CheckBox();
            this.BtInitialization = new System.Windows.Forms.Button();
            this.BtAbortInitialzitation = new System.Windows.Forms.Button();
            this.TbInfo = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusSTATUS = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusINIT = new System.Windows.Forms.ToolStripStatusLabel();
            this.ReadingTimer = new System.Windows.Forms.Timer(this.components);
            this.CalibratorSerialPort = new System.IO.Ports.SerialPort(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.GbSettings.SuspendLayout();
            this.GbInitialization.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(629, 24);
            // 
            // mainToolStripMenuItem
            // 
            this.mainToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.writeAllToEepromToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.mainToolStripMenuItem.Name = "mainToolStripMenuItem";
            this.mainToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.mainToolStripMenuItem.Text = "Main";
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.refreshToolStripMenuItem.Text = "Refresh   (F5)";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // writeAllToEepromToolStripMenuItem
            // 
            this.writeAllToEepromToolStripMenuItem.Name = "writeAllToEepromToolStripMenuItem";
            this.writeAllToEepromToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.writeAllToEepromToolStripMenuItem.Text = "Write all to EEPROM   (F8)";
            this.writeAllToEepromToolStripMenuItem.Click += new System.EventHandler(this.writeAllToEepromToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.closeToolStripMenuItem.Text = "Close   (Alt+F4)";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.graphToolStripMenuItem,
            this.createRegisterFileToolStripMenuItem,
            this.openSettingFileToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // graphToolStripMenuItem
            // 
            this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
            this.graphToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.graphToolStripMenuItem.Text = "Graph";
            this.graphToolStripMenuItem.Click += new System.EventHandler(this.graphToolStripMenuItem_Click);
            // 
            // createRegisterFileToolStripMenuItem
            // 
            this.createRegisterFileToolStripMenuItem.Name = "createRegisterFileToolStripMenuItem";
            this.createRegisterFileToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.createRegisterFileToolStripMenuItem.Text = "Create register file";
            this.createRegisterFileToolStripMenuItem.Click += new System.EventHandler(this.createRegisterFileToolStripMenuItem_Click);
            // 
            // openSettingFileToolStripMenuItem
            // 
            this.openSettingFileToolStripMenuItem.Name = "openSettingFileToolStripMenuItem";
            this.openSettingFileToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.openSettingFileToolStripMenuItem.Text = "Open setting file";
            this.openSettingFileToolStripMenuItem.Click += new System.EventHandler(this.openSettingFileToolStripMenuItem_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.LbModul);
            this.groupBox7.Controls.Add(this.TbModulHex);
            this.groupBox7.Controls.Add(this.LbFirmware);
            this.groupBox7.Controls.Add(this.TbFirmwareHex);
            this.groupBox7.Controls.Add(this.label2);
            this.groupBox7.Controls.Add(this.TbAddress);
            this.groupBox7.Controls.Add(this.label48);
            this.groupBox7.Controls.Add(this.CbNewAddress);
            this.groupBox7.Controls.Add(this.LbBaudrate);
            this.groupBox7.Controls.Add(this.CbBaudrate);
            this.groupBox7.Controls.Add(this.BtWritealleeprom);
            this.groupBox7.Controls.Add(this.PbMaxSize);
            this.groupBox7.Controls.Add(this.PbMinSize);
            this.groupBox7.Location = new System.Drawing.Point(6, 27);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(297, 112);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Module";
            // 
            // LbModul
            // 
            this.LbModul.Location = new System.Drawing.Point(6, 19);
            this.LbModul.Name = "LbModul";
            this.LbModul.Size = new System.Drawing.Size(35, 13);
            this.LbModul.TabIndex = 0;
            this.LbModul.Text = "Modul";
            this.LbModul.AutoSize = true;
            // 
            // TbModulHex
            // 
            this.TbModulHex.Location = new System.Drawing.Point(85, 16);
            this.TbModulHex.Name = "TbModulHex";
            this.TbModulHex.Size = new System.Drawing.Size(100, 20);
            this.TbModulHex.TabIndex = 1;
            this.TbModulHex.ReadOnly = true;
            // 
            // LbFirmware
            // 
            this.LbFirmware.Location = new System.Drawing.Point(6, 42);
            this.LbFirmware.Name = "LbFirmware";
            this.LbFirmware.Size = new System.Drawing.Size(52, 13);
            this.LbFirmware.TabIndex = 2;
            this.LbFirmware.Text = "Firmware:";
            this.LbFirmware.AutoSize = true;
            // 
            // TbFirmwareHex
            // 
            this.TbFirmwareHex.Location = new System.Drawing.Point(85, 39);
            this.TbFirmwareHex.Name = "TbFirmwareHex";
            this.TbFirmwareHex.Size = new System.Drawing.Size(100, 20);
            this.TbFirmwareHex.TabIndex = 3;
            this.TbFirmwareHex.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Address:";
            this.label2.AutoSize = true;
            // 
            // TbAddress
            // 
            this.TbAddress.Location = new System.Drawing.Point(85, 62);
            this.TbAddress.Name = "TbAddress";
            this.TbAddress.Size = new System.Drawing.Size(100, 20);
            this.TbAddress.TabIndex = 5;
            this.TbAddress.ReadOnly = true;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(6, 88);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(71, 13);
            this.label48.TabIndex = 6;
            this.label48.Text = "New address:";
            this.label48.AutoSize = true;
            // 
            // CbNewAddress
            // 
            this.CbNewAddress.Location = new System.Drawing.Point(85, 85);
            this.CbNewAddress.Name = "CbNewAddress";
            this.CbNewAddress.Size = new System.Drawing.Size(55, 21);
            this.CbNewAddress.TabIndex = 7;
            this.CbNewAddress.SelectedIndexChanged += new System.EventHandler(this.CbNewAdress_SelectedIndexChanged);
            this.CbNewAddress.Enter += new System.EventHandler(this.CbNewAdress_Enter);
            this.CbNewAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbNewAdress_KeyDown);
            this.CbNewAddress.Leave += new System.EventHandler(this.CbNewAdress_Leave);
            // 
            // LbBaudrate
            // 
            this.LbBaudrate.Location = new System.Drawing.Point(150, 88);
            this.LbBaudrate.Name = "LbBaudrate";
            this.LbBaudrate.Size = new System.Drawing.Size(53, 13);
            this.LbBaudrate.TabIndex = 8;
            this.LbBaudrate.Text = "Baudrate:";
            this.LbBaudrate.AutoSize = true;
            // 
            // CbBaudrate
            // 
            this.CbBaudrate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.CbBaudrate.Location = new System.Drawing.Point(210, 85);
            this.CbBaudrate.Name = "CbBaudrate";
            this.CbBaudrate.Size = new System.Drawing.Size(80, 21);
            this.CbBaudrate.TabIndex = 9;
            this.CbBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBaudrate.SelectedIndexChanged += new System.EventHandler(this.CbBaudrate_SelectedIndexChanged);
            // 
            // BtWritealleeprom
            // 
            this.BtWritealleeprom.Location = new System.Drawing.Point(195, 14);
            this.BtWritealleeprom.Name = "BtWritealleeprom";
            this.BtWritealleeprom.Size = new System.Drawing.Size(95, 23);
            this.BtWritealleeprom.TabIndex = 10;
            this.BtWritealleeprom.Text = "Write EEPROM";
            this.BtWritealleeprom.UseVisualStyleBackColor = true;
            this.BtWritealleeprom.Click += new System.EventHandler(this.BtWritealleeprom_Click);
            // 
            // PbMaxSize
            // 
            this.PbMaxSize.Location = new System.Drawing.Point(240, 45);
            this.PbMaxSize.Name = "PbMaxSize";
            this.PbMaxSize.Size = new System.Drawing.Size(24, 24);
            this.PbMaxSize.TabIndex = 11;
            this.PbMaxSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PbMaxSize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PbMaxSize.TabStop = false;
            this.PbMaxSize.Click += new System.EventHandler(this.PbMaxSize_Click);
            // 
            // PbMinSize
            // 
            this.PbMinSize.Location = new System.Drawing.Point(266, 45);
            this.PbMinSize.Name = "PbMinSize";
            this.PbMinSize.Size = new System.Drawing.Size(24, 24);
            this.PbMinSize.TabIndex = 12;
            this.PbMinSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PbMinSize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PbMinSize.TabStop = false;
            this.PbMinSize.Click += new System.EventHandler(this.PbMinSize_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.BtDI1);
            this.groupBox3.Controls.Add(this.BtDI2);
            this.groupBox3.Controls.Add(this.BtDI3);
            this.groupBox3.Controls.Add(this.BtDI4);
            this.groupBox3.Location = new System.Drawing.Point(6, 142);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(297, 48);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Digital inputs";
            // 
            // BtDI1
            // 
            this.BtDI1.Location = new System.Drawing.Point(6, 17);
            this.BtDI1.Name = "BtDI1";
            this.BtDI1.Size = new System.Drawing.Size(66, 23);
            this.BtDI1.TabIndex = 0;
            this.BtDI1.Text = "DI1";
            this.BtDI1.UseVisualStyleBackColor = true;
            // 
            // BtDI2
            // 
            this.BtDI2.Location = new System.Drawing.Point(78, 17);
            this.BtDI2.Name = "BtDI2";
            this.BtDI2.Size = new System.Drawing.Size(66, 23);
            this.BtDI2.TabIndex = 1;
            this.BtDI2.Text = "DI2";
            this.BtDI2.UseVisualStyleBackColor = true;
            // 
            // BtDI3
            // 
            this.BtDI3.Location = new System.Drawing.Point(150, 17);
            this.BtDI3.Name = "BtDI3";
            this.BtDI3.Size = new System.Drawing.Size(66, 23);
            this.BtDI3.TabIndex = 2;
            this.BtDI3.Text = "DI3";
            this.BtDI3.UseVisualStyleBackColor = true;
            // 
            // BtDI4
            // 
            this.BtDI4.Location = new System.Drawing.Point(222, 17);
            this.BtDI4.Name = "BtDI4";
            this.BtDI4.Size = new System.Drawing.Size(66, 23);
            this.BtDI4.TabIndex = 3;
            this.BtDI4.Text = "DI4";
            this.BtDI4.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BtRelay1);
            this.groupBox1.Controls.Add(this.BtRelay2);
            this.groupBox1.Controls.Add(this.BtRelay3);
            this.groupBox1.Controls.Add(this.BtRelay4);
            this.groupBox1.Controls.Add(this.BtRelay5);
            this.groupBox1.Controls.Add(this.BtRelay6);
            this.groupBox1.Controls.Add(this.BtRelay7);
            this.groupBox1.Location = new System.Drawing.Point(6, 193);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(297, 48);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Relays";
            // 
            // BtRelay1
            // 
            this.BtRelay1.Location = new System.Drawing.Point(6, 17);
            this.BtRelay1.Name = "BtRelay1";
            this.BtRelay1.Size = new System.Drawing.Size(38, 23);
            this.BtRelay1.TabIndex = 0;
            this.BtRelay1.Text = "1";
            this.BtRelay1.UseVisualStyleBackColor = true;
            this.BtRelay1.Click += new System.EventHandler(this.BtRelay1_Click);
            // 
            // BtRelay2
            // 
            this.BtRelay2.Location = new System.Drawing.Point(47, 17);
            this.BtRelay2.Name = "BtRelay2";
            this.BtRelay2.Size = new System.Drawing.Size(38, 23);
            this.BtRelay2.TabIndex = 1;
            this.BtRelay2.Text = "2";
            this.BtRelay2.UseVisualStyleBackColor = true;
            this.BtRelay2.Click += new System.EventHandler(this.BtRelay2_Click);
            // 
            // BtRelay3
            // 
            this.BtRelay3.Location = new System.Drawing.Point(88, 17);
            this.BtRelay3.Name = "BtRelay3";
            this.BtRelay3.Size = new System.Drawing.Size(38, 23);
            this.BtRelay3.TabIndex = 2;
            this.BtRelay3.Text = "3";
            this.BtRelay3.UseVisualStyleBackColor = true;
            this.BtRelay3.Click += new System.EventHandler(this.BtRelay3_Click);
            // 
            // BtRelay4
            // 
            this.BtRelay4.Location = new System.Drawing.Point(129, 17);
            this.BtRelay4.Name = "BtRelay4";
            this.BtRelay4.Size = new System.Drawing.Size(38, 23);
            this.BtRelay4.TabIndex = 3;
            this.BtRelay4.Text = "4";
            this.BtRelay4.UseVisualStyleBackColor = true;
            this.BtRelay4.Click += new System.EventHandler(this.BtRelay4_Click);
            // 
            // BtRelay5
            // 
            this.BtRelay5.Location = new System.Drawing.Point(170, 17);
            this.BtRelay5.Name = "BtRelay5";
            this.BtRelay5.Size = new System.Drawing.Size(38, 23);
            this.BtRelay5.TabIndex = 4;
            this.BtRelay5.Text = "5";
            this.BtRelay5.UseVisualStyleBackColor = true;
            this.BtRelay5.Click += new System.EventHandler(this.BtRelay5_Click);
            // 
            // BtRelay6
            // 
            this.BtRelay6.Location = new System.Drawing.Point(211, 17);
            this.BtRelay6.Name = "BtRelay6";
            this.BtRelay6.Size = new System.Drawing.Size(38, 23);
            this.BtRelay6.TabIndex = 5;
            this.BtRelay6.Text = "6";
            this.BtRelay6.UseVisualStyleBackColor = true;
            this.BtRelay6.Click += new System.EventHandler(this.BtRelay6_Click);
            // 
            // BtRelay7
            // 
            this.BtRelay7.Location = new System.Drawing.Point(252, 17);
            this.BtRelay7.Name = "BtRelay7";
            this.BtRelay7.Size = new System.Drawing.Size(38, 23);
            this.BtRelay7.TabIndex = 6;
            this.BtRelay7.Text = "7";
            this.BtRelay7.UseVisualStyleBackColor = true;
            this.BtRelay7.Click += new System.EventHandler(this.BtRelay7_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.CbAOChangeRange1);
            this.groupBox6.Controls.Add(this.LbAIvalue1);
            this.groupBox6.Controls.Add(this.LbAIRange1);
            this.groupBox6.Controls.Add(this.LbAOvalueHexa1);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.CbAOChangeRange2);
            this.groupBox6.Controls.Add(this.LbAIValue2);
            this.groupBox6.Controls.Add(this.LbAIRange2);
            this.groupBox6.Controls.Add(this.LbAOvalueHexa2);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Controls.Add(this.CbAOChangeRange3);
            this.groupBox6.Controls.Add(this.LbAIValue3);
            this.groupBox6.Controls.Add(this.LbAIRange3);
            this.groupBox6.Controls.Add(this.LbAOvalueHexa3);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.CbAOChangeRange4);
            this.groupBox6.Controls.Add(this.LbAIValue4);
            this.groupBox6.Controls.Add(this.LbAIRange4);
            this.groupBox6.Controls.Add(this.LbAOvalueHexa4);
            this.groupBox6.Location = new System.Drawing.Point(6, 244);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(297, 118);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Analog inputs";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(6, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(26, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "AI1:";
            this.label16.AutoSize = true;
            // 
            // CbAOChangeRange1
            // 
            this.CbAOChangeRange1.Items.AddRange(new object[] {
            "Pt1000/3850",
            "0-10V",
            "0-1600Ohm",
            "0-20mA",
            "0-5000Ohm"});
            this.CbAOChangeRange1.Location = new System.Drawing.Point(38, 16);
            this.CbAOChangeRange1.Name = "CbAOChangeRange1";
            this.CbAOChangeRange1.Size = new System.Drawing.Size(95, 21);
            this.CbAOChangeRange1.TabIndex = 1;
            this.CbAOChangeRange1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbAOChangeRange1.SelectedIndexChanged += new System.EventHandler(this.CbAOChangeRange1_SelectedIndexChanged);
            // 
            // LbAIvalue1
            // 
            this.LbAIvalue1.Location = new System.Drawing.Point(138, 20);
            this.LbAIvalue1.Name = "LbAIvalue1";
            this.LbAIvalue1.Size = new System.Drawing.Size(60, 13);
            this.LbAIvalue1.TabIndex = 2;
            this.LbAIvalue1.Text = "...";
            this.LbAIvalue1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LbAIRange1
            // 
            this.LbAIRange1.Location = new System.Drawing.Point(200, 20);
            this.LbAIRange1.Name = "LbAIRange1";
            this.LbAIRange1.Size = new System.Drawing.Size(30, 13);
            this.LbAIRange1.TabIndex = 3;
            this.LbAIRange1.AutoSize = true;
            // 
            // LbAOvalueHexa1
            // 
            this.LbAOvalueHexa1.Location = new System.Drawing.Point(240, 20);
            this.LbAOvalueHexa1.Name = "LbAOvalueHexa1";
            this.LbAOvalueHexa1.Size = new System.Drawing.Size(50, 13);
            this.LbAOvalueHexa1.TabIndex = 4;
            this.LbAOvalueHexa1.AutoSize = true;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(6, 45);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(26, 13);
            this.label15.TabIndex = 5;
            this.label15.Text = "AI2:";
            this.label15.AutoSize = true;
            // 
            // CbAOChangeRange2
            // 
            this.CbAOChangeRange2.Items.AddRange(new object[] {
            "Pt1000/3850",
            "0-10V",
            "0-1600Ohm",
            "0-20mA",
            "0-5000Ohm"});
            this.CbAOChangeRange2.Location = new System.Drawing.Point(38, 41);
            this.CbAOChangeRange2.Name = "CbAOChangeRange2";
            this.CbAOChangeRange2.Size = new System.Drawing.Size(95, 21);
            this.CbAOChangeRange2.TabIndex = 6;
            this.CbAOChangeRange2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbAOChangeRange2.SelectedIndexChanged += new System.EventHandler(this.CbAOChangeRange2_SelectedIndexChanged);
            // 
            // LbAIValue2
            // 
            this.LbAIValue2.Location = new System.Drawing.Point(138, 45);
            this.LbAIValue2.Name = "LbAIValue2";
            this.LbAIValue2.Size = new System.Drawing.Size(60, 13);
            this.LbAIValue2.TabIndex = 7;
            this.LbAIValue2.Text = "...";
            this.LbAIValue2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LbAIRange2
            // 
            this.LbAIRange2.Location = new System.Drawing.Point(200, 45);
            this.LbAIRange2.Name = "LbAIRange2";
            this.LbAIRange2.Size = new System.Drawing.Size(30, 13);
            this.LbAIRange2.TabIndex = 8;
            this.LbAIRange2.AutoSize = true;
            // 
            // LbAOvalueHexa2
            // 
            this.LbAOvalueHexa2.Location = new System.Drawing.Point(240, 45);
            this.LbAOvalueHexa2.Name = "LbAOvalueHexa2";
            this.LbAOvalueHexa2.Size = new System.Drawing.Size(50, 13);
            this.LbAOvalueHexa2.TabIndex = 9;
            this.LbAOvalueHexa2.AutoSize = true;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "AI3:";
            this.label8.AutoSize = true;
            // 
            // CbAOChangeRange3
            // 
            this.CbAOChangeRange3.Items.AddRange(new object[] {
            "Pt1000/3850",
            "0-1600Ohm",
            "0-5000Ohm"});
            this.CbAOChangeRange3.Location = new System.Drawing.Point(38, 66);
            this.CbAOChangeRange3.Name = "CbAOChangeRange3";
            this.CbAOChangeRange3.Size = new System.Drawing.Size(95, 21);
            this.CbAOChangeRange3.TabIndex = 11;
            this.CbAOChangeRange3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbAOChangeRange3.SelectedIndexChanged += new System.EventHandler(this.CbAOChangeRange3_SelectedIndexChanged);
            // 
            // LbAIValue3
            // 
            this.LbAIValue3.Location = new System.Drawing.Point(138, 70);
            this.LbAIValue3.Name = "LbAIValue3";
            this.LbAIValue3.Size = new System.Drawing.Size(60, 13);
            this.LbAIValue3.TabIndex = 12;
            this.LbAIValue3.Text = "...";
            this.LbAIValue3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LbAIRange3
            // 
            this.LbAIRange3.Location = new System.Drawing.Point(200, 70);
            this.LbAIRange3.Name = "LbAIRange3";
            this.LbAIRange3.Size = new System.Drawing.Size(30, 13);
            this.LbAIRange3.TabIndex = 13;
            this.LbAIRange3.AutoSize = true;
            // 
            // LbAOvalueHexa3
            // 
            this.LbAOvalueHexa3.Location = new System.Drawing.Point(240, 70);
            this.LbAOvalueHexa3.Name = "LbAOvalueHexa3";
            this.LbAOvalueHexa3.Size = new System.Drawing.Size(50, 13);
            this.LbAOvalueHexa3.TabIndex = 14;
            this.LbAOvalueHexa3.AutoSize = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "AI4:";
            this.label3.AutoSize = true;
            // 
            // CbAOChangeRange4
            // 
            this.CbAOChangeRange4.Items.AddRange(new object[] {
            "Pt1000/3850",
            "0-1600Ohm",
            "0-5000Ohm"});
            this.CbAOChangeRange4.Location = new System.Drawing.Point(38, 91);
            this.CbAOChangeRange4.Name = "CbAOChangeRange4";
            this.CbAOChangeRange4.Size = new System.Drawing.Size(95, 21);
            this.CbAOChangeRange4.TabIndex = 16;
            this.CbAOChangeRange4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbAOChangeRange4.SelectedIndexChanged += new System.EventHandler(this.CbAOChangeRange4_SelectedIndexChanged);
            // 
            // LbAIValue4
            // 
            this.LbAIValue4.Location = new System.Drawing.Point(138, 95);
            this.LbAIValue4.Name = "LbAIValue4";
            this.LbAIValue4.Size = new System.Drawing.Size(60, 13);
            this.LbAIValue4.TabIndex = 17;
            this.LbAIValue4.Text = "...";
            this.LbAIValue4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LbAIRange4
            // 
            this.LbAIRange4.Location = new System.Drawing.Point(200, 95);
            this.LbAIRange4.Name = "LbAIRange4";
            this.LbAIRange4.Size = new System.Drawing.Size(30, 13);
            this.LbAIRange4.TabIndex = 18;
            this.LbAIRange4.AutoSize = true;
            // 
            // LbAOvalueHexa4
            // 
            this.LbAOvalueHexa4.Location = new System.Drawing.Point(240, 95);
            this.LbAOvalueHexa4.Name = "LbAOvalueHexa4";
            this.LbAOvalueHexa4.Size = new System.Drawing.Size(50, 13);
            this.LbAOvalueHexa4.TabIndex = 19;
            this.LbAOvalueHexa4.AutoSize = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label62);
            this.groupBox4.Controls.Add(this.CbAO1);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.label61);
            this.groupBox4.Controls.Add(this.CbAO2);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Location = new System.Drawing.Point(6, 365);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(297, 48);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Analog outputs";
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(6, 21);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(30, 13);
            this.label62.TabIndex = 0;
            this.label62.Text = "AO1:";
            this.label62.AutoSize = true;
            // 
            // CbAO1
            // 
            this.CbAO1.Location = new System.Drawing.Point(38, 18);
            this.CbAO1.Name = "CbAO1";
            this.CbAO1.Size = new System.Drawing.Size(70, 21);
            this.CbAO1.TabIndex = 1;
            this.CbAO1.Enter += new System.EventHandler(this.CbAO1_Enter);
            this.CbAO1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbAO1_KeyDown);
            this.CbAO1.Leave += new System.EventHandler(this.CbAO1_Leave);
            this.CbAO1.SelectedIndexChanged += new System.EventHandler(this.CbAO1_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(112, 21);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(14, 13);
            this.label18.TabIndex = 2;
            this.label18.Text = "V";
            this.label18.AutoSize = true;
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(150, 21);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(30, 13);
            this.label61.TabIndex = 3;
            this.label61.Text = "AO2:";
            this.label61.AutoSize = true;
            // 
            // CbAO2
            // 
            this.CbAO2.Location = new System.Drawing.Point(182, 18);
            this.CbAO2.Name = "CbAO2";
            this.CbAO2.Size = new System.Drawing.Size(70, 21);
            this.CbAO2.TabIndex = 4;
            this.CbAO2.Enter += new System.EventHandler(this.CbAO2_Enter);
            this.CbAO2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbAO2_KeyDown);
            this.CbAO2.Leave += new System.EventHandler(this.CbAO2_Leave);
            this.CbAO2.SelectedIndexChanged += new System.EventHandler(this.CbAO2_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(256, 21);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(14, 13);
            this.label17.TabIndex = 5;
            this.label17.Text = "V";
            this.label17.AutoSize = true;
            // 
            // GbSettings
            // 
            this.GbSettings.Controls.Add(this.label53);
            this.GbSettings.Controls.Add(this.label9);
            this.GbSettings.Controls.Add(this.label12);
            this.GbSettings.Controls.Add(this.label65);
            this.GbSettings.Controls.Add(this.CbOffllineActDO1);
            this.GbSettings.Controls.Add(this.CbStartActDO1);
            this.GbSettings.Controls.Add(this.label52);
            this.GbSettings.Controls.Add(this.CbOffllineActDO2);
            this.GbSettings.Controls.Add(this.CbStartActDO2);
            this.GbSettings.Controls.Add(this.label5);
            this.GbSettings.Controls.Add(this.CbOffllineActDO3);
            this.GbSettings.Controls.Add(this.CbStartActDO3);
            this.GbSettings.Controls.Add(this.label57);
            this.GbSettings.Controls.Add(this.CbOffllineActDO4);
            this.GbSettings.Controls.Add(this.CbStartActDO4);
            this.GbSettings.Controls.Add(this.label11);
            this.GbSettings.Controls.Add(this.CbOffllineActDO5);
            this.GbSettings.Controls.Add(this.CbStartActDO5);
            this.GbSettings.Controls.Add(this.label59);
            this.GbSettings.Controls.Add(this.CbOffllineActDO6);
            this.GbSettings.Controls.Add(this.CbStartActDO6);
            this.GbSettings.Controls.Add(this.label50);
            this.GbSettings.Controls.Add(this.CbOffllineActDO7);
            this.GbSettings.Controls.Add(this.CbStartActDO7);
            this.GbSettings.Controls.Add(this.label4);
            this.GbSettings.Controls.Add(this.CbWaitTime);
            this.GbSettings.Controls.Add(this.label10);
            this.GbSettings.Controls.Add(this.label13);
            this.GbSettings.Controls.Add(this.label1);
            this.GbSettings.Controls.Add(this.label46);
            this.GbSettings.Controls.Add(this.label14);
            this.GbSettings.Controls.Add(this.BtLDI1);
            this.GbSettings.Controls.Add(this.CbLDIState1);
            this.GbSettings.Controls.Add(this.BtZeroLDI1);
            this.GbSettings.Controls.Add(this.label47);
            this.GbSettings.Controls.Add(this.BtLDI2);
            this.GbSettings.Controls.Add(this.CbLDIState2);
            this.GbSettings.Controls.Add(this.BtZeroLDI2);
            this.GbSettings.Controls.Add(this.label6);
            this.GbSettings.Controls.Add(this.BtLDI3);
            this.GbSettings.Controls.Add(this.CbLDIState3);
            this.GbSettings.Controls.Add(this.BtZeroLDI3);
            this.GbSettings.Controls.Add(this.label7);
            this.GbSettings.Controls.Add(this.BtLDI4);
            this.GbSettings.Controls.Add(this.CbLDIState4);
            this.GbSettings.Controls.Add(this.BtZeroLDI4);
            this.GbSettings.Location = new System.Drawing.Point(315, 27);
            this.GbSettings.Name = "GbSettings";
            this.GbSettings.Size = new System.Drawing.Size(310, 386);
            this.GbSettings.TabIndex = 5;
            this.GbSettings.TabStop = false;
            this.GbSettings.Text = "Settings";
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(6, 19);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(39, 13);
            this.label53.TabIndex = 0;
            this.label53.Text = "Output";
            this.label53.AutoSize = true;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(60, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Offline action";
            this.label9.AutoSize = true;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(150, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(64, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "Start action";
            this.label12.AutoSize = true;
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(6, 40);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(31, 13);
            this.label65.TabIndex = 3;
            this.label65.Text = "DO1";
            this.label65.AutoSize = true;
            // 
            // CbOffllineActDO1
            // 
            this.CbOffllineActDO1.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.CbOffllineActDO1.Location = new System.Drawing.Point(60, 36);
            this.CbOffllineActDO1.Name = "CbOffllineActDO1";
            this.CbOffllineActDO1.Size = new System.Drawing.Size(85, 21);
            this.CbOffllineActDO1.TabIndex = 4;
            this.CbOffllineActDO1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbOffllineActDO1.SelectedIndexChanged += new System.EventHandler(this.CbOffllineActDO1_SelectedIndexChanged);
            // 
            // CbStartActDO1
            // 
            this.CbStartActDO1.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.CbStartActDO1.Location = new System.Drawing.Point(150, 36);
            this.CbStartActDO1.Name = "CbStartActDO1";
            this.CbStartActDO1.Size = new System.Drawing.Size(85, 21);
            this.CbStartActDO1.TabIndex = 5;
            this.CbStartActDO1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbStartActDO1.SelectedIndexChanged += new System.EventHandler(this.CbStartActDO1_SelectedIndexChanged);
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(6, 64);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(31, 13);
            this.label52.TabIndex = 6;
            this.label52.Text = "DO2";
            this.label52.AutoSize = true;
            // 
            // CbOffllineActDO2
            // 
            this.CbOffllineActDO2.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.CbOffllineActDO2.Location = new System.Drawing.Point(60, 60);
            this.CbOffllineActDO2.Name = "CbOffllineActDO2";
            this.CbOffllineActDO2.Size = new System.Drawing.Size(85, 21);
            this.CbOffllineActDO2.TabIndex = 7;
            this.CbOffllineActDO2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbOffllineActDO2.SelectedIndexChanged += new System.EventHandler(this.CbOffllineActDO2_SelectedIndexChanged);
            // 
            // CbStartActDO2
            // 
            this.CbStartActDO2.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.CbStartActDO2.Location = new System.Drawing.Point(150, 60);
            this.CbStartActDO2.Name = "CbStartActDO2";
            this.CbStartActDO2.Size = new System.Drawing.Size(85, 21);
            this.CbStartActDO2.TabIndex = 8;
            this.CbStartActDO2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbStartActDO2.SelectedIndexChanged += new System.EventHandler(this.CbStartActDO2_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "DO3";
            this.label5.AutoSize = true;
            // 
            // CbOffllineActDO3
            // 
            this.CbOffllineActDO3.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.CbOffllineActDO3.Location = new System.Drawing.Point(60, 84);
            this.CbOffllineActDO3.Name = "CbOffllineActDO3";
            this.CbOffllineActDO3.Size = new System.Drawing.Size(85, 21);
            this.CbOffllineActDO3.TabIndex = 10;
            this.CbOffllineActDO3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbOffllineActDO3.SelectedIndexChanged += new System.EventHandler(this.CbOffllineActDO3_SelectedIndexChanged);
            // 
            // CbStartActDO3
            // 
            this.CbStartActDO3.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.CbStartActDO3.Location = new System.Drawing.Point(150, 84);
            this.CbStartActDO3.Name = "CbStartActDO3";
            this.CbStartActDO3.Size = new System.Drawing.Size(85, 21);
            this.CbStartActDO3.TabIndex = 11;
            this.CbStartActDO3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbStartActDO3.SelectedIndexChanged += new System.EventHandler(this.CbStartActDO3_SelectedIndexChanged);
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(6, 112);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(31, 13);
            this.label57.TabIndex = 12;
            this.label57.Text = "DO4";
            this.label57.AutoSize = true;
            // 
            // CbOffllineActDO4
            // 
            this.CbOffllineActDO4.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.CbOffllineActDO4.Location = new System.Drawing.Point(60, 108);
            this.CbOffllineActDO4.Name = "CbOffllineActDO4";
            this.CbOffllineActDO4.Size = new System.Drawing.Size(85, 21);
            this.CbOffllineActDO4.TabIndex = 13;
            this.CbOffllineActDO4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbOffllineActDO4.SelectedIndexChanged += new System.EventHandler(this.CbOffllineActDO4_SelectedIndexChanged);
            // 
            // CbStartActDO4
            // 
            this.CbStartActDO4.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.CbStartActDO4.Location = new System.Drawing.Point(150, 108);
            this.CbStartActDO4.Name = "CbStartActDO4";
            this.CbStartActDO4.Size = new System.Drawing.Size(85, 21);
            this.CbStartActDO4.TabIndex = 14;
            this.CbStartActDO4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbStartActDO4.SelectedIndexChanged += new System.EventHandler(this.CbStartActDO4_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 136);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 13);
            this.label11.TabIndex = 15;
            this.label11.Text = "DO5";
            this.label11.AutoSize = true;
            // 
            // CbOffllineActDO5
            // 
            this.CbOffllineActDO5.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.CbOffllineActDO5.Location = new System.Drawing.Point(60, 132);
            this.CbOffllineActDO5.Name = "CbOffllineActDO5";
            this.CbOffllineActDO5.Size = new System.Drawing.Size(85, 21);
            this.CbOffllineActDO5.TabIndex = 16;
            this.CbOffllineActDO5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbOffllineActDO5.SelectedIndexChanged += new System.EventHandler(this.CbOffllineActDO5_SelectedIndexChanged);
            // 
            // CbStartActDO5
            // 
            this.CbStartActDO5.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.CbStartActDO5.Location = new System.Drawing.Point(150, 132);
            this.CbStartActDO5.Name = "CbStartActDO5";
            this.CbStartActDO5.Size = new System.Drawing.Size(85, 21);
            this.CbStartActDO5.TabIndex = 17;
            this.CbStartActDO5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbStartActDO5.SelectedIndexChanged += new System.EventHandler(this.CbStartActDO5_SelectedIndexChanged);
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(6, 160);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(31, 13);
            this.label59.TabIndex = 18;
            this.label59.Text = "DO6";
            this.label59.AutoSize = true;
            // 
            // CbOffllineActDO6
            // 
            this.CbOffllineActDO6.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.CbOffllineActDO6.Location = new System.Drawing.Point(60, 156);
            this.CbOffllineActDO6.Name = "CbOffllineActDO6";
            this.CbOffllineActDO6.Size = new System.Drawing.Size(85, 21);
            this.CbOffllineActDO6.TabIndex = 19;
            this.CbOffllineActDO6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbOffllineActDO6.SelectedIndexChanged += new System.EventHandler(this.CbOffllineActDO6_SelectedIndexChanged);
            // 
            // CbStartActDO6
            // 
            this.CbStartActDO6.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.CbStartActDO6.Location = new System.Drawing.Point(150, 156);
            this.CbStartActDO6.Name = "CbStartActDO6";
            this.CbStartActDO6.Size = new System.Drawing.Size(85, 21);
            this.CbStartActDO6.TabIndex = 20;
            this.CbStartActDO6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbStartActDO6.SelectedIndexChanged += new System.EventHandler(this.CbStartActDO6_SelectedIndexChanged);
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(6, 184);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(31, 13);
            this.label50.TabIndex = 21;
            this.label50.Text = "DO7";
            this.label50.AutoSize = true;
            // 
            // CbOffllineActDO7
            // 
            this.CbOffllineActDO7.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.CbOffllineActDO7.Location = new System.Drawing.Point(60, 180);
            this.CbOffllineActDO7.Name = "CbOffllineActDO7";
            this.CbOffllineActDO7.Size = new System.Drawing.Size(85, 21);
            this.CbOffllineActDO7.TabIndex = 22;
            this.CbOffllineActDO7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbOffllineActDO7.SelectedIndexChanged += new System.EventHandler(this.CbOffllineActDO7_SelectedIndexChanged);
            // 
            // CbStartActDO7
            // 
            this.CbStartActDO7.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.CbStartActDO7.Location = new System.Drawing.Point(150, 180);
            this.CbStartActDO7.Name = "CbStartActDO7";
            this.CbStartActDO7.Size = new System.Drawing.Size(85, 21);
            this.CbStartActDO7.TabIndex = 23;
            this.CbStartActDO7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbStartActDO7.SelectedIndexChanged += new System.EventHandler(this.CbStartActDO7_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 211);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 24;
            this.label4.Text = "Wait time:";
            this.label4.AutoSize = true;
            // 
            // CbWaitTime
            // 
            this.CbWaitTime.Location = new System.Drawing.Point(60, 207);
            this.CbWaitTime.Name = "CbWaitTime";
            this.CbWaitTime.Size = new System.Drawing.Size(60, 21);
            this.CbWaitTime.TabIndex = 25;
            this.CbWaitTime.Enter += new System.EventHandler(this.CbWaitTime_Enter);
            this.CbWaitTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbWaitTime_KeyDown);
            this.CbWaitTime.Leave += new System.EventHandler(this.CbWaitTime_Leave);
            this.CbWaitTime.SelectedIndexChanged += new System.EventHandler(this.CbWaitTime_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(125, 211);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(12, 13);
            this.label10.TabIndex = 26;
            this.label10.Text = "s";
            this.label10.AutoSize = true;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 245);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(82, 13);
            this.label13.TabIndex = 27;
            this.label13.Text = "Latched inputs";
            this.label13.AutoSize = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(100, 245);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Level";
            this.label1.AutoSize = true;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(190, 245);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(35, 13);
            this.label46.TabIndex = 29;
            this.label46.Text = "Reset";
            this.label46.AutoSize = true;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 267);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(32, 13);
            this.label14.TabIndex = 30;
            this.label14.Text = "LDI1";
            this.label14.AutoSize = true;
            // 
            // BtLDI1
            // 
            this.BtLDI1.Location = new System.Drawing.Point(45, 262);
            this.BtLDI1.Name = "BtLDI1";
            this.BtLDI1.Size = new System.Drawing.Size(45, 23);
            this.BtLDI1.TabIndex = 31;
            this.BtLDI1.UseVisualStyleBackColor = true;
            // 
            // CbLDIState1
            // 
            this.CbLDIState1.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLDIState1.Location = new System.Drawing.Point(100, 263);
            this.CbLDIState1.Name = "CbLDIState1";
            this.CbLDIState1.Size = new System.Drawing.Size(80, 21);
            this.CbLDIState1.TabIndex = 32;
            this.CbLDIState1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLDIState1.SelectedIndexChanged += new System.EventHandler(this.CbLDIState1_SelectedIndexChanged);
            // 
            // BtZeroLDI1
            // 
            this.BtZeroLDI1.Location = new System.Drawing.Point(190, 262);
            this.BtZeroLDI1.Name = "BtZeroLDI1";
            this.BtZeroLDI1.Size = new System.Drawing.Size(60, 23);
            this.BtZeroLDI1.TabIndex = 33;
            this.BtZeroLDI1.Text = "Reset";
            this.BtZeroLDI1.UseVisualStyleBackColor = true;
            this.BtZeroLDI1.Click += new System.EventHandler(this.BtZeroLDI1_Click);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(6, 293);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(32, 13);
            this.label47.TabIndex = 34;
            this.label47.Text = "LDI2";
            this.label47.AutoSize = true;
            // 
            // BtLDI2
            // 
            this.BtLDI2.Location = new System.Drawing.Point(45, 288);
            this.BtLDI2.Name = "BtLDI2";
            this.BtLDI2.Size = new System.Drawing.Size(45, 23);
            this.BtLDI2.TabIndex = 35;
            this.BtLDI2.UseVisualStyleBackColor = true;
            // 
            // CbLDIState2
            // 
            this.CbLDIState2.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLDIState2.Location = new System.Drawing.Point(100, 289);
            this.CbLDIState2.Name = "CbLDIState2";
            this.CbLDIState2.Size = new System.Drawing.Size(80, 21);
            this.CbLDIState2.TabIndex = 36;
            this.CbLDIState2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLDIState2.SelectedIndexChanged += new System.EventHandler(this.CbLDIState2_SelectedIndexChanged);
            // 
            // BtZeroLDI2
            // 
            this.BtZeroLDI2.Location = new System.Drawing.Point(190, 288);
            this.BtZeroLDI2.Name = "BtZeroLDI2";
            this.BtZeroLDI2.Size = new System.Drawing.Size(60, 23);
            this.BtZeroLDI2.TabIndex = 37;
            this.BtZeroLDI2.Text = "Reset";
            this.BtZeroLDI2.UseVisualStyleBackColor = true;
            this.BtZeroLDI2.Click += new System.EventHandler(this.BtZeroLDI2_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 319);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 13);
            this.label6.TabIndex = 38;
            this.label6.Text = "LDI3";
            this.label6.AutoSize = true;
            // 
            // BtLDI3
            // 
            this.BtLDI3.Location = new System.Drawing.Point(45, 314);
            this.BtLDI3.Name = "BtLDI3";
            this.BtLDI3.Size = new System.Drawing.Size(45, 23);
            this.BtLDI3.TabIndex = 39;
            this.BtLDI3.UseVisualStyleBackColor = true;
            // 
            // CbLDIState3
            // 
            this.CbLDIState3.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLDIState3.Location = new System.Drawing.Point(100, 315);
            this.CbLDIState3.Name = "CbLDIState3";
            this.CbLDIState3.Size = new System.Drawing.Size(80, 21);
            this.CbLDIState3.TabIndex = 40;
            this.CbLDIState3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLDIState3.SelectedIndexChanged += new System.EventHandler(this.CbLDIState3_SelectedIndexChanged);
            // 
            // BtZeroLDI3
            // 
            this.BtZeroLDI3.Location = new System.Drawing.Point(190, 314);
            this.BtZeroLDI3.Name = "BtZeroLDI3";
            this.BtZeroLDI3.Size = new System.Drawing.Size(60, 23);
            this.BtZeroLDI3.TabIndex = 41;
            this.BtZeroLDI3.Text = "Reset";
            this.BtZeroLDI3.UseVisualStyleBackColor = true;
            this.BtZeroLDI3.Click += new System.EventHandler(this.BtZeroLDI3_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 345);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 13);
            this.label7.TabIndex = 42;
            this.label7.Text = "LDI4";
            this.label7.AutoSize = true;
            // 
            // BtLDI4
            // 
            this.BtLDI4.Location = new System.Drawing.Point(45, 340);
            this.BtLDI4.Name = "BtLDI4";
            this.BtLDI4.Size = new System.Drawing.Size(45, 23);
            this.BtLDI4.TabIndex = 43;
            this.BtLDI4.UseVisualStyleBackColor = true;
            // 
            // CbLDIState4
            // 
            this.CbLDIState4.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLDIState4.Location = new System.Drawing.Point(100, 341);
            this.CbLDIState4.Name = "CbLDIState4";
            this.CbLDIState4.Size = new System.Drawing.Size(80, 21);
            this.CbLDIState4.TabIndex = 44;
            this.CbLDIState4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLDIState4.SelectedIndexChanged += new System.EventHandler(this.CbLDIState4_SelectedIndexChanged);
            // 
            // BtZeroLDI4
            // 
            this.BtZeroLDI4.Location = new System.Drawing.Point(190, 340);
            this.BtZeroLDI4.Name = "BtZeroLDI4";
            this.BtZeroLDI4.Size = new System.Drawing.Size(60, 23);
            this.BtZeroLDI4.TabIndex = 45;
            this.BtZeroLDI4.Text = "Reset";
            this.BtZeroLDI4.UseVisualStyleBackColor = true;
            this.BtZeroLDI4.Click += new System.EventHandler(this.BtZeroLDI4_Click);
            // 
            // GbInitialization
            // 
            this.GbInitialization.Controls.Add(this.Chb1600Ohm);
            this.GbInitialization.Controls.Add(this.Chb5000Ohm);
            this.GbInitialization.Controls.Add(this.Chb20mA);
            this.GbInitialization.Controls.Add(this.Chb10V);
            this.GbInitialization.Controls.Add(this.ChbSetAO);
            this.GbInitialization.Controls.Add(this.BtInitialization);
            this.GbInitialization.Controls.Add(this.BtAbortInitialzitation);
            this.GbInitialization.Controls.Add(this.TbInfo);
            this.GbInitialization.Location = new System.Drawing.Point(6, 416);
            this.GbInitialization.Name = "GbInitialization";
            this.GbInitialization.Size = new System.Drawing.Size(619, 140);
            this.GbInitialization.TabIndex = 6;
            this.GbInitialization.TabStop = false;
            this.GbInitialization.Text = "Initialization";
            // 
            // Chb1600Ohm
            // 
            this.Chb1600Ohm.Location = new System.Drawing.Point(6, 19);
            this.Chb1600Ohm.Name = "Chb1600Ohm";
            this.Chb1600Ohm.Size = new System.Drawing.Size(90, 17);
            this.Chb1600Ohm.TabIndex = 0;
            this.Chb1600Ohm.Text = "0-1600 Ohm";
            this.Chb1600Ohm.AutoSize = true;
            // 
            // Chb5000Ohm
            // 
            this.Chb5000Ohm.Location = new System.Drawing.Point(6, 42);
            this.Chb5000Ohm.Name = "Chb5000Ohm";
            this.Chb5000Ohm.Size = new System.Drawing.Size(90, 17);
            this.Chb5000Ohm.TabIndex = 1;
            this.Chb5000Ohm.Text = "0-5000 Ohm";
            this.Chb5000Ohm.AutoSize = true;
            // 
            // Chb20mA
            // 
            this.Chb20mA.Location = new System.Drawing.Point(6, 65);
            this.Chb20mA.Name = "Chb20mA";
            this.Chb20mA.Size = new System.Drawing.Size(70, 17);
            this.Chb20mA.TabIndex = 2;
            this.Chb20mA.Text = "0-20 mA";
            this.Chb20mA.AutoSize = true;
            // 
            // Chb10V
            // 
            this.Chb10V.Location = new System.Drawing.Point(6, 88);
            this.Chb10V.Name = "Chb10V";
            this.Chb10V.Size = new System.Drawing.Size(60, 17);
            this.Chb10V.TabIndex = 3;
            this.Chb10V.Text = "0-10 V";
            this.Chb10V.AutoSize = true;
            // 
            // ChbSetAO
            // 
            this.ChbSetAO.Location = new System.Drawing.Point(6, 111);
            this.ChbSetAO.Name = "ChbSetAO";
            this.ChbSetAO.Size = new System.Drawing.Size(110, 17);
            this.ChbSetAO.TabIndex = 4;
            this.ChbSetAO.Text = "AO1, AO2 to 10 V";
            this.ChbSetAO.AutoSize = true;
            // 
            // BtInitialization
            // 
            this.BtInitialization.Location = new System.Drawing.Point(125, 17);
            this.BtInitialization.Name = "BtInitialization";
            this.BtInitialization.Size = new System.Drawing.Size(95, 23);
            this.BtInitialization.TabIndex = 5;
            this.BtInitialization.Text = "Initialization";
            this.BtInitialization.UseVisualStyleBackColor = true;
            this.BtInitialization.Click += new System.EventHandler(this.BtInitialization_Click);
            // 
            // BtAbortInitialzitation
            // 
            this.BtAbortInitialzitation.Location = new System.Drawing.Point(125, 46);
            this.BtAbortInitialzitation.Name = "BtAbortInitialzitation";
            this.BtAbortInitialzitation.Size = new System.Drawing.Size(95, 23);
            this.BtAbortInitialzitation.TabIndex = 6;
            this.BtAbortInitialzitation.Text = "Abort";
            this.BtAbortInitialzitation.UseVisualStyleBackColor = true;
            // 
            // TbInfo
            // 
            this.TbInfo.Location = new System.Drawing.Point(230, 17);
            this.TbInfo.Name = "TbInfo";
            this.TbInfo.Size = new System.Drawing.Size(380, 115);
            this.TbInfo.TabIndex = 7;
            this.TbInfo.Multiline = true;
            this.TbInfo.ReadOnly = true;
            this.TbInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusSTATUS,
            this.toolStripProgressBar1,
            this.toolStripStatusINIT});
            this.statusStrip1.Location = new System.Drawing.Point(0, 559);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(629, 22);
            // 
            // toolStripStatusSTATUS
            // 
            this.toolStripStatusSTATUS.Name = "toolStripStatusSTATUS";
            this.toolStripStatusSTATUS.Size = new System.Drawing.Size(70, 17);
            this.toolStripStatusSTATUS.Text = "Connected...";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            // 
            // toolStripStatusINIT
            // 
            this.toolStripStatusINIT.Name = "toolStripStatusINIT";
            this.toolStripStatusINIT.Size = new System.Drawing.Size(29, 17);
            this.toolStripStatusINIT.Text = "INIT";
            this.toolStripStatusINIT.Visible = false;
            // 
            // ReadingTimer
            // 
            this.ReadingTimer.Interval = 1000;
            this.ReadingTimer.Tick += new System.EventHandler(this.ReadingTimer_Tick);
            // 
            // CalibratorSerialPort
            // 
            // 
            // saveFileDialog1
            // 
            // 
            // openFileDialog1
            // 
            // 
            // FormMiniMulti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 581);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.GbInitialization);
            this.Controls.Add(this.GbSettings);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMiniMulti";
            this.Text = "MMIO";
            this.Activated += new System.EventHandler(this.FormMiniMulti_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMiniMulti_FormClosed);
            this.Load += new System.EventHandler(this.FormMiniMulti_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMiniMulti_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.GbInitialization.ResumeLayout(false);
            this.GbInitialization.PerformLayout();
            this.GbSettings.ResumeLayout(false);
            this.GbSettings.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #endregion
        
        private void CbAO2_Leave(object sender, System.EventArgs e) {
            string message;
            string caption;
            System.Windows.Forms.MessageBoxButtons buttons;
            System.Windows.Forms.DialogResult result;
            try {
                if ((System.Convert.ToDouble(this.CbAO2.Text) <= 10)) {
                    System.Threading.Monitor.Enter(this);
                    try {
                        this.longvalue = (System.Convert.ToInt64((System.Convert.ToDouble(this.CbAO2.Text) / 2.4420024420024420E-08)) / 100000);
                        this.SetMaskValue(65535L, System.Convert.ToUInt16(this.longvalue), 10);
                        this.lastvalue = this.CbAO2.Text;
                    }
                    finally {
                        System.Threading.Monitor.Exit(this);
                    }
                }
                else {
                    message = "Only number (0-10)";
                    caption = "Only number (0-10)";
                    buttons = System.Windows.Forms.MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    this.CbAO2.Text = this.lastvalue;
                }
            }
            catch (System.Exception) {
                message = "Only number (0-10)";
                caption = "Only number (0-10)";
                buttons = System.Windows.Forms.MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                this.CbAO2.Text = this.lastvalue;
            }
        }
        
        private void CbAO2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            string message;
            string caption;
            System.Windows.Forms.MessageBoxButtons buttons;
            System.Windows.Forms.DialogResult result;
            try {
                if ((e.KeyCode == System.Windows.Forms.Keys.Return)) {
                    if ((System.Convert.ToDouble(this.CbAO2.Text) <= 10)) {
                        System.Threading.Monitor.Enter(this);
                        try {
                            this.longvalue = (System.Convert.ToInt64((System.Convert.ToDouble(this.CbAO2.Text) / 2.4420024420024420E-08)) / 100000);
                            this.SetMaskValue(65535L, System.Convert.ToUInt16(this.longvalue), 10);
                            this.lastvalue = this.CbAO2.Text;
                        }
                        finally {
                            System.Threading.Monitor.Exit(this);
                        }
                    }
                    else {
                        message = "Only number (0-10)";
                        caption = "Only number (0-10)";
                        buttons = System.Windows.Forms.MessageBoxButtons.OK;
                        result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                        this.CbAO2.Text = this.lastvalue;
                    }
                }
            }
            catch (System.Exception) {
                message = "Only number (0-10)";
                caption = "Only number (0-10)";
                buttons = System.Windows.Forms.MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                this.CbAO2.Text = this.lastvalue;
            }
        }
        
        private void BtWritealleeprom_Click(object sender, System.EventArgs e) {
            this.writealltoeeprom();
        }
        
        private void BtInitialization_Click(object sender, System.EventArgs e) {
            string portsFound;
            this.ReadingTimer.Enabled = false;
            this.BtInitialization.Visible = false;
            this.TbInfo.Text = "";
            ((ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusDriverParameters)(this.mDriver.DriverParameters)).MaxTelegramDuration = System.TimeSpan.FromMilliseconds(200);
            this.SetMaskValue(16L, 16, 2);
            this.CreateAndRegisterVariables(2);
            this.mDriver.UpdateItem(this.mStatusItem);
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes attribute;
            this.doublevalue = this.mStatus.GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.PreferUpdatedValue, out attribute, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Scaled);
            if (((System.Convert.ToInt32(this.doublevalue) & 1024) 
                        > 0)) {
                this.readsettings();
                this.TbInfo.AppendText("Initialization eeprom: OK!\r\n");
                string serialport;
                string[] arrayport = this.ports;
                int counter = 0;
                while ((counter < arrayport.Length)) {
                    serialport = arrayport[counter];
                    try {
                        if (this.CalibratorSerialPort.IsOpen) {
                            this.CalibratorSerialPort.Close();
                        }
                        this.CalibratorSerialPort.PortName = serialport;
                        this.CalibratorSerialPort.BaudRate = 9600;
                        this.CalibratorSerialPort.Open();
                        this.CalibratorSerialPort.ReadTimeout = 250;
                        this.CalibratorSerialPort.Write("*IDN?\n");
                        System.Threading.Thread.Sleep(500);
                        portsFound = this.CalibratorSerialPort.ReadLine();
                        if (portsFound.Contains("CALYS10")) {
                            this.CalibratorSerialPort.Write("REM\n");
                            this.TbInfo.AppendText(("Calys 10 connected! (" 
                                            + (serialport + ")\r\n")));
                            this.kalibrujCalys10();
                        }
                    }
                    catch {
                    }
                    counter = (counter + 1);
                }
            }
            else {
                this.TbInfo.AppendText("Must set init mode!\r\n");
                this.TbInfo.AppendText("Calibration break!\r\n");
            }
            this.ReadingTimer.Enabled = true;
            this.readsettings();
            System.Windows.Forms.Application.DoEvents();
            this.TbInfo.AppendText("Finish!\r\n");
            this.BtInitialization.Visible = true;
        }
        
        private void CbBaudrate_SelectedIndexChanged(object sender, System.EventArgs e) {
            ushort sendvalue;
            if ((this.allowwrite == true)) {
                if ((this.CbBaudrate.Text == "1200")) {
                    this.br = 10;
                }
                if ((this.CbBaudrate.Text == "2400")) {
                    this.br = 11;
                }
                if ((this.CbBaudrate.Text == "4800")) {
                    this.br = 12;
                }
                if ((this.CbBaudrate.Text == "9600")) {
                    this.br = 13;
                }
                if ((this.CbBaudrate.Text == "19200")) {
                    this.br = 14;
                }
                if ((this.CbBaudrate.Text == "38400")) {
                    this.br = 15;
                }
                if ((this.CbBaudrate.Text == "57600")) {
                    this.br = 16;
                }
                if ((this.CbBaudrate.Text == "115200")) {
                    this.br = 17;
                }
                sendvalue = ((ushort)((this.br << 8)));
                this.SetMaskValue(65280L, sendvalue, 3);
                this.CbBaudrate.BackColor = System.Drawing.SystemColors.Window;
            }
        }
        
        private void CbOffllineActDO1_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbOffllineActDO1.Text == "None")) {
                    this.SetMaskValue(256L, 0, 5);
                }
                if ((this.CbOffllineActDO1.Text == "Relay On")) {
                    this.SetMaskValue(256L, 256, 5);
                    this.SetMaskValue(1L, 1, 6);
                }
                if ((this.CbOffllineActDO1.Text == "Relay Off")) {
                    this.SetMaskValue(256L, 256, 5);
                    this.SetMaskValue(1L, 0, 6);
                }
            }
        }
        
        private void CbOffllineActDO2_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbOffllineActDO2.Text == "None")) {
                    this.SetMaskValue(512L, 0, 5);
                }
                if ((this.CbOffllineActDO2.Text == "Relay On")) {
                    this.SetMaskValue(512L, 512, 5);
                    this.SetMaskValue(2L, 2, 6);
                }
                if ((this.CbOffllineActDO2.Text == "Relay Off")) {
                    this.SetMaskValue(512L, 512, 5);
                    this.SetMaskValue(2L, 0, 6);
                }
            }
        }
        
        private void CbOffllineActDO3_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbOffllineActDO3.Text == "None")) {
                    this.SetMaskValue(1024L, 0, 5);
                }
                if ((this.CbOffllineActDO3.Text == "Relay On")) {
                    this.SetMaskValue(1024L, 1024, 5);
                    this.SetMaskValue(4L, 4, 6);
                }
                if ((this.CbOffllineActDO3.Text == "Relay Off")) {
                    this.SetMaskValue(1024L, 1024, 5);
                    this.SetMaskValue(4L, 0, 6);
                }
            }
        }
        
        private void CbOffllineActDO4_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbOffllineActDO4.Text == "None")) {
                    this.SetMaskValue(2048L, 0, 5);
                }
                if ((this.CbOffllineActDO4.Text == "Relay On")) {
                    this.SetMaskValue(2048L, 2048, 5);
                    this.SetMaskValue(8L, 8, 6);
                }
                if ((this.CbOffllineActDO4.Text == "Relay Off")) {
                    this.SetMaskValue(2048L, 2048, 5);
                    this.SetMaskValue(8L, 0, 6);
                }
            }
        }
        
        private void CbOffllineActDO5_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbOffllineActDO5.Text == "None")) {
                    this.SetMaskValue(4096L, 0, 5);
                }
                if ((this.CbOffllineActDO5.Text == "Relay On")) {
                    this.SetMaskValue(4096L, 4096, 5);
                    this.SetMaskValue(16L, 16, 6);
                }
                if ((this.CbOffllineActDO5.Text == "Relay Off")) {
                    this.SetMaskValue(4096L, 4096, 5);
                    this.SetMaskValue(16L, 0, 6);
                }
            }
        }
        
        private void CbOffllineActDO6_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbOffllineActDO6.Text == "None")) {
                    this.SetMaskValue(8192L, 0, 5);
                }
                if ((this.CbOffllineActDO6.Text == "Relay On")) {
                    this.SetMaskValue(8192L, 8192, 5);
                    this.SetMaskValue(32L, 32, 6);
                }
                if ((this.CbOffllineActDO6.Text == "Relay Off")) {
                    this.SetMaskValue(8192L, 8192, 5);
                    this.SetMaskValue(32L, 0, 6);
                }
            }
        }
        
        private void CbOffllineActDO7_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbOffllineActDO7.Text == "None")) {
                    this.SetMaskValue(16384L, 0, 5);
                }
                if ((this.CbOffllineActDO7.Text == "Relay On")) {
                    this.SetMaskValue(16384L, 16384, 5);
                    this.SetMaskValue(64L, 64, 6);
                }
                if ((this.CbOffllineActDO7.Text == "Relay Off")) {
                    this.SetMaskValue(16384L, 16384, 5);
                    this.SetMaskValue(64L, 0, 6);
                }
            }
        }
        
        private void CbStartActDO1_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbStartActDO1.Text == "None")) {
                    this.SetMaskValue(1L, 0, 7);
                }
                if ((this.CbStartActDO1.Text == "Relay On")) {
                    this.SetMaskValue(1L, 1, 7);
                    this.SetMaskValue(256L, 256, 7);
                }
                if ((this.CbStartActDO1.Text == "Relay Off")) {
                    this.SetMaskValue(1L, 1, 7);
                    this.SetMaskValue(256L, 0, 7);
                }
            }
        }
        
        private void CbStartActDO2_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbStartActDO2.Text == "None")) {
                    this.SetMaskValue(2L, 0, 7);
                }
                if ((this.CbStartActDO2.Text == "Relay On")) {
                    this.SetMaskValue(2L, 2, 7);
                    this.SetMaskValue(512L, 512, 7);
                }
                if ((this.CbStartActDO2.Text == "Relay Off")) {
                    this.SetMaskValue(2L, 2, 7);
                    this.SetMaskValue(512L, 0, 7);
                }
            }
        }
        
        private void CbStartActDO3_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbStartActDO3.Text == "None")) {
                    this.SetMaskValue(4L, 0, 7);
                }
                if ((this.CbStartActDO3.Text == "Relay On")) {
                    this.SetMaskValue(4L, 4, 7);
                    this.SetMaskValue(1024L, 1024, 7);
                }
                if ((this.CbStartActDO3.Text == "Relay Off")) {
                    this.SetMaskValue(4L, 4, 7);
                    this.SetMaskValue(1024L, 0, 7);
                }
            }
        }
        
        private void CbStartActDO4_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbStartActDO4.Text == "None")) {
                    this.SetMaskValue(8L, 0, 7);
                }
                if ((this.CbStartActDO4.Text == "Relay On")) {
                    this.SetMaskValue(8L, 8, 7);
                    this.SetMaskValue(2048L, 2048, 7);
                }
                if ((this.CbStartActDO4.Text == "Relay Off")) {
                    this.SetMaskValue(8L, 8, 7);
                    this.SetMaskValue(2048L, 0, 7);
                }
            }
        }
        
        private void CbStartActDO5_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbStartActDO5.Text == "None")) {
                    this.SetMaskValue(16L, 0, 7);
                }
                if ((this.CbStartActDO5.Text == "Relay On")) {
                    this.SetMaskValue(16L, 16, 7);
                    this.SetMaskValue(4096L, 4096, 7);
                }
                if ((this.CbStartActDO5.Text == "Relay Off")) {
                    this.SetMaskValue(16L, 16, 7);
                    this.SetMaskValue(4096L, 0, 7);
                }
            }
        }
        
        private void CbStartActDO6_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbStartActDO6.Text == "None")) {
                    this.SetMaskValue(32L, 0, 7);
                }
                if ((this.CbStartActDO6.Text == "Relay On")) {
                    this.SetMaskValue(32L, 32, 7);
                    this.SetMaskValue(8192L, 8192, 7);
                }
                if ((this.CbStartActDO6.Text == "Relay Off")) {
                    this.SetMaskValue(32L, 32, 7);
                    this.SetMaskValue(8192L, 0, 7);
                }
            }
        }
        
        private void CbStartActDO7_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbStartActDO7.Text == "None")) {
                    this.SetMaskValue(64L, 0, 7);
                }
                if ((this.CbStartActDO7.Text == "Relay On")) {
                    this.SetMaskValue(64L, 64, 7);
                    this.SetMaskValue(16384L, 16384, 7);
                }
                if ((this.CbStartActDO7.Text == "Relay Off")) {
                    this.SetMaskValue(64L, 64, 7);
                    this.SetMaskValue(16384L, 0, 7);
                }
            }
        }
        
        private void CbWaitTime_Enter(object sender, System.EventArgs e) {
            this.lastvalue = this.CbWaitTime.Text;
        }
        
        private void CbWaitTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if ((e.KeyCode == System.Windows.Forms.Keys.Return)) {
                try {
                    if ((System.Convert.ToDouble(this.CbWaitTime.Text) <= 255)) {
                        long sendvalue = (System.Convert.ToInt64(this.CbWaitTime.Text) << 8);
                        this.SetMaskValue(65280L, System.Convert.ToUInt16(sendvalue), 6);
                    }
                    else {
                        this.CbWaitTime.Text = this.lastvalue;
                    }
                }
                catch (System.Exception) {
                    this.CbWaitTime.Text = this.lastvalue;
                }
            }
        }
        
        private void CbWaitTime_Leave(object sender, System.EventArgs e) {
            try {
                if ((System.Convert.ToDouble(this.CbWaitTime.Text) <= 255)) {
                    long sendvalue = (System.Convert.ToInt64(this.CbWaitTime.Text) << 8);
                    this.SetMaskValue(65280L, System.Convert.ToUInt16(sendvalue), 6);
                }
                else {
                    this.CbWaitTime.Text = this.lastvalue;
                }
            }
            catch (System.Exception) {
                this.CbWaitTime.Text = this.lastvalue;
            }
        }
        
        private void CbWaitTime_SelectedIndexChanged(object sender, System.EventArgs e) {
            try {
                if ((System.Convert.ToDouble(this.CbWaitTime.Text) <= 255)) {
                    long sendvalue = (System.Convert.ToInt64(this.CbWaitTime.Text) << 8);
                    this.SetMaskValue(65280L, System.Convert.ToUInt16(sendvalue), 6);
                }
                else {
                    this.CbWaitTime.Text = this.lastvalue;
                }
            }
            catch (System.Exception) {
                this.CbWaitTime.Text = this.lastvalue;
            }
        }
        
        private void CbAO1_Enter(object sender, System.EventArgs e) {
            this.lastvalue = this.CbAO1.Text;
        }
        
        private void CbAO2_Enter(object sender, System.EventArgs e) {
            this.lastvalue = this.CbAO2.Text;
        }
        
        private class Register {
            
            private int channel;
            
            private int adress;
            
            private int register;
            
            private long longvalue;
            
            private string stringvalue;
            
            private int errorvalue;
            
            public Register(int channel, int adress, int register) {
                this.adress = adress;
                this.register = register;
                this.channel = channel;
                foreach (long[,] value in Galsavel.FormMain.Blocks[this.channel]) {
                    if ((value[0, 0] == System.Convert.ToInt64(adress))) {
                        if (((value[0, 1] <= register) 
                                    & (register < (value[0, 2] + value[0, 1])))) {
                            this.longvalue = value[1, (register - value[0, 1])];
                            this.stringvalue = System.Convert.ToString(value[2, (register - value[0, 1])]);
                            this.errorvalue = System.Convert.ToInt32(value[0, 3]);
                            return;
                        }
                    }
                }
            }
            
            public void Update(int channel, int adress, int register) {
                this.adress = adress;
                this.register = register;
                foreach (long[,] value in Galsavel.FormMain.Blocks[channel]) {
                    if ((value[0, 0] == System.Convert.ToInt64(adress))) {
                        if (((value[0, 1] <= register) 
                                    & (register < (value[0, 2] + value[0, 1])))) {
                            this.longvalue = value[1, (register - value[0, 1])];
                            this.stringvalue = System.Convert.ToString(value[2, (register - value[0, 1])]);
                            this.errorvalue = System.Convert.ToInt32(value[0, 3]);
                            return;
                        }
                    }
                }
            }
            
            public long LongValue {
                get {
                    return this.longvalue;
                }
            }
            
            public string StringValue {
                get {
                    return this.stringvalue;
                }
            }
            
            public int ErrorValue {
                get {
                    return this.errorvalue;
                }
            }
        }
        
        private class Popis {
            
            private int channel;
            
            private int adress;
            
            private string statusvalue;
            
            private int statusindex;
            
            public Popis() {
            }
            
            public void Update(int channel, int adress, string statusvalue, int statusindex) {
                this.statusvalue = statusvalue;
                this.adress = adress;
                this.statusindex = statusindex;
                this.channel = channel;
                foreach (string[,] value in Galsavel.FormMain.FormResume) {
                    if ((value[0, 0] == System.Convert.ToString(channel))) {
                        if ((value[0, 1] == System.Convert.ToString(adress))) {
                            value[2, statusindex] = statusvalue;
                            return;
                        }
                    }
                }
            }
            
            public void Remove(int channel, int adress) {
                this.adress = adress;
                this.channel = channel;
                foreach (string[,] value in Galsavel.FormMain.FormResume) {
                    if ((value[0, 0] == System.Convert.ToString(channel))) {
                        if ((value[0, 1] == System.Convert.ToString(adress))) {
                            Galsavel.FormMain.FormResume.Remove(value);
                            return;
                        }
                    }
                }
            }
            
            public string StringValue {
                get {
                    return this.statusvalue;
                }
            }
        }
    }
}
