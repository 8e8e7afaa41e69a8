namespace Caldelio
{
    partial class Form620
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form620));
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.TbAddress = new System.Windows.Forms.TextBox();
            this.TbFirmwareHex = new System.Windows.Forms.TextBox();
            this.TbModulHexa = new System.Windows.Forms.TextBox();
            this.BtWritetoeeprom = new System.Windows.Forms.Button();
            this.LbModul = new System.Windows.Forms.Label();
            this.LbFirmware = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.LbBaudrate = new System.Windows.Forms.Label();
            this.CbBaudrate = new System.Windows.Forms.ComboBox();
            this.CbNewAddress = new System.Windows.Forms.ComboBox();
            this.LbNewAddress = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.PanelSetAll = new System.Windows.Forms.Panel();
            this.CbSetAll = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.LbAnalogInput4 = new System.Windows.Forms.Label();
            this.LbAnalogInput3 = new System.Windows.Forms.Label();
            this.LbAnalogInput2 = new System.Windows.Forms.Label();
            this.LbAnalogInput1 = new System.Windows.Forms.Label();
            this.PbMinSize = new System.Windows.Forms.PictureBox();
            this.PbMaxSize = new System.Windows.Forms.PictureBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.CbSetAO1 = new System.Windows.Forms.ComboBox();
            this.CbSetAO2 = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.CbSetAO4 = new System.Windows.Forms.ComboBox();
            this.CbSetAO3 = new System.Windows.Forms.ComboBox();
            this.Lb = new System.Windows.Forms.Label();
            this.ReadingTimer = new System.Windows.Forms.Timer(this.components);
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.GbInitialization = new System.Windows.Forms.GroupBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.BtInitialization = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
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
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBox7.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.PanelSetAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).BeginInit();
            this.GbInitialization.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.TbAddress);
            this.groupBox7.Controls.Add(this.TbFirmwareHex);
            this.groupBox7.Controls.Add(this.TbModulHexa);
            this.groupBox7.Controls.Add(this.BtWritetoeeprom);
            this.groupBox7.Controls.Add(this.LbModul);
            this.groupBox7.Controls.Add(this.LbFirmware);
            this.groupBox7.Controls.Add(this.label2);
            this.groupBox7.Controls.Add(this.LbBaudrate);
            this.groupBox7.Controls.Add(this.CbBaudrate);
            this.groupBox7.Controls.Add(this.CbNewAddress);
            this.groupBox7.Controls.Add(this.LbNewAddress);
            this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox7.Location = new System.Drawing.Point(3, 27);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(150, 210);
            this.groupBox7.TabIndex = 4;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Settings";
            // 
            // TbAddress
            // 
            this.TbAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbAddress.Location = new System.Drawing.Point(77, 58);
            this.TbAddress.Name = "TbAddress";
            this.TbAddress.ReadOnly = true;
            this.TbAddress.Size = new System.Drawing.Size(67, 20);
            this.TbAddress.TabIndex = 62;
            // 
            // TbFirmwareHex
            // 
            this.TbFirmwareHex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbFirmwareHex.Location = new System.Drawing.Point(77, 37);
            this.TbFirmwareHex.Name = "TbFirmwareHex";
            this.TbFirmwareHex.ReadOnly = true;
            this.TbFirmwareHex.Size = new System.Drawing.Size(67, 20);
            this.TbFirmwareHex.TabIndex = 61;
            // 
            // TbModulHexa
            // 
            this.TbModulHexa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbModulHexa.Location = new System.Drawing.Point(77, 16);
            this.TbModulHexa.Name = "TbModulHexa";
            this.TbModulHexa.ReadOnly = true;
            this.TbModulHexa.Size = new System.Drawing.Size(67, 20);
            this.TbModulHexa.TabIndex = 60;
            // 
            // BtWritetoeeprom
            // 
            this.BtWritetoeeprom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtWritetoeeprom.Image = ((System.Drawing.Image)(resources.GetObject("BtWritetoeeprom.Image")));
            this.BtWritetoeeprom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtWritetoeeprom.Location = new System.Drawing.Point(9, 125);
            this.BtWritetoeeprom.Name = "BtWritetoeeprom";
            this.BtWritetoeeprom.Size = new System.Drawing.Size(136, 23);
            this.BtWritetoeeprom.TabIndex = 46;
            this.BtWritetoeeprom.Text = "Write to eeprom";
            this.BtWritetoeeprom.UseVisualStyleBackColor = true;
            this.BtWritetoeeprom.Click += new System.EventHandler(this.BtWritetoeeprom_Click);
            // 
            // LbModul
            // 
            this.LbModul.AutoSize = true;
            this.LbModul.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbModul.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LbModul.Location = new System.Drawing.Point(6, 19);
            this.LbModul.Name = "LbModul";
            this.LbModul.Size = new System.Drawing.Size(39, 13);
            this.LbModul.TabIndex = 0;
            this.LbModul.Text = "Modul:";
            // 
            // LbFirmware
            // 
            this.LbFirmware.AutoSize = true;
            this.LbFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbFirmware.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LbFirmware.Location = new System.Drawing.Point(6, 39);
            this.LbFirmware.Name = "LbFirmware";
            this.LbFirmware.Size = new System.Drawing.Size(52, 13);
            this.LbFirmware.TabIndex = 0;
            this.LbFirmware.Text = "Firmware:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(6, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Address:";
            // 
            // LbBaudrate
            // 
            this.LbBaudrate.AutoSize = true;
            this.LbBaudrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbBaudrate.Location = new System.Drawing.Point(6, 102);
            this.LbBaudrate.Name = "LbBaudrate";
            this.LbBaudrate.Size = new System.Drawing.Size(53, 13);
            this.LbBaudrate.TabIndex = 0;
            this.LbBaudrate.Text = "Baudrate:";
            this.LbBaudrate.Visible = false;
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
            this.CbBaudrate.Location = new System.Drawing.Point(77, 101);
            this.CbBaudrate.Name = "CbBaudrate";
            this.CbBaudrate.Size = new System.Drawing.Size(67, 21);
            this.CbBaudrate.TabIndex = 45;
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
            this.CbNewAddress.Location = new System.Drawing.Point(77, 79);
            this.CbNewAddress.Name = "CbNewAddress";
            this.CbNewAddress.Size = new System.Drawing.Size(67, 21);
            this.CbNewAddress.TabIndex = 44;
            this.CbNewAddress.Text = "1";
            this.CbNewAddress.SelectedIndexChanged += new System.EventHandler(this.CbNewadress_SelectedIndexChanged);
            this.CbNewAddress.Enter += new System.EventHandler(this.CbNewadress_Enter);
            this.CbNewAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbNewadress_KeyDown);
            this.CbNewAddress.Leave += new System.EventHandler(this.CbNewadress_Leave);
            // 
            // LbNewAddress
            // 
            this.LbNewAddress.AutoSize = true;
            this.LbNewAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbNewAddress.Location = new System.Drawing.Point(6, 83);
            this.LbNewAddress.Name = "LbNewAddress";
            this.LbNewAddress.Size = new System.Drawing.Size(72, 13);
            this.LbNewAddress.TabIndex = 0;
            this.LbNewAddress.Text = "New address:";
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.PanelSetAll);
            this.groupBox4.Controls.Add(this.LbAnalogInput4);
            this.groupBox4.Controls.Add(this.LbAnalogInput3);
            this.groupBox4.Controls.Add(this.LbAnalogInput2);
            this.groupBox4.Controls.Add(this.LbAnalogInput1);
            this.groupBox4.Controls.Add(this.PbMinSize);
            this.groupBox4.Controls.Add(this.PbMaxSize);
            this.groupBox4.Controls.Add(this.label64);
            this.groupBox4.Controls.Add(this.label63);
            this.groupBox4.Controls.Add(this.CbSetAO1);
            this.groupBox4.Controls.Add(this.CbSetAO2);
            this.groupBox4.Controls.Add(this.label62);
            this.groupBox4.Controls.Add(this.CbSetAO4);
            this.groupBox4.Controls.Add(this.CbSetAO3);
            this.groupBox4.Controls.Add(this.Lb);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox4.Location = new System.Drawing.Point(159, 27);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(150, 210);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Analog Outputs";
            // 
            // PanelSetAll
            // 
            this.PanelSetAll.Controls.Add(this.CbSetAll);
            this.PanelSetAll.Controls.Add(this.label1);
            this.PanelSetAll.Controls.Add(this.label3);
            this.PanelSetAll.Location = new System.Drawing.Point(6, 102);
            this.PanelSetAll.Name = "PanelSetAll";
            this.PanelSetAll.Size = new System.Drawing.Size(138, 28);
            this.PanelSetAll.TabIndex = 148;
            // 
            // CbSetAll
            // 
            this.CbSetAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbSetAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CbSetAll.FormattingEnabled = true;
            this.CbSetAll.Items.AddRange(new object[] {
            "4,00",
            "6,00",
            "8,00",
            "10,00",
            "12,00",
            "14,00",
            "16,00",
            "18,00",
            "20,00"});
            this.CbSetAll.Location = new System.Drawing.Point(58, 4);
            this.CbSetAll.Name = "CbSetAll";
            this.CbSetAll.Size = new System.Drawing.Size(50, 21);
            this.CbSetAll.TabIndex = 37;
            this.CbSetAll.Text = "0,00";
            this.CbSetAll.SelectedIndexChanged += new System.EventHandler(this.CbSetAll_SelectedIndexChanged);
            this.CbSetAll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbSetAll_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(109, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "mA";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(1, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 13);
            this.label3.TabIndex = 58;
            this.label3.Text = "All:";
            // 
            // LbAnalogInput4
            // 
            this.LbAnalogInput4.AutoSize = true;
            this.LbAnalogInput4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbAnalogInput4.Location = new System.Drawing.Point(6, 83);
            this.LbAnalogInput4.Name = "LbAnalogInput4";
            this.LbAnalogInput4.Size = new System.Drawing.Size(31, 13);
            this.LbAnalogInput4.TabIndex = 58;
            this.LbAnalogInput4.Text = "AO4:";
            // 
            // LbAnalogInput3
            // 
            this.LbAnalogInput3.AutoSize = true;
            this.LbAnalogInput3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbAnalogInput3.Location = new System.Drawing.Point(6, 62);
            this.LbAnalogInput3.Name = "LbAnalogInput3";
            this.LbAnalogInput3.Size = new System.Drawing.Size(31, 13);
            this.LbAnalogInput3.TabIndex = 59;
            this.LbAnalogInput3.Text = "AO3:";
            // 
            // LbAnalogInput2
            // 
            this.LbAnalogInput2.AutoSize = true;
            this.LbAnalogInput2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbAnalogInput2.Location = new System.Drawing.Point(6, 40);
            this.LbAnalogInput2.Name = "LbAnalogInput2";
            this.LbAnalogInput2.Size = new System.Drawing.Size(31, 13);
            this.LbAnalogInput2.TabIndex = 56;
            this.LbAnalogInput2.Text = "AO2:";
            // 
            // LbAnalogInput1
            // 
            this.LbAnalogInput1.AutoSize = true;
            this.LbAnalogInput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbAnalogInput1.Location = new System.Drawing.Point(6, 19);
            this.LbAnalogInput1.Name = "LbAnalogInput1";
            this.LbAnalogInput1.Size = new System.Drawing.Size(31, 13);
            this.LbAnalogInput1.TabIndex = 57;
            this.LbAnalogInput1.Text = "AO1:";
            // 
            // PbMinSize
            // 
            this.PbMinSize.Image = ((System.Drawing.Image)(resources.GetObject("PbMinSize.Image")));
            this.PbMinSize.Location = new System.Drawing.Point(123, 183);
            this.PbMinSize.Name = "PbMinSize";
            this.PbMinSize.Size = new System.Drawing.Size(21, 21);
            this.PbMinSize.TabIndex = 55;
            this.PbMinSize.TabStop = false;
            this.PbMinSize.Click += new System.EventHandler(this.PbMinSize_Click);
            // 
            // PbMaxSize
            // 
            this.PbMaxSize.Image = ((System.Drawing.Image)(resources.GetObject("PbMaxSize.Image")));
            this.PbMaxSize.Location = new System.Drawing.Point(123, 183);
            this.PbMaxSize.Name = "PbMaxSize";
            this.PbMaxSize.Size = new System.Drawing.Size(21, 21);
            this.PbMaxSize.TabIndex = 54;
            this.PbMaxSize.TabStop = false;
            this.PbMaxSize.Click += new System.EventHandler(this.PbMaxSize_Click);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label64.Location = new System.Drawing.Point(115, 83);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(22, 13);
            this.label64.TabIndex = 0;
            this.label64.Text = "mA";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label63.Location = new System.Drawing.Point(115, 62);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(22, 13);
            this.label63.TabIndex = 0;
            this.label63.Text = "mA";
            // 
            // CbSetAO1
            // 
            this.CbSetAO1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbSetAO1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CbSetAO1.FormattingEnabled = true;
            this.CbSetAO1.Items.AddRange(new object[] {
            "4,00",
            "6,00",
            "8,00",
            "10,00",
            "12,00",
            "14,00",
            "16,00",
            "18,00",
            "20,00"});
            this.CbSetAO1.Location = new System.Drawing.Point(64, 16);
            this.CbSetAO1.Name = "CbSetAO1";
            this.CbSetAO1.Size = new System.Drawing.Size(50, 21);
            this.CbSetAO1.TabIndex = 34;
            this.CbSetAO1.Text = "0,00";
            this.CbSetAO1.SelectedIndexChanged += new System.EventHandler(this.CbSetAO1_SelectedIndexChanged);
            this.CbSetAO1.Click += new System.EventHandler(this.CbSetAO1_Click);
            this.CbSetAO1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbSetAO1_KeyDown);
            this.CbSetAO1.Leave += new System.EventHandler(this.CbSetAO1_Leave);
            // 
            // CbSetAO2
            // 
            this.CbSetAO2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbSetAO2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CbSetAO2.FormattingEnabled = true;
            this.CbSetAO2.Items.AddRange(new object[] {
            "4,00",
            "6,00",
            "8,00",
            "10,00",
            "12,00",
            "14,00",
            "16,00",
            "18,00",
            "20,00"});
            this.CbSetAO2.Location = new System.Drawing.Point(64, 37);
            this.CbSetAO2.Name = "CbSetAO2";
            this.CbSetAO2.Size = new System.Drawing.Size(50, 21);
            this.CbSetAO2.TabIndex = 35;
            this.CbSetAO2.Text = "0,00";
            this.CbSetAO2.SelectedIndexChanged += new System.EventHandler(this.CbSetAO2_SelectedIndexChanged);
            this.CbSetAO2.Click += new System.EventHandler(this.CbSetAO2_Click);
            this.CbSetAO2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbSetAO2_KeyDown);
            this.CbSetAO2.Leave += new System.EventHandler(this.CbSetAO2_Leave);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label62.Location = new System.Drawing.Point(115, 41);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(22, 13);
            this.label62.TabIndex = 0;
            this.label62.Text = "mA";
            // 
            // CbSetAO4
            // 
            this.CbSetAO4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbSetAO4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CbSetAO4.FormattingEnabled = true;
            this.CbSetAO4.Items.AddRange(new object[] {
            "4,00",
            "6,00",
            "8,00",
            "10,00",
            "12,00",
            "14,00",
            "16,00",
            "18,00",
            "20,00"});
            this.CbSetAO4.Location = new System.Drawing.Point(64, 79);
            this.CbSetAO4.Name = "CbSetAO4";
            this.CbSetAO4.Size = new System.Drawing.Size(50, 21);
            this.CbSetAO4.TabIndex = 37;
            this.CbSetAO4.Text = "0,00";
            this.CbSetAO4.SelectedIndexChanged += new System.EventHandler(this.CbSetAO4_SelectedIndexChanged);
            this.CbSetAO4.Click += new System.EventHandler(this.CbSetAO4_Click);
            this.CbSetAO4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbSetAO4_KeyDown);
            this.CbSetAO4.Leave += new System.EventHandler(this.CbSetAO4_Leave);
            // 
            // CbSetAO3
            // 
            this.CbSetAO3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbSetAO3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CbSetAO3.FormattingEnabled = true;
            this.CbSetAO3.Items.AddRange(new object[] {
            "4,00",
            "6,00",
            "8,00",
            "10,00",
            "12,00",
            "14,00",
            "16,00",
            "18,00",
            "20,00"});
            this.CbSetAO3.Location = new System.Drawing.Point(64, 58);
            this.CbSetAO3.Name = "CbSetAO3";
            this.CbSetAO3.Size = new System.Drawing.Size(50, 21);
            this.CbSetAO3.TabIndex = 36;
            this.CbSetAO3.Text = "0,00";
            this.CbSetAO3.SelectedIndexChanged += new System.EventHandler(this.CbSetAO3_SelectedIndexChanged);
            this.CbSetAO3.Click += new System.EventHandler(this.CbSetAO3_Click);
            this.CbSetAO3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbSetAO3_KeyDown);
            this.CbSetAO3.Leave += new System.EventHandler(this.CbSetAO3_Leave);
            // 
            // Lb
            // 
            this.Lb.AutoSize = true;
            this.Lb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Lb.Location = new System.Drawing.Point(115, 21);
            this.Lb.Name = "Lb";
            this.Lb.Size = new System.Drawing.Size(22, 13);
            this.Lb.TabIndex = 0;
            this.Lb.Text = "mA";
            // 
            // ReadingTimer
            // 
            this.ReadingTimer.Tick += new System.EventHandler(this.ReadingTimer_Tick);
            // 
            // textBox4
            // 
            this.textBox4.BackColor = System.Drawing.SystemColors.Window;
            this.textBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox4.Location = new System.Drawing.Point(6, 19);
            this.textBox4.Multiline = true;
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox4.Size = new System.Drawing.Size(456, 93);
            this.textBox4.TabIndex = 109;
            // 
            // GbInitialization
            // 
            this.GbInitialization.Controls.Add(this.checkBox4);
            this.GbInitialization.Controls.Add(this.checkBox3);
            this.GbInitialization.Controls.Add(this.checkBox2);
            this.GbInitialization.Controls.Add(this.checkBox1);
            this.GbInitialization.Controls.Add(this.BtInitialization);
            this.GbInitialization.Controls.Add(this.textBox4);
            this.GbInitialization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GbInitialization.Location = new System.Drawing.Point(3, 243);
            this.GbInitialization.Name = "GbInitialization";
            this.GbInitialization.Size = new System.Drawing.Size(618, 119);
            this.GbInitialization.TabIndex = 110;
            this.GbInitialization.TabStop = false;
            this.GbInitialization.Text = "Initialization";
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox4.Location = new System.Drawing.Point(468, 72);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(47, 17);
            this.checkBox4.TabIndex = 111;
            this.checkBox4.Text = "AO4";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox3.Location = new System.Drawing.Point(468, 55);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(47, 17);
            this.checkBox3.TabIndex = 111;
            this.checkBox3.Text = "AO3";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox2.Location = new System.Drawing.Point(468, 38);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(47, 17);
            this.checkBox2.TabIndex = 111;
            this.checkBox2.Text = "AO2";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox1.Location = new System.Drawing.Point(468, 21);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(47, 17);
            this.checkBox1.TabIndex = 111;
            this.checkBox1.Text = "AO1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // BtInitialization
            // 
            this.BtInitialization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtInitialization.Location = new System.Drawing.Point(468, 89);
            this.BtInitialization.Name = "BtInitialization";
            this.BtInitialization.Size = new System.Drawing.Size(137, 23);
            this.BtInitialization.TabIndex = 110;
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
            this.menuStrip1.Size = new System.Drawing.Size(622, 25);
            this.menuStrip1.TabIndex = 146;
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
            this.toolStripStatusINIT});
            this.statusStrip1.Location = new System.Drawing.Point(0, 376);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(622, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 147;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusSTATUS
            // 
            this.toolStripStatusSTATUS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripStatusSTATUS.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusSTATUS.Image")));
            this.toolStripStatusSTATUS.Name = "toolStripStatusSTATUS";
            this.toolStripStatusSTATUS.Size = new System.Drawing.Size(54, 17);
            this.toolStripStatusSTATUS.Text = "Status";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Maximum = 15;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 19);
            this.toolStripProgressBar1.Visible = false;
            // 
            // toolStripStatusINIT
            // 
            this.toolStripStatusINIT.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusINIT.Image")));
            this.toolStripStatusINIT.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusINIT.Name = "toolStripStatusINIT";
            this.toolStripStatusINIT.Size = new System.Drawing.Size(45, 20);
            this.toolStripStatusINIT.Text = "Init";
            this.toolStripStatusINIT.Visible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Form620
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 398);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.GbInitialization);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox7);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(320, 290);
            this.Name = "Form620";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "M620(?)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form620_FormClosed);
            this.Load += new System.EventHandler(this.Form620_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form620_KeyDown);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.PanelSetAll.ResumeLayout(false);
            this.PanelSetAll.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).EndInit();
            this.GbInitialization.ResumeLayout(false);
            this.GbInitialization.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button BtWritetoeeprom;
        private System.Windows.Forms.Label LbModul;
        private System.Windows.Forms.Label LbFirmware;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label LbBaudrate;
        private System.Windows.Forms.ComboBox CbBaudrate;
        private System.Windows.Forms.Label LbNewAddress;
        private System.Windows.Forms.ComboBox CbNewAddress;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.ComboBox CbSetAO1;
        private System.Windows.Forms.ComboBox CbSetAO2;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.ComboBox CbSetAO4;
        private System.Windows.Forms.ComboBox CbSetAO3;
        private System.Windows.Forms.Label Lb;
        private System.Windows.Forms.Timer ReadingTimer;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.GroupBox GbInitialization;
        private System.Windows.Forms.Button BtInitialization;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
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
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusINIT;
        private System.Windows.Forms.PictureBox PbMinSize;
        private System.Windows.Forms.PictureBox PbMaxSize;
        private System.Windows.Forms.Label LbAnalogInput4;
        private System.Windows.Forms.Label LbAnalogInput3;
        private System.Windows.Forms.Label LbAnalogInput2;
        private System.Windows.Forms.Label LbAnalogInput1;
        private System.Windows.Forms.TextBox TbAddress;
        private System.Windows.Forms.TextBox TbFirmwareHex;
        private System.Windows.Forms.TextBox TbModulHexa;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CbSetAll;
        private System.Windows.Forms.Panel PanelSetAll;
    }
}
