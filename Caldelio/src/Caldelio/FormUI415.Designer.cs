namespace Caldelio
{
    partial class FormUI415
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUI415));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusSTATUS = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.PictureInit = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusUPTIME = new System.Windows.Forms.ToolStripStatusLabel();
            this.PictureEepromWrite = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeAllToEepromToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createRegisterFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openSettingFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GbInitialization = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.BtCalibration = new System.Windows.Forms.Button();
            this.BtInitialization = new System.Windows.Forms.Button();
            this.TbInitialization = new System.Windows.Forms.TextBox();
            this.TbLastDayAccuExposure = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TbDayAccuExposure = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.TbMaximumExposure = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TbActualExposure = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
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
            this.ReadingTimer = new System.Windows.Forms.Timer(this.components);
            this.CalibratorSerialPort = new System.IO.Ports.SerialPort(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.GboxRTC = new System.Windows.Forms.GroupBox();
            this.TbSynchronizeHour = new System.Windows.Forms.TextBox();
            this.TbSynchronizeMinute = new System.Windows.Forms.TextBox();
            this.TbSynchronizeSeconds = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.ChbSynchronizePCTime = new System.Windows.Forms.CheckBox();
            this.CbSynchronizeDay = new System.Windows.Forms.ComboBox();
            this.TbSynchronizeYear = new System.Windows.Forms.TextBox();
            this.BtSynchronize = new System.Windows.Forms.Button();
            this.TbSynchronizeMonth = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.TbSynchronizeDaynumber = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.TbDate = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.TbDay = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TbTime = new System.Windows.Forms.TextBox();
            this.TbAnalogInput = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label103 = new System.Windows.Forms.Label();
            this.Cb_Settings_SerialPort__StopBits = new System.Windows.Forms.ComboBox();
            this.label104 = new System.Windows.Forms.Label();
            this.Cb_Settings_SerialPort_Parity = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_Exposure = new System.Windows.Forms.TabPage();
            this.tabPage_Temp = new System.Windows.Forms.TabPage();
            this.Tb_sensor_corr = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Tb_Actual_Temp = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage_Inputs = new System.Windows.Forms.TabPage();
            this.tabPage_Serial_port = new System.Windows.Forms.TabPage();
            this.label14 = new System.Windows.Forms.Label();
            this.TbLimit = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.TbTotalIrradiation = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.TbIrradiationAboveLimit = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.Label99 = new System.Windows.Forms.Label();
            this.TbIrradiationWhenActive = new System.Windows.Forms.TextBox();
            this.CbActivation = new System.Windows.Forms.ComboBox();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.GbInitialization.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.GboxRTC.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_Exposure.SuspendLayout();
            this.tabPage_Temp.SuspendLayout();
            this.tabPage_Inputs.SuspendLayout();
            this.tabPage_Serial_port.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusSTATUS,
            this.toolStripProgressBar1,
            this.PictureInit,
            this.toolStripStatusUPTIME,
            this.PictureEepromWrite});
            this.statusStrip1.Location = new System.Drawing.Point(0, 367);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(564, 25);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 160;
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
            this.toolStripProgressBar1.Maximum = 16;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 19);
            this.toolStripProgressBar1.Visible = false;
            // 
            // PictureInit
            // 
            this.PictureInit.Image = ((System.Drawing.Image)(resources.GetObject("PictureInit.Image")));
            this.PictureInit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PictureInit.Name = "PictureInit";
            this.PictureInit.Size = new System.Drawing.Size(44, 20);
            this.PictureInit.Text = "Init";
            this.PictureInit.Visible = false;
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
            // PictureEepromWrite
            // 
            this.PictureEepromWrite.Image = ((System.Drawing.Image)(resources.GetObject("PictureEepromWrite.Image")));
            this.PictureEepromWrite.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PictureEepromWrite.Name = "PictureEepromWrite";
            this.PictureEepromWrite.Size = new System.Drawing.Size(102, 20);
            this.PictureEepromWrite.Text = "Eeprom writes";
            this.PictureEepromWrite.ToolTipText = "Eeprom writes";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(564, 24);
            this.menuStrip1.TabIndex = 159;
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
            // GbInitialization
            // 
            this.GbInitialization.Controls.Add(this.checkBox1);
            this.GbInitialization.Controls.Add(this.BtCalibration);
            this.GbInitialization.Controls.Add(this.BtInitialization);
            this.GbInitialization.Controls.Add(this.TbInitialization);
            this.GbInitialization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GbInitialization.Location = new System.Drawing.Point(3, 247);
            this.GbInitialization.Name = "GbInitialization";
            this.GbInitialization.Size = new System.Drawing.Size(555, 111);
            this.GbInitialization.TabIndex = 158;
            this.GbInitialization.TabStop = false;
            this.GbInitialization.Text = "Initialization";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox1.Location = new System.Drawing.Point(457, 56);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(67, 17);
            this.checkBox1.TabIndex = 55;
            this.checkBox1.Text = "AI 0-10V";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // BtCalibration
            // 
            this.BtCalibration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtCalibration.Location = new System.Drawing.Point(457, 79);
            this.BtCalibration.Name = "BtCalibration";
            this.BtCalibration.Size = new System.Drawing.Size(86, 23);
            this.BtCalibration.TabIndex = 54;
            this.BtCalibration.Text = "Calibration";
            this.BtCalibration.UseVisualStyleBackColor = true;
            this.BtCalibration.Click += new System.EventHandler(this.BtCalibration_Click);
            // 
            // BtInitialization
            // 
            this.BtInitialization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtInitialization.Location = new System.Drawing.Point(457, 17);
            this.BtInitialization.Name = "BtInitialization";
            this.BtInitialization.Size = new System.Drawing.Size(86, 23);
            this.BtInitialization.TabIndex = 53;
            this.BtInitialization.Text = "Initialization";
            this.BtInitialization.UseVisualStyleBackColor = true;
            this.BtInitialization.Click += new System.EventHandler(this.BtInitialization_Click);
            // 
            // TbInitialization
            // 
            this.TbInitialization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbInitialization.Location = new System.Drawing.Point(6, 19);
            this.TbInitialization.Multiline = true;
            this.TbInitialization.Name = "TbInitialization";
            this.TbInitialization.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TbInitialization.Size = new System.Drawing.Size(445, 87);
            this.TbInitialization.TabIndex = 52;
            // 
            // TbLastDayAccuExposure
            // 
            this.TbLastDayAccuExposure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbLastDayAccuExposure.Location = new System.Drawing.Point(121, 46);
            this.TbLastDayAccuExposure.Name = "TbLastDayAccuExposure";
            this.TbLastDayAccuExposure.ReadOnly = true;
            this.TbLastDayAccuExposure.Size = new System.Drawing.Size(52, 20);
            this.TbLastDayAccuExposure.TabIndex = 18;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(6, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Last day accumulated";
            // 
            // TbDayAccuExposure
            // 
            this.TbDayAccuExposure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbDayAccuExposure.Location = new System.Drawing.Point(121, 25);
            this.TbDayAccuExposure.Name = "TbDayAccuExposure";
            this.TbDayAccuExposure.ReadOnly = true;
            this.TbDayAccuExposure.Size = new System.Drawing.Size(52, 20);
            this.TbDayAccuExposure.TabIndex = 18;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.Location = new System.Drawing.Point(6, 28);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(90, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "Day accumulated";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(177, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "W/m2";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(177, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Wh/m2";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(177, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Wh/m2";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(177, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "W/m2";
            // 
            // TbMaximumExposure
            // 
            this.TbMaximumExposure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbMaximumExposure.Location = new System.Drawing.Point(121, 67);
            this.TbMaximumExposure.Name = "TbMaximumExposure";
            this.TbMaximumExposure.Size = new System.Drawing.Size(52, 20);
            this.TbMaximumExposure.TabIndex = 18;
            this.TbMaximumExposure.Enter += new System.EventHandler(this.TbMaximumExposure_Enter);
            this.TbMaximumExposure.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbMaximumExposure_KeyDown);
            this.TbMaximumExposure.Leave += new System.EventHandler(this.TbMaximumExposure_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(6, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Maximum";
            // 
            // TbActualExposure
            // 
            this.TbActualExposure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbActualExposure.Location = new System.Drawing.Point(121, 5);
            this.TbActualExposure.Name = "TbActualExposure";
            this.TbActualExposure.ReadOnly = true;
            this.TbActualExposure.Size = new System.Drawing.Size(52, 20);
            this.TbActualExposure.TabIndex = 18;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.Location = new System.Drawing.Point(6, 8);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(37, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Actual";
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
            this.groupBox4.Size = new System.Drawing.Size(150, 210);
            this.groupBox4.TabIndex = 154;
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
            this.TbAddress.TabIndex = 64;
            // 
            // TbFirmwareHex
            // 
            this.TbFirmwareHex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbFirmwareHex.Location = new System.Drawing.Point(81, 37);
            this.TbFirmwareHex.Name = "TbFirmwareHex";
            this.TbFirmwareHex.ReadOnly = true;
            this.TbFirmwareHex.Size = new System.Drawing.Size(63, 20);
            this.TbFirmwareHex.TabIndex = 63;
            // 
            // TbModulHexa
            // 
            this.TbModulHexa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbModulHexa.Location = new System.Drawing.Point(81, 16);
            this.TbModulHexa.Name = "TbModulHexa";
            this.TbModulHexa.ReadOnly = true;
            this.TbModulHexa.Size = new System.Drawing.Size(63, 20);
            this.TbModulHexa.TabIndex = 62;
            this.TbModulHexa.Text = "1045 (415)";
            // 
            // LbModul
            // 
            this.LbModul.AutoSize = true;
            this.LbModul.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbModul.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LbModul.Location = new System.Drawing.Point(6, 19);
            this.LbModul.Name = "LbModul";
            this.LbModul.Size = new System.Drawing.Size(39, 13);
            this.LbModul.TabIndex = 24;
            this.LbModul.Text = "Modul:";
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
            this.BtWriteAllToEeprom.Click += new System.EventHandler(this.writeAllToEepromToolStripMenuItem_Click);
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
            this.CbBaudrate.Size = new System.Drawing.Size(62, 21);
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
            this.CbNewAddress.Size = new System.Drawing.Size(62, 21);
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
            // ReadingTimer
            // 
            this.ReadingTimer.Interval = 500;
            this.ReadingTimer.Tick += new System.EventHandler(this.ReadingTimer_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // GboxRTC
            // 
            this.GboxRTC.AutoSize = true;
            this.GboxRTC.Controls.Add(this.TbSynchronizeHour);
            this.GboxRTC.Controls.Add(this.TbSynchronizeMinute);
            this.GboxRTC.Controls.Add(this.TbSynchronizeSeconds);
            this.GboxRTC.Controls.Add(this.label56);
            this.GboxRTC.Controls.Add(this.label58);
            this.GboxRTC.Controls.Add(this.ChbSynchronizePCTime);
            this.GboxRTC.Controls.Add(this.CbSynchronizeDay);
            this.GboxRTC.Controls.Add(this.TbSynchronizeYear);
            this.GboxRTC.Controls.Add(this.BtSynchronize);
            this.GboxRTC.Controls.Add(this.TbSynchronizeMonth);
            this.GboxRTC.Controls.Add(this.label80);
            this.GboxRTC.Controls.Add(this.TbSynchronizeDaynumber);
            this.GboxRTC.Controls.Add(this.label52);
            this.GboxRTC.Controls.Add(this.TbDate);
            this.GboxRTC.Controls.Add(this.label20);
            this.GboxRTC.Controls.Add(this.label54);
            this.GboxRTC.Controls.Add(this.TbDay);
            this.GboxRTC.Controls.Add(this.label55);
            this.GboxRTC.Controls.Add(this.label1);
            this.GboxRTC.Controls.Add(this.TbTime);
            this.GboxRTC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GboxRTC.Location = new System.Drawing.Point(159, 27);
            this.GboxRTC.Name = "GboxRTC";
            this.GboxRTC.Size = new System.Drawing.Size(152, 211);
            this.GboxRTC.TabIndex = 161;
            this.GboxRTC.TabStop = false;
            this.GboxRTC.Text = "RTC";
            // 
            // TbSynchronizeHour
            // 
            this.TbSynchronizeHour.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbSynchronizeHour.Location = new System.Drawing.Point(50, 104);
            this.TbSynchronizeHour.MaxLength = 2;
            this.TbSynchronizeHour.Name = "TbSynchronizeHour";
            this.TbSynchronizeHour.Size = new System.Drawing.Size(24, 20);
            this.TbSynchronizeHour.TabIndex = 3;
            this.TbSynchronizeHour.Text = "00";
            // 
            // TbSynchronizeMinute
            // 
            this.TbSynchronizeMinute.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbSynchronizeMinute.Location = new System.Drawing.Point(84, 104);
            this.TbSynchronizeMinute.MaxLength = 2;
            this.TbSynchronizeMinute.Name = "TbSynchronizeMinute";
            this.TbSynchronizeMinute.Size = new System.Drawing.Size(24, 20);
            this.TbSynchronizeMinute.TabIndex = 4;
            this.TbSynchronizeMinute.Text = "00";
            // 
            // TbSynchronizeSeconds
            // 
            this.TbSynchronizeSeconds.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbSynchronizeSeconds.Location = new System.Drawing.Point(119, 104);
            this.TbSynchronizeSeconds.MaxLength = 2;
            this.TbSynchronizeSeconds.Name = "TbSynchronizeSeconds";
            this.TbSynchronizeSeconds.Size = new System.Drawing.Size(24, 20);
            this.TbSynchronizeSeconds.TabIndex = 5;
            this.TbSynchronizeSeconds.Text = "00";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label56.Location = new System.Drawing.Point(110, 107);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(10, 13);
            this.label56.TabIndex = 40;
            this.label56.Text = ":";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label58.Location = new System.Drawing.Point(74, 107);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(10, 13);
            this.label58.TabIndex = 41;
            this.label58.Text = ":";
            // 
            // ChbSynchronizePCTime
            // 
            this.ChbSynchronizePCTime.AutoSize = true;
            this.ChbSynchronizePCTime.Checked = true;
            this.ChbSynchronizePCTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChbSynchronizePCTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ChbSynchronizePCTime.Location = new System.Drawing.Point(9, 83);
            this.ChbSynchronizePCTime.Name = "ChbSynchronizePCTime";
            this.ChbSynchronizePCTime.Size = new System.Drawing.Size(66, 17);
            this.ChbSynchronizePCTime.TabIndex = 36;
            this.ChbSynchronizePCTime.Text = "PC Time";
            this.ChbSynchronizePCTime.UseVisualStyleBackColor = true;
            // 
            // CbSynchronizeDay
            // 
            this.CbSynchronizeDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbSynchronizeDay.FormattingEnabled = true;
            this.CbSynchronizeDay.Items.AddRange(new object[] {
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday",
            "Sunday"});
            this.CbSynchronizeDay.Location = new System.Drawing.Point(50, 125);
            this.CbSynchronizeDay.Name = "CbSynchronizeDay";
            this.CbSynchronizeDay.Size = new System.Drawing.Size(94, 21);
            this.CbSynchronizeDay.TabIndex = 6;
            // 
            // TbSynchronizeYear
            // 
            this.TbSynchronizeYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbSynchronizeYear.Location = new System.Drawing.Point(107, 148);
            this.TbSynchronizeYear.Name = "TbSynchronizeYear";
            this.TbSynchronizeYear.Size = new System.Drawing.Size(37, 20);
            this.TbSynchronizeYear.TabIndex = 9;
            this.TbSynchronizeYear.Text = "0000";
            // 
            // BtSynchronize
            // 
            this.BtSynchronize.BackColor = System.Drawing.Color.Transparent;
            this.BtSynchronize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtSynchronize.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BtSynchronize.Image = ((System.Drawing.Image)(resources.GetObject("BtSynchronize.Image")));
            this.BtSynchronize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtSynchronize.Location = new System.Drawing.Point(9, 169);
            this.BtSynchronize.Name = "BtSynchronize";
            this.BtSynchronize.Size = new System.Drawing.Size(135, 23);
            this.BtSynchronize.TabIndex = 31;
            this.BtSynchronize.Text = "Synchronize";
            this.BtSynchronize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtSynchronize.UseVisualStyleBackColor = false;
            this.BtSynchronize.Click += new System.EventHandler(this.BtSynchronize_Click);
            // 
            // TbSynchronizeMonth
            // 
            this.TbSynchronizeMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbSynchronizeMonth.Location = new System.Drawing.Point(79, 148);
            this.TbSynchronizeMonth.MaxLength = 2;
            this.TbSynchronizeMonth.Name = "TbSynchronizeMonth";
            this.TbSynchronizeMonth.Size = new System.Drawing.Size(24, 20);
            this.TbSynchronizeMonth.TabIndex = 8;
            this.TbSynchronizeMonth.Text = "00";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label80.Location = new System.Drawing.Point(6, 150);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(33, 13);
            this.label80.TabIndex = 0;
            this.label80.Text = "Date:";
            // 
            // TbSynchronizeDaynumber
            // 
            this.TbSynchronizeDaynumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbSynchronizeDaynumber.Location = new System.Drawing.Point(50, 148);
            this.TbSynchronizeDaynumber.MaxLength = 2;
            this.TbSynchronizeDaynumber.Name = "TbSynchronizeDaynumber";
            this.TbSynchronizeDaynumber.Size = new System.Drawing.Size(24, 20);
            this.TbSynchronizeDaynumber.TabIndex = 7;
            this.TbSynchronizeDaynumber.Text = "00";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label52.Location = new System.Drawing.Point(6, 56);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(33, 13);
            this.label52.TabIndex = 27;
            this.label52.Text = "Date:";
            // 
            // TbDate
            // 
            this.TbDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbDate.Location = new System.Drawing.Point(50, 53);
            this.TbDate.Name = "TbDate";
            this.TbDate.ReadOnly = true;
            this.TbDate.Size = new System.Drawing.Size(94, 20);
            this.TbDate.TabIndex = 2;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label20.Location = new System.Drawing.Point(6, 129);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "Day:";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label54.Location = new System.Drawing.Point(6, 36);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(29, 13);
            this.label54.TabIndex = 25;
            this.label54.Text = "Day:";
            // 
            // TbDay
            // 
            this.TbDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbDay.Location = new System.Drawing.Point(50, 33);
            this.TbDay.Name = "TbDay";
            this.TbDay.ReadOnly = true;
            this.TbDay.Size = new System.Drawing.Size(94, 20);
            this.TbDay.TabIndex = 1;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label55.Location = new System.Drawing.Point(6, 16);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(33, 13);
            this.label55.TabIndex = 23;
            this.label55.Text = "Time:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(6, 108);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Time:";
            // 
            // TbTime
            // 
            this.TbTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbTime.Location = new System.Drawing.Point(50, 13);
            this.TbTime.Name = "TbTime";
            this.TbTime.ReadOnly = true;
            this.TbTime.Size = new System.Drawing.Size(94, 20);
            this.TbTime.TabIndex = 0;
            // 
            // TbAnalogInput
            // 
            this.TbAnalogInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbAnalogInput.Location = new System.Drawing.Point(123, 8);
            this.TbAnalogInput.Name = "TbAnalogInput";
            this.TbAnalogInput.ReadOnly = true;
            this.TbAnalogInput.Size = new System.Drawing.Size(52, 20);
            this.TbAnalogInput.TabIndex = 18;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(3, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "AI";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(179, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "V";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label103.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label103.Location = new System.Drawing.Point(3, 32);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(48, 13);
            this.label103.TabIndex = 23;
            this.label103.Text = "Stop bits";
            // 
            // Cb_Settings_SerialPort__StopBits
            // 
            this.Cb_Settings_SerialPort__StopBits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Settings_SerialPort__StopBits.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cb_Settings_SerialPort__StopBits.FormattingEnabled = true;
            this.Cb_Settings_SerialPort__StopBits.Items.AddRange(new object[] {
            "One",
            "Two"});
            this.Cb_Settings_SerialPort__StopBits.Location = new System.Drawing.Point(125, 29);
            this.Cb_Settings_SerialPort__StopBits.Name = "Cb_Settings_SerialPort__StopBits";
            this.Cb_Settings_SerialPort__StopBits.Size = new System.Drawing.Size(52, 21);
            this.Cb_Settings_SerialPort__StopBits.TabIndex = 22;
            this.Cb_Settings_SerialPort__StopBits.SelectedIndexChanged += new System.EventHandler(this.Cb_Settings_SerialPort__StopBits_SelectedIndexChanged);
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label104.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label104.Location = new System.Drawing.Point(3, 11);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(33, 13);
            this.label104.TabIndex = 21;
            this.label104.Text = "Parity";
            // 
            // Cb_Settings_SerialPort_Parity
            // 
            this.Cb_Settings_SerialPort_Parity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Settings_SerialPort_Parity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cb_Settings_SerialPort_Parity.FormattingEnabled = true;
            this.Cb_Settings_SerialPort_Parity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
            this.Cb_Settings_SerialPort_Parity.Location = new System.Drawing.Point(125, 8);
            this.Cb_Settings_SerialPort_Parity.Name = "Cb_Settings_SerialPort_Parity";
            this.Cb_Settings_SerialPort_Parity.Size = new System.Drawing.Size(52, 21);
            this.Cb_Settings_SerialPort_Parity.TabIndex = 20;
            this.Cb_Settings_SerialPort_Parity.SelectedIndexChanged += new System.EventHandler(this.Cb_Settings_SerialPort_Parity_SelectedIndexChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_Exposure);
            this.tabControl1.Controls.Add(this.tabPage_Temp);
            this.tabControl1.Controls.Add(this.tabPage_Inputs);
            this.tabControl1.Controls.Add(this.tabPage_Serial_port);
            this.tabControl1.Location = new System.Drawing.Point(317, 27);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(241, 211);
            this.tabControl1.TabIndex = 164;
            // 
            // tabPage_Exposure
            // 
            this.tabPage_Exposure.Controls.Add(this.TbLastDayAccuExposure);
            this.tabPage_Exposure.Controls.Add(this.label17);
            this.tabPage_Exposure.Controls.Add(this.label3);
            this.tabPage_Exposure.Controls.Add(this.TbActualExposure);
            this.tabPage_Exposure.Controls.Add(this.TbIrradiationWhenActive);
            this.tabPage_Exposure.Controls.Add(this.TbIrradiationAboveLimit);
            this.tabPage_Exposure.Controls.Add(this.TbTotalIrradiation);
            this.tabPage_Exposure.Controls.Add(this.Label99);
            this.tabPage_Exposure.Controls.Add(this.TbDayAccuExposure);
            this.tabPage_Exposure.Controls.Add(this.label23);
            this.tabPage_Exposure.Controls.Add(this.label15);
            this.tabPage_Exposure.Controls.Add(this.label21);
            this.tabPage_Exposure.Controls.Add(this.label2);
            this.tabPage_Exposure.Controls.Add(this.label18);
            this.tabPage_Exposure.Controls.Add(this.TbLimit);
            this.tabPage_Exposure.Controls.Add(this.label14);
            this.tabPage_Exposure.Controls.Add(this.label24);
            this.tabPage_Exposure.Controls.Add(this.TbMaximumExposure);
            this.tabPage_Exposure.Controls.Add(this.label22);
            this.tabPage_Exposure.Controls.Add(this.label8);
            this.tabPage_Exposure.Controls.Add(this.label16);
            this.tabPage_Exposure.Controls.Add(this.label5);
            this.tabPage_Exposure.Controls.Add(this.label6);
            this.tabPage_Exposure.Controls.Add(this.label7);
            this.tabPage_Exposure.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Exposure.Name = "tabPage_Exposure";
            this.tabPage_Exposure.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Exposure.Size = new System.Drawing.Size(233, 185);
            this.tabPage_Exposure.TabIndex = 0;
            this.tabPage_Exposure.Text = "Irradiation ";
            this.tabPage_Exposure.UseVisualStyleBackColor = true;
            // 
            // tabPage_Temp
            // 
            this.tabPage_Temp.Controls.Add(this.Tb_sensor_corr);
            this.tabPage_Temp.Controls.Add(this.label13);
            this.tabPage_Temp.Controls.Add(this.Tb_Actual_Temp);
            this.tabPage_Temp.Controls.Add(this.label12);
            this.tabPage_Temp.Controls.Add(this.label10);
            this.tabPage_Temp.Controls.Add(this.label11);
            this.tabPage_Temp.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Temp.Name = "tabPage_Temp";
            this.tabPage_Temp.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Temp.Size = new System.Drawing.Size(233, 185);
            this.tabPage_Temp.TabIndex = 1;
            this.tabPage_Temp.Text = "Temperature";
            this.tabPage_Temp.UseVisualStyleBackColor = true;
            // 
            // Tb_sensor_corr
            // 
            this.Tb_sensor_corr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tb_sensor_corr.Location = new System.Drawing.Point(126, 29);
            this.Tb_sensor_corr.Name = "Tb_sensor_corr";
            this.Tb_sensor_corr.Size = new System.Drawing.Size(52, 20);
            this.Tb_sensor_corr.TabIndex = 21;
            this.Tb_sensor_corr.Enter += new System.EventHandler(this.Tb_sensor_corr_Enter);
            this.Tb_sensor_corr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_sensor_corr_KeyDown);
            this.Tb_sensor_corr.Leave += new System.EventHandler(this.Tb_sensor_corr_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(6, 32);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(89, 13);
            this.label13.TabIndex = 20;
            this.label13.Text = "Temp sensor corr";
            // 
            // Tb_Actual_Temp
            // 
            this.Tb_Actual_Temp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Actual_Temp.Location = new System.Drawing.Point(126, 8);
            this.Tb_Actual_Temp.Name = "Tb_Actual_Temp";
            this.Tb_Actual_Temp.ReadOnly = true;
            this.Tb_Actual_Temp.Size = new System.Drawing.Size(52, 20);
            this.Tb_Actual_Temp.TabIndex = 21;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(182, 32);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(18, 13);
            this.label12.TabIndex = 19;
            this.label12.Text = "°C";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(6, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(96, 13);
            this.label10.TabIndex = 20;
            this.label10.Text = "Actual temperature";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(182, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(18, 13);
            this.label11.TabIndex = 19;
            this.label11.Text = "°C";
            // 
            // tabPage_Inputs
            // 
            this.tabPage_Inputs.Controls.Add(this.CbActivation);
            this.tabPage_Inputs.Controls.Add(this.label19);
            this.tabPage_Inputs.Controls.Add(this.TbAnalogInput);
            this.tabPage_Inputs.Controls.Add(this.label4);
            this.tabPage_Inputs.Controls.Add(this.label9);
            this.tabPage_Inputs.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Inputs.Name = "tabPage_Inputs";
            this.tabPage_Inputs.Size = new System.Drawing.Size(233, 185);
            this.tabPage_Inputs.TabIndex = 2;
            this.tabPage_Inputs.Text = "Inputs";
            this.tabPage_Inputs.UseVisualStyleBackColor = true;
            // 
            // tabPage_Serial_port
            // 
            this.tabPage_Serial_port.Controls.Add(this.label103);
            this.tabPage_Serial_port.Controls.Add(this.label104);
            this.tabPage_Serial_port.Controls.Add(this.Cb_Settings_SerialPort__StopBits);
            this.tabPage_Serial_port.Controls.Add(this.Cb_Settings_SerialPort_Parity);
            this.tabPage_Serial_port.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Serial_port.Name = "tabPage_Serial_port";
            this.tabPage_Serial_port.Size = new System.Drawing.Size(233, 185);
            this.tabPage_Serial_port.TabIndex = 3;
            this.tabPage_Serial_port.Text = "Serial port";
            this.tabPage_Serial_port.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new System.Drawing.Point(177, 91);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(37, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "W/m2";
            // 
            // TbLimit
            // 
            this.TbLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbLimit.Location = new System.Drawing.Point(121, 88);
            this.TbLimit.Name = "TbLimit";
            this.TbLimit.Size = new System.Drawing.Size(52, 20);
            this.TbLimit.TabIndex = 18;
            this.TbLimit.Enter += new System.EventHandler(this.TbLimit_Enter);
            this.TbLimit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbLimit_KeyDown);
            this.TbLimit.Leave += new System.EventHandler(this.TbLimit_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(6, 91);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(28, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Limit";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(177, 112);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(43, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Wh/m2";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label21.Location = new System.Drawing.Point(6, 112);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(79, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "Total irradiation";
            // 
            // TbTotalIrradiation
            // 
            this.TbTotalIrradiation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbTotalIrradiation.Location = new System.Drawing.Point(121, 109);
            this.TbTotalIrradiation.Name = "TbTotalIrradiation";
            this.TbTotalIrradiation.ReadOnly = true;
            this.TbTotalIrradiation.Size = new System.Drawing.Size(52, 20);
            this.TbTotalIrradiation.TabIndex = 18;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label22.Location = new System.Drawing.Point(177, 133);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(43, 13);
            this.label22.TabIndex = 0;
            this.label22.Text = "Wh/m2";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label23.Location = new System.Drawing.Point(6, 133);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(106, 13);
            this.label23.TabIndex = 0;
            this.label23.Text = "Irradiation above limit";
            // 
            // TbIrradiationAboveLimit
            // 
            this.TbIrradiationAboveLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbIrradiationAboveLimit.Location = new System.Drawing.Point(121, 130);
            this.TbIrradiationAboveLimit.Name = "TbIrradiationAboveLimit";
            this.TbIrradiationAboveLimit.ReadOnly = true;
            this.TbIrradiationAboveLimit.Size = new System.Drawing.Size(52, 20);
            this.TbIrradiationAboveLimit.TabIndex = 18;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new System.Drawing.Point(3, 33);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(54, 13);
            this.label19.TabIndex = 19;
            this.label19.Text = "Activation";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label24.Location = new System.Drawing.Point(177, 154);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(43, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "Wh/m2";
            // 
            // Label99
            // 
            this.Label99.AutoSize = true;
            this.Label99.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Label99.Location = new System.Drawing.Point(6, 154);
            this.Label99.Name = "Label99";
            this.Label99.Size = new System.Drawing.Size(114, 13);
            this.Label99.TabIndex = 0;
            this.Label99.Text = "Irradiation when active";
            // 
            // TbIrradiationWhenActive
            // 
            this.TbIrradiationWhenActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbIrradiationWhenActive.Location = new System.Drawing.Point(121, 151);
            this.TbIrradiationWhenActive.Name = "TbIrradiationWhenActive";
            this.TbIrradiationWhenActive.ReadOnly = true;
            this.TbIrradiationWhenActive.Size = new System.Drawing.Size(52, 20);
            this.TbIrradiationWhenActive.TabIndex = 18;
            // 
            // CbActivation
            // 
            this.CbActivation.FormattingEnabled = true;
            this.CbActivation.Items.AddRange(new object[] {
            "ON",
            "OFF"});
            this.CbActivation.Location = new System.Drawing.Point(123, 31);
            this.CbActivation.Name = "CbActivation";
            this.CbActivation.Size = new System.Drawing.Size(52, 21);
            this.CbActivation.TabIndex = 21;
            this.CbActivation.SelectedIndexChanged += new System.EventHandler(this.CbActivation_SelectedIndexChanged);
            // 
            // FormUI415
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 392);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.GboxRTC);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.GbInitialization);
            this.Controls.Add(this.groupBox4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormUI415";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormUI415";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormUI415_FormClosed);
            this.Load += new System.EventHandler(this.FormUI415_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormUI415_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.GbInitialization.ResumeLayout(false);
            this.GbInitialization.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.GboxRTC.ResumeLayout(false);
            this.GboxRTC.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Exposure.ResumeLayout(false);
            this.tabPage_Exposure.PerformLayout();
            this.tabPage_Temp.ResumeLayout(false);
            this.tabPage_Temp.PerformLayout();
            this.tabPage_Inputs.ResumeLayout(false);
            this.tabPage_Inputs.PerformLayout();
            this.tabPage_Serial_port.ResumeLayout(false);
            this.tabPage_Serial_port.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusSTATUS;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeAllToEepromToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createRegisterFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openSettingFileToolStripMenuItem;
        private System.Windows.Forms.GroupBox GbInitialization;
        private System.Windows.Forms.Button BtCalibration;
        private System.Windows.Forms.Button BtInitialization;
        private System.Windows.Forms.TextBox TbInitialization;
        private System.Windows.Forms.TextBox TbActualExposure;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label LbModul;
        private System.Windows.Forms.Label LbAddress;
        private System.Windows.Forms.Button BtWriteAllToEeprom;
        private System.Windows.Forms.ComboBox CbBaudrate;
        private System.Windows.Forms.ComboBox CbNewAddress;
        private System.Windows.Forms.Label LbNewAddress;
        private System.Windows.Forms.Label LbBaudrate;
        private System.Windows.Forms.Label LbFirmware;
        private System.Windows.Forms.Timer ReadingTimer;
        private System.IO.Ports.SerialPort CalibratorSerialPort;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox TbDayAccuExposure;
        private System.Windows.Forms.ToolStripStatusLabel PictureInit;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox TbAddress;
        private System.Windows.Forms.TextBox TbFirmwareHex;
        private System.Windows.Forms.TextBox TbModulHexa;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.TextBox TbLastDayAccuExposure;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TbMaximumExposure;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox GboxRTC;
        private System.Windows.Forms.TextBox TbSynchronizeHour;
        private System.Windows.Forms.TextBox TbSynchronizeMinute;
        private System.Windows.Forms.TextBox TbSynchronizeSeconds;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.CheckBox ChbSynchronizePCTime;
        private System.Windows.Forms.ComboBox CbSynchronizeDay;
        private System.Windows.Forms.TextBox TbSynchronizeYear;
        private System.Windows.Forms.Button BtSynchronize;
        private System.Windows.Forms.TextBox TbSynchronizeMonth;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.TextBox TbSynchronizeDaynumber;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox TbDate;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox TbDay;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TbTime;
        private System.Windows.Forms.TextBox TbAnalogInput;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusUPTIME;
        private System.Windows.Forms.ToolStripStatusLabel PictureEepromWrite;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.ComboBox Cb_Settings_SerialPort__StopBits;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.ComboBox Cb_Settings_SerialPort_Parity;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_Exposure;
        private System.Windows.Forms.TabPage tabPage_Temp;
        private System.Windows.Forms.TextBox Tb_sensor_corr;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox Tb_Actual_Temp;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TabPage tabPage_Inputs;
        private System.Windows.Forms.TabPage tabPage_Serial_port;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox TbLimit;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox TbIrradiationWhenActive;
        private System.Windows.Forms.TextBox TbIrradiationAboveLimit;
        private System.Windows.Forms.TextBox TbTotalIrradiation;
        private System.Windows.Forms.Label Label99;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox CbActivation;
    }
}
