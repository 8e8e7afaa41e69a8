namespace Galsavel
{
    partial class FormUI400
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUI400));
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.TbAddress = new System.Windows.Forms.TextBox();
            this.TbFirmwareHex = new System.Windows.Forms.TextBox();
            this.TbModulHexa = new System.Windows.Forms.TextBox();
            this.LbModul = new System.Windows.Forms.Label();
            this.LbAddress = new System.Windows.Forms.Label();
            this.BtWriteAllToEeprom = new System.Windows.Forms.Button();
            this.CbBaudrate = new System.Windows.Forms.ComboBox();
            this.CbNewAddress = new System.Windows.Forms.ComboBox();
            this.LbNewAddress = new System.Windows.Forms.Label();
            this.LbBaudrate = new System.Windows.Forms.Label();
            this.LbFirmware = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Bt_DigitalInputs_DI4 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Bt_DigitalInputs_DI3 = new System.Windows.Forms.Button();
            this.Bt_DigitalInputs_DI2 = new System.Windows.Forms.Button();
            this.Bt_DigitalInputs_DI1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.PbMinSize = new System.Windows.Forms.PictureBox();
            this.PbMaxSize = new System.Windows.Forms.PictureBox();
            this.Tb_Temperature_ActualTemp = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.ReadingTimer = new System.Windows.Forms.Timer(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Tb_Today_OpenTime = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.Tb_Today_MinTemp = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.Tb_Today_Date = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.Tb_Today_MaxTemp = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.Tb_Today_Time = new System.Windows.Forms.TextBox();
            this.Tb_Today_Duration = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.Tb_Settings_LedDelay = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.Tb_Settings_BeepDelay = new System.Windows.Forms.TextBox();
            this.Tb_Settings_OutTempDelay = new System.Windows.Forms.TextBox();
            this.Tb_LastDay_OpenTime = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.Tb_RTC_Date = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.Tb_RTC_Day = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.Tb_RTC_Time = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Cb_Settings_OpenedDoor = new System.Windows.Forms.ComboBox();
            this.Tb_Settings_MinAlTemp = new System.Windows.Forms.TextBox();
            this.Tb_Settings_MaxAlTemp = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.Tb_LastDay_MaxTemp = new System.Windows.Forms.TextBox();
            this.Tb_LastDay_MinTemp = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.Chb_RTC_PcTime = new System.Windows.Forms.CheckBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.TbRok = new System.Windows.Forms.TextBox();
            this.Bt_RTC_Synchronize = new System.Windows.Forms.Button();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.TbInitialization = new System.Windows.Forms.TextBox();
            this.Bt_Initialization_Initialization = new System.Windows.Forms.Button();
            this.Bt_Initialization_Calibration = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.GbInitialization = new System.Windows.Forms.GroupBox();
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
            this.PictureInit = new System.Windows.Forms.ToolStripStatusLabel();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.GbInitialization.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.TbAddress);
            this.groupBox4.Controls.Add(this.TbFirmwareHex);
            this.groupBox4.Controls.Add(this.TbModulHexa);
            this.groupBox4.Controls.Add(this.LbModul);
            this.groupBox4.Controls.Add(this.LbAddress);
            this.groupBox4.Controls.Add(this.BtWriteAllToEeprom);
            this.groupBox4.Controls.Add(this.CbBaudrate);
            this.groupBox4.Controls.Add(this.CbNewAddress);
            this.groupBox4.Controls.Add(this.LbNewAddress);
            this.groupBox4.Controls.Add(this.LbBaudrate);
            this.groupBox4.Controls.Add(this.LbFirmware);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox4.Location = new System.Drawing.Point(3, 27);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(150, 239);
            this.groupBox4.TabIndex = 35;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Settings";
            // 
            // TbAddress
            // 
            this.TbAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbAddress.Location = new System.Drawing.Point(81, 58);
            this.TbAddress.Name = "TbAddress";
            this.TbAddress.ReadOnly = true;
            this.TbAddress.Size = new System.Drawing.Size(63, 20);
            this.TbAddress.TabIndex = 61;
            // 
            // TbFirmwareHex
            // 
            this.TbFirmwareHex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbFirmwareHex.Location = new System.Drawing.Point(81, 37);
            this.TbFirmwareHex.Name = "TbFirmwareHex";
            this.TbFirmwareHex.ReadOnly = true;
            this.TbFirmwareHex.Size = new System.Drawing.Size(63, 20);
            this.TbFirmwareHex.TabIndex = 60;
            // 
            // TbModulHexa
            // 
            this.TbModulHexa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbModulHexa.Location = new System.Drawing.Point(81, 16);
            this.TbModulHexa.Name = "TbModulHexa";
            this.TbModulHexa.ReadOnly = true;
            this.TbModulHexa.Size = new System.Drawing.Size(63, 20);
            this.TbModulHexa.TabIndex = 59;
            this.TbModulHexa.Text = "1024 (400)";
            // 
            // LbModul
            // 
            this.LbModul.AutoSize = true;
            this.LbModul.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbModul.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LbModul.Location = new System.Drawing.Point(6, 19);
            this.LbModul.Name = "LbModul";
            this.LbModul.Size = new System.Drawing.Size(41, 13);
            this.LbModul.TabIndex = 24;
            this.LbModul.Text = "UI400";
            // 
            // LbAddress
            // 
            this.LbAddress.AutoSize = true;
            this.LbAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbAddress.Location = new System.Drawing.Point(6, 61);
            this.LbAddress.Name = "LbAddress";
            this.LbAddress.Size = new System.Drawing.Size(48, 13);
            this.LbAddress.TabIndex = 28;
            this.LbAddress.Text = "Address:";
            // 
            // BtWriteAllToEeprom
            // 
            this.BtWriteAllToEeprom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtWriteAllToEeprom.Image = ((System.Drawing.Image)(resources.GetObject("BtWriteAllToEeprom.Image")));
            this.BtWriteAllToEeprom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtWriteAllToEeprom.Location = new System.Drawing.Point(9, 126);
            this.BtWriteAllToEeprom.Name = "BtWriteAllToEeprom";
            this.BtWriteAllToEeprom.Size = new System.Drawing.Size(135, 23);
            this.BtWriteAllToEeprom.TabIndex = 34;
            this.BtWriteAllToEeprom.Text = "Write all to eeprom";
            this.BtWriteAllToEeprom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtWriteAllToEeprom.UseVisualStyleBackColor = true;
            this.BtWriteAllToEeprom.Click += new System.EventHandler(this.BtWriteAllToEeprom_Click);
            // 
            // CbBaudrate
            // 
            this.CbBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBaudrate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CbBaudrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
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
            this.CbBaudrate.Location = new System.Drawing.Point(81, 102);
            this.CbBaudrate.Name = "CbBaudrate";
            this.CbBaudrate.Size = new System.Drawing.Size(63, 21);
            this.CbBaudrate.TabIndex = 32;
            this.CbBaudrate.Visible = false;
            this.CbBaudrate.SelectedIndexChanged += new System.EventHandler(this.CbBaudrate_SelectedIndexChanged);
            // 
            // CbNewAddress
            // 
            this.CbNewAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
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
            this.CbNewAddress.Location = new System.Drawing.Point(81, 79);
            this.CbNewAddress.Name = "CbNewAddress";
            this.CbNewAddress.Size = new System.Drawing.Size(63, 21);
            this.CbNewAddress.TabIndex = 33;
            this.CbNewAddress.Text = "1";
            this.CbNewAddress.SelectedIndexChanged += new System.EventHandler(this.CbNewAddress_SelectedIndexChanged);
            this.CbNewAddress.Enter += new System.EventHandler(this.CbNewAddress_Enter);
            this.CbNewAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbNewAddress_KeyDown);
            this.CbNewAddress.Leave += new System.EventHandler(this.CbNewAddress_Leave);
            // 
            // LbNewAddress
            // 
            this.LbNewAddress.AutoSize = true;
            this.LbNewAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbNewAddress.Location = new System.Drawing.Point(6, 82);
            this.LbNewAddress.Name = "LbNewAddress";
            this.LbNewAddress.Size = new System.Drawing.Size(72, 13);
            this.LbNewAddress.TabIndex = 31;
            this.LbNewAddress.Text = "New address:";
            // 
            // LbBaudrate
            // 
            this.LbBaudrate.AutoSize = true;
            this.LbBaudrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbBaudrate.Location = new System.Drawing.Point(6, 105);
            this.LbBaudrate.Name = "LbBaudrate";
            this.LbBaudrate.Size = new System.Drawing.Size(53, 13);
            this.LbBaudrate.TabIndex = 30;
            this.LbBaudrate.Text = "Baudrate:";
            this.LbBaudrate.Visible = false;
            // 
            // LbFirmware
            // 
            this.LbFirmware.AutoSize = true;
            this.LbFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbFirmware.Location = new System.Drawing.Point(6, 40);
            this.LbFirmware.Name = "LbFirmware";
            this.LbFirmware.Size = new System.Drawing.Size(52, 13);
            this.LbFirmware.TabIndex = 26;
            this.LbFirmware.Text = "Firmware:";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.Bt_DigitalInputs_DI4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.Bt_DigitalInputs_DI3);
            this.groupBox1.Controls.Add(this.Bt_DigitalInputs_DI2);
            this.groupBox1.Controls.Add(this.Bt_DigitalInputs_DI1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(159, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(150, 149);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Digital Inputs";
            // 
            // Bt_DigitalInputs_DI4
            // 
            this.Bt_DigitalInputs_DI4.Enabled = false;
            this.Bt_DigitalInputs_DI4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Bt_DigitalInputs_DI4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Bt_DigitalInputs_DI4.Location = new System.Drawing.Point(84, 78);
            this.Bt_DigitalInputs_DI4.Name = "Bt_DigitalInputs_DI4";
            this.Bt_DigitalInputs_DI4.Size = new System.Drawing.Size(46, 21);
            this.Bt_DigitalInputs_DI4.TabIndex = 33;
            this.Bt_DigitalInputs_DI4.Text = "DI4";
            this.Bt_DigitalInputs_DI4.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(7, 82);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 13);
            this.label5.TabIndex = 28;
            this.label5.Text = "AI temperature";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(7, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 28;
            this.label4.Text = "Beep";
            // 
            // Bt_DigitalInputs_DI3
            // 
            this.Bt_DigitalInputs_DI3.Enabled = false;
            this.Bt_DigitalInputs_DI3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Bt_DigitalInputs_DI3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Bt_DigitalInputs_DI3.Location = new System.Drawing.Point(84, 57);
            this.Bt_DigitalInputs_DI3.Name = "Bt_DigitalInputs_DI3";
            this.Bt_DigitalInputs_DI3.Size = new System.Drawing.Size(46, 21);
            this.Bt_DigitalInputs_DI3.TabIndex = 32;
            this.Bt_DigitalInputs_DI3.Text = "DI3";
            this.Bt_DigitalInputs_DI3.UseVisualStyleBackColor = true;
            // 
            // Bt_DigitalInputs_DI2
            // 
            this.Bt_DigitalInputs_DI2.Enabled = false;
            this.Bt_DigitalInputs_DI2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Bt_DigitalInputs_DI2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Bt_DigitalInputs_DI2.Location = new System.Drawing.Point(84, 36);
            this.Bt_DigitalInputs_DI2.Name = "Bt_DigitalInputs_DI2";
            this.Bt_DigitalInputs_DI2.Size = new System.Drawing.Size(46, 21);
            this.Bt_DigitalInputs_DI2.TabIndex = 31;
            this.Bt_DigitalInputs_DI2.Text = "DI2";
            this.Bt_DigitalInputs_DI2.UseVisualStyleBackColor = true;
            // 
            // Bt_DigitalInputs_DI1
            // 
            this.Bt_DigitalInputs_DI1.Enabled = false;
            this.Bt_DigitalInputs_DI1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Bt_DigitalInputs_DI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Bt_DigitalInputs_DI1.Location = new System.Drawing.Point(84, 15);
            this.Bt_DigitalInputs_DI1.Name = "Bt_DigitalInputs_DI1";
            this.Bt_DigitalInputs_DI1.Size = new System.Drawing.Size(46, 21);
            this.Bt_DigitalInputs_DI1.TabIndex = 27;
            this.Bt_DigitalInputs_DI1.Text = "DI1";
            this.Bt_DigitalInputs_DI1.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(7, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "Door";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(7, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Led control";
            // 
            // PbMinSize
            // 
            this.PbMinSize.Image = ((System.Drawing.Image)(resources.GetObject("PbMinSize.Image")));
            this.PbMinSize.Location = new System.Drawing.Point(126, 60);
            this.PbMinSize.Name = "PbMinSize";
            this.PbMinSize.Size = new System.Drawing.Size(21, 21);
            this.PbMinSize.TabIndex = 60;
            this.PbMinSize.TabStop = false;
            this.PbMinSize.Click += new System.EventHandler(this.PbMinSize_Click);
            // 
            // PbMaxSize
            // 
            this.PbMaxSize.Image = ((System.Drawing.Image)(resources.GetObject("PbMaxSize.Image")));
            this.PbMaxSize.Location = new System.Drawing.Point(126, 60);
            this.PbMaxSize.Name = "PbMaxSize";
            this.PbMaxSize.Size = new System.Drawing.Size(21, 21);
            this.PbMaxSize.TabIndex = 59;
            this.PbMaxSize.TabStop = false;
            this.PbMaxSize.Click += new System.EventHandler(this.PbMaxSize_Click);
            // 
            // Tb_Temperature_ActualTemp
            // 
            this.Tb_Temperature_ActualTemp.Enabled = false;
            this.Tb_Temperature_ActualTemp.Location = new System.Drawing.Point(84, 18);
            this.Tb_Temperature_ActualTemp.Name = "Tb_Temperature_ActualTemp";
            this.Tb_Temperature_ActualTemp.Size = new System.Drawing.Size(46, 20);
            this.Tb_Temperature_ActualTemp.TabIndex = 18;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(7, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 28;
            this.label6.Text = "Actual temp";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label35.Location = new System.Drawing.Point(130, 21);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(18, 13);
            this.label35.TabIndex = 29;
            this.label35.Text = "°C";
            // 
            // ReadingTimer
            // 
            this.ReadingTimer.Interval = 500;
            this.ReadingTimer.Tick += new System.EventHandler(this.ReadingTimer_Tick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label46);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.Tb_Today_OpenTime);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.Tb_Today_MinTemp);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.Tb_Today_Date);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.Tb_Today_MaxTemp);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.Tb_Today_Time);
            this.groupBox2.Controls.Add(this.Tb_Today_Duration);
            this.groupBox2.Controls.Add(this.label36);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox2.Location = new System.Drawing.Point(315, 27);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(150, 239);
            this.groupBox2.TabIndex = 37;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Today";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(9, 106);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(117, 13);
            this.label46.TabIndex = 30;
            this.label46.Text = "Last  door opening ";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label34.Location = new System.Drawing.Point(131, 131);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(12, 13);
            this.label34.TabIndex = 29;
            this.label34.Text = "s";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(130, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(12, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "s";
            // 
            // Tb_Today_OpenTime
            // 
            this.Tb_Today_OpenTime.Location = new System.Drawing.Point(77, 13);
            this.Tb_Today_OpenTime.Name = "Tb_Today_OpenTime";
            this.Tb_Today_OpenTime.Size = new System.Drawing.Size(48, 20);
            this.Tb_Today_OpenTime.TabIndex = 18;
            this.Tb_Today_OpenTime.Enter += new System.EventHandler(this.Tb_Today_OpenTime_Enter);
            this.Tb_Today_OpenTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Today_OpenTime_KeyDown);
            this.Tb_Today_OpenTime.Leave += new System.EventHandler(this.Tb_Today_OpenTime_Leave);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label33.Location = new System.Drawing.Point(9, 176);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(30, 13);
            this.label33.TabIndex = 28;
            this.label33.Text = "Date";
            // 
            // Tb_Today_MinTemp
            // 
            this.Tb_Today_MinTemp.Location = new System.Drawing.Point(77, 35);
            this.Tb_Today_MinTemp.Name = "Tb_Today_MinTemp";
            this.Tb_Today_MinTemp.Size = new System.Drawing.Size(48, 20);
            this.Tb_Today_MinTemp.TabIndex = 19;
            this.Tb_Today_MinTemp.Enter += new System.EventHandler(this.Tb_Today_MinTemp_Enter);
            this.Tb_Today_MinTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Today_MinTemp_KeyDown);
            this.Tb_Today_MinTemp.Leave += new System.EventHandler(this.Tb_Today_MinTemp_Leave);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label20.Location = new System.Drawing.Point(9, 38);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(50, 13);
            this.label20.TabIndex = 25;
            this.label20.Text = "Min temp";
            // 
            // Tb_Today_Date
            // 
            this.Tb_Today_Date.Enabled = false;
            this.Tb_Today_Date.Location = new System.Drawing.Point(78, 173);
            this.Tb_Today_Date.Name = "Tb_Today_Date";
            this.Tb_Today_Date.Size = new System.Drawing.Size(67, 20);
            this.Tb_Today_Date.TabIndex = 20;
            this.Tb_Today_Date.Enter += new System.EventHandler(this.Tb_Today_Date_Enter);
            this.Tb_Today_Date.Leave += new System.EventHandler(this.Tb_Today_Date_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label22.Location = new System.Drawing.Point(9, 59);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 13);
            this.label22.TabIndex = 28;
            this.label22.Text = "Max temp";
            // 
            // Tb_Today_MaxTemp
            // 
            this.Tb_Today_MaxTemp.Location = new System.Drawing.Point(77, 56);
            this.Tb_Today_MaxTemp.Name = "Tb_Today_MaxTemp";
            this.Tb_Today_MaxTemp.Size = new System.Drawing.Size(48, 20);
            this.Tb_Today_MaxTemp.TabIndex = 20;
            this.Tb_Today_MaxTemp.Enter += new System.EventHandler(this.Tb_Today_MaxTemp_Enter);
            this.Tb_Today_MaxTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Today_MaxTemp_KeyDown);
            this.Tb_Today_MaxTemp.Leave += new System.EventHandler(this.Tb_Today_MaxTemp_Leave);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label18.Location = new System.Drawing.Point(9, 16);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(55, 13);
            this.label18.TabIndex = 24;
            this.label18.Text = "Open time";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(9, 131);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 13);
            this.label15.TabIndex = 25;
            this.label15.Text = "Duration";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.Location = new System.Drawing.Point(9, 153);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(30, 13);
            this.label17.TabIndex = 28;
            this.label17.Text = "Time";
            // 
            // Tb_Today_Time
            // 
            this.Tb_Today_Time.Enabled = false;
            this.Tb_Today_Time.Location = new System.Drawing.Point(78, 150);
            this.Tb_Today_Time.Name = "Tb_Today_Time";
            this.Tb_Today_Time.Size = new System.Drawing.Size(67, 20);
            this.Tb_Today_Time.TabIndex = 20;
            this.Tb_Today_Time.Enter += new System.EventHandler(this.Tb_Today_Time_Enter);
            this.Tb_Today_Time.Leave += new System.EventHandler(this.Tb_Today_Time_Leave);
            // 
            // Tb_Today_Duration
            // 
            this.Tb_Today_Duration.Location = new System.Drawing.Point(78, 128);
            this.Tb_Today_Duration.Name = "Tb_Today_Duration";
            this.Tb_Today_Duration.Size = new System.Drawing.Size(47, 20);
            this.Tb_Today_Duration.TabIndex = 19;
            this.Tb_Today_Duration.Enter += new System.EventHandler(this.Tb_Today_Duration_Enter);
            this.Tb_Today_Duration.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Today_Duration_KeyDown);
            this.Tb_Today_Duration.Leave += new System.EventHandler(this.Tb_Today_Duration_Leave);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label36.Location = new System.Drawing.Point(124, 40);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(18, 13);
            this.label36.TabIndex = 29;
            this.label36.Text = "°C";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label37.Location = new System.Drawing.Point(124, 61);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(18, 13);
            this.label37.TabIndex = 29;
            this.label37.Text = "°C";
            // 
            // Tb_Settings_LedDelay
            // 
            this.Tb_Settings_LedDelay.Location = new System.Drawing.Point(75, 58);
            this.Tb_Settings_LedDelay.Name = "Tb_Settings_LedDelay";
            this.Tb_Settings_LedDelay.Size = new System.Drawing.Size(47, 20);
            this.Tb_Settings_LedDelay.TabIndex = 18;
            this.Tb_Settings_LedDelay.Enter += new System.EventHandler(this.Tb_Settings_LedDelay_Enter);
            this.Tb_Settings_LedDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Settings_LedDelay_KeyDown);
            this.Tb_Settings_LedDelay.Leave += new System.EventHandler(this.Tb_Settings_LedDelay_Leave);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label28.Location = new System.Drawing.Point(4, 61);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 13);
            this.label28.TabIndex = 24;
            this.label28.Text = "Led delay";
            // 
            // Tb_Settings_BeepDelay
            // 
            this.Tb_Settings_BeepDelay.Location = new System.Drawing.Point(75, 79);
            this.Tb_Settings_BeepDelay.Name = "Tb_Settings_BeepDelay";
            this.Tb_Settings_BeepDelay.Size = new System.Drawing.Size(47, 20);
            this.Tb_Settings_BeepDelay.TabIndex = 19;
            this.Tb_Settings_BeepDelay.Enter += new System.EventHandler(this.Tb_Settings_BeepDelay_Enter);
            this.Tb_Settings_BeepDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Settings_BeepDelay_KeyDown);
            this.Tb_Settings_BeepDelay.Leave += new System.EventHandler(this.Tb_Settings_BeepDelay_Leave);
            // 
            // Tb_Settings_OutTempDelay
            // 
            this.Tb_Settings_OutTempDelay.Location = new System.Drawing.Point(75, 101);
            this.Tb_Settings_OutTempDelay.Name = "Tb_Settings_OutTempDelay";
            this.Tb_Settings_OutTempDelay.Size = new System.Drawing.Size(47, 20);
            this.Tb_Settings_OutTempDelay.TabIndex = 20;
            this.Tb_Settings_OutTempDelay.Enter += new System.EventHandler(this.Tb_Settings_OutTempDelay_Enter);
            this.Tb_Settings_OutTempDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Settings_OutTempDelay_KeyDown);
            this.Tb_Settings_OutTempDelay.Leave += new System.EventHandler(this.Tb_Settings_OutTempDelay_Leave);
            // 
            // Tb_LastDay_OpenTime
            // 
            this.Tb_LastDay_OpenTime.Location = new System.Drawing.Point(74, 12);
            this.Tb_LastDay_OpenTime.Name = "Tb_LastDay_OpenTime";
            this.Tb_LastDay_OpenTime.Size = new System.Drawing.Size(48, 20);
            this.Tb_LastDay_OpenTime.TabIndex = 21;
            this.Tb_LastDay_OpenTime.Enter += new System.EventHandler(this.Tb_LastDay_OpenTime_Enter);
            this.Tb_LastDay_OpenTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_LastDay_OpenTime_KeyDown);
            this.Tb_LastDay_OpenTime.Leave += new System.EventHandler(this.Tb_LastDay_OpenTime_Leave);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label25.Location = new System.Drawing.Point(4, 81);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(60, 13);
            this.label25.TabIndex = 25;
            this.label25.Text = "Beep delay";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new System.Drawing.Point(5, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 13);
            this.label14.TabIndex = 30;
            this.label14.Text = "Open time";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label27.Location = new System.Drawing.Point(4, 104);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(72, 13);
            this.label27.TabIndex = 28;
            this.label27.Text = "Out tem.delay";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label30.Location = new System.Drawing.Point(12, 58);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(33, 13);
            this.label30.TabIndex = 31;
            this.label30.Text = "Date:";
            // 
            // Tb_RTC_Date
            // 
            this.Tb_RTC_Date.Enabled = false;
            this.Tb_RTC_Date.Location = new System.Drawing.Point(51, 57);
            this.Tb_RTC_Date.Name = "Tb_RTC_Date";
            this.Tb_RTC_Date.Size = new System.Drawing.Size(93, 20);
            this.Tb_RTC_Date.TabIndex = 22;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label29.Location = new System.Drawing.Point(12, 38);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(29, 13);
            this.label29.TabIndex = 31;
            this.label29.Text = "Day:";
            // 
            // Tb_RTC_Day
            // 
            this.Tb_RTC_Day.Enabled = false;
            this.Tb_RTC_Day.Location = new System.Drawing.Point(51, 35);
            this.Tb_RTC_Day.Name = "Tb_RTC_Day";
            this.Tb_RTC_Day.Size = new System.Drawing.Size(93, 20);
            this.Tb_RTC_Day.TabIndex = 22;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(12, 16);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(33, 13);
            this.label16.TabIndex = 31;
            this.label16.Text = "Time:";
            // 
            // Tb_RTC_Time
            // 
            this.Tb_RTC_Time.Enabled = false;
            this.Tb_RTC_Time.Location = new System.Drawing.Point(51, 13);
            this.Tb_RTC_Time.Name = "Tb_RTC_Time";
            this.Tb_RTC_Time.Size = new System.Drawing.Size(93, 20);
            this.Tb_RTC_Time.TabIndex = 22;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Cb_Settings_OpenedDoor);
            this.groupBox3.Controls.Add(this.Tb_Settings_LedDelay);
            this.groupBox3.Controls.Add(this.Tb_Settings_MinAlTemp);
            this.groupBox3.Controls.Add(this.Tb_Settings_BeepDelay);
            this.groupBox3.Controls.Add(this.Tb_Settings_MaxAlTemp);
            this.groupBox3.Controls.Add(this.Tb_Settings_OutTempDelay);
            this.groupBox3.Controls.Add(this.label47);
            this.groupBox3.Controls.Add(this.label45);
            this.groupBox3.Controls.Add(this.label44);
            this.groupBox3.Controls.Add(this.label42);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.label43);
            this.groupBox3.Controls.Add(this.label41);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox3.Location = new System.Drawing.Point(471, 110);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(150, 156);
            this.groupBox3.TabIndex = 38;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Settings";
            // 
            // Cb_Settings_OpenedDoor
            // 
            this.Cb_Settings_OpenedDoor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_Settings_OpenedDoor.FormattingEnabled = true;
            this.Cb_Settings_OpenedDoor.Items.AddRange(new object[] {
            "Closed",
            "Opened"});
            this.Cb_Settings_OpenedDoor.Location = new System.Drawing.Point(75, 123);
            this.Cb_Settings_OpenedDoor.Name = "Cb_Settings_OpenedDoor";
            this.Cb_Settings_OpenedDoor.Size = new System.Drawing.Size(70, 21);
            this.Cb_Settings_OpenedDoor.TabIndex = 33;
            this.Cb_Settings_OpenedDoor.SelectedIndexChanged += new System.EventHandler(this.Cb_Settings_OpenedDoor_SelectedIndexChanged);
            // 
            // Tb_Settings_MinAlTemp
            // 
            this.Tb_Settings_MinAlTemp.Location = new System.Drawing.Point(75, 16);
            this.Tb_Settings_MinAlTemp.Name = "Tb_Settings_MinAlTemp";
            this.Tb_Settings_MinAlTemp.Size = new System.Drawing.Size(47, 20);
            this.Tb_Settings_MinAlTemp.TabIndex = 21;
            this.Tb_Settings_MinAlTemp.Enter += new System.EventHandler(this.Tb_Settings_MinAlTemp_Enter);
            this.Tb_Settings_MinAlTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Settings_MinAlTemp_KeyDown);
            this.Tb_Settings_MinAlTemp.Leave += new System.EventHandler(this.Tb_Settings_MinAlTemp_Leave);
            // 
            // Tb_Settings_MaxAlTemp
            // 
            this.Tb_Settings_MaxAlTemp.Location = new System.Drawing.Point(75, 37);
            this.Tb_Settings_MaxAlTemp.Name = "Tb_Settings_MaxAlTemp";
            this.Tb_Settings_MaxAlTemp.Size = new System.Drawing.Size(47, 20);
            this.Tb_Settings_MaxAlTemp.TabIndex = 22;
            this.Tb_Settings_MaxAlTemp.Enter += new System.EventHandler(this.Tb_Settings_MaxAlTemp_Enter);
            this.Tb_Settings_MaxAlTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Settings_MaxAlTemp_KeyDown);
            this.Tb_Settings_MaxAlTemp.Leave += new System.EventHandler(this.Tb_Settings_MaxAlTemp_Leave);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label47.Location = new System.Drawing.Point(4, 126);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(69, 13);
            this.label47.TabIndex = 32;
            this.label47.Text = "Opened door";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label45.Location = new System.Drawing.Point(123, 102);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(12, 13);
            this.label45.TabIndex = 29;
            this.label45.Text = "s";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label44.Location = new System.Drawing.Point(123, 81);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(12, 13);
            this.label44.TabIndex = 29;
            this.label44.Text = "s";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label42.Location = new System.Drawing.Point(121, 42);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(18, 13);
            this.label42.TabIndex = 29;
            this.label42.Text = "°C";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label24.Location = new System.Drawing.Point(4, 40);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(64, 13);
            this.label24.TabIndex = 31;
            this.label24.Text = "Max al.temp";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label43.Location = new System.Drawing.Point(123, 61);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(12, 13);
            this.label43.TabIndex = 29;
            this.label43.Text = "s";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label41.Location = new System.Drawing.Point(121, 19);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(18, 13);
            this.label41.TabIndex = 29;
            this.label41.Text = "°C";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label26.Location = new System.Drawing.Point(4, 19);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(61, 13);
            this.label26.TabIndex = 30;
            this.label26.Text = "Min al.temp";
            // 
            // Tb_LastDay_MaxTemp
            // 
            this.Tb_LastDay_MaxTemp.Location = new System.Drawing.Point(74, 55);
            this.Tb_LastDay_MaxTemp.Name = "Tb_LastDay_MaxTemp";
            this.Tb_LastDay_MaxTemp.Size = new System.Drawing.Size(48, 20);
            this.Tb_LastDay_MaxTemp.TabIndex = 22;
            this.Tb_LastDay_MaxTemp.Enter += new System.EventHandler(this.Tb_LastDay_MaxTemp_Enter);
            this.Tb_LastDay_MaxTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_LastDay_MaxTemp_KeyDown);
            this.Tb_LastDay_MaxTemp.Leave += new System.EventHandler(this.Tb_LastDay_MaxTemp_Leave);
            // 
            // Tb_LastDay_MinTemp
            // 
            this.Tb_LastDay_MinTemp.Location = new System.Drawing.Point(74, 34);
            this.Tb_LastDay_MinTemp.Name = "Tb_LastDay_MinTemp";
            this.Tb_LastDay_MinTemp.Size = new System.Drawing.Size(48, 20);
            this.Tb_LastDay_MinTemp.TabIndex = 21;
            this.Tb_LastDay_MinTemp.Enter += new System.EventHandler(this.Tb_LastDay_MinTemp_Enter);
            this.Tb_LastDay_MinTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_LastDay_MinTemp_KeyDown);
            this.Tb_LastDay_MinTemp.Leave += new System.EventHandler(this.Tb_LastDay_MinTemp_Leave);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new System.Drawing.Point(5, 60);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 13);
            this.label19.TabIndex = 31;
            this.label19.Text = "Max temp";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label21.Location = new System.Drawing.Point(5, 39);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(50, 13);
            this.label21.TabIndex = 30;
            this.label21.Text = "Min temp";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(108, 123);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(11, 13);
            this.label31.TabIndex = 48;
            this.label31.Text = ":";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(70, 123);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(11, 13);
            this.label32.TabIndex = 49;
            this.label32.Text = ":";
            // 
            // Chb_RTC_PcTime
            // 
            this.Chb_RTC_PcTime.AutoSize = true;
            this.Chb_RTC_PcTime.Checked = true;
            this.Chb_RTC_PcTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chb_RTC_PcTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Chb_RTC_PcTime.Location = new System.Drawing.Point(15, 98);
            this.Chb_RTC_PcTime.Name = "Chb_RTC_PcTime";
            this.Chb_RTC_PcTime.Size = new System.Drawing.Size(66, 17);
            this.Chb_RTC_PcTime.TabIndex = 47;
            this.Chb_RTC_PcTime.Text = "PC Time";
            this.Chb_RTC_PcTime.UseVisualStyleBackColor = true;
            // 
            // comboBox3
            // 
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday",
            "Sunday"});
            this.comboBox3.Location = new System.Drawing.Point(45, 141);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(99, 21);
            this.comboBox3.TabIndex = 46;
            // 
            // TbRok
            // 
            this.TbRok.Location = new System.Drawing.Point(105, 164);
            this.TbRok.Name = "TbRok";
            this.TbRok.Size = new System.Drawing.Size(39, 20);
            this.TbRok.TabIndex = 45;
            // 
            // Bt_RTC_Synchronize
            // 
            this.Bt_RTC_Synchronize.BackColor = System.Drawing.Color.Transparent;
            this.Bt_RTC_Synchronize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Bt_RTC_Synchronize.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Bt_RTC_Synchronize.Image = ((System.Drawing.Image)(resources.GetObject("Bt_RTC_Synchronize.Image")));
            this.Bt_RTC_Synchronize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Bt_RTC_Synchronize.Location = new System.Drawing.Point(45, 189);
            this.Bt_RTC_Synchronize.Name = "Bt_RTC_Synchronize";
            this.Bt_RTC_Synchronize.Size = new System.Drawing.Size(99, 23);
            this.Bt_RTC_Synchronize.TabIndex = 39;
            this.Bt_RTC_Synchronize.Text = "Synchronize";
            this.Bt_RTC_Synchronize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Bt_RTC_Synchronize.UseVisualStyleBackColor = false;
            this.Bt_RTC_Synchronize.Click += new System.EventHandler(this.Bt_RTC_Synchronize_Click);
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(120, 120);
            this.textBox27.Name = "textBox27";
            this.textBox27.Size = new System.Drawing.Size(24, 20);
            this.textBox27.TabIndex = 44;
            // 
            // textBox28
            // 
            this.textBox28.Location = new System.Drawing.Point(75, 164);
            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new System.Drawing.Size(24, 20);
            this.textBox28.TabIndex = 42;
            // 
            // textBox29
            // 
            this.textBox29.Location = new System.Drawing.Point(81, 120);
            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new System.Drawing.Size(24, 20);
            this.textBox29.TabIndex = 43;
            // 
            // textBox30
            // 
            this.textBox30.Location = new System.Drawing.Point(45, 164);
            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new System.Drawing.Size(24, 20);
            this.textBox30.TabIndex = 41;
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(45, 120);
            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new System.Drawing.Size(24, 20);
            this.textBox31.TabIndex = 40;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.Tb_RTC_Time);
            this.groupBox5.Controls.Add(this.label31);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.label32);
            this.groupBox5.Controls.Add(this.Tb_RTC_Day);
            this.groupBox5.Controls.Add(this.Chb_RTC_PcTime);
            this.groupBox5.Controls.Add(this.label29);
            this.groupBox5.Controls.Add(this.Bt_RTC_Synchronize);
            this.groupBox5.Controls.Add(this.comboBox3);
            this.groupBox5.Controls.Add(this.Tb_RTC_Date);
            this.groupBox5.Controls.Add(this.TbRok);
            this.groupBox5.Controls.Add(this.label30);
            this.groupBox5.Controls.Add(this.textBox31);
            this.groupBox5.Controls.Add(this.textBox27);
            this.groupBox5.Controls.Add(this.textBox30);
            this.groupBox5.Controls.Add(this.textBox28);
            this.groupBox5.Controls.Add(this.textBox29);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox5.Location = new System.Drawing.Point(627, 27);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(150, 239);
            this.groupBox5.TabIndex = 50;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "RTC";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.label39);
            this.groupBox6.Controls.Add(this.Tb_LastDay_OpenTime);
            this.groupBox6.Controls.Add(this.label38);
            this.groupBox6.Controls.Add(this.label40);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.Tb_LastDay_MaxTemp);
            this.groupBox6.Controls.Add(this.Tb_LastDay_MinTemp);
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox6.Location = new System.Drawing.Point(471, 27);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(150, 80);
            this.groupBox6.TabIndex = 51;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Last day";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label39.Location = new System.Drawing.Point(124, 59);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(18, 13);
            this.label39.TabIndex = 29;
            this.label39.Text = "°C";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label38.Location = new System.Drawing.Point(124, 38);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(18, 13);
            this.label38.TabIndex = 29;
            this.label38.Text = "°C";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label40.Location = new System.Drawing.Point(124, 15);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(12, 13);
            this.label40.TabIndex = 29;
            this.label40.Text = "s";
            // 
            // TbInitialization
            // 
            this.TbInitialization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbInitialization.Location = new System.Drawing.Point(6, 19);
            this.TbInitialization.Multiline = true;
            this.TbInitialization.Name = "TbInitialization";
            this.TbInitialization.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TbInitialization.Size = new System.Drawing.Size(612, 87);
            this.TbInitialization.TabIndex = 52;
            // 
            // Bt_Initialization_Initialization
            // 
            this.Bt_Initialization_Initialization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Bt_Initialization_Initialization.Location = new System.Drawing.Point(624, 51);
            this.Bt_Initialization_Initialization.Name = "Bt_Initialization_Initialization";
            this.Bt_Initialization_Initialization.Size = new System.Drawing.Size(144, 23);
            this.Bt_Initialization_Initialization.TabIndex = 53;
            this.Bt_Initialization_Initialization.Text = "Initialization";
            this.Bt_Initialization_Initialization.UseVisualStyleBackColor = true;
            this.Bt_Initialization_Initialization.Click += new System.EventHandler(this.Bt_Initialization_Initialization_Click);
            // 
            // Bt_Initialization_Calibration
            // 
            this.Bt_Initialization_Calibration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Bt_Initialization_Calibration.Location = new System.Drawing.Point(624, 80);
            this.Bt_Initialization_Calibration.Name = "Bt_Initialization_Calibration";
            this.Bt_Initialization_Calibration.Size = new System.Drawing.Size(144, 23);
            this.Bt_Initialization_Calibration.TabIndex = 54;
            this.Bt_Initialization_Calibration.Text = "Calibration";
            this.Bt_Initialization_Calibration.UseVisualStyleBackColor = true;
            this.Bt_Initialization_Calibration.Click += new System.EventHandler(this.Bt_Initialization_Calibration_Click);
            // 
            // GbInitialization
            // 
            this.GbInitialization.Controls.Add(this.Bt_Initialization_Calibration);
            this.GbInitialization.Controls.Add(this.Bt_Initialization_Initialization);
            this.GbInitialization.Controls.Add(this.TbInitialization);
            this.GbInitialization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GbInitialization.Location = new System.Drawing.Point(3, 272);
            this.GbInitialization.Name = "GbInitialization";
            this.GbInitialization.Size = new System.Drawing.Size(774, 111);
            this.GbInitialization.TabIndex = 71;
            this.GbInitialization.TabStop = false;
            this.GbInitialization.Text = "Initialization";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(782, 25);
            this.menuStrip1.TabIndex = 152;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mainToolStripMenuItem
            // 
            this.mainToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.writeAllToEepromToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.mainToolStripMenuItem.Name = "mainToolStripMenuItem";
            this.mainToolStripMenuItem.Size = new System.Drawing.Size(49, 21);
            this.mainToolStripMenuItem.Text = "Main";
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("refreshToolStripMenuItem.Image")));
            this.refreshToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(227, 26);
            this.refreshToolStripMenuItem.Text = "Refresh   (F5)";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // writeAllToEepromToolStripMenuItem
            // 
            this.writeAllToEepromToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("writeAllToEepromToolStripMenuItem.Image")));
            this.writeAllToEepromToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.writeAllToEepromToolStripMenuItem.Name = "writeAllToEepromToolStripMenuItem";
            this.writeAllToEepromToolStripMenuItem.Size = new System.Drawing.Size(227, 26);
            this.writeAllToEepromToolStripMenuItem.Text = "Write all to eeprom   (F8)";
            this.writeAllToEepromToolStripMenuItem.Click += new System.EventHandler(this.writeAllToEepromToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("closeToolStripMenuItem.Image")));
            this.closeToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(227, 26);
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
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(52, 21);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // graphToolStripMenuItem
            // 
            this.graphToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("graphToolStripMenuItem.Image")));
            this.graphToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
            this.graphToolStripMenuItem.Size = new System.Drawing.Size(187, 26);
            this.graphToolStripMenuItem.Text = "Graph";
            this.graphToolStripMenuItem.Click += new System.EventHandler(this.graphToolStripMenuItem_Click);
            // 
            // createRegisterFileToolStripMenuItem
            // 
            this.createRegisterFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("createRegisterFileToolStripMenuItem.Image")));
            this.createRegisterFileToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.createRegisterFileToolStripMenuItem.Name = "createRegisterFileToolStripMenuItem";
            this.createRegisterFileToolStripMenuItem.Size = new System.Drawing.Size(187, 26);
            this.createRegisterFileToolStripMenuItem.Text = "Create register list";
            this.createRegisterFileToolStripMenuItem.Click += new System.EventHandler(this.createRegisterFileToolStripMenuItem_Click);
            // 
            // openSettingFileToolStripMenuItem
            // 
            this.openSettingFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openSettingFileToolStripMenuItem.Image")));
            this.openSettingFileToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.openSettingFileToolStripMenuItem.Name = "openSettingFileToolStripMenuItem";
            this.openSettingFileToolStripMenuItem.Size = new System.Drawing.Size(187, 26);
            this.openSettingFileToolStripMenuItem.Text = "Open register list";
            this.openSettingFileToolStripMenuItem.Click += new System.EventHandler(this.openSettingFileToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusSTATUS,
            this.toolStripProgressBar1,
            this.PictureInit});
            this.statusStrip1.Location = new System.Drawing.Point(0, 393);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(782, 25);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 153;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusSTATUS
            // 
            this.toolStripStatusSTATUS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripStatusSTATUS.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusSTATUS.Image")));
            this.toolStripStatusSTATUS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusSTATUS.Name = "toolStripStatusSTATUS";
            this.toolStripStatusSTATUS.Size = new System.Drawing.Size(58, 20);
            this.toolStripStatusSTATUS.Text = "Status";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Maximum = 28;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 19);
            this.toolStripProgressBar1.Visible = false;
            // 
            // PictureInit
            // 
            this.PictureInit.Image = ((System.Drawing.Image)(resources.GetObject("PictureInit.Image")));
            this.PictureInit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PictureInit.Name = "PictureInit";
            this.PictureInit.Size = new System.Drawing.Size(45, 20);
            this.PictureInit.Text = "Init";
            this.PictureInit.Visible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Controls.Add(this.PbMinSize);
            this.groupBox7.Controls.Add(this.PbMaxSize);
            this.groupBox7.Controls.Add(this.Tb_Temperature_ActualTemp);
            this.groupBox7.Controls.Add(this.label35);
            this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox7.Location = new System.Drawing.Point(159, 182);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(150, 84);
            this.groupBox7.TabIndex = 55;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Temperature";
            // 
            // FormUI400
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 418);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.GbInitialization);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(320, 280);
            this.Name = "FormUI400";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UI 400";
            this.Activated += new System.EventHandler(this.FormUI400_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormUI400_FormClosed);
            this.Load += new System.EventHandler(this.FormUI400_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormUI400_KeyDown);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.GbInitialization.ResumeLayout(false);
            this.GbInitialization.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button BtWriteAllToEeprom;
        private System.Windows.Forms.Label LbModul;
        private System.Windows.Forms.Label LbAddress;
        private System.Windows.Forms.ComboBox CbBaudrate;
        private System.Windows.Forms.ComboBox CbNewAddress;
        private System.Windows.Forms.Label LbNewAddress;
        private System.Windows.Forms.Label LbFirmware;
        private System.Windows.Forms.Label LbBaudrate;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button Bt_DigitalInputs_DI4;
        private System.Windows.Forms.Button Bt_DigitalInputs_DI3;
        private System.Windows.Forms.Button Bt_DigitalInputs_DI2;
        private System.Windows.Forms.Button Bt_DigitalInputs_DI1;
        private System.Windows.Forms.Timer ReadingTimer;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox Tb_Today_OpenTime;
        private System.Windows.Forms.TextBox Tb_Today_Duration;
        private System.Windows.Forms.TextBox Tb_Today_Time;
        private System.Windows.Forms.TextBox Tb_LastDay_OpenTime;
        private System.Windows.Forms.TextBox Tb_RTC_Time;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox Tb_Temperature_ActualTemp;
        private System.Windows.Forms.TextBox Tb_Today_MinTemp;
        private System.Windows.Forms.TextBox Tb_LastDay_MaxTemp;
        private System.Windows.Forms.TextBox Tb_Today_MaxTemp;
        private System.Windows.Forms.TextBox Tb_LastDay_MinTemp;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox Tb_Settings_LedDelay;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox Tb_Settings_BeepDelay;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox Tb_Settings_OutTempDelay;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox Tb_Settings_MinAlTemp;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox Tb_Settings_MaxAlTemp;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox Tb_RTC_Date;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox Tb_RTC_Day;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.CheckBox Chb_RTC_PcTime;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.TextBox TbRok;
        private System.Windows.Forms.Button Bt_RTC_Synchronize;
        private System.Windows.Forms.TextBox textBox27;
        private System.Windows.Forms.TextBox textBox28;
        private System.Windows.Forms.TextBox textBox29;
        private System.Windows.Forms.TextBox textBox30;
        private System.Windows.Forms.TextBox textBox31;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox Tb_Today_Date;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox TbInitialization;
        private System.Windows.Forms.Button Bt_Initialization_Initialization;
        private System.Windows.Forms.Button Bt_Initialization_Calibration;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox Cb_Settings_OpenedDoor;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.GroupBox GbInitialization;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeAllToEepromToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createRegisterFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openSettingFileToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusSTATUS;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripStatusLabel PictureInit;
        private System.Windows.Forms.PictureBox PbMinSize;
        private System.Windows.Forms.PictureBox PbMaxSize;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.TextBox TbAddress;
        private System.Windows.Forms.TextBox TbFirmwareHex;
        private System.Windows.Forms.TextBox TbModulHexa;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox7;
    }
}
