namespace Galsavel
{
    partial class Form312
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.LbModul = new System.Windows.Forms.Label();
            this.TbModulHexa = new System.Windows.Forms.TextBox();
            this.LbFirmware = new System.Windows.Forms.Label();
            this.TbFirmwareHex = new System.Windows.Forms.TextBox();
            this.LbAddress = new System.Windows.Forms.Label();
            this.TbAddress = new System.Windows.Forms.TextBox();
            this.LbNewAddress = new System.Windows.Forms.Label();
            this.CbNewAddress = new System.Windows.Forms.ComboBox();
            this.LbBaudrate = new System.Windows.Forms.Label();
            this.CbBaudrate = new System.Windows.Forms.ComboBox();
            this.BtWriteAllToEeprom = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.BtSSR1 = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.BtSSR2 = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.BtSSR3 = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.BtSSR4 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.BtSSR5 = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.BtSSR6 = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.BtSSR7 = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.BtSSR8 = new System.Windows.Forms.Button();
            this.PbMinSize = new System.Windows.Forms.PictureBox();
            this.PbMaxSize = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.CbStartSSR1 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.CbStartSSR2 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.CbStartSSR3 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CbStartSSR4 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CbStartSSR5 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CbStartSSR6 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CbStartSSR7 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CbStartSSR8 = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label51 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.RbSSRRelay1 = new System.Windows.Forms.RadioButton();
            this.RbPWMRelay1 = new System.Windows.Forms.RadioButton();
            this.label52 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.RbSSRRelay2 = new System.Windows.Forms.RadioButton();
            this.RbPWMRelay2 = new System.Windows.Forms.RadioButton();
            this.label53 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.RbSSRRelay3 = new System.Windows.Forms.RadioButton();
            this.RbPWMRelay3 = new System.Windows.Forms.RadioButton();
            this.label54 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.RbSSRRelay4 = new System.Windows.Forms.RadioButton();
            this.RbPWMRelay4 = new System.Windows.Forms.RadioButton();
            this.label55 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.RbSSRRelay5 = new System.Windows.Forms.RadioButton();
            this.RbPWMRelay5 = new System.Windows.Forms.RadioButton();
            this.label56 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.RbSSRRelay6 = new System.Windows.Forms.RadioButton();
            this.RbPWMRelay6 = new System.Windows.Forms.RadioButton();
            this.label57 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.RbSSRRelay7 = new System.Windows.Forms.RadioButton();
            this.RbPWMRelay7 = new System.Windows.Forms.RadioButton();
            this.label58 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.RbSSRRelay8 = new System.Windows.Forms.RadioButton();
            this.RbPWMRelay8 = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.CbSSROnTime1 = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.CbSSROnTime2 = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.CbSSROnTime3 = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.CbSSROnTime4 = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.CbSSROnTime5 = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.CbSSROnTime6 = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.CbSSROnTime7 = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.CbSSROnTime8 = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.CbPWMTime = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.CbOfflineSSR1 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.CbOfflineSSR2 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.CbOfflineSSR3 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.CbOfflineSSR4 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.CbOfflineSSR5 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.CbOfflineSSR6 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.CbOfflineSSR7 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.CbOfflineSSR8 = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.CbOfflineTime = new System.Windows.Forms.ComboBox();
            this.GbInitialization = new System.Windows.Forms.GroupBox();
            this.TbInitialization = new System.Windows.Forms.TextBox();
            this.BtInitialization = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeAllToEepromToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createRegisterFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openSettingFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusSTATUS = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusINIT = new System.Windows.Forms.ToolStripStatusLabel();
            this.ReadingTimer = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.GbInitialization.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.LbModul);
            this.groupBox4.Controls.Add(this.TbModulHexa);
            this.groupBox4.Controls.Add(this.LbFirmware);
            this.groupBox4.Controls.Add(this.TbFirmwareHex);
            this.groupBox4.Controls.Add(this.LbAddress);
            this.groupBox4.Controls.Add(this.TbAddress);
            this.groupBox4.Controls.Add(this.LbNewAddress);
            this.groupBox4.Controls.Add(this.CbNewAddress);
            this.groupBox4.Controls.Add(this.LbBaudrate);
            this.groupBox4.Controls.Add(this.CbBaudrate);
            this.groupBox4.Controls.Add(this.BtWriteAllToEeprom);
            this.groupBox4.Location = new System.Drawing.Point(3, 27);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(150, 210);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Settings";
            // 
            // LbModul
            // 
            this.LbModul.AutoSize = true;
            this.LbModul.Location = new System.Drawing.Point(6, 19);
            this.LbModul.Name = "LbModul";
            this.LbModul.Size = new System.Drawing.Size(38, 13);
            this.LbModul.TabIndex = 0;
            this.LbModul.Text = "Modul:";
            // 
            // TbModulHexa
            // 
            this.TbModulHexa.Location = new System.Drawing.Point(81, 16);
            this.TbModulHexa.Name = "TbModulHexa";
            this.TbModulHexa.ReadOnly = true;
            this.TbModulHexa.Size = new System.Drawing.Size(62, 20);
            this.TbModulHexa.TabIndex = 2;
            // 
            // LbFirmware
            // 
            this.LbFirmware.AutoSize = true;
            this.LbFirmware.Location = new System.Drawing.Point(6, 40);
            this.LbFirmware.Name = "LbFirmware";
            this.LbFirmware.Size = new System.Drawing.Size(56, 13);
            this.LbFirmware.TabIndex = 0;
            this.LbFirmware.Text = "Firmware:";
            // 
            // TbFirmwareHex
            // 
            this.TbFirmwareHex.Location = new System.Drawing.Point(81, 36);
            this.TbFirmwareHex.Name = "TbFirmwareHex";
            this.TbFirmwareHex.ReadOnly = true;
            this.TbFirmwareHex.Size = new System.Drawing.Size(62, 20);
            this.TbFirmwareHex.TabIndex = 3;
            // 
            // LbAddress
            // 
            this.LbAddress.AutoSize = true;
            this.LbAddress.Location = new System.Drawing.Point(6, 61);
            this.LbAddress.Name = "LbAddress";
            this.LbAddress.Size = new System.Drawing.Size(50, 13);
            this.LbAddress.TabIndex = 0;
            this.LbAddress.Text = "Address:";
            // 
            // TbAddress
            // 
            this.TbAddress.Location = new System.Drawing.Point(81, 56);
            this.TbAddress.Name = "TbAddress";
            this.TbAddress.ReadOnly = true;
            this.TbAddress.Size = new System.Drawing.Size(62, 20);
            this.TbAddress.TabIndex = 4;
            // 
            // LbNewAddress
            // 
            this.LbNewAddress.AutoSize = true;
            this.LbNewAddress.Location = new System.Drawing.Point(6, 80);
            this.LbNewAddress.Name = "LbNewAddress";
            this.LbNewAddress.Size = new System.Drawing.Size(74, 13);
            this.LbNewAddress.TabIndex = 0;
            this.LbNewAddress.Text = "New address:";
            // 
            // CbNewAddress
            // 
            this.CbNewAddress.FormattingEnabled = true;
            this.CbNewAddress.Items.AddRange(new object[] {
                "1",
                "2",
                "3",
                "4",
                "5",
                "6",
                "7",
                "8",
                "9"});
            this.CbNewAddress.Location = new System.Drawing.Point(81, 77);
            this.CbNewAddress.Name = "CbNewAddress";
            this.CbNewAddress.Size = new System.Drawing.Size(62, 21);
            this.CbNewAddress.TabIndex = 5;
            this.CbNewAddress.Text = "1";
            this.toolTip1.SetToolTip(this.CbNewAddress, "Number (1-255)");
            this.CbNewAddress.SelectedIndexChanged += new System.EventHandler(this.CbNewAddress_SelectedIndexChanged);
            this.CbNewAddress.Enter += new System.EventHandler(this.CbNewAddress_Enter);
            this.CbNewAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbNewAddress_KeyDown);
            this.CbNewAddress.Leave += new System.EventHandler(this.CbNewAddress_Leave);
            // 
            // LbBaudrate
            // 
            this.LbBaudrate.AutoSize = true;
            this.LbBaudrate.Location = new System.Drawing.Point(6, 102);
            this.LbBaudrate.Name = "LbBaudrate";
            this.LbBaudrate.Size = new System.Drawing.Size(56, 13);
            this.LbBaudrate.TabIndex = 0;
            this.LbBaudrate.Text = "Baudrate:";
            this.LbBaudrate.Visible = false;
            // 
            // CbBaudrate
            // 
            this.CbBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBaudrate.FormattingEnabled = true;
            this.CbBaudrate.Items.AddRange(new object[] {
                "1200",
                "2400",
                "4800",
                "9600",
                "19200",
                "38400",
                "57600",
                "115200"});
            this.CbBaudrate.Location = new System.Drawing.Point(81, 100);
            this.CbBaudrate.Name = "CbBaudrate";
            this.CbBaudrate.Size = new System.Drawing.Size(62, 21);
            this.CbBaudrate.TabIndex = 6;
            this.CbBaudrate.Visible = false;
            this.CbBaudrate.SelectedIndexChanged += new System.EventHandler(this.CbBaudrate_SelectedIndexChanged);
            // 
            // BtWriteAllToEeprom
            // 
            this.BtWriteAllToEeprom.Location = new System.Drawing.Point(9, 123);
            this.BtWriteAllToEeprom.Name = "BtWriteAllToEeprom";
            this.BtWriteAllToEeprom.Size = new System.Drawing.Size(135, 23);
            this.BtWriteAllToEeprom.TabIndex = 7;
            this.BtWriteAllToEeprom.Text = "Write all to eeprom";
            this.BtWriteAllToEeprom.UseVisualStyleBackColor = true;
            this.BtWriteAllToEeprom.Click += new System.EventHandler(this.BtWriteAllToEeprom_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.BtSSR1);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.BtSSR2);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.BtSSR3);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.BtSSR4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.BtSSR5);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.BtSSR6);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.BtSSR7);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.BtSSR8);
            this.groupBox1.Controls.Add(this.PbMinSize);
            this.groupBox1.Controls.Add(this.PbMaxSize);
            this.groupBox1.Location = new System.Drawing.Point(159, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(150, 210);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Outputs";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 18);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(38, 13);
            this.label32.TabIndex = 0;
            this.label32.Text = "SSR 1:";
            // 
            // BtSSR1
            // 
            this.BtSSR1.Location = new System.Drawing.Point(77, 14);
            this.BtSSR1.Name = "BtSSR1";
            this.BtSSR1.Size = new System.Drawing.Size(65, 21);
            this.BtSSR1.TabIndex = 9;
            this.BtSSR1.Text = "SSR1";
            this.BtSSR1.UseVisualStyleBackColor = true;
            this.BtSSR1.Click += new System.EventHandler(this.BtSSR1_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 39);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(38, 13);
            this.label31.TabIndex = 0;
            this.label31.Text = "SSR 2:";
            // 
            // BtSSR2
            // 
            this.BtSSR2.Location = new System.Drawing.Point(77, 35);
            this.BtSSR2.Name = "BtSSR2";
            this.BtSSR2.Size = new System.Drawing.Size(65, 21);
            this.BtSSR2.TabIndex = 10;
            this.BtSSR2.Text = "SSR2";
            this.BtSSR2.UseVisualStyleBackColor = true;
            this.BtSSR2.Click += new System.EventHandler(this.BtSSR2_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 60);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(38, 13);
            this.label30.TabIndex = 0;
            this.label30.Text = "SSR 3:";
            // 
            // BtSSR3
            // 
            this.BtSSR3.Location = new System.Drawing.Point(77, 56);
            this.BtSSR3.Name = "BtSSR3";
            this.BtSSR3.Size = new System.Drawing.Size(65, 21);
            this.BtSSR3.TabIndex = 11;
            this.BtSSR3.Text = "SSR3";
            this.BtSSR3.UseVisualStyleBackColor = true;
            this.BtSSR3.Click += new System.EventHandler(this.BtSSR3_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 81);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(38, 13);
            this.label29.TabIndex = 0;
            this.label29.Text = "SSR 4:";
            // 
            // BtSSR4
            // 
            this.BtSSR4.Location = new System.Drawing.Point(77, 77);
            this.BtSSR4.Name = "BtSSR4";
            this.BtSSR4.Size = new System.Drawing.Size(65, 21);
            this.BtSSR4.TabIndex = 12;
            this.BtSSR4.Text = "SSR4";
            this.BtSSR4.UseVisualStyleBackColor = true;
            this.BtSSR4.Click += new System.EventHandler(this.BtSSR4_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "SSR 5:";
            // 
            // BtSSR5
            // 
            this.BtSSR5.Location = new System.Drawing.Point(77, 98);
            this.BtSSR5.Name = "BtSSR5";
            this.BtSSR5.Size = new System.Drawing.Size(65, 21);
            this.BtSSR5.TabIndex = 13;
            this.BtSSR5.Text = "SSR5";
            this.BtSSR5.UseVisualStyleBackColor = true;
            this.BtSSR5.Click += new System.EventHandler(this.BtSSR5_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 123);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(38, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "SSR 6:";
            // 
            // BtSSR6
            // 
            this.BtSSR6.Location = new System.Drawing.Point(77, 119);
            this.BtSSR6.Name = "BtSSR6";
            this.BtSSR6.Size = new System.Drawing.Size(65, 21);
            this.BtSSR6.TabIndex = 14;
            this.BtSSR6.Text = "SSR6";
            this.BtSSR6.UseVisualStyleBackColor = true;
            this.BtSSR6.Click += new System.EventHandler(this.BtSSR6_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 144);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(38, 13);
            this.label28.TabIndex = 0;
            this.label28.Text = "SSR 7:";
            // 
            // BtSSR7
            // 
            this.BtSSR7.Location = new System.Drawing.Point(77, 140);
            this.BtSSR7.Name = "BtSSR7";
            this.BtSSR7.Size = new System.Drawing.Size(65, 21);
            this.BtSSR7.TabIndex = 15;
            this.BtSSR7.Text = "SSR7";
            this.BtSSR7.UseVisualStyleBackColor = true;
            this.BtSSR7.Click += new System.EventHandler(this.BtSSR7_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 165);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(38, 13);
            this.label27.TabIndex = 0;
            this.label27.Text = "SSR 8:";
            // 
            // BtSSR8
            // 
            this.BtSSR8.Location = new System.Drawing.Point(77, 161);
            this.BtSSR8.Name = "BtSSR8";
            this.BtSSR8.Size = new System.Drawing.Size(65, 21);
            this.BtSSR8.TabIndex = 16;
            this.BtSSR8.Text = "SSR8";
            this.BtSSR8.UseVisualStyleBackColor = true;
            this.BtSSR8.Click += new System.EventHandler(this.BtSSR8_Click);
            // 
            // PbMinSize
            // 
            this.PbMinSize.BackColor = System.Drawing.SystemColors.ControlDark;
            this.PbMinSize.Location = new System.Drawing.Point(124, 186);
            this.PbMinSize.Name = "PbMinSize";
            this.PbMinSize.Size = new System.Drawing.Size(21, 21);
            this.PbMinSize.TabIndex = 17;
            this.PbMinSize.TabStop = false;
            this.PbMinSize.Visible = false;
            this.PbMinSize.Click += new System.EventHandler(this.PbMinSize_Click);
            // 
            // PbMaxSize
            // 
            this.PbMaxSize.BackColor = System.Drawing.SystemColors.ControlDark;
            this.PbMaxSize.Location = new System.Drawing.Point(124, 186);
            this.PbMaxSize.Name = "PbMaxSize";
            this.PbMaxSize.Size = new System.Drawing.Size(21, 21);
            this.PbMaxSize.TabIndex = 18;
            this.PbMaxSize.TabStop = false;
            this.PbMaxSize.Visible = false;
            this.PbMaxSize.Click += new System.EventHandler(this.PbMaxSize_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.CbStartSSR1);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.CbStartSSR2);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.CbStartSSR3);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.CbStartSSR4);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.CbStartSSR5);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.CbStartSSR6);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.CbStartSSR7);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.CbStartSSR8);
            this.groupBox3.Location = new System.Drawing.Point(315, 27);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(155, 210);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Start state";
            this.groupBox3.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 18);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(38, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "SSR 1:";
            // 
            // CbStartSSR1
            // 
            this.CbStartSSR1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbStartSSR1.FormattingEnabled = true;
            this.CbStartSSR1.Items.AddRange(new object[] {
                "None",
                "OC On",
                "OC Off"});
            this.CbStartSSR1.Location = new System.Drawing.Point(60, 15);
            this.CbStartSSR1.Name = "CbStartSSR1";
            this.CbStartSSR1.Size = new System.Drawing.Size(85, 21);
            this.CbStartSSR1.TabIndex = 20;
            this.CbStartSSR1.SelectedIndexChanged += new System.EventHandler(this.CbStartSSR1_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 39);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(38, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "SSR 2:";
            // 
            // CbStartSSR2
            // 
            this.CbStartSSR2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbStartSSR2.FormattingEnabled = true;
            this.CbStartSSR2.Items.AddRange(new object[] {
                "None",
                "OC On",
                "OC Off"});
            this.CbStartSSR2.Location = new System.Drawing.Point(60, 36);
            this.CbStartSSR2.Name = "CbStartSSR2";
            this.CbStartSSR2.Size = new System.Drawing.Size(85, 21);
            this.CbStartSSR2.TabIndex = 21;
            this.CbStartSSR2.SelectedIndexChanged += new System.EventHandler(this.CbStartSSR2_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 60);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(38, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "SSR 3:";
            // 
            // CbStartSSR3
            // 
            this.CbStartSSR3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbStartSSR3.FormattingEnabled = true;
            this.CbStartSSR3.Items.AddRange(new object[] {
                "None",
                "OC On",
                "OC Off"});
            this.CbStartSSR3.Location = new System.Drawing.Point(60, 57);
            this.CbStartSSR3.Name = "CbStartSSR3";
            this.CbStartSSR3.Size = new System.Drawing.Size(85, 21);
            this.CbStartSSR3.TabIndex = 22;
            this.CbStartSSR3.SelectedIndexChanged += new System.EventHandler(this.CbStartSSR3_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "SSR 4:";
            // 
            // CbStartSSR4
            // 
            this.CbStartSSR4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbStartSSR4.FormattingEnabled = true;
            this.CbStartSSR4.Items.AddRange(new object[] {
                "None",
                "OC On",
                "OC Off"});
            this.CbStartSSR4.Location = new System.Drawing.Point(60, 78);
            this.CbStartSSR4.Name = "CbStartSSR4";
            this.CbStartSSR4.Size = new System.Drawing.Size(85, 21);
            this.CbStartSSR4.TabIndex = 23;
            this.CbStartSSR4.SelectedIndexChanged += new System.EventHandler(this.CbStartSSR4_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "SSR 5:";
            // 
            // CbStartSSR5
            // 
            this.CbStartSSR5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbStartSSR5.FormattingEnabled = true;
            this.CbStartSSR5.Items.AddRange(new object[] {
                "None",
                "OC On",
                "OC Off"});
            this.CbStartSSR5.Location = new System.Drawing.Point(60, 99);
            this.CbStartSSR5.Name = "CbStartSSR5";
            this.CbStartSSR5.Size = new System.Drawing.Size(85, 21);
            this.CbStartSSR5.TabIndex = 24;
            this.CbStartSSR5.SelectedIndexChanged += new System.EventHandler(this.CbStartSSR5_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 123);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "SSR 6:";
            // 
            // CbStartSSR6
            // 
            this.CbStartSSR6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbStartSSR6.FormattingEnabled = true;
            this.CbStartSSR6.Items.AddRange(new object[] {
                "None",
                "OC On",
                "OC Off"});
            this.CbStartSSR6.Location = new System.Drawing.Point(60, 120);
            this.CbStartSSR6.Name = "CbStartSSR6";
            this.CbStartSSR6.Size = new System.Drawing.Size(85, 21);
            this.CbStartSSR6.TabIndex = 25;
            this.CbStartSSR6.SelectedIndexChanged += new System.EventHandler(this.CbStartSSR6_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 144);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "SSR 7:";
            // 
            // CbStartSSR7
            // 
            this.CbStartSSR7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbStartSSR7.FormattingEnabled = true;
            this.CbStartSSR7.Items.AddRange(new object[] {
                "None",
                "OC On",
                "OC Off"});
            this.CbStartSSR7.Location = new System.Drawing.Point(60, 141);
            this.CbStartSSR7.Name = "CbStartSSR7";
            this.CbStartSSR7.Size = new System.Drawing.Size(85, 21);
            this.CbStartSSR7.TabIndex = 26;
            this.CbStartSSR7.SelectedIndexChanged += new System.EventHandler(this.CbStartSSR7_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 165);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "SSR 8:";
            // 
            // CbStartSSR8
            // 
            this.CbStartSSR8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbStartSSR8.FormattingEnabled = true;
            this.CbStartSSR8.Items.AddRange(new object[] {
                "None",
                "OC On",
                "OC Off"});
            this.CbStartSSR8.Location = new System.Drawing.Point(60, 162);
            this.CbStartSSR8.Name = "CbStartSSR8";
            this.CbStartSSR8.Size = new System.Drawing.Size(85, 21);
            this.CbStartSSR8.TabIndex = 27;
            this.CbStartSSR8.SelectedIndexChanged += new System.EventHandler(this.CbStartSSR8_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label51);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.label52);
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Controls.Add(this.label53);
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Controls.Add(this.label54);
            this.groupBox2.Controls.Add(this.panel4);
            this.groupBox2.Controls.Add(this.label55);
            this.groupBox2.Controls.Add(this.panel5);
            this.groupBox2.Controls.Add(this.label56);
            this.groupBox2.Controls.Add(this.panel7);
            this.groupBox2.Controls.Add(this.label57);
            this.groupBox2.Controls.Add(this.panel6);
            this.groupBox2.Controls.Add(this.label58);
            this.groupBox2.Controls.Add(this.panel8);
            this.groupBox2.Location = new System.Drawing.Point(3, 243);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(150, 210);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Output mode";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(6, 18);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(38, 13);
            this.label51.TabIndex = 0;
            this.label51.Text = "SSR 1:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.RbSSRRelay1);
            this.panel1.Controls.Add(this.RbPWMRelay1);
            this.panel1.Location = new System.Drawing.Point(44, 14);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(100, 21);
            this.panel1.TabIndex = 29;
            // 
            // RbSSRRelay1
            // 
            this.RbSSRRelay1.AutoSize = true;
            this.RbSSRRelay1.Location = new System.Drawing.Point(0, 2);
            this.RbSSRRelay1.Name = "RbSSRRelay1";
            this.RbSSRRelay1.Size = new System.Drawing.Size(47, 17);
            this.RbSSRRelay1.TabIndex = 0;
            this.RbSSRRelay1.TabStop = true;
            this.RbSSRRelay1.Text = "SSR";
            this.RbSSRRelay1.UseVisualStyleBackColor = true;
            this.RbSSRRelay1.CheckedChanged += new System.EventHandler(this.RbSSRRelay1_CheckedChanged);
            // 
            // RbPWMRelay1
            // 
            this.RbPWMRelay1.AutoSize = true;
            this.RbPWMRelay1.Location = new System.Drawing.Point(50, 2);
            this.RbPWMRelay1.Name = "RbPWMRelay1";
            this.RbPWMRelay1.Size = new System.Drawing.Size(50, 17);
            this.RbPWMRelay1.TabIndex = 1;
            this.RbPWMRelay1.TabStop = true;
            this.RbPWMRelay1.Text = "PWM";
            this.RbPWMRelay1.UseVisualStyleBackColor = true;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(6, 39);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(38, 13);
            this.label52.TabIndex = 0;
            this.label52.Text = "SSR 2:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.RbSSRRelay2);
            this.panel2.Controls.Add(this.RbPWMRelay2);
            this.panel2.Location = new System.Drawing.Point(44, 35);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(100, 21);
            this.panel2.TabIndex = 30;
            // 
            // RbSSRRelay2
            // 
            this.RbSSRRelay2.AutoSize = true;
            this.RbSSRRelay2.Location = new System.Drawing.Point(0, 2);
            this.RbSSRRelay2.Name = "RbSSRRelay2";
            this.RbSSRRelay2.Size = new System.Drawing.Size(47, 17);
            this.RbSSRRelay2.TabIndex = 0;
            this.RbSSRRelay2.TabStop = true;
            this.RbSSRRelay2.Text = "SSR";
            this.RbSSRRelay2.UseVisualStyleBackColor = true;
            this.RbSSRRelay2.CheckedChanged += new System.EventHandler(this.RbSSRRelay2_CheckedChanged);
            // 
            // RbPWMRelay2
            // 
            this.RbPWMRelay2.AutoSize = true;
            this.RbPWMRelay2.Location = new System.Drawing.Point(50, 2);
            this.RbPWMRelay2.Name = "RbPWMRelay2";
            this.RbPWMRelay2.Size = new System.Drawing.Size(50, 17);
            this.RbPWMRelay2.TabIndex = 1;
            this.RbPWMRelay2.TabStop = true;
            this.RbPWMRelay2.Text = "PWM";
            this.RbPWMRelay2.UseVisualStyleBackColor = true;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(6, 60);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(38, 13);
            this.label53.TabIndex = 0;
            this.label53.Text = "SSR 3:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.RbSSRRelay3);
            this.panel3.Controls.Add(this.RbPWMRelay3);
            this.panel3.Location = new System.Drawing.Point(44, 56);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(100, 21);
            this.panel3.TabIndex = 31;
            // 
            // RbSSRRelay3
            // 
            this.RbSSRRelay3.AutoSize = true;
            this.RbSSRRelay3.Location = new System.Drawing.Point(0, 2);
            this.RbSSRRelay3.Name = "RbSSRRelay3";
            this.RbSSRRelay3.Size = new System.Drawing.Size(47, 17);
            this.RbSSRRelay3.TabIndex = 0;
            this.RbSSRRelay3.TabStop = true;
            this.RbSSRRelay3.Text = "SSR";
            this.RbSSRRelay3.UseVisualStyleBackColor = true;
            this.RbSSRRelay3.CheckedChanged += new System.EventHandler(this.RbSSRRelay3_CheckedChanged);
            // 
            // RbPWMRelay3
            // 
            this.RbPWMRelay3.AutoSize = true;
            this.RbPWMRelay3.Location = new System.Drawing.Point(50, 2);
            this.RbPWMRelay3.Name = "RbPWMRelay3";
            this.RbPWMRelay3.Size = new System.Drawing.Size(50, 17);
            this.RbPWMRelay3.TabIndex = 1;
            this.RbPWMRelay3.TabStop = true;
            this.RbPWMRelay3.Text = "PWM";
            this.RbPWMRelay3.UseVisualStyleBackColor = true;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(6, 81);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(38, 13);
            this.label54.TabIndex = 0;
            this.label54.Text = "SSR 4:";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.RbSSRRelay4);
            this.panel4.Controls.Add(this.RbPWMRelay4);
            this.panel4.Location = new System.Drawing.Point(44, 77);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(100, 21);
            this.panel4.TabIndex = 32;
            // 
            // RbSSRRelay4
            // 
            this.RbSSRRelay4.AutoSize = true;
            this.RbSSRRelay4.Location = new System.Drawing.Point(0, 2);
            this.RbSSRRelay4.Name = "RbSSRRelay4";
            this.RbSSRRelay4.Size = new System.Drawing.Size(47, 17);
            this.RbSSRRelay4.TabIndex = 0;
            this.RbSSRRelay4.TabStop = true;
            this.RbSSRRelay4.Text = "SSR";
            this.RbSSRRelay4.UseVisualStyleBackColor = true;
            this.RbSSRRelay4.CheckedChanged += new System.EventHandler(this.RbSSRRelay4_CheckedChanged);
            // 
            // RbPWMRelay4
            // 
            this.RbPWMRelay4.AutoSize = true;
            this.RbPWMRelay4.Location = new System.Drawing.Point(50, 2);
            this.RbPWMRelay4.Name = "RbPWMRelay4";
            this.RbPWMRelay4.Size = new System.Drawing.Size(50, 17);
            this.RbPWMRelay4.TabIndex = 1;
            this.RbPWMRelay4.TabStop = true;
            this.RbPWMRelay4.Text = "PWM";
            this.RbPWMRelay4.UseVisualStyleBackColor = true;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(6, 102);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(38, 13);
            this.label55.TabIndex = 0;
            this.label55.Text = "SSR 5:";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.RbSSRRelay5);
            this.panel5.Controls.Add(this.RbPWMRelay5);
            this.panel5.Location = new System.Drawing.Point(44, 98);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(100, 21);
            this.panel5.TabIndex = 33;
            // 
            // RbSSRRelay5
            // 
            this.RbSSRRelay5.AutoSize = true;
            this.RbSSRRelay5.Location = new System.Drawing.Point(0, 2);
            this.RbSSRRelay5.Name = "RbSSRRelay5";
            this.RbSSRRelay5.Size = new System.Drawing.Size(47, 17);
            this.RbSSRRelay5.TabIndex = 0;
            this.RbSSRRelay5.TabStop = true;
            this.RbSSRRelay5.Text = "SSR";
            this.RbSSRRelay5.UseVisualStyleBackColor = true;
            this.RbSSRRelay5.CheckedChanged += new System.EventHandler(this.RbSSRRelay5_CheckedChanged);
            // 
            // RbPWMRelay5
            // 
            this.RbPWMRelay5.AutoSize = true;
            this.RbPWMRelay5.Location = new System.Drawing.Point(50, 2);
            this.RbPWMRelay5.Name = "RbPWMRelay5";
            this.RbPWMRelay5.Size = new System.Drawing.Size(50, 17);
            this.RbPWMRelay5.TabIndex = 1;
            this.RbPWMRelay5.TabStop = true;
            this.RbPWMRelay5.Text = "PWM";
            this.RbPWMRelay5.UseVisualStyleBackColor = true;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(6, 123);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(38, 13);
            this.label56.TabIndex = 0;
            this.label56.Text = "SSR 6:";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.RbSSRRelay6);
            this.panel7.Controls.Add(this.RbPWMRelay6);
            this.panel7.Location = new System.Drawing.Point(44, 119);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(100, 21);
            this.panel7.TabIndex = 34;
            // 
            // RbSSRRelay6
            // 
            this.RbSSRRelay6.AutoSize = true;
            this.RbSSRRelay6.Location = new System.Drawing.Point(0, 2);
            this.RbSSRRelay6.Name = "RbSSRRelay6";
            this.RbSSRRelay6.Size = new System.Drawing.Size(47, 17);
            this.RbSSRRelay6.TabIndex = 0;
            this.RbSSRRelay6.TabStop = true;
            this.RbSSRRelay6.Text = "SSR";
            this.RbSSRRelay6.UseVisualStyleBackColor = true;
            this.RbSSRRelay6.CheckedChanged += new System.EventHandler(this.RbSSRRelay6_CheckedChanged);
            // 
            // RbPWMRelay6
            // 
            this.RbPWMRelay6.AutoSize = true;
            this.RbPWMRelay6.Location = new System.Drawing.Point(50, 2);
            this.RbPWMRelay6.Name = "RbPWMRelay6";
            this.RbPWMRelay6.Size = new System.Drawing.Size(50, 17);
            this.RbPWMRelay6.TabIndex = 1;
            this.RbPWMRelay6.TabStop = true;
            this.RbPWMRelay6.Text = "PWM";
            this.RbPWMRelay6.UseVisualStyleBackColor = true;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(6, 144);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(38, 13);
            this.label57.TabIndex = 0;
            this.label57.Text = "SSR 7:";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.RbSSRRelay7);
            this.panel6.Controls.Add(this.RbPWMRelay7);
            this.panel6.Location = new System.Drawing.Point(44, 140);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(100, 21);
            this.panel6.TabIndex = 35;
            // 
            // RbSSRRelay7
            // 
            this.RbSSRRelay7.AutoSize = true;
            this.RbSSRRelay7.Location = new System.Drawing.Point(0, 2);
            this.RbSSRRelay7.Name = "RbSSRRelay7";
            this.RbSSRRelay7.Size = new System.Drawing.Size(47, 17);
            this.RbSSRRelay7.TabIndex = 0;
            this.RbSSRRelay7.TabStop = true;
            this.RbSSRRelay7.Text = "SSR";
            this.RbSSRRelay7.UseVisualStyleBackColor = true;
            this.RbSSRRelay7.CheckedChanged += new System.EventHandler(this.RbSSRRelay7_CheckedChanged);
            // 
            // RbPWMRelay7
            // 
            this.RbPWMRelay7.AutoSize = true;
            this.RbPWMRelay7.Location = new System.Drawing.Point(50, 2);
            this.RbPWMRelay7.Name = "RbPWMRelay7";
            this.RbPWMRelay7.Size = new System.Drawing.Size(50, 17);
            this.RbPWMRelay7.TabIndex = 1;
            this.RbPWMRelay7.TabStop = true;
            this.RbPWMRelay7.Text = "PWM";
            this.RbPWMRelay7.UseVisualStyleBackColor = true;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(6, 165);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(38, 13);
            this.label58.TabIndex = 0;
            this.label58.Text = "SSR 8:";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.RbSSRRelay8);
            this.panel8.Controls.Add(this.RbPWMRelay8);
            this.panel8.Location = new System.Drawing.Point(44, 161);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(100, 21);
            this.panel8.TabIndex = 36;
            // 
            // RbSSRRelay8
            // 
            this.RbSSRRelay8.AutoSize = true;
            this.RbSSRRelay8.Location = new System.Drawing.Point(0, 2);
            this.RbSSRRelay8.Name = "RbSSRRelay8";
            this.RbSSRRelay8.Size = new System.Drawing.Size(47, 17);
            this.RbSSRRelay8.TabIndex = 0;
            this.RbSSRRelay8.TabStop = true;
            this.RbSSRRelay8.Text = "SSR";
            this.RbSSRRelay8.UseVisualStyleBackColor = true;
            this.RbSSRRelay8.CheckedChanged += new System.EventHandler(this.RbSSRRelay8_CheckedChanged);
            // 
            // RbPWMRelay8
            // 
            this.RbPWMRelay8.AutoSize = true;
            this.RbPWMRelay8.Location = new System.Drawing.Point(50, 2);
            this.RbPWMRelay8.Name = "RbPWMRelay8";
            this.RbPWMRelay8.Size = new System.Drawing.Size(50, 17);
            this.RbPWMRelay8.TabIndex = 1;
            this.RbPWMRelay8.TabStop = true;
            this.RbPWMRelay8.Text = "PWM";
            this.RbPWMRelay8.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label35);
            this.groupBox6.Controls.Add(this.CbSSROnTime1);
            this.groupBox6.Controls.Add(this.label43);
            this.groupBox6.Controls.Add(this.label36);
            this.groupBox6.Controls.Add(this.CbSSROnTime2);
            this.groupBox6.Controls.Add(this.label44);
            this.groupBox6.Controls.Add(this.label37);
            this.groupBox6.Controls.Add(this.CbSSROnTime3);
            this.groupBox6.Controls.Add(this.label45);
            this.groupBox6.Controls.Add(this.label38);
            this.groupBox6.Controls.Add(this.CbSSROnTime4);
            this.groupBox6.Controls.Add(this.label46);
            this.groupBox6.Controls.Add(this.label39);
            this.groupBox6.Controls.Add(this.CbSSROnTime5);
            this.groupBox6.Controls.Add(this.label47);
            this.groupBox6.Controls.Add(this.label40);
            this.groupBox6.Controls.Add(this.CbSSROnTime6);
            this.groupBox6.Controls.Add(this.label48);
            this.groupBox6.Controls.Add(this.label41);
            this.groupBox6.Controls.Add(this.CbSSROnTime7);
            this.groupBox6.Controls.Add(this.label49);
            this.groupBox6.Controls.Add(this.label42);
            this.groupBox6.Controls.Add(this.CbSSROnTime8);
            this.groupBox6.Controls.Add(this.label50);
            this.groupBox6.Controls.Add(this.label59);
            this.groupBox6.Controls.Add(this.CbPWMTime);
            this.groupBox6.Controls.Add(this.label60);
            this.groupBox6.Location = new System.Drawing.Point(159, 243);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(150, 210);
            this.groupBox6.TabIndex = 37;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "SSR on time";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 18);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(38, 13);
            this.label35.TabIndex = 0;
            this.label35.Text = "SSR 1:";
            // 
            // CbSSROnTime1
            // 
            this.CbSSROnTime1.FormattingEnabled = true;
            this.CbSSROnTime1.Location = new System.Drawing.Point(60, 15);
            this.CbSSROnTime1.Name = "CbSSROnTime1";
            this.CbSSROnTime1.Size = new System.Drawing.Size(62, 21);
            this.CbSSROnTime1.TabIndex = 38;
            this.toolTip1.SetToolTip(this.CbSSROnTime1, "Number (0-100)");
            this.CbSSROnTime1.SelectedIndexChanged += new System.EventHandler(this.CbSSROnTime1_SelectedIndexChanged);
            this.CbSSROnTime1.Enter += new System.EventHandler(this.CbSSROnTime1_Enter);
            this.CbSSROnTime1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbSSROnTime1_KeyDown);
            this.CbSSROnTime1.Leave += new System.EventHandler(this.CbSSROnTime1_Leave);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(126, 18);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(8, 13);
            this.label43.TabIndex = 0;
            this.label43.Text = "%";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 39);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(38, 13);
            this.label36.TabIndex = 0;
            this.label36.Text = "SSR 2:";
            // 
            // CbSSROnTime2
            // 
            this.CbSSROnTime2.FormattingEnabled = true;
            this.CbSSROnTime2.Location = new System.Drawing.Point(60, 36);
            this.CbSSROnTime2.Name = "CbSSROnTime2";
            this.CbSSROnTime2.Size = new System.Drawing.Size(62, 21);
            this.CbSSROnTime2.TabIndex = 39;
            this.toolTip1.SetToolTip(this.CbSSROnTime2, "Number (0-100)");
            this.CbSSROnTime2.SelectedIndexChanged += new System.EventHandler(this.CbSSROnTime2_SelectedIndexChanged);
            this.CbSSROnTime2.Enter += new System.EventHandler(this.CbSSROnTime2_Enter);
            this.CbSSROnTime2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbSSROnTime2_KeyDown);
            this.CbSSROnTime2.Leave += new System.EventHandler(this.CbSSROnTime2_Leave);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(126, 39);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(8, 13);
            this.label44.TabIndex = 0;
            this.label44.Text = "%";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 60);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(38, 13);
            this.label37.TabIndex = 0;
            this.label37.Text = "SSR 3:";
            // 
            // CbSSROnTime3
            // 
            this.CbSSROnTime3.FormattingEnabled = true;
            this.CbSSROnTime3.Location = new System.Drawing.Point(60, 57);
            this.CbSSROnTime3.Name = "CbSSROnTime3";
            this.CbSSROnTime3.Size = new System.Drawing.Size(62, 21);
            this.CbSSROnTime3.TabIndex = 40;
            this.toolTip1.SetToolTip(this.CbSSROnTime3, "Number (0-100)");
            this.CbSSROnTime3.SelectedIndexChanged += new System.EventHandler(this.CbSSROnTime3_SelectedIndexChanged);
            this.CbSSROnTime3.Enter += new System.EventHandler(this.CbSSROnTime3_Enter);
            this.CbSSROnTime3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbSSROnTime3_KeyDown);
            this.CbSSROnTime3.Leave += new System.EventHandler(this.CbSSROnTime3_Leave);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(126, 60);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(8, 13);
            this.label45.TabIndex = 0;
            this.label45.Text = "%";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 81);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(38, 13);
            this.label38.TabIndex = 0;
            this.label38.Text = "SSR 4:";
            // 
            // CbSSROnTime4
            // 
            this.CbSSROnTime4.FormattingEnabled = true;
            this.CbSSROnTime4.Location = new System.Drawing.Point(60, 78);
            this.CbSSROnTime4.Name = "CbSSROnTime4";
            this.CbSSROnTime4.Size = new System.Drawing.Size(62, 21);
            this.CbSSROnTime4.TabIndex = 41;
            this.toolTip1.SetToolTip(this.CbSSROnTime4, "Number (0-100)");
            this.CbSSROnTime4.SelectedIndexChanged += new System.EventHandler(this.CbSSROnTime4_SelectedIndexChanged);
            this.CbSSROnTime4.Enter += new System.EventHandler(this.CbSSROnTime4_Enter);
            this.CbSSROnTime4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbSSROnTime4_KeyDown);
            this.CbSSROnTime4.Leave += new System.EventHandler(this.CbSSROnTime4_Leave);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(126, 81);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(8, 13);
            this.label46.TabIndex = 0;
            this.label46.Text = "%";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 102);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(38, 13);
            this.label39.TabIndex = 0;
            this.label39.Text = "SSR 5:";
            // 
            // CbSSROnTime5
            // 
            this.CbSSROnTime5.FormattingEnabled = true;
            this.CbSSROnTime5.Location = new System.Drawing.Point(60, 99);
            this.CbSSROnTime5.Name = "CbSSROnTime5";
            this.CbSSROnTime5.Size = new System.Drawing.Size(62, 21);
            this.CbSSROnTime5.TabIndex = 42;
            this.toolTip1.SetToolTip(this.CbSSROnTime5, "Number (0-100)");
            this.CbSSROnTime5.SelectedIndexChanged += new System.EventHandler(this.CbSSROnTime5_SelectedIndexChanged);
            this.CbSSROnTime5.Enter += new System.EventHandler(this.CbSSROnTime5_Enter);
            this.CbSSROnTime5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbSSROnTime5_KeyDown);
            this.CbSSROnTime5.Leave += new System.EventHandler(this.CbSSROnTime5_Leave);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(126, 102);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(8, 13);
            this.label47.TabIndex = 0;
            this.label47.Text = "%";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 123);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(38, 13);
            this.label40.TabIndex = 0;
            this.label40.Text = "SSR 6:";
            // 
            // CbSSROnTime6
            // 
            this.CbSSROnTime6.FormattingEnabled = true;
            this.CbSSROnTime6.Location = new System.Drawing.Point(60, 120);
            this.CbSSROnTime6.Name = "CbSSROnTime6";
            this.CbSSROnTime6.Size = new System.Drawing.Size(62, 21);
            this.CbSSROnTime6.TabIndex = 43;
            this.toolTip1.SetToolTip(this.CbSSROnTime6, "Number (0-100)");
            this.CbSSROnTime6.SelectedIndexChanged += new System.EventHandler(this.CbSSROnTime6_SelectedIndexChanged);
            this.CbSSROnTime6.Enter += new System.EventHandler(this.CbSSROnTime6_Enter);
            this.CbSSROnTime6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbSSROnTime6_KeyDown);
            this.CbSSROnTime6.Leave += new System.EventHandler(this.CbSSROnTime6_Leave);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(126, 123);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(8, 13);
            this.label48.TabIndex = 0;
            this.label48.Text = "%";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(6, 144);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(38, 13);
            this.label41.TabIndex = 0;
            this.label41.Text = "SSR 7:";
            // 
            // CbSSROnTime7
            // 
            this.CbSSROnTime7.FormattingEnabled = true;
            this.CbSSROnTime7.Location = new System.Drawing.Point(60, 141);
            this.CbSSROnTime7.Name = "CbSSROnTime7";
            this.CbSSROnTime7.Size = new System.Drawing.Size(62, 21);
            this.CbSSROnTime7.TabIndex = 44;
            this.toolTip1.SetToolTip(this.CbSSROnTime7, "Number (0-100)");
            this.CbSSROnTime7.SelectedIndexChanged += new System.EventHandler(this.CbSSROnTime7_SelectedIndexChanged);
            this.CbSSROnTime7.Enter += new System.EventHandler(this.CbSSROnTime7_Enter);
            this.CbSSROnTime7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbSSROnTime7_KeyDown);
            this.CbSSROnTime7.Leave += new System.EventHandler(this.CbSSROnTime7_Leave);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(126, 144);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(8, 13);
            this.label49.TabIndex = 0;
            this.label49.Text = "%";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(6, 165);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(38, 13);
            this.label42.TabIndex = 0;
            this.label42.Text = "SSR 8:";
            // 
            // CbSSROnTime8
            // 
            this.CbSSROnTime8.FormattingEnabled = true;
            this.CbSSROnTime8.Location = new System.Drawing.Point(60, 162);
            this.CbSSROnTime8.Name = "CbSSROnTime8";
            this.CbSSROnTime8.Size = new System.Drawing.Size(62, 21);
            this.CbSSROnTime8.TabIndex = 45;
            this.toolTip1.SetToolTip(this.CbSSROnTime8, "Number (0-100)");
            this.CbSSROnTime8.SelectedIndexChanged += new System.EventHandler(this.CbSSROnTime8_SelectedIndexChanged);
            this.CbSSROnTime8.Enter += new System.EventHandler(this.CbSSROnTime8_Enter);
            this.CbSSROnTime8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbSSROnTime8_KeyDown);
            this.CbSSROnTime8.Leave += new System.EventHandler(this.CbSSROnTime8_Leave);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(126, 165);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(8, 13);
            this.label50.TabIndex = 0;
            this.label50.Text = "%";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(6, 186);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(26, 13);
            this.label59.TabIndex = 0;
            this.label59.Text = "PWM:";
            // 
            // CbPWMTime
            // 
            this.CbPWMTime.FormattingEnabled = true;
            this.CbPWMTime.Location = new System.Drawing.Point(60, 183);
            this.CbPWMTime.Name = "CbPWMTime";
            this.CbPWMTime.Size = new System.Drawing.Size(62, 21);
            this.CbPWMTime.TabIndex = 46;
            this.toolTip1.SetToolTip(this.CbPWMTime, "Number (0,1-6553,5)");
            this.CbPWMTime.SelectedIndexChanged += new System.EventHandler(this.CbPWMTime_SelectedIndexChanged);
            this.CbPWMTime.Enter += new System.EventHandler(this.CbPWMTime_Enter);
            this.CbPWMTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbPWMTime_KeyDown);
            this.CbPWMTime.Leave += new System.EventHandler(this.CbPWMTime_Leave);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(126, 186);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(8, 13);
            this.label60.TabIndex = 0;
            this.label60.Text = "s";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.CbOfflineSSR1);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.CbOfflineSSR2);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.CbOfflineSSR3);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.CbOfflineSSR4);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.CbOfflineSSR5);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.CbOfflineSSR6);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.CbOfflineSSR7);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.CbOfflineSSR8);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.CbOfflineTime);
            this.groupBox5.Location = new System.Drawing.Point(315, 243);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(155, 210);
            this.groupBox5.TabIndex = 47;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Offline state";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(38, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "SSR 1:";
            // 
            // CbOfflineSSR1
            // 
            this.CbOfflineSSR1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbOfflineSSR1.FormattingEnabled = true;
            this.CbOfflineSSR1.Items.AddRange(new object[] {
                "None",
                "OC On",
                "OC Off"});
            this.CbOfflineSSR1.Location = new System.Drawing.Point(60, 15);
            this.CbOfflineSSR1.Name = "CbOfflineSSR1";
            this.CbOfflineSSR1.Size = new System.Drawing.Size(85, 21);
            this.CbOfflineSSR1.TabIndex = 48;
            this.CbOfflineSSR1.SelectedIndexChanged += new System.EventHandler(this.CbOfflineSSR1_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 39);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "SSR 2:";
            // 
            // CbOfflineSSR2
            // 
            this.CbOfflineSSR2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbOfflineSSR2.FormattingEnabled = true;
            this.CbOfflineSSR2.Items.AddRange(new object[] {
                "None",
                "OC On",
                "OC Off"});
            this.CbOfflineSSR2.Location = new System.Drawing.Point(60, 36);
            this.CbOfflineSSR2.Name = "CbOfflineSSR2";
            this.CbOfflineSSR2.Size = new System.Drawing.Size(85, 21);
            this.CbOfflineSSR2.TabIndex = 49;
            this.CbOfflineSSR2.SelectedIndexChanged += new System.EventHandler(this.CbOfflineSSR2_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 60);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(38, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "SSR 3:";
            // 
            // CbOfflineSSR3
            // 
            this.CbOfflineSSR3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbOfflineSSR3.FormattingEnabled = true;
            this.CbOfflineSSR3.Items.AddRange(new object[] {
                "None",
                "OC On",
                "OC Off"});
            this.CbOfflineSSR3.Location = new System.Drawing.Point(60, 57);
            this.CbOfflineSSR3.Name = "CbOfflineSSR3";
            this.CbOfflineSSR3.Size = new System.Drawing.Size(85, 21);
            this.CbOfflineSSR3.TabIndex = 50;
            this.CbOfflineSSR3.SelectedIndexChanged += new System.EventHandler(this.CbOfflineSSR3_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 81);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "SSR 4:";
            // 
            // CbOfflineSSR4
            // 
            this.CbOfflineSSR4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbOfflineSSR4.FormattingEnabled = true;
            this.CbOfflineSSR4.Items.AddRange(new object[] {
                "None",
                "OC On",
                "OC Off"});
            this.CbOfflineSSR4.Location = new System.Drawing.Point(60, 78);
            this.CbOfflineSSR4.Name = "CbOfflineSSR4";
            this.CbOfflineSSR4.Size = new System.Drawing.Size(85, 21);
            this.CbOfflineSSR4.TabIndex = 51;
            this.CbOfflineSSR4.SelectedIndexChanged += new System.EventHandler(this.CbOfflineSSR4_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "SSR 5:";
            // 
            // CbOfflineSSR5
            // 
            this.CbOfflineSSR5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbOfflineSSR5.FormattingEnabled = true;
            this.CbOfflineSSR5.Items.AddRange(new object[] {
                "None",
                "OC On",
                "OC Off"});
            this.CbOfflineSSR5.Location = new System.Drawing.Point(60, 99);
            this.CbOfflineSSR5.Name = "CbOfflineSSR5";
            this.CbOfflineSSR5.Size = new System.Drawing.Size(85, 21);
            this.CbOfflineSSR5.TabIndex = 52;
            this.CbOfflineSSR5.SelectedIndexChanged += new System.EventHandler(this.CbOfflineSSR5_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 123);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "SSR 6:";
            // 
            // CbOfflineSSR6
            // 
            this.CbOfflineSSR6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbOfflineSSR6.FormattingEnabled = true;
            this.CbOfflineSSR6.Items.AddRange(new object[] {
                "None",
                "OC On",
                "OC Off"});
            this.CbOfflineSSR6.Location = new System.Drawing.Point(60, 120);
            this.CbOfflineSSR6.Name = "CbOfflineSSR6";
            this.CbOfflineSSR6.Size = new System.Drawing.Size(85, 21);
            this.CbOfflineSSR6.TabIndex = 53;
            this.CbOfflineSSR6.SelectedIndexChanged += new System.EventHandler(this.CbOfflineSSR6_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 144);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "SSR 7:";
            // 
            // CbOfflineSSR7
            // 
            this.CbOfflineSSR7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbOfflineSSR7.FormattingEnabled = true;
            this.CbOfflineSSR7.Items.AddRange(new object[] {
                "None",
                "OC On",
                "OC Off"});
            this.CbOfflineSSR7.Location = new System.Drawing.Point(60, 141);
            this.CbOfflineSSR7.Name = "CbOfflineSSR7";
            this.CbOfflineSSR7.Size = new System.Drawing.Size(85, 21);
            this.CbOfflineSSR7.TabIndex = 54;
            this.CbOfflineSSR7.SelectedIndexChanged += new System.EventHandler(this.CbOfflineSSR7_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 165);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(38, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "SSR 8:";
            // 
            // CbOfflineSSR8
            // 
            this.CbOfflineSSR8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbOfflineSSR8.FormattingEnabled = true;
            this.CbOfflineSSR8.Items.AddRange(new object[] {
                "None",
                "OC On",
                "OC Off"});
            this.CbOfflineSSR8.Location = new System.Drawing.Point(60, 162);
            this.CbOfflineSSR8.Name = "CbOfflineSSR8";
            this.CbOfflineSSR8.Size = new System.Drawing.Size(85, 21);
            this.CbOfflineSSR8.TabIndex = 55;
            this.CbOfflineSSR8.SelectedIndexChanged += new System.EventHandler(this.CbOfflineSSR8_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 186);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(32, 13);
            this.label23.TabIndex = 0;
            this.label23.Text = "Time:";
            // 
            // CbOfflineTime
            // 
            this.CbOfflineTime.FormattingEnabled = true;
            this.CbOfflineTime.Location = new System.Drawing.Point(60, 183);
            this.CbOfflineTime.Name = "CbOfflineTime";
            this.CbOfflineTime.Size = new System.Drawing.Size(85, 21);
            this.CbOfflineTime.TabIndex = 56;
            this.toolTip1.SetToolTip(this.CbOfflineTime, "Number (0-255)");
            this.CbOfflineTime.SelectedIndexChanged += new System.EventHandler(this.CbOfflineTime_SelectedIndexChanged);
            this.CbOfflineTime.Enter += new System.EventHandler(this.CbOfflineTime_Enter);
            this.CbOfflineTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbOfflineTime_KeyDown);
            this.CbOfflineTime.Leave += new System.EventHandler(this.CbOfflineTime_Leave);
            // 
            // GbInitialization
            // 
            this.GbInitialization.Controls.Add(this.TbInitialization);
            this.GbInitialization.Controls.Add(this.BtInitialization);
            this.GbInitialization.Location = new System.Drawing.Point(3, 459);
            this.GbInitialization.Name = "GbInitialization";
            this.GbInitialization.Size = new System.Drawing.Size(467, 115);
            this.GbInitialization.TabIndex = 57;
            this.GbInitialization.TabStop = false;
            this.GbInitialization.Text = "Initialization";
            this.GbInitialization.Visible = false;
            // 
            // TbInitialization
            // 
            this.TbInitialization.Location = new System.Drawing.Point(6, 19);
            this.TbInitialization.Multiline = true;
            this.TbInitialization.Name = "TbInitialization";
            this.TbInitialization.ReadOnly = true;
            this.TbInitialization.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TbInitialization.Size = new System.Drawing.Size(310, 90);
            this.TbInitialization.TabIndex = 0;
            // 
            // BtInitialization
            // 
            this.BtInitialization.Location = new System.Drawing.Point(322, 86);
            this.BtInitialization.Name = "BtInitialization";
            this.BtInitialization.Size = new System.Drawing.Size(139, 23);
            this.BtInitialization.TabIndex = 1;
            this.BtInitialization.Text = "Initialization";
            this.BtInitialization.UseVisualStyleBackColor = true;
            this.BtInitialization.Click += new System.EventHandler(this.BtInitialization_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.mainToolStripMenuItem,
                this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(472, 24);
            this.menuStrip1.TabIndex = 58;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mainToolStripMenuItem
            // 
            this.mainToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.refreshToolStripMenuItem,
                this.writeAllToEepromToolStripMenuItem,
                this.closeToolStripMenuItem});
            this.mainToolStripMenuItem.Name = "mainToolStripMenuItem";
            this.mainToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.mainToolStripMenuItem.Text = "Main";
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.refreshToolStripMenuItem.Text = "Refresh   (F5)";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // writeAllToEepromToolStripMenuItem
            // 
            this.writeAllToEepromToolStripMenuItem.Name = "writeAllToEepromToolStripMenuItem";
            this.writeAllToEepromToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.writeAllToEepromToolStripMenuItem.Text = "Write all to eeprom   (F8)";
            this.writeAllToEepromToolStripMenuItem.Click += new System.EventHandler(this.writeAllToEepromToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.graphToolStripMenuItem,
                this.createRegisterFileToolStripMenuItem,
                this.openSettingFileToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // graphToolStripMenuItem
            // 
            this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
            this.graphToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.graphToolStripMenuItem.Text = "Graph";
            this.graphToolStripMenuItem.Click += new System.EventHandler(this.graphToolStripMenuItem_Click);
            // 
            // createRegisterFileToolStripMenuItem
            // 
            this.createRegisterFileToolStripMenuItem.Name = "createRegisterFileToolStripMenuItem";
            this.createRegisterFileToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.createRegisterFileToolStripMenuItem.Text = "Create register list";
            this.createRegisterFileToolStripMenuItem.Click += new System.EventHandler(this.createRegisterFileToolStripMenuItem_Click);
            // 
            // openSettingFileToolStripMenuItem
            // 
            this.openSettingFileToolStripMenuItem.Name = "openSettingFileToolStripMenuItem";
            this.openSettingFileToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.openSettingFileToolStripMenuItem.Text = "Open register list";
            this.openSettingFileToolStripMenuItem.Click += new System.EventHandler(this.openSettingFileToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripStatusSTATUS,
                this.toolStripProgressBar1,
                this.toolStripStatusINIT});
            this.statusStrip1.Location = new System.Drawing.Point(0, 587);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(472, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 59;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusSTATUS
            // 
            this.toolStripStatusSTATUS.Name = "toolStripStatusSTATUS";
            this.toolStripStatusSTATUS.Size = new System.Drawing.Size(39, 17);
            this.toolStripStatusSTATUS.Text = "Status";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBar1.Visible = false;
            // 
            // toolStripStatusINIT
            // 
            this.toolStripStatusINIT.Name = "toolStripStatusINIT";
            this.toolStripStatusINIT.Size = new System.Drawing.Size(25, 17);
            this.toolStripStatusINIT.Text = "Init";
            this.toolStripStatusINIT.Visible = false;
            // 
            // ReadingTimer
            // 
            this.ReadingTimer.Interval = 250;
            this.ReadingTimer.Tick += new System.EventHandler(this.ReadingTimer_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // saveFileDialog1
            // 
            // 
            // toolTip1
            // 
            // 
            // Form312
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 609);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.GbInitialization);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.statusStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(320, 520);
            this.Name = "Form312";
            this.Text = "Form312";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form300_FormClosed);
            this.Load += new System.EventHandler(this.Form300_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form300_KeyDown);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.GbInitialization.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
