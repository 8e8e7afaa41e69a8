namespace Caldelio
{
    partial class FormFC020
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFC020));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timeScheduleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createRegisterFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openSettingFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LbModul = new System.Windows.Forms.Label();
            this.TbModulHexa = new System.Windows.Forms.TextBox();
            this.LbFirmware = new System.Windows.Forms.Label();
            this.TbFirmwareHex = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TbAddress = new System.Windows.Forms.TextBox();
            this.LbBaudrate = new System.Windows.Forms.Label();
            this.TbBaudrate = new System.Windows.Forms.TextBox();
            this.PbMinSize = new System.Windows.Forms.PictureBox();
            this.PbMaxSize = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btdi1 = new System.Windows.Forms.Button();
            this.btdi2 = new System.Windows.Forms.Button();
            this.btoutheat = new System.Windows.Forms.Button();
            this.btoutcool = new System.Windows.Forms.Button();
            this.btoutfan1 = new System.Windows.Forms.Button();
            this.btoutfan2 = new System.Windows.Forms.Button();
            this.btoutfan3 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TbActTemp = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TbOutsideTemp = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TbSecondaryTemp = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TbSetTempCorrection = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TbSetptHeat = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TbSetptCool = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TbPIDHeat = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.TbPIDCool = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.TbFanspeed = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.TbActMode = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.TbUCcommstate = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox52 = new System.Windows.Forms.TextBox();
            this.textBox51 = new System.Windows.Forms.TextBox();
            this.textBox50 = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label14 = new System.Windows.Forms.Label();
            this.TbSetDayHeatingTemp = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.TbSetNightHeatingTemp = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.TbSetDepressionHeatingTemp = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.SetDayCoolingTemp = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.TbSetNightCoolingTemp = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.TbSetDepressionCoolingTemp = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.TbMinRelativeTempCorrection = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.TbMaxRelativeTempCorrection = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.TbMinUserSettingsTemp = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.TbMaxUserSettingsTemp = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.TbTempsensorcorr1FC020 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.TbTempsensorcorr2FC020 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.TbLimitationTempHeat = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.TbLimitationTempCool = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.TbSetTempCorrFC020 = new System.Windows.Forms.TextBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.Chb_FanMode_Allowed_Auto = new System.Windows.Forms.CheckBox();
            this.pictureBox40 = new System.Windows.Forms.PictureBox();
            this.pictureBox41 = new System.Windows.Forms.PictureBox();
            this.Chb_FanMode_Allowed_Off = new System.Windows.Forms.CheckBox();
            this.pictureBox38 = new System.Windows.Forms.PictureBox();
            this.pictureBox36 = new System.Windows.Forms.PictureBox();
            this.Chb_FanMode_Allowed_Man1 = new System.Windows.Forms.CheckBox();
            this.pictureBox34 = new System.Windows.Forms.PictureBox();
            this.pictureBox35 = new System.Windows.Forms.PictureBox();
            this.pictureBox37 = new System.Windows.Forms.PictureBox();
            this.Chb_FanMode_Allowed_Man2 = new System.Windows.Forms.CheckBox();
            this.pictureBox31 = new System.Windows.Forms.PictureBox();
            this.pictureBox32 = new System.Windows.Forms.PictureBox();
            this.pictureBox33 = new System.Windows.Forms.PictureBox();
            this.pictureBox39 = new System.Windows.Forms.PictureBox();
            this.Chb_FanMode_Allowed_Man3 = new System.Windows.Forms.CheckBox();
            this.pictureBox43 = new System.Windows.Forms.PictureBox();
            this.pictureBox44 = new System.Windows.Forms.PictureBox();
            this.pictureBox45 = new System.Windows.Forms.PictureBox();
            this.pictureBox46 = new System.Windows.Forms.PictureBox();
            this.pictureBox47 = new System.Windows.Forms.PictureBox();
            this.Rb_FanMode_Set_Auto = new System.Windows.Forms.RadioButton();
            this.Rb_FanMode_Set_Off = new System.Windows.Forms.RadioButton();
            this.Rb_FanMode_Set_Man1 = new System.Windows.Forms.RadioButton();
            this.Rb_FanMode_Set_Man2 = new System.Windows.Forms.RadioButton();
            this.Rb_FanMode_Set_Man3 = new System.Windows.Forms.RadioButton();
            this.ChbSynchronizePCTime = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.TbSynchronizeHour = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.TbSynchronizeMinute = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.TbSynchronizeSeconds = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.CbSynchronizeDay = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.TbSynchronizeDaynumber = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.TbSynchronizeMonth = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.TbSynchronizeYear = new System.Windows.Forms.TextBox();
            this.GbInitialization = new System.Windows.Forms.GroupBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusSTATUS = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusINIT = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusCOMMISSIONING = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusUPTIME = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.ReadingTimer = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox47)).BeginInit();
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
            this.menuStrip1.Size = new System.Drawing.Size(709, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mainToolStripMenuItem
            // 
            this.mainToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.mainToolStripMenuItem.Name = "mainToolStripMenuItem";
            this.mainToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.mainToolStripMenuItem.Text = "Main";
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.refreshToolStripMenuItem.Text = "Refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.timeScheduleToolStripMenuItem,
            this.graphToolStripMenuItem,
            this.createRegisterFileToolStripMenuItem,
            this.openSettingFileToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // timeScheduleToolStripMenuItem
            // 
            this.timeScheduleToolStripMenuItem.Name = "timeScheduleToolStripMenuItem";
            this.timeScheduleToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.timeScheduleToolStripMenuItem.Text = "Time schedule";
            this.timeScheduleToolStripMenuItem.Click += new System.EventHandler(this.timeScheduleToolStripMenuItem_Click);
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LbModul);
            this.groupBox1.Controls.Add(this.TbModulHexa);
            this.groupBox1.Controls.Add(this.LbFirmware);
            this.groupBox1.Controls.Add(this.TbFirmwareHex);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.TbAddress);
            this.groupBox1.Controls.Add(this.LbBaudrate);
            this.groupBox1.Controls.Add(this.TbBaudrate);
            this.groupBox1.Controls.Add(this.PbMinSize);
            this.groupBox1.Controls.Add(this.PbMaxSize);
            this.groupBox1.Location = new System.Drawing.Point(5, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 115);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Module";
            // 
            // LbModul
            // 
            this.LbModul.AutoSize = true;
            this.LbModul.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.LbModul.Location = new System.Drawing.Point(10, 19);
            this.LbModul.Name = "LbModul";
            this.LbModul.Size = new System.Drawing.Size(45, 13);
            this.LbModul.Text = "FC020";
            // 
            // TbModulHexa
            // 
            this.TbModulHexa.Location = new System.Drawing.Point(110, 16);
            this.TbModulHexa.Name = "TbModulHexa";
            this.TbModulHexa.ReadOnly = true;
            this.TbModulHexa.Size = new System.Drawing.Size(90, 20);
            this.TbModulHexa.TabIndex = 0;
            // 
            // LbFirmware
            // 
            this.LbFirmware.AutoSize = true;
            this.LbFirmware.Location = new System.Drawing.Point(10, 43);
            this.LbFirmware.Name = "LbFirmware";
            this.LbFirmware.Size = new System.Drawing.Size(85, 13);
            this.LbFirmware.Text = "Firmware: ";
            // 
            // TbFirmwareHex
            // 
            this.TbFirmwareHex.Location = new System.Drawing.Point(110, 40);
            this.TbFirmwareHex.Name = "TbFirmwareHex";
            this.TbFirmwareHex.ReadOnly = true;
            this.TbFirmwareHex.Size = new System.Drawing.Size(90, 20);
            this.TbFirmwareHex.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.Text = "Address:";
            // 
            // TbAddress
            // 
            this.TbAddress.Location = new System.Drawing.Point(110, 64);
            this.TbAddress.Name = "TbAddress";
            this.TbAddress.ReadOnly = true;
            this.TbAddress.Size = new System.Drawing.Size(90, 20);
            this.TbAddress.TabIndex = 2;
            // 
            // LbBaudrate
            // 
            this.LbBaudrate.AutoSize = true;
            this.LbBaudrate.Location = new System.Drawing.Point(10, 91);
            this.LbBaudrate.Name = "LbBaudrate";
            this.LbBaudrate.Size = new System.Drawing.Size(85, 13);
            this.LbBaudrate.Text = "Baudrate:";
            // 
            // TbBaudrate
            // 
            this.TbBaudrate.Location = new System.Drawing.Point(110, 88);
            this.TbBaudrate.Name = "TbBaudrate";
            this.TbBaudrate.ReadOnly = true;
            this.TbBaudrate.Size = new System.Drawing.Size(90, 20);
            this.TbBaudrate.TabIndex = 3;
            // 
            // PbMinSize
            // 
            this.PbMinSize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PbMinSize.Image = ((System.Drawing.Image)(resources.GetObject("PbMinSize.Image")));
            this.PbMinSize.Location = new System.Drawing.Point(265, 14);
            this.PbMinSize.Name = "PbMinSize";
            this.PbMinSize.Size = new System.Drawing.Size(25, 25);
            this.PbMinSize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PbMinSize.TabIndex = 4;
            this.PbMinSize.TabStop = false;
            this.PbMinSize.Click += new System.EventHandler(this.PbMinSize_Click);
            // 
            // PbMaxSize
            // 
            this.PbMaxSize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PbMaxSize.Image = ((System.Drawing.Image)(resources.GetObject("PbMaxSize.Image")));
            this.PbMaxSize.Location = new System.Drawing.Point(265, 14);
            this.PbMaxSize.Name = "PbMaxSize";
            this.PbMaxSize.Size = new System.Drawing.Size(25, 25);
            this.PbMaxSize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PbMaxSize.TabIndex = 4;
            this.PbMaxSize.TabStop = false;
            this.PbMaxSize.Click += new System.EventHandler(this.PbMaxSize_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btdi1);
            this.groupBox2.Controls.Add(this.btdi2);
            this.groupBox2.Controls.Add(this.btoutheat);
            this.groupBox2.Controls.Add(this.btoutcool);
            this.groupBox2.Controls.Add(this.btoutfan1);
            this.groupBox2.Controls.Add(this.btoutfan2);
            this.groupBox2.Controls.Add(this.btoutfan3);
            this.groupBox2.Location = new System.Drawing.Point(5, 145);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(300, 80);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Inputs / outputs";
            // 
            // btdi1
            // 
            this.btdi1.Location = new System.Drawing.Point(10, 18);
            this.btdi1.Name = "btdi1";
            this.btdi1.Size = new System.Drawing.Size(55, 23);
            this.btdi1.TabIndex = 0;
            this.btdi1.TabStop = false;
            this.btdi1.Text = "DI1";
            this.btdi1.UseVisualStyleBackColor = true;
            // 
            // btdi2
            // 
            this.btdi2.Location = new System.Drawing.Point(70, 18);
            this.btdi2.Name = "btdi2";
            this.btdi2.Size = new System.Drawing.Size(55, 23);
            this.btdi2.TabIndex = 1;
            this.btdi2.TabStop = false;
            this.btdi2.Text = "DI2";
            this.btdi2.UseVisualStyleBackColor = true;
            // 
            // btoutheat
            // 
            this.btoutheat.Location = new System.Drawing.Point(10, 47);
            this.btoutheat.Name = "btoutheat";
            this.btoutheat.Size = new System.Drawing.Size(55, 23);
            this.btoutheat.TabIndex = 2;
            this.btoutheat.TabStop = false;
            this.btoutheat.Text = "Heat";
            this.btoutheat.UseVisualStyleBackColor = true;
            // 
            // btoutcool
            // 
            this.btoutcool.Location = new System.Drawing.Point(70, 47);
            this.btoutcool.Name = "btoutcool";
            this.btoutcool.Size = new System.Drawing.Size(55, 23);
            this.btoutcool.TabIndex = 3;
            this.btoutcool.TabStop = false;
            this.btoutcool.Text = "Cool";
            this.btoutcool.UseVisualStyleBackColor = true;
            // 
            // btoutfan1
            // 
            this.btoutfan1.Location = new System.Drawing.Point(130, 47);
            this.btoutfan1.Name = "btoutfan1";
            this.btoutfan1.Size = new System.Drawing.Size(50, 23);
            this.btoutfan1.TabIndex = 4;
            this.btoutfan1.TabStop = false;
            this.btoutfan1.Text = "Fan1";
            this.btoutfan1.UseVisualStyleBackColor = true;
            // 
            // btoutfan2
            // 
            this.btoutfan2.Location = new System.Drawing.Point(185, 47);
            this.btoutfan2.Name = "btoutfan2";
            this.btoutfan2.Size = new System.Drawing.Size(50, 23);
            this.btoutfan2.TabIndex = 5;
            this.btoutfan2.TabStop = false;
            this.btoutfan2.Text = "Fan2";
            this.btoutfan2.UseVisualStyleBackColor = true;
            // 
            // btoutfan3
            // 
            this.btoutfan3.Location = new System.Drawing.Point(240, 47);
            this.btoutfan3.Name = "btoutfan3";
            this.btoutfan3.Size = new System.Drawing.Size(50, 23);
            this.btoutfan3.TabIndex = 6;
            this.btoutfan3.TabStop = false;
            this.btoutfan3.Text = "Fan3";
            this.btoutfan3.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.TbActTemp);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.TbOutsideTemp);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.TbSecondaryTemp);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.TbSetTempCorrection);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.TbSetptHeat);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.TbSetptCool);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.TbPIDHeat);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.TbPIDCool);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.TbFanspeed);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.TbActMode);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.TbUCcommstate);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.textBox52);
            this.groupBox3.Controls.Add(this.textBox51);
            this.groupBox3.Controls.Add(this.textBox50);
            this.groupBox3.Location = new System.Drawing.Point(5, 228);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(300, 218);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Values";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.Text = "Actual temp.:";
            // 
            // TbActTemp
            // 
            this.TbActTemp.Location = new System.Drawing.Point(95, 18);
            this.TbActTemp.Name = "TbActTemp";
            this.TbActTemp.ReadOnly = true;
            this.TbActTemp.Size = new System.Drawing.Size(60, 20);
            this.TbActTemp.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(155, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.Text = "Outside temp.:";
            // 
            // TbOutsideTemp
            // 
            this.TbOutsideTemp.Location = new System.Drawing.Point(235, 18);
            this.TbOutsideTemp.Name = "TbOutsideTemp";
            this.TbOutsideTemp.ReadOnly = true;
            this.TbOutsideTemp.Size = new System.Drawing.Size(60, 20);
            this.TbOutsideTemp.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 13);
            this.label4.Text = "Secondary temp.:";
            // 
            // TbSecondaryTemp
            // 
            this.TbSecondaryTemp.Location = new System.Drawing.Point(95, 42);
            this.TbSecondaryTemp.Name = "TbSecondaryTemp";
            this.TbSecondaryTemp.ReadOnly = true;
            this.TbSecondaryTemp.Size = new System.Drawing.Size(60, 20);
            this.TbSecondaryTemp.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(155, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 13);
            this.label5.Text = "Correction:";
            // 
            // TbSetTempCorrection
            // 
            this.TbSetTempCorrection.Location = new System.Drawing.Point(235, 42);
            this.TbSetTempCorrection.Name = "TbSetTempCorrection";
            this.TbSetTempCorrection.ReadOnly = true;
            this.TbSetTempCorrection.Size = new System.Drawing.Size(60, 20);
            this.TbSetTempCorrection.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 69);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 13);
            this.label6.Text = "Setpoint heat:";
            // 
            // TbSetptHeat
            // 
            this.TbSetptHeat.Location = new System.Drawing.Point(95, 66);
            this.TbSetptHeat.Name = "TbSetptHeat";
            this.TbSetptHeat.ReadOnly = true;
            this.TbSetptHeat.Size = new System.Drawing.Size(60, 20);
            this.TbSetptHeat.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(155, 69);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 13);
            this.label7.Text = "Setpoint cool:";
            // 
            // TbSetptCool
            // 
            this.TbSetptCool.Location = new System.Drawing.Point(235, 66);
            this.TbSetptCool.Name = "TbSetptCool";
            this.TbSetptCool.ReadOnly = true;
            this.TbSetptCool.Size = new System.Drawing.Size(60, 20);
            this.TbSetptCool.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 93);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 13);
            this.label8.Text = "PID heat:";
            // 
            // TbPIDHeat
            // 
            this.TbPIDHeat.Location = new System.Drawing.Point(95, 90);
            this.TbPIDHeat.Name = "TbPIDHeat";
            this.TbPIDHeat.ReadOnly = true;
            this.TbPIDHeat.Size = new System.Drawing.Size(60, 20);
            this.TbPIDHeat.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(155, 93);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 13);
            this.label9.Text = "PID cool:";
            // 
            // TbPIDCool
            // 
            this.TbPIDCool.Location = new System.Drawing.Point(235, 90);
            this.TbPIDCool.Name = "TbPIDCool";
            this.TbPIDCool.ReadOnly = true;
            this.TbPIDCool.Size = new System.Drawing.Size(60, 20);
            this.TbPIDCool.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 117);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(85, 13);
            this.label10.Text = "Fan speed:";
            // 
            // TbFanspeed
            // 
            this.TbFanspeed.Location = new System.Drawing.Point(95, 114);
            this.TbFanspeed.Name = "TbFanspeed";
            this.TbFanspeed.ReadOnly = true;
            this.TbFanspeed.Size = new System.Drawing.Size(60, 20);
            this.TbFanspeed.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 141);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(85, 13);
            this.label11.Text = "Mode:";
            // 
            // TbActMode
            // 
            this.TbActMode.Location = new System.Drawing.Point(95, 138);
            this.TbActMode.Name = "TbActMode";
            this.TbActMode.ReadOnly = true;
            this.TbActMode.Size = new System.Drawing.Size(200, 20);
            this.TbActMode.TabIndex = 9;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 165);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 13);
            this.label12.Text = "UC comm. state:";
            // 
            // TbUCcommstate
            // 
            this.TbUCcommstate.Location = new System.Drawing.Point(95, 162);
            this.TbUCcommstate.Name = "TbUCcommstate";
            this.TbUCcommstate.ReadOnly = true;
            this.TbUCcommstate.Size = new System.Drawing.Size(200, 20);
            this.TbUCcommstate.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 189);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(85, 13);
            this.label13.Text = "Time:";
            // 
            // textBox52
            // 
            this.textBox52.Location = new System.Drawing.Point(95, 186);
            this.textBox52.Name = "textBox52";
            this.textBox52.ReadOnly = true;
            this.textBox52.Size = new System.Drawing.Size(55, 20);
            this.textBox52.TabIndex = 11;
            // 
            // textBox51
            // 
            this.textBox51.Location = new System.Drawing.Point(155, 186);
            this.textBox51.Name = "textBox51";
            this.textBox51.ReadOnly = true;
            this.textBox51.Size = new System.Drawing.Size(70, 20);
            this.textBox51.TabIndex = 12;
            // 
            // textBox50
            // 
            this.textBox50.Location = new System.Drawing.Point(230, 186);
            this.textBox50.Name = "textBox50";
            this.textBox50.ReadOnly = true;
            this.textBox50.Size = new System.Drawing.Size(65, 20);
            this.textBox50.TabIndex = 13;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(315, 30);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(385, 416);
            this.tabControl1.TabIndex = 4;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.TbSetDayHeatingTemp);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.TbSetNightHeatingTemp);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.TbSetDepressionHeatingTemp);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.SetDayCoolingTemp);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.TbSetNightCoolingTemp);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.TbSetDepressionCoolingTemp);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.TbMinRelativeTempCorrection);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.TbMaxRelativeTempCorrection);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.TbMinUserSettingsTemp);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.TbMaxUserSettingsTemp);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.TbTempsensorcorr1FC020);
            this.tabPage1.Controls.Add(this.label25);
            this.tabPage1.Controls.Add(this.TbTempsensorcorr2FC020);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.TbLimitationTempHeat);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.TbLimitationTempCool);
            this.tabPage1.Controls.Add(this.label28);
            this.tabPage1.Controls.Add(this.TbSetTempCorrFC020);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(377, 390);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Temperature";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tabControl2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(377, 390);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Fan mode";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.ChbSynchronizePCTime);
            this.tabPage3.Controls.Add(this.label29);
            this.tabPage3.Controls.Add(this.TbSynchronizeHour);
            this.tabPage3.Controls.Add(this.label30);
            this.tabPage3.Controls.Add(this.TbSynchronizeMinute);
            this.tabPage3.Controls.Add(this.label31);
            this.tabPage3.Controls.Add(this.TbSynchronizeSeconds);
            this.tabPage3.Controls.Add(this.label32);
            this.tabPage3.Controls.Add(this.CbSynchronizeDay);
            this.tabPage3.Controls.Add(this.label33);
            this.tabPage3.Controls.Add(this.TbSynchronizeDaynumber);
            this.tabPage3.Controls.Add(this.label34);
            this.tabPage3.Controls.Add(this.TbSynchronizeMonth);
            this.tabPage3.Controls.Add(this.label35);
            this.tabPage3.Controls.Add(this.TbSynchronizeYear);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(377, 390);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Time";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(160, 13);
            this.label14.Text = "Day heating temp.:";
            // 
            // TbSetDayHeatingTemp
            // 
            this.TbSetDayHeatingTemp.Location = new System.Drawing.Point(250, 10);
            this.TbSetDayHeatingTemp.Name = "TbSetDayHeatingTemp";
            this.TbSetDayHeatingTemp.ReadOnly = true;
            this.TbSetDayHeatingTemp.Size = new System.Drawing.Size(60, 20);
            this.TbSetDayHeatingTemp.TabIndex = 0;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 38);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(160, 13);
            this.label15.Text = "Night heating temp.:";
            // 
            // TbSetNightHeatingTemp
            // 
            this.TbSetNightHeatingTemp.Location = new System.Drawing.Point(250, 35);
            this.TbSetNightHeatingTemp.Name = "TbSetNightHeatingTemp";
            this.TbSetNightHeatingTemp.ReadOnly = true;
            this.TbSetNightHeatingTemp.Size = new System.Drawing.Size(60, 20);
            this.TbSetNightHeatingTemp.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 63);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(160, 13);
            this.label16.Text = "Depression heating temp.:";
            // 
            // TbSetDepressionHeatingTemp
            // 
            this.TbSetDepressionHeatingTemp.Location = new System.Drawing.Point(250, 60);
            this.TbSetDepressionHeatingTemp.Name = "TbSetDepressionHeatingTemp";
            this.TbSetDepressionHeatingTemp.ReadOnly = true;
            this.TbSetDepressionHeatingTemp.Size = new System.Drawing.Size(60, 20);
            this.TbSetDepressionHeatingTemp.TabIndex = 2;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 88);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(160, 13);
            this.label17.Text = "Day cooling temp.:";
            // 
            // SetDayCoolingTemp
            // 
            this.SetDayCoolingTemp.Location = new System.Drawing.Point(250, 85);
            this.SetDayCoolingTemp.Name = "SetDayCoolingTemp";
            this.SetDayCoolingTemp.ReadOnly = true;
            this.SetDayCoolingTemp.Size = new System.Drawing.Size(60, 20);
            this.SetDayCoolingTemp.TabIndex = 3;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 113);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(160, 13);
            this.label18.Text = "Night cooling temp.:";
            // 
            // TbSetNightCoolingTemp
            // 
            this.TbSetNightCoolingTemp.Location = new System.Drawing.Point(250, 110);
            this.TbSetNightCoolingTemp.Name = "TbSetNightCoolingTemp";
            this.TbSetNightCoolingTemp.ReadOnly = true;
            this.TbSetNightCoolingTemp.Size = new System.Drawing.Size(60, 20);
            this.TbSetNightCoolingTemp.TabIndex = 4;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 138);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(160, 13);
            this.label19.Text = "Depression cooling temp.:";
            // 
            // TbSetDepressionCoolingTemp
            // 
            this.TbSetDepressionCoolingTemp.Location = new System.Drawing.Point(250, 135);
            this.TbSetDepressionCoolingTemp.Name = "TbSetDepressionCoolingTemp";
            this.TbSetDepressionCoolingTemp.ReadOnly = true;
            this.TbSetDepressionCoolingTemp.Size = new System.Drawing.Size(60, 20);
            this.TbSetDepressionCoolingTemp.TabIndex = 5;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 163);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(160, 13);
            this.label20.Text = "Min. relative temp. correction:";
            // 
            // TbMinRelativeTempCorrection
            // 
            this.TbMinRelativeTempCorrection.Location = new System.Drawing.Point(250, 160);
            this.TbMinRelativeTempCorrection.Name = "TbMinRelativeTempCorrection";
            this.TbMinRelativeTempCorrection.ReadOnly = true;
            this.TbMinRelativeTempCorrection.Size = new System.Drawing.Size(60, 20);
            this.TbMinRelativeTempCorrection.TabIndex = 6;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 188);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(160, 13);
            this.label21.Text = "Max. relative temp. correction:";
            // 
            // TbMaxRelativeTempCorrection
            // 
            this.TbMaxRelativeTempCorrection.Location = new System.Drawing.Point(250, 185);
            this.TbMaxRelativeTempCorrection.Name = "TbMaxRelativeTempCorrection";
            this.TbMaxRelativeTempCorrection.ReadOnly = true;
            this.TbMaxRelativeTempCorrection.Size = new System.Drawing.Size(60, 20);
            this.TbMaxRelativeTempCorrection.TabIndex = 7;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 213);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(160, 13);
            this.label22.Text = "Min. user setting temp.:";
            // 
            // TbMinUserSettingsTemp
            // 
            this.TbMinUserSettingsTemp.Location = new System.Drawing.Point(250, 210);
            this.TbMinUserSettingsTemp.Name = "TbMinUserSettingsTemp";
            this.TbMinUserSettingsTemp.ReadOnly = true;
            this.TbMinUserSettingsTemp.Size = new System.Drawing.Size(60, 20);
            this.TbMinUserSettingsTemp.TabIndex = 8;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 238);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(160, 13);
            this.label23.Text = "Max. user setting temp.:";
            // 
            // TbMaxUserSettingsTemp
            // 
            this.TbMaxUserSettingsTemp.Location = new System.Drawing.Point(250, 235);
            this.TbMaxUserSettingsTemp.Name = "TbMaxUserSettingsTemp";
            this.TbMaxUserSettingsTemp.ReadOnly = true;
            this.TbMaxUserSettingsTemp.Size = new System.Drawing.Size(60, 20);
            this.TbMaxUserSettingsTemp.TabIndex = 9;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 263);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(160, 13);
            this.label24.Text = "Temp. sensor 1 correction:";
            // 
            // TbTempsensorcorr1FC020
            // 
            this.TbTempsensorcorr1FC020.Location = new System.Drawing.Point(250, 260);
            this.TbTempsensorcorr1FC020.Name = "TbTempsensorcorr1FC020";
            this.TbTempsensorcorr1FC020.ReadOnly = true;
            this.TbTempsensorcorr1FC020.Size = new System.Drawing.Size(60, 20);
            this.TbTempsensorcorr1FC020.TabIndex = 10;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 288);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(160, 13);
            this.label25.Text = "Temp. sensor 2 correction:";
            // 
            // TbTempsensorcorr2FC020
            // 
            this.TbTempsensorcorr2FC020.Location = new System.Drawing.Point(250, 285);
            this.TbTempsensorcorr2FC020.Name = "TbTempsensorcorr2FC020";
            this.TbTempsensorcorr2FC020.ReadOnly = true;
            this.TbTempsensorcorr2FC020.Size = new System.Drawing.Size(60, 20);
            this.TbTempsensorcorr2FC020.TabIndex = 11;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 313);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(160, 13);
            this.label26.Text = "Limitation temp. heating:";
            // 
            // TbLimitationTempHeat
            // 
            this.TbLimitationTempHeat.Location = new System.Drawing.Point(250, 310);
            this.TbLimitationTempHeat.Name = "TbLimitationTempHeat";
            this.TbLimitationTempHeat.ReadOnly = true;
            this.TbLimitationTempHeat.Size = new System.Drawing.Size(60, 20);
            this.TbLimitationTempHeat.TabIndex = 12;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 338);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(160, 13);
            this.label27.Text = "Limitation temp. cooling:";
            // 
            // TbLimitationTempCool
            // 
            this.TbLimitationTempCool.Location = new System.Drawing.Point(250, 335);
            this.TbLimitationTempCool.Name = "TbLimitationTempCool";
            this.TbLimitationTempCool.ReadOnly = true;
            this.TbLimitationTempCool.Size = new System.Drawing.Size(60, 20);
            this.TbLimitationTempCool.TabIndex = 13;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 363);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(160, 13);
            this.label28.Text = "Set temp. correction:";
            // 
            // TbSetTempCorrFC020
            // 
            this.TbSetTempCorrFC020.Location = new System.Drawing.Point(250, 360);
            this.TbSetTempCorrFC020.Name = "TbSetTempCorrFC020";
            this.TbSetTempCorrFC020.ReadOnly = true;
            this.TbSetTempCorrFC020.Size = new System.Drawing.Size(60, 20);
            this.TbSetTempCorrFC020.TabIndex = 14;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Location = new System.Drawing.Point(6, 6);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(365, 378);
            this.tabControl2.TabIndex = 0;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.Chb_FanMode_Allowed_Auto);
            this.tabPage4.Controls.Add(this.pictureBox40);
            this.tabPage4.Controls.Add(this.pictureBox41);
            this.tabPage4.Controls.Add(this.Chb_FanMode_Allowed_Off);
            this.tabPage4.Controls.Add(this.pictureBox38);
            this.tabPage4.Controls.Add(this.pictureBox36);
            this.tabPage4.Controls.Add(this.Chb_FanMode_Allowed_Man1);
            this.tabPage4.Controls.Add(this.pictureBox34);
            this.tabPage4.Controls.Add(this.pictureBox35);
            this.tabPage4.Controls.Add(this.pictureBox37);
            this.tabPage4.Controls.Add(this.Chb_FanMode_Allowed_Man2);
            this.tabPage4.Controls.Add(this.pictureBox31);
            this.tabPage4.Controls.Add(this.pictureBox32);
            this.tabPage4.Controls.Add(this.pictureBox33);
            this.tabPage4.Controls.Add(this.pictureBox39);
            this.tabPage4.Controls.Add(this.Chb_FanMode_Allowed_Man3);
            this.tabPage4.Controls.Add(this.pictureBox43);
            this.tabPage4.Controls.Add(this.pictureBox44);
            this.tabPage4.Controls.Add(this.pictureBox45);
            this.tabPage4.Controls.Add(this.pictureBox46);
            this.tabPage4.Controls.Add(this.pictureBox47);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(357, 352);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "Allowed fan modes";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.Rb_FanMode_Set_Auto);
            this.tabPage5.Controls.Add(this.Rb_FanMode_Set_Off);
            this.tabPage5.Controls.Add(this.Rb_FanMode_Set_Man1);
            this.tabPage5.Controls.Add(this.Rb_FanMode_Set_Man2);
            this.tabPage5.Controls.Add(this.Rb_FanMode_Set_Man3);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(357, 352);
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Text = "Set fan mode";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // Chb_FanMode_Allowed_Auto
            // 
            this.Chb_FanMode_Allowed_Auto.AutoSize = true;
            this.Chb_FanMode_Allowed_Auto.Location = new System.Drawing.Point(15, 20);
            this.Chb_FanMode_Allowed_Auto.Name = "Chb_FanMode_Allowed_Auto";
            this.Chb_FanMode_Allowed_Auto.Size = new System.Drawing.Size(60, 17);
            this.Chb_FanMode_Allowed_Auto.TabIndex = 0;
            this.Chb_FanMode_Allowed_Auto.Text = "Auto";
            this.Chb_FanMode_Allowed_Auto.UseVisualStyleBackColor = true;
            this.Chb_FanMode_Allowed_Auto.CheckedChanged += new System.EventHandler(this.Chb_FanMode_Allowed_Auto_CheckedChanged);
            // 
            // pictureBox40
            // 
            this.pictureBox40.Location = new System.Drawing.Point(100, 12);
            this.pictureBox40.Name = "pictureBox40";
            this.pictureBox40.Size = new System.Drawing.Size(30, 30);
            this.pictureBox40.TabIndex = 10;
            this.pictureBox40.TabStop = false;
            // 
            // pictureBox41
            // 
            this.pictureBox41.Location = new System.Drawing.Point(135, 12);
            this.pictureBox41.Name = "pictureBox41";
            this.pictureBox41.Size = new System.Drawing.Size(30, 30);
            this.pictureBox41.TabIndex = 11;
            this.pictureBox41.TabStop = false;
            // 
            // Chb_FanMode_Allowed_Off
            // 
            this.Chb_FanMode_Allowed_Off.AutoSize = true;
            this.Chb_FanMode_Allowed_Off.Location = new System.Drawing.Point(15, 60);
            this.Chb_FanMode_Allowed_Off.Name = "Chb_FanMode_Allowed_Off";
            this.Chb_FanMode_Allowed_Off.Size = new System.Drawing.Size(60, 17);
            this.Chb_FanMode_Allowed_Off.TabIndex = 1;
            this.Chb_FanMode_Allowed_Off.Text = "Off";
            this.Chb_FanMode_Allowed_Off.UseVisualStyleBackColor = true;
            this.Chb_FanMode_Allowed_Off.CheckedChanged += new System.EventHandler(this.Chb_FanMode_Allowed_Off_CheckedChanged);
            // 
            // pictureBox38
            // 
            this.pictureBox38.Location = new System.Drawing.Point(100, 52);
            this.pictureBox38.Name = "pictureBox38";
            this.pictureBox38.Size = new System.Drawing.Size(30, 30);
            this.pictureBox38.TabIndex = 10;
            this.pictureBox38.TabStop = false;
            // 
            // pictureBox36
            // 
            this.pictureBox36.Location = new System.Drawing.Point(135, 52);
            this.pictureBox36.Name = "pictureBox36";
            this.pictureBox36.Size = new System.Drawing.Size(30, 30);
            this.pictureBox36.TabIndex = 11;
            this.pictureBox36.TabStop = false;
            // 
            // Chb_FanMode_Allowed_Man1
            // 
            this.Chb_FanMode_Allowed_Man1.AutoSize = true;
            this.Chb_FanMode_Allowed_Man1.Location = new System.Drawing.Point(15, 100);
            this.Chb_FanMode_Allowed_Man1.Name = "Chb_FanMode_Allowed_Man1";
            this.Chb_FanMode_Allowed_Man1.Size = new System.Drawing.Size(60, 17);
            this.Chb_FanMode_Allowed_Man1.TabIndex = 2;
            this.Chb_FanMode_Allowed_Man1.Text = "Man1";
            this.Chb_FanMode_Allowed_Man1.UseVisualStyleBackColor = true;
            this.Chb_FanMode_Allowed_Man1.CheckedChanged += new System.EventHandler(this.Chb_FanMode_Allowed_Man1_CheckedChanged);
            // 
            // pictureBox34
            // 
            this.pictureBox34.Location = new System.Drawing.Point(100, 92);
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Size = new System.Drawing.Size(30, 30);
            this.pictureBox34.TabIndex = 10;
            this.pictureBox34.TabStop = false;
            // 
            // pictureBox35
            // 
            this.pictureBox35.Location = new System.Drawing.Point(135, 92);
            this.pictureBox35.Name = "pictureBox35";
            this.pictureBox35.Size = new System.Drawing.Size(30, 30);
            this.pictureBox35.TabIndex = 11;
            this.pictureBox35.TabStop = false;
            // 
            // pictureBox37
            // 
            this.pictureBox37.Location = new System.Drawing.Point(170, 92);
            this.pictureBox37.Name = "pictureBox37";
            this.pictureBox37.Size = new System.Drawing.Size(30, 30);
            this.pictureBox37.TabIndex = 12;
            this.pictureBox37.TabStop = false;
            // 
            // Chb_FanMode_Allowed_Man2
            // 
            this.Chb_FanMode_Allowed_Man2.AutoSize = true;
            this.Chb_FanMode_Allowed_Man2.Location = new System.Drawing.Point(15, 140);
            this.Chb_FanMode_Allowed_Man2.Name = "Chb_FanMode_Allowed_Man2";
            this.Chb_FanMode_Allowed_Man2.Size = new System.Drawing.Size(60, 17);
            this.Chb_FanMode_Allowed_Man2.TabIndex = 3;
            this.Chb_FanMode_Allowed_Man2.Text = "Man2";
            this.Chb_FanMode_Allowed_Man2.UseVisualStyleBackColor = true;
            this.Chb_FanMode_Allowed_Man2.CheckedChanged += new System.EventHandler(this.Chb_FanMode_Allowed_Man2_CheckedChanged);
            // 
            // pictureBox31
            // 
            this.pictureBox31.Location = new System.Drawing.Point(100, 132);
            this.pictureBox31.Name = "pictureBox31";
            this.pictureBox31.Size = new System.Drawing.Size(30, 30);
            this.pictureBox31.TabIndex = 10;
            this.pictureBox31.TabStop = false;
            // 
            // pictureBox32
            // 
            this.pictureBox32.Location = new System.Drawing.Point(135, 132);
            this.pictureBox32.Name = "pictureBox32";
            this.pictureBox32.Size = new System.Drawing.Size(30, 30);
            this.pictureBox32.TabIndex = 11;
            this.pictureBox32.TabStop = false;
            // 
            // pictureBox33
            // 
            this.pictureBox33.Location = new System.Drawing.Point(170, 132);
            this.pictureBox33.Name = "pictureBox33";
            this.pictureBox33.Size = new System.Drawing.Size(30, 30);
            this.pictureBox33.TabIndex = 12;
            this.pictureBox33.TabStop = false;
            // 
            // pictureBox39
            // 
            this.pictureBox39.Location = new System.Drawing.Point(205, 132);
            this.pictureBox39.Name = "pictureBox39";
            this.pictureBox39.Size = new System.Drawing.Size(30, 30);
            this.pictureBox39.TabIndex = 13;
            this.pictureBox39.TabStop = false;
            // 
            // Chb_FanMode_Allowed_Man3
            // 
            this.Chb_FanMode_Allowed_Man3.AutoSize = true;
            this.Chb_FanMode_Allowed_Man3.Location = new System.Drawing.Point(15, 180);
            this.Chb_FanMode_Allowed_Man3.Name = "Chb_FanMode_Allowed_Man3";
            this.Chb_FanMode_Allowed_Man3.Size = new System.Drawing.Size(60, 17);
            this.Chb_FanMode_Allowed_Man3.TabIndex = 4;
            this.Chb_FanMode_Allowed_Man3.Text = "Man3";
            this.Chb_FanMode_Allowed_Man3.UseVisualStyleBackColor = true;
            this.Chb_FanMode_Allowed_Man3.CheckedChanged += new System.EventHandler(this.Chb_FanMode_Allowed_Man3_CheckedChanged);
            // 
            // pictureBox43
            // 
            this.pictureBox43.Location = new System.Drawing.Point(100, 172);
            this.pictureBox43.Name = "pictureBox43";
            this.pictureBox43.Size = new System.Drawing.Size(30, 30);
            this.pictureBox43.TabIndex = 10;
            this.pictureBox43.TabStop = false;
            // 
            // pictureBox44
            // 
            this.pictureBox44.Location = new System.Drawing.Point(135, 172);
            this.pictureBox44.Name = "pictureBox44";
            this.pictureBox44.Size = new System.Drawing.Size(30, 30);
            this.pictureBox44.TabIndex = 11;
            this.pictureBox44.TabStop = false;
            // 
            // pictureBox45
            // 
            this.pictureBox45.Location = new System.Drawing.Point(170, 172);
            this.pictureBox45.Name = "pictureBox45";
            this.pictureBox45.Size = new System.Drawing.Size(30, 30);
            this.pictureBox45.TabIndex = 12;
            this.pictureBox45.TabStop = false;
            // 
            // pictureBox46
            // 
            this.pictureBox46.Location = new System.Drawing.Point(205, 172);
            this.pictureBox46.Name = "pictureBox46";
            this.pictureBox46.Size = new System.Drawing.Size(30, 30);
            this.pictureBox46.TabIndex = 13;
            this.pictureBox46.TabStop = false;
            // 
            // pictureBox47
            // 
            this.pictureBox47.Location = new System.Drawing.Point(240, 172);
            this.pictureBox47.Name = "pictureBox47";
            this.pictureBox47.Size = new System.Drawing.Size(30, 30);
            this.pictureBox47.TabIndex = 14;
            this.pictureBox47.TabStop = false;
            // 
            // Rb_FanMode_Set_Auto
            // 
            this.Rb_FanMode_Set_Auto.AutoSize = true;
            this.Rb_FanMode_Set_Auto.Location = new System.Drawing.Point(15, 20);
            this.Rb_FanMode_Set_Auto.Name = "Rb_FanMode_Set_Auto";
            this.Rb_FanMode_Set_Auto.Size = new System.Drawing.Size(60, 17);
            this.Rb_FanMode_Set_Auto.TabIndex = 0;
            this.Rb_FanMode_Set_Auto.Text = "Auto";
            this.Rb_FanMode_Set_Auto.UseVisualStyleBackColor = true;
            this.Rb_FanMode_Set_Auto.CheckedChanged += new System.EventHandler(this.Rb_FanMode_Set_Auto_CheckedChanged);
            // 
            // Rb_FanMode_Set_Off
            // 
            this.Rb_FanMode_Set_Off.AutoSize = true;
            this.Rb_FanMode_Set_Off.Location = new System.Drawing.Point(15, 60);
            this.Rb_FanMode_Set_Off.Name = "Rb_FanMode_Set_Off";
            this.Rb_FanMode_Set_Off.Size = new System.Drawing.Size(60, 17);
            this.Rb_FanMode_Set_Off.TabIndex = 1;
            this.Rb_FanMode_Set_Off.Text = "Off";
            this.Rb_FanMode_Set_Off.UseVisualStyleBackColor = true;
            this.Rb_FanMode_Set_Off.CheckedChanged += new System.EventHandler(this.Rb_FanMode_Set_Off_CheckedChanged);
            // 
            // Rb_FanMode_Set_Man1
            // 
            this.Rb_FanMode_Set_Man1.AutoSize = true;
            this.Rb_FanMode_Set_Man1.Location = new System.Drawing.Point(15, 100);
            this.Rb_FanMode_Set_Man1.Name = "Rb_FanMode_Set_Man1";
            this.Rb_FanMode_Set_Man1.Size = new System.Drawing.Size(60, 17);
            this.Rb_FanMode_Set_Man1.TabIndex = 2;
            this.Rb_FanMode_Set_Man1.Text = "Man1";
            this.Rb_FanMode_Set_Man1.UseVisualStyleBackColor = true;
            this.Rb_FanMode_Set_Man1.CheckedChanged += new System.EventHandler(this.Rb_FanMode_Set_Man1_CheckedChanged);
            // 
            // Rb_FanMode_Set_Man2
            // 
            this.Rb_FanMode_Set_Man2.AutoSize = true;
            this.Rb_FanMode_Set_Man2.Location = new System.Drawing.Point(15, 140);
            this.Rb_FanMode_Set_Man2.Name = "Rb_FanMode_Set_Man2";
            this.Rb_FanMode_Set_Man2.Size = new System.Drawing.Size(60, 17);
            this.Rb_FanMode_Set_Man2.TabIndex = 3;
            this.Rb_FanMode_Set_Man2.Text = "Man2";
            this.Rb_FanMode_Set_Man2.UseVisualStyleBackColor = true;
            this.Rb_FanMode_Set_Man2.CheckedChanged += new System.EventHandler(this.Rb_FanMode_Set_Man2_CheckedChanged);
            // 
            // Rb_FanMode_Set_Man3
            // 
            this.Rb_FanMode_Set_Man3.AutoSize = true;
            this.Rb_FanMode_Set_Man3.Location = new System.Drawing.Point(15, 180);
            this.Rb_FanMode_Set_Man3.Name = "Rb_FanMode_Set_Man3";
            this.Rb_FanMode_Set_Man3.Size = new System.Drawing.Size(60, 17);
            this.Rb_FanMode_Set_Man3.TabIndex = 4;
            this.Rb_FanMode_Set_Man3.Text = "Man3";
            this.Rb_FanMode_Set_Man3.UseVisualStyleBackColor = true;
            this.Rb_FanMode_Set_Man3.CheckedChanged += new System.EventHandler(this.Rb_FanMode_Set_Man3_CheckedChanged);
            // 
            // ChbSynchronizePCTime
            // 
            this.ChbSynchronizePCTime.AutoSize = true;
            this.ChbSynchronizePCTime.Location = new System.Drawing.Point(15, 15);
            this.ChbSynchronizePCTime.Name = "ChbSynchronizePCTime";
            this.ChbSynchronizePCTime.Size = new System.Drawing.Size(150, 17);
            this.ChbSynchronizePCTime.TabIndex = 0;
            this.ChbSynchronizePCTime.Text = "Synchronize with PC time";
            this.ChbSynchronizePCTime.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(15, 48);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(85, 13);
            this.label29.Text = "Hour:";
            // 
            // TbSynchronizeHour
            // 
            this.TbSynchronizeHour.Location = new System.Drawing.Point(120, 45);
            this.TbSynchronizeHour.Name = "TbSynchronizeHour";
            this.TbSynchronizeHour.ReadOnly = true;
            this.TbSynchronizeHour.Size = new System.Drawing.Size(90, 20);
            this.TbSynchronizeHour.TabIndex = 1;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(15, 73);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(85, 13);
            this.label30.Text = "Minute:";
            // 
            // TbSynchronizeMinute
            // 
            this.TbSynchronizeMinute.Location = new System.Drawing.Point(120, 70);
            this.TbSynchronizeMinute.Name = "TbSynchronizeMinute";
            this.TbSynchronizeMinute.ReadOnly = true;
            this.TbSynchronizeMinute.Size = new System.Drawing.Size(90, 20);
            this.TbSynchronizeMinute.TabIndex = 2;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(15, 98);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(85, 13);
            this.label31.Text = "Seconds:";
            // 
            // TbSynchronizeSeconds
            // 
            this.TbSynchronizeSeconds.Location = new System.Drawing.Point(120, 95);
            this.TbSynchronizeSeconds.Name = "TbSynchronizeSeconds";
            this.TbSynchronizeSeconds.ReadOnly = true;
            this.TbSynchronizeSeconds.Size = new System.Drawing.Size(90, 20);
            this.TbSynchronizeSeconds.TabIndex = 3;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(15, 123);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(85, 13);
            this.label32.Text = "Day:";
            // 
            // CbSynchronizeDay
            // 
            this.CbSynchronizeDay.Items.AddRange(new object[] {
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday",
            "Sunday"});
            this.CbSynchronizeDay.FormattingEnabled = true;
            this.CbSynchronizeDay.Location = new System.Drawing.Point(120, 120);
            this.CbSynchronizeDay.Name = "CbSynchronizeDay";
            this.CbSynchronizeDay.Size = new System.Drawing.Size(90, 21);
            this.CbSynchronizeDay.TabIndex = 4;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(15, 148);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(85, 13);
            this.label33.Text = "Day number:";
            // 
            // TbSynchronizeDaynumber
            // 
            this.TbSynchronizeDaynumber.Location = new System.Drawing.Point(120, 145);
            this.TbSynchronizeDaynumber.Name = "TbSynchronizeDaynumber";
            this.TbSynchronizeDaynumber.ReadOnly = true;
            this.TbSynchronizeDaynumber.Size = new System.Drawing.Size(90, 20);
            this.TbSynchronizeDaynumber.TabIndex = 5;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(15, 173);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(85, 13);
            this.label34.Text = "Month:";
            // 
            // TbSynchronizeMonth
            // 
            this.TbSynchronizeMonth.Location = new System.Drawing.Point(120, 170);
            this.TbSynchronizeMonth.Name = "TbSynchronizeMonth";
            this.TbSynchronizeMonth.ReadOnly = true;
            this.TbSynchronizeMonth.Size = new System.Drawing.Size(90, 20);
            this.TbSynchronizeMonth.TabIndex = 6;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(15, 198);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(85, 13);
            this.label35.Text = "Year:";
            // 
            // TbSynchronizeYear
            // 
            this.TbSynchronizeYear.Location = new System.Drawing.Point(120, 195);
            this.TbSynchronizeYear.Name = "TbSynchronizeYear";
            this.TbSynchronizeYear.ReadOnly = true;
            this.TbSynchronizeYear.Size = new System.Drawing.Size(90, 20);
            this.TbSynchronizeYear.TabIndex = 7;
            // 
            // GbInitialization
            // 
            this.GbInitialization.Location = new System.Drawing.Point(315, 452);
            this.GbInitialization.Name = "GbInitialization";
            this.GbInitialization.Size = new System.Drawing.Size(385, 110);
            this.GbInitialization.TabIndex = 5;
            this.GbInitialization.TabStop = false;
            this.GbInitialization.Text = "Initialization";
            this.GbInitialization.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusSTATUS,
            this.toolStripStatusINIT,
            this.toolStripStatusCOMMISSIONING,
            this.toolStripStatusUPTIME,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 579);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(709, 22);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusSTATUS
            // 
            this.toolStripStatusSTATUS.Name = "toolStripStatusSTATUS";
            this.toolStripStatusSTATUS.Size = new System.Drawing.Size(80, 17);
            this.toolStripStatusSTATUS.Text = "Connecting...";
            // 
            // toolStripStatusINIT
            // 
            this.toolStripStatusINIT.BackColor = System.Drawing.Color.Yellow;
            this.toolStripStatusINIT.Name = "toolStripStatusINIT";
            this.toolStripStatusINIT.Size = new System.Drawing.Size(30, 17);
            this.toolStripStatusINIT.Text = "INIT";
            this.toolStripStatusINIT.Visible = false;
            // 
            // toolStripStatusCOMMISSIONING
            // 
            this.toolStripStatusCOMMISSIONING.BackColor = System.Drawing.Color.Yellow;
            this.toolStripStatusCOMMISSIONING.Name = "toolStripStatusCOMMISSIONING";
            this.toolStripStatusCOMMISSIONING.Size = new System.Drawing.Size(100, 17);
            this.toolStripStatusCOMMISSIONING.Text = "COMMISSIONING";
            this.toolStripStatusCOMMISSIONING.Visible = false;
            // 
            // toolStripStatusUPTIME
            // 
            this.toolStripStatusUPTIME.Name = "toolStripStatusUPTIME";
            this.toolStripStatusUPTIME.Size = new System.Drawing.Size(60, 17);
            this.toolStripStatusUPTIME.Text = "Uptime:";
            this.toolStripStatusUPTIME.Visible = false;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Maximum = 147;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBar1.Visible = false;
            // 
            // ReadingTimer
            // 
            this.ReadingTimer.Tick += new System.EventHandler(this.ReadingTimer_Tick);
            // 
            // saveFileDialog1
            // 
            // 
            // openFileDialog1
            // 
            // 
            // FormFC020
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(709, 601);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FC020";
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.GbInitialization);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "FormFC020";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormFC020_FormClosed);
            this.Load += new System.EventHandler(this.FormFC020_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox47)).EndInit();
            this.GbInitialization.ResumeLayout(false);
            this.GbInitialization.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem timeScheduleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createRegisterFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openSettingFileToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label LbModul;
        private System.Windows.Forms.TextBox TbModulHexa;
        private System.Windows.Forms.Label LbFirmware;
        private System.Windows.Forms.TextBox TbFirmwareHex;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TbAddress;
        private System.Windows.Forms.Label LbBaudrate;
        private System.Windows.Forms.TextBox TbBaudrate;
        private System.Windows.Forms.PictureBox PbMinSize;
        private System.Windows.Forms.PictureBox PbMaxSize;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btdi1;
        private System.Windows.Forms.Button btdi2;
        private System.Windows.Forms.Button btoutheat;
        private System.Windows.Forms.Button btoutcool;
        private System.Windows.Forms.Button btoutfan1;
        private System.Windows.Forms.Button btoutfan2;
        private System.Windows.Forms.Button btoutfan3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TbActTemp;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TbOutsideTemp;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TbSecondaryTemp;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TbSetTempCorrection;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox TbSetptHeat;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TbSetptCool;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox TbPIDHeat;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox TbPIDCool;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox TbFanspeed;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox TbActMode;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox TbUCcommstate;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox52;
        private System.Windows.Forms.TextBox textBox51;
        private System.Windows.Forms.TextBox textBox50;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox TbSetDayHeatingTemp;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox TbSetNightHeatingTemp;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox TbSetDepressionHeatingTemp;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox SetDayCoolingTemp;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox TbSetNightCoolingTemp;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox TbSetDepressionCoolingTemp;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox TbMinRelativeTempCorrection;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox TbMaxRelativeTempCorrection;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox TbMinUserSettingsTemp;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox TbMaxUserSettingsTemp;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox TbTempsensorcorr1FC020;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox TbTempsensorcorr2FC020;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox TbLimitationTempHeat;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox TbLimitationTempCool;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox TbSetTempCorrFC020;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.CheckBox Chb_FanMode_Allowed_Auto;
        private System.Windows.Forms.PictureBox pictureBox40;
        private System.Windows.Forms.PictureBox pictureBox41;
        private System.Windows.Forms.CheckBox Chb_FanMode_Allowed_Off;
        private System.Windows.Forms.PictureBox pictureBox38;
        private System.Windows.Forms.PictureBox pictureBox36;
        private System.Windows.Forms.CheckBox Chb_FanMode_Allowed_Man1;
        private System.Windows.Forms.PictureBox pictureBox34;
        private System.Windows.Forms.PictureBox pictureBox35;
        private System.Windows.Forms.PictureBox pictureBox37;
        private System.Windows.Forms.CheckBox Chb_FanMode_Allowed_Man2;
        private System.Windows.Forms.PictureBox pictureBox31;
        private System.Windows.Forms.PictureBox pictureBox32;
        private System.Windows.Forms.PictureBox pictureBox33;
        private System.Windows.Forms.PictureBox pictureBox39;
        private System.Windows.Forms.CheckBox Chb_FanMode_Allowed_Man3;
        private System.Windows.Forms.PictureBox pictureBox43;
        private System.Windows.Forms.PictureBox pictureBox44;
        private System.Windows.Forms.PictureBox pictureBox45;
        private System.Windows.Forms.PictureBox pictureBox46;
        private System.Windows.Forms.PictureBox pictureBox47;
        private System.Windows.Forms.RadioButton Rb_FanMode_Set_Auto;
        private System.Windows.Forms.RadioButton Rb_FanMode_Set_Off;
        private System.Windows.Forms.RadioButton Rb_FanMode_Set_Man1;
        private System.Windows.Forms.RadioButton Rb_FanMode_Set_Man2;
        private System.Windows.Forms.RadioButton Rb_FanMode_Set_Man3;
        private System.Windows.Forms.CheckBox ChbSynchronizePCTime;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox TbSynchronizeHour;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox TbSynchronizeMinute;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox TbSynchronizeSeconds;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox CbSynchronizeDay;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox TbSynchronizeDaynumber;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox TbSynchronizeMonth;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox TbSynchronizeYear;
        private System.Windows.Forms.GroupBox GbInitialization;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusSTATUS;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusINIT;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusCOMMISSIONING;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusUPTIME;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Timer ReadingTimer;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
