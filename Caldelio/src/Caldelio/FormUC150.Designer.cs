namespace Caldelio
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO.Ports;
	using System.Windows.Forms;

	public partial class FormUC150 : Form
	{
		/// <summary>
		/// Creates and lays out the controls of the window.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormUC150));
			this.groupBox17 = new GroupBox();
			this.LbFirmware = new Label();
			this.LbModul = new Label();
			this.btoutheat = new Button();
			this.TbPIDHeat = new TextBox();
			this.TbPIDCool = new TextBox();
			this.TbSetptHeat = new TextBox();
			this.TbSetptCool = new TextBox();
			this.TbActTemp = new TextBox();
			this.tabControl1 = new TabControl();
			this.TabPageTemperature = new TabPage();
			this.label126 = new Label();
			this.label28 = new Label();
			this.label19 = new Label();
			this.label125 = new Label();
			this.Tb_Temperature_SetDayHeatingTemp = new TextBox();
			this.label27 = new Label();
			this.Tb_Temperature_SetTempCorrection = new TextBox();
			this.Tb_Temperature_SetDayCoolingTemp = new TextBox();
			this.Tb_Temperature_SetDepressionCoolingTemp = new TextBox();
			this.Tb_Temperature_MaxRelativeTempCorrection = new TextBox();
			this.Tb_Temperature_SetDepressionHeatingTemp = new TextBox();
			this.Tb_Temperature_SetNightHeatingTemp = new TextBox();
			this.Tb_Temperature_MaxUserSettingsTemp = new TextBox();
			this.label124 = new Label();
			this.Tb_Temperature_SetNightCoolingTemp = new TextBox();
			this.label12 = new Label();
			this.label130 = new Label();
			this.Tb_Temperature_MinRelativeTempCorrection = new TextBox();
			this.label37 = new Label();
			this.Tb_Temperature_MinUserSettingsTemp = new TextBox();
			this.label123 = new Label();
			this.label23 = new Label();
			this.label34 = new Label();
			this.label129 = new Label();
			this.label127 = new Label();
			this.label36 = new Label();
			this.label18 = new Label();
			this.label22 = new Label();
			this.label121 = new Label();
			this.label35 = new Label();
			this.label122 = new Label();
			this.label128 = new Label();
			this.label13 = new Label();
			this.TabPageOutputs = new TabPage();
			this.TabPagePresenceMode = new TabPage();
			this.TabPageControllerSettings = new TabPage();
			this.label73 = new Label();
			this.Tb_ControllerSettings_SuperLongPushTime = new TextBox();
			this.Tb_ControllerSettings_Iconst = new TextBox();
			this.label71 = new Label();
			this.label20 = new Label();
			this.label26 = new Label();
			this.label16 = new Label();
			this.label15 = new Label();
			this.label14 = new Label();
			this.label5 = new Label();
			this.Tb_ControllerSettings_LongPushTime = new TextBox();
			this.Tb_ControllerSettings_Pband = new TextBox();
			this.label17 = new Label();
			this.Tb_ControllerSettings_TimeSchedStep = new TextBox();
			this.label21 = new Label();
			this.Tb_ControllerSettings_EditReturnTime = new TextBox();
			this.label72 = new Label();
			this.Tb_ControllerSettings_ShowTime = new TextBox();
			this.label1 = new Label();
			this.label11 = new Label();
			this.label8 = new Label();
			this.groupBox7 = new GroupBox();
			this.Rb_ControllerSettings_PresenceMode_TempCorr_Absolute = new RadioButton();
			this.Rb_ControllerSettings_PresenceMode_TempCorr_Relative = new RadioButton();
			this.groupBox6 = new GroupBox();
			this.Rb_ControllerSettings_PresenceMode_Residential = new RadioButton();
			this.Rb_ControllerSettings_PresenceMode_Hotel = new RadioButton();
			this.Chb_Outputs_ManualOverHeat = new CheckBox();
			this.label9 = new Label();
			this.Tb_Outputs_ManualOverHeatValue = new TextBox();
			this.TbActMode = new TextBox();
			this.GbInitialization = new GroupBox();
			this.BtInitialization = new Button();
			this.TbInitialization = new TextBox();
			this.ReadingTimer = new System.Windows.Forms.Timer(this.components);
			this.groupBox10 = new GroupBox();
			this.Chb_PresenceMode_Allowed_Day = new CheckBox();
			this.pictureBox15 = new PictureBox();
			this.pictureBox13 = new PictureBox();
			this.pictureBox14 = new PictureBox();
			this.groupBox9 = new GroupBox();
			this.Chb_PresenceMode_Allowed_Comfort = new CheckBox();
			this.pictureBox10 = new PictureBox();
			this.pictureBox11 = new PictureBox();
			this.pictureBox18 = new PictureBox();
			this.pictureBox12 = new PictureBox();
			this.Chb_PresenceMode_Allowed_Night = new CheckBox();
			this.pictureBox16 = new PictureBox();
			this.pictureBox17 = new PictureBox();
			this.Chb_PresenceMode_Allowed_Precomfort = new CheckBox();
			this.pictureBox19 = new PictureBox();
			this.pictureBox22 = new PictureBox();
			this.pictureBox23 = new PictureBox();
			this.pictureBox24 = new PictureBox();
			this.pictureBox21 = new PictureBox();
			this.Chb_PresenceMode_Allowed_Party = new CheckBox();
			this.Chb_PresenceMode_Allowed_Auto = new CheckBox();
			this.Chb_PresenceMode_Allowed_Depression = new CheckBox();
			this.Chb_PresenceMode_Allowed_Economy = new CheckBox();
			this.groupBox11 = new GroupBox();
			this.label56 = new Label();
			this.label58 = new Label();
			this.TbSynchronizeSeconds = new TextBox();
			this.TbSynchronizeMinute = new TextBox();
			this.TbSynchronizeHour = new TextBox();
			this.ChbSynchronizePCTime = new CheckBox();
			this.CbSynchronizeDay = new ComboBox();
			this.TbSynchronizeYear = new TextBox();
			this.TbSynchronizeMonth = new TextBox();
			this.TbSynchronizeDaynumber = new TextBox();
			this.label52 = new Label();
			this.Tb_RTC_Date = new TextBox();
			this.label54 = new Label();
			this.Tb_RTC_Day = new TextBox();
			this.label55 = new Label();
			this.Tb_RTC_Time = new TextBox();
			this.BtSynchronize = new Button();
			this.pictureBox25 = new PictureBox();
			this.tabControl2 = new TabControl();
			this.tabPage7 = new TabPage();
			this.tabPage8 = new TabPage();
			this.groupBox12 = new GroupBox();
			this.pictureBox1 = new PictureBox();
			this.pictureBox2 = new PictureBox();
			this.pictureBox3 = new PictureBox();
			this.pictureBox4 = new PictureBox();
			this.groupBox13 = new GroupBox();
			this.pictureBox5 = new PictureBox();
			this.pictureBox6 = new PictureBox();
			this.pictureBox7 = new PictureBox();
			this.pictureBox8 = new PictureBox();
			this.pictureBox9 = new PictureBox();
			this.pictureBox20 = new PictureBox();
			this.pictureBox26 = new PictureBox();
			this.pictureBox27 = new PictureBox();
			this.pictureBox28 = new PictureBox();
			this.pictureBox29 = new PictureBox();
			this.pictureBox30 = new PictureBox();
			this.groupBox14 = new GroupBox();
			this.Chb_ControllerSettings_ShowMode_Time = new CheckBox();
			this.Chb_ControllerSettings_ShowMode_OutTemp = new CheckBox();
			this.Chb_ControllerSettings_ShowMode_Temp = new CheckBox();
			this.Cb_ControllerSettings_QuickEditMode = new ComboBox();
			this.label4 = new Label();
			this.TabPageEditModes = new TabPage();
			this.Chb_EditModes_TimeProgram = new CheckBox();
			this.Chb_EditModes_TempCorrection = new CheckBox();
			this.Chb_EditModes_PresenceMode = new CheckBox();
			this.Chb_EditModes_DayTemp = new CheckBox();
			this.Chb_EditModes_Time = new CheckBox();
			this.Chb_EditModes_NightTemp = new CheckBox();
			this.Chb_EditModes_CoolingDepressTemp = new CheckBox();
			this.Chb_EditModes_DepressTemp = new CheckBox();
			this.Chb_EditModes_CoolingNightTemp = new CheckBox();
			this.Chb_EditModes_CoolingDayTemp = new CheckBox();
			this.label51 = new Label();
			this.Tb_ControllerSettings_TempStep = new TextBox();
			this.label48 = new Label();
			this.label47 = new Label();
			this.Tb_ControllerSettings_TempSensCorr = new TextBox();
			this.label46 = new Label();
			this.TbSetTempCorr = new TextBox();
			this.Rb_PresenceMode_SET_Economy = new RadioButton();
			this.Rb_PresenceMode_SET_Precomfort = new RadioButton();
			this.Rb_PresenceMode_SET_Comfort = new RadioButton();
			this.Rb_PresenceMode_SET_Party = new RadioButton();
			this.Rb_PresenceMode_SET_Auto = new RadioButton();
			this.Rb_PresenceMode_SET_Depression = new RadioButton();
			this.Rb_PresenceMode_SET_Night = new RadioButton();
			this.Rb_PresenceMode_SET_Day = new RadioButton();
			this.TbOutsideTemp = new TextBox();
			this.BtWriteAllToEeprom = new Button();
			this.groupBox15 = new GroupBox();
			this.groupBox2 = new GroupBox();
			this.Rb_ControllerSettings_ValvePolarity_NC = new RadioButton();
			this.Rb_ControllerSettings_ValvePolarity_NO = new RadioButton();
			this.groupBox19 = new GroupBox();
			this.Rb_ControllerSettings_ValveExercise_ON = new RadioButton();
			this.Rb_ControllerSettings_ValveExercise_Off = new RadioButton();
			this.label24 = new Label();
			this.label6 = new Label();
			this.Tb_ControllerSettings_ChangeOverPeriod = new TextBox();
			this.label25 = new Label();
			this.LbCFFirmware = new Label();
			this.menuStrip1 = new MenuStrip();
			this.mainToolStripMenuItem = new ToolStripMenuItem();
			this.writeAllToEepromToolStripMenuItem = new ToolStripMenuItem();
			this.closeToolStripMenuItem = new ToolStripMenuItem();
			this.toolsToolStripMenuItem = new ToolStripMenuItem();
			this.graphToolStripMenuItem = new ToolStripMenuItem();
			this.createRegisterFileToolStripMenuItem = new ToolStripMenuItem();
			this.openSettingFileToolStripMenuItem = new ToolStripMenuItem();
			this.timeScheduleToolStripMenuItem = new ToolStripMenuItem();
			this.statusStrip1 = new StatusStrip();
			this.toolStripStatusSTATUS = new ToolStripStatusLabel();
			this.toolStripProgressBar1 = new ToolStripProgressBar();
			this.serialPort1 = new SerialPort(this.components);
			this.groupBox27 = new GroupBox();
			this.groupBox26 = new GroupBox();
			this.groupBox25 = new GroupBox();
			this.groupBox24 = new GroupBox();
			this.GbRegulationType = new GroupBox();
			this.Rb_ControllerSettings_RegulationType_OnOff = new RadioButton();
			this.Rb_ControllerSettings_RegulationType_PI = new RadioButton();
			this.groupBox18 = new GroupBox();
			this.Rb_ControllerSettings_SymbolState_ValveState = new RadioButton();
			this.Rb_ControllerSettings_SymbolState_MediaState = new RadioButton();
			this.BtCoolRequest = new Button();
			this.BtHeatRequest = new Button();
			this.groupBox1 = new GroupBox();
			this.toolStripStatusINIT = new ToolStripStatusLabel();
			this.PbMinSize = new PictureBox();
			this.PbMaxSize = new PictureBox();
			this.refreshToolStripMenuItem = new ToolStripMenuItem();
			this.TbUptime = new TextBox();
			this.TbFirmwareHex = new TextBox();
			this.TbModulHexa = new TextBox();
			this.TbCFFirmware = new TextBox();
			this.toolStripStatusCOMMISSIONING = new ToolStripStatusLabel();
			this.label7 = new Label();
			this.label3 = new Label();
			this.label2 = new Label();
			this.LbDOHeat = new Label();
			this.LbPIDHeat = new Label();
			this.LbSetpointHeat = new Label();
			this.LbOutsideTemp = new Label();
			this.LbActualMode = new Label();
			this.LbActualTemp = new Label();
			this.LbPIDCool = new Label();
			this.LbTempCorrection = new Label();
			this.LbSetpointCool = new Label();
			this.groupBox17.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.TabPageTemperature.SuspendLayout();
			this.TabPageOutputs.SuspendLayout();
			this.TabPagePresenceMode.SuspendLayout();
			this.TabPageControllerSettings.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.GbInitialization.SuspendLayout();
			this.groupBox10.SuspendLayout();
			((ISupportInitialize)(this.pictureBox15)).BeginInit();
			((ISupportInitialize)(this.pictureBox13)).BeginInit();
			((ISupportInitialize)(this.pictureBox14)).BeginInit();
			this.groupBox9.SuspendLayout();
			((ISupportInitialize)(this.pictureBox10)).BeginInit();
			((ISupportInitialize)(this.pictureBox11)).BeginInit();
			((ISupportInitialize)(this.pictureBox18)).BeginInit();
			((ISupportInitialize)(this.pictureBox12)).BeginInit();
			((ISupportInitialize)(this.pictureBox16)).BeginInit();
			((ISupportInitialize)(this.pictureBox17)).BeginInit();
			((ISupportInitialize)(this.pictureBox19)).BeginInit();
			((ISupportInitialize)(this.pictureBox22)).BeginInit();
			((ISupportInitialize)(this.pictureBox23)).BeginInit();
			((ISupportInitialize)(this.pictureBox24)).BeginInit();
			((ISupportInitialize)(this.pictureBox21)).BeginInit();
			this.groupBox11.SuspendLayout();
			((ISupportInitialize)(this.pictureBox25)).BeginInit();
			this.tabControl2.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.tabPage8.SuspendLayout();
			this.groupBox12.SuspendLayout();
			((ISupportInitialize)(this.pictureBox1)).BeginInit();
			((ISupportInitialize)(this.pictureBox2)).BeginInit();
			((ISupportInitialize)(this.pictureBox3)).BeginInit();
			((ISupportInitialize)(this.pictureBox4)).BeginInit();
			this.groupBox13.SuspendLayout();
			((ISupportInitialize)(this.pictureBox5)).BeginInit();
			((ISupportInitialize)(this.pictureBox6)).BeginInit();
			((ISupportInitialize)(this.pictureBox7)).BeginInit();
			((ISupportInitialize)(this.pictureBox8)).BeginInit();
			((ISupportInitialize)(this.pictureBox9)).BeginInit();
			((ISupportInitialize)(this.pictureBox20)).BeginInit();
			((ISupportInitialize)(this.pictureBox26)).BeginInit();
			((ISupportInitialize)(this.pictureBox27)).BeginInit();
			((ISupportInitialize)(this.pictureBox28)).BeginInit();
			((ISupportInitialize)(this.pictureBox29)).BeginInit();
			((ISupportInitialize)(this.pictureBox30)).BeginInit();
			this.groupBox14.SuspendLayout();
			this.TabPageEditModes.SuspendLayout();
			this.groupBox15.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox19.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.groupBox27.SuspendLayout();
			this.groupBox26.SuspendLayout();
			this.groupBox25.SuspendLayout();
			this.groupBox24.SuspendLayout();
			this.GbRegulationType.SuspendLayout();
			this.groupBox18.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((ISupportInitialize)(this.PbMinSize)).BeginInit();
			((ISupportInitialize)(this.PbMaxSize)).BeginInit();
			this.SuspendLayout();

			// menuStrip1
			this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.mainToolStripMenuItem, this.toolsToolStripMenuItem });
			this.menuStrip1.Location = new Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new Size(718, 25);
			this.menuStrip1.TabIndex = 117;
			this.menuStrip1.Text = "menuStrip1";

			// groupBox17
			this.groupBox17.Controls.Add(this.BtWriteAllToEeprom);
			this.groupBox17.Controls.Add(this.TbFirmwareHex);
			this.groupBox17.Controls.Add(this.TbModulHexa);
			this.groupBox17.Controls.Add(this.LbCFFirmware);
			this.groupBox17.Controls.Add(this.TbCFFirmware);
			this.groupBox17.Controls.Add(this.label2);
			this.groupBox17.Controls.Add(this.TbUptime);
			this.groupBox17.Controls.Add(this.LbFirmware);
			this.groupBox17.Controls.Add(this.LbModul);
			this.groupBox17.BackColor = Color.Transparent;
			this.groupBox17.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.groupBox17.Location = new Point(3, 27);
			this.groupBox17.Name = "groupBox17";
			this.groupBox17.Size = new Size(150, 168);
			this.groupBox17.TabIndex = 3;
			this.groupBox17.TabStop = false;
			this.groupBox17.Text = "Settings";

			// BtWriteAllToEeprom
			this.BtWriteAllToEeprom.BackColor = SystemColors.Control;
			this.BtWriteAllToEeprom.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.BtWriteAllToEeprom.Image = ((Image)(resources.GetObject("BtWriteAllToEeprom.Image")));
			this.BtWriteAllToEeprom.Location = new Point(9, 126);
			this.BtWriteAllToEeprom.Name = "BtWriteAllToEeprom";
			this.BtWriteAllToEeprom.Size = new Size(135, 23);
			this.BtWriteAllToEeprom.TabIndex = 30;
			this.BtWriteAllToEeprom.Text = "Write all to eeprom";
			this.BtWriteAllToEeprom.TextAlign = ContentAlignment.MiddleRight;
			this.BtWriteAllToEeprom.UseVisualStyleBackColor = false;
			this.BtWriteAllToEeprom.BackgroundImageLayout = ImageLayout.Center;
			this.BtWriteAllToEeprom.ImageAlign = ContentAlignment.MiddleLeft;
			this.BtWriteAllToEeprom.Click += new EventHandler(this.BtWriteAllToEeprom_Click);

			// TbFirmwareHex
			this.TbFirmwareHex.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbFirmwareHex.Location = new Point(79, 37);
			this.TbFirmwareHex.Name = "TbFirmwareHex";
			this.TbFirmwareHex.ReadOnly = true;
			this.TbFirmwareHex.Size = new Size(65, 20);
			this.TbFirmwareHex.TabIndex = 60;

			// TbModulHexa
			this.TbModulHexa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbModulHexa.Location = new Point(79, 15);
			this.TbModulHexa.Name = "TbModulHexa";
			this.TbModulHexa.ReadOnly = true;
			this.TbModulHexa.Size = new Size(65, 20);
			this.TbModulHexa.TabIndex = 59;

			// LbCFFirmware
			this.LbCFFirmware.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.LbCFFirmware.Location = new Point(6, 62);
			this.LbCFFirmware.Name = "LbCFFirmware";
			this.LbCFFirmware.Size = new Size(70, 13);
			this.LbCFFirmware.TabIndex = 3;
			this.LbCFFirmware.Text = "CFFirmware:";

			// TbCFFirmware
			this.TbCFFirmware.Location = new Point(79, 59);
			this.TbCFFirmware.Name = "TbCFFirmware";
			this.TbCFFirmware.ReadOnly = true;
			this.TbCFFirmware.Size = new Size(64, 20);
			this.TbCFFirmware.TabIndex = 4;

			// label2
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label2.Location = new Point(6, 84);
			this.label2.Name = "label2";
			this.label2.Size = new Size(40, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "Uptime";

			// TbUptime
			this.TbUptime.Location = new Point(79, 81);
			this.TbUptime.Name = "TbUptime";
			this.TbUptime.ReadOnly = true;
			this.TbUptime.Size = new Size(64, 20);
			this.TbUptime.TabIndex = 6;

			// LbFirmware
			this.LbFirmware.AutoSize = true;
			this.LbFirmware.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.LbFirmware.Location = new Point(6, 40);
			this.LbFirmware.Name = "LbFirmware";
			this.LbFirmware.Size = new Size(52, 13);
			this.LbFirmware.TabIndex = 7;
			this.LbFirmware.Text = "Firmware:";

			// LbModul
			this.LbModul.AutoSize = true;
			this.LbModul.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.LbModul.Location = new Point(6, 19);
			this.LbModul.Name = "LbModul";
			this.LbModul.Size = new Size(19, 13);
			this.LbModul.TabIndex = 8;
			this.LbModul.Text = "...";

			// groupBox1
			this.groupBox1.Controls.Add(this.LbPIDHeat);
			this.groupBox1.Controls.Add(this.TbPIDHeat);
			this.groupBox1.Controls.Add(this.LbPIDCool);
			this.groupBox1.Controls.Add(this.TbPIDCool);
			this.groupBox1.Controls.Add(this.LbSetpointHeat);
			this.groupBox1.Controls.Add(this.TbSetptHeat);
			this.groupBox1.Controls.Add(this.LbSetpointCool);
			this.groupBox1.Controls.Add(this.TbSetptCool);
			this.groupBox1.Controls.Add(this.LbActualTemp);
			this.groupBox1.Controls.Add(this.TbActTemp);
			this.groupBox1.Controls.Add(this.LbOutsideTemp);
			this.groupBox1.Controls.Add(this.TbOutsideTemp);
			this.groupBox1.Controls.Add(this.LbActualMode);
			this.groupBox1.Controls.Add(this.TbActMode);
			this.groupBox1.Controls.Add(this.LbTempCorrection);
			this.groupBox1.Controls.Add(this.TbSetTempCorr);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			this.groupBox1.Location = new Point(3, 198);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(150, 194);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;

			// LbPIDHeat
			this.LbPIDHeat.AutoSize = true;
			this.LbPIDHeat.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.LbPIDHeat.Location = new Point(6, 18);
			this.LbPIDHeat.Name = "LbPIDHeat";
			this.LbPIDHeat.Size = new System.Drawing.Size(51, 13);
			this.LbPIDHeat.TabIndex = 0;
			this.LbPIDHeat.Text = "PID Heat";

			// TbPIDHeat
			this.TbPIDHeat.Location = new Point(80, 15);
			this.TbPIDHeat.Name = "TbPIDHeat";
			this.TbPIDHeat.ReadOnly = true;
			this.TbPIDHeat.Size = new System.Drawing.Size(69, 20);
			this.TbPIDHeat.TabIndex = 1;

			// LbPIDCool
			this.LbPIDCool.AutoSize = true;
			this.LbPIDCool.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.LbPIDCool.Location = new Point(6, 40);
			this.LbPIDCool.Name = "LbPIDCool";
			this.LbPIDCool.Size = new System.Drawing.Size(49, 13);
			this.LbPIDCool.TabIndex = 2;
			this.LbPIDCool.Text = "PID Cool";

			// TbPIDCool
			this.TbPIDCool.Location = new Point(80, 37);
			this.TbPIDCool.Name = "TbPIDCool";
			this.TbPIDCool.ReadOnly = true;
			this.TbPIDCool.Size = new System.Drawing.Size(69, 20);
			this.TbPIDCool.TabIndex = 3;

			// LbSetpointHeat
			this.LbSetpointHeat.AutoSize = true;
			this.LbSetpointHeat.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.LbSetpointHeat.Location = new Point(6, 62);
			this.LbSetpointHeat.Name = "LbSetpointHeat";
			this.LbSetpointHeat.Size = new System.Drawing.Size(70, 13);
			this.LbSetpointHeat.TabIndex = 4;
			this.LbSetpointHeat.Text = "Setpt. Heat";

			// TbSetptHeat
			this.TbSetptHeat.Location = new Point(80, 59);
			this.TbSetptHeat.Name = "TbSetptHeat";
			this.TbSetptHeat.ReadOnly = true;
			this.TbSetptHeat.Size = new System.Drawing.Size(69, 20);
			this.TbSetptHeat.TabIndex = 5;

			// LbSetpointCool
			this.LbSetpointCool.AutoSize = true;
			this.LbSetpointCool.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.LbSetpointCool.Location = new Point(6, 84);
			this.LbSetpointCool.Name = "LbSetpointCool";
			this.LbSetpointCool.Size = new System.Drawing.Size(69, 13);
			this.LbSetpointCool.TabIndex = 6;
			this.LbSetpointCool.Text = "Setpt. Cool";

			// TbSetptCool
			this.TbSetptCool.Location = new Point(80, 81);
			this.TbSetptCool.Name = "TbSetptCool";
			this.TbSetptCool.ReadOnly = true;
			this.TbSetptCool.Size = new System.Drawing.Size(69, 20);
			this.TbSetptCool.TabIndex = 7;

			// LbActualTemp
			this.LbActualTemp.AutoSize = true;
			this.LbActualTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.LbActualTemp.Location = new Point(6, 106);
			this.LbActualTemp.Name = "LbActualTemp";
			this.LbActualTemp.Size = new System.Drawing.Size(63, 13);
			this.LbActualTemp.TabIndex = 8;
			this.LbActualTemp.Text = "Actual temp";

			// TbActTemp
			this.TbActTemp.Location = new Point(80, 103);
			this.TbActTemp.Name = "TbActTemp";
			this.TbActTemp.ReadOnly = true;
			this.TbActTemp.Size = new System.Drawing.Size(69, 20);
			this.TbActTemp.TabIndex = 9;

			// LbOutsideTemp
			this.LbOutsideTemp.AutoSize = true;
			this.LbOutsideTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.LbOutsideTemp.Location = new Point(6, 128);
			this.LbOutsideTemp.Name = "LbOutsideTemp";
			this.LbOutsideTemp.Size = new System.Drawing.Size(69, 13);
			this.LbOutsideTemp.TabIndex = 10;
			this.LbOutsideTemp.Text = "Outside temp";

			// TbOutsideTemp
			this.TbOutsideTemp.Location = new Point(80, 125);
			this.TbOutsideTemp.Name = "TbOutsideTemp";
			this.TbOutsideTemp.Size = new System.Drawing.Size(69, 20);
			this.TbOutsideTemp.TabIndex = 11;
			this.TbOutsideTemp.Enter += new EventHandler(this.TbOutsideTemp_Enter);
			this.TbOutsideTemp.KeyDown += new KeyEventHandler(this.TbOutsideTemp_KeyDown);
			this.TbOutsideTemp.Leave += new EventHandler(this.TbOutsideTemp_Leave);

			// LbActualMode
			this.LbActualMode.AutoSize = true;
			this.LbActualMode.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.LbActualMode.Location = new Point(6, 150);
			this.LbActualMode.Name = "LbActualMode";
			this.LbActualMode.Size = new System.Drawing.Size(66, 13);
			this.LbActualMode.TabIndex = 12;
			this.LbActualMode.Text = "Actual mode";

			// TbActMode
			this.TbActMode.Location = new Point(80, 147);
			this.TbActMode.Name = "TbActMode";
			this.TbActMode.ReadOnly = true;
			this.TbActMode.Size = new System.Drawing.Size(69, 20);
			this.TbActMode.TabIndex = 13;

			// LbTempCorrection
			this.LbTempCorrection.AutoSize = true;
			this.LbTempCorrection.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.LbTempCorrection.Location = new Point(6, 172);
			this.LbTempCorrection.Name = "LbTempCorrection";
			this.LbTempCorrection.Size = new System.Drawing.Size(58, 13);
			this.LbTempCorrection.TabIndex = 14;
			this.LbTempCorrection.Text = "Set temp corr.";

			// TbSetTempCorr
			this.TbSetTempCorr.Location = new Point(80, 169);
			this.TbSetTempCorr.Name = "TbSetTempCorr";
			this.TbSetTempCorr.ReadOnly = true;
			this.TbSetTempCorr.Size = new System.Drawing.Size(69, 20);
			this.TbSetTempCorr.TabIndex = 15;

			// groupBox15
			this.groupBox15.Controls.Add(this.LbDOHeat);
			this.groupBox15.Controls.Add(this.btoutheat);
			this.groupBox15.Controls.Add(this.BtHeatRequest);
			this.groupBox15.Controls.Add(this.BtCoolRequest);
			this.groupBox15.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.groupBox15.Location = new Point(158, 28);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new Size(150, 64);
			this.groupBox15.TabIndex = 3;
			this.groupBox15.TabStop = false;
			this.groupBox15.Text = "Digital outputs";

			// LbDOHeat
			this.LbDOHeat.AutoSize = true;
			this.LbDOHeat.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.LbDOHeat.Location = new Point(6, 18);
			this.LbDOHeat.Name = "LbDOHeat";
			this.LbDOHeat.Size = new Size(30, 13);
			this.LbDOHeat.TabIndex = 0;
			this.LbDOHeat.Text = "Heat";

			// btoutheat
			this.btoutheat.BackColor = Color.Transparent;
			this.btoutheat.Enabled = false;
			this.btoutheat.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.btoutheat.ForeColor = SystemColors.ControlText;
			this.btoutheat.Location = new Point(40, 15);
			this.btoutheat.Name = "btoutheat";
			this.btoutheat.Size = new Size(62, 21);
			this.btoutheat.TabIndex = 1;
			this.btoutheat.Text = "DO Heat";
			this.btoutheat.UseVisualStyleBackColor = false;
			this.btoutheat.FlatStyle = FlatStyle.Flat;

			// BtHeatRequest
			this.BtHeatRequest.Enabled = false;
			this.BtHeatRequest.Location = new Point(6, 38);
			this.BtHeatRequest.Name = "BtHeatRequest";
			this.BtHeatRequest.Size = new Size(62, 21);
			this.BtHeatRequest.TabIndex = 2;
			this.BtHeatRequest.Text = "Heat req.";
			this.BtHeatRequest.UseVisualStyleBackColor = true;

			// BtCoolRequest
			this.BtCoolRequest.Enabled = false;
			this.BtCoolRequest.Location = new Point(74, 38);
			this.BtCoolRequest.Name = "BtCoolRequest";
			this.BtCoolRequest.Size = new Size(62, 21);
			this.BtCoolRequest.TabIndex = 3;
			this.BtCoolRequest.Text = "Cool req.";
			this.BtCoolRequest.UseVisualStyleBackColor = true;

			// groupBox11
			this.groupBox11.Controls.Add(this.TbSynchronizeSeconds);
			this.groupBox11.Controls.Add(this.TbSynchronizeMinute);
			this.groupBox11.Controls.Add(this.TbSynchronizeHour);
			this.groupBox11.Controls.Add(this.ChbSynchronizePCTime);
			this.groupBox11.Controls.Add(this.CbSynchronizeDay);
			this.groupBox11.Controls.Add(this.TbSynchronizeYear);
			this.groupBox11.Controls.Add(this.TbSynchronizeMonth);
			this.groupBox11.Controls.Add(this.TbSynchronizeDaynumber);
			this.groupBox11.Controls.Add(this.Tb_RTC_Date);
			this.groupBox11.Controls.Add(this.Tb_RTC_Day);
			this.groupBox11.Controls.Add(this.Tb_RTC_Time);
			this.groupBox11.Controls.Add(this.BtSynchronize);
			this.groupBox11.Controls.Add(this.PbMinSize);
			this.groupBox11.Controls.Add(this.PbMaxSize);
			this.groupBox11.Controls.Add(this.label56);
			this.groupBox11.Controls.Add(this.label58);
			this.groupBox11.Controls.Add(this.label25);
			this.groupBox11.Controls.Add(this.label7);
			this.groupBox11.Controls.Add(this.label3);
			this.groupBox11.Controls.Add(this.label52);
			this.groupBox11.Controls.Add(this.label54);
			this.groupBox11.Controls.Add(this.label55);
			this.groupBox11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.groupBox11.Location = new Point(159, 198);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new Size(151, 252);
			this.groupBox11.TabIndex = 4;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "RTC";

			// TbSynchronizeSeconds
			this.TbSynchronizeSeconds.Location = new Point(121, 99);
			this.TbSynchronizeSeconds.Name = "TbSynchronizeSeconds";
			this.TbSynchronizeSeconds.Size = new Size(24, 20);
			this.TbSynchronizeSeconds.TabIndex = 35;
			this.TbSynchronizeSeconds.MaxLength = 2;

			// TbSynchronizeMinute
			this.TbSynchronizeMinute.Location = new Point(77, 99);
			this.TbSynchronizeMinute.Name = "TbSynchronizeMinute";
			this.TbSynchronizeMinute.Size = new Size(24, 20);
			this.TbSynchronizeMinute.TabIndex = 34;
			this.TbSynchronizeMinute.MaxLength = 2;

			// TbSynchronizeHour
			this.TbSynchronizeHour.Location = new Point(38, 99);
			this.TbSynchronizeHour.Name = "TbSynchronizeHour";
			this.TbSynchronizeHour.Size = new Size(24, 20);
			this.TbSynchronizeHour.TabIndex = 33;
			this.TbSynchronizeHour.MaxLength = 2;

			// ChbSynchronizePCTime
			this.ChbSynchronizePCTime.AutoSize = true;
			this.ChbSynchronizePCTime.Checked = true;
			this.ChbSynchronizePCTime.CheckState = CheckState.Checked;
			this.ChbSynchronizePCTime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.ChbSynchronizePCTime.Location = new Point(9, 81);
			this.ChbSynchronizePCTime.Name = "ChbSynchronizePCTime";
			this.ChbSynchronizePCTime.Size = new Size(66, 17);
			this.ChbSynchronizePCTime.TabIndex = 32;
			this.ChbSynchronizePCTime.Text = "PC Time";
			this.ChbSynchronizePCTime.UseVisualStyleBackColor = true;

			// CbSynchronizeDay
			this.CbSynchronizeDay.Items.AddRange(new object[] { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" });
			this.CbSynchronizeDay.FormattingEnabled = true;
			this.CbSynchronizeDay.Location = new Point(38, 120);
			this.CbSynchronizeDay.Name = "CbSynchronizeDay";
			this.CbSynchronizeDay.Size = new Size(107, 21);
			this.CbSynchronizeDay.TabIndex = 36;

			// TbSynchronizeYear
			this.TbSynchronizeYear.Location = new Point(98, 142);
			this.TbSynchronizeYear.Name = "TbSynchronizeYear";
			this.TbSynchronizeYear.Size = new Size(47, 20);
			this.TbSynchronizeYear.TabIndex = 39;

			// TbSynchronizeMonth
			this.TbSynchronizeMonth.Location = new Point(68, 142);
			this.TbSynchronizeMonth.Name = "TbSynchronizeMonth";
			this.TbSynchronizeMonth.Size = new Size(24, 20);
			this.TbSynchronizeMonth.TabIndex = 38;
			this.TbSynchronizeMonth.MaxLength = 2;

			// TbSynchronizeDaynumber
			this.TbSynchronizeDaynumber.Location = new Point(38, 142);
			this.TbSynchronizeDaynumber.Name = "TbSynchronizeDaynumber";
			this.TbSynchronizeDaynumber.Size = new Size(24, 20);
			this.TbSynchronizeDaynumber.TabIndex = 37;
			this.TbSynchronizeDaynumber.MaxLength = 2;

			// Tb_RTC_Date
			this.Tb_RTC_Date.Location = new Point(38, 55);
			this.Tb_RTC_Date.Name = "Tb_RTC_Date";
			this.Tb_RTC_Date.ReadOnly = true;
			this.Tb_RTC_Date.Size = new Size(106, 20);
			this.Tb_RTC_Date.TabIndex = 0;

			// Tb_RTC_Day
			this.Tb_RTC_Day.Location = new Point(38, 34);
			this.Tb_RTC_Day.Name = "Tb_RTC_Day";
			this.Tb_RTC_Day.ReadOnly = true;
			this.Tb_RTC_Day.Size = new Size(106, 20);
			this.Tb_RTC_Day.TabIndex = 0;

			// Tb_RTC_Time
			this.Tb_RTC_Time.Location = new Point(38, 13);
			this.Tb_RTC_Time.Name = "Tb_RTC_Time";
			this.Tb_RTC_Time.ReadOnly = true;
			this.Tb_RTC_Time.Size = new Size(106, 20);
			this.Tb_RTC_Time.TabIndex = 0;

			// BtSynchronize
			this.BtSynchronize.BackColor = SystemColors.Control;
			this.BtSynchronize.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.BtSynchronize.ForeColor = SystemColors.ControlText;
			this.BtSynchronize.Image = ((Image)(resources.GetObject("BtSynchronize.Image")));
			this.BtSynchronize.Location = new Point(9, 168);
			this.BtSynchronize.Name = "BtSynchronize";
			this.BtSynchronize.Size = new Size(136, 23);
			this.BtSynchronize.TabIndex = 40;
			this.BtSynchronize.Text = "Synchronize";
			this.BtSynchronize.UseVisualStyleBackColor = false;
			this.BtSynchronize.ImageAlign = ContentAlignment.MiddleLeft;
			this.BtSynchronize.Click += new EventHandler(this.BtSynchronize_Click);

			// PbMinSize
			this.PbMinSize.Image = ((Image)(resources.GetObject("PbMinSize.Image")));
			this.PbMinSize.Location = new Point(128, 226);
			this.PbMinSize.Name = "PbMinSize";
			this.PbMinSize.Size = new Size(21, 21);
			this.PbMinSize.TabIndex = 45;
			this.PbMinSize.TabStop = false;
			this.PbMinSize.Click += new EventHandler(this.PbMinSize_Click);

			// PbMaxSize
			this.PbMaxSize.Image = ((Image)(resources.GetObject("PbMaxSize.Image")));
			this.PbMaxSize.Location = new Point(128, 226);
			this.PbMaxSize.Name = "PbMaxSize";
			this.PbMaxSize.Size = new Size(21, 21);
			this.PbMaxSize.TabIndex = 44;
			this.PbMaxSize.TabStop = false;
			this.PbMaxSize.Click += new EventHandler(this.PbMaxSize_Click);

			// label56
			this.label56.AutoSize = true;
			this.label56.Location = new Point(107, 102);
			this.label56.Name = "label56";
			this.label56.Size = new Size(11, 13);
			this.label56.TabIndex = 14;
			this.label56.Text = ":";

			// label58
			this.label58.AutoSize = true;
			this.label58.Location = new Point(65, 102);
			this.label58.Name = "label58";
			this.label58.Size = new Size(11, 13);
			this.label58.TabIndex = 15;
			this.label58.Text = ":";

			// label25
			this.label25.AutoSize = true;
			this.label25.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label25.Location = new Point(6, 102);
			this.label25.Name = "label25";
			this.label25.Size = new Size(34, 13);
			this.label25.TabIndex = 16;
			this.label25.Text = "Time:";

			// label7
			this.label7.AutoSize = true;
			this.label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label7.Location = new Point(6, 123);
			this.label7.Name = "label7";
			this.label7.Size = new Size(28, 13);
			this.label7.TabIndex = 17;
			this.label7.Text = "Day:";

			// label3
			this.label3.AutoSize = true;
			this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label3.Location = new Point(6, 144);
			this.label3.Name = "label3";
			this.label3.Size = new Size(34, 13);
			this.label3.TabIndex = 18;
			this.label3.Text = "Date:";

			// label52
			this.label52.AutoSize = true;
			this.label52.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label52.Location = new Point(6, 58);
			this.label52.Name = "label52";
			this.label52.Size = new Size(33, 13);
			this.label52.TabIndex = 19;
			this.label52.Text = "Date:";

			// label54
			this.label54.AutoSize = true;
			this.label54.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label54.Location = new Point(6, 37);
			this.label54.Name = "label54";
			this.label54.Size = new Size(29, 13);
			this.label54.TabIndex = 20;
			this.label54.Text = "Day:";

			// label55
			this.label55.AutoSize = true;
			this.label55.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label55.Location = new Point(6, 16);
			this.label55.Name = "label55";
			this.label55.Size = new Size(33, 13);
			this.label55.TabIndex = 21;
			this.label55.Text = "Time:";

			// tabControl1
			this.tabControl1.Controls.Add(this.TabPagePresenceMode);
			this.tabControl1.Controls.Add(this.TabPageEditModes);
			this.tabControl1.Controls.Add(this.TabPageControllerSettings);
			this.tabControl1.Controls.Add(this.TabPageTemperature);
			this.tabControl1.Controls.Add(this.TabPageOutputs);
			this.tabControl1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.tabControl1.Location = new Point(312, 27);
			this.tabControl1.Multiline = true;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new Size(400, 425);
			this.tabControl1.TabIndex = 5;
			this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);

			// TabPagePresenceMode
			this.TabPagePresenceMode.Controls.Add(this.tabControl2);
			this.TabPagePresenceMode.AutoScroll = true;
			this.TabPagePresenceMode.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TabPagePresenceMode.Location = new Point(4, 40);
			this.TabPagePresenceMode.Name = "TabPagePresenceMode";
			this.TabPagePresenceMode.Size = new Size(392, 381);
			this.TabPagePresenceMode.TabIndex = 8;
			this.TabPagePresenceMode.Text = "Presence mode";
			this.TabPagePresenceMode.UseVisualStyleBackColor = true;

			// tabControl2
			this.tabControl2.Controls.Add(this.tabPage7);
			this.tabControl2.Controls.Add(this.tabPage8);
			this.tabControl2.Alignment = TabAlignment.Bottom;
			this.tabControl2.Dock = DockStyle.Fill;
			this.tabControl2.Location = new Point(0, 0);
			this.tabControl2.Multiline = true;
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new Size(392, 381);
			this.tabControl2.TabIndex = 2;
			this.tabControl2.SelectedIndexChanged += new EventHandler(this.tabControl2_SelectedIndexChanged);

			// tabPage7
			this.tabPage7.Controls.Add(this.groupBox9);
			this.tabPage7.Controls.Add(this.groupBox10);
			this.tabPage7.Location = new Point(4, 4);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Padding = new Padding(3);
			this.tabPage7.Size = new Size(384, 355);
			this.tabPage7.TabIndex = 0;
			this.tabPage7.Text = "Allowed modes";
			this.tabPage7.UseVisualStyleBackColor = true;

			// groupBox9
			this.groupBox9.Controls.Add(this.Chb_PresenceMode_Allowed_Comfort);
			this.groupBox9.Controls.Add(this.pictureBox10);
			this.groupBox9.Controls.Add(this.pictureBox11);
			this.groupBox9.Controls.Add(this.Chb_PresenceMode_Allowed_Precomfort);
			this.groupBox9.Controls.Add(this.pictureBox19);
			this.groupBox9.Controls.Add(this.Chb_PresenceMode_Allowed_Economy);
			this.groupBox9.Controls.Add(this.pictureBox25);
			this.groupBox9.Location = new Point(3, 3);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new Size(191, 223);
			this.groupBox9.TabIndex = 1;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Hotel";

			// Chb_PresenceMode_Allowed_Comfort
			this.Chb_PresenceMode_Allowed_Comfort.AutoSize = true;
			this.Chb_PresenceMode_Allowed_Comfort.Location = new Point(6, 34);
			this.Chb_PresenceMode_Allowed_Comfort.Name = "Chb_PresenceMode_Allowed_Comfort";
			this.Chb_PresenceMode_Allowed_Comfort.Size = new Size(69, 17);
			this.Chb_PresenceMode_Allowed_Comfort.TabIndex = 130;
			this.Chb_PresenceMode_Allowed_Comfort.Text = "Comfort";
			this.Chb_PresenceMode_Allowed_Comfort.UseVisualStyleBackColor = true;
			this.Chb_PresenceMode_Allowed_Comfort.CheckedChanged += new EventHandler(this.Chb_PresenceMode_Allowed_Comfort_CheckedChanged);

			// pictureBox10
			this.pictureBox10.Image = ((Image)(resources.GetObject("pictureBox10.Image")));
			this.pictureBox10.Location = new Point(151, 27);
			this.pictureBox10.Name = "pictureBox10";
			this.pictureBox10.Size = new Size(16, 25);
			this.pictureBox10.TabIndex = 129;
			this.pictureBox10.TabStop = false;

			// pictureBox11
			this.pictureBox11.Image = ((Image)(resources.GetObject("pictureBox11.Image")));
			this.pictureBox11.Location = new Point(136, 16);
			this.pictureBox11.Name = "pictureBox11";
			this.pictureBox11.Size = new Size(46, 35);
			this.pictureBox11.TabIndex = 128;
			this.pictureBox11.TabStop = false;

			// Chb_PresenceMode_Allowed_Precomfort
			this.Chb_PresenceMode_Allowed_Precomfort.AutoSize = true;
			this.Chb_PresenceMode_Allowed_Precomfort.Location = new Point(6, 74);
			this.Chb_PresenceMode_Allowed_Precomfort.Name = "Chb_PresenceMode_Allowed_Precomfort";
			this.Chb_PresenceMode_Allowed_Precomfort.Size = new Size(87, 17);
			this.Chb_PresenceMode_Allowed_Precomfort.TabIndex = 130;
			this.Chb_PresenceMode_Allowed_Precomfort.Text = "Precomfort";
			this.Chb_PresenceMode_Allowed_Precomfort.UseVisualStyleBackColor = true;
			this.Chb_PresenceMode_Allowed_Precomfort.CheckedChanged += new EventHandler(this.Chb_PresenceMode_Allowed_Precomfort_CheckedChanged);

			// pictureBox19
			this.pictureBox19.Image = ((Image)(resources.GetObject("pictureBox19.Image")));
			this.pictureBox19.Location = new Point(136, 56);
			this.pictureBox19.Name = "pictureBox19";
			this.pictureBox19.Size = new Size(46, 35);
			this.pictureBox19.TabIndex = 132;
			this.pictureBox19.TabStop = false;

			// Chb_PresenceMode_Allowed_Economy
			this.Chb_PresenceMode_Allowed_Economy.AutoSize = true;
			this.Chb_PresenceMode_Allowed_Economy.Location = new Point(6, 117);
			this.Chb_PresenceMode_Allowed_Economy.Name = "Chb_PresenceMode_Allowed_Economy";
			this.Chb_PresenceMode_Allowed_Economy.Size = new Size(77, 17);
			this.Chb_PresenceMode_Allowed_Economy.TabIndex = 130;
			this.Chb_PresenceMode_Allowed_Economy.Text = "Economy";
			this.Chb_PresenceMode_Allowed_Economy.UseVisualStyleBackColor = true;
			this.Chb_PresenceMode_Allowed_Economy.CheckedChanged += new EventHandler(this.Chb_PresenceMode_Allowed_Economy_CheckedChanged);

			// pictureBox25
			this.pictureBox25.Image = ((Image)(resources.GetObject("pictureBox25.Image")));
			this.pictureBox25.Location = new Point(136, 99);
			this.pictureBox25.Name = "pictureBox25";
			this.pictureBox25.Size = new Size(46, 35);
			this.pictureBox25.TabIndex = 132;
			this.pictureBox25.TabStop = false;

			// groupBox10
			this.groupBox10.Controls.Add(this.Chb_PresenceMode_Allowed_Day);
			this.groupBox10.Controls.Add(this.pictureBox15);
			this.groupBox10.Controls.Add(this.pictureBox13);
			this.groupBox10.Controls.Add(this.pictureBox14);
			this.groupBox10.Controls.Add(this.pictureBox18);
			this.groupBox10.Controls.Add(this.pictureBox12);
			this.groupBox10.Controls.Add(this.Chb_PresenceMode_Allowed_Night);
			this.groupBox10.Controls.Add(this.pictureBox16);
			this.groupBox10.Controls.Add(this.pictureBox17);
			this.groupBox10.Controls.Add(this.pictureBox22);
			this.groupBox10.Controls.Add(this.pictureBox23);
			this.groupBox10.Controls.Add(this.pictureBox24);
			this.groupBox10.Controls.Add(this.pictureBox21);
			this.groupBox10.Controls.Add(this.Chb_PresenceMode_Allowed_Party);
			this.groupBox10.Controls.Add(this.Chb_PresenceMode_Allowed_Auto);
			this.groupBox10.Controls.Add(this.Chb_PresenceMode_Allowed_Depression);
			this.groupBox10.Location = new Point(200, 3);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new Size(181, 223);
			this.groupBox10.TabIndex = 1;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Residential";

			// Chb_PresenceMode_Allowed_Day
			this.Chb_PresenceMode_Allowed_Day.AutoSize = true;
			this.Chb_PresenceMode_Allowed_Day.Location = new Point(6, 34);
			this.Chb_PresenceMode_Allowed_Day.Name = "Chb_PresenceMode_Allowed_Day";
			this.Chb_PresenceMode_Allowed_Day.Size = new Size(48, 17);
			this.Chb_PresenceMode_Allowed_Day.TabIndex = 130;
			this.Chb_PresenceMode_Allowed_Day.Text = "Day";
			this.Chb_PresenceMode_Allowed_Day.UseVisualStyleBackColor = true;
			this.Chb_PresenceMode_Allowed_Day.CheckedChanged += new EventHandler(this.Chb_PresenceMode_Allowed_Day_CheckedChanged);

			// pictureBox15
			this.pictureBox15.Image = ((Image)(resources.GetObject("pictureBox15.Image")));
			this.pictureBox15.Location = new Point(144, 27);
			this.pictureBox15.Name = "pictureBox15";
			this.pictureBox15.Size = new Size(16, 25);
			this.pictureBox15.TabIndex = 129;
			this.pictureBox15.TabStop = false;

			// pictureBox13
			this.pictureBox13.Image = ((Image)(resources.GetObject("pictureBox13.Image")));
			this.pictureBox13.Location = new Point(88, 16);
			this.pictureBox13.Name = "pictureBox13";
			this.pictureBox13.Size = new Size(35, 35);
			this.pictureBox13.TabIndex = 127;
			this.pictureBox13.TabStop = false;

			// pictureBox14
			this.pictureBox14.Image = ((Image)(resources.GetObject("pictureBox14.Image")));
			this.pictureBox14.Location = new Point(129, 16);
			this.pictureBox14.Name = "pictureBox14";
			this.pictureBox14.Size = new Size(46, 35);
			this.pictureBox14.TabIndex = 128;
			this.pictureBox14.TabStop = false;

			// pictureBox18
			this.pictureBox18.Image = ((Image)(resources.GetObject("pictureBox18.Image")));
			this.pictureBox18.Location = new Point(129, 99);
			this.pictureBox18.Name = "pictureBox18";
			this.pictureBox18.Size = new Size(46, 35);
			this.pictureBox18.TabIndex = 134;
			this.pictureBox18.TabStop = false;

			// pictureBox12
			this.pictureBox12.Image = ((Image)(resources.GetObject("pictureBox12.Image")));
			this.pictureBox12.Location = new Point(144, 68);
			this.pictureBox12.Name = "pictureBox12";
			this.pictureBox12.Size = new Size(16, 25);
			this.pictureBox12.TabIndex = 133;
			this.pictureBox12.TabStop = false;

			// Chb_PresenceMode_Allowed_Night
			this.Chb_PresenceMode_Allowed_Night.AutoSize = true;
			this.Chb_PresenceMode_Allowed_Night.Location = new Point(6, 76);
			this.Chb_PresenceMode_Allowed_Night.Name = "Chb_PresenceMode_Allowed_Night";
			this.Chb_PresenceMode_Allowed_Night.Size = new Size(56, 17);
			this.Chb_PresenceMode_Allowed_Night.TabIndex = 130;
			this.Chb_PresenceMode_Allowed_Night.Text = "Night";
			this.Chb_PresenceMode_Allowed_Night.UseVisualStyleBackColor = true;
			this.Chb_PresenceMode_Allowed_Night.CheckedChanged += new EventHandler(this.Chb_PresenceMode_Allowed_Night_CheckedChanged);

			// pictureBox16
			this.pictureBox16.Image = ((Image)(resources.GetObject("pictureBox16.Image")));
			this.pictureBox16.Location = new Point(129, 58);
			this.pictureBox16.Name = "pictureBox16";
			this.pictureBox16.Size = new Size(46, 35);
			this.pictureBox16.TabIndex = 132;
			this.pictureBox16.TabStop = false;

			// pictureBox17
			this.pictureBox17.Image = ((Image)(resources.GetObject("pictureBox17.Image")));
			this.pictureBox17.Location = new Point(88, 59);
			this.pictureBox17.Name = "pictureBox17";
			this.pictureBox17.Size = new Size(26, 37);
			this.pictureBox17.TabIndex = 131;
			this.pictureBox17.TabStop = false;

			// pictureBox22
			this.pictureBox22.Image = ((Image)(resources.GetObject("pictureBox22.Image")));
			this.pictureBox22.Location = new Point(138, 176);
			this.pictureBox22.Name = "pictureBox22";
			this.pictureBox22.Size = new Size(37, 37);
			this.pictureBox22.TabIndex = 138;
			this.pictureBox22.TabStop = false;

			// pictureBox23
			this.pictureBox23.Image = ((Image)(resources.GetObject("pictureBox23.Image")));
			this.pictureBox23.Location = new Point(106, 176);
			this.pictureBox23.Name = "pictureBox23";
			this.pictureBox23.Size = new Size(26, 37);
			this.pictureBox23.TabIndex = 137;
			this.pictureBox23.TabStop = false;

			// pictureBox24
			this.pictureBox24.Image = ((Image)(resources.GetObject("pictureBox24.Image")));
			this.pictureBox24.Location = new Point(65, 178);
			this.pictureBox24.Name = "pictureBox24";
			this.pictureBox24.Size = new Size(35, 35);
			this.pictureBox24.TabIndex = 136;
			this.pictureBox24.TabStop = false;

			// pictureBox21
			this.pictureBox21.Image = ((Image)(resources.GetObject("pictureBox21.Image")));
			this.pictureBox21.Location = new Point(138, 136);
			this.pictureBox21.Name = "pictureBox21";
			this.pictureBox21.Size = new Size(37, 37);
			this.pictureBox21.TabIndex = 135;
			this.pictureBox21.TabStop = false;

			// Chb_PresenceMode_Allowed_Party
			this.Chb_PresenceMode_Allowed_Party.AutoSize = true;
			this.Chb_PresenceMode_Allowed_Party.Location = new Point(6, 196);
			this.Chb_PresenceMode_Allowed_Party.Name = "Chb_PresenceMode_Allowed_Party";
			this.Chb_PresenceMode_Allowed_Party.Size = new Size(55, 17);
			this.Chb_PresenceMode_Allowed_Party.TabIndex = 130;
			this.Chb_PresenceMode_Allowed_Party.Text = "Party";
			this.Chb_PresenceMode_Allowed_Party.UseVisualStyleBackColor = true;
			this.Chb_PresenceMode_Allowed_Party.CheckedChanged += new EventHandler(this.Chb_PresenceMode_Allowed_Party_CheckedChanged);

			// Chb_PresenceMode_Allowed_Auto
			this.Chb_PresenceMode_Allowed_Auto.AutoSize = true;
			this.Chb_PresenceMode_Allowed_Auto.Location = new Point(6, 157);
			this.Chb_PresenceMode_Allowed_Auto.Name = "Chb_PresenceMode_Allowed_Auto";
			this.Chb_PresenceMode_Allowed_Auto.Size = new Size(52, 17);
			this.Chb_PresenceMode_Allowed_Auto.TabIndex = 130;
			this.Chb_PresenceMode_Allowed_Auto.Text = "Auto";
			this.Chb_PresenceMode_Allowed_Auto.UseVisualStyleBackColor = true;
			this.Chb_PresenceMode_Allowed_Auto.CheckedChanged += new EventHandler(this.Chb_PresenceMode_Allowed_Auto_CheckedChanged);

			// Chb_PresenceMode_Allowed_Depression
			this.Chb_PresenceMode_Allowed_Depression.AutoSize = true;
			this.Chb_PresenceMode_Allowed_Depression.Location = new Point(6, 117);
			this.Chb_PresenceMode_Allowed_Depression.Name = "Chb_PresenceMode_Allowed_Depression";
			this.Chb_PresenceMode_Allowed_Depression.Size = new Size(89, 17);
			this.Chb_PresenceMode_Allowed_Depression.TabIndex = 130;
			this.Chb_PresenceMode_Allowed_Depression.Text = "Depression";
			this.Chb_PresenceMode_Allowed_Depression.UseVisualStyleBackColor = true;
			this.Chb_PresenceMode_Allowed_Depression.CheckedChanged += new EventHandler(this.Chb_PresenceMode_Allowed_Depression_CheckedChanged);

			// tabPage8
			this.tabPage8.Controls.Add(this.groupBox12);
			this.tabPage8.Controls.Add(this.groupBox13);
			this.tabPage8.Location = new Point(4, 4);
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Padding = new Padding(3);
			this.tabPage8.Size = new Size(384, 355);
			this.tabPage8.TabIndex = 1;
			this.tabPage8.Text = "Set mode";
			this.tabPage8.UseVisualStyleBackColor = true;

			// groupBox12
			this.groupBox12.Controls.Add(this.pictureBox1);
			this.groupBox12.Controls.Add(this.pictureBox2);
			this.groupBox12.Controls.Add(this.pictureBox3);
			this.groupBox12.Controls.Add(this.pictureBox4);
			this.groupBox12.Controls.Add(this.Rb_PresenceMode_SET_Economy);
			this.groupBox12.Controls.Add(this.Rb_PresenceMode_SET_Precomfort);
			this.groupBox12.Controls.Add(this.Rb_PresenceMode_SET_Comfort);
			this.groupBox12.Location = new Point(3, 3);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new Size(191, 223);
			this.groupBox12.TabIndex = 3;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "Hotel";

			// pictureBox1
			this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new Point(151, 27);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(16, 25);
			this.pictureBox1.TabIndex = 129;
			this.pictureBox1.TabStop = false;

			// pictureBox2
			this.pictureBox2.Image = ((Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new Point(136, 99);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(46, 35);
			this.pictureBox2.TabIndex = 132;
			this.pictureBox2.TabStop = false;

			// pictureBox3
			this.pictureBox3.Image = ((Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new Point(136, 56);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new Size(46, 35);
			this.pictureBox3.TabIndex = 132;
			this.pictureBox3.TabStop = false;

			// pictureBox4
			this.pictureBox4.Image = ((Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.Location = new Point(136, 16);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new Size(46, 35);
			this.pictureBox4.TabIndex = 128;
			this.pictureBox4.TabStop = false;

			// Rb_PresenceMode_SET_Economy
			this.Rb_PresenceMode_SET_Economy.AutoSize = true;
			this.Rb_PresenceMode_SET_Economy.Location = new Point(6, 117);
			this.Rb_PresenceMode_SET_Economy.Name = "Rb_PresenceMode_SET_Economy";
			this.Rb_PresenceMode_SET_Economy.Size = new Size(76, 17);
			this.Rb_PresenceMode_SET_Economy.TabIndex = 133;
			this.Rb_PresenceMode_SET_Economy.TabStop = true;
			this.Rb_PresenceMode_SET_Economy.Text = "Economy";
			this.Rb_PresenceMode_SET_Economy.UseVisualStyleBackColor = true;
			this.Rb_PresenceMode_SET_Economy.CheckedChanged += new EventHandler(this.Rb_PresenceMode_SET_Economy_CheckedChanged);

			// Rb_PresenceMode_SET_Precomfort
			this.Rb_PresenceMode_SET_Precomfort.AutoSize = true;
			this.Rb_PresenceMode_SET_Precomfort.Location = new Point(6, 74);
			this.Rb_PresenceMode_SET_Precomfort.Name = "Rb_PresenceMode_SET_Precomfort";
			this.Rb_PresenceMode_SET_Precomfort.Size = new Size(86, 17);
			this.Rb_PresenceMode_SET_Precomfort.TabIndex = 133;
			this.Rb_PresenceMode_SET_Precomfort.TabStop = true;
			this.Rb_PresenceMode_SET_Precomfort.Text = "Precomfort";
			this.Rb_PresenceMode_SET_Precomfort.UseVisualStyleBackColor = true;
			this.Rb_PresenceMode_SET_Precomfort.CheckedChanged += new EventHandler(this.Rb_PresenceMode_SET_Precomfort_CheckedChanged);

			// Rb_PresenceMode_SET_Comfort
			this.Rb_PresenceMode_SET_Comfort.AutoSize = true;
			this.Rb_PresenceMode_SET_Comfort.Location = new Point(6, 34);
			this.Rb_PresenceMode_SET_Comfort.Name = "Rb_PresenceMode_SET_Comfort";
			this.Rb_PresenceMode_SET_Comfort.Size = new Size(68, 17);
			this.Rb_PresenceMode_SET_Comfort.TabIndex = 133;
			this.Rb_PresenceMode_SET_Comfort.TabStop = true;
			this.Rb_PresenceMode_SET_Comfort.Text = "Comfort";
			this.Rb_PresenceMode_SET_Comfort.UseVisualStyleBackColor = true;
			this.Rb_PresenceMode_SET_Comfort.CheckedChanged += new EventHandler(this.Rb_PresenceMode_SET_Comfort_CheckedChanged);

			// groupBox13
			this.groupBox13.Controls.Add(this.pictureBox5);
			this.groupBox13.Controls.Add(this.pictureBox6);
			this.groupBox13.Controls.Add(this.pictureBox7);
			this.groupBox13.Controls.Add(this.pictureBox8);
			this.groupBox13.Controls.Add(this.pictureBox9);
			this.groupBox13.Controls.Add(this.pictureBox20);
			this.groupBox13.Controls.Add(this.pictureBox26);
			this.groupBox13.Controls.Add(this.pictureBox27);
			this.groupBox13.Controls.Add(this.pictureBox28);
			this.groupBox13.Controls.Add(this.pictureBox29);
			this.groupBox13.Controls.Add(this.pictureBox30);
			this.groupBox13.Controls.Add(this.Rb_PresenceMode_SET_Party);
			this.groupBox13.Controls.Add(this.Rb_PresenceMode_SET_Auto);
			this.groupBox13.Controls.Add(this.Rb_PresenceMode_SET_Depression);
			this.groupBox13.Controls.Add(this.Rb_PresenceMode_SET_Night);
			this.groupBox13.Controls.Add(this.Rb_PresenceMode_SET_Day);
			this.groupBox13.Location = new Point(200, 3);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new Size(181, 223);
			this.groupBox13.TabIndex = 2;
			this.groupBox13.TabStop = false;
			this.groupBox13.Text = "Residential";

			// pictureBox5
			this.pictureBox5.Image = ((Image)(resources.GetObject("pictureBox5.Image")));
			this.pictureBox5.Location = new Point(137, 176);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new Size(37, 37);
			this.pictureBox5.TabIndex = 138;
			this.pictureBox5.TabStop = false;

			// pictureBox6
			this.pictureBox6.Image = ((Image)(resources.GetObject("pictureBox6.Image")));
			this.pictureBox6.Location = new Point(105, 176);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new Size(26, 37);
			this.pictureBox6.TabIndex = 137;
			this.pictureBox6.TabStop = false;

			// pictureBox7
			this.pictureBox7.Image = ((Image)(resources.GetObject("pictureBox7.Image")));
			this.pictureBox7.Location = new Point(64, 178);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new Size(35, 35);
			this.pictureBox7.TabIndex = 136;
			this.pictureBox7.TabStop = false;

			// pictureBox8
			this.pictureBox8.Image = ((Image)(resources.GetObject("pictureBox8.Image")));
			this.pictureBox8.Location = new Point(137, 136);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new Size(37, 37);
			this.pictureBox8.TabIndex = 135;
			this.pictureBox8.TabStop = false;

			// pictureBox9
			this.pictureBox9.Image = ((Image)(resources.GetObject("pictureBox9.Image")));
			this.pictureBox9.Location = new Point(128, 99);
			this.pictureBox9.Name = "pictureBox9";
			this.pictureBox9.Size = new Size(46, 35);
			this.pictureBox9.TabIndex = 134;
			this.pictureBox9.TabStop = false;

			// pictureBox20
			this.pictureBox20.Image = ((Image)(resources.GetObject("pictureBox20.Image")));
			this.pictureBox20.Location = new Point(143, 68);
			this.pictureBox20.Name = "pictureBox20";
			this.pictureBox20.Size = new Size(16, 25);
			this.pictureBox20.TabIndex = 133;
			this.pictureBox20.TabStop = false;

			// pictureBox26
			this.pictureBox26.Image = ((Image)(resources.GetObject("pictureBox26.Image")));
			this.pictureBox26.Location = new Point(128, 58);
			this.pictureBox26.Name = "pictureBox26";
			this.pictureBox26.Size = new Size(46, 35);
			this.pictureBox26.TabIndex = 132;
			this.pictureBox26.TabStop = false;

			// pictureBox27
			this.pictureBox27.Image = ((Image)(resources.GetObject("pictureBox27.Image")));
			this.pictureBox27.Location = new Point(87, 59);
			this.pictureBox27.Name = "pictureBox27";
			this.pictureBox27.Size = new Size(26, 37);
			this.pictureBox27.TabIndex = 131;
			this.pictureBox27.TabStop = false;

			// pictureBox28
			this.pictureBox28.Image = ((Image)(resources.GetObject("pictureBox28.Image")));
			this.pictureBox28.Location = new Point(143, 27);
			this.pictureBox28.Name = "pictureBox28";
			this.pictureBox28.Size = new Size(16, 25);
			this.pictureBox28.TabIndex = 129;
			this.pictureBox28.TabStop = false;

			// pictureBox29
			this.pictureBox29.Image = ((Image)(resources.GetObject("pictureBox29.Image")));
			this.pictureBox29.Location = new Point(87, 16);
			this.pictureBox29.Name = "pictureBox29";
			this.pictureBox29.Size = new Size(35, 35);
			this.pictureBox29.TabIndex = 127;
			this.pictureBox29.TabStop = false;

			// pictureBox30
			this.pictureBox30.Image = ((Image)(resources.GetObject("pictureBox30.Image")));
			this.pictureBox30.Location = new Point(128, 16);
			this.pictureBox30.Name = "pictureBox30";
			this.pictureBox30.Size = new Size(46, 35);
			this.pictureBox30.TabIndex = 128;
			this.pictureBox30.TabStop = false;

			// Rb_PresenceMode_SET_Party
			this.Rb_PresenceMode_SET_Party.AutoSize = true;
			this.Rb_PresenceMode_SET_Party.Location = new Point(6, 196);
			this.Rb_PresenceMode_SET_Party.Name = "Rb_PresenceMode_SET_Party";
			this.Rb_PresenceMode_SET_Party.Size = new Size(54, 17);
			this.Rb_PresenceMode_SET_Party.TabIndex = 139;
			this.Rb_PresenceMode_SET_Party.TabStop = true;
			this.Rb_PresenceMode_SET_Party.Text = "Party";
			this.Rb_PresenceMode_SET_Party.UseVisualStyleBackColor = true;
			this.Rb_PresenceMode_SET_Party.CheckedChanged += new EventHandler(this.Rb_PresenceMode_SET_Party_CheckedChanged);

			// Rb_PresenceMode_SET_Auto
			this.Rb_PresenceMode_SET_Auto.AutoSize = true;
			this.Rb_PresenceMode_SET_Auto.Location = new Point(6, 157);
			this.Rb_PresenceMode_SET_Auto.Name = "Rb_PresenceMode_SET_Auto";
			this.Rb_PresenceMode_SET_Auto.Size = new Size(51, 17);
			this.Rb_PresenceMode_SET_Auto.TabIndex = 139;
			this.Rb_PresenceMode_SET_Auto.TabStop = true;
			this.Rb_PresenceMode_SET_Auto.Text = "Auto";
			this.Rb_PresenceMode_SET_Auto.UseVisualStyleBackColor = true;
			this.Rb_PresenceMode_SET_Auto.CheckedChanged += new EventHandler(this.Rb_PresenceMode_SET_Auto_CheckedChanged);

			// Rb_PresenceMode_SET_Depression
			this.Rb_PresenceMode_SET_Depression.AutoSize = true;
			this.Rb_PresenceMode_SET_Depression.Location = new Point(6, 117);
			this.Rb_PresenceMode_SET_Depression.Name = "Rb_PresenceMode_SET_Depression";
			this.Rb_PresenceMode_SET_Depression.Size = new Size(88, 17);
			this.Rb_PresenceMode_SET_Depression.TabIndex = 139;
			this.Rb_PresenceMode_SET_Depression.TabStop = true;
			this.Rb_PresenceMode_SET_Depression.Text = "Depression";
			this.Rb_PresenceMode_SET_Depression.UseVisualStyleBackColor = true;
			this.Rb_PresenceMode_SET_Depression.CheckedChanged += new EventHandler(this.Rb_PresenceMode_SET_Depression_CheckedChanged);

			// Rb_PresenceMode_SET_Night
			this.Rb_PresenceMode_SET_Night.AutoSize = true;
			this.Rb_PresenceMode_SET_Night.Location = new Point(6, 76);
			this.Rb_PresenceMode_SET_Night.Name = "Rb_PresenceMode_SET_Night";
			this.Rb_PresenceMode_SET_Night.Size = new Size(55, 17);
			this.Rb_PresenceMode_SET_Night.TabIndex = 139;
			this.Rb_PresenceMode_SET_Night.TabStop = true;
			this.Rb_PresenceMode_SET_Night.Text = "Night";
			this.Rb_PresenceMode_SET_Night.UseVisualStyleBackColor = true;
			this.Rb_PresenceMode_SET_Night.CheckedChanged += new EventHandler(this.Rb_PresenceMode_SET_Night_CheckedChanged);

			// Rb_PresenceMode_SET_Day
			this.Rb_PresenceMode_SET_Day.AutoSize = true;
			this.Rb_PresenceMode_SET_Day.Location = new Point(6, 34);
			this.Rb_PresenceMode_SET_Day.Name = "Rb_PresenceMode_SET_Day";
			this.Rb_PresenceMode_SET_Day.Size = new Size(47, 17);
			this.Rb_PresenceMode_SET_Day.TabIndex = 139;
			this.Rb_PresenceMode_SET_Day.TabStop = true;
			this.Rb_PresenceMode_SET_Day.Text = "Day";
			this.Rb_PresenceMode_SET_Day.UseVisualStyleBackColor = true;
			this.Rb_PresenceMode_SET_Day.CheckedChanged += new EventHandler(this.Rb_PresenceMode_SET_Day_CheckedChanged);

			// TabPageEditModes
			this.TabPageEditModes.Controls.Add(this.groupBox24);
			this.TabPageEditModes.Controls.Add(this.groupBox27);
			this.TabPageEditModes.Controls.Add(this.groupBox26);
			this.TabPageEditModes.Controls.Add(this.groupBox25);
			this.TabPageEditModes.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TabPageEditModes.Location = new Point(4, 40);
			this.TabPageEditModes.Name = "TabPageEditModes";
			this.TabPageEditModes.Size = new Size(392, 381);
			this.TabPageEditModes.TabIndex = 12;
			this.TabPageEditModes.Text = "Edit modes";
			this.TabPageEditModes.UseVisualStyleBackColor = true;

			// groupBox24
			this.groupBox24.Controls.Add(this.Chb_EditModes_TempCorrection);
			this.groupBox24.Location = new Point(11, 8);
			this.groupBox24.Name = "groupBox24";
			this.groupBox24.Size = new Size(189, 41);
			this.groupBox24.TabIndex = 9;
			this.groupBox24.TabStop = false;
			this.groupBox24.Text = "Instant edit";

			// Chb_EditModes_TempCorrection
			this.Chb_EditModes_TempCorrection.AutoSize = true;
			this.Chb_EditModes_TempCorrection.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_EditModes_TempCorrection.Location = new Point(13, 15);
			this.Chb_EditModes_TempCorrection.Name = "Chb_EditModes_TempCorrection";
			this.Chb_EditModes_TempCorrection.Size = new Size(103, 17);
			this.Chb_EditModes_TempCorrection.TabIndex = 0;
			this.Chb_EditModes_TempCorrection.Text = "Temp correction";
			this.Chb_EditModes_TempCorrection.UseVisualStyleBackColor = true;
			this.Chb_EditModes_TempCorrection.CheckedChanged += new EventHandler(this.Chb_EditModes_TempCorrection_CheckedChanged);

			// groupBox27
			this.groupBox27.Controls.Add(this.Chb_EditModes_DayTemp);
			this.groupBox27.Controls.Add(this.Chb_EditModes_NightTemp);
			this.groupBox27.Controls.Add(this.Chb_EditModes_DepressTemp);
			this.groupBox27.Controls.Add(this.Chb_EditModes_CoolingDayTemp);
			this.groupBox27.Controls.Add(this.Chb_EditModes_CoolingNightTemp);
			this.groupBox27.Controls.Add(this.Chb_EditModes_CoolingDepressTemp);
			this.groupBox27.Controls.Add(this.Chb_EditModes_Time);
			this.groupBox27.Location = new Point(11, 55);
			this.groupBox27.Name = "groupBox27";
			this.groupBox27.Size = new Size(189, 156);
			this.groupBox27.TabIndex = 12;
			this.groupBox27.TabStop = false;
			this.groupBox27.Text = "Super long edit";

			// Chb_EditModes_DayTemp
			this.Chb_EditModes_DayTemp.AutoSize = true;
			this.Chb_EditModes_DayTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_EditModes_DayTemp.Location = new Point(13, 21);
			this.Chb_EditModes_DayTemp.Name = "Chb_EditModes_DayTemp";
			this.Chb_EditModes_DayTemp.Size = new Size(71, 17);
			this.Chb_EditModes_DayTemp.TabIndex = 1;
			this.Chb_EditModes_DayTemp.Text = "Day temp";
			this.Chb_EditModes_DayTemp.UseVisualStyleBackColor = true;
			this.Chb_EditModes_DayTemp.CheckedChanged += new EventHandler(this.Chb_EditModes_DayTemp_CheckedChanged);

			// Chb_EditModes_NightTemp
			this.Chb_EditModes_NightTemp.AutoSize = true;
			this.Chb_EditModes_NightTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_EditModes_NightTemp.Location = new Point(13, 38);
			this.Chb_EditModes_NightTemp.Name = "Chb_EditModes_NightTemp";
			this.Chb_EditModes_NightTemp.Size = new Size(77, 17);
			this.Chb_EditModes_NightTemp.TabIndex = 2;
			this.Chb_EditModes_NightTemp.Text = "Night temp";
			this.Chb_EditModes_NightTemp.UseVisualStyleBackColor = true;
			this.Chb_EditModes_NightTemp.CheckedChanged += new EventHandler(this.Chb_EditModes_NightTemp_CheckedChanged);

			// Chb_EditModes_DepressTemp
			this.Chb_EditModes_DepressTemp.AutoSize = true;
			this.Chb_EditModes_DepressTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_EditModes_DepressTemp.Location = new Point(13, 55);
			this.Chb_EditModes_DepressTemp.Name = "Chb_EditModes_DepressTemp";
			this.Chb_EditModes_DepressTemp.Size = new Size(91, 17);
			this.Chb_EditModes_DepressTemp.TabIndex = 3;
			this.Chb_EditModes_DepressTemp.Text = "Depress temp";
			this.Chb_EditModes_DepressTemp.UseVisualStyleBackColor = true;
			this.Chb_EditModes_DepressTemp.CheckedChanged += new EventHandler(this.Chb_EditModes_DepressTemp_CheckedChanged);

			// Chb_EditModes_CoolingDayTemp
			this.Chb_EditModes_CoolingDayTemp.AutoSize = true;
			this.Chb_EditModes_CoolingDayTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_EditModes_CoolingDayTemp.Location = new Point(13, 72);
			this.Chb_EditModes_CoolingDayTemp.Name = "Chb_EditModes_CoolingDayTemp";
			this.Chb_EditModes_CoolingDayTemp.Size = new Size(107, 17);
			this.Chb_EditModes_CoolingDayTemp.TabIndex = 4;
			this.Chb_EditModes_CoolingDayTemp.Text = "Cooling day temp";
			this.Chb_EditModes_CoolingDayTemp.UseVisualStyleBackColor = true;
			this.Chb_EditModes_CoolingDayTemp.CheckedChanged += new EventHandler(this.Chb_EditModes_CoolingDayTemp_CheckedChanged);

			// Chb_EditModes_CoolingNightTemp
			this.Chb_EditModes_CoolingNightTemp.AutoSize = true;
			this.Chb_EditModes_CoolingNightTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_EditModes_CoolingNightTemp.Location = new Point(13, 89);
			this.Chb_EditModes_CoolingNightTemp.Name = "Chb_EditModes_CoolingNightTemp";
			this.Chb_EditModes_CoolingNightTemp.Size = new Size(113, 17);
			this.Chb_EditModes_CoolingNightTemp.TabIndex = 5;
			this.Chb_EditModes_CoolingNightTemp.Text = "Cooling night temp";
			this.Chb_EditModes_CoolingNightTemp.UseVisualStyleBackColor = true;
			this.Chb_EditModes_CoolingNightTemp.CheckedChanged += new EventHandler(this.Chb_EditModes_CoolingNightTemp_CheckedChanged);

			// Chb_EditModes_CoolingDepressTemp
			this.Chb_EditModes_CoolingDepressTemp.AutoSize = true;
			this.Chb_EditModes_CoolingDepressTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_EditModes_CoolingDepressTemp.Location = new Point(13, 106);
			this.Chb_EditModes_CoolingDepressTemp.Name = "Chb_EditModes_CoolingDepressTemp";
			this.Chb_EditModes_CoolingDepressTemp.Size = new Size(127, 17);
			this.Chb_EditModes_CoolingDepressTemp.TabIndex = 6;
			this.Chb_EditModes_CoolingDepressTemp.Text = "Cooling depress temp";
			this.Chb_EditModes_CoolingDepressTemp.UseVisualStyleBackColor = true;
			this.Chb_EditModes_CoolingDepressTemp.CheckedChanged += new EventHandler(this.Chb_EditModes_CoolingDepressTemp_CheckedChanged);

			// Chb_EditModes_Time
			this.Chb_EditModes_Time.AutoSize = true;
			this.Chb_EditModes_Time.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_EditModes_Time.Location = new Point(13, 124);
			this.Chb_EditModes_Time.Name = "Chb_EditModes_Time";
			this.Chb_EditModes_Time.Size = new Size(49, 17);
			this.Chb_EditModes_Time.TabIndex = 7;
			this.Chb_EditModes_Time.Text = "Time";
			this.Chb_EditModes_Time.UseVisualStyleBackColor = true;
			this.Chb_EditModes_Time.CheckedChanged += new EventHandler(this.Chb_EditModes_Time_CheckedChanged);

			// groupBox26
			this.groupBox26.Controls.Add(this.Chb_EditModes_TimeProgram);
			this.groupBox26.Location = new Point(11, 217);
			this.groupBox26.Name = "groupBox26";
			this.groupBox26.Size = new Size(189, 47);
			this.groupBox26.TabIndex = 11;
			this.groupBox26.TabStop = false;
			this.groupBox26.Text = "Long edit";

			// Chb_EditModes_TimeProgram
			this.Chb_EditModes_TimeProgram.AutoSize = true;
			this.Chb_EditModes_TimeProgram.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_EditModes_TimeProgram.Location = new Point(13, 19);
			this.Chb_EditModes_TimeProgram.Name = "Chb_EditModes_TimeProgram";
			this.Chb_EditModes_TimeProgram.Size = new Size(90, 17);
			this.Chb_EditModes_TimeProgram.TabIndex = 8;
			this.Chb_EditModes_TimeProgram.Text = "Time program";
			this.Chb_EditModes_TimeProgram.UseVisualStyleBackColor = true;
			this.Chb_EditModes_TimeProgram.CheckedChanged += new EventHandler(this.Chb_EditModes_TimeProgram_CheckedChanged);

			// groupBox25
			this.groupBox25.Controls.Add(this.Chb_EditModes_PresenceMode);
			this.groupBox25.Location = new Point(11, 270);
			this.groupBox25.Name = "groupBox25";
			this.groupBox25.Size = new Size(189, 58);
			this.groupBox25.TabIndex = 10;
			this.groupBox25.TabStop = false;
			this.groupBox25.Text = "Quick/super long edit";

			// Chb_EditModes_PresenceMode
			this.Chb_EditModes_PresenceMode.AutoSize = true;
			this.Chb_EditModes_PresenceMode.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_EditModes_PresenceMode.Location = new Point(13, 19);
			this.Chb_EditModes_PresenceMode.Name = "Chb_EditModes_PresenceMode";
			this.Chb_EditModes_PresenceMode.Size = new Size(100, 17);
			this.Chb_EditModes_PresenceMode.TabIndex = 8;
			this.Chb_EditModes_PresenceMode.Text = "Presence mode";
			this.Chb_EditModes_PresenceMode.UseVisualStyleBackColor = true;
			this.Chb_EditModes_PresenceMode.CheckedChanged += new EventHandler(this.Chb_EditModes_PresenceMode_CheckedChanged);

			// TabPageControllerSettings
			this.TabPageControllerSettings.Controls.Add(this.groupBox6);
			this.TabPageControllerSettings.Controls.Add(this.groupBox7);
			this.TabPageControllerSettings.Controls.Add(this.groupBox19);
			this.TabPageControllerSettings.Controls.Add(this.groupBox14);
			this.TabPageControllerSettings.Controls.Add(this.groupBox18);
			this.TabPageControllerSettings.Controls.Add(this.GbRegulationType);
			this.TabPageControllerSettings.Controls.Add(this.groupBox2);
			this.TabPageControllerSettings.Controls.Add(this.Tb_ControllerSettings_SuperLongPushTime);
			this.TabPageControllerSettings.Controls.Add(this.Tb_ControllerSettings_Iconst);
			this.TabPageControllerSettings.Controls.Add(this.Tb_ControllerSettings_LongPushTime);
			this.TabPageControllerSettings.Controls.Add(this.Tb_ControllerSettings_Pband);
			this.TabPageControllerSettings.Controls.Add(this.Tb_ControllerSettings_TimeSchedStep);
			this.TabPageControllerSettings.Controls.Add(this.Tb_ControllerSettings_EditReturnTime);
			this.TabPageControllerSettings.Controls.Add(this.Tb_ControllerSettings_ShowTime);
			this.TabPageControllerSettings.Controls.Add(this.Cb_ControllerSettings_QuickEditMode);
			this.TabPageControllerSettings.Controls.Add(this.Tb_ControllerSettings_TempStep);
			this.TabPageControllerSettings.Controls.Add(this.Tb_ControllerSettings_TempSensCorr);
			this.TabPageControllerSettings.Controls.Add(this.Tb_ControllerSettings_ChangeOverPeriod);
			this.TabPageControllerSettings.Controls.Add(this.label73);
			this.TabPageControllerSettings.Controls.Add(this.label14);
			this.TabPageControllerSettings.Controls.Add(this.label5);
			this.TabPageControllerSettings.Controls.Add(this.label11);
			this.TabPageControllerSettings.Controls.Add(this.label71);
			this.TabPageControllerSettings.Controls.Add(this.label15);
			this.TabPageControllerSettings.Controls.Add(this.label1);
			this.TabPageControllerSettings.Controls.Add(this.label8);
			this.TabPageControllerSettings.Controls.Add(this.label20);
			this.TabPageControllerSettings.Controls.Add(this.label17);
			this.TabPageControllerSettings.Controls.Add(this.label26);
			this.TabPageControllerSettings.Controls.Add(this.label21);
			this.TabPageControllerSettings.Controls.Add(this.label16);
			this.TabPageControllerSettings.Controls.Add(this.label72);
			this.TabPageControllerSettings.Controls.Add(this.label4);
			this.TabPageControllerSettings.Controls.Add(this.label51);
			this.TabPageControllerSettings.Controls.Add(this.label48);
			this.TabPageControllerSettings.Controls.Add(this.label47);
			this.TabPageControllerSettings.Controls.Add(this.label46);
			this.TabPageControllerSettings.Controls.Add(this.label24);
			this.TabPageControllerSettings.Controls.Add(this.label6);
			this.TabPageControllerSettings.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TabPageControllerSettings.Name = "TabPageControllerSettings";
			this.TabPageControllerSettings.TabIndex = 2;
			this.TabPageControllerSettings.Text = "Controller settings";
			this.TabPageControllerSettings.UseVisualStyleBackColor = true;

			// groupBox6
			this.groupBox6.Controls.Add(this.Rb_ControllerSettings_PresenceMode_Residential);
			this.groupBox6.Controls.Add(this.Rb_ControllerSettings_PresenceMode_Hotel);
			this.groupBox6.Location = new Point(3, 4);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new Size(195, 38);
			this.groupBox6.TabIndex = 1;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Presence mode type";

			// Rb_ControllerSettings_PresenceMode_Residential
			this.Rb_ControllerSettings_PresenceMode_Residential.AutoSize = true;
			this.Rb_ControllerSettings_PresenceMode_Residential.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Rb_ControllerSettings_PresenceMode_Residential.Location = new Point(99, 14);
			this.Rb_ControllerSettings_PresenceMode_Residential.Name = "Rb_ControllerSettings_PresenceMode_Residential";
			this.Rb_ControllerSettings_PresenceMode_Residential.Size = new Size(77, 17);
			this.Rb_ControllerSettings_PresenceMode_Residential.TabIndex = 1;
			this.Rb_ControllerSettings_PresenceMode_Residential.TabStop = true;
			this.Rb_ControllerSettings_PresenceMode_Residential.Text = "Residential";
			this.Rb_ControllerSettings_PresenceMode_Residential.UseVisualStyleBackColor = true;

			// Rb_ControllerSettings_PresenceMode_Hotel
			this.Rb_ControllerSettings_PresenceMode_Hotel.AutoSize = true;
			this.Rb_ControllerSettings_PresenceMode_Hotel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Rb_ControllerSettings_PresenceMode_Hotel.Location = new Point(6, 14);
			this.Rb_ControllerSettings_PresenceMode_Hotel.Name = "Rb_ControllerSettings_PresenceMode_Hotel";
			this.Rb_ControllerSettings_PresenceMode_Hotel.Size = new Size(50, 17);
			this.Rb_ControllerSettings_PresenceMode_Hotel.TabIndex = 0;
			this.Rb_ControllerSettings_PresenceMode_Hotel.TabStop = true;
			this.Rb_ControllerSettings_PresenceMode_Hotel.Text = "Hotel";
			this.Rb_ControllerSettings_PresenceMode_Hotel.UseVisualStyleBackColor = true;
			this.Rb_ControllerSettings_PresenceMode_Hotel.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_PresenceMode_Hotel_CheckedChanged);

			// groupBox7
			this.groupBox7.Controls.Add(this.Rb_ControllerSettings_PresenceMode_TempCorr_Absolute);
			this.groupBox7.Controls.Add(this.Rb_ControllerSettings_PresenceMode_TempCorr_Relative);
			this.groupBox7.Location = new Point(3, 44);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new Size(195, 38);
			this.groupBox7.TabIndex = 1;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Temperature correction";

			// Rb_ControllerSettings_PresenceMode_TempCorr_Absolute
			this.Rb_ControllerSettings_PresenceMode_TempCorr_Absolute.AutoSize = true;
			this.Rb_ControllerSettings_PresenceMode_TempCorr_Absolute.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Rb_ControllerSettings_PresenceMode_TempCorr_Absolute.Location = new Point(6, 15);
			this.Rb_ControllerSettings_PresenceMode_TempCorr_Absolute.Name = "Rb_ControllerSettings_PresenceMode_TempCorr_Absolute";
			this.Rb_ControllerSettings_PresenceMode_TempCorr_Absolute.Size = new Size(66, 17);
			this.Rb_ControllerSettings_PresenceMode_TempCorr_Absolute.TabIndex = 1;
			this.Rb_ControllerSettings_PresenceMode_TempCorr_Absolute.TabStop = true;
			this.Rb_ControllerSettings_PresenceMode_TempCorr_Absolute.Text = "Absolute";
			this.Rb_ControllerSettings_PresenceMode_TempCorr_Absolute.UseVisualStyleBackColor = true;
			this.Rb_ControllerSettings_PresenceMode_TempCorr_Absolute.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_PresenceMode_TempCorr_Absolute_CheckedChanged);

			// Rb_ControllerSettings_PresenceMode_TempCorr_Relative
			this.Rb_ControllerSettings_PresenceMode_TempCorr_Relative.AutoSize = true;
			this.Rb_ControllerSettings_PresenceMode_TempCorr_Relative.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Rb_ControllerSettings_PresenceMode_TempCorr_Relative.Location = new Point(99, 15);
			this.Rb_ControllerSettings_PresenceMode_TempCorr_Relative.Name = "Rb_ControllerSettings_PresenceMode_TempCorr_Relative";
			this.Rb_ControllerSettings_PresenceMode_TempCorr_Relative.Size = new Size(64, 17);
			this.Rb_ControllerSettings_PresenceMode_TempCorr_Relative.TabIndex = 0;
			this.Rb_ControllerSettings_PresenceMode_TempCorr_Relative.TabStop = true;
			this.Rb_ControllerSettings_PresenceMode_TempCorr_Relative.Text = "Relative";
			this.Rb_ControllerSettings_PresenceMode_TempCorr_Relative.UseVisualStyleBackColor = true;

			// groupBox19
			this.groupBox19.Controls.Add(this.Rb_ControllerSettings_ValveExercise_ON);
			this.groupBox19.Controls.Add(this.Rb_ControllerSettings_ValveExercise_Off);
			this.groupBox19.Location = new Point(3, 86);
			this.groupBox19.Name = "groupBox19";
			this.groupBox19.Size = new Size(195, 38);
			this.groupBox19.TabIndex = 1;
			this.groupBox19.TabStop = false;
			this.groupBox19.Text = "Valve exercise";

			// Rb_ControllerSettings_ValveExercise_ON
			this.Rb_ControllerSettings_ValveExercise_ON.AutoSize = true;
			this.Rb_ControllerSettings_ValveExercise_ON.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Rb_ControllerSettings_ValveExercise_ON.Location = new Point(6, 15);
			this.Rb_ControllerSettings_ValveExercise_ON.Name = "Rb_ControllerSettings_ValveExercise_ON";
			this.Rb_ControllerSettings_ValveExercise_ON.Size = new Size(39, 17);
			this.Rb_ControllerSettings_ValveExercise_ON.TabIndex = 1;
			this.Rb_ControllerSettings_ValveExercise_ON.TabStop = true;
			this.Rb_ControllerSettings_ValveExercise_ON.Text = "On";
			this.Rb_ControllerSettings_ValveExercise_ON.UseVisualStyleBackColor = true;
			this.Rb_ControllerSettings_ValveExercise_ON.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_ValveExercise_ON_CheckedChanged);

			// Rb_ControllerSettings_ValveExercise_Off
			this.Rb_ControllerSettings_ValveExercise_Off.AutoSize = true;
			this.Rb_ControllerSettings_ValveExercise_Off.Checked = true;
			this.Rb_ControllerSettings_ValveExercise_Off.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Rb_ControllerSettings_ValveExercise_Off.Location = new Point(99, 15);
			this.Rb_ControllerSettings_ValveExercise_Off.Name = "Rb_ControllerSettings_ValveExercise_Off";
			this.Rb_ControllerSettings_ValveExercise_Off.Size = new Size(39, 17);
			this.Rb_ControllerSettings_ValveExercise_Off.TabIndex = 0;
			this.Rb_ControllerSettings_ValveExercise_Off.TabStop = true;
			this.Rb_ControllerSettings_ValveExercise_Off.Text = "Off";
			this.Rb_ControllerSettings_ValveExercise_Off.UseVisualStyleBackColor = true;

			// groupBox14
			this.groupBox14.Controls.Add(this.Chb_ControllerSettings_ShowMode_Time);
			this.groupBox14.Controls.Add(this.Chb_ControllerSettings_ShowMode_OutTemp);
			this.groupBox14.Controls.Add(this.Chb_ControllerSettings_ShowMode_Temp);
			this.groupBox14.Location = new Point(3, 125);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new Size(195, 38);
			this.groupBox14.TabIndex = 133;
			this.groupBox14.TabStop = false;
			this.groupBox14.Text = "Show mode";

			// Chb_ControllerSettings_ShowMode_Time
			this.Chb_ControllerSettings_ShowMode_Time.AutoSize = true;
			this.Chb_ControllerSettings_ShowMode_Time.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_ControllerSettings_ShowMode_Time.Location = new Point(140, 14);
			this.Chb_ControllerSettings_ShowMode_Time.Name = "Chb_ControllerSettings_ShowMode_Time";
			this.Chb_ControllerSettings_ShowMode_Time.Size = new Size(49, 17);
			this.Chb_ControllerSettings_ShowMode_Time.TabIndex = 0;
			this.Chb_ControllerSettings_ShowMode_Time.Text = "Time";
			this.Chb_ControllerSettings_ShowMode_Time.UseVisualStyleBackColor = true;
			this.Chb_ControllerSettings_ShowMode_Time.CheckedChanged += new EventHandler(this.Chb_ControllerSettings_ShowMode_Time_CheckedChanged);

			// Chb_ControllerSettings_ShowMode_OutTemp
			this.Chb_ControllerSettings_ShowMode_OutTemp.AutoSize = true;
			this.Chb_ControllerSettings_ShowMode_OutTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_ControllerSettings_ShowMode_OutTemp.Location = new Point(65, 14);
			this.Chb_ControllerSettings_ShowMode_OutTemp.Name = "Chb_ControllerSettings_ShowMode_OutTemp";
			this.Chb_ControllerSettings_ShowMode_OutTemp.Size = new Size(69, 17);
			this.Chb_ControllerSettings_ShowMode_OutTemp.TabIndex = 0;
			this.Chb_ControllerSettings_ShowMode_OutTemp.Text = "Out temp";
			this.Chb_ControllerSettings_ShowMode_OutTemp.UseVisualStyleBackColor = true;
			this.Chb_ControllerSettings_ShowMode_OutTemp.CheckedChanged += new EventHandler(this.Chb_ControllerSettings_ShowMode_OutTemp_CheckedChanged);

			// Chb_ControllerSettings_ShowMode_Temp
			this.Chb_ControllerSettings_ShowMode_Temp.AutoSize = true;
			this.Chb_ControllerSettings_ShowMode_Temp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_ControllerSettings_ShowMode_Temp.Location = new Point(6, 14);
			this.Chb_ControllerSettings_ShowMode_Temp.Name = "Chb_ControllerSettings_ShowMode_Temp";
			this.Chb_ControllerSettings_ShowMode_Temp.Size = new Size(53, 17);
			this.Chb_ControllerSettings_ShowMode_Temp.TabIndex = 0;
			this.Chb_ControllerSettings_ShowMode_Temp.Text = "Temp";
			this.Chb_ControllerSettings_ShowMode_Temp.UseVisualStyleBackColor = true;
			this.Chb_ControllerSettings_ShowMode_Temp.CheckedChanged += new EventHandler(this.Chb_ControllerSettings_ShowMode_Temp_CheckedChanged);

			// groupBox18
			this.groupBox18.Controls.Add(this.Rb_ControllerSettings_SymbolState_ValveState);
			this.groupBox18.Controls.Add(this.Rb_ControllerSettings_SymbolState_MediaState);
			this.groupBox18.Location = new Point(3, 166);
			this.groupBox18.Name = "groupBox18";
			this.groupBox18.Size = new Size(195, 41);
			this.groupBox18.TabIndex = 143;
			this.groupBox18.TabStop = false;
			this.groupBox18.Text = "Symbol state";

			// Rb_ControllerSettings_SymbolState_ValveState
			this.Rb_ControllerSettings_SymbolState_ValveState.AutoSize = true;
			this.Rb_ControllerSettings_SymbolState_ValveState.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Rb_ControllerSettings_SymbolState_ValveState.Location = new Point(99, 19);
			this.Rb_ControllerSettings_SymbolState_ValveState.Name = "Rb_ControllerSettings_SymbolState_ValveState";
			this.Rb_ControllerSettings_SymbolState_ValveState.Size = new Size(78, 17);
			this.Rb_ControllerSettings_SymbolState_ValveState.TabIndex = 1;
			this.Rb_ControllerSettings_SymbolState_ValveState.TabStop = true;
			this.Rb_ControllerSettings_SymbolState_ValveState.Text = "Valve state";
			this.Rb_ControllerSettings_SymbolState_ValveState.UseVisualStyleBackColor = true;

			// Rb_ControllerSettings_SymbolState_MediaState
			this.Rb_ControllerSettings_SymbolState_MediaState.AutoSize = true;
			this.Rb_ControllerSettings_SymbolState_MediaState.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Rb_ControllerSettings_SymbolState_MediaState.Location = new Point(6, 19);
			this.Rb_ControllerSettings_SymbolState_MediaState.Name = "Rb_ControllerSettings_SymbolState_MediaState";
			this.Rb_ControllerSettings_SymbolState_MediaState.Size = new Size(80, 17);
			this.Rb_ControllerSettings_SymbolState_MediaState.TabIndex = 0;
			this.Rb_ControllerSettings_SymbolState_MediaState.TabStop = true;
			this.Rb_ControllerSettings_SymbolState_MediaState.Text = "Media state";
			this.Rb_ControllerSettings_SymbolState_MediaState.UseVisualStyleBackColor = true;
			this.Rb_ControllerSettings_SymbolState_MediaState.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_SymbolState_MediaState_CheckedChanged);

			// GbRegulationType
			this.GbRegulationType.Controls.Add(this.Rb_ControllerSettings_RegulationType_OnOff);
			this.GbRegulationType.Controls.Add(this.Rb_ControllerSettings_RegulationType_PI);
			this.GbRegulationType.Location = new Point(3, 210);
			this.GbRegulationType.Name = "GbRegulationType";
			this.GbRegulationType.Size = new Size(193, 37);
			this.GbRegulationType.TabIndex = 5;
			this.GbRegulationType.TabStop = false;
			this.GbRegulationType.Text = "Regulation type";

			// Rb_ControllerSettings_RegulationType_OnOff
			this.Rb_ControllerSettings_RegulationType_OnOff.AutoSize = true;
			this.Rb_ControllerSettings_RegulationType_OnOff.Checked = true;
			this.Rb_ControllerSettings_RegulationType_OnOff.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Rb_ControllerSettings_RegulationType_OnOff.Location = new Point(99, 15);
			this.Rb_ControllerSettings_RegulationType_OnOff.Name = "Rb_ControllerSettings_RegulationType_OnOff";
			this.Rb_ControllerSettings_RegulationType_OnOff.Size = new Size(58, 17);
			this.Rb_ControllerSettings_RegulationType_OnOff.TabIndex = 1;
			this.Rb_ControllerSettings_RegulationType_OnOff.TabStop = true;
			this.Rb_ControllerSettings_RegulationType_OnOff.Text = "On/Off";
			this.Rb_ControllerSettings_RegulationType_OnOff.UseVisualStyleBackColor = true;
			this.Rb_ControllerSettings_RegulationType_OnOff.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_RegulationType_OnOff_CheckedChanged);

			// Rb_ControllerSettings_RegulationType_PI
			this.Rb_ControllerSettings_RegulationType_PI.AutoSize = true;
			this.Rb_ControllerSettings_RegulationType_PI.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Rb_ControllerSettings_RegulationType_PI.Location = new Point(6, 15);
			this.Rb_ControllerSettings_RegulationType_PI.Name = "Rb_ControllerSettings_RegulationType_PI";
			this.Rb_ControllerSettings_RegulationType_PI.Size = new Size(35, 17);
			this.Rb_ControllerSettings_RegulationType_PI.TabIndex = 0;
			this.Rb_ControllerSettings_RegulationType_PI.TabStop = true;
			this.Rb_ControllerSettings_RegulationType_PI.Text = "PI";
			this.Rb_ControllerSettings_RegulationType_PI.UseVisualStyleBackColor = true;

			// groupBox2
			this.groupBox2.Controls.Add(this.Rb_ControllerSettings_ValvePolarity_NC);
			this.groupBox2.Controls.Add(this.Rb_ControllerSettings_ValvePolarity_NO);
			this.groupBox2.Location = new Point(3, 252);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(195, 38);
			this.groupBox2.TabIndex = 143;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Valve polarity";

			// Rb_ControllerSettings_ValvePolarity_NC
			this.Rb_ControllerSettings_ValvePolarity_NC.AutoSize = true;
			this.Rb_ControllerSettings_ValvePolarity_NC.Checked = true;
			this.Rb_ControllerSettings_ValvePolarity_NC.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Rb_ControllerSettings_ValvePolarity_NC.Location = new Point(99, 16);
			this.Rb_ControllerSettings_ValvePolarity_NC.Name = "Rb_ControllerSettings_ValvePolarity_NC";
			this.Rb_ControllerSettings_ValvePolarity_NC.Size = new Size(40, 17);
			this.Rb_ControllerSettings_ValvePolarity_NC.TabIndex = 1;
			this.Rb_ControllerSettings_ValvePolarity_NC.TabStop = true;
			this.Rb_ControllerSettings_ValvePolarity_NC.Text = "NC";
			this.Rb_ControllerSettings_ValvePolarity_NC.UseVisualStyleBackColor = true;

			// Rb_ControllerSettings_ValvePolarity_NO
			this.Rb_ControllerSettings_ValvePolarity_NO.AutoSize = true;
			this.Rb_ControllerSettings_ValvePolarity_NO.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Rb_ControllerSettings_ValvePolarity_NO.Location = new Point(6, 16);
			this.Rb_ControllerSettings_ValvePolarity_NO.Name = "Rb_ControllerSettings_ValvePolarity_NO";
			this.Rb_ControllerSettings_ValvePolarity_NO.Size = new Size(41, 17);
			this.Rb_ControllerSettings_ValvePolarity_NO.TabIndex = 0;
			this.Rb_ControllerSettings_ValvePolarity_NO.TabStop = true;
			this.Rb_ControllerSettings_ValvePolarity_NO.Text = "NO";
			this.Rb_ControllerSettings_ValvePolarity_NO.UseVisualStyleBackColor = true;
			this.Rb_ControllerSettings_ValvePolarity_NO.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_ValvePolarity_NO_CheckedChanged);

			// Tb_ControllerSettings_SuperLongPushTime
			this.Tb_ControllerSettings_SuperLongPushTime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_SuperLongPushTime.Location = new Point(315, 67);
			this.Tb_ControllerSettings_SuperLongPushTime.Name = "Tb_ControllerSettings_SuperLongPushTime";
			this.Tb_ControllerSettings_SuperLongPushTime.Size = new Size(40, 20);
			this.Tb_ControllerSettings_SuperLongPushTime.TabIndex = 2;
			this.Tb_ControllerSettings_SuperLongPushTime.Enter += new EventHandler(this.Tb_ControllerSettings_SuperLongPushTime_Enter);
			this.Tb_ControllerSettings_SuperLongPushTime.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_SuperLongPushTime_KeyDown);
			this.Tb_ControllerSettings_SuperLongPushTime.Leave += new EventHandler(this.Tb_ControllerSettings_SuperLongPushTime_Leave);

			// Tb_ControllerSettings_Iconst
			this.Tb_ControllerSettings_Iconst.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_Iconst.Location = new Point(315, 107);
			this.Tb_ControllerSettings_Iconst.Name = "Tb_ControllerSettings_Iconst";
			this.Tb_ControllerSettings_Iconst.Size = new Size(40, 20);
			this.Tb_ControllerSettings_Iconst.TabIndex = 3;
			this.Tb_ControllerSettings_Iconst.Enter += new EventHandler(this.Tb_ControllerSettings_Iconst_Enter);
			this.Tb_ControllerSettings_Iconst.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_Iconst_KeyDown);
			this.Tb_ControllerSettings_Iconst.Leave += new EventHandler(this.Tb_ControllerSettings_Iconst_Leave);

			// Tb_ControllerSettings_LongPushTime
			this.Tb_ControllerSettings_LongPushTime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_LongPushTime.Location = new Point(315, 47);
			this.Tb_ControllerSettings_LongPushTime.Name = "Tb_ControllerSettings_LongPushTime";
			this.Tb_ControllerSettings_LongPushTime.Size = new Size(40, 20);
			this.Tb_ControllerSettings_LongPushTime.TabIndex = 2;
			this.Tb_ControllerSettings_LongPushTime.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_LongPushTime_KeyDown);
			this.Tb_ControllerSettings_LongPushTime.Leave += new EventHandler(this.Tb_ControllerSettings_LongPushTime_Leave);
			this.Tb_ControllerSettings_LongPushTime.Enter += new EventHandler(this.Tb_ControllerSettings_LongPushTime_Enter);

			// Tb_ControllerSettings_Pband
			this.Tb_ControllerSettings_Pband.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_Pband.Location = new Point(315, 87);
			this.Tb_ControllerSettings_Pband.Name = "Tb_ControllerSettings_Pband";
			this.Tb_ControllerSettings_Pband.Size = new Size(40, 20);
			this.Tb_ControllerSettings_Pband.TabIndex = 3;
			this.Tb_ControllerSettings_Pband.Enter += new EventHandler(this.Tb_ControllerSettings_Pband_Enter);
			this.Tb_ControllerSettings_Pband.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_Pband_KeyDown);
			this.Tb_ControllerSettings_Pband.Leave += new EventHandler(this.Tb_ControllerSettings_Pband_Leave);

			// Tb_ControllerSettings_TimeSchedStep
			this.Tb_ControllerSettings_TimeSchedStep.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_TimeSchedStep.Location = new Point(315, 127);
			this.Tb_ControllerSettings_TimeSchedStep.Name = "Tb_ControllerSettings_TimeSchedStep";
			this.Tb_ControllerSettings_TimeSchedStep.Size = new Size(40, 20);
			this.Tb_ControllerSettings_TimeSchedStep.TabIndex = 2;
			this.Tb_ControllerSettings_TimeSchedStep.Enter += new EventHandler(this.Tb_ControllerSettings_TimeSchedStep_Enter);
			this.Tb_ControllerSettings_TimeSchedStep.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_TimeSchedStep_KeyDown);
			this.Tb_ControllerSettings_TimeSchedStep.Leave += new EventHandler(this.Tb_ControllerSettings_TimeSchedStep_Leave);

			// Tb_ControllerSettings_EditReturnTime
			this.Tb_ControllerSettings_EditReturnTime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_EditReturnTime.Location = new Point(315, 147);
			this.Tb_ControllerSettings_EditReturnTime.Name = "Tb_ControllerSettings_EditReturnTime";
			this.Tb_ControllerSettings_EditReturnTime.Size = new Size(40, 20);
			this.Tb_ControllerSettings_EditReturnTime.TabIndex = 2;
			this.Tb_ControllerSettings_EditReturnTime.Enter += new EventHandler(this.Tb_ControllerSettings_EditReturnTime_Enter);
			this.Tb_ControllerSettings_EditReturnTime.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_EditReturnTime_KeyDown);
			this.Tb_ControllerSettings_EditReturnTime.Leave += new EventHandler(this.Tb_ControllerSettings_EditReturnTime_Leave);

			// Tb_ControllerSettings_ShowTime
			this.Tb_ControllerSettings_ShowTime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_ShowTime.Location = new Point(315, 27);
			this.Tb_ControllerSettings_ShowTime.Name = "Tb_ControllerSettings_ShowTime";
			this.Tb_ControllerSettings_ShowTime.Size = new Size(40, 20);
			this.Tb_ControllerSettings_ShowTime.TabIndex = 2;
			this.Tb_ControllerSettings_ShowTime.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_ShowTime_KeyDown);
			this.Tb_ControllerSettings_ShowTime.Leave += new EventHandler(this.Tb_ControllerSettings_ShowTime_Leave);
			this.Tb_ControllerSettings_ShowTime.Enter += new EventHandler(this.Tb_ControllerSettings_ShowTime_Enter);

			// Cb_ControllerSettings_QuickEditMode
			this.Cb_ControllerSettings_QuickEditMode.Items.AddRange(new object[] { "None", "Presence", "Fan mode" });
			this.Cb_ControllerSettings_QuickEditMode.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Cb_ControllerSettings_QuickEditMode.FormattingEnabled = true;
			this.Cb_ControllerSettings_QuickEditMode.Location = new Point(315, 6);
			this.Cb_ControllerSettings_QuickEditMode.Name = "Cb_ControllerSettings_QuickEditMode";
			this.Cb_ControllerSettings_QuickEditMode.Size = new Size(69, 21);
			this.Cb_ControllerSettings_QuickEditMode.TabIndex = 2;
			this.Cb_ControllerSettings_QuickEditMode.SelectedIndexChanged += new EventHandler(this.Cb_ControllerSettings_QuickEditMode_SelectedIndexChanged);

			// Tb_ControllerSettings_TempStep
			this.Tb_ControllerSettings_TempStep.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_TempStep.Location = new Point(315, 167);
			this.Tb_ControllerSettings_TempStep.Name = "Tb_ControllerSettings_TempStep";
			this.Tb_ControllerSettings_TempStep.Size = new Size(40, 20);
			this.Tb_ControllerSettings_TempStep.TabIndex = 134;
			this.Tb_ControllerSettings_TempStep.MaxLength = 6;
			this.Tb_ControllerSettings_TempStep.Enter += new EventHandler(this.Tb_ControllerSettings_TempStep_Enter);
			this.Tb_ControllerSettings_TempStep.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_TempStep_KeyDown);
			this.Tb_ControllerSettings_TempStep.Leave += new EventHandler(this.Tb_ControllerSettings_TempStep_Leave);

			// Tb_ControllerSettings_TempSensCorr
			this.Tb_ControllerSettings_TempSensCorr.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_TempSensCorr.Location = new Point(315, 187);
			this.Tb_ControllerSettings_TempSensCorr.Name = "Tb_ControllerSettings_TempSensCorr";
			this.Tb_ControllerSettings_TempSensCorr.Size = new Size(40, 20);
			this.Tb_ControllerSettings_TempSensCorr.TabIndex = 137;
			this.Tb_ControllerSettings_TempSensCorr.MaxLength = 6;
			this.Tb_ControllerSettings_TempSensCorr.Enter += new EventHandler(this.Tb_ControllerSettings_TempSensCorr_Enter);
			this.Tb_ControllerSettings_TempSensCorr.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_TempSensCorr_KeyDown);
			this.Tb_ControllerSettings_TempSensCorr.Leave += new EventHandler(this.Tb_ControllerSettings_TempSensCorr_Leave);

			// Tb_ControllerSettings_ChangeOverPeriod
			this.Tb_ControllerSettings_ChangeOverPeriod.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_ChangeOverPeriod.Location = new Point(315, 207);
			this.Tb_ControllerSettings_ChangeOverPeriod.Name = "Tb_ControllerSettings_ChangeOverPeriod";
			this.Tb_ControllerSettings_ChangeOverPeriod.Size = new Size(40, 20);
			this.Tb_ControllerSettings_ChangeOverPeriod.TabIndex = 2;
			this.Tb_ControllerSettings_ChangeOverPeriod.Enter += new EventHandler(this.Tb_ControllerSettings_ChangeOverPeriod_Enter);
			this.Tb_ControllerSettings_ChangeOverPeriod.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_ChangeOverPeriod_KeyDown);
			this.Tb_ControllerSettings_ChangeOverPeriod.Leave += new EventHandler(this.Tb_ControllerSettings_ChangeOverPeriod_Leave);

			// label73
			this.label73.AutoSize = true;
			this.label73.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label73.Location = new Point(204, 70);
			this.label73.Name = "label73";
			this.label73.Size = new Size(106, 13);
			this.label73.TabIndex = 18;
			this.label73.Text = "Super long push time";

			// label14
			this.label14.AutoSize = true;
			this.label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label14.Location = new Point(361, 70);
			this.label14.Name = "label14";
			this.label14.Size = new Size(12, 13);
			this.label14.TabIndex = 19;
			this.label14.Text = "s";

			// label5
			this.label5.AutoSize = true;
			this.label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label5.Location = new Point(361, 110);
			this.label5.Name = "label5";
			this.label5.Size = new Size(12, 13);
			this.label5.TabIndex = 20;
			this.label5.Text = "s";

			// label11
			this.label11.AutoSize = true;
			this.label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label11.Location = new Point(204, 110);
			this.label11.Name = "label11";
			this.label11.Size = new Size(39, 13);
			this.label11.TabIndex = 21;
			this.label11.Text = "I const";

			// label71
			this.label71.AutoSize = true;
			this.label71.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label71.Location = new Point(204, 50);
			this.label71.Name = "label71";
			this.label71.Size = new Size(79, 13);
			this.label71.TabIndex = 22;
			this.label71.Text = "Long push time";

			// label15
			this.label15.AutoSize = true;
			this.label15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label15.Location = new Point(361, 50);
			this.label15.Name = "label15";
			this.label15.Size = new Size(12, 13);
			this.label15.TabIndex = 23;
			this.label15.Text = "s";

			// label1
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label1.Location = new Point(361, 90);
			this.label1.Name = "label1";
			this.label1.Size = new Size(14, 13);
			this.label1.TabIndex = 24;
			this.label1.Text = "K";

			// label8
			this.label8.AutoSize = true;
			this.label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label8.Location = new Point(204, 90);
			this.label8.Name = "label8";
			this.label8.Size = new Size(41, 13);
			this.label8.TabIndex = 25;
			this.label8.Text = "P band";

			// label20
			this.label20.AutoSize = true;
			this.label20.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label20.Location = new Point(361, 129);
			this.label20.Name = "label20";
			this.label20.Size = new Size(23, 13);
			this.label20.TabIndex = 26;
			this.label20.Text = "min";

			// label17
			this.label17.AutoSize = true;
			this.label17.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label17.Location = new Point(204, 130);
			this.label17.Name = "label17";
			this.label17.Size = new Size(88, 13);
			this.label17.TabIndex = 27;
			this.label17.Text = "Time sched. step";

			// label26
			this.label26.AutoSize = true;
			this.label26.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label26.Location = new Point(361, 150);
			this.label26.Name = "label26";
			this.label26.Size = new Size(12, 13);
			this.label26.TabIndex = 28;
			this.label26.Text = "s";

			// label21
			this.label21.AutoSize = true;
			this.label21.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label21.Location = new Point(204, 150);
			this.label21.Name = "label21";
			this.label21.Size = new Size(77, 13);
			this.label21.TabIndex = 29;
			this.label21.Text = "Edit return time";

			// label16
			this.label16.AutoSize = true;
			this.label16.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label16.Location = new Point(361, 30);
			this.label16.Name = "label16";
			this.label16.Size = new Size(12, 13);
			this.label16.TabIndex = 30;
			this.label16.Text = "s";

			// label72
			this.label72.AutoSize = true;
			this.label72.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label72.Location = new Point(204, 30);
			this.label72.Name = "label72";
			this.label72.Size = new Size(56, 13);
			this.label72.TabIndex = 31;
			this.label72.Text = "Show time";

			// label4
			this.label4.AutoSize = true;
			this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label4.Location = new Point(204, 9);
			this.label4.Name = "label4";
			this.label4.Size = new Size(84, 13);
			this.label4.TabIndex = 32;
			this.label4.Text = "Quick edit mode";

			// label51
			this.label51.AutoSize = true;
			this.label51.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label51.Location = new Point(361, 170);
			this.label51.Name = "label51";
			this.label51.Size = new Size(18, 13);
			this.label51.TabIndex = 33;
			this.label51.Text = "°C";

			// label48
			this.label48.AutoSize = true;
			this.label48.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label48.Location = new Point(204, 170);
			this.label48.Name = "label48";
			this.label48.Size = new Size(90, 13);
			this.label48.TabIndex = 34;
			this.label48.Text = "Temperature step";

			// label47
			this.label47.AutoSize = true;
			this.label47.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label47.Location = new Point(361, 190);
			this.label47.Name = "label47";
			this.label47.Size = new Size(18, 13);
			this.label47.TabIndex = 35;
			this.label47.Text = "°C";

			// label46
			this.label46.AutoSize = true;
			this.label46.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label46.Location = new Point(204, 190);
			this.label46.Name = "label46";
			this.label46.Size = new Size(92, 13);
			this.label46.TabIndex = 36;
			this.label46.Text = "Temp sensor corr.";

			// label24
			this.label24.AutoSize = true;
			this.label24.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label24.Location = new Point(361, 212);
			this.label24.Name = "label24";
			this.label24.Size = new Size(23, 13);
			this.label24.TabIndex = 37;
			this.label24.Text = "min";
			this.label24.Visible = false;

			// label6
			this.label6.AutoSize = true;
			this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label6.Location = new Point(204, 210);
			this.label6.Name = "label6";
			this.label6.Size = new Size(100, 13);
			this.label6.TabIndex = 38;
			this.label6.Text = "Change over period";

			// TabPageTemperature
			this.TabPageTemperature.Controls.Add(this.Tb_Temperature_SetDayHeatingTemp);
			this.TabPageTemperature.Controls.Add(this.Tb_Temperature_SetTempCorrection);
			this.TabPageTemperature.Controls.Add(this.Tb_Temperature_SetDayCoolingTemp);
			this.TabPageTemperature.Controls.Add(this.Tb_Temperature_SetDepressionCoolingTemp);
			this.TabPageTemperature.Controls.Add(this.Tb_Temperature_MaxRelativeTempCorrection);
			this.TabPageTemperature.Controls.Add(this.Tb_Temperature_SetDepressionHeatingTemp);
			this.TabPageTemperature.Controls.Add(this.Tb_Temperature_SetNightHeatingTemp);
			this.TabPageTemperature.Controls.Add(this.Tb_Temperature_MaxUserSettingsTemp);
			this.TabPageTemperature.Controls.Add(this.Tb_Temperature_SetNightCoolingTemp);
			this.TabPageTemperature.Controls.Add(this.Tb_Temperature_MinRelativeTempCorrection);
			this.TabPageTemperature.Controls.Add(this.Tb_Temperature_MinUserSettingsTemp);
			this.TabPageTemperature.Controls.Add(this.label23);
			this.TabPageTemperature.Controls.Add(this.label18);
			this.TabPageTemperature.Controls.Add(this.label19);
			this.TabPageTemperature.Controls.Add(this.label22);
			this.TabPageTemperature.Controls.Add(this.label123);
			this.TabPageTemperature.Controls.Add(this.label121);
			this.TabPageTemperature.Controls.Add(this.label126);
			this.TabPageTemperature.Controls.Add(this.label124);
			this.TabPageTemperature.Controls.Add(this.label37);
			this.TabPageTemperature.Controls.Add(this.label35);
			this.TabPageTemperature.Controls.Add(this.label28);
			this.TabPageTemperature.Controls.Add(this.label12);
			this.TabPageTemperature.Controls.Add(this.label27);
			this.TabPageTemperature.Controls.Add(this.label13);
			this.TabPageTemperature.Controls.Add(this.label128);
			this.TabPageTemperature.Controls.Add(this.label130);
			this.TabPageTemperature.Controls.Add(this.label125);
			this.TabPageTemperature.Controls.Add(this.label122);
			this.TabPageTemperature.Controls.Add(this.label34);
			this.TabPageTemperature.Controls.Add(this.label36);
			this.TabPageTemperature.Controls.Add(this.label127);
			this.TabPageTemperature.Controls.Add(this.label129);
			this.TabPageTemperature.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TabPageTemperature.Location = new Point(4, 40);
			this.TabPageTemperature.Name = "TabPageTemperature";
			this.TabPageTemperature.Padding = new Padding(3);
			this.TabPageTemperature.Size = new Size(392, 381);
			this.TabPageTemperature.TabIndex = 0;
			this.TabPageTemperature.Text = "Temperature";
			this.TabPageTemperature.UseVisualStyleBackColor = true;

			// Tb_Temperature_SetDayHeatingTemp
			this.Tb_Temperature_SetDayHeatingTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_Temperature_SetDayHeatingTemp.Location = new Point(159, 41);
			this.Tb_Temperature_SetDayHeatingTemp.Name = "Tb_Temperature_SetDayHeatingTemp";
			this.Tb_Temperature_SetDayHeatingTemp.Size = new Size(48, 20);
			this.Tb_Temperature_SetDayHeatingTemp.TabIndex = 13;
			this.Tb_Temperature_SetDayHeatingTemp.MaxLength = 7;
			this.Tb_Temperature_SetDayHeatingTemp.Enter += new EventHandler(this.Tb_Temperature_SetDayHeatingTemp_Enter);
			this.Tb_Temperature_SetDayHeatingTemp.KeyDown += new KeyEventHandler(this.Tb_Temperature_SetDayHeatingTemp_KeyDown);
			this.Tb_Temperature_SetDayHeatingTemp.Leave += new EventHandler(this.Tb_Temperature_SetDayHeatingTemp_Leave);

			// Tb_Temperature_SetTempCorrection
			this.Tb_Temperature_SetTempCorrection.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_Temperature_SetTempCorrection.Location = new Point(159, 5);
			this.Tb_Temperature_SetTempCorrection.Name = "Tb_Temperature_SetTempCorrection";
			this.Tb_Temperature_SetTempCorrection.Size = new Size(48, 20);
			this.Tb_Temperature_SetTempCorrection.TabIndex = 13;
			this.Tb_Temperature_SetTempCorrection.MaxLength = 7;
			this.Tb_Temperature_SetTempCorrection.Enter += new EventHandler(this.Tb_Temperature_SetTempCorrection_Enter);
			this.Tb_Temperature_SetTempCorrection.KeyDown += new KeyEventHandler(this.Tb_Temperature_SetTempCorrection_KeyDown);
			this.Tb_Temperature_SetTempCorrection.Leave += new EventHandler(this.Tb_Temperature_SetTempCorrection_Leave);

			// Tb_Temperature_SetDayCoolingTemp
			this.Tb_Temperature_SetDayCoolingTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_Temperature_SetDayCoolingTemp.Location = new Point(159, 118);
			this.Tb_Temperature_SetDayCoolingTemp.Name = "Tb_Temperature_SetDayCoolingTemp";
			this.Tb_Temperature_SetDayCoolingTemp.Size = new Size(48, 20);
			this.Tb_Temperature_SetDayCoolingTemp.TabIndex = 13;
			this.Tb_Temperature_SetDayCoolingTemp.MaxLength = 7;
			this.Tb_Temperature_SetDayCoolingTemp.Enter += new EventHandler(this.Tb_Temperature_SetDayCoolingTemp_Enter);
			this.Tb_Temperature_SetDayCoolingTemp.KeyDown += new KeyEventHandler(this.Tb_Temperature_SetDayCoolingTemp_KeyDown);
			this.Tb_Temperature_SetDayCoolingTemp.Leave += new EventHandler(this.Tb_Temperature_SetDayCoolingTemp_Leave);

			// Tb_Temperature_SetDepressionCoolingTemp
			this.Tb_Temperature_SetDepressionCoolingTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_Temperature_SetDepressionCoolingTemp.Location = new Point(159, 160);
			this.Tb_Temperature_SetDepressionCoolingTemp.Name = "Tb_Temperature_SetDepressionCoolingTemp";
			this.Tb_Temperature_SetDepressionCoolingTemp.Size = new Size(48, 20);
			this.Tb_Temperature_SetDepressionCoolingTemp.TabIndex = 13;
			this.Tb_Temperature_SetDepressionCoolingTemp.MaxLength = 7;
			this.Tb_Temperature_SetDepressionCoolingTemp.KeyDown += new KeyEventHandler(this.Tb_Temperature_SetDepressionCoolingTemp_KeyDown);
			this.Tb_Temperature_SetDepressionCoolingTemp.Leave += new EventHandler(this.Tb_Temperature_SetDepressionCoolingTemp_Leave);
			this.Tb_Temperature_SetDepressionCoolingTemp.Enter += new EventHandler(this.Tb_Temperature_SetDepressionCoolingTemp_Enter);

			// Tb_Temperature_MaxRelativeTempCorrection
			this.Tb_Temperature_MaxRelativeTempCorrection.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_Temperature_MaxRelativeTempCorrection.Location = new Point(159, 216);
			this.Tb_Temperature_MaxRelativeTempCorrection.Name = "Tb_Temperature_MaxRelativeTempCorrection";
			this.Tb_Temperature_MaxRelativeTempCorrection.Size = new Size(48, 20);
			this.Tb_Temperature_MaxRelativeTempCorrection.TabIndex = 13;
			this.Tb_Temperature_MaxRelativeTempCorrection.MaxLength = 7;
			this.Tb_Temperature_MaxRelativeTempCorrection.KeyDown += new KeyEventHandler(this.Tb_Temperature_MaxRelativeTempCorrection_KeyDown);
			this.Tb_Temperature_MaxRelativeTempCorrection.Leave += new EventHandler(this.Tb_Temperature_MaxRelativeTempCorrection_Leave);
			this.Tb_Temperature_MaxRelativeTempCorrection.Enter += new EventHandler(this.Tb_Temperature_MaxRelativeTempCorrection_Enter);

			// Tb_Temperature_SetDepressionHeatingTemp
			this.Tb_Temperature_SetDepressionHeatingTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_Temperature_SetDepressionHeatingTemp.Location = new Point(159, 83);
			this.Tb_Temperature_SetDepressionHeatingTemp.Name = "Tb_Temperature_SetDepressionHeatingTemp";
			this.Tb_Temperature_SetDepressionHeatingTemp.Size = new Size(48, 20);
			this.Tb_Temperature_SetDepressionHeatingTemp.TabIndex = 13;
			this.Tb_Temperature_SetDepressionHeatingTemp.MaxLength = 7;
			this.Tb_Temperature_SetDepressionHeatingTemp.Enter += new EventHandler(this.Tb_Temperature_SetDepressionHeatingTemp_Enter);
			this.Tb_Temperature_SetDepressionHeatingTemp.KeyDown += new KeyEventHandler(this.Tb_Temperature_SetDepressionHeatingTemp_KeyDown);
			this.Tb_Temperature_SetDepressionHeatingTemp.Leave += new EventHandler(this.Tb_Temperature_SetDepressionHeatingTemp_Leave);

			// Tb_Temperature_SetNightHeatingTemp
			this.Tb_Temperature_SetNightHeatingTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_Temperature_SetNightHeatingTemp.Location = new Point(159, 62);
			this.Tb_Temperature_SetNightHeatingTemp.Name = "Tb_Temperature_SetNightHeatingTemp";
			this.Tb_Temperature_SetNightHeatingTemp.Size = new Size(48, 20);
			this.Tb_Temperature_SetNightHeatingTemp.TabIndex = 13;
			this.Tb_Temperature_SetNightHeatingTemp.MaxLength = 7;
			this.Tb_Temperature_SetNightHeatingTemp.Enter += new EventHandler(this.Tb_Temperature_SetNightHeatingTemp_Enter);
			this.Tb_Temperature_SetNightHeatingTemp.KeyDown += new KeyEventHandler(this.Tb_Temperature_SetNightHeatingTemp_KeyDown);
			this.Tb_Temperature_SetNightHeatingTemp.Leave += new EventHandler(this.Tb_Temperature_SetNightHeatingTemp_Leave);

			// Tb_Temperature_MaxUserSettingsTemp
			this.Tb_Temperature_MaxUserSettingsTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_Temperature_MaxUserSettingsTemp.Location = new Point(159, 272);
			this.Tb_Temperature_MaxUserSettingsTemp.Name = "Tb_Temperature_MaxUserSettingsTemp";
			this.Tb_Temperature_MaxUserSettingsTemp.Size = new Size(48, 20);
			this.Tb_Temperature_MaxUserSettingsTemp.TabIndex = 13;
			this.Tb_Temperature_MaxUserSettingsTemp.MaxLength = 7;
			this.Tb_Temperature_MaxUserSettingsTemp.KeyDown += new KeyEventHandler(this.Tb_Temperature_MaxUserSettingsTemp_KeyDown);
			this.Tb_Temperature_MaxUserSettingsTemp.Leave += new EventHandler(this.Tb_Temperature_MaxUserSettingsTemp_Leave);
			this.Tb_Temperature_MaxUserSettingsTemp.Enter += new EventHandler(this.Tb_Temperature_MaxUserSettingsTemp_Enter);

			// Tb_Temperature_SetNightCoolingTemp
			this.Tb_Temperature_SetNightCoolingTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_Temperature_SetNightCoolingTemp.Location = new Point(159, 139);
			this.Tb_Temperature_SetNightCoolingTemp.Name = "Tb_Temperature_SetNightCoolingTemp";
			this.Tb_Temperature_SetNightCoolingTemp.Size = new Size(48, 20);
			this.Tb_Temperature_SetNightCoolingTemp.TabIndex = 13;
			this.Tb_Temperature_SetNightCoolingTemp.MaxLength = 7;
			this.Tb_Temperature_SetNightCoolingTemp.KeyDown += new KeyEventHandler(this.Tb_Temperature_SetNightCoolingTemp_KeyDown);
			this.Tb_Temperature_SetNightCoolingTemp.Leave += new EventHandler(this.Tb_Temperature_SetNightCoolingTemp_Leave);
			this.Tb_Temperature_SetNightCoolingTemp.Enter += new EventHandler(this.Tb_Temperature_SetNightCoolingTemp_Enter);

			// Tb_Temperature_MinRelativeTempCorrection
			this.Tb_Temperature_MinRelativeTempCorrection.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_Temperature_MinRelativeTempCorrection.Location = new Point(159, 195);
			this.Tb_Temperature_MinRelativeTempCorrection.Name = "Tb_Temperature_MinRelativeTempCorrection";
			this.Tb_Temperature_MinRelativeTempCorrection.Size = new Size(48, 20);
			this.Tb_Temperature_MinRelativeTempCorrection.TabIndex = 13;
			this.Tb_Temperature_MinRelativeTempCorrection.MaxLength = 7;
			this.Tb_Temperature_MinRelativeTempCorrection.KeyDown += new KeyEventHandler(this.Tb_Temperature_MinRelativeTempCorrection_KeyDown);
			this.Tb_Temperature_MinRelativeTempCorrection.Leave += new EventHandler(this.Tb_Temperature_MinRelativeTempCorrection_Leave);
			this.Tb_Temperature_MinRelativeTempCorrection.Enter += new EventHandler(this.Tb_Temperature_MinRelativeTempCorrection_Enter);

			// Tb_Temperature_MinUserSettingsTemp
			this.Tb_Temperature_MinUserSettingsTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_Temperature_MinUserSettingsTemp.Location = new Point(159, 251);
			this.Tb_Temperature_MinUserSettingsTemp.Name = "Tb_Temperature_MinUserSettingsTemp";
			this.Tb_Temperature_MinUserSettingsTemp.Size = new Size(48, 20);
			this.Tb_Temperature_MinUserSettingsTemp.TabIndex = 13;
			this.Tb_Temperature_MinUserSettingsTemp.MaxLength = 7;
			this.Tb_Temperature_MinUserSettingsTemp.KeyDown += new KeyEventHandler(this.Tb_Temperature_MinUserSettingsTemp_KeyDown);
			this.Tb_Temperature_MinUserSettingsTemp.Leave += new EventHandler(this.Tb_Temperature_MinUserSettingsTemp_Leave);
			this.Tb_Temperature_MinUserSettingsTemp.Enter += new EventHandler(this.Tb_Temperature_MinUserSettingsTemp_Enter);

			// label23
			this.label23.AutoSize = true;
			this.label23.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label23.Location = new Point(215, 44);
			this.label23.Name = "label23";
			this.label23.Size = new Size(18, 13);
			this.label23.TabIndex = 11;
			this.label23.Text = "°C";

			// label18
			this.label18.AutoSize = true;
			this.label18.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label18.Location = new Point(6, 44);
			this.label18.Name = "label18";
			this.label18.Size = new Size(107, 13);
			this.label18.TabIndex = 12;
			this.label18.Text = "Set day heating temp";

			// label19
			this.label19.AutoSize = true;
			this.label19.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label19.Location = new Point(6, 8);
			this.label19.Name = "label19";
			this.label19.Size = new Size(102, 13);
			this.label19.TabIndex = 13;
			this.label19.Text = "Set temp correction:";

			// label22
			this.label22.AutoSize = true;
			this.label22.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label22.Location = new Point(215, 8);
			this.label22.Name = "label22";
			this.label22.Size = new Size(18, 13);
			this.label22.TabIndex = 14;
			this.label22.Text = "°C";

			// label123
			this.label123.AutoSize = true;
			this.label123.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label123.Location = new Point(215, 121);
			this.label123.Name = "label123";
			this.label123.Size = new Size(18, 13);
			this.label123.TabIndex = 15;
			this.label123.Text = "°C";

			// label121
			this.label121.AutoSize = true;
			this.label121.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label121.Location = new Point(6, 121);
			this.label121.Name = "label121";
			this.label121.Size = new Size(106, 13);
			this.label121.TabIndex = 16;
			this.label121.Text = "Set day cooling temp";

			// label126
			this.label126.AutoSize = true;
			this.label126.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label126.Location = new Point(215, 163);
			this.label126.Name = "label126";
			this.label126.Size = new Size(18, 13);
			this.label126.TabIndex = 17;
			this.label126.Text = "°C";

			// label124
			this.label124.AutoSize = true;
			this.label124.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label124.Location = new Point(6, 163);
			this.label124.Name = "label124";
			this.label124.Size = new Size(140, 13);
			this.label124.TabIndex = 18;
			this.label124.Text = "Set depression cooling temp";

			// label37
			this.label37.AutoSize = true;
			this.label37.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label37.Location = new Point(215, 219);
			this.label37.Name = "label37";
			this.label37.Size = new Size(18, 13);
			this.label37.TabIndex = 19;
			this.label37.Text = "°C";

			// label35
			this.label35.AutoSize = true;
			this.label35.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label35.Location = new Point(6, 219);
			this.label35.Name = "label35";
			this.label35.Size = new Size(140, 13);
			this.label35.TabIndex = 20;
			this.label35.Text = "Max relative temp correction";

			// label28
			this.label28.AutoSize = true;
			this.label28.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label28.Location = new Point(215, 86);
			this.label28.Name = "label28";
			this.label28.Size = new Size(18, 13);
			this.label28.TabIndex = 21;
			this.label28.Text = "°C";

			// label12
			this.label12.AutoSize = true;
			this.label12.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label12.Location = new Point(6, 86);
			this.label12.Name = "label12";
			this.label12.Size = new Size(141, 13);
			this.label12.TabIndex = 22;
			this.label12.Text = "Set depression heating temp";

			// label27
			this.label27.AutoSize = true;
			this.label27.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label27.Location = new Point(215, 65);
			this.label27.Name = "label27";
			this.label27.Size = new Size(18, 13);
			this.label27.TabIndex = 23;
			this.label27.Text = "°C";

			// label13
			this.label13.AutoSize = true;
			this.label13.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label13.Location = new Point(6, 65);
			this.label13.Name = "label13";
			this.label13.Size = new Size(113, 13);
			this.label13.TabIndex = 24;
			this.label13.Text = "Set night heating temp";

			// label128
			this.label128.AutoSize = true;
			this.label128.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label128.Location = new Point(6, 275);
			this.label128.Name = "label128";
			this.label128.Size = new Size(115, 13);
			this.label128.TabIndex = 25;
			this.label128.Text = "Max user settings temp";

			// label130
			this.label130.AutoSize = true;
			this.label130.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label130.Location = new Point(215, 275);
			this.label130.Name = "label130";
			this.label130.Size = new Size(18, 13);
			this.label130.TabIndex = 26;
			this.label130.Text = "°C";

			// label125
			this.label125.AutoSize = true;
			this.label125.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label125.Location = new Point(215, 142);
			this.label125.Name = "label125";
			this.label125.Size = new Size(18, 13);
			this.label125.TabIndex = 27;
			this.label125.Text = "°C";

			// label122
			this.label122.AutoSize = true;
			this.label122.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label122.Location = new Point(6, 142);
			this.label122.Name = "label122";
			this.label122.Size = new Size(115, 13);
			this.label122.TabIndex = 28;
			this.label122.Text = "Set night cooling temp ";

			// label34
			this.label34.AutoSize = true;
			this.label34.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label34.Location = new Point(6, 198);
			this.label34.Name = "label34";
			this.label34.Size = new Size(137, 13);
			this.label34.TabIndex = 29;
			this.label34.Text = "Min relative temp correction";

			// label36
			this.label36.AutoSize = true;
			this.label36.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label36.Location = new Point(215, 198);
			this.label36.Name = "label36";
			this.label36.Size = new Size(18, 13);
			this.label36.TabIndex = 30;
			this.label36.Text = "°C";

			// label127
			this.label127.AutoSize = true;
			this.label127.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label127.Location = new Point(6, 254);
			this.label127.Name = "label127";
			this.label127.Size = new Size(112, 13);
			this.label127.TabIndex = 31;
			this.label127.Text = "Min user settings temp";

			// label129
			this.label129.AutoSize = true;
			this.label129.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label129.Location = new Point(215, 254);
			this.label129.Name = "label129";
			this.label129.Size = new Size(18, 13);
			this.label129.TabIndex = 32;
			this.label129.Text = "°C";

			// TabPageOutputs
			this.TabPageOutputs.Controls.Add(this.Chb_Outputs_ManualOverHeat);
			this.TabPageOutputs.Controls.Add(this.Tb_Outputs_ManualOverHeatValue);
			this.TabPageOutputs.Controls.Add(this.label9);
			this.TabPageOutputs.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TabPageOutputs.Name = "TabPageOutputs";
			this.TabPageOutputs.Padding = new System.Windows.Forms.Padding(3);
			this.TabPageOutputs.TabIndex = 4;
			this.TabPageOutputs.Text = "Outputs";
			this.TabPageOutputs.UseVisualStyleBackColor = true;

			// Chb_Outputs_ManualOverHeat
			this.Chb_Outputs_ManualOverHeat.AutoSize = true;
			this.Chb_Outputs_ManualOverHeat.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_Outputs_ManualOverHeat.Location = new Point(10, 10);
			this.Chb_Outputs_ManualOverHeat.Name = "Chb_Outputs_ManualOverHeat";
			this.Chb_Outputs_ManualOverHeat.Size = new Size(129, 17);
			this.Chb_Outputs_ManualOverHeat.TabIndex = 42;
			this.Chb_Outputs_ManualOverHeat.Text = "Manual override heat ";
			this.Chb_Outputs_ManualOverHeat.UseVisualStyleBackColor = true;
			this.Chb_Outputs_ManualOverHeat.CheckedChanged += new EventHandler(this.Chb_Outputs_ManualOverHeat_CheckedChanged);

			// Tb_Outputs_ManualOverHeatValue
			this.Tb_Outputs_ManualOverHeatValue.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_Outputs_ManualOverHeatValue.Location = new Point(203, 8);
			this.Tb_Outputs_ManualOverHeatValue.Name = "Tb_Outputs_ManualOverHeatValue";
			this.Tb_Outputs_ManualOverHeatValue.Size = new Size(68, 20);
			this.Tb_Outputs_ManualOverHeatValue.TabIndex = 44;
			this.Tb_Outputs_ManualOverHeatValue.Text = "100";
			this.Tb_Outputs_ManualOverHeatValue.MaxLength = 7;
			this.Tb_Outputs_ManualOverHeatValue.Enter += new EventHandler(this.Tb_Outputs_ManualOverHeatValue_Enter);
			this.Tb_Outputs_ManualOverHeatValue.KeyDown += new KeyEventHandler(this.Tb_Outputs_ManualOverHeatValue_KeyDown);
			this.Tb_Outputs_ManualOverHeatValue.Leave += new EventHandler(this.Tb_Outputs_ManualOverHeatValue_Leave);

			// label9
			this.label9.AutoSize = true;
			this.label9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label9.Location = new Point(277, 11);
			this.label9.Name = "label9";
			this.label9.Size = new Size(15, 13);
			this.label9.TabIndex = 2;
			this.label9.Text = "%";

			// GbInitialization
			this.GbInitialization.Controls.Add(this.BtInitialization);
			this.GbInitialization.Controls.Add(this.TbInitialization);
			this.GbInitialization.Location = new Point(0, 458);
			this.GbInitialization.Name = "GbInitialization";
			this.GbInitialization.Size = new Size(712, 110);
			this.GbInitialization.TabIndex = 119;
			this.GbInitialization.TabStop = false;
			this.GbInitialization.Text = "Initialization";

			// BtInitialization
			this.BtInitialization.Location = new Point(571, 81);
			this.BtInitialization.Name = "BtInitialization";
			this.BtInitialization.Size = new Size(127, 23);
			this.BtInitialization.TabIndex = 48;
			this.BtInitialization.Text = "Initialization";
			this.BtInitialization.UseVisualStyleBackColor = true;
			this.BtInitialization.Click += new EventHandler(this.BtInitialization_Click);

			// TbInitialization
			this.TbInitialization.Location = new Point(5, 19);
			this.TbInitialization.Multiline = true;
			this.TbInitialization.Name = "TbInitialization";
			this.TbInitialization.Size = new Size(558, 85);
			this.TbInitialization.TabIndex = 47;

			// statusStrip1
			this.statusStrip1.Items.AddRange(new ToolStripItem[] {  });
			this.statusStrip1.Location = new Point(0, 568);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new Size(718, 25);
			this.statusStrip1.TabIndex = 118;
			this.statusStrip1.Text = "statusStrip1";
			this.statusStrip1.SizingGrip = false;

			// ReadingTimer
			this.ReadingTimer.Interval = 500;
			this.ReadingTimer.Tick += new EventHandler(this.ReadingTimer_Tick);

			// mainToolStripMenuItem
			this.mainToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.refreshToolStripMenuItem, this.writeAllToEepromToolStripMenuItem, this.closeToolStripMenuItem });
			this.mainToolStripMenuItem.Name = "mainToolStripMenuItem";
			this.mainToolStripMenuItem.Size = new Size(49, 21);
			this.mainToolStripMenuItem.Text = "Main";

			// writeAllToEepromToolStripMenuItem
			this.writeAllToEepromToolStripMenuItem.Image = ((Image)(resources.GetObject("writeAllToEepromToolStripMenuItem.Image")));
			this.writeAllToEepromToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.writeAllToEepromToolStripMenuItem.Name = "writeAllToEepromToolStripMenuItem";
			this.writeAllToEepromToolStripMenuItem.Size = new Size(227, 26);
			this.writeAllToEepromToolStripMenuItem.Text = "Write all to eeprom   (F8)";
			this.writeAllToEepromToolStripMenuItem.Click += new EventHandler(this.writeAllToEepromToolStripMenuItem_Click);

			// closeToolStripMenuItem
			this.closeToolStripMenuItem.Image = ((Image)(resources.GetObject("closeToolStripMenuItem.Image")));
			this.closeToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
			this.closeToolStripMenuItem.Size = new Size(227, 26);
			this.closeToolStripMenuItem.Text = "Close   (Alt+F4)";
			this.closeToolStripMenuItem.Click += new EventHandler(this.closeToolStripMenuItem_Click);

			// toolsToolStripMenuItem
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.graphToolStripMenuItem, this.createRegisterFileToolStripMenuItem, this.openSettingFileToolStripMenuItem, this.timeScheduleToolStripMenuItem });
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			this.toolsToolStripMenuItem.Size = new Size(52, 21);
			this.toolsToolStripMenuItem.Text = "Tools";

			// graphToolStripMenuItem
			this.graphToolStripMenuItem.Image = ((Image)(resources.GetObject("graphToolStripMenuItem.Image")));
			this.graphToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
			this.graphToolStripMenuItem.Size = new Size(187, 26);
			this.graphToolStripMenuItem.Text = "Graph";
			this.graphToolStripMenuItem.Click += new EventHandler(this.graphToolStripMenuItem_Click);

			// createRegisterFileToolStripMenuItem
			this.createRegisterFileToolStripMenuItem.Image = ((Image)(resources.GetObject("createRegisterFileToolStripMenuItem.Image")));
			this.createRegisterFileToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.createRegisterFileToolStripMenuItem.Name = "createRegisterFileToolStripMenuItem";
			this.createRegisterFileToolStripMenuItem.Size = new Size(187, 26);
			this.createRegisterFileToolStripMenuItem.Text = "Create register list";
			this.createRegisterFileToolStripMenuItem.Click += new EventHandler(this.createRegisterFileToolStripMenuItem_Click);

			// openSettingFileToolStripMenuItem
			this.openSettingFileToolStripMenuItem.Image = ((Image)(resources.GetObject("openSettingFileToolStripMenuItem.Image")));
			this.openSettingFileToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.openSettingFileToolStripMenuItem.Name = "openSettingFileToolStripMenuItem";
			this.openSettingFileToolStripMenuItem.Size = new Size(187, 26);
			this.openSettingFileToolStripMenuItem.Text = "Open register list";
			this.openSettingFileToolStripMenuItem.Click += new EventHandler(this.openSettingFileToolStripMenuItem_Click);

			// timeScheduleToolStripMenuItem
			this.timeScheduleToolStripMenuItem.Image = ((Image)(resources.GetObject("timeScheduleToolStripMenuItem.Image")));
			this.timeScheduleToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.timeScheduleToolStripMenuItem.Name = "timeScheduleToolStripMenuItem";
			this.timeScheduleToolStripMenuItem.Size = new Size(187, 26);
			this.timeScheduleToolStripMenuItem.Text = "Time schedule";
			this.timeScheduleToolStripMenuItem.Click += new EventHandler(this.timeScheduleToolStripMenuItem_Click);

			// toolStripStatusSTATUS
			this.toolStripStatusSTATUS.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.toolStripStatusSTATUS.Image = ((Image)(resources.GetObject("toolStripStatusSTATUS.Image")));
			this.toolStripStatusSTATUS.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripStatusSTATUS.Name = "toolStripStatusSTATUS";
			this.toolStripStatusSTATUS.Size = new Size(58, 20);
			this.toolStripStatusSTATUS.Text = "Status";

			// toolStripProgressBar1
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new Size(100, 19);
			this.toolStripProgressBar1.Visible = false;
			this.toolStripProgressBar1.Maximum = 137;

			// serialPort1

			// toolStripStatusINIT
			this.toolStripStatusINIT.Image = ((Image)(resources.GetObject("toolStripStatusINIT.Image")));
			this.toolStripStatusINIT.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripStatusINIT.Name = "toolStripStatusINIT";
			this.toolStripStatusINIT.Size = new Size(45, 20);
			this.toolStripStatusINIT.Text = "Init";
			this.toolStripStatusINIT.Visible = false;

			// refreshToolStripMenuItem
			this.refreshToolStripMenuItem.Image = ((Image)(resources.GetObject("refreshToolStripMenuItem.Image")));
			this.refreshToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
			this.refreshToolStripMenuItem.Size = new Size(227, 26);
			this.refreshToolStripMenuItem.Text = "Refresh   (F5)";
			this.refreshToolStripMenuItem.Click += new EventHandler(this.refreshToolStripMenuItem_Click);

			// toolStripStatusCOMMISSIONING
			this.toolStripStatusCOMMISSIONING.Image = ((Image)(resources.GetObject("toolStripStatusCOMMISSIONING.Image")));
			this.toolStripStatusCOMMISSIONING.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripStatusCOMMISSIONING.Name = "toolStripStatusCOMMISSIONING";
			this.toolStripStatusCOMMISSIONING.Size = new Size(117, 20);
			this.toolStripStatusCOMMISSIONING.Text = "Commissioning";
			this.toolStripStatusCOMMISSIONING.Visible = false;

			// FormUC150
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(717, 593);
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.groupBox17);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox15);
			this.Controls.Add(this.groupBox11);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.GbInitialization);
			this.Controls.Add(this.statusStrip1);
			this.KeyPreview = true;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "FormUC150";
			this.Text = "UC150";
			this.Load += new EventHandler(this.FormUC150_Load);
			this.FormClosed += new FormClosedEventHandler(this.FormUC150_FormClosed);
			this.Activated += new EventHandler(this.FormUC150_Activated);
			this.KeyDown += new KeyEventHandler(this.FormUC150_KeyDown);
			((ISupportInitialize)(this.PbMaxSize)).EndInit();
			((ISupportInitialize)(this.PbMinSize)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox18.ResumeLayout(false);
			this.groupBox18.PerformLayout();
			this.GbRegulationType.ResumeLayout(false);
			this.GbRegulationType.PerformLayout();
			this.groupBox24.ResumeLayout(false);
			this.groupBox24.PerformLayout();
			this.groupBox25.ResumeLayout(false);
			this.groupBox25.PerformLayout();
			this.groupBox26.ResumeLayout(false);
			this.groupBox26.PerformLayout();
			this.groupBox27.ResumeLayout(false);
			this.groupBox27.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.groupBox19.ResumeLayout(false);
			this.groupBox19.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox15.ResumeLayout(false);
			this.groupBox15.PerformLayout();
			this.TabPageEditModes.ResumeLayout(false);
			this.TabPageEditModes.PerformLayout();
			this.groupBox14.ResumeLayout(false);
			this.groupBox14.PerformLayout();
			((ISupportInitialize)(this.pictureBox30)).EndInit();
			((ISupportInitialize)(this.pictureBox29)).EndInit();
			((ISupportInitialize)(this.pictureBox28)).EndInit();
			((ISupportInitialize)(this.pictureBox27)).EndInit();
			((ISupportInitialize)(this.pictureBox26)).EndInit();
			((ISupportInitialize)(this.pictureBox20)).EndInit();
			((ISupportInitialize)(this.pictureBox9)).EndInit();
			((ISupportInitialize)(this.pictureBox8)).EndInit();
			((ISupportInitialize)(this.pictureBox7)).EndInit();
			((ISupportInitialize)(this.pictureBox6)).EndInit();
			((ISupportInitialize)(this.pictureBox5)).EndInit();
			this.groupBox13.ResumeLayout(false);
			this.groupBox13.PerformLayout();
			((ISupportInitialize)(this.pictureBox4)).EndInit();
			((ISupportInitialize)(this.pictureBox3)).EndInit();
			((ISupportInitialize)(this.pictureBox2)).EndInit();
			((ISupportInitialize)(this.pictureBox1)).EndInit();
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.tabPage8.ResumeLayout(false);
			this.tabPage8.PerformLayout();
			this.tabPage7.ResumeLayout(false);
			this.tabPage7.PerformLayout();
			this.tabControl2.ResumeLayout(false);
			((ISupportInitialize)(this.pictureBox25)).EndInit();
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			((ISupportInitialize)(this.pictureBox21)).EndInit();
			((ISupportInitialize)(this.pictureBox24)).EndInit();
			((ISupportInitialize)(this.pictureBox23)).EndInit();
			((ISupportInitialize)(this.pictureBox22)).EndInit();
			((ISupportInitialize)(this.pictureBox19)).EndInit();
			((ISupportInitialize)(this.pictureBox17)).EndInit();
			((ISupportInitialize)(this.pictureBox16)).EndInit();
			((ISupportInitialize)(this.pictureBox12)).EndInit();
			((ISupportInitialize)(this.pictureBox18)).EndInit();
			((ISupportInitialize)(this.pictureBox11)).EndInit();
			((ISupportInitialize)(this.pictureBox10)).EndInit();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			((ISupportInitialize)(this.pictureBox14)).EndInit();
			((ISupportInitialize)(this.pictureBox13)).EndInit();
			((ISupportInitialize)(this.pictureBox15)).EndInit();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.GbInitialization.ResumeLayout(false);
			this.GbInitialization.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.TabPageControllerSettings.ResumeLayout(false);
			this.TabPageControllerSettings.PerformLayout();
			this.TabPagePresenceMode.ResumeLayout(false);
			this.TabPagePresenceMode.PerformLayout();
			this.TabPageOutputs.ResumeLayout(false);
			this.TabPageOutputs.PerformLayout();
			this.TabPageTemperature.ResumeLayout(false);
			this.TabPageTemperature.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.groupBox17.ResumeLayout(false);
			this.groupBox17.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
