namespace Galsavel
{
    partial class Form430
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form430));
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.TbAddress = new System.Windows.Forms.TextBox();
            this.TbFirmwareHex = new System.Windows.Forms.TextBox();
            this.TbModulHexa = new System.Windows.Forms.TextBox();
            this.BtWriteAllToEeprom = new System.Windows.Forms.Button();
            this.LbModul = new System.Windows.Forms.Label();
            this.LbAddress = new System.Windows.Forms.Label();
            this.CbBaudrate = new System.Windows.Forms.ComboBox();
            this.CbNewAddress = new System.Windows.Forms.ComboBox();
            this.LbNewAddress = new System.Windows.Forms.Label();
            this.LbFirmware = new System.Windows.Forms.Label();
            this.LbBaudrate = new System.Windows.Forms.Label();
            this.GbInitialization = new System.Windows.Forms.GroupBox();
            this.BtInitialization = new System.Windows.Forms.Button();
            this.TbInfo = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.BtLDI1 = new System.Windows.Forms.Button();
            this.BtLDI2 = new System.Windows.Forms.Button();
            this.BtLDI3 = new System.Windows.Forms.Button();
            this.BtLDI4 = new System.Windows.Forms.Button();
            this.BtLDI5 = new System.Windows.Forms.Button();
            this.BtLDI6 = new System.Windows.Forms.Button();
            this.BtLDI7 = new System.Windows.Forms.Button();
            this.BtLDI8 = new System.Windows.Forms.Button();
            this.BtLDI9 = new System.Windows.Forms.Button();
            this.BtLDI10 = new System.Windows.Forms.Button();
            this.BtLDI11 = new System.Windows.Forms.Button();
            this.BtLDI12 = new System.Windows.Forms.Button();
            this.BtLDI13 = new System.Windows.Forms.Button();
            this.BtLDI14 = new System.Windows.Forms.Button();
            this.BtLDI15 = new System.Windows.Forms.Button();
            this.BtLDI16 = new System.Windows.Forms.Button();
            this.BtLDI17 = new System.Windows.Forms.Button();
            this.BtLDI18 = new System.Windows.Forms.Button();
            this.BtLDI19 = new System.Windows.Forms.Button();
            this.BtLDI20 = new System.Windows.Forms.Button();
            this.BtLDI21 = new System.Windows.Forms.Button();
            this.BtLDI22 = new System.Windows.Forms.Button();
            this.BtLDI23 = new System.Windows.Forms.Button();
            this.BtLDI24 = new System.Windows.Forms.Button();
            this.BtLDI25 = new System.Windows.Forms.Button();
            this.BtLDI26 = new System.Windows.Forms.Button();
            this.BtLDI27 = new System.Windows.Forms.Button();
            this.BtLDI28 = new System.Windows.Forms.Button();
            this.BtLDI29 = new System.Windows.Forms.Button();
            this.BtLDI30 = new System.Windows.Forms.Button();
            this.BtLDI31 = new System.Windows.Forms.Button();
            this.BtLDI32 = new System.Windows.Forms.Button();
            this.BtZeroLDI1 = new System.Windows.Forms.Button();
            this.BtZeroLDI2 = new System.Windows.Forms.Button();
            this.BtZeroLDI3 = new System.Windows.Forms.Button();
            this.BtZeroLDI4 = new System.Windows.Forms.Button();
            this.BtZeroLDI5 = new System.Windows.Forms.Button();
            this.BtZeroLDI6 = new System.Windows.Forms.Button();
            this.BtZeroLDI7 = new System.Windows.Forms.Button();
            this.BtZeroLDI8 = new System.Windows.Forms.Button();
            this.BtZeroLDI9 = new System.Windows.Forms.Button();
            this.BtZeroLDI10 = new System.Windows.Forms.Button();
            this.BtZeroLDI11 = new System.Windows.Forms.Button();
            this.BtZeroLDI12 = new System.Windows.Forms.Button();
            this.BtZeroLDI13 = new System.Windows.Forms.Button();
            this.BtZeroLDI14 = new System.Windows.Forms.Button();
            this.BtZeroLDI15 = new System.Windows.Forms.Button();
            this.BtZeroLDI16 = new System.Windows.Forms.Button();
            this.BtZeroLDI17 = new System.Windows.Forms.Button();
            this.BtZeroLDI18 = new System.Windows.Forms.Button();
            this.BtZeroLDI19 = new System.Windows.Forms.Button();
            this.BtZeroLDI20 = new System.Windows.Forms.Button();
            this.BtZeroLDI21 = new System.Windows.Forms.Button();
            this.BtZeroLDI22 = new System.Windows.Forms.Button();
            this.BtZeroLDI23 = new System.Windows.Forms.Button();
            this.BtZeroLDI24 = new System.Windows.Forms.Button();
            this.BtZeroLDI25 = new System.Windows.Forms.Button();
            this.BtZeroLDI26 = new System.Windows.Forms.Button();
            this.BtZeroLDI27 = new System.Windows.Forms.Button();
            this.BtZeroLDI28 = new System.Windows.Forms.Button();
            this.BtZeroLDI29 = new System.Windows.Forms.Button();
            this.BtZeroLDI30 = new System.Windows.Forms.Button();
            this.BtZeroLDI31 = new System.Windows.Forms.Button();
            this.BtZeroLDI32 = new System.Windows.Forms.Button();
            this.ReadingTimer = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.CbLatchStateDI1 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI2 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI3 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI4 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI5 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI6 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI7 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI8 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI9 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI10 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI11 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI12 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI13 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI14 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI15 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI16 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI17 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI18 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI19 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI20 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI21 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI22 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI23 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI24 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI25 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI26 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI27 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI28 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI29 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI30 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI31 = new System.Windows.Forms.ComboBox();
            this.CbLatchStateDI32 = new System.Windows.Forms.ComboBox();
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
            this.toolStripStatusEEPROMWRITE = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusUPTIME = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.PbMinSize = new System.Windows.Forms.PictureBox();
            this.PbMaxSize = new System.Windows.Forms.PictureBox();
            this.BtDI1 = new System.Windows.Forms.Button();
            this.BtDI2 = new System.Windows.Forms.Button();
            this.BtDI3 = new System.Windows.Forms.Button();
            this.BtDI4 = new System.Windows.Forms.Button();
            this.BtDI5 = new System.Windows.Forms.Button();
            this.BtDI6 = new System.Windows.Forms.Button();
            this.BtDI7 = new System.Windows.Forms.Button();
            this.BtDI8 = new System.Windows.Forms.Button();
            this.BtDI9 = new System.Windows.Forms.Button();
            this.BtDI10 = new System.Windows.Forms.Button();
            this.BtDI11 = new System.Windows.Forms.Button();
            this.BtDI12 = new System.Windows.Forms.Button();
            this.BtDI13 = new System.Windows.Forms.Button();
            this.BtDI14 = new System.Windows.Forms.Button();
            this.BtDI15 = new System.Windows.Forms.Button();
            this.BtDI16 = new System.Windows.Forms.Button();
            this.BtDI17 = new System.Windows.Forms.Button();
            this.BtDI18 = new System.Windows.Forms.Button();
            this.BtDI19 = new System.Windows.Forms.Button();
            this.BtDI20 = new System.Windows.Forms.Button();
            this.BtDI21 = new System.Windows.Forms.Button();
            this.BtDI22 = new System.Windows.Forms.Button();
            this.BtDI23 = new System.Windows.Forms.Button();
            this.BtDI24 = new System.Windows.Forms.Button();
            this.BtDI25 = new System.Windows.Forms.Button();
            this.BtDI26 = new System.Windows.Forms.Button();
            this.BtDI27 = new System.Windows.Forms.Button();
            this.BtDI28 = new System.Windows.Forms.Button();
            this.BtDI29 = new System.Windows.Forms.Button();
            this.BtDI30 = new System.Windows.Forms.Button();
            this.BtDI31 = new System.Windows.Forms.Button();
            this.BtDI32 = new System.Windows.Forms.Button();
            this.groupBox4.SuspendLayout();
            this.GbInitialization.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.TbAddress);
            this.groupBox4.Controls.Add(this.TbFirmwareHex);
            this.groupBox4.Controls.Add(this.TbModulHexa);
            this.groupBox4.Controls.Add(this.BtWriteAllToEeprom);
            this.groupBox4.Controls.Add(this.LbModul);
            this.groupBox4.Controls.Add(this.LbAddress);
            this.groupBox4.Controls.Add(this.CbBaudrate);
            this.groupBox4.Controls.Add(this.CbNewAddress);
            this.groupBox4.Controls.Add(this.LbNewAddress);
            this.groupBox4.Controls.Add(this.LbFirmware);
            this.groupBox4.Controls.Add(this.LbBaudrate);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox4.Location = new System.Drawing.Point(3, 27);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(150, 390);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Settings";
            // 
            // TbAddress
            // 
            this.TbAddress.Location = new System.Drawing.Point(81, 56);
            this.TbAddress.Name = "TbAddress";
            this.TbAddress.ReadOnly = true;
            this.TbAddress.Size = new System.Drawing.Size(62, 20);
            this.TbAddress.TabIndex = 68;
            // 
            // TbFirmwareHex
            // 
            this.TbFirmwareHex.Location = new System.Drawing.Point(81, 36);
            this.TbFirmwareHex.Name = "TbFirmwareHex";
            this.TbFirmwareHex.ReadOnly = true;
            this.TbFirmwareHex.Size = new System.Drawing.Size(62, 20);
            this.TbFirmwareHex.TabIndex = 67;
            // 
            // TbModulHexa
            // 
            this.TbModulHexa.Location = new System.Drawing.Point(81, 16);
            this.TbModulHexa.Name = "TbModulHexa";
            this.TbModulHexa.ReadOnly = true;
            this.TbModulHexa.Size = new System.Drawing.Size(62, 20);
            this.TbModulHexa.TabIndex = 66;
            // 
            // BtWriteAllToEeprom
            // 
            this.BtWriteAllToEeprom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtWriteAllToEeprom.Image = ((System.Drawing.Image)(resources.GetObject("BtWriteAllToEeprom.Image")));
            this.BtWriteAllToEeprom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtWriteAllToEeprom.Location = new System.Drawing.Point(9, 123);
            this.BtWriteAllToEeprom.Name = "BtWriteAllToEeprom";
            this.BtWriteAllToEeprom.Size = new System.Drawing.Size(135, 23);
            this.BtWriteAllToEeprom.TabIndex = 28;
            this.BtWriteAllToEeprom.Text = "Write all to eeprom";
            this.BtWriteAllToEeprom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtWriteAllToEeprom.UseVisualStyleBackColor = true;
            this.BtWriteAllToEeprom.Click += new System.EventHandler(this.BtWriteAllToEeprom_Click);
            // 
            // LbModul
            // 
            this.LbModul.AutoSize = true;
            this.LbModul.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbModul.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LbModul.Location = new System.Drawing.Point(6, 19);
            this.LbModul.Name = "LbModul";
            this.LbModul.Size = new System.Drawing.Size(45, 13);
            this.LbModul.TabIndex = 0;
            this.LbModul.Text = "Modul:";
            // 
            // LbAddress
            // 
            this.LbAddress.AutoSize = true;
            this.LbAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbAddress.Location = new System.Drawing.Point(6, 61);
            this.LbAddress.Name = "LbAddress";
            this.LbAddress.Size = new System.Drawing.Size(48, 13);
            this.LbAddress.TabIndex = 0;
            this.LbAddress.Text = "Address:";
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
            this.CbBaudrate.Location = new System.Drawing.Point(81, 100);
            this.CbBaudrate.Name = "CbBaudrate";
            this.CbBaudrate.Size = new System.Drawing.Size(62, 21);
            this.CbBaudrate.TabIndex = 27;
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
            this.CbNewAddress.Location = new System.Drawing.Point(81, 77);
            this.CbNewAddress.Name = "CbNewAddress";
            this.CbNewAddress.Size = new System.Drawing.Size(62, 21);
            this.CbNewAddress.TabIndex = 26;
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
            this.LbNewAddress.Location = new System.Drawing.Point(6, 80);
            this.LbNewAddress.Name = "LbNewAddress";
            this.LbNewAddress.Size = new System.Drawing.Size(72, 13);
            this.LbNewAddress.TabIndex = 0;
            this.LbNewAddress.Text = "New address:";
            // 
            // LbFirmware
            // 
            this.LbFirmware.AutoSize = true;
            this.LbFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbFirmware.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LbFirmware.Location = new System.Drawing.Point(6, 40);
            this.LbFirmware.Name = "LbFirmware";
            this.LbFirmware.Size = new System.Drawing.Size(52, 13);
            this.LbFirmware.TabIndex = 0;
            this.LbFirmware.Text = "Firmware:";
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
            // GbInitialization
            // 
            this.GbInitialization.Controls.Add(this.BtInitialization);
            this.GbInitialization.Controls.Add(this.TbInfo);
            this.GbInitialization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GbInitialization.Location = new System.Drawing.Point(3, 423);
            this.GbInitialization.Name = "GbInitialization";
            this.GbInitialization.Size = new System.Drawing.Size(756, 115);
            this.GbInitialization.TabIndex = 5;
            this.GbInitialization.TabStop = false;
            this.GbInitialization.Text = "Initialization";
            this.GbInitialization.Visible = false;
            // 
            // BtInitialization
            // 
            this.BtInitialization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtInitialization.Location = new System.Drawing.Point(606, 86);
            this.BtInitialization.Name = "BtInitialization";
            this.BtInitialization.Size = new System.Drawing.Size(142, 23);
            this.BtInitialization.TabIndex = 68;
            this.BtInitialization.Text = "Initialization";
            this.BtInitialization.UseVisualStyleBackColor = true;
            this.BtInitialization.Click += new System.EventHandler(this.BtInitialization_Click);
            // 
            // TbInfo
            // 
            this.TbInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbInfo.Location = new System.Drawing.Point(6, 19);
            this.TbInfo.Multiline = true;
            this.TbInfo.Name = "TbInfo";
            this.TbInfo.Size = new System.Drawing.Size(594, 90);
            this.TbInfo.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.BtLDI1);
            this.groupBox3.Controls.Add(this.BtLDI2);
            this.groupBox3.Controls.Add(this.BtLDI3);
            this.groupBox3.Controls.Add(this.BtLDI4);
            this.groupBox3.Controls.Add(this.BtLDI5);
            this.groupBox3.Controls.Add(this.BtLDI6);
            this.groupBox3.Controls.Add(this.BtLDI7);
            this.groupBox3.Controls.Add(this.BtLDI8);
            this.groupBox3.Controls.Add(this.BtLDI9);
            this.groupBox3.Controls.Add(this.BtLDI10);
            this.groupBox3.Controls.Add(this.BtLDI11);
            this.groupBox3.Controls.Add(this.BtLDI12);
            this.groupBox3.Controls.Add(this.BtLDI13);
            this.groupBox3.Controls.Add(this.BtLDI14);
            this.groupBox3.Controls.Add(this.BtLDI15);
            this.groupBox3.Controls.Add(this.BtLDI16);
            this.groupBox3.Controls.Add(this.BtLDI17);
            this.groupBox3.Controls.Add(this.BtLDI18);
            this.groupBox3.Controls.Add(this.BtLDI19);
            this.groupBox3.Controls.Add(this.BtLDI20);
            this.groupBox3.Controls.Add(this.BtLDI21);
            this.groupBox3.Controls.Add(this.BtLDI22);
            this.groupBox3.Controls.Add(this.BtLDI23);
            this.groupBox3.Controls.Add(this.BtLDI24);
            this.groupBox3.Controls.Add(this.BtLDI25);
            this.groupBox3.Controls.Add(this.BtLDI26);
            this.groupBox3.Controls.Add(this.BtLDI27);
            this.groupBox3.Controls.Add(this.BtLDI28);
            this.groupBox3.Controls.Add(this.BtLDI29);
            this.groupBox3.Controls.Add(this.BtLDI30);
            this.groupBox3.Controls.Add(this.BtLDI31);
            this.groupBox3.Controls.Add(this.BtLDI32);
            this.groupBox3.Controls.Add(this.BtZeroLDI1);
            this.groupBox3.Controls.Add(this.BtZeroLDI2);
            this.groupBox3.Controls.Add(this.BtZeroLDI3);
            this.groupBox3.Controls.Add(this.BtZeroLDI4);
            this.groupBox3.Controls.Add(this.BtZeroLDI5);
            this.groupBox3.Controls.Add(this.BtZeroLDI6);
            this.groupBox3.Controls.Add(this.BtZeroLDI7);
            this.groupBox3.Controls.Add(this.BtZeroLDI8);
            this.groupBox3.Controls.Add(this.BtZeroLDI9);
            this.groupBox3.Controls.Add(this.BtZeroLDI10);
            this.groupBox3.Controls.Add(this.BtZeroLDI11);
            this.groupBox3.Controls.Add(this.BtZeroLDI12);
            this.groupBox3.Controls.Add(this.BtZeroLDI13);
            this.groupBox3.Controls.Add(this.BtZeroLDI14);
            this.groupBox3.Controls.Add(this.BtZeroLDI15);
            this.groupBox3.Controls.Add(this.BtZeroLDI16);
            this.groupBox3.Controls.Add(this.BtZeroLDI17);
            this.groupBox3.Controls.Add(this.BtZeroLDI18);
            this.groupBox3.Controls.Add(this.BtZeroLDI19);
            this.groupBox3.Controls.Add(this.BtZeroLDI20);
            this.groupBox3.Controls.Add(this.BtZeroLDI21);
            this.groupBox3.Controls.Add(this.BtZeroLDI22);
            this.groupBox3.Controls.Add(this.BtZeroLDI23);
            this.groupBox3.Controls.Add(this.BtZeroLDI24);
            this.groupBox3.Controls.Add(this.BtZeroLDI25);
            this.groupBox3.Controls.Add(this.BtZeroLDI26);
            this.groupBox3.Controls.Add(this.BtZeroLDI27);
            this.groupBox3.Controls.Add(this.BtZeroLDI28);
            this.groupBox3.Controls.Add(this.BtZeroLDI29);
            this.groupBox3.Controls.Add(this.BtZeroLDI30);
            this.groupBox3.Controls.Add(this.BtZeroLDI31);
            this.groupBox3.Controls.Add(this.BtZeroLDI32);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox3.Location = new System.Drawing.Point(313, 27);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(200, 390);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Latch";
            // 
            // BtLDI1
            // 
            this.BtLDI1.Enabled = false;
            this.BtLDI1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI1.Location = new System.Drawing.Point(6, 14);
            this.BtLDI1.Name = "BtLDI1";
            this.BtLDI1.Size = new System.Drawing.Size(50, 21);
            this.BtLDI1.TabIndex = 0;
            this.BtLDI1.Text = "LDI1";
            this.BtLDI1.UseVisualStyleBackColor = true;
            // 
            // BtLDI2
            // 
            this.BtLDI2.Enabled = false;
            this.BtLDI2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI2.Location = new System.Drawing.Point(6, 35);
            this.BtLDI2.Name = "BtLDI2";
            this.BtLDI2.Size = new System.Drawing.Size(50, 21);
            this.BtLDI2.TabIndex = 0;
            this.BtLDI2.Text = "LDI2";
            this.BtLDI2.UseVisualStyleBackColor = true;
            // 
            // BtLDI3
            // 
            this.BtLDI3.Enabled = false;
            this.BtLDI3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI3.Location = new System.Drawing.Point(6, 56);
            this.BtLDI3.Name = "BtLDI3";
            this.BtLDI3.Size = new System.Drawing.Size(50, 21);
            this.BtLDI3.TabIndex = 0;
            this.BtLDI3.Text = "LDI3";
            this.BtLDI3.UseVisualStyleBackColor = true;
            // 
            // BtLDI4
            // 
            this.BtLDI4.Enabled = false;
            this.BtLDI4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI4.Location = new System.Drawing.Point(6, 77);
            this.BtLDI4.Name = "BtLDI4";
            this.BtLDI4.Size = new System.Drawing.Size(50, 21);
            this.BtLDI4.TabIndex = 0;
            this.BtLDI4.Text = "LDI4";
            this.BtLDI4.UseVisualStyleBackColor = true;
            // 
            // BtLDI5
            // 
            this.BtLDI5.Enabled = false;
            this.BtLDI5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI5.Location = new System.Drawing.Point(6, 98);
            this.BtLDI5.Name = "BtLDI5";
            this.BtLDI5.Size = new System.Drawing.Size(50, 21);
            this.BtLDI5.TabIndex = 0;
            this.BtLDI5.Text = "LDI5";
            this.BtLDI5.UseVisualStyleBackColor = true;
            // 
            // BtLDI6
            // 
            this.BtLDI6.Enabled = false;
            this.BtLDI6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI6.Location = new System.Drawing.Point(6, 119);
            this.BtLDI6.Name = "BtLDI6";
            this.BtLDI6.Size = new System.Drawing.Size(50, 21);
            this.BtLDI6.TabIndex = 0;
            this.BtLDI6.Text = "LDI6";
            this.BtLDI6.UseVisualStyleBackColor = true;
            // 
            // BtLDI7
            // 
            this.BtLDI7.Enabled = false;
            this.BtLDI7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI7.Location = new System.Drawing.Point(6, 140);
            this.BtLDI7.Name = "BtLDI7";
            this.BtLDI7.Size = new System.Drawing.Size(50, 21);
            this.BtLDI7.TabIndex = 0;
            this.BtLDI7.Text = "LDI7";
            this.BtLDI7.UseVisualStyleBackColor = true;
            // 
            // BtLDI8
            // 
            this.BtLDI8.Enabled = false;
            this.BtLDI8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI8.Location = new System.Drawing.Point(6, 161);
            this.BtLDI8.Name = "BtLDI8";
            this.BtLDI8.Size = new System.Drawing.Size(50, 21);
            this.BtLDI8.TabIndex = 0;
            this.BtLDI8.Text = "LDI8";
            this.BtLDI8.UseVisualStyleBackColor = true;
            // 
            // BtLDI9
            // 
            this.BtLDI9.Enabled = false;
            this.BtLDI9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI9.Location = new System.Drawing.Point(6, 182);
            this.BtLDI9.Name = "BtLDI9";
            this.BtLDI9.Size = new System.Drawing.Size(50, 21);
            this.BtLDI9.TabIndex = 0;
            this.BtLDI9.Text = "LDI9";
            this.BtLDI9.UseVisualStyleBackColor = true;
            // 
            // BtLDI10
            // 
            this.BtLDI10.Enabled = false;
            this.BtLDI10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI10.Location = new System.Drawing.Point(6, 203);
            this.BtLDI10.Name = "BtLDI10";
            this.BtLDI10.Size = new System.Drawing.Size(50, 21);
            this.BtLDI10.TabIndex = 0;
            this.BtLDI10.Text = "LDI10";
            this.BtLDI10.UseVisualStyleBackColor = true;
            // 
            // BtLDI11
            // 
            this.BtLDI11.Enabled = false;
            this.BtLDI11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI11.Location = new System.Drawing.Point(6, 224);
            this.BtLDI11.Name = "BtLDI11";
            this.BtLDI11.Size = new System.Drawing.Size(50, 21);
            this.BtLDI11.TabIndex = 0;
            this.BtLDI11.Text = "LDI11";
            this.BtLDI11.UseVisualStyleBackColor = true;
            // 
            // BtLDI12
            // 
            this.BtLDI12.Enabled = false;
            this.BtLDI12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI12.Location = new System.Drawing.Point(6, 245);
            this.BtLDI12.Name = "BtLDI12";
            this.BtLDI12.Size = new System.Drawing.Size(50, 21);
            this.BtLDI12.TabIndex = 0;
            this.BtLDI12.Text = "LDI12";
            this.BtLDI12.UseVisualStyleBackColor = true;
            // 
            // BtLDI13
            // 
            this.BtLDI13.Enabled = false;
            this.BtLDI13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI13.Location = new System.Drawing.Point(6, 266);
            this.BtLDI13.Name = "BtLDI13";
            this.BtLDI13.Size = new System.Drawing.Size(50, 21);
            this.BtLDI13.TabIndex = 0;
            this.BtLDI13.Text = "LDI13";
            this.BtLDI13.UseVisualStyleBackColor = true;
            // 
            // BtLDI14
            // 
            this.BtLDI14.Enabled = false;
            this.BtLDI14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI14.Location = new System.Drawing.Point(6, 287);
            this.BtLDI14.Name = "BtLDI14";
            this.BtLDI14.Size = new System.Drawing.Size(50, 21);
            this.BtLDI14.TabIndex = 0;
            this.BtLDI14.Text = "LDI14";
            this.BtLDI14.UseVisualStyleBackColor = true;
            // 
            // BtLDI15
            // 
            this.BtLDI15.Enabled = false;
            this.BtLDI15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI15.Location = new System.Drawing.Point(6, 308);
            this.BtLDI15.Name = "BtLDI15";
            this.BtLDI15.Size = new System.Drawing.Size(50, 21);
            this.BtLDI15.TabIndex = 0;
            this.BtLDI15.Text = "LDI15";
            this.BtLDI15.UseVisualStyleBackColor = true;
            // 
            // BtLDI16
            // 
            this.BtLDI16.Enabled = false;
            this.BtLDI16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI16.Location = new System.Drawing.Point(6, 329);
            this.BtLDI16.Name = "BtLDI16";
            this.BtLDI16.Size = new System.Drawing.Size(50, 21);
            this.BtLDI16.TabIndex = 0;
            this.BtLDI16.Text = "LDI16";
            this.BtLDI16.UseVisualStyleBackColor = true;
            // 
            // BtLDI17
            // 
            this.BtLDI17.Enabled = false;
            this.BtLDI17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI17.Location = new System.Drawing.Point(103, 14);
            this.BtLDI17.Name = "BtLDI17";
            this.BtLDI17.Size = new System.Drawing.Size(50, 21);
            this.BtLDI17.TabIndex = 0;
            this.BtLDI17.Text = "LDI17";
            this.BtLDI17.UseVisualStyleBackColor = true;
            // 
            // BtLDI18
            // 
            this.BtLDI18.Enabled = false;
            this.BtLDI18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI18.Location = new System.Drawing.Point(103, 35);
            this.BtLDI18.Name = "BtLDI18";
            this.BtLDI18.Size = new System.Drawing.Size(50, 21);
            this.BtLDI18.TabIndex = 0;
            this.BtLDI18.Text = "LDI18";
            this.BtLDI18.UseVisualStyleBackColor = true;
            // 
            // BtLDI19
            // 
            this.BtLDI19.Enabled = false;
            this.BtLDI19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI19.Location = new System.Drawing.Point(103, 56);
            this.BtLDI19.Name = "BtLDI19";
            this.BtLDI19.Size = new System.Drawing.Size(50, 21);
            this.BtLDI19.TabIndex = 0;
            this.BtLDI19.Text = "LDI19";
            this.BtLDI19.UseVisualStyleBackColor = true;
            // 
            // BtLDI20
            // 
            this.BtLDI20.Enabled = false;
            this.BtLDI20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI20.Location = new System.Drawing.Point(103, 77);
            this.BtLDI20.Name = "BtLDI20";
            this.BtLDI20.Size = new System.Drawing.Size(50, 21);
            this.BtLDI20.TabIndex = 0;
            this.BtLDI20.Text = "LDI20";
            this.BtLDI20.UseVisualStyleBackColor = true;
            // 
            // BtLDI21
            // 
            this.BtLDI21.Enabled = false;
            this.BtLDI21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI21.Location = new System.Drawing.Point(103, 98);
            this.BtLDI21.Name = "BtLDI21";
            this.BtLDI21.Size = new System.Drawing.Size(50, 21);
            this.BtLDI21.TabIndex = 0;
            this.BtLDI21.Text = "LDI21";
            this.BtLDI21.UseVisualStyleBackColor = true;
            // 
            // BtLDI22
            // 
            this.BtLDI22.Enabled = false;
            this.BtLDI22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI22.Location = new System.Drawing.Point(103, 119);
            this.BtLDI22.Name = "BtLDI22";
            this.BtLDI22.Size = new System.Drawing.Size(50, 21);
            this.BtLDI22.TabIndex = 0;
            this.BtLDI22.Text = "LDI22";
            this.BtLDI22.UseVisualStyleBackColor = true;
            // 
            // BtLDI23
            // 
            this.BtLDI23.Enabled = false;
            this.BtLDI23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI23.Location = new System.Drawing.Point(103, 140);
            this.BtLDI23.Name = "BtLDI23";
            this.BtLDI23.Size = new System.Drawing.Size(50, 21);
            this.BtLDI23.TabIndex = 0;
            this.BtLDI23.Text = "LDI23";
            this.BtLDI23.UseVisualStyleBackColor = true;
            // 
            // BtLDI24
            // 
            this.BtLDI24.Enabled = false;
            this.BtLDI24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI24.Location = new System.Drawing.Point(103, 161);
            this.BtLDI24.Name = "BtLDI24";
            this.BtLDI24.Size = new System.Drawing.Size(50, 21);
            this.BtLDI24.TabIndex = 0;
            this.BtLDI24.Text = "LDI24";
            this.BtLDI24.UseVisualStyleBackColor = true;
            // 
            // BtLDI25
            // 
            this.BtLDI25.Enabled = false;
            this.BtLDI25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI25.Location = new System.Drawing.Point(103, 182);
            this.BtLDI25.Name = "BtLDI25";
            this.BtLDI25.Size = new System.Drawing.Size(50, 21);
            this.BtLDI25.TabIndex = 0;
            this.BtLDI25.Text = "LDI25";
            this.BtLDI25.UseVisualStyleBackColor = true;
            // 
            // BtLDI26
            // 
            this.BtLDI26.Enabled = false;
            this.BtLDI26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI26.Location = new System.Drawing.Point(103, 203);
            this.BtLDI26.Name = "BtLDI26";
            this.BtLDI26.Size = new System.Drawing.Size(50, 21);
            this.BtLDI26.TabIndex = 0;
            this.BtLDI26.Text = "LDI26";
            this.BtLDI26.UseVisualStyleBackColor = true;
            // 
            // BtLDI27
            // 
            this.BtLDI27.Enabled = false;
            this.BtLDI27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI27.Location = new System.Drawing.Point(103, 224);
            this.BtLDI27.Name = "BtLDI27";
            this.BtLDI27.Size = new System.Drawing.Size(50, 21);
            this.BtLDI27.TabIndex = 0;
            this.BtLDI27.Text = "LDI27";
            this.BtLDI27.UseVisualStyleBackColor = true;
            // 
            // BtLDI28
            // 
            this.BtLDI28.Enabled = false;
            this.BtLDI28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI28.Location = new System.Drawing.Point(103, 245);
            this.BtLDI28.Name = "BtLDI28";
            this.BtLDI28.Size = new System.Drawing.Size(50, 21);
            this.BtLDI28.TabIndex = 0;
            this.BtLDI28.Text = "LDI28";
            this.BtLDI28.UseVisualStyleBackColor = true;
            // 
            // BtLDI29
            // 
            this.BtLDI29.Enabled = false;
            this.BtLDI29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI29.Location = new System.Drawing.Point(103, 266);
            this.BtLDI29.Name = "BtLDI29";
            this.BtLDI29.Size = new System.Drawing.Size(50, 21);
            this.BtLDI29.TabIndex = 0;
            this.BtLDI29.Text = "LDI29";
            this.BtLDI29.UseVisualStyleBackColor = true;
            // 
            // BtLDI30
            // 
            this.BtLDI30.Enabled = false;
            this.BtLDI30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI30.Location = new System.Drawing.Point(103, 287);
            this.BtLDI30.Name = "BtLDI30";
            this.BtLDI30.Size = new System.Drawing.Size(50, 21);
            this.BtLDI30.TabIndex = 0;
            this.BtLDI30.Text = "LDI30";
            this.BtLDI30.UseVisualStyleBackColor = true;
            // 
            // BtLDI31
            // 
            this.BtLDI31.Enabled = false;
            this.BtLDI31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI31.Location = new System.Drawing.Point(103, 308);
            this.BtLDI31.Name = "BtLDI31";
            this.BtLDI31.Size = new System.Drawing.Size(50, 21);
            this.BtLDI31.TabIndex = 0;
            this.BtLDI31.Text = "LDI31";
            this.BtLDI31.UseVisualStyleBackColor = true;
            // 
            // BtLDI32
            // 
            this.BtLDI32.Enabled = false;
            this.BtLDI32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI32.Location = new System.Drawing.Point(103, 329);
            this.BtLDI32.Name = "BtLDI32";
            this.BtLDI32.Size = new System.Drawing.Size(50, 21);
            this.BtLDI32.TabIndex = 0;
            this.BtLDI32.Text = "LDI32";
            this.BtLDI32.UseVisualStyleBackColor = true;
            // 
            // BtZeroLDI1
            // 
            this.BtZeroLDI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI1.Location = new System.Drawing.Point(58, 14);
            this.BtZeroLDI1.Name = "BtZeroLDI1";
            this.BtZeroLDI1.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI1.TabIndex = 30;
            this.BtZeroLDI1.Text = "Zero";
            this.BtZeroLDI1.UseVisualStyleBackColor = true;
            this.BtZeroLDI1.Click += new System.EventHandler(this.BtZeroLDI1_Click);
            // 
            // BtZeroLDI2
            // 
            this.BtZeroLDI2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI2.Location = new System.Drawing.Point(58, 35);
            this.BtZeroLDI2.Name = "BtZeroLDI2";
            this.BtZeroLDI2.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI2.TabIndex = 31;
            this.BtZeroLDI2.Text = "Zero";
            this.BtZeroLDI2.UseVisualStyleBackColor = true;
            this.BtZeroLDI2.Click += new System.EventHandler(this.BtZeroLDI2_Click);
            // 
            // BtZeroLDI3
            // 
            this.BtZeroLDI3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI3.Location = new System.Drawing.Point(58, 56);
            this.BtZeroLDI3.Name = "BtZeroLDI3";
            this.BtZeroLDI3.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI3.TabIndex = 32;
            this.BtZeroLDI3.Text = "Zero";
            this.BtZeroLDI3.UseVisualStyleBackColor = true;
            this.BtZeroLDI3.Click += new System.EventHandler(this.BtZeroLDI3_Click);
            // 
            // BtZeroLDI4
            // 
            this.BtZeroLDI4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI4.Location = new System.Drawing.Point(58, 77);
            this.BtZeroLDI4.Name = "BtZeroLDI4";
            this.BtZeroLDI4.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI4.TabIndex = 33;
            this.BtZeroLDI4.Text = "Zero";
            this.BtZeroLDI4.UseVisualStyleBackColor = true;
            this.BtZeroLDI4.Click += new System.EventHandler(this.BtZeroLDI4_Click);
            // 
            // BtZeroLDI5
            // 
            this.BtZeroLDI5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI5.Location = new System.Drawing.Point(58, 98);
            this.BtZeroLDI5.Name = "BtZeroLDI5";
            this.BtZeroLDI5.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI5.TabIndex = 34;
            this.BtZeroLDI5.Text = "Zero";
            this.BtZeroLDI5.UseVisualStyleBackColor = true;
            this.BtZeroLDI5.Click += new System.EventHandler(this.BtZeroLDI5_Click);
            // 
            // BtZeroLDI6
            // 
            this.BtZeroLDI6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI6.Location = new System.Drawing.Point(58, 119);
            this.BtZeroLDI6.Name = "BtZeroLDI6";
            this.BtZeroLDI6.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI6.TabIndex = 35;
            this.BtZeroLDI6.Text = "Zero";
            this.BtZeroLDI6.UseVisualStyleBackColor = true;
            this.BtZeroLDI6.Click += new System.EventHandler(this.BtZeroLDI6_Click);
            // 
            // BtZeroLDI7
            // 
            this.BtZeroLDI7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI7.Location = new System.Drawing.Point(58, 140);
            this.BtZeroLDI7.Name = "BtZeroLDI7";
            this.BtZeroLDI7.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI7.TabIndex = 36;
            this.BtZeroLDI7.Text = "Zero";
            this.BtZeroLDI7.UseVisualStyleBackColor = true;
            this.BtZeroLDI7.Click += new System.EventHandler(this.BtZeroLDI7_Click);
            // 
            // BtZeroLDI8
            // 
            this.BtZeroLDI8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI8.Location = new System.Drawing.Point(58, 161);
            this.BtZeroLDI8.Name = "BtZeroLDI8";
            this.BtZeroLDI8.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI8.TabIndex = 37;
            this.BtZeroLDI8.Text = "Zero";
            this.BtZeroLDI8.UseVisualStyleBackColor = true;
            this.BtZeroLDI8.Click += new System.EventHandler(this.BtZeroLDI8_Click);
            // 
            // BtZeroLDI9
            // 
            this.BtZeroLDI9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI9.Location = new System.Drawing.Point(58, 182);
            this.BtZeroLDI9.Name = "BtZeroLDI9";
            this.BtZeroLDI9.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI9.TabIndex = 38;
            this.BtZeroLDI9.Text = "Zero";
            this.BtZeroLDI9.UseVisualStyleBackColor = true;
            this.BtZeroLDI9.Click += new System.EventHandler(this.BtZeroLDI9_Click);
            // 
            // BtZeroLDI10
            // 
            this.BtZeroLDI10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI10.Location = new System.Drawing.Point(58, 203);
            this.BtZeroLDI10.Name = "BtZeroLDI10";
            this.BtZeroLDI10.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI10.TabIndex = 39;
            this.BtZeroLDI10.Text = "Zero";
            this.BtZeroLDI10.UseVisualStyleBackColor = true;
            this.BtZeroLDI10.Click += new System.EventHandler(this.BtZeroLDI10_Click);
            // 
            // BtZeroLDI11
            // 
            this.BtZeroLDI11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI11.Location = new System.Drawing.Point(58, 224);
            this.BtZeroLDI11.Name = "BtZeroLDI11";
            this.BtZeroLDI11.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI11.TabIndex = 40;
            this.BtZeroLDI11.Text = "Zero";
            this.BtZeroLDI11.UseVisualStyleBackColor = true;
            this.BtZeroLDI11.Click += new System.EventHandler(this.BtZeroLDI11_Click);
            // 
            // BtZeroLDI12
            // 
            this.BtZeroLDI12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI12.Location = new System.Drawing.Point(58, 245);
            this.BtZeroLDI12.Name = "BtZeroLDI12";
            this.BtZeroLDI12.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI12.TabIndex = 41;
            this.BtZeroLDI12.Text = "Zero";
            this.BtZeroLDI12.UseVisualStyleBackColor = true;
            this.BtZeroLDI12.Click += new System.EventHandler(this.BtZeroLDI12_Click);
            // 
            // BtZeroLDI13
            // 
            this.BtZeroLDI13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI13.Location = new System.Drawing.Point(58, 266);
            this.BtZeroLDI13.Name = "BtZeroLDI13";
            this.BtZeroLDI13.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI13.TabIndex = 42;
            this.BtZeroLDI13.Text = "Zero";
            this.BtZeroLDI13.UseVisualStyleBackColor = true;
            this.BtZeroLDI13.Click += new System.EventHandler(this.BtZeroLDI13_Click);
            // 
            // BtZeroLDI14
            // 
            this.BtZeroLDI14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI14.Location = new System.Drawing.Point(58, 287);
            this.BtZeroLDI14.Name = "BtZeroLDI14";
            this.BtZeroLDI14.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI14.TabIndex = 43;
            this.BtZeroLDI14.Text = "Zero";
            this.BtZeroLDI14.UseVisualStyleBackColor = true;
            this.BtZeroLDI14.Click += new System.EventHandler(this.BtZeroLDI14_Click);
            // 
            // BtZeroLDI15
            // 
            this.BtZeroLDI15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI15.Location = new System.Drawing.Point(58, 308);
            this.BtZeroLDI15.Name = "BtZeroLDI15";
            this.BtZeroLDI15.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI15.TabIndex = 44;
            this.BtZeroLDI15.Text = "Zero";
            this.BtZeroLDI15.UseVisualStyleBackColor = true;
            this.BtZeroLDI15.Click += new System.EventHandler(this.BtZeroLDI15_Click);
            // 
            // BtZeroLDI16
            // 
            this.BtZeroLDI16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI16.Location = new System.Drawing.Point(58, 329);
            this.BtZeroLDI16.Name = "BtZeroLDI16";
            this.BtZeroLDI16.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI16.TabIndex = 45;
            this.BtZeroLDI16.Text = "Zero";
            this.BtZeroLDI16.UseVisualStyleBackColor = true;
            this.BtZeroLDI16.Click += new System.EventHandler(this.BtZeroLDI16_Click);
            // 
            // BtZeroLDI17
            // 
            this.BtZeroLDI17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI17.Location = new System.Drawing.Point(155, 14);
            this.BtZeroLDI17.Name = "BtZeroLDI17";
            this.BtZeroLDI17.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI17.TabIndex = 46;
            this.BtZeroLDI17.Text = "Zero";
            this.BtZeroLDI17.UseVisualStyleBackColor = true;
            this.BtZeroLDI17.Click += new System.EventHandler(this.BtZeroLDI17_Click);
            // 
            // BtZeroLDI18
            // 
            this.BtZeroLDI18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI18.Location = new System.Drawing.Point(155, 35);
            this.BtZeroLDI18.Name = "BtZeroLDI18";
            this.BtZeroLDI18.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI18.TabIndex = 47;
            this.BtZeroLDI18.Text = "Zero";
            this.BtZeroLDI18.UseVisualStyleBackColor = true;
            this.BtZeroLDI18.Click += new System.EventHandler(this.BtZeroLDI18_Click);
            // 
            // BtZeroLDI19
            // 
            this.BtZeroLDI19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI19.Location = new System.Drawing.Point(155, 56);
            this.BtZeroLDI19.Name = "BtZeroLDI19";
            this.BtZeroLDI19.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI19.TabIndex = 48;
            this.BtZeroLDI19.Text = "Zero";
            this.BtZeroLDI19.UseVisualStyleBackColor = true;
            this.BtZeroLDI19.Click += new System.EventHandler(this.BtZeroLDI19_Click);
            // 
            // BtZeroLDI20
            // 
            this.BtZeroLDI20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI20.Location = new System.Drawing.Point(155, 77);
            this.BtZeroLDI20.Name = "BtZeroLDI20";
            this.BtZeroLDI20.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI20.TabIndex = 49;
            this.BtZeroLDI20.Text = "Zero";
            this.BtZeroLDI20.UseVisualStyleBackColor = true;
            this.BtZeroLDI20.Click += new System.EventHandler(this.BtZeroLDI20_Click);
            // 
            // BtZeroLDI21
            // 
            this.BtZeroLDI21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI21.Location = new System.Drawing.Point(155, 98);
            this.BtZeroLDI21.Name = "BtZeroLDI21";
            this.BtZeroLDI21.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI21.TabIndex = 50;
            this.BtZeroLDI21.Text = "Zero";
            this.BtZeroLDI21.UseVisualStyleBackColor = true;
            this.BtZeroLDI21.Click += new System.EventHandler(this.BtZeroLDI21_Click);
            // 
            // BtZeroLDI22
            // 
            this.BtZeroLDI22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI22.Location = new System.Drawing.Point(155, 119);
            this.BtZeroLDI22.Name = "BtZeroLDI22";
            this.BtZeroLDI22.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI22.TabIndex = 51;
            this.BtZeroLDI22.Text = "Zero";
            this.BtZeroLDI22.UseVisualStyleBackColor = true;
            this.BtZeroLDI22.Click += new System.EventHandler(this.BtZeroLDI22_Click);
            // 
            // BtZeroLDI23
            // 
            this.BtZeroLDI23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI23.Location = new System.Drawing.Point(155, 140);
            this.BtZeroLDI23.Name = "BtZeroLDI23";
            this.BtZeroLDI23.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI23.TabIndex = 52;
            this.BtZeroLDI23.Text = "Zero";
            this.BtZeroLDI23.UseVisualStyleBackColor = true;
            this.BtZeroLDI23.Click += new System.EventHandler(this.BtZeroLDI23_Click);
            // 
            // BtZeroLDI24
            // 
            this.BtZeroLDI24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI24.Location = new System.Drawing.Point(155, 161);
            this.BtZeroLDI24.Name = "BtZeroLDI24";
            this.BtZeroLDI24.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI24.TabIndex = 53;
            this.BtZeroLDI24.Text = "Zero";
            this.BtZeroLDI24.UseVisualStyleBackColor = true;
            this.BtZeroLDI24.Click += new System.EventHandler(this.BtZeroLDI24_Click);
            // 
            // BtZeroLDI25
            // 
            this.BtZeroLDI25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI25.Location = new System.Drawing.Point(155, 182);
            this.BtZeroLDI25.Name = "BtZeroLDI25";
            this.BtZeroLDI25.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI25.TabIndex = 54;
            this.BtZeroLDI25.Text = "Zero";
            this.BtZeroLDI25.UseVisualStyleBackColor = true;
            this.BtZeroLDI25.Click += new System.EventHandler(this.BtZeroLDI25_Click);
            // 
            // BtZeroLDI26
            // 
            this.BtZeroLDI26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI26.Location = new System.Drawing.Point(155, 203);
            this.BtZeroLDI26.Name = "BtZeroLDI26";
            this.BtZeroLDI26.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI26.TabIndex = 55;
            this.BtZeroLDI26.Text = "Zero";
            this.BtZeroLDI26.UseVisualStyleBackColor = true;
            this.BtZeroLDI26.Click += new System.EventHandler(this.BtZeroLDI26_Click);
            // 
            // BtZeroLDI27
            // 
            this.BtZeroLDI27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI27.Location = new System.Drawing.Point(155, 224);
            this.BtZeroLDI27.Name = "BtZeroLDI27";
            this.BtZeroLDI27.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI27.TabIndex = 56;
            this.BtZeroLDI27.Text = "Zero";
            this.BtZeroLDI27.UseVisualStyleBackColor = true;
            this.BtZeroLDI27.Click += new System.EventHandler(this.BtZeroLDI27_Click);
            // 
            // BtZeroLDI28
            // 
            this.BtZeroLDI28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI28.Location = new System.Drawing.Point(155, 245);
            this.BtZeroLDI28.Name = "BtZeroLDI28";
            this.BtZeroLDI28.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI28.TabIndex = 57;
            this.BtZeroLDI28.Text = "Zero";
            this.BtZeroLDI28.UseVisualStyleBackColor = true;
            this.BtZeroLDI28.Click += new System.EventHandler(this.BtZeroLDI28_Click);
            // 
            // BtZeroLDI29
            // 
            this.BtZeroLDI29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI29.Location = new System.Drawing.Point(155, 266);
            this.BtZeroLDI29.Name = "BtZeroLDI29";
            this.BtZeroLDI29.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI29.TabIndex = 58;
            this.BtZeroLDI29.Text = "Zero";
            this.BtZeroLDI29.UseVisualStyleBackColor = true;
            this.BtZeroLDI29.Click += new System.EventHandler(this.BtZeroLDI29_Click);
            // 
            // BtZeroLDI30
            // 
            this.BtZeroLDI30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI30.Location = new System.Drawing.Point(155, 287);
            this.BtZeroLDI30.Name = "BtZeroLDI30";
            this.BtZeroLDI30.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI30.TabIndex = 59;
            this.BtZeroLDI30.Text = "Zero";
            this.BtZeroLDI30.UseVisualStyleBackColor = true;
            this.BtZeroLDI30.Click += new System.EventHandler(this.BtZeroLDI30_Click);
            // 
            // BtZeroLDI31
            // 
            this.BtZeroLDI31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI31.Location = new System.Drawing.Point(155, 308);
            this.BtZeroLDI31.Name = "BtZeroLDI31";
            this.BtZeroLDI31.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI31.TabIndex = 60;
            this.BtZeroLDI31.Text = "Zero";
            this.BtZeroLDI31.UseVisualStyleBackColor = true;
            this.BtZeroLDI31.Click += new System.EventHandler(this.BtZeroLDI31_Click);
            // 
            // BtZeroLDI32
            // 
            this.BtZeroLDI32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroLDI32.Location = new System.Drawing.Point(155, 329);
            this.BtZeroLDI32.Name = "BtZeroLDI32";
            this.BtZeroLDI32.Size = new System.Drawing.Size(40, 20);
            this.BtZeroLDI32.TabIndex = 61;
            this.BtZeroLDI32.Text = "Zero";
            this.BtZeroLDI32.UseVisualStyleBackColor = true;
            this.BtZeroLDI32.Click += new System.EventHandler(this.BtZeroLDI32_Click);
            // 
            // ReadingTimer
            // 
            this.ReadingTimer.Tick += new System.EventHandler(this.ReadingTimer_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.label28);
            this.groupBox5.Controls.Add(this.label29);
            this.groupBox5.Controls.Add(this.label30);
            this.groupBox5.Controls.Add(this.label31);
            this.groupBox5.Controls.Add(this.label32);
            this.groupBox5.Controls.Add(this.CbLatchStateDI1);
            this.groupBox5.Controls.Add(this.CbLatchStateDI2);
            this.groupBox5.Controls.Add(this.CbLatchStateDI3);
            this.groupBox5.Controls.Add(this.CbLatchStateDI4);
            this.groupBox5.Controls.Add(this.CbLatchStateDI5);
            this.groupBox5.Controls.Add(this.CbLatchStateDI6);
            this.groupBox5.Controls.Add(this.CbLatchStateDI7);
            this.groupBox5.Controls.Add(this.CbLatchStateDI8);
            this.groupBox5.Controls.Add(this.CbLatchStateDI9);
            this.groupBox5.Controls.Add(this.CbLatchStateDI10);
            this.groupBox5.Controls.Add(this.CbLatchStateDI11);
            this.groupBox5.Controls.Add(this.CbLatchStateDI12);
            this.groupBox5.Controls.Add(this.CbLatchStateDI13);
            this.groupBox5.Controls.Add(this.CbLatchStateDI14);
            this.groupBox5.Controls.Add(this.CbLatchStateDI15);
            this.groupBox5.Controls.Add(this.CbLatchStateDI16);
            this.groupBox5.Controls.Add(this.CbLatchStateDI17);
            this.groupBox5.Controls.Add(this.CbLatchStateDI18);
            this.groupBox5.Controls.Add(this.CbLatchStateDI19);
            this.groupBox5.Controls.Add(this.CbLatchStateDI20);
            this.groupBox5.Controls.Add(this.CbLatchStateDI21);
            this.groupBox5.Controls.Add(this.CbLatchStateDI22);
            this.groupBox5.Controls.Add(this.CbLatchStateDI23);
            this.groupBox5.Controls.Add(this.CbLatchStateDI24);
            this.groupBox5.Controls.Add(this.CbLatchStateDI25);
            this.groupBox5.Controls.Add(this.CbLatchStateDI26);
            this.groupBox5.Controls.Add(this.CbLatchStateDI27);
            this.groupBox5.Controls.Add(this.CbLatchStateDI28);
            this.groupBox5.Controls.Add(this.CbLatchStateDI29);
            this.groupBox5.Controls.Add(this.CbLatchStateDI30);
            this.groupBox5.Controls.Add(this.CbLatchStateDI31);
            this.groupBox5.Controls.Add(this.CbLatchStateDI32);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox5.Location = new System.Drawing.Point(519, 27);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(240, 390);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Latch state";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(6, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "DI 1:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(6, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "DI 2:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(6, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "DI 3:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(6, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "DI 4:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(6, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "DI 5:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(6, 123);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "DI 6:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(6, 144);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "DI 7:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(6, 165);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "DI 8:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(6, 186);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "DI 9:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(6, 207);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "DI 10:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(6, 228);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(36, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "DI 11:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(6, 249);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(36, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "DI 12:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(6, 270);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(36, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "DI 13:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new System.Drawing.Point(6, 291);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(36, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "DI 14:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(6, 312);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(36, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "DI 15:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(6, 333);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(36, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "DI 16:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.Location = new System.Drawing.Point(124, 18);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(36, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "DI 17:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.Location = new System.Drawing.Point(124, 39);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(36, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "DI 18:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new System.Drawing.Point(124, 60);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(36, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "DI 19:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label20.Location = new System.Drawing.Point(124, 81);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(36, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "DI 20:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label21.Location = new System.Drawing.Point(124, 102);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(36, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "DI 21:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label22.Location = new System.Drawing.Point(124, 123);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(36, 13);
            this.label22.TabIndex = 0;
            this.label22.Text = "DI 22:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label23.Location = new System.Drawing.Point(124, 144);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(36, 13);
            this.label23.TabIndex = 0;
            this.label23.Text = "DI 23:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label24.Location = new System.Drawing.Point(124, 165);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(36, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "DI 24:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label25.Location = new System.Drawing.Point(124, 186);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(36, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "DI 25:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label26.Location = new System.Drawing.Point(124, 207);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(36, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "DI 26:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label27.Location = new System.Drawing.Point(124, 228);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(36, 13);
            this.label27.TabIndex = 0;
            this.label27.Text = "DI 27:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label28.Location = new System.Drawing.Point(124, 249);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(36, 13);
            this.label28.TabIndex = 0;
            this.label28.Text = "DI 28:";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label29.Location = new System.Drawing.Point(124, 270);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(36, 13);
            this.label29.TabIndex = 0;
            this.label29.Text = "DI 29:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label30.Location = new System.Drawing.Point(124, 291);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(36, 13);
            this.label30.TabIndex = 0;
            this.label30.Text = "DI 30:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label31.Location = new System.Drawing.Point(124, 312);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(36, 13);
            this.label31.TabIndex = 0;
            this.label31.Text = "DI 31:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label32.Location = new System.Drawing.Point(124, 333);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(36, 13);
            this.label32.TabIndex = 0;
            this.label32.Text = "DI 32:";
            // 
            // CbLatchStateDI1
            // 
            this.CbLatchStateDI1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI1.FormattingEnabled = true;
            this.CbLatchStateDI1.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI1.Location = new System.Drawing.Point(44, 15);
            this.CbLatchStateDI1.Name = "CbLatchStateDI1";
            this.CbLatchStateDI1.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI1.TabIndex = 62;
            this.CbLatchStateDI1.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI1_SelectedIndexChanged);
            // 
            // CbLatchStateDI2
            // 
            this.CbLatchStateDI2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI2.FormattingEnabled = true;
            this.CbLatchStateDI2.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI2.Location = new System.Drawing.Point(44, 36);
            this.CbLatchStateDI2.Name = "CbLatchStateDI2";
            this.CbLatchStateDI2.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI2.TabIndex = 63;
            this.CbLatchStateDI2.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI2_SelectedIndexChanged);
            // 
            // CbLatchStateDI3
            // 
            this.CbLatchStateDI3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI3.FormattingEnabled = true;
            this.CbLatchStateDI3.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI3.Location = new System.Drawing.Point(44, 57);
            this.CbLatchStateDI3.Name = "CbLatchStateDI3";
            this.CbLatchStateDI3.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI3.TabIndex = 64;
            this.CbLatchStateDI3.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI3_SelectedIndexChanged);
            // 
            // CbLatchStateDI4
            // 
            this.CbLatchStateDI4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI4.FormattingEnabled = true;
            this.CbLatchStateDI4.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI4.Location = new System.Drawing.Point(44, 78);
            this.CbLatchStateDI4.Name = "CbLatchStateDI4";
            this.CbLatchStateDI4.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI4.TabIndex = 65;
            this.CbLatchStateDI4.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI4_SelectedIndexChanged);
            // 
            // CbLatchStateDI5
            // 
            this.CbLatchStateDI5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI5.FormattingEnabled = true;
            this.CbLatchStateDI5.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI5.Location = new System.Drawing.Point(44, 99);
            this.CbLatchStateDI5.Name = "CbLatchStateDI5";
            this.CbLatchStateDI5.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI5.TabIndex = 66;
            this.CbLatchStateDI5.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI5_SelectedIndexChanged);
            // 
            // CbLatchStateDI6
            // 
            this.CbLatchStateDI6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI6.FormattingEnabled = true;
            this.CbLatchStateDI6.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI6.Location = new System.Drawing.Point(44, 120);
            this.CbLatchStateDI6.Name = "CbLatchStateDI6";
            this.CbLatchStateDI6.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI6.TabIndex = 67;
            this.CbLatchStateDI6.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI6_SelectedIndexChanged);
            // 
            // CbLatchStateDI7
            // 
            this.CbLatchStateDI7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI7.FormattingEnabled = true;
            this.CbLatchStateDI7.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI7.Location = new System.Drawing.Point(44, 141);
            this.CbLatchStateDI7.Name = "CbLatchStateDI7";
            this.CbLatchStateDI7.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI7.TabIndex = 68;
            this.CbLatchStateDI7.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI7_SelectedIndexChanged);
            // 
            // CbLatchStateDI8
            // 
            this.CbLatchStateDI8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI8.FormattingEnabled = true;
            this.CbLatchStateDI8.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI8.Location = new System.Drawing.Point(44, 162);
            this.CbLatchStateDI8.Name = "CbLatchStateDI8";
            this.CbLatchStateDI8.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI8.TabIndex = 69;
            this.CbLatchStateDI8.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI8_SelectedIndexChanged);
            // 
            // CbLatchStateDI9
            // 
            this.CbLatchStateDI9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI9.FormattingEnabled = true;
            this.CbLatchStateDI9.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI9.Location = new System.Drawing.Point(44, 183);
            this.CbLatchStateDI9.Name = "CbLatchStateDI9";
            this.CbLatchStateDI9.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI9.TabIndex = 70;
            this.CbLatchStateDI9.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI9_SelectedIndexChanged);
            // 
            // CbLatchStateDI10
            // 
            this.CbLatchStateDI10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI10.FormattingEnabled = true;
            this.CbLatchStateDI10.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI10.Location = new System.Drawing.Point(44, 204);
            this.CbLatchStateDI10.Name = "CbLatchStateDI10";
            this.CbLatchStateDI10.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI10.TabIndex = 71;
            this.CbLatchStateDI10.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI10_SelectedIndexChanged);
            // 
            // CbLatchStateDI11
            // 
            this.CbLatchStateDI11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI11.FormattingEnabled = true;
            this.CbLatchStateDI11.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI11.Location = new System.Drawing.Point(44, 225);
            this.CbLatchStateDI11.Name = "CbLatchStateDI11";
            this.CbLatchStateDI11.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI11.TabIndex = 72;
            this.CbLatchStateDI11.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI11_SelectedIndexChanged);
            // 
            // CbLatchStateDI12
            // 
            this.CbLatchStateDI12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI12.FormattingEnabled = true;
            this.CbLatchStateDI12.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI12.Location = new System.Drawing.Point(44, 246);
            this.CbLatchStateDI12.Name = "CbLatchStateDI12";
            this.CbLatchStateDI12.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI12.TabIndex = 73;
            this.CbLatchStateDI12.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI12_SelectedIndexChanged);
            // 
            // CbLatchStateDI13
            // 
            this.CbLatchStateDI13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI13.FormattingEnabled = true;
            this.CbLatchStateDI13.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI13.Location = new System.Drawing.Point(44, 267);
            this.CbLatchStateDI13.Name = "CbLatchStateDI13";
            this.CbLatchStateDI13.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI13.TabIndex = 74;
            this.CbLatchStateDI13.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI13_SelectedIndexChanged);
            // 
            // CbLatchStateDI14
            // 
            this.CbLatchStateDI14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI14.FormattingEnabled = true;
            this.CbLatchStateDI14.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI14.Location = new System.Drawing.Point(44, 288);
            this.CbLatchStateDI14.Name = "CbLatchStateDI14";
            this.CbLatchStateDI14.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI14.TabIndex = 75;
            this.CbLatchStateDI14.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI14_SelectedIndexChanged);
            // 
            // CbLatchStateDI15
            // 
            this.CbLatchStateDI15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI15.FormattingEnabled = true;
            this.CbLatchStateDI15.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI15.Location = new System.Drawing.Point(44, 309);
            this.CbLatchStateDI15.Name = "CbLatchStateDI15";
            this.CbLatchStateDI15.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI15.TabIndex = 76;
            this.CbLatchStateDI15.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI15_SelectedIndexChanged);
            // 
            // CbLatchStateDI16
            // 
            this.CbLatchStateDI16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI16.FormattingEnabled = true;
            this.CbLatchStateDI16.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI16.Location = new System.Drawing.Point(44, 330);
            this.CbLatchStateDI16.Name = "CbLatchStateDI16";
            this.CbLatchStateDI16.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI16.TabIndex = 77;
            this.CbLatchStateDI16.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI16_SelectedIndexChanged);
            // 
            // CbLatchStateDI17
            // 
            this.CbLatchStateDI17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI17.FormattingEnabled = true;
            this.CbLatchStateDI17.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI17.Location = new System.Drawing.Point(162, 15);
            this.CbLatchStateDI17.Name = "CbLatchStateDI17";
            this.CbLatchStateDI17.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI17.TabIndex = 78;
            this.CbLatchStateDI17.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI17_SelectedIndexChanged);
            // 
            // CbLatchStateDI18
            // 
            this.CbLatchStateDI18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI18.FormattingEnabled = true;
            this.CbLatchStateDI18.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI18.Location = new System.Drawing.Point(162, 36);
            this.CbLatchStateDI18.Name = "CbLatchStateDI18";
            this.CbLatchStateDI18.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI18.TabIndex = 79;
            this.CbLatchStateDI18.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI18_SelectedIndexChanged);
            // 
            // CbLatchStateDI19
            // 
            this.CbLatchStateDI19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI19.FormattingEnabled = true;
            this.CbLatchStateDI19.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI19.Location = new System.Drawing.Point(162, 57);
            this.CbLatchStateDI19.Name = "CbLatchStateDI19";
            this.CbLatchStateDI19.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI19.TabIndex = 80;
            this.CbLatchStateDI19.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI19_SelectedIndexChanged);
            // 
            // CbLatchStateDI20
            // 
            this.CbLatchStateDI20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI20.FormattingEnabled = true;
            this.CbLatchStateDI20.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI20.Location = new System.Drawing.Point(162, 78);
            this.CbLatchStateDI20.Name = "CbLatchStateDI20";
            this.CbLatchStateDI20.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI20.TabIndex = 81;
            this.CbLatchStateDI20.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI20_SelectedIndexChanged);
            // 
            // CbLatchStateDI21
            // 
            this.CbLatchStateDI21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI21.FormattingEnabled = true;
            this.CbLatchStateDI21.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI21.Location = new System.Drawing.Point(162, 99);
            this.CbLatchStateDI21.Name = "CbLatchStateDI21";
            this.CbLatchStateDI21.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI21.TabIndex = 82;
            this.CbLatchStateDI21.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI21_SelectedIndexChanged);
            // 
            // CbLatchStateDI22
            // 
            this.CbLatchStateDI22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI22.FormattingEnabled = true;
            this.CbLatchStateDI22.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI22.Location = new System.Drawing.Point(162, 120);
            this.CbLatchStateDI22.Name = "CbLatchStateDI22";
            this.CbLatchStateDI22.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI22.TabIndex = 83;
            this.CbLatchStateDI22.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI22_SelectedIndexChanged);
            // 
            // CbLatchStateDI23
            // 
            this.CbLatchStateDI23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI23.FormattingEnabled = true;
            this.CbLatchStateDI23.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI23.Location = new System.Drawing.Point(162, 141);
            this.CbLatchStateDI23.Name = "CbLatchStateDI23";
            this.CbLatchStateDI23.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI23.TabIndex = 84;
            this.CbLatchStateDI23.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI23_SelectedIndexChanged);
            // 
            // CbLatchStateDI24
            // 
            this.CbLatchStateDI24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI24.FormattingEnabled = true;
            this.CbLatchStateDI24.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI24.Location = new System.Drawing.Point(162, 162);
            this.CbLatchStateDI24.Name = "CbLatchStateDI24";
            this.CbLatchStateDI24.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI24.TabIndex = 85;
            this.CbLatchStateDI24.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI24_SelectedIndexChanged);
            // 
            // CbLatchStateDI25
            // 
            this.CbLatchStateDI25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI25.FormattingEnabled = true;
            this.CbLatchStateDI25.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI25.Location = new System.Drawing.Point(162, 183);
            this.CbLatchStateDI25.Name = "CbLatchStateDI25";
            this.CbLatchStateDI25.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI25.TabIndex = 86;
            this.CbLatchStateDI25.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI25_SelectedIndexChanged);
            // 
            // CbLatchStateDI26
            // 
            this.CbLatchStateDI26.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI26.FormattingEnabled = true;
            this.CbLatchStateDI26.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI26.Location = new System.Drawing.Point(162, 204);
            this.CbLatchStateDI26.Name = "CbLatchStateDI26";
            this.CbLatchStateDI26.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI26.TabIndex = 87;
            this.CbLatchStateDI26.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI26_SelectedIndexChanged);
            // 
            // CbLatchStateDI27
            // 
            this.CbLatchStateDI27.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI27.FormattingEnabled = true;
            this.CbLatchStateDI27.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI27.Location = new System.Drawing.Point(162, 225);
            this.CbLatchStateDI27.Name = "CbLatchStateDI27";
            this.CbLatchStateDI27.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI27.TabIndex = 88;
            this.CbLatchStateDI27.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI27_SelectedIndexChanged);
            // 
            // CbLatchStateDI28
            // 
            this.CbLatchStateDI28.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI28.FormattingEnabled = true;
            this.CbLatchStateDI28.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI28.Location = new System.Drawing.Point(162, 246);
            this.CbLatchStateDI28.Name = "CbLatchStateDI28";
            this.CbLatchStateDI28.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI28.TabIndex = 89;
            this.CbLatchStateDI28.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI28_SelectedIndexChanged);
            // 
            // CbLatchStateDI29
            // 
            this.CbLatchStateDI29.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI29.FormattingEnabled = true;
            this.CbLatchStateDI29.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI29.Location = new System.Drawing.Point(162, 267);
            this.CbLatchStateDI29.Name = "CbLatchStateDI29";
            this.CbLatchStateDI29.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI29.TabIndex = 90;
            this.CbLatchStateDI29.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI29_SelectedIndexChanged);
            // 
            // CbLatchStateDI30
            // 
            this.CbLatchStateDI30.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI30.FormattingEnabled = true;
            this.CbLatchStateDI30.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI30.Location = new System.Drawing.Point(162, 288);
            this.CbLatchStateDI30.Name = "CbLatchStateDI30";
            this.CbLatchStateDI30.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI30.TabIndex = 91;
            this.CbLatchStateDI30.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI30_SelectedIndexChanged);
            // 
            // CbLatchStateDI31
            // 
            this.CbLatchStateDI31.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI31.FormattingEnabled = true;
            this.CbLatchStateDI31.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI31.Location = new System.Drawing.Point(162, 309);
            this.CbLatchStateDI31.Name = "CbLatchStateDI31";
            this.CbLatchStateDI31.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI31.TabIndex = 92;
            this.CbLatchStateDI31.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI31_SelectedIndexChanged);
            // 
            // CbLatchStateDI32
            // 
            this.CbLatchStateDI32.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLatchStateDI32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLatchStateDI32.FormattingEnabled = true;
            this.CbLatchStateDI32.Items.AddRange(new object[] {
                "Disabled",
                "Log(1)",
                "Log(0)"});
            this.CbLatchStateDI32.Location = new System.Drawing.Point(162, 330);
            this.CbLatchStateDI32.Name = "CbLatchStateDI32";
            this.CbLatchStateDI32.Size = new System.Drawing.Size(72, 21);
            this.CbLatchStateDI32.TabIndex = 93;
            this.CbLatchStateDI32.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI32_SelectedIndexChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.mainToolStripMenuItem,
                this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(762, 24);
            this.menuStrip1.TabIndex = 142;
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
            this.refreshToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("refreshToolStripMenuItem.Image")));
            this.refreshToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(208, 26);
            this.refreshToolStripMenuItem.Text = "Refresh   (F5)";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // writeAllToEepromToolStripMenuItem
            // 
            this.writeAllToEepromToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("writeAllToEepromToolStripMenuItem.Image")));
            this.writeAllToEepromToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.writeAllToEepromToolStripMenuItem.Name = "writeAllToEepromToolStripMenuItem";
            this.writeAllToEepromToolStripMenuItem.Size = new System.Drawing.Size(208, 26);
            this.writeAllToEepromToolStripMenuItem.Text = "Write all to eeprom   (F8)";
            this.writeAllToEepromToolStripMenuItem.Click += new System.EventHandler(this.writeAllToEepromToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("closeToolStripMenuItem.Image")));
            this.closeToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(208, 26);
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
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // graphToolStripMenuItem
            // 
            this.graphToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("graphToolStripMenuItem.Image")));
            this.graphToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
            this.graphToolStripMenuItem.Size = new System.Drawing.Size(172, 26);
            this.graphToolStripMenuItem.Text = "Graph";
            this.graphToolStripMenuItem.Click += new System.EventHandler(this.graphToolStripMenuItem_Click);
            // 
            // createRegisterFileToolStripMenuItem
            // 
            this.createRegisterFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("createRegisterFileToolStripMenuItem.Image")));
            this.createRegisterFileToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.createRegisterFileToolStripMenuItem.Name = "createRegisterFileToolStripMenuItem";
            this.createRegisterFileToolStripMenuItem.Size = new System.Drawing.Size(172, 26);
            this.createRegisterFileToolStripMenuItem.Text = "Create register list";
            this.createRegisterFileToolStripMenuItem.Click += new System.EventHandler(this.createRegisterFileToolStripMenuItem_Click);
            // 
            // openSettingFileToolStripMenuItem
            // 
            this.openSettingFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openSettingFileToolStripMenuItem.Image")));
            this.openSettingFileToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.openSettingFileToolStripMenuItem.Name = "openSettingFileToolStripMenuItem";
            this.openSettingFileToolStripMenuItem.Size = new System.Drawing.Size(172, 26);
            this.openSettingFileToolStripMenuItem.Text = "Open register list";
            this.openSettingFileToolStripMenuItem.Click += new System.EventHandler(this.openSettingFileToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripStatusSTATUS,
                this.toolStripProgressBar1,
                this.toolStripStatusINIT,
                this.toolStripStatusEEPROMWRITE,
                this.toolStripStatusUPTIME});
            this.statusStrip1.Location = new System.Drawing.Point(0, 541);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(762, 25);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 143;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusSTATUS
            // 
            this.toolStripStatusSTATUS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripStatusSTATUS.Name = "toolStripStatusSTATUS";
            this.toolStripStatusSTATUS.Size = new System.Drawing.Size(38, 20);
            this.toolStripStatusSTATUS.Text = "Status";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Maximum = 8;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 19);
            this.toolStripProgressBar1.Visible = false;
            // 
            // toolStripStatusINIT
            // 
            this.toolStripStatusINIT.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusINIT.Image")));
            this.toolStripStatusINIT.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusINIT.Name = "toolStripStatusINIT";
            this.toolStripStatusINIT.Size = new System.Drawing.Size(44, 20);
            this.toolStripStatusINIT.Text = "Init";
            this.toolStripStatusINIT.Visible = false;
            // 
            // toolStripStatusEEPROMWRITE
            // 
            this.toolStripStatusEEPROMWRITE.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusEEPROMWRITE.Image")));
            this.toolStripStatusEEPROMWRITE.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusEEPROMWRITE.Name = "toolStripStatusEEPROMWRITE";
            this.toolStripStatusEEPROMWRITE.Size = new System.Drawing.Size(102, 20);
            this.toolStripStatusEEPROMWRITE.Text = "Eeprom writes";
            this.toolStripStatusEEPROMWRITE.ToolTipText = "Eeprom writes";
            // 
            // toolStripStatusUPTIME
            // 
            this.toolStripStatusUPTIME.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusUPTIME.Image")));
            this.toolStripStatusUPTIME.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusUPTIME.Name = "toolStripStatusUPTIME";
            this.toolStripStatusUPTIME.Size = new System.Drawing.Size(66, 20);
            this.toolStripStatusUPTIME.Text = "Uptime";
            this.toolStripStatusUPTIME.ToolTipText = "Uptime";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.PbMinSize);
            this.groupBox6.Controls.Add(this.PbMaxSize);
            this.groupBox6.Controls.Add(this.BtDI1);
            this.groupBox6.Controls.Add(this.BtDI2);
            this.groupBox6.Controls.Add(this.BtDI3);
            this.groupBox6.Controls.Add(this.BtDI4);
            this.groupBox6.Controls.Add(this.BtDI5);
            this.groupBox6.Controls.Add(this.BtDI6);
            this.groupBox6.Controls.Add(this.BtDI7);
            this.groupBox6.Controls.Add(this.BtDI8);
            this.groupBox6.Controls.Add(this.BtDI9);
            this.groupBox6.Controls.Add(this.BtDI10);
            this.groupBox6.Controls.Add(this.BtDI11);
            this.groupBox6.Controls.Add(this.BtDI12);
            this.groupBox6.Controls.Add(this.BtDI13);
            this.groupBox6.Controls.Add(this.BtDI14);
            this.groupBox6.Controls.Add(this.BtDI15);
            this.groupBox6.Controls.Add(this.BtDI16);
            this.groupBox6.Controls.Add(this.BtDI17);
            this.groupBox6.Controls.Add(this.BtDI18);
            this.groupBox6.Controls.Add(this.BtDI19);
            this.groupBox6.Controls.Add(this.BtDI20);
            this.groupBox6.Controls.Add(this.BtDI21);
            this.groupBox6.Controls.Add(this.BtDI22);
            this.groupBox6.Controls.Add(this.BtDI23);
            this.groupBox6.Controls.Add(this.BtDI24);
            this.groupBox6.Controls.Add(this.BtDI25);
            this.groupBox6.Controls.Add(this.BtDI26);
            this.groupBox6.Controls.Add(this.BtDI27);
            this.groupBox6.Controls.Add(this.BtDI28);
            this.groupBox6.Controls.Add(this.BtDI29);
            this.groupBox6.Controls.Add(this.BtDI30);
            this.groupBox6.Controls.Add(this.BtDI31);
            this.groupBox6.Controls.Add(this.BtDI32);
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox6.Location = new System.Drawing.Point(159, 27);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(148, 390);
            this.groupBox6.TabIndex = 144;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Digital inputs";
            // 
            // PbMinSize
            // 
            this.PbMinSize.Image = ((System.Drawing.Image)(resources.GetObject("PbMinSize.Image")));
            this.PbMinSize.Location = new System.Drawing.Point(124, 366);
            this.PbMinSize.Name = "PbMinSize";
            this.PbMinSize.Size = new System.Drawing.Size(21, 21);
            this.PbMinSize.TabIndex = 58;
            this.PbMinSize.TabStop = false;
            this.PbMinSize.Click += new System.EventHandler(this.PbMinSize_Click);
            // 
            // PbMaxSize
            // 
            this.PbMaxSize.Image = ((System.Drawing.Image)(resources.GetObject("PbMaxSize.Image")));
            this.PbMaxSize.Location = new System.Drawing.Point(124, 366);
            this.PbMaxSize.Name = "PbMaxSize";
            this.PbMaxSize.Size = new System.Drawing.Size(21, 21);
            this.PbMaxSize.TabIndex = 57;
            this.PbMaxSize.TabStop = false;
            this.PbMaxSize.Click += new System.EventHandler(this.PbMaxSize_Click);
            // 
            // BtDI1
            // 
            this.BtDI1.Enabled = false;
            this.BtDI1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI1.Location = new System.Drawing.Point(6, 14);
            this.BtDI1.Name = "BtDI1";
            this.BtDI1.Size = new System.Drawing.Size(65, 21);
            this.BtDI1.TabIndex = 0;
            this.BtDI1.Text = "DI1";
            this.BtDI1.UseVisualStyleBackColor = true;
            // 
            // BtDI2
            // 
            this.BtDI2.Enabled = false;
            this.BtDI2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI2.Location = new System.Drawing.Point(6, 35);
            this.BtDI2.Name = "BtDI2";
            this.BtDI2.Size = new System.Drawing.Size(65, 21);
            this.BtDI2.TabIndex = 0;
            this.BtDI2.Text = "DI2";
            this.BtDI2.UseVisualStyleBackColor = true;
            // 
            // BtDI3
            // 
            this.BtDI3.Enabled = false;
            this.BtDI3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI3.Location = new System.Drawing.Point(6, 56);
            this.BtDI3.Name = "BtDI3";
            this.BtDI3.Size = new System.Drawing.Size(65, 21);
            this.BtDI3.TabIndex = 0;
            this.BtDI3.Text = "DI3";
            this.BtDI3.UseVisualStyleBackColor = true;
            // 
            // BtDI4
            // 
            this.BtDI4.Enabled = false;
            this.BtDI4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI4.Location = new System.Drawing.Point(6, 77);
            this.BtDI4.Name = "BtDI4";
            this.BtDI4.Size = new System.Drawing.Size(65, 21);
            this.BtDI4.TabIndex = 0;
            this.BtDI4.Text = "DI4";
            this.BtDI4.UseVisualStyleBackColor = true;
            // 
            // BtDI5
            // 
            this.BtDI5.Enabled = false;
            this.BtDI5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI5.Location = new System.Drawing.Point(6, 98);
            this.BtDI5.Name = "BtDI5";
            this.BtDI5.Size = new System.Drawing.Size(65, 21);
            this.BtDI5.TabIndex = 0;
            this.BtDI5.Text = "DI5";
            this.BtDI5.UseVisualStyleBackColor = true;
            // 
            // BtDI6
            // 
            this.BtDI6.Enabled = false;
            this.BtDI6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI6.Location = new System.Drawing.Point(6, 119);
            this.BtDI6.Name = "BtDI6";
            this.BtDI6.Size = new System.Drawing.Size(65, 21);
            this.BtDI6.TabIndex = 0;
            this.BtDI6.Text = "DI6";
            this.BtDI6.UseVisualStyleBackColor = true;
            // 
            // BtDI7
            // 
            this.BtDI7.Enabled = false;
            this.BtDI7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI7.Location = new System.Drawing.Point(6, 140);
            this.BtDI7.Name = "BtDI7";
            this.BtDI7.Size = new System.Drawing.Size(65, 21);
            this.BtDI7.TabIndex = 0;
            this.BtDI7.Text = "DI7";
            this.BtDI7.UseVisualStyleBackColor = true;
            // 
            // BtDI8
            // 
            this.BtDI8.Enabled = false;
            this.BtDI8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI8.Location = new System.Drawing.Point(6, 161);
            this.BtDI8.Name = "BtDI8";
            this.BtDI8.Size = new System.Drawing.Size(65, 21);
            this.BtDI8.TabIndex = 0;
            this.BtDI8.Text = "DI8";
            this.BtDI8.UseVisualStyleBackColor = true;
            // 
            // BtDI9
            // 
            this.BtDI9.Enabled = false;
            this.BtDI9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI9.Location = new System.Drawing.Point(6, 182);
            this.BtDI9.Name = "BtDI9";
            this.BtDI9.Size = new System.Drawing.Size(65, 21);
            this.BtDI9.TabIndex = 0;
            this.BtDI9.Text = "DI9";
            this.BtDI9.UseVisualStyleBackColor = true;
            // 
            // BtDI10
            // 
            this.BtDI10.Enabled = false;
            this.BtDI10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI10.Location = new System.Drawing.Point(6, 203);
            this.BtDI10.Name = "BtDI10";
            this.BtDI10.Size = new System.Drawing.Size(65, 21);
            this.BtDI10.TabIndex = 0;
            this.BtDI10.Text = "DI10";
            this.BtDI10.UseVisualStyleBackColor = true;
            // 
            // BtDI11
            // 
            this.BtDI11.Enabled = false;
            this.BtDI11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI11.Location = new System.Drawing.Point(6, 224);
            this.BtDI11.Name = "BtDI11";
            this.BtDI11.Size = new System.Drawing.Size(65, 21);
            this.BtDI11.TabIndex = 0;
            this.BtDI11.Text = "DI11";
            this.BtDI11.UseVisualStyleBackColor = true;
            // 
            // BtDI12
            // 
            this.BtDI12.Enabled = false;
            this.BtDI12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI12.Location = new System.Drawing.Point(6, 245);
            this.BtDI12.Name = "BtDI12";
            this.BtDI12.Size = new System.Drawing.Size(65, 21);
            this.BtDI12.TabIndex = 0;
            this.BtDI12.Text = "DI12";
            this.BtDI12.UseVisualStyleBackColor = true;
            // 
            // BtDI13
            // 
            this.BtDI13.Enabled = false;
            this.BtDI13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI13.Location = new System.Drawing.Point(6, 266);
            this.BtDI13.Name = "BtDI13";
            this.BtDI13.Size = new System.Drawing.Size(65, 21);
            this.BtDI13.TabIndex = 0;
            this.BtDI13.Text = "DI13";
            this.BtDI13.UseVisualStyleBackColor = true;
            // 
            // BtDI14
            // 
            this.BtDI14.Enabled = false;
            this.BtDI14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI14.Location = new System.Drawing.Point(6, 287);
            this.BtDI14.Name = "BtDI14";
            this.BtDI14.Size = new System.Drawing.Size(65, 21);
            this.BtDI14.TabIndex = 0;
            this.BtDI14.Text = "DI14";
            this.BtDI14.UseVisualStyleBackColor = true;
            // 
            // BtDI15
            // 
            this.BtDI15.Enabled = false;
            this.BtDI15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI15.Location = new System.Drawing.Point(6, 308);
            this.BtDI15.Name = "BtDI15";
            this.BtDI15.Size = new System.Drawing.Size(65, 21);
            this.BtDI15.TabIndex = 0;
            this.BtDI15.Text = "DI15";
            this.BtDI15.UseVisualStyleBackColor = true;
            // 
            // BtDI16
            // 
            this.BtDI16.Enabled = false;
            this.BtDI16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI16.Location = new System.Drawing.Point(6, 329);
            this.BtDI16.Name = "BtDI16";
            this.BtDI16.Size = new System.Drawing.Size(65, 21);
            this.BtDI16.TabIndex = 0;
            this.BtDI16.Text = "DI16";
            this.BtDI16.UseVisualStyleBackColor = true;
            // 
            // BtDI17
            // 
            this.BtDI17.Enabled = false;
            this.BtDI17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI17.Location = new System.Drawing.Point(77, 14);
            this.BtDI17.Name = "BtDI17";
            this.BtDI17.Size = new System.Drawing.Size(65, 21);
            this.BtDI17.TabIndex = 0;
            this.BtDI17.Text = "DI17";
            this.BtDI17.UseVisualStyleBackColor = true;
            // 
            // BtDI18
            // 
            this.BtDI18.Enabled = false;
            this.BtDI18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI18.Location = new System.Drawing.Point(77, 35);
            this.BtDI18.Name = "BtDI18";
            this.BtDI18.Size = new System.Drawing.Size(65, 21);
            this.BtDI18.TabIndex = 0;
            this.BtDI18.Text = "DI18";
            this.BtDI18.UseVisualStyleBackColor = true;
            // 
            // BtDI19
            // 
            this.BtDI19.Enabled = false;
            this.BtDI19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI19.Location = new System.Drawing.Point(77, 56);
            this.BtDI19.Name = "BtDI19";
            this.BtDI19.Size = new System.Drawing.Size(65, 21);
            this.BtDI19.TabIndex = 0;
            this.BtDI19.Text = "DI19";
            this.BtDI19.UseVisualStyleBackColor = true;
            // 
            // BtDI20
            // 
            this.BtDI20.Enabled = false;
            this.BtDI20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI20.Location = new System.Drawing.Point(77, 77);
            this.BtDI20.Name = "BtDI20";
            this.BtDI20.Size = new System.Drawing.Size(65, 21);
            this.BtDI20.TabIndex = 0;
            this.BtDI20.Text = "DI20";
            this.BtDI20.UseVisualStyleBackColor = true;
            // 
            // BtDI21
            // 
            this.BtDI21.Enabled = false;
            this.BtDI21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI21.Location = new System.Drawing.Point(77, 98);
            this.BtDI21.Name = "BtDI21";
            this.BtDI21.Size = new System.Drawing.Size(65, 21);
            this.BtDI21.TabIndex = 0;
            this.BtDI21.Text = "DI21";
            this.BtDI21.UseVisualStyleBackColor = true;
            // 
            // BtDI22
            // 
            this.BtDI22.Enabled = false;
            this.BtDI22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI22.Location = new System.Drawing.Point(77, 119);
            this.BtDI22.Name = "BtDI22";
            this.BtDI22.Size = new System.Drawing.Size(65, 21);
            this.BtDI22.TabIndex = 0;
            this.BtDI22.Text = "DI22";
            this.BtDI22.UseVisualStyleBackColor = true;
            // 
            // BtDI23
            // 
            this.BtDI23.Enabled = false;
            this.BtDI23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI23.Location = new System.Drawing.Point(77, 140);
            this.BtDI23.Name = "BtDI23";
            this.BtDI23.Size = new System.Drawing.Size(65, 21);
            this.BtDI23.TabIndex = 0;
            this.BtDI23.Text = "DI23";
            this.BtDI23.UseVisualStyleBackColor = true;
            // 
            // BtDI24
            // 
            this.BtDI24.Enabled = false;
            this.BtDI24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI24.Location = new System.Drawing.Point(77, 161);
            this.BtDI24.Name = "BtDI24";
            this.BtDI24.Size = new System.Drawing.Size(65, 21);
            this.BtDI24.TabIndex = 0;
            this.BtDI24.Text = "DI24";
            this.BtDI24.UseVisualStyleBackColor = true;
            // 
            // BtDI25
            // 
            this.BtDI25.Enabled = false;
            this.BtDI25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI25.Location = new System.Drawing.Point(77, 182);
            this.BtDI25.Name = "BtDI25";
            this.BtDI25.Size = new System.Drawing.Size(65, 21);
            this.BtDI25.TabIndex = 0;
            this.BtDI25.Text = "DI25";
            this.BtDI25.UseVisualStyleBackColor = true;
            // 
            // BtDI26
            // 
            this.BtDI26.Enabled = false;
            this.BtDI26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI26.Location = new System.Drawing.Point(77, 203);
            this.BtDI26.Name = "BtDI26";
            this.BtDI26.Size = new System.Drawing.Size(65, 21);
            this.BtDI26.TabIndex = 0;
            this.BtDI26.Text = "DI26";
            this.BtDI26.UseVisualStyleBackColor = true;
            // 
            // BtDI27
            // 
            this.BtDI27.Enabled = false;
            this.BtDI27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI27.Location = new System.Drawing.Point(77, 224);
            this.BtDI27.Name = "BtDI27";
            this.BtDI27.Size = new System.Drawing.Size(65, 21);
            this.BtDI27.TabIndex = 0;
            this.BtDI27.Text = "DI27";
            this.BtDI27.UseVisualStyleBackColor = true;
            // 
            // BtDI28
            // 
            this.BtDI28.Enabled = false;
            this.BtDI28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI28.Location = new System.Drawing.Point(77, 245);
            this.BtDI28.Name = "BtDI28";
            this.BtDI28.Size = new System.Drawing.Size(65, 21);
            this.BtDI28.TabIndex = 0;
            this.BtDI28.Text = "DI28";
            this.BtDI28.UseVisualStyleBackColor = true;
            // 
            // BtDI29
            // 
            this.BtDI29.Enabled = false;
            this.BtDI29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI29.Location = new System.Drawing.Point(77, 266);
            this.BtDI29.Name = "BtDI29";
            this.BtDI29.Size = new System.Drawing.Size(65, 21);
            this.BtDI29.TabIndex = 0;
            this.BtDI29.Text = "DI29";
            this.BtDI29.UseVisualStyleBackColor = true;
            // 
            // BtDI30
            // 
            this.BtDI30.Enabled = false;
            this.BtDI30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI30.Location = new System.Drawing.Point(77, 287);
            this.BtDI30.Name = "BtDI30";
            this.BtDI30.Size = new System.Drawing.Size(65, 21);
            this.BtDI30.TabIndex = 0;
            this.BtDI30.Text = "DI30";
            this.BtDI30.UseVisualStyleBackColor = true;
            // 
            // BtDI31
            // 
            this.BtDI31.Enabled = false;
            this.BtDI31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI31.Location = new System.Drawing.Point(77, 308);
            this.BtDI31.Name = "BtDI31";
            this.BtDI31.Size = new System.Drawing.Size(65, 21);
            this.BtDI31.TabIndex = 0;
            this.BtDI31.Text = "DI31";
            this.BtDI31.UseVisualStyleBackColor = true;
            // 
            // BtDI32
            // 
            this.BtDI32.Enabled = false;
            this.BtDI32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI32.Location = new System.Drawing.Point(77, 329);
            this.BtDI32.Name = "BtDI32";
            this.BtDI32.Size = new System.Drawing.Size(65, 21);
            this.BtDI32.TabIndex = 0;
            this.BtDI32.Text = "DI32";
            this.BtDI32.UseVisualStyleBackColor = true;
            // 
            // Form430
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(762, 566);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.GbInitialization);
            this.Controls.Add(this.groupBox3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(320, 470);
            this.Name = "Form430";
            this.Text = "Form430";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form430_FormClosed);
            this.Load += new System.EventHandler(this.Form430_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form430_KeyDown);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.GbInitialization.ResumeLayout(false);
            this.GbInitialization.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
