namespace Galsavel
{
    partial class Form320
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form320));
            this.GBsettings = new System.Windows.Forms.GroupBox();
            this.TbAddress = new System.Windows.Forms.TextBox();
            this.TbFirmwareHex = new System.Windows.Forms.TextBox();
            this.TbModulHexa = new System.Windows.Forms.TextBox();
            this.BTwritetoeeprom = new System.Windows.Forms.Button();
            this.napisAdress = new System.Windows.Forms.Label();
            this.LbFirmware = new System.Windows.Forms.Label();
            this.LbModul = new System.Windows.Forms.Label();
            this.LBnewadress = new System.Windows.Forms.Label();
            this.CbNewAddress = new System.Windows.Forms.ComboBox();
            this.CbBaudrate = new System.Windows.Forms.ComboBox();
            this.LBbaudrate = new System.Windows.Forms.Label();
            this.PbMinSize = new System.Windows.Forms.PictureBox();
            this.PbMaxSize = new System.Windows.Forms.PictureBox();
            this.GbInitialization = new System.Windows.Forms.GroupBox();
            this.BTinitialization = new System.Windows.Forms.Button();
            this.TbInitialization = new System.Windows.Forms.TextBox();
            this.CBofflineactiontime = new System.Windows.Forms.ComboBox();
            this.CBofflineactionoc9 = new System.Windows.Forms.ComboBox();
            this.CBofflineactionoc1 = new System.Windows.Forms.ComboBox();
            this.CBofflineactionoc10 = new System.Windows.Forms.ComboBox();
            this.CBofflineactionoc2 = new System.Windows.Forms.ComboBox();
            this.CBofflineactionoc11 = new System.Windows.Forms.ComboBox();
            this.CBofflineactionoc3 = new System.Windows.Forms.ComboBox();
            this.CBofflineactionoc12 = new System.Windows.Forms.ComboBox();
            this.CBofflineactionoc4 = new System.Windows.Forms.ComboBox();
            this.CBofflineactionoc13 = new System.Windows.Forms.ComboBox();
            this.CBofflineactionoc5 = new System.Windows.Forms.ComboBox();
            this.CBofflineactionoc14 = new System.Windows.Forms.ComboBox();
            this.CBofflineactionoc6 = new System.Windows.Forms.ComboBox();
            this.CBofflineactionoc15 = new System.Windows.Forms.ComboBox();
            this.CBofflineactionoc7 = new System.Windows.Forms.ComboBox();
            this.CBofflineactionoc16 = new System.Windows.Forms.ComboBox();
            this.CBofflineactionoc8 = new System.Windows.Forms.ComboBox();
            this.CBStartactionoc9 = new System.Windows.Forms.ComboBox();
            this.CBStartactionoc1 = new System.Windows.Forms.ComboBox();
            this.CBStartactionoc10 = new System.Windows.Forms.ComboBox();
            this.CBStartactionoc2 = new System.Windows.Forms.ComboBox();
            this.CBStartactionoc11 = new System.Windows.Forms.ComboBox();
            this.CBStartactionoc3 = new System.Windows.Forms.ComboBox();
            this.CBStartactionoc12 = new System.Windows.Forms.ComboBox();
            this.CBStartactionoc4 = new System.Windows.Forms.ComboBox();
            this.CBStartactionoc13 = new System.Windows.Forms.ComboBox();
            this.CBStartactionoc5 = new System.Windows.Forms.ComboBox();
            this.CBStartactionoc14 = new System.Windows.Forms.ComboBox();
            this.CBStartactionoc6 = new System.Windows.Forms.ComboBox();
            this.CBStartactionoc15 = new System.Windows.Forms.ComboBox();
            this.CBStartactionoc7 = new System.Windows.Forms.ComboBox();
            this.CBStartactionoc16 = new System.Windows.Forms.ComboBox();
            this.CBStartactionoc8 = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BToc16 = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.BToc8 = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.BToc13 = new System.Windows.Forms.Button();
            this.BToc5 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.BToc15 = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.BToc7 = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.BToc10 = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.BToc2 = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.BToc14 = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.BToc6 = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.BToc9 = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.BToc11 = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.BToc1 = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.BToc12 = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.BToc3 = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.BToc4 = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.ReadingTimer = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.BtmanualOC1 = new System.Windows.Forms.Button();
            this.BtmanualOC2 = new System.Windows.Forms.Button();
            this.BtmanualOC3 = new System.Windows.Forms.Button();
            this.BtmanualOC4 = new System.Windows.Forms.Button();
            this.BtmanualOC5 = new System.Windows.Forms.Button();
            this.BtmanualOC7 = new System.Windows.Forms.Button();
            this.BtmanualOC6 = new System.Windows.Forms.Button();
            this.BtmanualOC8 = new System.Windows.Forms.Button();
            this.BtmanualOC9 = new System.Windows.Forms.Button();
            this.BtmanualOC13 = new System.Windows.Forms.Button();
            this.BtmanualOC11 = new System.Windows.Forms.Button();
            this.BtmanualOC15 = new System.Windows.Forms.Button();
            this.BtmanualOC10 = new System.Windows.Forms.Button();
            this.BtmanualOC14 = new System.Windows.Forms.Button();
            this.BtmanualOC12 = new System.Windows.Forms.Button();
            this.BtmanualOC16 = new System.Windows.Forms.Button();
            this.BtValueOC1 = new System.Windows.Forms.Button();
            this.BtValueOC9 = new System.Windows.Forms.Button();
            this.BtValueOC5 = new System.Windows.Forms.Button();
            this.BtValueOC13 = new System.Windows.Forms.Button();
            this.BtValueOC3 = new System.Windows.Forms.Button();
            this.BtValueOC11 = new System.Windows.Forms.Button();
            this.BtValueOC7 = new System.Windows.Forms.Button();
            this.BtValueOC15 = new System.Windows.Forms.Button();
            this.BtValueOC2 = new System.Windows.Forms.Button();
            this.BtValueOC10 = new System.Windows.Forms.Button();
            this.BtValueOC6 = new System.Windows.Forms.Button();
            this.BtValueOC14 = new System.Windows.Forms.Button();
            this.BtValueOC4 = new System.Windows.Forms.Button();
            this.BtValueOC12 = new System.Windows.Forms.Button();
            this.BtValueOC8 = new System.Windows.Forms.Button();
            this.BtValueOC16 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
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
            this.GBsettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).BeginInit();
            this.GbInitialization.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GBsettings
            // 
            this.GBsettings.Controls.Add(this.TbAddress);
            this.GBsettings.Controls.Add(this.TbFirmwareHex);
            this.GBsettings.Controls.Add(this.TbModulHexa);
            this.GBsettings.Controls.Add(this.BTwritetoeeprom);
            this.GBsettings.Controls.Add(this.napisAdress);
            this.GBsettings.Controls.Add(this.LbFirmware);
            this.GBsettings.Controls.Add(this.LbModul);
            this.GBsettings.Controls.Add(this.LBnewadress);
            this.GBsettings.Controls.Add(this.CbNewAddress);
            this.GBsettings.Controls.Add(this.CbBaudrate);
            this.GBsettings.Controls.Add(this.LBbaudrate);
            this.GBsettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GBsettings.Location = new System.Drawing.Point(3, 27);
            this.GBsettings.Name = "GBsettings";
            this.GBsettings.Size = new System.Drawing.Size(150, 390);
            this.GBsettings.TabIndex = 41;
            this.GBsettings.TabStop = false;
            this.GBsettings.Text = "Settings";
            // 
            // TbAddress
            // 
            this.TbAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbAddress.Location = new System.Drawing.Point(78, 56);
            this.TbAddress.Name = "TbAddress";
            this.TbAddress.ReadOnly = true;
            this.TbAddress.Size = new System.Drawing.Size(62, 20);
            this.TbAddress.TabIndex = 57;
            // 
            // TbFirmwareHex
            // 
            this.TbFirmwareHex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbFirmwareHex.Location = new System.Drawing.Point(78, 36);
            this.TbFirmwareHex.Name = "TbFirmwareHex";
            this.TbFirmwareHex.ReadOnly = true;
            this.TbFirmwareHex.Size = new System.Drawing.Size(62, 20);
            this.TbFirmwareHex.TabIndex = 56;
            // 
            // TbModulHexa
            // 
            this.TbModulHexa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbModulHexa.Location = new System.Drawing.Point(78, 16);
            this.TbModulHexa.Name = "TbModulHexa";
            this.TbModulHexa.ReadOnly = true;
            this.TbModulHexa.Size = new System.Drawing.Size(62, 20);
            this.TbModulHexa.TabIndex = 55;
            // 
            // BTwritetoeeprom
            // 
            this.BTwritetoeeprom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BTwritetoeeprom.Image = ((System.Drawing.Image)(resources.GetObject("BTwritetoeeprom.Image")));
            this.BTwritetoeeprom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTwritetoeeprom.Location = new System.Drawing.Point(9, 127);
            this.BTwritetoeeprom.Name = "BTwritetoeeprom";
            this.BTwritetoeeprom.Size = new System.Drawing.Size(131, 23);
            this.BTwritetoeeprom.TabIndex = 34;
            this.BTwritetoeeprom.Text = "Write to eeprom";
            this.BTwritetoeeprom.UseVisualStyleBackColor = true;
            this.BTwritetoeeprom.Click += new System.EventHandler(this.BTwritetoeeprom_Click);
            // 
            // napisAdress
            // 
            this.napisAdress.AutoSize = true;
            this.napisAdress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.napisAdress.Location = new System.Drawing.Point(6, 60);
            this.napisAdress.Name = "napisAdress";
            this.napisAdress.Size = new System.Drawing.Size(42, 13);
            this.napisAdress.TabIndex = 31;
            this.napisAdress.Text = "Adress:";
            // 
            // LbFirmware
            // 
            this.LbFirmware.AutoSize = true;
            this.LbFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbFirmware.Location = new System.Drawing.Point(6, 39);
            this.LbFirmware.Name = "LbFirmware";
            this.LbFirmware.Size = new System.Drawing.Size(49, 13);
            this.LbFirmware.TabIndex = 27;
            this.LbFirmware.Text = "Firmware";
            // 
            // LbModul
            // 
            this.LbModul.AutoSize = true;
            this.LbModul.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbModul.Location = new System.Drawing.Point(6, 18);
            this.LbModul.Name = "LbModul";
            this.LbModul.Size = new System.Drawing.Size(45, 13);
            this.LbModul.TabIndex = 26;
            this.LbModul.Text = "Modul:";
            // 
            // LBnewadress
            // 
            this.LBnewadress.AutoSize = true;
            this.LBnewadress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LBnewadress.Location = new System.Drawing.Point(6, 81);
            this.LBnewadress.Name = "LBnewadress";
            this.LBnewadress.Size = new System.Drawing.Size(66, 13);
            this.LBnewadress.TabIndex = 32;
            this.LBnewadress.Text = "New adress:";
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
            "9",
            "10"});
            this.CbNewAddress.Location = new System.Drawing.Point(78, 78);
            this.CbNewAddress.Name = "CbNewAddress";
            this.CbNewAddress.Size = new System.Drawing.Size(62, 21);
            this.CbNewAddress.TabIndex = 25;
            this.CbNewAddress.Text = "1";
            this.CbNewAddress.SelectedIndexChanged += new System.EventHandler(this.CBnewadress_SelectedIndexChanged);
            this.CbNewAddress.Enter += new System.EventHandler(this.CBnewadress_Enter);
            this.CbNewAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CBnewadress_KeyDown);
            this.CbNewAddress.Leave += new System.EventHandler(this.CBnewadress_Leave);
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
            this.CbBaudrate.Location = new System.Drawing.Point(78, 101);
            this.CbBaudrate.Name = "CbBaudrate";
            this.CbBaudrate.Size = new System.Drawing.Size(62, 21);
            this.CbBaudrate.TabIndex = 24;
            this.CbBaudrate.Visible = false;
            this.CbBaudrate.SelectedIndexChanged += new System.EventHandler(this.CbBaudrate_SelectedIndexChanged);
            // 
            // LBbaudrate
            // 
            this.LBbaudrate.AutoSize = true;
            this.LBbaudrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LBbaudrate.Location = new System.Drawing.Point(6, 102);
            this.LBbaudrate.Name = "LBbaudrate";
            this.LBbaudrate.Size = new System.Drawing.Size(53, 13);
            this.LBbaudrate.TabIndex = 33;
            this.LBbaudrate.Text = "Baudrate:";
            this.LBbaudrate.Visible = false;
            // 
            // PbMinSize
            // 
            this.PbMinSize.Image = ((System.Drawing.Image)(resources.GetObject("PbMinSize.Image")));
            this.PbMinSize.Location = new System.Drawing.Point(125, 367);
            this.PbMinSize.Name = "PbMinSize";
            this.PbMinSize.Size = new System.Drawing.Size(21, 21);
            this.PbMinSize.TabIndex = 54;
            this.PbMinSize.TabStop = false;
            this.PbMinSize.Click += new System.EventHandler(this.PbMinSize_Click);
            // 
            // PbMaxSize
            // 
            this.PbMaxSize.Image = ((System.Drawing.Image)(resources.GetObject("PbMaxSize.Image")));
            this.PbMaxSize.Location = new System.Drawing.Point(125, 367);
            this.PbMaxSize.Name = "PbMaxSize";
            this.PbMaxSize.Size = new System.Drawing.Size(21, 21);
            this.PbMaxSize.TabIndex = 53;
            this.PbMaxSize.TabStop = false;
            this.PbMaxSize.Click += new System.EventHandler(this.PbMaxSize_Click);
            // 
            // GbInitialization
            // 
            this.GbInitialization.Controls.Add(this.BTinitialization);
            this.GbInitialization.Controls.Add(this.TbInitialization);
            this.GbInitialization.Location = new System.Drawing.Point(0, 423);
            this.GbInitialization.Name = "GbInitialization";
            this.GbInitialization.Size = new System.Drawing.Size(618, 115);
            this.GbInitialization.TabIndex = 38;
            this.GbInitialization.TabStop = false;
            this.GbInitialization.Text = "Initialization";
            this.GbInitialization.Visible = false;
            // 
            // BTinitialization
            // 
            this.BTinitialization.Location = new System.Drawing.Point(510, 85);
            this.BTinitialization.Name = "BTinitialization";
            this.BTinitialization.Size = new System.Drawing.Size(102, 23);
            this.BTinitialization.TabIndex = 1;
            this.BTinitialization.Text = "Initialization";
            this.BTinitialization.UseVisualStyleBackColor = true;
            this.BTinitialization.Click += new System.EventHandler(this.BTinitialization_Click);
            // 
            // TbInitialization
            // 
            this.TbInitialization.Location = new System.Drawing.Point(6, 19);
            this.TbInitialization.Multiline = true;
            this.TbInitialization.Name = "TbInitialization";
            this.TbInitialization.Size = new System.Drawing.Size(495, 90);
            this.TbInitialization.TabIndex = 0;
            // 
            // CBofflineactiontime
            // 
            this.CBofflineactiontime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBofflineactiontime.FormattingEnabled = true;
            this.CBofflineactiontime.Items.AddRange(new object[] {
            "1",
            "10",
            "20",
            "30",
            "40",
            "50",
            "100",
            "200",
            "255"});
            this.CBofflineactiontime.Location = new System.Drawing.Point(79, 357);
            this.CBofflineactiontime.Name = "CBofflineactiontime";
            this.CBofflineactiontime.Size = new System.Drawing.Size(68, 21);
            this.CBofflineactiontime.TabIndex = 22;
            this.CBofflineactiontime.SelectedIndexChanged += new System.EventHandler(this.CBofflineactiontime_SelectedIndexChanged);
            this.CBofflineactiontime.Enter += new System.EventHandler(this.CBofflineactiontime_Enter);
            this.CBofflineactiontime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CBofflineactiontime_KeyDown);
            this.CBofflineactiontime.Leave += new System.EventHandler(this.CBofflineactiontime_Leave);
            // 
            // CBofflineactionoc9
            // 
            this.CBofflineactionoc9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBofflineactionoc9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBofflineactionoc9.FormattingEnabled = true;
            this.CBofflineactionoc9.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBofflineactionoc9.Location = new System.Drawing.Point(6, 183);
            this.CBofflineactionoc9.Name = "CBofflineactionoc9";
            this.CBofflineactionoc9.Size = new System.Drawing.Size(68, 21);
            this.CBofflineactionoc9.TabIndex = 11;
            this.CBofflineactionoc9.SelectedIndexChanged += new System.EventHandler(this.CBofflineactionoc9_SelectedIndexChanged);
            // 
            // CBofflineactionoc1
            // 
            this.CBofflineactionoc1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBofflineactionoc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBofflineactionoc1.FormattingEnabled = true;
            this.CBofflineactionoc1.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBofflineactionoc1.Location = new System.Drawing.Point(6, 15);
            this.CBofflineactionoc1.Name = "CBofflineactionoc1";
            this.CBofflineactionoc1.Size = new System.Drawing.Size(68, 21);
            this.CBofflineactionoc1.TabIndex = 11;
            this.CBofflineactionoc1.SelectedIndexChanged += new System.EventHandler(this.CBofflineactionoc1_SelectedIndexChanged);
            // 
            // CBofflineactionoc10
            // 
            this.CBofflineactionoc10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBofflineactionoc10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBofflineactionoc10.FormattingEnabled = true;
            this.CBofflineactionoc10.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBofflineactionoc10.Location = new System.Drawing.Point(6, 204);
            this.CBofflineactionoc10.Name = "CBofflineactionoc10";
            this.CBofflineactionoc10.Size = new System.Drawing.Size(68, 21);
            this.CBofflineactionoc10.TabIndex = 11;
            this.CBofflineactionoc10.SelectedIndexChanged += new System.EventHandler(this.CBofflineactionoc10_SelectedIndexChanged);
            // 
            // CBofflineactionoc2
            // 
            this.CBofflineactionoc2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBofflineactionoc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBofflineactionoc2.FormattingEnabled = true;
            this.CBofflineactionoc2.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBofflineactionoc2.Location = new System.Drawing.Point(6, 36);
            this.CBofflineactionoc2.Name = "CBofflineactionoc2";
            this.CBofflineactionoc2.Size = new System.Drawing.Size(68, 21);
            this.CBofflineactionoc2.TabIndex = 11;
            this.CBofflineactionoc2.SelectedIndexChanged += new System.EventHandler(this.CBofflineactionoc2_SelectedIndexChanged);
            // 
            // CBofflineactionoc11
            // 
            this.CBofflineactionoc11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBofflineactionoc11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBofflineactionoc11.FormattingEnabled = true;
            this.CBofflineactionoc11.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBofflineactionoc11.Location = new System.Drawing.Point(6, 225);
            this.CBofflineactionoc11.Name = "CBofflineactionoc11";
            this.CBofflineactionoc11.Size = new System.Drawing.Size(68, 21);
            this.CBofflineactionoc11.TabIndex = 11;
            this.CBofflineactionoc11.SelectedIndexChanged += new System.EventHandler(this.CBofflineactionoc11_SelectedIndexChanged);
            // 
            // CBofflineactionoc3
            // 
            this.CBofflineactionoc3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBofflineactionoc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBofflineactionoc3.FormattingEnabled = true;
            this.CBofflineactionoc3.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBofflineactionoc3.Location = new System.Drawing.Point(6, 57);
            this.CBofflineactionoc3.Name = "CBofflineactionoc3";
            this.CBofflineactionoc3.Size = new System.Drawing.Size(68, 21);
            this.CBofflineactionoc3.TabIndex = 11;
            this.CBofflineactionoc3.SelectedIndexChanged += new System.EventHandler(this.CBofflineactionoc3_SelectedIndexChanged);
            // 
            // CBofflineactionoc12
            // 
            this.CBofflineactionoc12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBofflineactionoc12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBofflineactionoc12.FormattingEnabled = true;
            this.CBofflineactionoc12.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBofflineactionoc12.Location = new System.Drawing.Point(6, 246);
            this.CBofflineactionoc12.Name = "CBofflineactionoc12";
            this.CBofflineactionoc12.Size = new System.Drawing.Size(68, 21);
            this.CBofflineactionoc12.TabIndex = 11;
            this.CBofflineactionoc12.SelectedIndexChanged += new System.EventHandler(this.CBofflineactionoc12_SelectedIndexChanged);
            // 
            // CBofflineactionoc4
            // 
            this.CBofflineactionoc4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBofflineactionoc4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBofflineactionoc4.FormattingEnabled = true;
            this.CBofflineactionoc4.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBofflineactionoc4.Location = new System.Drawing.Point(6, 78);
            this.CBofflineactionoc4.Name = "CBofflineactionoc4";
            this.CBofflineactionoc4.Size = new System.Drawing.Size(68, 21);
            this.CBofflineactionoc4.TabIndex = 11;
            this.CBofflineactionoc4.SelectedIndexChanged += new System.EventHandler(this.CBofflineactionoc4_SelectedIndexChanged);
            // 
            // CBofflineactionoc13
            // 
            this.CBofflineactionoc13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBofflineactionoc13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBofflineactionoc13.FormattingEnabled = true;
            this.CBofflineactionoc13.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBofflineactionoc13.Location = new System.Drawing.Point(6, 267);
            this.CBofflineactionoc13.Name = "CBofflineactionoc13";
            this.CBofflineactionoc13.Size = new System.Drawing.Size(68, 21);
            this.CBofflineactionoc13.TabIndex = 11;
            this.CBofflineactionoc13.SelectedIndexChanged += new System.EventHandler(this.CBofflineactionoc13_SelectedIndexChanged);
            // 
            // CBofflineactionoc5
            // 
            this.CBofflineactionoc5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBofflineactionoc5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBofflineactionoc5.FormattingEnabled = true;
            this.CBofflineactionoc5.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBofflineactionoc5.Location = new System.Drawing.Point(6, 99);
            this.CBofflineactionoc5.Name = "CBofflineactionoc5";
            this.CBofflineactionoc5.Size = new System.Drawing.Size(68, 21);
            this.CBofflineactionoc5.TabIndex = 11;
            this.CBofflineactionoc5.SelectedIndexChanged += new System.EventHandler(this.CBofflineactionoc5_SelectedIndexChanged);
            // 
            // CBofflineactionoc14
            // 
            this.CBofflineactionoc14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBofflineactionoc14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBofflineactionoc14.FormattingEnabled = true;
            this.CBofflineactionoc14.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBofflineactionoc14.Location = new System.Drawing.Point(6, 288);
            this.CBofflineactionoc14.Name = "CBofflineactionoc14";
            this.CBofflineactionoc14.Size = new System.Drawing.Size(68, 21);
            this.CBofflineactionoc14.TabIndex = 11;
            this.CBofflineactionoc14.SelectedIndexChanged += new System.EventHandler(this.CBofflineactionoc14_SelectedIndexChanged);
            // 
            // CBofflineactionoc6
            // 
            this.CBofflineactionoc6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBofflineactionoc6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBofflineactionoc6.FormattingEnabled = true;
            this.CBofflineactionoc6.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBofflineactionoc6.Location = new System.Drawing.Point(6, 120);
            this.CBofflineactionoc6.Name = "CBofflineactionoc6";
            this.CBofflineactionoc6.Size = new System.Drawing.Size(68, 21);
            this.CBofflineactionoc6.TabIndex = 11;
            this.CBofflineactionoc6.SelectedIndexChanged += new System.EventHandler(this.CBofflineactionoc6_SelectedIndexChanged);
            // 
            // CBofflineactionoc15
            // 
            this.CBofflineactionoc15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBofflineactionoc15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBofflineactionoc15.FormattingEnabled = true;
            this.CBofflineactionoc15.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBofflineactionoc15.Location = new System.Drawing.Point(6, 309);
            this.CBofflineactionoc15.Name = "CBofflineactionoc15";
            this.CBofflineactionoc15.Size = new System.Drawing.Size(68, 21);
            this.CBofflineactionoc15.TabIndex = 19;
            this.CBofflineactionoc15.SelectedIndexChanged += new System.EventHandler(this.CBofflineactionoc15_SelectedIndexChanged);
            // 
            // CBofflineactionoc7
            // 
            this.CBofflineactionoc7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBofflineactionoc7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBofflineactionoc7.FormattingEnabled = true;
            this.CBofflineactionoc7.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBofflineactionoc7.Location = new System.Drawing.Point(6, 141);
            this.CBofflineactionoc7.Name = "CBofflineactionoc7";
            this.CBofflineactionoc7.Size = new System.Drawing.Size(68, 21);
            this.CBofflineactionoc7.TabIndex = 19;
            this.CBofflineactionoc7.SelectedIndexChanged += new System.EventHandler(this.CBofflineactionoc7_SelectedIndexChanged);
            // 
            // CBofflineactionoc16
            // 
            this.CBofflineactionoc16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBofflineactionoc16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBofflineactionoc16.FormattingEnabled = true;
            this.CBofflineactionoc16.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBofflineactionoc16.Location = new System.Drawing.Point(6, 330);
            this.CBofflineactionoc16.Name = "CBofflineactionoc16";
            this.CBofflineactionoc16.Size = new System.Drawing.Size(68, 21);
            this.CBofflineactionoc16.TabIndex = 20;
            this.CBofflineactionoc16.SelectedIndexChanged += new System.EventHandler(this.CBofflineactionoc16_SelectedIndexChanged);
            // 
            // CBofflineactionoc8
            // 
            this.CBofflineactionoc8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBofflineactionoc8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBofflineactionoc8.FormattingEnabled = true;
            this.CBofflineactionoc8.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBofflineactionoc8.Location = new System.Drawing.Point(6, 162);
            this.CBofflineactionoc8.Name = "CBofflineactionoc8";
            this.CBofflineactionoc8.Size = new System.Drawing.Size(68, 21);
            this.CBofflineactionoc8.TabIndex = 20;
            this.CBofflineactionoc8.SelectedIndexChanged += new System.EventHandler(this.CBofflineactionoc8_SelectedIndexChanged);
            // 
            // CBStartactionoc9
            // 
            this.CBStartactionoc9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBStartactionoc9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBStartactionoc9.FormattingEnabled = true;
            this.CBStartactionoc9.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBStartactionoc9.Location = new System.Drawing.Point(79, 183);
            this.CBStartactionoc9.Name = "CBStartactionoc9";
            this.CBStartactionoc9.Size = new System.Drawing.Size(68, 21);
            this.CBStartactionoc9.TabIndex = 11;
            this.CBStartactionoc9.SelectedIndexChanged += new System.EventHandler(this.CBStartactionoc9_SelectedIndexChanged);
            // 
            // CBStartactionoc1
            // 
            this.CBStartactionoc1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBStartactionoc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBStartactionoc1.FormattingEnabled = true;
            this.CBStartactionoc1.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBStartactionoc1.Location = new System.Drawing.Point(79, 15);
            this.CBStartactionoc1.Name = "CBStartactionoc1";
            this.CBStartactionoc1.Size = new System.Drawing.Size(68, 21);
            this.CBStartactionoc1.TabIndex = 11;
            this.CBStartactionoc1.SelectedIndexChanged += new System.EventHandler(this.CBStartactionoc1_SelectedIndexChanged);
            // 
            // CBStartactionoc10
            // 
            this.CBStartactionoc10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBStartactionoc10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBStartactionoc10.FormattingEnabled = true;
            this.CBStartactionoc10.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBStartactionoc10.Location = new System.Drawing.Point(79, 204);
            this.CBStartactionoc10.Name = "CBStartactionoc10";
            this.CBStartactionoc10.Size = new System.Drawing.Size(68, 21);
            this.CBStartactionoc10.TabIndex = 11;
            this.CBStartactionoc10.SelectedIndexChanged += new System.EventHandler(this.CBStartactionoc10_SelectedIndexChanged);
            // 
            // CBStartactionoc2
            // 
            this.CBStartactionoc2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBStartactionoc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBStartactionoc2.FormattingEnabled = true;
            this.CBStartactionoc2.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBStartactionoc2.Location = new System.Drawing.Point(79, 36);
            this.CBStartactionoc2.Name = "CBStartactionoc2";
            this.CBStartactionoc2.Size = new System.Drawing.Size(68, 21);
            this.CBStartactionoc2.TabIndex = 11;
            this.CBStartactionoc2.SelectedIndexChanged += new System.EventHandler(this.CBStartactionoc2_SelectedIndexChanged);
            // 
            // CBStartactionoc11
            // 
            this.CBStartactionoc11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBStartactionoc11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBStartactionoc11.FormattingEnabled = true;
            this.CBStartactionoc11.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBStartactionoc11.Location = new System.Drawing.Point(79, 225);
            this.CBStartactionoc11.Name = "CBStartactionoc11";
            this.CBStartactionoc11.Size = new System.Drawing.Size(68, 21);
            this.CBStartactionoc11.TabIndex = 11;
            this.CBStartactionoc11.SelectedIndexChanged += new System.EventHandler(this.CBStartactionoc11_SelectedIndexChanged);
            // 
            // CBStartactionoc3
            // 
            this.CBStartactionoc3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBStartactionoc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBStartactionoc3.FormattingEnabled = true;
            this.CBStartactionoc3.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBStartactionoc3.Location = new System.Drawing.Point(79, 57);
            this.CBStartactionoc3.Name = "CBStartactionoc3";
            this.CBStartactionoc3.Size = new System.Drawing.Size(68, 21);
            this.CBStartactionoc3.TabIndex = 11;
            this.CBStartactionoc3.SelectedIndexChanged += new System.EventHandler(this.CBStartactionoc3_SelectedIndexChanged);
            // 
            // CBStartactionoc12
            // 
            this.CBStartactionoc12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBStartactionoc12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBStartactionoc12.FormattingEnabled = true;
            this.CBStartactionoc12.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBStartactionoc12.Location = new System.Drawing.Point(79, 246);
            this.CBStartactionoc12.Name = "CBStartactionoc12";
            this.CBStartactionoc12.Size = new System.Drawing.Size(68, 21);
            this.CBStartactionoc12.TabIndex = 11;
            this.CBStartactionoc12.SelectedIndexChanged += new System.EventHandler(this.CBStartactionoc12_SelectedIndexChanged);
            // 
            // CBStartactionoc4
            // 
            this.CBStartactionoc4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBStartactionoc4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBStartactionoc4.FormattingEnabled = true;
            this.CBStartactionoc4.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBStartactionoc4.Location = new System.Drawing.Point(79, 78);
            this.CBStartactionoc4.Name = "CBStartactionoc4";
            this.CBStartactionoc4.Size = new System.Drawing.Size(68, 21);
            this.CBStartactionoc4.TabIndex = 11;
            this.CBStartactionoc4.SelectedIndexChanged += new System.EventHandler(this.CBStartactionoc4_SelectedIndexChanged);
            // 
            // CBStartactionoc13
            // 
            this.CBStartactionoc13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBStartactionoc13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBStartactionoc13.FormattingEnabled = true;
            this.CBStartactionoc13.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBStartactionoc13.Location = new System.Drawing.Point(79, 267);
            this.CBStartactionoc13.Name = "CBStartactionoc13";
            this.CBStartactionoc13.Size = new System.Drawing.Size(68, 21);
            this.CBStartactionoc13.TabIndex = 11;
            this.CBStartactionoc13.SelectedIndexChanged += new System.EventHandler(this.CBStartactionoc13_SelectedIndexChanged);
            // 
            // CBStartactionoc5
            // 
            this.CBStartactionoc5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBStartactionoc5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBStartactionoc5.FormattingEnabled = true;
            this.CBStartactionoc5.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBStartactionoc5.Location = new System.Drawing.Point(79, 99);
            this.CBStartactionoc5.Name = "CBStartactionoc5";
            this.CBStartactionoc5.Size = new System.Drawing.Size(68, 21);
            this.CBStartactionoc5.TabIndex = 11;
            this.CBStartactionoc5.SelectedIndexChanged += new System.EventHandler(this.CBStartactionoc5_SelectedIndexChanged);
            // 
            // CBStartactionoc14
            // 
            this.CBStartactionoc14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBStartactionoc14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBStartactionoc14.FormattingEnabled = true;
            this.CBStartactionoc14.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBStartactionoc14.Location = new System.Drawing.Point(79, 288);
            this.CBStartactionoc14.Name = "CBStartactionoc14";
            this.CBStartactionoc14.Size = new System.Drawing.Size(68, 21);
            this.CBStartactionoc14.TabIndex = 11;
            this.CBStartactionoc14.SelectedIndexChanged += new System.EventHandler(this.CBStartactionoc14_SelectedIndexChanged);
            // 
            // CBStartactionoc6
            // 
            this.CBStartactionoc6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBStartactionoc6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBStartactionoc6.FormattingEnabled = true;
            this.CBStartactionoc6.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBStartactionoc6.Location = new System.Drawing.Point(79, 120);
            this.CBStartactionoc6.Name = "CBStartactionoc6";
            this.CBStartactionoc6.Size = new System.Drawing.Size(68, 21);
            this.CBStartactionoc6.TabIndex = 11;
            this.CBStartactionoc6.SelectedIndexChanged += new System.EventHandler(this.CBStartactionoc6_SelectedIndexChanged);
            // 
            // CBStartactionoc15
            // 
            this.CBStartactionoc15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBStartactionoc15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBStartactionoc15.FormattingEnabled = true;
            this.CBStartactionoc15.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBStartactionoc15.Location = new System.Drawing.Point(79, 309);
            this.CBStartactionoc15.Name = "CBStartactionoc15";
            this.CBStartactionoc15.Size = new System.Drawing.Size(68, 21);
            this.CBStartactionoc15.TabIndex = 11;
            this.CBStartactionoc15.SelectedIndexChanged += new System.EventHandler(this.CBStartactionoc15_SelectedIndexChanged);
            // 
            // CBStartactionoc7
            // 
            this.CBStartactionoc7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBStartactionoc7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBStartactionoc7.FormattingEnabled = true;
            this.CBStartactionoc7.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBStartactionoc7.Location = new System.Drawing.Point(79, 141);
            this.CBStartactionoc7.Name = "CBStartactionoc7";
            this.CBStartactionoc7.Size = new System.Drawing.Size(68, 21);
            this.CBStartactionoc7.TabIndex = 11;
            this.CBStartactionoc7.SelectedIndexChanged += new System.EventHandler(this.CBStartactionoc7_SelectedIndexChanged);
            // 
            // CBStartactionoc16
            // 
            this.CBStartactionoc16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBStartactionoc16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBStartactionoc16.FormattingEnabled = true;
            this.CBStartactionoc16.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBStartactionoc16.Location = new System.Drawing.Point(79, 330);
            this.CBStartactionoc16.Name = "CBStartactionoc16";
            this.CBStartactionoc16.Size = new System.Drawing.Size(68, 21);
            this.CBStartactionoc16.TabIndex = 11;
            this.CBStartactionoc16.SelectedIndexChanged += new System.EventHandler(this.CBStartactionoc16_SelectedIndexChanged);
            // 
            // CBStartactionoc8
            // 
            this.CBStartactionoc8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBStartactionoc8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CBStartactionoc8.FormattingEnabled = true;
            this.CBStartactionoc8.Items.AddRange(new object[] {
            "None",
            "OC On",
            "OC Off"});
            this.CBStartactionoc8.Location = new System.Drawing.Point(79, 162);
            this.CBStartactionoc8.Name = "CBStartactionoc8";
            this.CBStartactionoc8.Size = new System.Drawing.Size(68, 21);
            this.CBStartactionoc8.TabIndex = 11;
            this.CBStartactionoc8.SelectedIndexChanged += new System.EventHandler(this.CBStartactionoc8_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.PbMinSize);
            this.groupBox1.Controls.Add(this.PbMaxSize);
            this.groupBox1.Controls.Add(this.BToc16);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.BToc8);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.BToc13);
            this.groupBox1.Controls.Add(this.BToc5);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.BToc15);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.BToc7);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.BToc10);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.BToc2);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.BToc14);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.BToc6);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.BToc9);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.BToc11);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.BToc1);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.BToc12);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.BToc3);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.BToc4);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(159, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(150, 390);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Digital outputs";
            // 
            // BToc16
            // 
            this.BToc16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BToc16.Location = new System.Drawing.Point(71, 330);
            this.BToc16.Name = "BToc16";
            this.BToc16.Size = new System.Drawing.Size(72, 21);
            this.BToc16.TabIndex = 15;
            this.BToc16.Text = "OC 16";
            this.toolTip1.SetToolTip(this.BToc16, "Switch open collector");
            this.BToc16.UseVisualStyleBackColor = true;
            this.BToc16.Click += new System.EventHandler(this.BToc16_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label36.Location = new System.Drawing.Point(6, 270);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(40, 13);
            this.label36.TabIndex = 134;
            this.label36.Text = "OC 13:";
            // 
            // BToc8
            // 
            this.BToc8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BToc8.Location = new System.Drawing.Point(71, 162);
            this.BToc8.Name = "BToc8";
            this.BToc8.Size = new System.Drawing.Size(72, 21);
            this.BToc8.TabIndex = 7;
            this.BToc8.Text = "OC 8";
            this.toolTip1.SetToolTip(this.BToc8, "Switch open collector");
            this.BToc8.UseVisualStyleBackColor = true;
            this.BToc8.Click += new System.EventHandler(this.BToc8_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.Location = new System.Drawing.Point(6, 102);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(34, 13);
            this.label17.TabIndex = 133;
            this.label17.Text = "OC 5:";
            // 
            // BToc13
            // 
            this.BToc13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BToc13.Location = new System.Drawing.Point(71, 267);
            this.BToc13.Name = "BToc13";
            this.BToc13.Size = new System.Drawing.Size(72, 21);
            this.BToc13.TabIndex = 12;
            this.BToc13.Text = "OC 13";
            this.toolTip1.SetToolTip(this.BToc13, "Switch open collector");
            this.BToc13.UseVisualStyleBackColor = true;
            this.BToc13.Click += new System.EventHandler(this.BToc13_Click);
            // 
            // BToc5
            // 
            this.BToc5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BToc5.Location = new System.Drawing.Point(71, 99);
            this.BToc5.Name = "BToc5";
            this.BToc5.Size = new System.Drawing.Size(72, 21);
            this.BToc5.TabIndex = 4;
            this.BToc5.Text = "OC 5";
            this.toolTip1.SetToolTip(this.BToc5, "Switch open collector");
            this.BToc5.UseVisualStyleBackColor = true;
            this.BToc5.Click += new System.EventHandler(this.BToc5_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(6, 18);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(34, 13);
            this.label15.TabIndex = 132;
            this.label15.Text = "OC 1:";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label35.Location = new System.Drawing.Point(6, 333);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(40, 13);
            this.label35.TabIndex = 135;
            this.label35.Text = "OC 16:";
            // 
            // BToc15
            // 
            this.BToc15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BToc15.Location = new System.Drawing.Point(71, 309);
            this.BToc15.Name = "BToc15";
            this.BToc15.Size = new System.Drawing.Size(72, 21);
            this.BToc15.TabIndex = 14;
            this.BToc15.Text = "OC 15";
            this.toolTip1.SetToolTip(this.BToc15, "Switch open collector");
            this.BToc15.UseVisualStyleBackColor = true;
            this.BToc15.Click += new System.EventHandler(this.BToc15_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.Location = new System.Drawing.Point(6, 144);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(34, 13);
            this.label18.TabIndex = 138;
            this.label18.Text = "OC 7:";
            // 
            // BToc7
            // 
            this.BToc7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BToc7.Location = new System.Drawing.Point(71, 141);
            this.BToc7.Name = "BToc7";
            this.BToc7.Size = new System.Drawing.Size(72, 21);
            this.BToc7.TabIndex = 6;
            this.BToc7.Text = "OC 7";
            this.toolTip1.SetToolTip(this.BToc7, "Switch open collector");
            this.BToc7.UseVisualStyleBackColor = true;
            this.BToc7.Click += new System.EventHandler(this.BToc7_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label22.Location = new System.Drawing.Point(6, 165);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(34, 13);
            this.label22.TabIndex = 136;
            this.label22.Text = "OC 8:";
            // 
            // BToc10
            // 
            this.BToc10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BToc10.Location = new System.Drawing.Point(71, 204);
            this.BToc10.Name = "BToc10";
            this.BToc10.Size = new System.Drawing.Size(72, 21);
            this.BToc10.TabIndex = 9;
            this.BToc10.Text = "OC 10";
            this.toolTip1.SetToolTip(this.BToc10, "Switch open collector");
            this.BToc10.UseVisualStyleBackColor = true;
            this.BToc10.Click += new System.EventHandler(this.BToc10_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label29.Location = new System.Drawing.Point(6, 312);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(40, 13);
            this.label29.TabIndex = 137;
            this.label29.Text = "OC 15:";
            // 
            // BToc2
            // 
            this.BToc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BToc2.Location = new System.Drawing.Point(71, 36);
            this.BToc2.Name = "BToc2";
            this.BToc2.Size = new System.Drawing.Size(72, 21);
            this.BToc2.TabIndex = 1;
            this.BToc2.Text = "OC 2";
            this.toolTip1.SetToolTip(this.BToc2, "Switch open collector");
            this.BToc2.UseVisualStyleBackColor = true;
            this.BToc2.Click += new System.EventHandler(this.BToc2_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new System.Drawing.Point(6, 39);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(34, 13);
            this.label19.TabIndex = 131;
            this.label19.Text = "OC 2:";
            // 
            // BToc14
            // 
            this.BToc14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BToc14.Location = new System.Drawing.Point(71, 288);
            this.BToc14.Name = "BToc14";
            this.BToc14.Size = new System.Drawing.Size(72, 21);
            this.BToc14.TabIndex = 13;
            this.BToc14.Text = "OC 14";
            this.toolTip1.SetToolTip(this.BToc14, "Switch open collector");
            this.BToc14.UseVisualStyleBackColor = true;
            this.BToc14.Click += new System.EventHandler(this.BToc14_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label30.Location = new System.Drawing.Point(6, 207);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(40, 13);
            this.label30.TabIndex = 125;
            this.label30.Text = "OC 10:";
            // 
            // BToc6
            // 
            this.BToc6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BToc6.Location = new System.Drawing.Point(71, 120);
            this.BToc6.Name = "BToc6";
            this.BToc6.Size = new System.Drawing.Size(72, 21);
            this.BToc6.TabIndex = 5;
            this.BToc6.Text = "OC 6";
            this.toolTip1.SetToolTip(this.BToc6, "Switch open collector");
            this.BToc6.UseVisualStyleBackColor = true;
            this.BToc6.Click += new System.EventHandler(this.BToc6_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(6, 60);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(34, 13);
            this.label16.TabIndex = 126;
            this.label16.Text = "OC 3:";
            // 
            // BToc9
            // 
            this.BToc9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BToc9.Location = new System.Drawing.Point(71, 183);
            this.BToc9.Name = "BToc9";
            this.BToc9.Size = new System.Drawing.Size(72, 21);
            this.BToc9.TabIndex = 8;
            this.BToc9.Text = "OC 9";
            this.toolTip1.SetToolTip(this.BToc9, "Switch open collector");
            this.BToc9.UseVisualStyleBackColor = true;
            this.BToc9.Click += new System.EventHandler(this.BToc9_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label31.Location = new System.Drawing.Point(6, 228);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(40, 13);
            this.label31.TabIndex = 123;
            this.label31.Text = "OC 11:";
            // 
            // BToc11
            // 
            this.BToc11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BToc11.Location = new System.Drawing.Point(71, 225);
            this.BToc11.Name = "BToc11";
            this.BToc11.Size = new System.Drawing.Size(72, 21);
            this.BToc11.TabIndex = 10;
            this.BToc11.Text = "OC 11";
            this.toolTip1.SetToolTip(this.BToc11, "Switch open collector");
            this.BToc11.UseVisualStyleBackColor = true;
            this.BToc11.Click += new System.EventHandler(this.BToc11_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label34.Location = new System.Drawing.Point(6, 249);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(40, 13);
            this.label34.TabIndex = 124;
            this.label34.Text = "OC 12:";
            // 
            // BToc1
            // 
            this.BToc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BToc1.Location = new System.Drawing.Point(71, 15);
            this.BToc1.Name = "BToc1";
            this.BToc1.Size = new System.Drawing.Size(72, 21);
            this.BToc1.TabIndex = 0;
            this.BToc1.Text = "OC 1";
            this.toolTip1.SetToolTip(this.BToc1, "Switch open collector");
            this.BToc1.UseVisualStyleBackColor = true;
            this.BToc1.Click += new System.EventHandler(this.BToc1_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label32.Location = new System.Drawing.Point(6, 186);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(34, 13);
            this.label32.TabIndex = 129;
            this.label32.Text = "OC 9:";
            // 
            // BToc12
            // 
            this.BToc12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BToc12.Location = new System.Drawing.Point(71, 246);
            this.BToc12.Name = "BToc12";
            this.BToc12.Size = new System.Drawing.Size(72, 21);
            this.BToc12.TabIndex = 11;
            this.BToc12.Text = "OC 12";
            this.toolTip1.SetToolTip(this.BToc12, "Switch open collector");
            this.BToc12.UseVisualStyleBackColor = true;
            this.BToc12.Click += new System.EventHandler(this.BToc12_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label21.Location = new System.Drawing.Point(6, 81);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(34, 13);
            this.label21.TabIndex = 130;
            this.label21.Text = "OC 4:";
            // 
            // BToc3
            // 
            this.BToc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BToc3.Location = new System.Drawing.Point(71, 57);
            this.BToc3.Name = "BToc3";
            this.BToc3.Size = new System.Drawing.Size(72, 21);
            this.BToc3.TabIndex = 2;
            this.BToc3.Text = "OC 3";
            this.toolTip1.SetToolTip(this.BToc3, "Switch open collector");
            this.BToc3.UseVisualStyleBackColor = true;
            this.BToc3.Click += new System.EventHandler(this.BToc3_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label20.Location = new System.Drawing.Point(6, 123);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(34, 13);
            this.label20.TabIndex = 127;
            this.label20.Text = "OC 6:";
            // 
            // BToc4
            // 
            this.BToc4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BToc4.Location = new System.Drawing.Point(71, 78);
            this.BToc4.Name = "BToc4";
            this.BToc4.Size = new System.Drawing.Size(72, 21);
            this.BToc4.TabIndex = 3;
            this.BToc4.Text = "OC 4";
            this.toolTip1.SetToolTip(this.BToc4, "Switch open collector");
            this.BToc4.UseVisualStyleBackColor = true;
            this.BToc4.Click += new System.EventHandler(this.BToc4_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label33.Location = new System.Drawing.Point(6, 291);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(40, 13);
            this.label33.TabIndex = 128;
            this.label33.Text = "OC 14:";
            // 
            // ReadingTimer
            // 
            this.ReadingTimer.Tick += new System.EventHandler(this.ReadingTimer_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // BtmanualOC1
            // 
            this.BtmanualOC1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtmanualOC1.Location = new System.Drawing.Point(13, 16);
            this.BtmanualOC1.Name = "BtmanualOC1";
            this.BtmanualOC1.Size = new System.Drawing.Size(30, 21);
            this.BtmanualOC1.TabIndex = 120;
            this.BtmanualOC1.UseVisualStyleBackColor = true;
            // 
            // BtmanualOC2
            // 
            this.BtmanualOC2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtmanualOC2.Location = new System.Drawing.Point(13, 37);
            this.BtmanualOC2.Name = "BtmanualOC2";
            this.BtmanualOC2.Size = new System.Drawing.Size(30, 21);
            this.BtmanualOC2.TabIndex = 120;
            this.BtmanualOC2.UseVisualStyleBackColor = true;
            // 
            // BtmanualOC3
            // 
            this.BtmanualOC3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtmanualOC3.Location = new System.Drawing.Point(13, 58);
            this.BtmanualOC3.Name = "BtmanualOC3";
            this.BtmanualOC3.Size = new System.Drawing.Size(30, 21);
            this.BtmanualOC3.TabIndex = 120;
            this.BtmanualOC3.UseVisualStyleBackColor = true;
            // 
            // BtmanualOC4
            // 
            this.BtmanualOC4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtmanualOC4.Location = new System.Drawing.Point(13, 79);
            this.BtmanualOC4.Name = "BtmanualOC4";
            this.BtmanualOC4.Size = new System.Drawing.Size(30, 21);
            this.BtmanualOC4.TabIndex = 120;
            this.BtmanualOC4.UseVisualStyleBackColor = true;
            // 
            // BtmanualOC5
            // 
            this.BtmanualOC5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtmanualOC5.Location = new System.Drawing.Point(13, 100);
            this.BtmanualOC5.Name = "BtmanualOC5";
            this.BtmanualOC5.Size = new System.Drawing.Size(30, 21);
            this.BtmanualOC5.TabIndex = 120;
            this.BtmanualOC5.UseVisualStyleBackColor = true;
            // 
            // BtmanualOC7
            // 
            this.BtmanualOC7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtmanualOC7.Location = new System.Drawing.Point(13, 142);
            this.BtmanualOC7.Name = "BtmanualOC7";
            this.BtmanualOC7.Size = new System.Drawing.Size(30, 21);
            this.BtmanualOC7.TabIndex = 120;
            this.BtmanualOC7.UseVisualStyleBackColor = true;
            // 
            // BtmanualOC6
            // 
            this.BtmanualOC6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtmanualOC6.Location = new System.Drawing.Point(13, 121);
            this.BtmanualOC6.Name = "BtmanualOC6";
            this.BtmanualOC6.Size = new System.Drawing.Size(30, 21);
            this.BtmanualOC6.TabIndex = 120;
            this.BtmanualOC6.UseVisualStyleBackColor = true;
            // 
            // BtmanualOC8
            // 
            this.BtmanualOC8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtmanualOC8.Location = new System.Drawing.Point(13, 163);
            this.BtmanualOC8.Name = "BtmanualOC8";
            this.BtmanualOC8.Size = new System.Drawing.Size(30, 21);
            this.BtmanualOC8.TabIndex = 120;
            this.BtmanualOC8.UseVisualStyleBackColor = true;
            // 
            // BtmanualOC9
            // 
            this.BtmanualOC9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtmanualOC9.Location = new System.Drawing.Point(13, 184);
            this.BtmanualOC9.Name = "BtmanualOC9";
            this.BtmanualOC9.Size = new System.Drawing.Size(30, 21);
            this.BtmanualOC9.TabIndex = 120;
            this.BtmanualOC9.UseVisualStyleBackColor = true;
            // 
            // BtmanualOC13
            // 
            this.BtmanualOC13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtmanualOC13.Location = new System.Drawing.Point(13, 268);
            this.BtmanualOC13.Name = "BtmanualOC13";
            this.BtmanualOC13.Size = new System.Drawing.Size(30, 21);
            this.BtmanualOC13.TabIndex = 120;
            this.BtmanualOC13.UseVisualStyleBackColor = true;
            // 
            // BtmanualOC11
            // 
            this.BtmanualOC11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtmanualOC11.Location = new System.Drawing.Point(13, 226);
            this.BtmanualOC11.Name = "BtmanualOC11";
            this.BtmanualOC11.Size = new System.Drawing.Size(30, 21);
            this.BtmanualOC11.TabIndex = 120;
            this.BtmanualOC11.UseVisualStyleBackColor = true;
            // 
            // BtmanualOC15
            // 
            this.BtmanualOC15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtmanualOC15.Location = new System.Drawing.Point(13, 310);
            this.BtmanualOC15.Name = "BtmanualOC15";
            this.BtmanualOC15.Size = new System.Drawing.Size(30, 21);
            this.BtmanualOC15.TabIndex = 120;
            this.BtmanualOC15.UseVisualStyleBackColor = true;
            // 
            // BtmanualOC10
            // 
            this.BtmanualOC10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtmanualOC10.Location = new System.Drawing.Point(13, 205);
            this.BtmanualOC10.Name = "BtmanualOC10";
            this.BtmanualOC10.Size = new System.Drawing.Size(30, 21);
            this.BtmanualOC10.TabIndex = 120;
            this.BtmanualOC10.UseVisualStyleBackColor = true;
            // 
            // BtmanualOC14
            // 
            this.BtmanualOC14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtmanualOC14.Location = new System.Drawing.Point(13, 289);
            this.BtmanualOC14.Name = "BtmanualOC14";
            this.BtmanualOC14.Size = new System.Drawing.Size(30, 21);
            this.BtmanualOC14.TabIndex = 120;
            this.BtmanualOC14.UseVisualStyleBackColor = true;
            // 
            // BtmanualOC12
            // 
            this.BtmanualOC12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtmanualOC12.Location = new System.Drawing.Point(13, 247);
            this.BtmanualOC12.Name = "BtmanualOC12";
            this.BtmanualOC12.Size = new System.Drawing.Size(30, 21);
            this.BtmanualOC12.TabIndex = 120;
            this.BtmanualOC12.UseVisualStyleBackColor = true;
            // 
            // BtmanualOC16
            // 
            this.BtmanualOC16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtmanualOC16.Location = new System.Drawing.Point(13, 331);
            this.BtmanualOC16.Name = "BtmanualOC16";
            this.BtmanualOC16.Size = new System.Drawing.Size(30, 21);
            this.BtmanualOC16.TabIndex = 120;
            this.BtmanualOC16.UseVisualStyleBackColor = true;
            // 
            // BtValueOC1
            // 
            this.BtValueOC1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtValueOC1.Location = new System.Drawing.Point(68, 16);
            this.BtValueOC1.Name = "BtValueOC1";
            this.BtValueOC1.Size = new System.Drawing.Size(30, 21);
            this.BtValueOC1.TabIndex = 120;
            this.BtValueOC1.UseVisualStyleBackColor = true;
            // 
            // BtValueOC9
            // 
            this.BtValueOC9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtValueOC9.Location = new System.Drawing.Point(68, 184);
            this.BtValueOC9.Name = "BtValueOC9";
            this.BtValueOC9.Size = new System.Drawing.Size(30, 21);
            this.BtValueOC9.TabIndex = 120;
            this.BtValueOC9.UseVisualStyleBackColor = true;
            // 
            // BtValueOC5
            // 
            this.BtValueOC5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtValueOC5.Location = new System.Drawing.Point(68, 100);
            this.BtValueOC5.Name = "BtValueOC5";
            this.BtValueOC5.Size = new System.Drawing.Size(30, 21);
            this.BtValueOC5.TabIndex = 120;
            this.BtValueOC5.UseVisualStyleBackColor = true;
            // 
            // BtValueOC13
            // 
            this.BtValueOC13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtValueOC13.Location = new System.Drawing.Point(68, 268);
            this.BtValueOC13.Name = "BtValueOC13";
            this.BtValueOC13.Size = new System.Drawing.Size(30, 21);
            this.BtValueOC13.TabIndex = 120;
            this.BtValueOC13.UseVisualStyleBackColor = true;
            // 
            // BtValueOC3
            // 
            this.BtValueOC3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtValueOC3.Location = new System.Drawing.Point(68, 58);
            this.BtValueOC3.Name = "BtValueOC3";
            this.BtValueOC3.Size = new System.Drawing.Size(30, 21);
            this.BtValueOC3.TabIndex = 120;
            this.BtValueOC3.UseVisualStyleBackColor = true;
            // 
            // BtValueOC11
            // 
            this.BtValueOC11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtValueOC11.Location = new System.Drawing.Point(68, 226);
            this.BtValueOC11.Name = "BtValueOC11";
            this.BtValueOC11.Size = new System.Drawing.Size(30, 21);
            this.BtValueOC11.TabIndex = 120;
            this.BtValueOC11.UseVisualStyleBackColor = true;
            // 
            // BtValueOC7
            // 
            this.BtValueOC7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtValueOC7.Location = new System.Drawing.Point(68, 142);
            this.BtValueOC7.Name = "BtValueOC7";
            this.BtValueOC7.Size = new System.Drawing.Size(30, 21);
            this.BtValueOC7.TabIndex = 120;
            this.BtValueOC7.UseVisualStyleBackColor = true;
            // 
            // BtValueOC15
            // 
            this.BtValueOC15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtValueOC15.Location = new System.Drawing.Point(68, 310);
            this.BtValueOC15.Name = "BtValueOC15";
            this.BtValueOC15.Size = new System.Drawing.Size(30, 21);
            this.BtValueOC15.TabIndex = 120;
            this.BtValueOC15.UseVisualStyleBackColor = true;
            // 
            // BtValueOC2
            // 
            this.BtValueOC2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtValueOC2.Location = new System.Drawing.Point(68, 37);
            this.BtValueOC2.Name = "BtValueOC2";
            this.BtValueOC2.Size = new System.Drawing.Size(30, 21);
            this.BtValueOC2.TabIndex = 120;
            this.BtValueOC2.UseVisualStyleBackColor = true;
            // 
            // BtValueOC10
            // 
            this.BtValueOC10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtValueOC10.Location = new System.Drawing.Point(68, 205);
            this.BtValueOC10.Name = "BtValueOC10";
            this.BtValueOC10.Size = new System.Drawing.Size(30, 21);
            this.BtValueOC10.TabIndex = 120;
            this.BtValueOC10.UseVisualStyleBackColor = true;
            // 
            // BtValueOC6
            // 
            this.BtValueOC6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtValueOC6.Location = new System.Drawing.Point(68, 121);
            this.BtValueOC6.Name = "BtValueOC6";
            this.BtValueOC6.Size = new System.Drawing.Size(30, 21);
            this.BtValueOC6.TabIndex = 120;
            this.BtValueOC6.UseVisualStyleBackColor = true;
            // 
            // BtValueOC14
            // 
            this.BtValueOC14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtValueOC14.Location = new System.Drawing.Point(68, 289);
            this.BtValueOC14.Name = "BtValueOC14";
            this.BtValueOC14.Size = new System.Drawing.Size(30, 21);
            this.BtValueOC14.TabIndex = 120;
            this.BtValueOC14.UseVisualStyleBackColor = true;
            // 
            // BtValueOC4
            // 
            this.BtValueOC4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtValueOC4.Location = new System.Drawing.Point(68, 79);
            this.BtValueOC4.Name = "BtValueOC4";
            this.BtValueOC4.Size = new System.Drawing.Size(30, 21);
            this.BtValueOC4.TabIndex = 120;
            this.BtValueOC4.UseVisualStyleBackColor = true;
            // 
            // BtValueOC12
            // 
            this.BtValueOC12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtValueOC12.Location = new System.Drawing.Point(68, 247);
            this.BtValueOC12.Name = "BtValueOC12";
            this.BtValueOC12.Size = new System.Drawing.Size(30, 21);
            this.BtValueOC12.TabIndex = 120;
            this.BtValueOC12.UseVisualStyleBackColor = true;
            // 
            // BtValueOC8
            // 
            this.BtValueOC8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtValueOC8.Location = new System.Drawing.Point(68, 163);
            this.BtValueOC8.Name = "BtValueOC8";
            this.BtValueOC8.Size = new System.Drawing.Size(30, 21);
            this.BtValueOC8.TabIndex = 120;
            this.BtValueOC8.UseVisualStyleBackColor = true;
            // 
            // BtValueOC16
            // 
            this.BtValueOC16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtValueOC16.Location = new System.Drawing.Point(68, 331);
            this.BtValueOC16.Name = "BtValueOC16";
            this.BtValueOC16.Size = new System.Drawing.Size(30, 21);
            this.BtValueOC16.TabIndex = 120;
            this.BtValueOC16.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.BtmanualOC16);
            this.groupBox2.Controls.Add(this.BtValueOC16);
            this.groupBox2.Controls.Add(this.BtmanualOC8);
            this.groupBox2.Controls.Add(this.BtValueOC8);
            this.groupBox2.Controls.Add(this.BtmanualOC12);
            this.groupBox2.Controls.Add(this.BtValueOC12);
            this.groupBox2.Controls.Add(this.BtmanualOC4);
            this.groupBox2.Controls.Add(this.BtValueOC4);
            this.groupBox2.Controls.Add(this.BtmanualOC14);
            this.groupBox2.Controls.Add(this.BtValueOC14);
            this.groupBox2.Controls.Add(this.BtmanualOC6);
            this.groupBox2.Controls.Add(this.BtValueOC6);
            this.groupBox2.Controls.Add(this.BtmanualOC10);
            this.groupBox2.Controls.Add(this.BtValueOC10);
            this.groupBox2.Controls.Add(this.BtmanualOC2);
            this.groupBox2.Controls.Add(this.BtValueOC2);
            this.groupBox2.Controls.Add(this.BtmanualOC15);
            this.groupBox2.Controls.Add(this.BtValueOC15);
            this.groupBox2.Controls.Add(this.BtmanualOC7);
            this.groupBox2.Controls.Add(this.BtValueOC7);
            this.groupBox2.Controls.Add(this.BtmanualOC11);
            this.groupBox2.Controls.Add(this.BtValueOC11);
            this.groupBox2.Controls.Add(this.BtmanualOC3);
            this.groupBox2.Controls.Add(this.BtValueOC3);
            this.groupBox2.Controls.Add(this.BtmanualOC13);
            this.groupBox2.Controls.Add(this.BtValueOC13);
            this.groupBox2.Controls.Add(this.BtmanualOC5);
            this.groupBox2.Controls.Add(this.BtValueOC5);
            this.groupBox2.Controls.Add(this.BtmanualOC9);
            this.groupBox2.Controls.Add(this.BtValueOC9);
            this.groupBox2.Controls.Add(this.BtmanualOC1);
            this.groupBox2.Controls.Add(this.BtValueOC1);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox2.Location = new System.Drawing.Point(474, 27);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(144, 390);
            this.groupBox2.TabIndex = 121;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Manual   Value";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.CBStartactionoc9);
            this.groupBox3.Controls.Add(this.CBofflineactiontime);
            this.groupBox3.Controls.Add(this.CBStartactionoc1);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.CBStartactionoc10);
            this.groupBox3.Controls.Add(this.CBStartactionoc2);
            this.groupBox3.Controls.Add(this.CBofflineactionoc9);
            this.groupBox3.Controls.Add(this.CBStartactionoc8);
            this.groupBox3.Controls.Add(this.CBStartactionoc16);
            this.groupBox3.Controls.Add(this.CBofflineactionoc1);
            this.groupBox3.Controls.Add(this.CBStartactionoc11);
            this.groupBox3.Controls.Add(this.CBofflineactionoc10);
            this.groupBox3.Controls.Add(this.CBStartactionoc3);
            this.groupBox3.Controls.Add(this.CBStartactionoc7);
            this.groupBox3.Controls.Add(this.CBofflineactionoc2);
            this.groupBox3.Controls.Add(this.CBStartactionoc15);
            this.groupBox3.Controls.Add(this.CBStartactionoc6);
            this.groupBox3.Controls.Add(this.CBofflineactionoc11);
            this.groupBox3.Controls.Add(this.CBStartactionoc14);
            this.groupBox3.Controls.Add(this.CBStartactionoc12);
            this.groupBox3.Controls.Add(this.CBofflineactionoc3);
            this.groupBox3.Controls.Add(this.CBStartactionoc4);
            this.groupBox3.Controls.Add(this.CBStartactionoc5);
            this.groupBox3.Controls.Add(this.CBofflineactionoc12);
            this.groupBox3.Controls.Add(this.CBStartactionoc13);
            this.groupBox3.Controls.Add(this.CBofflineactionoc4);
            this.groupBox3.Controls.Add(this.CBofflineactionoc13);
            this.groupBox3.Controls.Add(this.CBofflineactionoc5);
            this.groupBox3.Controls.Add(this.CBofflineactionoc14);
            this.groupBox3.Controls.Add(this.CBofflineactionoc6);
            this.groupBox3.Controls.Add(this.CBofflineactionoc15);
            this.groupBox3.Controls.Add(this.CBofflineactionoc7);
            this.groupBox3.Controls.Add(this.CBofflineactionoc16);
            this.groupBox3.Controls.Add(this.CBofflineactionoc8);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox3.Location = new System.Drawing.Point(315, 27);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(153, 390);
            this.groupBox3.TabIndex = 122;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Offline act.   Start act.";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label23.Location = new System.Drawing.Point(40, 360);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(33, 13);
            this.label23.TabIndex = 139;
            this.label23.Text = "Time:";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(624, 25);
            this.menuStrip1.TabIndex = 140;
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
            this.statusStrip1.Location = new System.Drawing.Point(0, 542);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(624, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 141;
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
            this.toolStripProgressBar1.Maximum = 10;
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
            // Form320
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 564);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.GBsettings);
            this.Controls.Add(this.GbInitialization);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(320, 460);
            this.Name = "Form320";
            this.Text = "M320 (?)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form320_FormClosed);
            this.Load += new System.EventHandler(this.Form320_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form320_KeyDown);
            this.GBsettings.ResumeLayout(false);
            this.GBsettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).EndInit();
            this.GbInitialization.ResumeLayout(false);
            this.GbInitialization.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox GBsettings;
        private System.Windows.Forms.Button BTwritetoeeprom;
        private System.Windows.Forms.Label napisAdress;
        private System.Windows.Forms.Label LbFirmware;
        private System.Windows.Forms.Label LbModul;
        private System.Windows.Forms.Label LBnewadress;
        private System.Windows.Forms.ComboBox CbNewAddress;
        private System.Windows.Forms.ComboBox CbBaudrate;
        private System.Windows.Forms.Label LBbaudrate;
        private System.Windows.Forms.GroupBox GbInitialization;
        private System.Windows.Forms.Button BTinitialization;
        private System.Windows.Forms.TextBox TbInitialization;
        private System.Windows.Forms.ComboBox CBofflineactiontime;
        private System.Windows.Forms.ComboBox CBStartactionoc1;
        private System.Windows.Forms.ComboBox CBofflineactionoc1;
        private System.Windows.Forms.ComboBox CBStartactionoc2;
        private System.Windows.Forms.ComboBox CBofflineactionoc2;
        private System.Windows.Forms.ComboBox CBStartactionoc3;
        private System.Windows.Forms.ComboBox CBofflineactionoc3;
        private System.Windows.Forms.ComboBox CBStartactionoc4;
        private System.Windows.Forms.ComboBox CBofflineactionoc4;
        private System.Windows.Forms.ComboBox CBStartactionoc5;
        private System.Windows.Forms.ComboBox CBofflineactionoc5;
        private System.Windows.Forms.ComboBox CBStartactionoc6;
        private System.Windows.Forms.ComboBox CBofflineactionoc6;
        private System.Windows.Forms.ComboBox CBStartactionoc7;
        private System.Windows.Forms.ComboBox CBofflineactionoc7;
        private System.Windows.Forms.ComboBox CBStartactionoc8;
        private System.Windows.Forms.ComboBox CBofflineactionoc8;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button BToc8;
        private System.Windows.Forms.Button BToc5;
        private System.Windows.Forms.Button BToc7;
        private System.Windows.Forms.Button BToc2;
        private System.Windows.Forms.Button BToc6;
        private System.Windows.Forms.Button BToc1;
        private System.Windows.Forms.Button BToc3;
        private System.Windows.Forms.Button BToc4;
        private System.Windows.Forms.Button BToc16;
        private System.Windows.Forms.Button BToc13;
        private System.Windows.Forms.Button BToc15;
        private System.Windows.Forms.Button BToc10;
        private System.Windows.Forms.Button BToc14;
        private System.Windows.Forms.Button BToc9;
        private System.Windows.Forms.Button BToc11;
        private System.Windows.Forms.Button BToc12;
        private System.Windows.Forms.Timer ReadingTimer;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ComboBox CBofflineactionoc9;
        private System.Windows.Forms.ComboBox CBofflineactionoc10;
        private System.Windows.Forms.ComboBox CBofflineactionoc11;
        private System.Windows.Forms.ComboBox CBofflineactionoc12;
        private System.Windows.Forms.ComboBox CBofflineactionoc13;
        private System.Windows.Forms.ComboBox CBofflineactionoc14;
        private System.Windows.Forms.ComboBox CBofflineactionoc15;
        private System.Windows.Forms.ComboBox CBofflineactionoc16;
        private System.Windows.Forms.ComboBox CBStartactionoc9;
        private System.Windows.Forms.ComboBox CBStartactionoc10;
        private System.Windows.Forms.ComboBox CBStartactionoc11;
        private System.Windows.Forms.ComboBox CBStartactionoc12;
        private System.Windows.Forms.ComboBox CBStartactionoc13;
        private System.Windows.Forms.ComboBox CBStartactionoc14;
        private System.Windows.Forms.ComboBox CBStartactionoc15;
        private System.Windows.Forms.ComboBox CBStartactionoc16;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button BtmanualOC1;
        private System.Windows.Forms.Button BtmanualOC2;
        private System.Windows.Forms.Button BtmanualOC3;
        private System.Windows.Forms.Button BtmanualOC4;
        private System.Windows.Forms.Button BtmanualOC5;
        private System.Windows.Forms.Button BtmanualOC7;
        private System.Windows.Forms.Button BtmanualOC6;
        private System.Windows.Forms.Button BtmanualOC8;
        private System.Windows.Forms.Button BtmanualOC9;
        private System.Windows.Forms.Button BtmanualOC13;
        private System.Windows.Forms.Button BtmanualOC11;
        private System.Windows.Forms.Button BtmanualOC15;
        private System.Windows.Forms.Button BtmanualOC10;
        private System.Windows.Forms.Button BtmanualOC14;
        private System.Windows.Forms.Button BtmanualOC12;
        private System.Windows.Forms.Button BtmanualOC16;
        private System.Windows.Forms.Button BtValueOC1;
        private System.Windows.Forms.Button BtValueOC9;
        private System.Windows.Forms.Button BtValueOC5;
        private System.Windows.Forms.Button BtValueOC13;
        private System.Windows.Forms.Button BtValueOC3;
        private System.Windows.Forms.Button BtValueOC11;
        private System.Windows.Forms.Button BtValueOC7;
        private System.Windows.Forms.Button BtValueOC15;
        private System.Windows.Forms.Button BtValueOC2;
        private System.Windows.Forms.Button BtValueOC10;
        private System.Windows.Forms.Button BtValueOC6;
        private System.Windows.Forms.Button BtValueOC14;
        private System.Windows.Forms.Button BtValueOC4;
        private System.Windows.Forms.Button BtValueOC12;
        private System.Windows.Forms.Button BtValueOC8;
        private System.Windows.Forms.Button BtValueOC16;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label33;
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
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusINIT;
        private System.Windows.Forms.PictureBox PbMinSize;
        private System.Windows.Forms.PictureBox PbMaxSize;
        private System.Windows.Forms.TextBox TbAddress;
        private System.Windows.Forms.TextBox TbFirmwareHex;
        private System.Windows.Forms.TextBox TbModulHexa;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
    }
}
