namespace Caldelio
{
    partial class FormMultiIO
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            this.initializationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeInitializationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.LbModul = new System.Windows.Forms.Label();
            this.TbIdentification = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.TbFirmware = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TbAddress = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.comboBox24 = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.CbBaudrate = new System.Windows.Forms.ComboBox();
            this.BtWriteAllToEeprom = new System.Windows.Forms.Button();
            this.PbMaxSize = new System.Windows.Forms.PictureBox();
            this.PbMinSize = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.LbDI1 = new System.Windows.Forms.Label();
            this.BtDI1 = new System.Windows.Forms.Button();
            this.BtLDI1 = new System.Windows.Forms.Button();
            this.LbDI2 = new System.Windows.Forms.Label();
            this.BtDI2 = new System.Windows.Forms.Button();
            this.BtLDI2 = new System.Windows.Forms.Button();
            this.LbDI3 = new System.Windows.Forms.Label();
            this.BtDI3 = new System.Windows.Forms.Button();
            this.BtLDI3 = new System.Windows.Forms.Button();
            this.LbDI4 = new System.Windows.Forms.Label();
            this.BtDI4 = new System.Windows.Forms.Button();
            this.BtLDI4 = new System.Windows.Forms.Button();
            this.LbDI5 = new System.Windows.Forms.Label();
            this.BtDI5 = new System.Windows.Forms.Button();
            this.BtLDI5 = new System.Windows.Forms.Button();
            this.LbDI6 = new System.Windows.Forms.Label();
            this.BtDI6 = new System.Windows.Forms.Button();
            this.BtLDI6 = new System.Windows.Forms.Button();
            this.LbDI7 = new System.Windows.Forms.Label();
            this.BtDI7 = new System.Windows.Forms.Button();
            this.BtLDI7 = new System.Windows.Forms.Button();
            this.LbDI8 = new System.Windows.Forms.Label();
            this.BtDI8 = new System.Windows.Forms.Button();
            this.BtLDI8 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label63 = new System.Windows.Forms.Label();
            this.LbDO1 = new System.Windows.Forms.Label();
            this.BtRelay1 = new System.Windows.Forms.Button();
            this.LbDO2 = new System.Windows.Forms.Label();
            this.BtRelay2 = new System.Windows.Forms.Button();
            this.LbDO3 = new System.Windows.Forms.Label();
            this.BtRelay3 = new System.Windows.Forms.Button();
            this.LbDO4 = new System.Windows.Forms.Label();
            this.BtRelay4 = new System.Windows.Forms.Button();
            this.LbDO5 = new System.Windows.Forms.Label();
            this.BtRelay5 = new System.Windows.Forms.Button();
            this.LbDO6 = new System.Windows.Forms.Label();
            this.BtRelay6 = new System.Windows.Forms.Button();
            this.LbDO7 = new System.Windows.Forms.Label();
            this.BtRelay7 = new System.Windows.Forms.Button();
            this.LbDO8 = new System.Windows.Forms.Label();
            this.BtRelay8 = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.LbAI1 = new System.Windows.Forms.Label();
            this.CbAI1Range = new System.Windows.Forms.ComboBox();
            this.LbAI1Value = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.LbAI1HexaValue = new System.Windows.Forms.Label();
            this.LbAI2 = new System.Windows.Forms.Label();
            this.CbAI2Range = new System.Windows.Forms.ComboBox();
            this.LbAI2Value = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.LbAI2HexaValue = new System.Windows.Forms.Label();
            this.LbAI3 = new System.Windows.Forms.Label();
            this.CbAI3Range = new System.Windows.Forms.ComboBox();
            this.LbAI3Value = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.LbAI3HexaValue = new System.Windows.Forms.Label();
            this.LbAI4 = new System.Windows.Forms.Label();
            this.CbAI4Range = new System.Windows.Forms.ComboBox();
            this.LbAI4Value = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.LbAI4HexaValue = new System.Windows.Forms.Label();
            this.LbAI5 = new System.Windows.Forms.Label();
            this.CbAI5Range = new System.Windows.Forms.ComboBox();
            this.LbAI5Value = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.LbAI5HexaValue = new System.Windows.Forms.Label();
            this.LbAI6 = new System.Windows.Forms.Label();
            this.CbAI6Range = new System.Windows.Forms.ComboBox();
            this.LbAI6Value = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.LbAI6HexaValue = new System.Windows.Forms.Label();
            this.LbAI7 = new System.Windows.Forms.Label();
            this.CbAI7Range = new System.Windows.Forms.ComboBox();
            this.LbAI7Value = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.LbAI7HexaValue = new System.Windows.Forms.Label();
            this.LbAI8 = new System.Windows.Forms.Label();
            this.CbAI8Range = new System.Windows.Forms.ComboBox();
            this.LbAI8Value = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.LbAI8HexaValue = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.LbAO1 = new System.Windows.Forms.Label();
            this.CbValueAO1 = new System.Windows.Forms.ComboBox();
            this.LbAO2 = new System.Windows.Forms.Label();
            this.CbValueAO2 = new System.Windows.Forms.ComboBox();
            this.LbAO3 = new System.Windows.Forms.Label();
            this.CbValueAO3 = new System.Windows.Forms.ComboBox();
            this.LbAO4 = new System.Windows.Forms.Label();
            this.CbValueAO4 = new System.Windows.Forms.ComboBox();
            this.LbAO5 = new System.Windows.Forms.Label();
            this.CbValueAO5 = new System.Windows.Forms.ComboBox();
            this.LbAI1_8ApplyToAll = new System.Windows.Forms.Label();
            this.CbAI1_8ApplyToAll = new System.Windows.Forms.ComboBox();
            this.BtSetVarAO = new System.Windows.Forms.Button();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.comboxoffline1 = new System.Windows.Forms.ComboBox();
            this.comboxstart1 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.comboxoffline2 = new System.Windows.Forms.ComboBox();
            this.comboxstart2 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboxoffline3 = new System.Windows.Forms.ComboBox();
            this.comboxstart3 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboxoffline4 = new System.Windows.Forms.ComboBox();
            this.comboxstart4 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.comboxoffline5 = new System.Windows.Forms.ComboBox();
            this.comboxstart5 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboxoffline6 = new System.Windows.Forms.ComboBox();
            this.comboxstart6 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboxoffline7 = new System.Windows.Forms.ComboBox();
            this.comboxstart7 = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.comboxoffline8 = new System.Windows.Forms.ComboBox();
            this.comboxstart8 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CbWaitTime = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.TbLatchDI1 = new System.Windows.Forms.ComboBox();
            this.BtNullLDI1 = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.TbLatchDI2 = new System.Windows.Forms.ComboBox();
            this.BtNullLDI2 = new System.Windows.Forms.Button();
            this.label51 = new System.Windows.Forms.Label();
            this.TbLatchDI3 = new System.Windows.Forms.ComboBox();
            this.BtNullLDI3 = new System.Windows.Forms.Button();
            this.label52 = new System.Windows.Forms.Label();
            this.TbLatchDI4 = new System.Windows.Forms.ComboBox();
            this.BtNullLDI4 = new System.Windows.Forms.Button();
            this.label66 = new System.Windows.Forms.Label();
            this.TbLatchDI5 = new System.Windows.Forms.ComboBox();
            this.BtNullLDI5 = new System.Windows.Forms.Button();
            this.label65 = new System.Windows.Forms.Label();
            this.TbLatchDI6 = new System.Windows.Forms.ComboBox();
            this.BtNullLDI6 = new System.Windows.Forms.Button();
            this.label60 = new System.Windows.Forms.Label();
            this.TbLatchDI7 = new System.Windows.Forms.ComboBox();
            this.BtNullLDI7 = new System.Windows.Forms.Button();
            this.label59 = new System.Windows.Forms.Label();
            this.TbLatchDI8 = new System.Windows.Forms.ComboBox();
            this.BtNullLDI8 = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.GbInitialization = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.TbInitialization = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusSTATUS = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusINIT = new System.Windows.Forms.ToolStripStatusLabel();
            this.ReadingTimer = new System.Windows.Forms.Timer(this.components);
            this.CalibratorPort = new System.IO.Ports.SerialPort(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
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
            this.groupBox12.SuspendLayout();
            this.groupBox8.SuspendLayout();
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
            this.menuStrip1.Size = new System.Drawing.Size(779, 24);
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
            this.openSettingFileToolStripMenuItem,
            this.initializationToolStripMenuItem,
            this.closeInitializationToolStripMenuItem});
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
            // initializationToolStripMenuItem
            // 
            this.initializationToolStripMenuItem.Name = "initializationToolStripMenuItem";
            this.initializationToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.initializationToolStripMenuItem.Text = "Initialization";
            this.initializationToolStripMenuItem.Click += new System.EventHandler(this.initializationToolStripMenuItem_Click);
            // 
            // closeInitializationToolStripMenuItem
            // 
            this.closeInitializationToolStripMenuItem.Name = "closeInitializationToolStripMenuItem";
            this.closeInitializationToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.closeInitializationToolStripMenuItem.Text = "Close initialization";
            this.closeInitializationToolStripMenuItem.Click += new System.EventHandler(this.closeInitializationToolStripMenuItem_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.LbModul);
            this.groupBox7.Controls.Add(this.TbIdentification);
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Controls.Add(this.TbFirmware);
            this.groupBox7.Controls.Add(this.label2);
            this.groupBox7.Controls.Add(this.TbAddress);
            this.groupBox7.Controls.Add(this.label48);
            this.groupBox7.Controls.Add(this.comboBox24);
            this.groupBox7.Controls.Add(this.label49);
            this.groupBox7.Controls.Add(this.CbBaudrate);
            this.groupBox7.Controls.Add(this.BtWriteAllToEeprom);
            this.groupBox7.Controls.Add(this.PbMaxSize);
            this.groupBox7.Controls.Add(this.PbMinSize);
            this.groupBox7.Location = new System.Drawing.Point(6, 27);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(447, 92);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Module";
            // 
            // LbModul
            // 
            this.LbModul.Location = new System.Drawing.Point(6, 19);
            this.LbModul.Name = "LbModul";
            this.LbModul.Size = new System.Drawing.Size(37, 13);
            this.LbModul.TabIndex = 0;
            this.LbModul.Text = "MCIO";
            this.LbModul.AutoSize = true;
            this.LbModul.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // TbIdentification
            // 
            this.TbIdentification.Location = new System.Drawing.Point(80, 16);
            this.TbIdentification.Name = "TbIdentification";
            this.TbIdentification.Size = new System.Drawing.Size(90, 20);
            this.TbIdentification.TabIndex = 1;
            this.TbIdentification.ReadOnly = true;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(185, 19);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(52, 13);
            this.label21.TabIndex = 2;
            this.label21.Text = "Firmware:";
            this.label21.AutoSize = true;
            // 
            // TbFirmware
            // 
            this.TbFirmware.Location = new System.Drawing.Point(260, 16);
            this.TbFirmware.Name = "TbFirmware";
            this.TbFirmware.Size = new System.Drawing.Size(90, 20);
            this.TbFirmware.TabIndex = 3;
            this.TbFirmware.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Address:";
            this.label2.AutoSize = true;
            // 
            // TbAddress
            // 
            this.TbAddress.Location = new System.Drawing.Point(80, 40);
            this.TbAddress.Name = "TbAddress";
            this.TbAddress.Size = new System.Drawing.Size(90, 20);
            this.TbAddress.TabIndex = 5;
            this.TbAddress.ReadOnly = true;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(185, 43);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(71, 13);
            this.label48.TabIndex = 6;
            this.label48.Text = "New address:";
            this.label48.AutoSize = true;
            // 
            // comboBox24
            // 
            this.comboBox24.Location = new System.Drawing.Point(260, 40);
            this.comboBox24.Name = "comboBox24";
            this.comboBox24.Size = new System.Drawing.Size(60, 21);
            this.comboBox24.TabIndex = 7;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(185, 67);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(53, 13);
            this.label49.TabIndex = 8;
            this.label49.Text = "Baudrate:";
            this.label49.AutoSize = true;
            this.label49.Visible = false;
            // 
            // CbBaudrate
            // 
            this.CbBaudrate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200"});
            this.CbBaudrate.Location = new System.Drawing.Point(260, 64);
            this.CbBaudrate.Name = "CbBaudrate";
            this.CbBaudrate.Size = new System.Drawing.Size(90, 21);
            this.CbBaudrate.TabIndex = 9;
            this.CbBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBaudrate.Visible = false;
            this.CbBaudrate.SelectedIndexChanged += new System.EventHandler(this.comboBox23_SelectedIndexChanged);
            // 
            // BtWriteAllToEeprom
            // 
            this.BtWriteAllToEeprom.Location = new System.Drawing.Point(360, 14);
            this.BtWriteAllToEeprom.Name = "BtWriteAllToEeprom";
            this.BtWriteAllToEeprom.Size = new System.Drawing.Size(80, 40);
            this.BtWriteAllToEeprom.TabIndex = 10;
            this.BtWriteAllToEeprom.Text = "Write EEPROM";
            this.BtWriteAllToEeprom.UseVisualStyleBackColor = true;
            this.BtWriteAllToEeprom.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // PbMaxSize
            // 
            this.PbMaxSize.Location = new System.Drawing.Point(388, 61);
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
            this.PbMinSize.Location = new System.Drawing.Point(416, 61);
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
            this.groupBox3.Controls.Add(this.label61);
            this.groupBox3.Controls.Add(this.label62);
            this.groupBox3.Controls.Add(this.LbDI1);
            this.groupBox3.Controls.Add(this.BtDI1);
            this.groupBox3.Controls.Add(this.BtLDI1);
            this.groupBox3.Controls.Add(this.LbDI2);
            this.groupBox3.Controls.Add(this.BtDI2);
            this.groupBox3.Controls.Add(this.BtLDI2);
            this.groupBox3.Controls.Add(this.LbDI3);
            this.groupBox3.Controls.Add(this.BtDI3);
            this.groupBox3.Controls.Add(this.BtLDI3);
            this.groupBox3.Controls.Add(this.LbDI4);
            this.groupBox3.Controls.Add(this.BtDI4);
            this.groupBox3.Controls.Add(this.BtLDI4);
            this.groupBox3.Controls.Add(this.LbDI5);
            this.groupBox3.Controls.Add(this.BtDI5);
            this.groupBox3.Controls.Add(this.BtLDI5);
            this.groupBox3.Controls.Add(this.LbDI6);
            this.groupBox3.Controls.Add(this.BtDI6);
            this.groupBox3.Controls.Add(this.BtLDI6);
            this.groupBox3.Controls.Add(this.LbDI7);
            this.groupBox3.Controls.Add(this.BtDI7);
            this.groupBox3.Controls.Add(this.BtLDI7);
            this.groupBox3.Controls.Add(this.LbDI8);
            this.groupBox3.Controls.Add(this.BtDI8);
            this.groupBox3.Controls.Add(this.BtLDI8);
            this.groupBox3.Location = new System.Drawing.Point(6, 122);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(447, 80);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Digital inputs";
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(6, 35);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(20, 13);
            this.label61.TabIndex = 0;
            this.label61.Text = "DI";
            this.label61.AutoSize = true;
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(6, 57);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(45, 13);
            this.label62.TabIndex = 1;
            this.label62.Text = "Latched";
            this.label62.AutoSize = true;
            // 
            // LbDI1
            // 
            this.LbDI1.Location = new System.Drawing.Point(63, 15);
            this.LbDI1.Name = "LbDI1";
            this.LbDI1.Size = new System.Drawing.Size(28, 13);
            this.LbDI1.TabIndex = 2;
            this.LbDI1.Text = "DI1";
            this.LbDI1.AutoSize = true;
            // 
            // BtDI1
            // 
            this.BtDI1.Location = new System.Drawing.Point(55, 31);
            this.BtDI1.Name = "BtDI1";
            this.BtDI1.Size = new System.Drawing.Size(44, 20);
            this.BtDI1.TabIndex = 3;
            this.BtDI1.UseVisualStyleBackColor = true;
            // 
            // BtLDI1
            // 
            this.BtLDI1.Location = new System.Drawing.Point(55, 53);
            this.BtLDI1.Name = "BtLDI1";
            this.BtLDI1.Size = new System.Drawing.Size(44, 20);
            this.BtLDI1.TabIndex = 4;
            this.BtLDI1.UseVisualStyleBackColor = true;
            // 
            // LbDI2
            // 
            this.LbDI2.Location = new System.Drawing.Point(111, 15);
            this.LbDI2.Name = "LbDI2";
            this.LbDI2.Size = new System.Drawing.Size(28, 13);
            this.LbDI2.TabIndex = 5;
            this.LbDI2.Text = "DI2";
            this.LbDI2.AutoSize = true;
            // 
            // BtDI2
            // 
            this.BtDI2.Location = new System.Drawing.Point(103, 31);
            this.BtDI2.Name = "BtDI2";
            this.BtDI2.Size = new System.Drawing.Size(44, 20);
            this.BtDI2.TabIndex = 6;
            this.BtDI2.UseVisualStyleBackColor = true;
            // 
            // BtLDI2
            // 
            this.BtLDI2.Location = new System.Drawing.Point(103, 53);
            this.BtLDI2.Name = "BtLDI2";
            this.BtLDI2.Size = new System.Drawing.Size(44, 20);
            this.BtLDI2.TabIndex = 7;
            this.BtLDI2.UseVisualStyleBackColor = true;
            // 
            // LbDI3
            // 
            this.LbDI3.Location = new System.Drawing.Point(159, 15);
            this.LbDI3.Name = "LbDI3";
            this.LbDI3.Size = new System.Drawing.Size(28, 13);
            this.LbDI3.TabIndex = 8;
            this.LbDI3.Text = "DI3";
            this.LbDI3.AutoSize = true;
            // 
            // BtDI3
            // 
            this.BtDI3.Location = new System.Drawing.Point(151, 31);
            this.BtDI3.Name = "BtDI3";
            this.BtDI3.Size = new System.Drawing.Size(44, 20);
            this.BtDI3.TabIndex = 9;
            this.BtDI3.UseVisualStyleBackColor = true;
            // 
            // BtLDI3
            // 
            this.BtLDI3.Location = new System.Drawing.Point(151, 53);
            this.BtLDI3.Name = "BtLDI3";
            this.BtLDI3.Size = new System.Drawing.Size(44, 20);
            this.BtLDI3.TabIndex = 10;
            this.BtLDI3.UseVisualStyleBackColor = true;
            // 
            // LbDI4
            // 
            this.LbDI4.Location = new System.Drawing.Point(207, 15);
            this.LbDI4.Name = "LbDI4";
            this.LbDI4.Size = new System.Drawing.Size(28, 13);
            this.LbDI4.TabIndex = 11;
            this.LbDI4.Text = "DI4";
            this.LbDI4.AutoSize = true;
            // 
            // BtDI4
            // 
            this.BtDI4.Location = new System.Drawing.Point(199, 31);
            this.BtDI4.Name = "BtDI4";
            this.BtDI4.Size = new System.Drawing.Size(44, 20);
            this.BtDI4.TabIndex = 12;
            this.BtDI4.UseVisualStyleBackColor = true;
            // 
            // BtLDI4
            // 
            this.BtLDI4.Location = new System.Drawing.Point(199, 53);
            this.BtLDI4.Name = "BtLDI4";
            this.BtLDI4.Size = new System.Drawing.Size(44, 20);
            this.BtLDI4.TabIndex = 13;
            this.BtLDI4.UseVisualStyleBackColor = true;
            // 
            // LbDI5
            // 
            this.LbDI5.Location = new System.Drawing.Point(255, 15);
            this.LbDI5.Name = "LbDI5";
            this.LbDI5.Size = new System.Drawing.Size(28, 13);
            this.LbDI5.TabIndex = 14;
            this.LbDI5.Text = "DI5";
            this.LbDI5.AutoSize = true;
            // 
            // BtDI5
            // 
            this.BtDI5.Location = new System.Drawing.Point(247, 31);
            this.BtDI5.Name = "BtDI5";
            this.BtDI5.Size = new System.Drawing.Size(44, 20);
            this.BtDI5.TabIndex = 15;
            this.BtDI5.UseVisualStyleBackColor = true;
            // 
            // BtLDI5
            // 
            this.BtLDI5.Location = new System.Drawing.Point(247, 53);
            this.BtLDI5.Name = "BtLDI5";
            this.BtLDI5.Size = new System.Drawing.Size(44, 20);
            this.BtLDI5.TabIndex = 16;
            this.BtLDI5.UseVisualStyleBackColor = true;
            // 
            // LbDI6
            // 
            this.LbDI6.Location = new System.Drawing.Point(303, 15);
            this.LbDI6.Name = "LbDI6";
            this.LbDI6.Size = new System.Drawing.Size(28, 13);
            this.LbDI6.TabIndex = 17;
            this.LbDI6.Text = "DI6";
            this.LbDI6.AutoSize = true;
            // 
            // BtDI6
            // 
            this.BtDI6.Location = new System.Drawing.Point(295, 31);
            this.BtDI6.Name = "BtDI6";
            this.BtDI6.Size = new System.Drawing.Size(44, 20);
            this.BtDI6.TabIndex = 18;
            this.BtDI6.UseVisualStyleBackColor = true;
            // 
            // BtLDI6
            // 
            this.BtLDI6.Location = new System.Drawing.Point(295, 53);
            this.BtLDI6.Name = "BtLDI6";
            this.BtLDI6.Size = new System.Drawing.Size(44, 20);
            this.BtLDI6.TabIndex = 19;
            this.BtLDI6.UseVisualStyleBackColor = true;
            // 
            // LbDI7
            // 
            this.LbDI7.Location = new System.Drawing.Point(351, 15);
            this.LbDI7.Name = "LbDI7";
            this.LbDI7.Size = new System.Drawing.Size(28, 13);
            this.LbDI7.TabIndex = 20;
            this.LbDI7.Text = "DI7";
            this.LbDI7.AutoSize = true;
            // 
            // BtDI7
            // 
            this.BtDI7.Location = new System.Drawing.Point(343, 31);
            this.BtDI7.Name = "BtDI7";
            this.BtDI7.Size = new System.Drawing.Size(44, 20);
            this.BtDI7.TabIndex = 21;
            this.BtDI7.UseVisualStyleBackColor = true;
            // 
            // BtLDI7
            // 
            this.BtLDI7.Location = new System.Drawing.Point(343, 53);
            this.BtLDI7.Name = "BtLDI7";
            this.BtLDI7.Size = new System.Drawing.Size(44, 20);
            this.BtLDI7.TabIndex = 22;
            this.BtLDI7.UseVisualStyleBackColor = true;
            // 
            // LbDI8
            // 
            this.LbDI8.Location = new System.Drawing.Point(399, 15);
            this.LbDI8.Name = "LbDI8";
            this.LbDI8.Size = new System.Drawing.Size(28, 13);
            this.LbDI8.TabIndex = 23;
            this.LbDI8.Text = "DI8";
            this.LbDI8.AutoSize = true;
            // 
            // BtDI8
            // 
            this.BtDI8.Location = new System.Drawing.Point(391, 31);
            this.BtDI8.Name = "BtDI8";
            this.BtDI8.Size = new System.Drawing.Size(44, 20);
            this.BtDI8.TabIndex = 24;
            this.BtDI8.UseVisualStyleBackColor = true;
            // 
            // BtLDI8
            // 
            this.BtLDI8.Location = new System.Drawing.Point(391, 53);
            this.BtLDI8.Name = "BtLDI8";
            this.BtLDI8.Size = new System.Drawing.Size(44, 20);
            this.BtLDI8.TabIndex = 25;
            this.BtLDI8.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label63);
            this.groupBox1.Controls.Add(this.LbDO1);
            this.groupBox1.Controls.Add(this.BtRelay1);
            this.groupBox1.Controls.Add(this.LbDO2);
            this.groupBox1.Controls.Add(this.BtRelay2);
            this.groupBox1.Controls.Add(this.LbDO3);
            this.groupBox1.Controls.Add(this.BtRelay3);
            this.groupBox1.Controls.Add(this.LbDO4);
            this.groupBox1.Controls.Add(this.BtRelay4);
            this.groupBox1.Controls.Add(this.LbDO5);
            this.groupBox1.Controls.Add(this.BtRelay5);
            this.groupBox1.Controls.Add(this.LbDO6);
            this.groupBox1.Controls.Add(this.BtRelay6);
            this.groupBox1.Controls.Add(this.LbDO7);
            this.groupBox1.Controls.Add(this.BtRelay7);
            this.groupBox1.Controls.Add(this.LbDO8);
            this.groupBox1.Controls.Add(this.BtRelay8);
            this.groupBox1.Location = new System.Drawing.Point(6, 205);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(447, 58);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Relays";
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(6, 35);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(40, 13);
            this.label63.TabIndex = 0;
            this.label63.Text = "Switch";
            this.label63.AutoSize = true;
            // 
            // LbDO1
            // 
            this.LbDO1.Location = new System.Drawing.Point(63, 15);
            this.LbDO1.Name = "LbDO1";
            this.LbDO1.Size = new System.Drawing.Size(31, 13);
            this.LbDO1.TabIndex = 1;
            this.LbDO1.Text = "DO1";
            this.LbDO1.AutoSize = true;
            // 
            // BtRelay1
            // 
            this.BtRelay1.Location = new System.Drawing.Point(55, 30);
            this.BtRelay1.Name = "BtRelay1";
            this.BtRelay1.Size = new System.Drawing.Size(44, 23);
            this.BtRelay1.TabIndex = 2;
            this.BtRelay1.UseVisualStyleBackColor = true;
            this.BtRelay1.Click += new System.EventHandler(this.button9_Click);
            // 
            // LbDO2
            // 
            this.LbDO2.Location = new System.Drawing.Point(111, 15);
            this.LbDO2.Name = "LbDO2";
            this.LbDO2.Size = new System.Drawing.Size(31, 13);
            this.LbDO2.TabIndex = 3;
            this.LbDO2.Text = "DO2";
            this.LbDO2.AutoSize = true;
            // 
            // BtRelay2
            // 
            this.BtRelay2.Location = new System.Drawing.Point(103, 30);
            this.BtRelay2.Name = "BtRelay2";
            this.BtRelay2.Size = new System.Drawing.Size(44, 23);
            this.BtRelay2.TabIndex = 4;
            this.BtRelay2.UseVisualStyleBackColor = true;
            this.BtRelay2.Click += new System.EventHandler(this.button10_Click);
            // 
            // LbDO3
            // 
            this.LbDO3.Location = new System.Drawing.Point(159, 15);
            this.LbDO3.Name = "LbDO3";
            this.LbDO3.Size = new System.Drawing.Size(31, 13);
            this.LbDO3.TabIndex = 5;
            this.LbDO3.Text = "DO3";
            this.LbDO3.AutoSize = true;
            // 
            // BtRelay3
            // 
            this.BtRelay3.Location = new System.Drawing.Point(151, 30);
            this.BtRelay3.Name = "BtRelay3";
            this.BtRelay3.Size = new System.Drawing.Size(44, 23);
            this.BtRelay3.TabIndex = 6;
            this.BtRelay3.UseVisualStyleBackColor = true;
            this.BtRelay3.Click += new System.EventHandler(this.button11_Click);
            // 
            // LbDO4
            // 
            this.LbDO4.Location = new System.Drawing.Point(207, 15);
            this.LbDO4.Name = "LbDO4";
            this.LbDO4.Size = new System.Drawing.Size(31, 13);
            this.LbDO4.TabIndex = 7;
            this.LbDO4.Text = "DO4";
            this.LbDO4.AutoSize = true;
            // 
            // BtRelay4
            // 
            this.BtRelay4.Location = new System.Drawing.Point(199, 30);
            this.BtRelay4.Name = "BtRelay4";
            this.BtRelay4.Size = new System.Drawing.Size(44, 23);
            this.BtRelay4.TabIndex = 8;
            this.BtRelay4.UseVisualStyleBackColor = true;
            this.BtRelay4.Click += new System.EventHandler(this.button12_Click);
            // 
            // LbDO5
            // 
            this.LbDO5.Location = new System.Drawing.Point(255, 15);
            this.LbDO5.Name = "LbDO5";
            this.LbDO5.Size = new System.Drawing.Size(31, 13);
            this.LbDO5.TabIndex = 9;
            this.LbDO5.Text = "DO5";
            this.LbDO5.AutoSize = true;
            // 
            // BtRelay5
            // 
            this.BtRelay5.Location = new System.Drawing.Point(247, 30);
            this.BtRelay5.Name = "BtRelay5";
            this.BtRelay5.Size = new System.Drawing.Size(44, 23);
            this.BtRelay5.TabIndex = 10;
            this.BtRelay5.UseVisualStyleBackColor = true;
            this.BtRelay5.Click += new System.EventHandler(this.button13_Click);
            // 
            // LbDO6
            // 
            this.LbDO6.Location = new System.Drawing.Point(303, 15);
            this.LbDO6.Name = "LbDO6";
            this.LbDO6.Size = new System.Drawing.Size(31, 13);
            this.LbDO6.TabIndex = 11;
            this.LbDO6.Text = "DO6";
            this.LbDO6.AutoSize = true;
            // 
            // BtRelay6
            // 
            this.BtRelay6.Location = new System.Drawing.Point(295, 30);
            this.BtRelay6.Name = "BtRelay6";
            this.BtRelay6.Size = new System.Drawing.Size(44, 23);
            this.BtRelay6.TabIndex = 12;
            this.BtRelay6.UseVisualStyleBackColor = true;
            this.BtRelay6.Click += new System.EventHandler(this.button14_Click);
            // 
            // LbDO7
            // 
            this.LbDO7.Location = new System.Drawing.Point(351, 15);
            this.LbDO7.Name = "LbDO7";
            this.LbDO7.Size = new System.Drawing.Size(31, 13);
            this.LbDO7.TabIndex = 13;
            this.LbDO7.Text = "DO7";
            this.LbDO7.AutoSize = true;
            // 
            // BtRelay7
            // 
            this.BtRelay7.Location = new System.Drawing.Point(343, 30);
            this.BtRelay7.Name = "BtRelay7";
            this.BtRelay7.Size = new System.Drawing.Size(44, 23);
            this.BtRelay7.TabIndex = 14;
            this.BtRelay7.UseVisualStyleBackColor = true;
            this.BtRelay7.Click += new System.EventHandler(this.button15_Click);
            // 
            // LbDO8
            // 
            this.LbDO8.Location = new System.Drawing.Point(399, 15);
            this.LbDO8.Name = "LbDO8";
            this.LbDO8.Size = new System.Drawing.Size(31, 13);
            this.LbDO8.TabIndex = 15;
            this.LbDO8.Text = "DO8";
            this.LbDO8.AutoSize = true;
            // 
            // BtRelay8
            // 
            this.BtRelay8.Location = new System.Drawing.Point(391, 30);
            this.BtRelay8.Name = "BtRelay8";
            this.BtRelay8.Size = new System.Drawing.Size(44, 23);
            this.BtRelay8.TabIndex = 16;
            this.BtRelay8.UseVisualStyleBackColor = true;
            this.BtRelay8.Click += new System.EventHandler(this.button16_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.LbAI1);
            this.groupBox6.Controls.Add(this.CbAI1Range);
            this.groupBox6.Controls.Add(this.LbAI1Value);
            this.groupBox6.Controls.Add(this.label38);
            this.groupBox6.Controls.Add(this.LbAI1HexaValue);
            this.groupBox6.Controls.Add(this.LbAI2);
            this.groupBox6.Controls.Add(this.CbAI2Range);
            this.groupBox6.Controls.Add(this.LbAI2Value);
            this.groupBox6.Controls.Add(this.label39);
            this.groupBox6.Controls.Add(this.LbAI2HexaValue);
            this.groupBox6.Controls.Add(this.LbAI3);
            this.groupBox6.Controls.Add(this.CbAI3Range);
            this.groupBox6.Controls.Add(this.LbAI3Value);
            this.groupBox6.Controls.Add(this.label40);
            this.groupBox6.Controls.Add(this.LbAI3HexaValue);
            this.groupBox6.Controls.Add(this.LbAI4);
            this.groupBox6.Controls.Add(this.CbAI4Range);
            this.groupBox6.Controls.Add(this.LbAI4Value);
            this.groupBox6.Controls.Add(this.label41);
            this.groupBox6.Controls.Add(this.LbAI4HexaValue);
            this.groupBox6.Controls.Add(this.LbAI5);
            this.groupBox6.Controls.Add(this.CbAI5Range);
            this.groupBox6.Controls.Add(this.LbAI5Value);
            this.groupBox6.Controls.Add(this.label42);
            this.groupBox6.Controls.Add(this.LbAI5HexaValue);
            this.groupBox6.Controls.Add(this.LbAI6);
            this.groupBox6.Controls.Add(this.CbAI6Range);
            this.groupBox6.Controls.Add(this.LbAI6Value);
            this.groupBox6.Controls.Add(this.label43);
            this.groupBox6.Controls.Add(this.LbAI6HexaValue);
            this.groupBox6.Controls.Add(this.LbAI7);
            this.groupBox6.Controls.Add(this.CbAI7Range);
            this.groupBox6.Controls.Add(this.LbAI7Value);
            this.groupBox6.Controls.Add(this.label44);
            this.groupBox6.Controls.Add(this.LbAI7HexaValue);
            this.groupBox6.Controls.Add(this.LbAI8);
            this.groupBox6.Controls.Add(this.CbAI8Range);
            this.groupBox6.Controls.Add(this.LbAI8Value);
            this.groupBox6.Controls.Add(this.label45);
            this.groupBox6.Controls.Add(this.LbAI8HexaValue);
            this.groupBox6.Location = new System.Drawing.Point(6, 266);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(300, 188);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Analog inputs";
            // 
            // LbAI1
            // 
            this.LbAI1.Location = new System.Drawing.Point(6, 20);
            this.LbAI1.Name = "LbAI1";
            this.LbAI1.Size = new System.Drawing.Size(26, 13);
            this.LbAI1.TabIndex = 0;
            this.LbAI1.Text = "AI1";
            this.LbAI1.AutoSize = true;
            // 
            // CbAI1Range
            // 
            this.CbAI1Range.Items.AddRange(new object[] {
            "0-20mA",
            "20-200Ohm",
            "0-10V",
            "20-1600Ohm",
            "20-5000Ohm",
            "Ni1000/5000",
            "Ni1000/6180",
            "Pt100/3850",
            "Pt500/3850",
            "Pt1000/3850"});
            this.CbAI1Range.Location = new System.Drawing.Point(38, 16);
            this.CbAI1Range.Name = "CbAI1Range";
            this.CbAI1Range.Size = new System.Drawing.Size(100, 21);
            this.CbAI1Range.TabIndex = 1;
            this.CbAI1Range.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbAI1Range.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // LbAI1Value
            // 
            this.LbAI1Value.Location = new System.Drawing.Point(140, 20);
            this.LbAI1Value.Name = "LbAI1Value";
            this.LbAI1Value.Size = new System.Drawing.Size(65, 13);
            this.LbAI1Value.TabIndex = 2;
            this.LbAI1Value.Text = "...";
            this.LbAI1Value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(208, 20);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(30, 13);
            this.label38.TabIndex = 3;
            this.label38.AutoSize = true;
            // 
            // LbAI1HexaValue
            // 
            this.LbAI1HexaValue.Location = new System.Drawing.Point(245, 20);
            this.LbAI1HexaValue.Name = "LbAI1HexaValue";
            this.LbAI1HexaValue.Size = new System.Drawing.Size(40, 13);
            this.LbAI1HexaValue.TabIndex = 4;
            this.LbAI1HexaValue.AutoSize = true;
            // 
            // LbAI2
            // 
            this.LbAI2.Location = new System.Drawing.Point(6, 41);
            this.LbAI2.Name = "LbAI2";
            this.LbAI2.Size = new System.Drawing.Size(26, 13);
            this.LbAI2.TabIndex = 5;
            this.LbAI2.Text = "AI2";
            this.LbAI2.AutoSize = true;
            // 
            // CbAI2Range
            // 
            this.CbAI2Range.Items.AddRange(new object[] {
            "0-20mA",
            "20-200Ohm",
            "0-10V",
            "20-1600Ohm",
            "20-5000Ohm",
            "Ni1000/5000",
            "Ni1000/6180",
            "Pt100/3850",
            "Pt500/3850",
            "Pt1000/3850"});
            this.CbAI2Range.Location = new System.Drawing.Point(38, 37);
            this.CbAI2Range.Name = "CbAI2Range";
            this.CbAI2Range.Size = new System.Drawing.Size(100, 21);
            this.CbAI2Range.TabIndex = 6;
            this.CbAI2Range.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbAI2Range.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // LbAI2Value
            // 
            this.LbAI2Value.Location = new System.Drawing.Point(140, 41);
            this.LbAI2Value.Name = "LbAI2Value";
            this.LbAI2Value.Size = new System.Drawing.Size(65, 13);
            this.LbAI2Value.TabIndex = 7;
            this.LbAI2Value.Text = "...";
            this.LbAI2Value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(208, 41);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(30, 13);
            this.label39.TabIndex = 8;
            this.label39.AutoSize = true;
            // 
            // LbAI2HexaValue
            // 
            this.LbAI2HexaValue.Location = new System.Drawing.Point(245, 41);
            this.LbAI2HexaValue.Name = "LbAI2HexaValue";
            this.LbAI2HexaValue.Size = new System.Drawing.Size(40, 13);
            this.LbAI2HexaValue.TabIndex = 9;
            this.LbAI2HexaValue.AutoSize = true;
            // 
            // LbAI3
            // 
            this.LbAI3.Location = new System.Drawing.Point(6, 62);
            this.LbAI3.Name = "LbAI3";
            this.LbAI3.Size = new System.Drawing.Size(26, 13);
            this.LbAI3.TabIndex = 10;
            this.LbAI3.Text = "AI3";
            this.LbAI3.AutoSize = true;
            // 
            // CbAI3Range
            // 
            this.CbAI3Range.Items.AddRange(new object[] {
            "0-20mA",
            "20-200Ohm",
            "0-10V",
            "20-1600Ohm",
            "20-5000Ohm",
            "Ni1000/5000",
            "Ni1000/6180",
            "Pt100/3850",
            "Pt500/3850",
            "Pt1000/3850"});
            this.CbAI3Range.Location = new System.Drawing.Point(38, 58);
            this.CbAI3Range.Name = "CbAI3Range";
            this.CbAI3Range.Size = new System.Drawing.Size(100, 21);
            this.CbAI3Range.TabIndex = 11;
            this.CbAI3Range.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbAI3Range.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // LbAI3Value
            // 
            this.LbAI3Value.Location = new System.Drawing.Point(140, 62);
            this.LbAI3Value.Name = "LbAI3Value";
            this.LbAI3Value.Size = new System.Drawing.Size(65, 13);
            this.LbAI3Value.TabIndex = 12;
            this.LbAI3Value.Text = "...";
            this.LbAI3Value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(208, 62);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(30, 13);
            this.label40.TabIndex = 13;
            this.label40.AutoSize = true;
            // 
            // LbAI3HexaValue
            // 
            this.LbAI3HexaValue.Location = new System.Drawing.Point(245, 62);
            this.LbAI3HexaValue.Name = "LbAI3HexaValue";
            this.LbAI3HexaValue.Size = new System.Drawing.Size(40, 13);
            this.LbAI3HexaValue.TabIndex = 14;
            this.LbAI3HexaValue.AutoSize = true;
            // 
            // LbAI4
            // 
            this.LbAI4.Location = new System.Drawing.Point(6, 83);
            this.LbAI4.Name = "LbAI4";
            this.LbAI4.Size = new System.Drawing.Size(26, 13);
            this.LbAI4.TabIndex = 15;
            this.LbAI4.Text = "AI4";
            this.LbAI4.AutoSize = true;
            // 
            // CbAI4Range
            // 
            this.CbAI4Range.Items.AddRange(new object[] {
            "0-20mA",
            "20-200Ohm",
            "0-10V",
            "20-1600Ohm",
            "20-5000Ohm",
            "Ni1000/5000",
            "Ni1000/6180",
            "Pt100/3850",
            "Pt500/3850",
            "Pt1000/3850"});
            this.CbAI4Range.Location = new System.Drawing.Point(38, 79);
            this.CbAI4Range.Name = "CbAI4Range";
            this.CbAI4Range.Size = new System.Drawing.Size(100, 21);
            this.CbAI4Range.TabIndex = 16;
            this.CbAI4Range.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbAI4Range.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // LbAI4Value
            // 
            this.LbAI4Value.Location = new System.Drawing.Point(140, 83);
            this.LbAI4Value.Name = "LbAI4Value";
            this.LbAI4Value.Size = new System.Drawing.Size(65, 13);
            this.LbAI4Value.TabIndex = 17;
            this.LbAI4Value.Text = "...";
            this.LbAI4Value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(208, 83);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(30, 13);
            this.label41.TabIndex = 18;
            this.label41.AutoSize = true;
            // 
            // LbAI4HexaValue
            // 
            this.LbAI4HexaValue.Location = new System.Drawing.Point(245, 83);
            this.LbAI4HexaValue.Name = "LbAI4HexaValue";
            this.LbAI4HexaValue.Size = new System.Drawing.Size(40, 13);
            this.LbAI4HexaValue.TabIndex = 19;
            this.LbAI4HexaValue.AutoSize = true;
            // 
            // LbAI5
            // 
            this.LbAI5.Location = new System.Drawing.Point(6, 104);
            this.LbAI5.Name = "LbAI5";
            this.LbAI5.Size = new System.Drawing.Size(26, 13);
            this.LbAI5.TabIndex = 20;
            this.LbAI5.Text = "AI5";
            this.LbAI5.AutoSize = true;
            // 
            // CbAI5Range
            // 
            this.CbAI5Range.Items.AddRange(new object[] {
            "0-20mA",
            "20-200Ohm",
            "0-10V",
            "20-1600Ohm",
            "20-5000Ohm",
            "Ni1000/5000",
            "Ni1000/6180",
            "Pt100/3850",
            "Pt500/3850",
            "Pt1000/3850"});
            this.CbAI5Range.Location = new System.Drawing.Point(38, 100);
            this.CbAI5Range.Name = "CbAI5Range";
            this.CbAI5Range.Size = new System.Drawing.Size(100, 21);
            this.CbAI5Range.TabIndex = 21;
            this.CbAI5Range.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbAI5Range.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
            // 
            // LbAI5Value
            // 
            this.LbAI5Value.Location = new System.Drawing.Point(140, 104);
            this.LbAI5Value.Name = "LbAI5Value";
            this.LbAI5Value.Size = new System.Drawing.Size(65, 13);
            this.LbAI5Value.TabIndex = 22;
            this.LbAI5Value.Text = "...";
            this.LbAI5Value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(208, 104);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(30, 13);
            this.label42.TabIndex = 23;
            this.label42.AutoSize = true;
            // 
            // LbAI5HexaValue
            // 
            this.LbAI5HexaValue.Location = new System.Drawing.Point(245, 104);
            this.LbAI5HexaValue.Name = "LbAI5HexaValue";
            this.LbAI5HexaValue.Size = new System.Drawing.Size(40, 13);
            this.LbAI5HexaValue.TabIndex = 24;
            this.LbAI5HexaValue.AutoSize = true;
            // 
            // LbAI6
            // 
            this.LbAI6.Location = new System.Drawing.Point(6, 125);
            this.LbAI6.Name = "LbAI6";
            this.LbAI6.Size = new System.Drawing.Size(26, 13);
            this.LbAI6.TabIndex = 25;
            this.LbAI6.Text = "AI6";
            this.LbAI6.AutoSize = true;
            // 
            // CbAI6Range
            // 
            this.CbAI6Range.Items.AddRange(new object[] {
            "0-20mA",
            "20-200Ohm",
            "0-10V",
            "20-1600Ohm",
            "20-5000Ohm",
            "Ni1000/5000",
            "Ni1000/6180",
            "Pt100/3850",
            "Pt500/3850",
            "Pt1000/3850"});
            this.CbAI6Range.Location = new System.Drawing.Point(38, 121);
            this.CbAI6Range.Name = "CbAI6Range";
            this.CbAI6Range.Size = new System.Drawing.Size(100, 21);
            this.CbAI6Range.TabIndex = 26;
            this.CbAI6Range.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbAI6Range.SelectedIndexChanged += new System.EventHandler(this.comboBox6_SelectedIndexChanged);
            // 
            // LbAI6Value
            // 
            this.LbAI6Value.Location = new System.Drawing.Point(140, 125);
            this.LbAI6Value.Name = "LbAI6Value";
            this.LbAI6Value.Size = new System.Drawing.Size(65, 13);
            this.LbAI6Value.TabIndex = 27;
            this.LbAI6Value.Text = "...";
            this.LbAI6Value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(208, 125);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(30, 13);
            this.label43.TabIndex = 28;
            this.label43.AutoSize = true;
            // 
            // LbAI6HexaValue
            // 
            this.LbAI6HexaValue.Location = new System.Drawing.Point(245, 125);
            this.LbAI6HexaValue.Name = "LbAI6HexaValue";
            this.LbAI6HexaValue.Size = new System.Drawing.Size(40, 13);
            this.LbAI6HexaValue.TabIndex = 29;
            this.LbAI6HexaValue.AutoSize = true;
            // 
            // LbAI7
            // 
            this.LbAI7.Location = new System.Drawing.Point(6, 146);
            this.LbAI7.Name = "LbAI7";
            this.LbAI7.Size = new System.Drawing.Size(26, 13);
            this.LbAI7.TabIndex = 30;
            this.LbAI7.Text = "AI7";
            this.LbAI7.AutoSize = true;
            // 
            // CbAI7Range
            // 
            this.CbAI7Range.Items.AddRange(new object[] {
            "0-20mA",
            "20-200Ohm",
            "0-10V",
            "20-1600Ohm",
            "20-5000Ohm",
            "Ni1000/5000",
            "Ni1000/6180",
            "Pt100/3850",
            "Pt500/3850",
            "Pt1000/3850"});
            this.CbAI7Range.Location = new System.Drawing.Point(38, 142);
            this.CbAI7Range.Name = "CbAI7Range";
            this.CbAI7Range.Size = new System.Drawing.Size(100, 21);
            this.CbAI7Range.TabIndex = 31;
            this.CbAI7Range.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbAI7Range.SelectedIndexChanged += new System.EventHandler(this.comboBox7_SelectedIndexChanged);
            // 
            // LbAI7Value
            // 
            this.LbAI7Value.Location = new System.Drawing.Point(140, 146);
            this.LbAI7Value.Name = "LbAI7Value";
            this.LbAI7Value.Size = new System.Drawing.Size(65, 13);
            this.LbAI7Value.TabIndex = 32;
            this.LbAI7Value.Text = "...";
            this.LbAI7Value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(208, 146);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(30, 13);
            this.label44.TabIndex = 33;
            this.label44.AutoSize = true;
            // 
            // LbAI7HexaValue
            // 
            this.LbAI7HexaValue.Location = new System.Drawing.Point(245, 146);
            this.LbAI7HexaValue.Name = "LbAI7HexaValue";
            this.LbAI7HexaValue.Size = new System.Drawing.Size(40, 13);
            this.LbAI7HexaValue.TabIndex = 34;
            this.LbAI7HexaValue.AutoSize = true;
            // 
            // LbAI8
            // 
            this.LbAI8.Location = new System.Drawing.Point(6, 167);
            this.LbAI8.Name = "LbAI8";
            this.LbAI8.Size = new System.Drawing.Size(26, 13);
            this.LbAI8.TabIndex = 35;
            this.LbAI8.Text = "AI8";
            this.LbAI8.AutoSize = true;
            // 
            // CbAI8Range
            // 
            this.CbAI8Range.Items.AddRange(new object[] {
            "0-20mA",
            "20-200Ohm",
            "0-10V",
            "20-1600Ohm",
            "20-5000Ohm",
            "Ni1000/5000",
            "Ni1000/6180",
            "Pt100/3850",
            "Pt500/3850",
            "Pt1000/3850"});
            this.CbAI8Range.Location = new System.Drawing.Point(38, 163);
            this.CbAI8Range.Name = "CbAI8Range";
            this.CbAI8Range.Size = new System.Drawing.Size(100, 21);
            this.CbAI8Range.TabIndex = 36;
            this.CbAI8Range.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbAI8Range.SelectedIndexChanged += new System.EventHandler(this.comboBox8_SelectedIndexChanged);
            // 
            // LbAI8Value
            // 
            this.LbAI8Value.Location = new System.Drawing.Point(140, 167);
            this.LbAI8Value.Name = "LbAI8Value";
            this.LbAI8Value.Size = new System.Drawing.Size(65, 13);
            this.LbAI8Value.TabIndex = 37;
            this.LbAI8Value.Text = "...";
            this.LbAI8Value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(208, 167);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(30, 13);
            this.label45.TabIndex = 38;
            this.label45.AutoSize = true;
            // 
            // LbAI8HexaValue
            // 
            this.LbAI8HexaValue.Location = new System.Drawing.Point(245, 167);
            this.LbAI8HexaValue.Name = "LbAI8HexaValue";
            this.LbAI8HexaValue.Size = new System.Drawing.Size(40, 13);
            this.LbAI8HexaValue.TabIndex = 39;
            this.LbAI8HexaValue.AutoSize = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.LbAO1);
            this.groupBox4.Controls.Add(this.CbValueAO1);
            this.groupBox4.Controls.Add(this.LbAO2);
            this.groupBox4.Controls.Add(this.CbValueAO2);
            this.groupBox4.Controls.Add(this.LbAO3);
            this.groupBox4.Controls.Add(this.CbValueAO3);
            this.groupBox4.Controls.Add(this.LbAO4);
            this.groupBox4.Controls.Add(this.CbValueAO4);
            this.groupBox4.Controls.Add(this.LbAO5);
            this.groupBox4.Controls.Add(this.CbValueAO5);
            this.groupBox4.Controls.Add(this.LbAI1_8ApplyToAll);
            this.groupBox4.Controls.Add(this.CbAI1_8ApplyToAll);
            this.groupBox4.Controls.Add(this.BtSetVarAO);
            this.groupBox4.Location = new System.Drawing.Point(312, 266);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(141, 188);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Analog outputs";
            // 
            // LbAO1
            // 
            this.LbAO1.Location = new System.Drawing.Point(6, 20);
            this.LbAO1.Name = "LbAO1";
            this.LbAO1.Size = new System.Drawing.Size(30, 13);
            this.LbAO1.TabIndex = 0;
            this.LbAO1.Text = "AO1";
            this.LbAO1.AutoSize = true;
            // 
            // CbValueAO1
            // 
            this.CbValueAO1.Location = new System.Drawing.Point(40, 16);
            this.CbValueAO1.Name = "CbValueAO1";
            this.CbValueAO1.Size = new System.Drawing.Size(60, 21);
            this.CbValueAO1.TabIndex = 1;
            this.CbValueAO1.Enter += new System.EventHandler(this.CbValueAO1_Enter);
            this.CbValueAO1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbValueAO1_KeyDown);
            this.CbValueAO1.Leave += new System.EventHandler(this.CbValueAO1_Leave);
            this.CbValueAO1.SelectedIndexChanged += new System.EventHandler(this.CbValueAO1_SelectedIndexChanged);
            // 
            // LbAO2
            // 
            this.LbAO2.Location = new System.Drawing.Point(6, 44);
            this.LbAO2.Name = "LbAO2";
            this.LbAO2.Size = new System.Drawing.Size(30, 13);
            this.LbAO2.TabIndex = 2;
            this.LbAO2.Text = "AO2";
            this.LbAO2.AutoSize = true;
            // 
            // CbValueAO2
            // 
            this.CbValueAO2.Location = new System.Drawing.Point(40, 40);
            this.CbValueAO2.Name = "CbValueAO2";
            this.CbValueAO2.Size = new System.Drawing.Size(60, 21);
            this.CbValueAO2.TabIndex = 3;
            this.CbValueAO2.Enter += new System.EventHandler(this.CbValueAO2_Enter);
            this.CbValueAO2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbValueAO2_KeyDown);
            this.CbValueAO2.Leave += new System.EventHandler(this.CbValueAO2_Leave);
            this.CbValueAO2.SelectedIndexChanged += new System.EventHandler(this.CbValueAO2_SelectedIndexChanged);
            // 
            // LbAO3
            // 
            this.LbAO3.Location = new System.Drawing.Point(6, 68);
            this.LbAO3.Name = "LbAO3";
            this.LbAO3.Size = new System.Drawing.Size(30, 13);
            this.LbAO3.TabIndex = 4;
            this.LbAO3.Text = "AO3";
            this.LbAO3.AutoSize = true;
            // 
            // CbValueAO3
            // 
            this.CbValueAO3.Location = new System.Drawing.Point(40, 64);
            this.CbValueAO3.Name = "CbValueAO3";
            this.CbValueAO3.Size = new System.Drawing.Size(60, 21);
            this.CbValueAO3.TabIndex = 5;
            this.CbValueAO3.Enter += new System.EventHandler(this.CbValueAO3_Enter);
            this.CbValueAO3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbValueAO3_KeyDown);
            this.CbValueAO3.Leave += new System.EventHandler(this.CbValueAO3_Leave);
            this.CbValueAO3.SelectedIndexChanged += new System.EventHandler(this.CbValueAO3_SelectedIndexChanged);
            // 
            // LbAO4
            // 
            this.LbAO4.Location = new System.Drawing.Point(6, 92);
            this.LbAO4.Name = "LbAO4";
            this.LbAO4.Size = new System.Drawing.Size(30, 13);
            this.LbAO4.TabIndex = 6;
            this.LbAO4.Text = "AO4";
            this.LbAO4.AutoSize = true;
            // 
            // CbValueAO4
            // 
            this.CbValueAO4.Location = new System.Drawing.Point(40, 88);
            this.CbValueAO4.Name = "CbValueAO4";
            this.CbValueAO4.Size = new System.Drawing.Size(60, 21);
            this.CbValueAO4.TabIndex = 7;
            this.CbValueAO4.Enter += new System.EventHandler(this.CbValueAO4_Enter);
            this.CbValueAO4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbValueAO4_KeyDown);
            this.CbValueAO4.Leave += new System.EventHandler(this.CbValueAO4_Leave);
            this.CbValueAO4.SelectedIndexChanged += new System.EventHandler(this.CbValueAO4_SelectedIndexChanged);
            // 
            // LbAO5
            // 
            this.LbAO5.Location = new System.Drawing.Point(6, 116);
            this.LbAO5.Name = "LbAO5";
            this.LbAO5.Size = new System.Drawing.Size(30, 13);
            this.LbAO5.TabIndex = 8;
            this.LbAO5.Text = "AO5";
            this.LbAO5.AutoSize = true;
            // 
            // CbValueAO5
            // 
            this.CbValueAO5.Location = new System.Drawing.Point(40, 112);
            this.CbValueAO5.Name = "CbValueAO5";
            this.CbValueAO5.Size = new System.Drawing.Size(60, 21);
            this.CbValueAO5.TabIndex = 9;
            this.CbValueAO5.Enter += new System.EventHandler(this.CbValueAO5_Enter);
            this.CbValueAO5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbValueAO5_KeyDown);
            this.CbValueAO5.Leave += new System.EventHandler(this.CbValueAO5_Leave);
            this.CbValueAO5.SelectedIndexChanged += new System.EventHandler(this.CbValueAO5_SelectedIndexChanged);
            // 
            // LbAI1_8ApplyToAll
            // 
            this.LbAI1_8ApplyToAll.Location = new System.Drawing.Point(6, 140);
            this.LbAI1_8ApplyToAll.Name = "LbAI1_8ApplyToAll";
            this.LbAI1_8ApplyToAll.Size = new System.Drawing.Size(35, 13);
            this.LbAI1_8ApplyToAll.TabIndex = 10;
            this.LbAI1_8ApplyToAll.Text = "AI1-8:";
            this.LbAI1_8ApplyToAll.AutoSize = true;
            this.LbAI1_8ApplyToAll.Visible = false;
            // 
            // CbAI1_8ApplyToAll
            // 
            this.CbAI1_8ApplyToAll.Items.AddRange(new object[] {
            "0-20mA",
            "20-200Ohm",
            "0-10V",
            "20-1600Ohm",
            "20-5000Ohm",
            "Ni1000/5000",
            "Ni1000/6180",
            "Pt100/3850",
            "Pt500/3850",
            "Pt1000/3850"});
            this.CbAI1_8ApplyToAll.Location = new System.Drawing.Point(40, 137);
            this.CbAI1_8ApplyToAll.Name = "CbAI1_8ApplyToAll";
            this.CbAI1_8ApplyToAll.Size = new System.Drawing.Size(95, 21);
            this.CbAI1_8ApplyToAll.TabIndex = 11;
            this.CbAI1_8ApplyToAll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbAI1_8ApplyToAll.Visible = false;
            this.CbAI1_8ApplyToAll.SelectedIndexChanged += new System.EventHandler(this.CbAI1_8ApplyToAll_SelectedIndexChanged);
            // 
            // BtSetVarAO
            // 
            this.BtSetVarAO.Location = new System.Drawing.Point(6, 161);
            this.BtSetVarAO.Name = "BtSetVarAO";
            this.BtSetVarAO.Size = new System.Drawing.Size(129, 23);
            this.BtSetVarAO.TabIndex = 12;
            this.BtSetVarAO.Text = "AO test values";
            this.BtSetVarAO.UseVisualStyleBackColor = true;
            this.BtSetVarAO.Visible = false;
            this.BtSetVarAO.Click += new System.EventHandler(this.BtSetVarAO_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label50);
            this.groupBox12.Controls.Add(this.label1);
            this.groupBox12.Controls.Add(this.label4);
            this.groupBox12.Controls.Add(this.label9);
            this.groupBox12.Controls.Add(this.comboxoffline1);
            this.groupBox12.Controls.Add(this.comboxstart1);
            this.groupBox12.Controls.Add(this.label13);
            this.groupBox12.Controls.Add(this.comboxoffline2);
            this.groupBox12.Controls.Add(this.comboxstart2);
            this.groupBox12.Controls.Add(this.label10);
            this.groupBox12.Controls.Add(this.comboxoffline3);
            this.groupBox12.Controls.Add(this.comboxstart3);
            this.groupBox12.Controls.Add(this.label11);
            this.groupBox12.Controls.Add(this.comboxoffline4);
            this.groupBox12.Controls.Add(this.comboxstart4);
            this.groupBox12.Controls.Add(this.label14);
            this.groupBox12.Controls.Add(this.comboxoffline5);
            this.groupBox12.Controls.Add(this.comboxstart5);
            this.groupBox12.Controls.Add(this.label12);
            this.groupBox12.Controls.Add(this.comboxoffline6);
            this.groupBox12.Controls.Add(this.comboxstart6);
            this.groupBox12.Controls.Add(this.label7);
            this.groupBox12.Controls.Add(this.comboxoffline7);
            this.groupBox12.Controls.Add(this.comboxstart7);
            this.groupBox12.Controls.Add(this.label46);
            this.groupBox12.Controls.Add(this.comboxoffline8);
            this.groupBox12.Controls.Add(this.comboxstart8);
            this.groupBox12.Controls.Add(this.label5);
            this.groupBox12.Controls.Add(this.CbWaitTime);
            this.groupBox12.Controls.Add(this.label6);
            this.groupBox12.Controls.Add(this.label58);
            this.groupBox12.Controls.Add(this.label57);
            this.groupBox12.Controls.Add(this.label56);
            this.groupBox12.Controls.Add(this.label53);
            this.groupBox12.Controls.Add(this.label67);
            this.groupBox12.Controls.Add(this.label64);
            this.groupBox12.Controls.Add(this.label8);
            this.groupBox12.Controls.Add(this.TbLatchDI1);
            this.groupBox12.Controls.Add(this.BtNullLDI1);
            this.groupBox12.Controls.Add(this.label47);
            this.groupBox12.Controls.Add(this.TbLatchDI2);
            this.groupBox12.Controls.Add(this.BtNullLDI2);
            this.groupBox12.Controls.Add(this.label51);
            this.groupBox12.Controls.Add(this.TbLatchDI3);
            this.groupBox12.Controls.Add(this.BtNullLDI3);
            this.groupBox12.Controls.Add(this.label52);
            this.groupBox12.Controls.Add(this.TbLatchDI4);
            this.groupBox12.Controls.Add(this.BtNullLDI4);
            this.groupBox12.Controls.Add(this.label66);
            this.groupBox12.Controls.Add(this.TbLatchDI5);
            this.groupBox12.Controls.Add(this.BtNullLDI5);
            this.groupBox12.Controls.Add(this.label65);
            this.groupBox12.Controls.Add(this.TbLatchDI6);
            this.groupBox12.Controls.Add(this.BtNullLDI6);
            this.groupBox12.Controls.Add(this.label60);
            this.groupBox12.Controls.Add(this.TbLatchDI7);
            this.groupBox12.Controls.Add(this.BtNullLDI7);
            this.groupBox12.Controls.Add(this.label59);
            this.groupBox12.Controls.Add(this.TbLatchDI8);
            this.groupBox12.Controls.Add(this.BtNullLDI8);
            this.groupBox12.Location = new System.Drawing.Point(465, 27);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(310, 427);
            this.groupBox12.TabIndex = 5;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Settings";
            this.groupBox12.Visible = false;
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(6, 16);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(34, 13);
            this.label50.TabIndex = 0;
            this.label50.Text = "Relay";
            this.label50.AutoSize = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(60, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Offline action";
            this.label1.AutoSize = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(150, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Start action";
            this.label4.AutoSize = true;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(6, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "DO1";
            this.label9.AutoSize = true;
            // 
            // comboxoffline1
            // 
            this.comboxoffline1.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.comboxoffline1.Location = new System.Drawing.Point(60, 33);
            this.comboxoffline1.Name = "comboxoffline1";
            this.comboxoffline1.Size = new System.Drawing.Size(85, 21);
            this.comboxoffline1.TabIndex = 4;
            this.comboxoffline1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxoffline1.SelectedIndexChanged += new System.EventHandler(this.comboxoffline1_SelectedIndexChanged);
            // 
            // comboxstart1
            // 
            this.comboxstart1.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.comboxstart1.Location = new System.Drawing.Point(150, 33);
            this.comboxstart1.Name = "comboxstart1";
            this.comboxstart1.Size = new System.Drawing.Size(85, 21);
            this.comboxstart1.TabIndex = 5;
            this.comboxstart1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxstart1.SelectedIndexChanged += new System.EventHandler(this.comboxstart1_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 60);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(31, 13);
            this.label13.TabIndex = 6;
            this.label13.Text = "DO2";
            this.label13.AutoSize = true;
            // 
            // comboxoffline2
            // 
            this.comboxoffline2.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.comboxoffline2.Location = new System.Drawing.Point(60, 56);
            this.comboxoffline2.Name = "comboxoffline2";
            this.comboxoffline2.Size = new System.Drawing.Size(85, 21);
            this.comboxoffline2.TabIndex = 7;
            this.comboxoffline2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxoffline2.SelectedIndexChanged += new System.EventHandler(this.comboxoffline2_SelectedIndexChanged);
            // 
            // comboxstart2
            // 
            this.comboxstart2.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.comboxstart2.Location = new System.Drawing.Point(150, 56);
            this.comboxstart2.Name = "comboxstart2";
            this.comboxstart2.Size = new System.Drawing.Size(85, 21);
            this.comboxstart2.TabIndex = 8;
            this.comboxstart2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxstart2.SelectedIndexChanged += new System.EventHandler(this.comboxstart2_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 83);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "DO3";
            this.label10.AutoSize = true;
            // 
            // comboxoffline3
            // 
            this.comboxoffline3.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.comboxoffline3.Location = new System.Drawing.Point(60, 79);
            this.comboxoffline3.Name = "comboxoffline3";
            this.comboxoffline3.Size = new System.Drawing.Size(85, 21);
            this.comboxoffline3.TabIndex = 10;
            this.comboxoffline3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxoffline3.SelectedIndexChanged += new System.EventHandler(this.comboxoffline3_SelectedIndexChanged);
            // 
            // comboxstart3
            // 
            this.comboxstart3.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.comboxstart3.Location = new System.Drawing.Point(150, 79);
            this.comboxstart3.Name = "comboxstart3";
            this.comboxstart3.Size = new System.Drawing.Size(85, 21);
            this.comboxstart3.TabIndex = 11;
            this.comboxstart3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxstart3.SelectedIndexChanged += new System.EventHandler(this.comboxstart3_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 106);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 13);
            this.label11.TabIndex = 12;
            this.label11.Text = "DO4";
            this.label11.AutoSize = true;
            // 
            // comboxoffline4
            // 
            this.comboxoffline4.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.comboxoffline4.Location = new System.Drawing.Point(60, 102);
            this.comboxoffline4.Name = "comboxoffline4";
            this.comboxoffline4.Size = new System.Drawing.Size(85, 21);
            this.comboxoffline4.TabIndex = 13;
            this.comboxoffline4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxoffline4.SelectedIndexChanged += new System.EventHandler(this.comboxoffline4_SelectedIndexChanged);
            // 
            // comboxstart4
            // 
            this.comboxstart4.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.comboxstart4.Location = new System.Drawing.Point(150, 102);
            this.comboxstart4.Name = "comboxstart4";
            this.comboxstart4.Size = new System.Drawing.Size(85, 21);
            this.comboxstart4.TabIndex = 14;
            this.comboxstart4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxstart4.SelectedIndexChanged += new System.EventHandler(this.comboxstart4_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 129);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(31, 13);
            this.label14.TabIndex = 15;
            this.label14.Text = "DO5";
            this.label14.AutoSize = true;
            // 
            // comboxoffline5
            // 
            this.comboxoffline5.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.comboxoffline5.Location = new System.Drawing.Point(60, 125);
            this.comboxoffline5.Name = "comboxoffline5";
            this.comboxoffline5.Size = new System.Drawing.Size(85, 21);
            this.comboxoffline5.TabIndex = 16;
            this.comboxoffline5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxoffline5.SelectedIndexChanged += new System.EventHandler(this.comboxoffline5_SelectedIndexChanged);
            // 
            // comboxstart5
            // 
            this.comboxstart5.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.comboxstart5.Location = new System.Drawing.Point(150, 125);
            this.comboxstart5.Name = "comboxstart5";
            this.comboxstart5.Size = new System.Drawing.Size(85, 21);
            this.comboxstart5.TabIndex = 17;
            this.comboxstart5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxstart5.SelectedIndexChanged += new System.EventHandler(this.comboxstart5_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 152);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 13);
            this.label12.TabIndex = 18;
            this.label12.Text = "DO6";
            this.label12.AutoSize = true;
            // 
            // comboxoffline6
            // 
            this.comboxoffline6.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.comboxoffline6.Location = new System.Drawing.Point(60, 148);
            this.comboxoffline6.Name = "comboxoffline6";
            this.comboxoffline6.Size = new System.Drawing.Size(85, 21);
            this.comboxoffline6.TabIndex = 19;
            this.comboxoffline6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxoffline6.SelectedIndexChanged += new System.EventHandler(this.comboxoffline6_SelectedIndexChanged);
            // 
            // comboxstart6
            // 
            this.comboxstart6.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.comboxstart6.Location = new System.Drawing.Point(150, 148);
            this.comboxstart6.Name = "comboxstart6";
            this.comboxstart6.Size = new System.Drawing.Size(85, 21);
            this.comboxstart6.TabIndex = 20;
            this.comboxstart6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxstart6.SelectedIndexChanged += new System.EventHandler(this.comboxstart6_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 175);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "DO7";
            this.label7.AutoSize = true;
            // 
            // comboxoffline7
            // 
            this.comboxoffline7.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.comboxoffline7.Location = new System.Drawing.Point(60, 171);
            this.comboxoffline7.Name = "comboxoffline7";
            this.comboxoffline7.Size = new System.Drawing.Size(85, 21);
            this.comboxoffline7.TabIndex = 22;
            this.comboxoffline7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxoffline7.SelectedIndexChanged += new System.EventHandler(this.comboxoffline7_SelectedIndexChanged);
            // 
            // comboxstart7
            // 
            this.comboxstart7.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.comboxstart7.Location = new System.Drawing.Point(150, 171);
            this.comboxstart7.Name = "comboxstart7";
            this.comboxstart7.Size = new System.Drawing.Size(85, 21);
            this.comboxstart7.TabIndex = 23;
            this.comboxstart7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxstart7.SelectedIndexChanged += new System.EventHandler(this.comboxstart7_SelectedIndexChanged);
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(6, 198);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(31, 13);
            this.label46.TabIndex = 24;
            this.label46.Text = "DO8";
            this.label46.AutoSize = true;
            // 
            // comboxoffline8
            // 
            this.comboxoffline8.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.comboxoffline8.Location = new System.Drawing.Point(60, 194);
            this.comboxoffline8.Name = "comboxoffline8";
            this.comboxoffline8.Size = new System.Drawing.Size(85, 21);
            this.comboxoffline8.TabIndex = 25;
            this.comboxoffline8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxoffline8.SelectedIndexChanged += new System.EventHandler(this.comboxoffline8_SelectedIndexChanged);
            // 
            // comboxstart8
            // 
            this.comboxstart8.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.comboxstart8.Location = new System.Drawing.Point(150, 194);
            this.comboxstart8.Name = "comboxstart8";
            this.comboxstart8.Size = new System.Drawing.Size(85, 21);
            this.comboxstart8.TabIndex = 26;
            this.comboxstart8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxstart8.SelectedIndexChanged += new System.EventHandler(this.comboxstart8_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 223);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 27;
            this.label5.Text = "Wait time:";
            this.label5.AutoSize = true;
            // 
            // CbWaitTime
            // 
            this.CbWaitTime.Location = new System.Drawing.Point(60, 219);
            this.CbWaitTime.Name = "CbWaitTime";
            this.CbWaitTime.Size = new System.Drawing.Size(60, 21);
            this.CbWaitTime.TabIndex = 28;
            this.CbWaitTime.TextChanged += new System.EventHandler(this.comboBox18_TextChanged);
            this.CbWaitTime.MouseClick += new System.Windows.Forms.MouseEventHandler(this.comboBox18_MouseClick);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(125, 223);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(12, 13);
            this.label6.TabIndex = 29;
            this.label6.Text = "s";
            this.label6.AutoSize = true;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(6, 250);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(31, 13);
            this.label58.TabIndex = 30;
            this.label58.Text = "Input";
            this.label58.AutoSize = true;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(40, 250);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(60, 13);
            this.label57.TabIndex = 31;
            this.label57.Text = "Latch level";
            this.label57.AutoSize = true;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(104, 250);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(35, 13);
            this.label56.TabIndex = 32;
            this.label56.Text = "Reset";
            this.label56.AutoSize = true;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(155, 250);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(31, 13);
            this.label53.TabIndex = 33;
            this.label53.Text = "Input";
            this.label53.AutoSize = true;
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(189, 250);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(60, 13);
            this.label67.TabIndex = 34;
            this.label67.Text = "Latch level";
            this.label67.AutoSize = true;
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(253, 250);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(35, 13);
            this.label64.TabIndex = 35;
            this.label64.Text = "Reset";
            this.label64.AutoSize = true;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 272);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(28, 13);
            this.label8.TabIndex = 36;
            this.label8.Text = "DI1";
            this.label8.AutoSize = true;
            // 
            // TbLatchDI1
            // 
            this.TbLatchDI1.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)",
            "Disabled"});
            this.TbLatchDI1.Location = new System.Drawing.Point(40, 268);
            this.TbLatchDI1.Name = "TbLatchDI1";
            this.TbLatchDI1.Size = new System.Drawing.Size(64, 21);
            this.TbLatchDI1.TabIndex = 37;
            this.TbLatchDI1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TbLatchDI1.SelectedIndexChanged += new System.EventHandler(this.comboBox33_SelectedIndexChanged);
            // 
            // BtNullLDI1
            // 
            this.BtNullLDI1.Location = new System.Drawing.Point(106, 267);
            this.BtNullLDI1.Name = "BtNullLDI1";
            this.BtNullLDI1.Size = new System.Drawing.Size(40, 23);
            this.BtNullLDI1.TabIndex = 38;
            this.BtNullLDI1.Text = "Reset";
            this.BtNullLDI1.UseVisualStyleBackColor = true;
            this.BtNullLDI1.Click += new System.EventHandler(this.button17_Click_1);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(6, 298);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(28, 13);
            this.label47.TabIndex = 39;
            this.label47.Text = "DI2";
            this.label47.AutoSize = true;
            // 
            // TbLatchDI2
            // 
            this.TbLatchDI2.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)",
            "Disabled"});
            this.TbLatchDI2.Location = new System.Drawing.Point(40, 294);
            this.TbLatchDI2.Name = "TbLatchDI2";
            this.TbLatchDI2.Size = new System.Drawing.Size(64, 21);
            this.TbLatchDI2.TabIndex = 40;
            this.TbLatchDI2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TbLatchDI2.SelectedIndexChanged += new System.EventHandler(this.comboBox34_SelectedIndexChanged);
            // 
            // BtNullLDI2
            // 
            this.BtNullLDI2.Location = new System.Drawing.Point(106, 293);
            this.BtNullLDI2.Name = "BtNullLDI2";
            this.BtNullLDI2.Size = new System.Drawing.Size(40, 23);
            this.BtNullLDI2.TabIndex = 41;
            this.BtNullLDI2.Text = "Reset";
            this.BtNullLDI2.UseVisualStyleBackColor = true;
            this.BtNullLDI2.Click += new System.EventHandler(this.button18_Click);
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(6, 324);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(28, 13);
            this.label51.TabIndex = 42;
            this.label51.Text = "DI3";
            this.label51.AutoSize = true;
            // 
            // TbLatchDI3
            // 
            this.TbLatchDI3.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)",
            "Disabled"});
            this.TbLatchDI3.Location = new System.Drawing.Point(40, 320);
            this.TbLatchDI3.Name = "TbLatchDI3";
            this.TbLatchDI3.Size = new System.Drawing.Size(64, 21);
            this.TbLatchDI3.TabIndex = 43;
            this.TbLatchDI3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TbLatchDI3.SelectedIndexChanged += new System.EventHandler(this.comboBox35_SelectedIndexChanged);
            // 
            // BtNullLDI3
            // 
            this.BtNullLDI3.Location = new System.Drawing.Point(106, 319);
            this.BtNullLDI3.Name = "BtNullLDI3";
            this.BtNullLDI3.Size = new System.Drawing.Size(40, 23);
            this.BtNullLDI3.TabIndex = 44;
            this.BtNullLDI3.Text = "Reset";
            this.BtNullLDI3.UseVisualStyleBackColor = true;
            this.BtNullLDI3.Click += new System.EventHandler(this.button19_Click);
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(6, 350);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(28, 13);
            this.label52.TabIndex = 45;
            this.label52.Text = "DI4";
            this.label52.AutoSize = true;
            // 
            // TbLatchDI4
            // 
            this.TbLatchDI4.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)",
            "Disabled"});
            this.TbLatchDI4.Location = new System.Drawing.Point(40, 346);
            this.TbLatchDI4.Name = "TbLatchDI4";
            this.TbLatchDI4.Size = new System.Drawing.Size(64, 21);
            this.TbLatchDI4.TabIndex = 46;
            this.TbLatchDI4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TbLatchDI4.SelectedIndexChanged += new System.EventHandler(this.comboBox36_SelectedIndexChanged);
            // 
            // BtNullLDI4
            // 
            this.BtNullLDI4.Location = new System.Drawing.Point(106, 345);
            this.BtNullLDI4.Name = "BtNullLDI4";
            this.BtNullLDI4.Size = new System.Drawing.Size(40, 23);
            this.BtNullLDI4.TabIndex = 47;
            this.BtNullLDI4.Text = "Reset";
            this.BtNullLDI4.UseVisualStyleBackColor = true;
            this.BtNullLDI4.Click += new System.EventHandler(this.button20_Click);
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(155, 272);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(28, 13);
            this.label66.TabIndex = 48;
            this.label66.Text = "DI5";
            this.label66.AutoSize = true;
            // 
            // TbLatchDI5
            // 
            this.TbLatchDI5.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)",
            "Disabled"});
            this.TbLatchDI5.Location = new System.Drawing.Point(189, 268);
            this.TbLatchDI5.Name = "TbLatchDI5";
            this.TbLatchDI5.Size = new System.Drawing.Size(64, 21);
            this.TbLatchDI5.TabIndex = 49;
            this.TbLatchDI5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TbLatchDI5.SelectedIndexChanged += new System.EventHandler(this.comboBox37_SelectedIndexChanged);
            // 
            // BtNullLDI5
            // 
            this.BtNullLDI5.Location = new System.Drawing.Point(255, 267);
            this.BtNullLDI5.Name = "BtNullLDI5";
            this.BtNullLDI5.Size = new System.Drawing.Size(40, 23);
            this.BtNullLDI5.TabIndex = 50;
            this.BtNullLDI5.Text = "Reset";
            this.BtNullLDI5.UseVisualStyleBackColor = true;
            this.BtNullLDI5.Click += new System.EventHandler(this.button21_Click);
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(155, 298);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(28, 13);
            this.label65.TabIndex = 51;
            this.label65.Text = "DI6";
            this.label65.AutoSize = true;
            // 
            // TbLatchDI6
            // 
            this.TbLatchDI6.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)",
            "Disabled"});
            this.TbLatchDI6.Location = new System.Drawing.Point(189, 294);
            this.TbLatchDI6.Name = "TbLatchDI6";
            this.TbLatchDI6.Size = new System.Drawing.Size(64, 21);
            this.TbLatchDI6.TabIndex = 52;
            this.TbLatchDI6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TbLatchDI6.SelectedIndexChanged += new System.EventHandler(this.comboBox38_SelectedIndexChanged);
            // 
            // BtNullLDI6
            // 
            this.BtNullLDI6.Location = new System.Drawing.Point(255, 293);
            this.BtNullLDI6.Name = "BtNullLDI6";
            this.BtNullLDI6.Size = new System.Drawing.Size(40, 23);
            this.BtNullLDI6.TabIndex = 53;
            this.BtNullLDI6.Text = "Reset";
            this.BtNullLDI6.UseVisualStyleBackColor = true;
            this.BtNullLDI6.Click += new System.EventHandler(this.button22_Click);
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(155, 324);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(28, 13);
            this.label60.TabIndex = 54;
            this.label60.Text = "DI7";
            this.label60.AutoSize = true;
            // 
            // TbLatchDI7
            // 
            this.TbLatchDI7.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)",
            "Disabled"});
            this.TbLatchDI7.Location = new System.Drawing.Point(189, 320);
            this.TbLatchDI7.Name = "TbLatchDI7";
            this.TbLatchDI7.Size = new System.Drawing.Size(64, 21);
            this.TbLatchDI7.TabIndex = 55;
            this.TbLatchDI7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TbLatchDI7.SelectedIndexChanged += new System.EventHandler(this.comboBox39_SelectedIndexChanged);
            // 
            // BtNullLDI7
            // 
            this.BtNullLDI7.Location = new System.Drawing.Point(255, 319);
            this.BtNullLDI7.Name = "BtNullLDI7";
            this.BtNullLDI7.Size = new System.Drawing.Size(40, 23);
            this.BtNullLDI7.TabIndex = 56;
            this.BtNullLDI7.Text = "Reset";
            this.BtNullLDI7.UseVisualStyleBackColor = true;
            this.BtNullLDI7.Click += new System.EventHandler(this.button23_Click);
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(155, 350);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(28, 13);
            this.label59.TabIndex = 57;
            this.label59.Text = "DI8";
            this.label59.AutoSize = true;
            // 
            // TbLatchDI8
            // 
            this.TbLatchDI8.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)",
            "Disabled"});
            this.TbLatchDI8.Location = new System.Drawing.Point(189, 346);
            this.TbLatchDI8.Name = "TbLatchDI8";
            this.TbLatchDI8.Size = new System.Drawing.Size(64, 21);
            this.TbLatchDI8.TabIndex = 58;
            this.TbLatchDI8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TbLatchDI8.SelectedIndexChanged += new System.EventHandler(this.comboBox40_SelectedIndexChanged);
            // 
            // BtNullLDI8
            // 
            this.BtNullLDI8.Location = new System.Drawing.Point(255, 345);
            this.BtNullLDI8.Name = "BtNullLDI8";
            this.BtNullLDI8.Size = new System.Drawing.Size(40, 23);
            this.BtNullLDI8.TabIndex = 59;
            this.BtNullLDI8.Text = "Reset";
            this.BtNullLDI8.UseVisualStyleBackColor = true;
            this.BtNullLDI8.Click += new System.EventHandler(this.button24_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.checkBox7);
            this.groupBox8.Controls.Add(this.comboBox14);
            this.groupBox8.Controls.Add(this.label17);
            this.groupBox8.Controls.Add(this.checkBox8);
            this.groupBox8.Controls.Add(this.comboBox15);
            this.groupBox8.Controls.Add(this.label18);
            this.groupBox8.Location = new System.Drawing.Point(785, 27);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(150, 115);
            this.groupBox8.TabIndex = 6;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "AO limits";
            // 
            // checkBox7
            // 
            this.checkBox7.Location = new System.Drawing.Point(6, 19);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(75, 17);
            this.checkBox7.TabIndex = 0;
            this.checkBox7.Text = "AO1 limit";
            this.checkBox7.AutoSize = true;
            this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // comboBox14
            // 
            this.comboBox14.Location = new System.Drawing.Point(6, 40);
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.Size = new System.Drawing.Size(70, 21);
            this.comboBox14.TabIndex = 1;
            this.comboBox14.Enter += new System.EventHandler(this.comboBox14_Enter);
            this.comboBox14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox14_KeyDown);
            this.comboBox14.Leave += new System.EventHandler(this.comboBox14_Leave);
            this.comboBox14.SelectedIndexChanged += new System.EventHandler(this.comboBox14_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(80, 43);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(14, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "V";
            this.label17.AutoSize = true;
            // 
            // checkBox8
            // 
            this.checkBox8.Location = new System.Drawing.Point(6, 66);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(75, 17);
            this.checkBox8.TabIndex = 3;
            this.checkBox8.Text = "AO2 limit";
            this.checkBox8.AutoSize = true;
            this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            // 
            // comboBox15
            // 
            this.comboBox15.Location = new System.Drawing.Point(6, 87);
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.Size = new System.Drawing.Size(70, 21);
            this.comboBox15.TabIndex = 4;
            this.comboBox15.Enter += new System.EventHandler(this.comboBox15_Enter);
            this.comboBox15.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox15_KeyDown);
            this.comboBox15.Leave += new System.EventHandler(this.comboBox15_Leave);
            this.comboBox15.SelectedIndexChanged += new System.EventHandler(this.comboBox15_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(80, 90);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(14, 13);
            this.label18.TabIndex = 5;
            this.label18.Text = "V";
            this.label18.AutoSize = true;
            // 
            // GbInitialization
            // 
            this.GbInitialization.Controls.Add(this.checkBox1);
            this.GbInitialization.Controls.Add(this.checkBox2);
            this.GbInitialization.Controls.Add(this.checkBox3);
            this.GbInitialization.Controls.Add(this.checkBox4);
            this.GbInitialization.Controls.Add(this.checkBox9);
            this.GbInitialization.Controls.Add(this.checkBox5);
            this.GbInitialization.Controls.Add(this.checkBox6);
            this.GbInitialization.Controls.Add(this.button3);
            this.GbInitialization.Controls.Add(this.button4);
            this.GbInitialization.Controls.Add(this.button2);
            this.GbInitialization.Controls.Add(this.TbInitialization);
            this.GbInitialization.Location = new System.Drawing.Point(6, 458);
            this.GbInitialization.Name = "GbInitialization";
            this.GbInitialization.Size = new System.Drawing.Size(769, 155);
            this.GbInitialization.TabIndex = 7;
            this.GbInitialization.TabStop = false;
            this.GbInitialization.Text = "Initialization";
            this.GbInitialization.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(6, 19);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(90, 17);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "0-20 mA";
            this.checkBox1.AutoSize = true;
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(6, 40);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(90, 17);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "20-200 Ohm";
            this.checkBox2.AutoSize = true;
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new System.Drawing.Point(6, 61);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(90, 17);
            this.checkBox3.TabIndex = 2;
            this.checkBox3.Text = "0-10 V";
            this.checkBox3.AutoSize = true;
            // 
            // checkBox4
            // 
            this.checkBox4.Location = new System.Drawing.Point(6, 82);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(90, 17);
            this.checkBox4.TabIndex = 3;
            this.checkBox4.Text = "20-1600 Ohm";
            this.checkBox4.AutoSize = true;
            // 
            // checkBox9
            // 
            this.checkBox9.Location = new System.Drawing.Point(6, 103);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(90, 17);
            this.checkBox9.TabIndex = 4;
            this.checkBox9.Text = "20-5000 Ohm";
            this.checkBox9.AutoSize = true;
            // 
            // checkBox5
            // 
            this.checkBox5.Location = new System.Drawing.Point(110, 19);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(70, 17);
            this.checkBox5.TabIndex = 5;
            this.checkBox5.Text = "AO test";
            this.checkBox5.AutoSize = true;
            // 
            // checkBox6
            // 
            this.checkBox6.Location = new System.Drawing.Point(110, 40);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(75, 17);
            this.checkBox6.TabIndex = 6;
            this.checkBox6.Text = "Relay test";
            this.checkBox6.AutoSize = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(110, 68);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(95, 23);
            this.button3.TabIndex = 7;
            this.button3.Text = "Initialization";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(110, 95);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(95, 23);
            this.button4.TabIndex = 8;
            this.button4.Text = "Cancel";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click_2);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(110, 122);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(95, 23);
            this.button2.TabIndex = 9;
            this.button2.Text = "Hide";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // TbInitialization
            // 
            this.TbInitialization.Location = new System.Drawing.Point(215, 16);
            this.TbInitialization.Name = "TbInitialization";
            this.TbInitialization.Size = new System.Drawing.Size(545, 130);
            this.TbInitialization.TabIndex = 10;
            this.TbInitialization.Multiline = true;
            this.TbInitialization.ReadOnly = true;
            this.TbInitialization.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusSTATUS,
            this.toolStripProgressBar1,
            this.toolStripStatusINIT});
            this.statusStrip1.Location = new System.Drawing.Point(0, 619);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(779, 22);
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
            this.ReadingTimer.Tick += new System.EventHandler(this.tmTick_Tick);
            // 
            // CalibratorPort
            // 
            // 
            // toolTip1
            // 
            // 
            // toolTip2
            // 
            // 
            // saveFileDialog1
            // 
            // 
            // openFileDialog1
            // 
            // 
            // FormMultiIO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 641);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.GbInitialization);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMultiIO";
            this.Text = "MCIO";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMultiIO_FormClosed);
            this.Load += new System.EventHandler(this.FormMultiIO_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMultiIO_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.GbInitialization.ResumeLayout(false);
            this.GbInitialization.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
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

        private System.Windows.Forms.ToolStripMenuItem initializationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeInitializationToolStripMenuItem;
        private System.Windows.Forms.Button button2;
    }
}
