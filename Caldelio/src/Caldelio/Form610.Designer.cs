namespace Caldelio
{
    partial class Form610
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form610));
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
            this.label48 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.PbMinSize = new System.Windows.Forms.PictureBox();
            this.PbMaxSize = new System.Windows.Forms.PictureBox();
            this.LbAIOApplyToAll = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.LbAnalogInput4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.LbAnalogInput3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.LbAnalogInput2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.LbAnalogInput1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.CbSetAO1 = new System.Windows.Forms.ComboBox();
            this.CbSetAO2 = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.CbSetAO7 = new System.Windows.Forms.ComboBox();
            this.CbSetAO4 = new System.Windows.Forms.ComboBox();
            this.CbSetAO6 = new System.Windows.Forms.ComboBox();
            this.CbSetAO3 = new System.Windows.Forms.ComboBox();
            this.CbSetAO8 = new System.Windows.Forms.ComboBox();
            this.Lb = new System.Windows.Forms.Label();
            this.CbSetAO5 = new System.Windows.Forms.ComboBox();
            this.ReadingTimer = new System.Windows.Forms.Timer(this.components);
            this.TbInfo = new System.Windows.Forms.TextBox();
            this.GbInitialization = new System.Windows.Forms.GroupBox();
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
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.CbAIOApplyToAll = new System.Windows.Forms.ComboBox();
            this.groupBox7.SuspendLayout();
            this.groupBox4.SuspendLayout();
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
            this.groupBox7.Controls.Add(this.label48);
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
            this.TbAddress.Size = new System.Drawing.Size(66, 20);
            this.TbAddress.TabIndex = 59;
            // 
            // TbFirmwareHex
            // 
            this.TbFirmwareHex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbFirmwareHex.Location = new System.Drawing.Point(77, 37);
            this.TbFirmwareHex.Name = "TbFirmwareHex";
            this.TbFirmwareHex.ReadOnly = true;
            this.TbFirmwareHex.Size = new System.Drawing.Size(66, 20);
            this.TbFirmwareHex.TabIndex = 58;
            // 
            // TbModulHexa
            // 
            this.TbModulHexa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbModulHexa.Location = new System.Drawing.Point(77, 16);
            this.TbModulHexa.Name = "TbModulHexa";
            this.TbModulHexa.ReadOnly = true;
            this.TbModulHexa.Size = new System.Drawing.Size(67, 20);
            this.TbModulHexa.TabIndex = 57;
            // 
            // BtWritetoeeprom
            // 
            this.BtWritetoeeprom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtWritetoeeprom.Image = ((System.Drawing.Image)(resources.GetObject("BtWritetoeeprom.Image")));
            this.BtWritetoeeprom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtWritetoeeprom.Location = new System.Drawing.Point(9, 126);
            this.BtWritetoeeprom.Name = "BtWritetoeeprom";
            this.BtWritetoeeprom.Size = new System.Drawing.Size(135, 23);
            this.BtWritetoeeprom.TabIndex = 46;
            this.BtWritetoeeprom.Text = "Write to eeprom";
            this.BtWritetoeeprom.UseVisualStyleBackColor = true;
            this.BtWritetoeeprom.Click += new System.EventHandler(this.BtWritetoeeprom_Click);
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
            this.label2.Location = new System.Drawing.Point(6, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Address:";
            // 
            // LbBaudrate
            // 
            this.LbBaudrate.AutoSize = true;
            this.LbBaudrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbBaudrate.Location = new System.Drawing.Point(6, 103);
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
            this.CbBaudrate.Size = new System.Drawing.Size(66, 21);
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
            this.CbNewAddress.Size = new System.Drawing.Size(66, 21);
            this.CbNewAddress.TabIndex = 44;
            this.CbNewAddress.Text = "1";
            this.CbNewAddress.SelectedIndexChanged += new System.EventHandler(this.CbNewAddress_SelectedIndexChanged);
            this.CbNewAddress.Enter += new System.EventHandler(this.CbNewAddress_Enter);
            this.CbNewAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbNewAddress_KeyDown);
            this.CbNewAddress.Leave += new System.EventHandler(this.CbNewAddress_Leave);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label48.Location = new System.Drawing.Point(6, 83);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(72, 13);
            this.label48.TabIndex = 0;
            this.label48.Text = "New address:";
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.PbMinSize);
            this.groupBox4.Controls.Add(this.PbMaxSize);
            this.groupBox4.Controls.Add(this.LbAIOApplyToAll);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.LbAnalogInput4);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.LbAnalogInput3);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.LbAnalogInput2);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.LbAnalogInput1);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label67);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.label64);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.label63);
            this.groupBox4.Controls.Add(this.CbSetAO1);
            this.groupBox4.Controls.Add(this.CbSetAO2);
            this.groupBox4.Controls.Add(this.label62);
            this.groupBox4.Controls.Add(this.CbSetAO7);
            this.groupBox4.Controls.Add(this.CbSetAO4);
            this.groupBox4.Controls.Add(this.CbSetAO6);
            this.groupBox4.Controls.Add(this.CbSetAO3);
            this.groupBox4.Controls.Add(this.CbSetAO8);
            this.groupBox4.Controls.Add(this.Lb);
            this.groupBox4.Controls.Add(this.CbSetAO5);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox4.Location = new System.Drawing.Point(159, 27);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(150, 210);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Analog Outputs";
            // 
            // PbMinSize
            // 
            this.PbMinSize.Image = ((System.Drawing.Image)(resources.GetObject("PbMinSize.Image")));
            this.PbMinSize.Location = new System.Drawing.Point(127, 187);
            this.PbMinSize.Name = "PbMinSize";
            this.PbMinSize.Size = new System.Drawing.Size(21, 21);
            this.PbMinSize.TabIndex = 53;
            this.PbMinSize.TabStop = false;
            this.PbMinSize.Click += new System.EventHandler(this.PbMinSize_Click);
            // 
            // PbMaxSize
            // 
            this.PbMaxSize.Image = ((System.Drawing.Image)(resources.GetObject("PbMaxSize.Image")));
            this.PbMaxSize.Location = new System.Drawing.Point(127, 187);
            this.PbMaxSize.Name = "PbMaxSize";
            this.PbMaxSize.Size = new System.Drawing.Size(21, 21);
            this.PbMaxSize.TabIndex = 52;
            this.PbMaxSize.TabStop = false;
            this.PbMaxSize.Click += new System.EventHandler(this.PbMaxSize_Click);
            // 
            // LbAIOApplyToAll
            // 
            this.LbAIOApplyToAll.AutoSize = true;
            this.LbAIOApplyToAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbAIOApplyToAll.Location = new System.Drawing.Point(6, 188);
            this.LbAIOApplyToAll.Name = "LbAIOApplyToAll";
            this.LbAIOApplyToAll.Size = new System.Drawing.Size(21, 13);
            this.LbAIOApplyToAll.TabIndex = 55;
            this.LbAIOApplyToAll.Text = "All";
            this.LbAIOApplyToAll.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(6, 166);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 13);
            this.label6.TabIndex = 49;
            this.label6.Text = "A08:";
            // 
            // LbAnalogInput4
            // 
            this.LbAnalogInput4.AutoSize = true;
            this.LbAnalogInput4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbAnalogInput4.Location = new System.Drawing.Point(6, 83);
            this.LbAnalogInput4.Name = "LbAnalogInput4";
            this.LbAnalogInput4.Size = new System.Drawing.Size(29, 13);
            this.LbAnalogInput4.TabIndex = 48;
            this.LbAnalogInput4.Text = "A04:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(6, 145);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 51;
            this.label3.Text = "A07:";
            // 
            // LbAnalogInput3
            // 
            this.LbAnalogInput3.AutoSize = true;
            this.LbAnalogInput3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbAnalogInput3.Location = new System.Drawing.Point(6, 62);
            this.LbAnalogInput3.Name = "LbAnalogInput3";
            this.LbAnalogInput3.Size = new System.Drawing.Size(29, 13);
            this.LbAnalogInput3.TabIndex = 50;
            this.LbAnalogInput3.Text = "A03:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(6, 123);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 13);
            this.label7.TabIndex = 45;
            this.label7.Text = "A06:";
            // 
            // LbAnalogInput2
            // 
            this.LbAnalogInput2.AutoSize = true;
            this.LbAnalogInput2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbAnalogInput2.Location = new System.Drawing.Point(6, 40);
            this.LbAnalogInput2.Name = "LbAnalogInput2";
            this.LbAnalogInput2.Size = new System.Drawing.Size(29, 13);
            this.LbAnalogInput2.TabIndex = 44;
            this.LbAnalogInput2.Text = "A02:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(6, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 13);
            this.label8.TabIndex = 47;
            this.label8.Text = "A05:";
            // 
            // LbAnalogInput1
            // 
            this.LbAnalogInput1.AutoSize = true;
            this.LbAnalogInput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbAnalogInput1.Location = new System.Drawing.Point(6, 19);
            this.LbAnalogInput1.Name = "LbAnalogInput1";
            this.LbAnalogInput1.Size = new System.Drawing.Size(29, 13);
            this.LbAnalogInput1.TabIndex = 46;
            this.LbAnalogInput1.Text = "A01:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(126, 166);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "V";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label67.Location = new System.Drawing.Point(126, 102);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(14, 13);
            this.label67.TabIndex = 0;
            this.label67.Text = "V";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(126, 145);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "V";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label64.Location = new System.Drawing.Point(126, 81);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(14, 13);
            this.label64.TabIndex = 0;
            this.label64.Text = "V";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(126, 124);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "V";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label63.Location = new System.Drawing.Point(126, 60);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(14, 13);
            this.label63.TabIndex = 0;
            this.label63.Text = "V";
            // 
            // CbSetAO1
            // 
            this.CbSetAO1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbSetAO1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CbSetAO1.FormattingEnabled = true;
            this.CbSetAO1.Items.AddRange(new object[] {
            "0,00",
            "2,00",
            "4,00",
            "6,00",
            "8,00",
            "10,00"});
            this.CbSetAO1.Location = new System.Drawing.Point(49, 16);
            this.CbSetAO1.Name = "CbSetAO1";
            this.CbSetAO1.Size = new System.Drawing.Size(68, 21);
            this.CbSetAO1.TabIndex = 34;
            this.CbSetAO1.Text = "0,00";
            this.CbSetAO1.SelectedIndexChanged += new System.EventHandler(this.CbSetAO1_SelectedIndexChanged);
            this.CbSetAO1.Enter += new System.EventHandler(this.CbSetAO1_Enter);
            this.CbSetAO1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbSetAO1_KeyDown);
            this.CbSetAO1.Leave += new System.EventHandler(this.CbSetAO1_Leave);
            // 
            // CbSetAO2
            // 
            this.CbSetAO2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbSetAO2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CbSetAO2.FormattingEnabled = true;
            this.CbSetAO2.Items.AddRange(new object[] {
            "0,00",
            "2,00",
            "4,00",
            "6,00",
            "8,00",
            "10,00"});
            this.CbSetAO2.Location = new System.Drawing.Point(49, 37);
            this.CbSetAO2.Name = "CbSetAO2";
            this.CbSetAO2.Size = new System.Drawing.Size(68, 21);
            this.CbSetAO2.TabIndex = 35;
            this.CbSetAO2.Text = "0,00";
            this.CbSetAO2.SelectedIndexChanged += new System.EventHandler(this.CbSetAO2_SelectedIndexChanged);
            this.CbSetAO2.Enter += new System.EventHandler(this.CbSetAO2_Enter);
            this.CbSetAO2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbSetAO2_KeyDown);
            this.CbSetAO2.Leave += new System.EventHandler(this.CbSetAO2_Leave);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label62.Location = new System.Drawing.Point(126, 39);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(14, 13);
            this.label62.TabIndex = 0;
            this.label62.Text = "V";
            // 
            // CbSetAO7
            // 
            this.CbSetAO7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbSetAO7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CbSetAO7.FormattingEnabled = true;
            this.CbSetAO7.Items.AddRange(new object[] {
            "0,00",
            "2,00",
            "4,00",
            "6,00",
            "8,00",
            "10,00"});
            this.CbSetAO7.Location = new System.Drawing.Point(49, 142);
            this.CbSetAO7.Name = "CbSetAO7";
            this.CbSetAO7.Size = new System.Drawing.Size(68, 21);
            this.CbSetAO7.TabIndex = 37;
            this.CbSetAO7.Text = "0,00";
            this.CbSetAO7.SelectedIndexChanged += new System.EventHandler(this.CbSetAO7_SelectedIndexChanged);
            this.CbSetAO7.Enter += new System.EventHandler(this.CbSetAO7_Enter);
            this.CbSetAO7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbSetAO7_KeyDown);
            this.CbSetAO7.Leave += new System.EventHandler(this.CbSetAO7_Leave);
            // 
            // CbSetAO4
            // 
            this.CbSetAO4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbSetAO4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CbSetAO4.FormattingEnabled = true;
            this.CbSetAO4.Items.AddRange(new object[] {
            "0,00",
            "2,00",
            "4,00",
            "6,00",
            "8,00",
            "10,00"});
            this.CbSetAO4.Location = new System.Drawing.Point(49, 79);
            this.CbSetAO4.Name = "CbSetAO4";
            this.CbSetAO4.Size = new System.Drawing.Size(68, 21);
            this.CbSetAO4.TabIndex = 37;
            this.CbSetAO4.Text = "0,00";
            this.CbSetAO4.SelectedIndexChanged += new System.EventHandler(this.CbSetAO4_SelectedIndexChanged);
            this.CbSetAO4.Enter += new System.EventHandler(this.CbSetAO4_Enter);
            this.CbSetAO4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbSetAO4_KeyDown);
            this.CbSetAO4.Leave += new System.EventHandler(this.CbSetAO4_Leave);
            // 
            // CbSetAO6
            // 
            this.CbSetAO6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbSetAO6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CbSetAO6.FormattingEnabled = true;
            this.CbSetAO6.Items.AddRange(new object[] {
            "0,00",
            "2,00",
            "4,00",
            "6,00",
            "8,00",
            "10,00"});
            this.CbSetAO6.Location = new System.Drawing.Point(49, 121);
            this.CbSetAO6.Name = "CbSetAO6";
            this.CbSetAO6.Size = new System.Drawing.Size(68, 21);
            this.CbSetAO6.TabIndex = 36;
            this.CbSetAO6.Text = "0,00";
            this.CbSetAO6.SelectedIndexChanged += new System.EventHandler(this.CbSetAO6_SelectedIndexChanged);
            this.CbSetAO6.Enter += new System.EventHandler(this.CbSetAO6_Enter);
            this.CbSetAO6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbSetAO6_KeyDown);
            this.CbSetAO6.Leave += new System.EventHandler(this.CbSetAO6_Leave);
            // 
            // CbSetAO3
            // 
            this.CbSetAO3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbSetAO3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CbSetAO3.FormattingEnabled = true;
            this.CbSetAO3.Items.AddRange(new object[] {
            "0,00",
            "2,00",
            "4,00",
            "6,00",
            "8,00",
            "10,00"});
            this.CbSetAO3.Location = new System.Drawing.Point(49, 58);
            this.CbSetAO3.Name = "CbSetAO3";
            this.CbSetAO3.Size = new System.Drawing.Size(68, 21);
            this.CbSetAO3.TabIndex = 36;
            this.CbSetAO3.Text = "0,00";
            this.CbSetAO3.SelectedIndexChanged += new System.EventHandler(this.CbSetAO3_SelectedIndexChanged);
            this.CbSetAO3.Enter += new System.EventHandler(this.CbSetAO3_Enter);
            this.CbSetAO3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbSetAO3_KeyDown);
            this.CbSetAO3.Leave += new System.EventHandler(this.CbSetAO3_Leave);
            // 
            // CbSetAO8
            // 
            this.CbSetAO8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbSetAO8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CbSetAO8.FormattingEnabled = true;
            this.CbSetAO8.Items.AddRange(new object[] {
            "0,00",
            "2,00",
            "4,00",
            "6,00",
            "8,00",
            "10,00"});
            this.CbSetAO8.Location = new System.Drawing.Point(49, 163);
            this.CbSetAO8.Name = "CbSetAO8";
            this.CbSetAO8.Size = new System.Drawing.Size(68, 21);
            this.CbSetAO8.TabIndex = 38;
            this.CbSetAO8.Text = "0,00";
            this.CbSetAO8.SelectedIndexChanged += new System.EventHandler(this.CbSetAO8_SelectedIndexChanged);
            this.CbSetAO8.Enter += new System.EventHandler(this.CbSetAO8_Enter);
            this.CbSetAO8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbSetAO8_KeyDown);
            this.CbSetAO8.Leave += new System.EventHandler(this.CbSetAO8_Leave);
            // 
            // Lb
            // 
            this.Lb.AutoSize = true;
            this.Lb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Lb.Location = new System.Drawing.Point(126, 19);
            this.Lb.Name = "Lb";
            this.Lb.Size = new System.Drawing.Size(14, 13);
            this.Lb.TabIndex = 0;
            this.Lb.Text = "V";
            // 
            // CbSetAO5
            // 
            this.CbSetAO5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbSetAO5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CbSetAO5.FormattingEnabled = true;
            this.CbSetAO5.Items.AddRange(new object[] {
            "0,00",
            "2,00",
            "4,00",
            "6,00",
            "8,00",
            "10,00"});
            this.CbSetAO5.Location = new System.Drawing.Point(49, 100);
            this.CbSetAO5.Name = "CbSetAO5";
            this.CbSetAO5.Size = new System.Drawing.Size(68, 21);
            this.CbSetAO5.TabIndex = 38;
            this.CbSetAO5.Text = "0,00";
            this.CbSetAO5.SelectedIndexChanged += new System.EventHandler(this.CbSetAO5_SelectedIndexChanged);
            this.CbSetAO5.Enter += new System.EventHandler(this.CbSetAO5_Enter);
            this.CbSetAO5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbSetAO5_KeyDown);
            this.CbSetAO5.Leave += new System.EventHandler(this.CbSetAO5_Leave);
            // 
            // ReadingTimer
            // 
            this.ReadingTimer.Tick += new System.EventHandler(this.ReadingTimer_Tick);
            // 
            // TbInfo
            // 
            this.TbInfo.BackColor = System.Drawing.SystemColors.Window;
            this.TbInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbInfo.Location = new System.Drawing.Point(6, 19);
            this.TbInfo.Multiline = true;
            this.TbInfo.Name = "TbInfo";
            this.TbInfo.ReadOnly = true;
            this.TbInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TbInfo.Size = new System.Drawing.Size(456, 90);
            this.TbInfo.TabIndex = 109;
            // 
            // GbInitialization
            // 
            this.GbInitialization.Controls.Add(this.BtInitialization);
            this.GbInitialization.Controls.Add(this.TbInfo);
            this.GbInitialization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GbInitialization.Location = new System.Drawing.Point(3, 243);
            this.GbInitialization.Name = "GbInitialization";
            this.GbInitialization.Size = new System.Drawing.Size(618, 119);
            this.GbInitialization.TabIndex = 110;
            this.GbInitialization.TabStop = false;
            this.GbInitialization.Text = "Initialization";
            // 
            // BtInitialization
            // 
            this.BtInitialization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtInitialization.Location = new System.Drawing.Point(468, 86);
            this.BtInitialization.Name = "BtInitialization";
            this.BtInitialization.Size = new System.Drawing.Size(141, 23);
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
            this.menuStrip1.Size = new System.Drawing.Size(622, 24);
            this.menuStrip1.TabIndex = 145;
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
            this.toolStripStatusINIT});
            this.statusStrip1.Location = new System.Drawing.Point(0, 373);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(622, 25);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 146;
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
            this.toolStripStatusINIT.Size = new System.Drawing.Size(44, 20);
            this.toolStripStatusINIT.Text = "Init";
            this.toolStripStatusINIT.Visible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // CbAIOApplyToAll
            // 
            this.CbAIOApplyToAll.FormattingEnabled = true;
            this.CbAIOApplyToAll.Items.AddRange(new object[] {
            "0,00",
            "2,00",
            "4,00",
            "6,00",
            "8,00",
            "10,00"});
            this.CbAIOApplyToAll.Location = new System.Drawing.Point(208, 211);
            this.CbAIOApplyToAll.Name = "CbAIOApplyToAll";
            this.CbAIOApplyToAll.Size = new System.Drawing.Size(68, 21);
            this.CbAIOApplyToAll.TabIndex = 56;
            this.CbAIOApplyToAll.Visible = false;
            this.CbAIOApplyToAll.SelectedIndexChanged += new System.EventHandler(this.CbAIOApplyToAll_SelectedIndexChanged);
            this.CbAIOApplyToAll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbAIOApplyToAll_KeyDown);
            // 
            // Form610
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 398);
            this.Controls.Add(this.CbAIOApplyToAll);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.GbInitialization);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox7);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(320, 275);
            this.Name = "Form610";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form610";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form610_FormClosed);
            this.Load += new System.EventHandler(this.Form610_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form610_KeyDown);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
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
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ComboBox CbNewAddress;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.ComboBox CbSetAO1;
        private System.Windows.Forms.ComboBox CbSetAO2;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.ComboBox CbSetAO4;
        private System.Windows.Forms.ComboBox CbSetAO3;
        private System.Windows.Forms.Label Lb;
        private System.Windows.Forms.ComboBox CbSetAO5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CbSetAO7;
        private System.Windows.Forms.ComboBox CbSetAO6;
        private System.Windows.Forms.ComboBox CbSetAO8;
        private System.Windows.Forms.Timer ReadingTimer;
        private System.Windows.Forms.TextBox TbInfo;
        private System.Windows.Forms.GroupBox GbInitialization;
        private System.Windows.Forms.Button BtInitialization;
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
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label LbAnalogInput4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label LbAnalogInput3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label LbAnalogInput2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label LbAnalogInput1;
        private System.Windows.Forms.PictureBox PbMinSize;
        private System.Windows.Forms.PictureBox PbMaxSize;
        private System.Windows.Forms.TextBox TbAddress;
        private System.Windows.Forms.TextBox TbFirmwareHex;
        private System.Windows.Forms.TextBox TbModulHexa;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.Label LbAIOApplyToAll;
        private System.Windows.Forms.ComboBox CbAIOApplyToAll;
    }
}
