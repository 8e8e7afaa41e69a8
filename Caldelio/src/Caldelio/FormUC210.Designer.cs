namespace Caldelio
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO.Ports;
	using System.Windows.Forms;

	public partial class FormUC210 : Form
	{
		/// <summary>
		/// Creates and lays out the controls of the window.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormUC210));
			this.btdi2 = new Button();
			this.btdi1 = new Button();
			this.groupBox17 = new GroupBox();
			this.CbBaudrate = new ComboBox();
			this.CbNewAddress = new ComboBox();
			this.LbBaudrate = new Label();
			this.label100 = new Label();
			this.LbAddress = new Label();
			this.LbFirmware = new Label();
			this.LbModul = new Label();
			this.BtDO2 = new Button();
			this.TbPIDHeat = new TextBox();
			this.TbFanspeed = new TextBox();
			this.TbPIDCool = new TextBox();
			this.TbSetptHeat = new TextBox();
			this.TbSetptCool = new TextBox();
			this.TbActTemp = new TextBox();
			this.TbActMode = new TextBox();
			this.ReadingTimer = new System.Windows.Forms.Timer(this.components);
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
			this.TbSetTempCorr = new TextBox();
			this.TbOutsideTemp = new TextBox();
			this.BtWriteAllToEeprom = new Button();
			this.groupBox5 = new GroupBox();
			this.groupBox15 = new GroupBox();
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
			this.toolStripStatusUPTIME = new ToolStripStatusLabel();
			this.toolStripStatusINIT = new ToolStripStatusLabel();
			this.toolStripStatusCOMMISSIONING = new ToolStripStatusLabel();
			this.refreshToolStripMenuItem = new ToolStripMenuItem();
			this.GbInitialization = new GroupBox();
			this.BtInitialization = new Button();
			this.TbInitialization = new TextBox();
			this.TbFirmwareHex = new TextBox();
			this.TbAddress = new TextBox();
			this.TbModulHexa = new TextBox();
			this.groupBox2 = new GroupBox();
			this.label41 = new Label();
			this.label38 = new Label();
			this.label31 = new Label();
			this.label40 = new Label();
			this.label33 = new Label();
			this.label30 = new Label();
			this.label39 = new Label();
			this.label25 = new Label();
			this.label42 = new Label();
			this.PbMinSize = new PictureBox();
			this.PbMaxSize = new PictureBox();
			this.label45 = new Label();
			this.label44 = new Label();
			this.label43 = new Label();
			this.label57 = new Label();
			this.BtDO1 = new Button();
			this.tabPage5 = new TabPage();
			this.label2 = new Label();
			this.Cb_SerialPortSettings_StopBits = new ComboBox();
			this.label3 = new Label();
			this.Cb_SerialPortSettings_Parity = new ComboBox();
			this.tabPage2 = new TabPage();
			this.label9 = new Label();
			this.Chb_Outputs_ManualOverFan = new CheckBox();
			this.Tb_Outputs_ManualOverHeat_Value = new TextBox();
			this.CbManualoverfan = new ComboBox();
			this.Chb_Outputs_ManualOverHeat = new CheckBox();
			this.tabPage6 = new TabPage();
			this.BtInputsDI1 = new Button();
			this.Cb_Inputs_DI2_NormalState = new ComboBox();
			this.BtInputsDI2 = new Button();
			this.Cb_Inputs_DI1_NormalState = new ComboBox();
			this.Cb_Inputs_DI1_regulation = new ComboBox();
			this.Cb_Inputs_DI2_regulation = new ComboBox();
			this.tabPage1 = new TabPage();
			this.label127 = new Label();
			this.label128 = new Label();
			this.label129 = new Label();
			this.label126 = new Label();
			this.Tb_Temperature_MinUserSettingsTemp = new TextBox();
			this.Tb_Temperature_MaxUserSettingsTemp = new TextBox();
			this.Tb_Temperature_SetDayHeatingTemp = new TextBox();
			this.Tb_Temperature_SetTempCorrection = new TextBox();
			this.Tb_Temperature_SetDayCoolingTemp = new TextBox();
			this.Tb_Temperature_MaxRelativeTempCorrection = new TextBox();
			this.Tb_Temperature_SetDepressionCoolingTemp = new TextBox();
			this.Tb_Temperature_SetDepressionHeatingTemp = new TextBox();
			this.Tb_Temperature_SetNightHeatingTemp = new TextBox();
			this.Tb_Temperature_SetNightCoolingTemp = new TextBox();
			this.Tb_Temperature_MinRelativeTempCorrection = new TextBox();
			this.label28 = new Label();
			this.label130 = new Label();
			this.label19 = new Label();
			this.label125 = new Label();
			this.label27 = new Label();
			this.label124 = new Label();
			this.label12 = new Label();
			this.label37 = new Label();
			this.label123 = new Label();
			this.label23 = new Label();
			this.label34 = new Label();
			this.label36 = new Label();
			this.label18 = new Label();
			this.label22 = new Label();
			this.label121 = new Label();
			this.label35 = new Label();
			this.label122 = new Label();
			this.label13 = new Label();
			this.tabPage4 = new TabPage();
			this.Tb_ControllerSettings_TempSensorCorr = new TextBox();
			this.Tb_ControllerSettings_TemperatureStep = new TextBox();
			this.Tb_ControllerSettings_SuperLongPushTime = new TextBox();
			this.Tb_ControllerSettings_Iconst = new TextBox();
			this.Tb_ControllerSettings_LongPushTime = new TextBox();
			this.Tb_ControllerSettings_PBand = new TextBox();
			this.TbChangeOverPeriod = new TextBox();
			this.Tb_ControllerSettings_TimeSchedStep = new TextBox();
			this.Tb_ControllerSettings_EditReturnTime = new TextBox();
			this.Tb_ControllerSettings_ShowTime = new TextBox();
			this.groupBox3 = new GroupBox();
			this.Rb_ControllerSettings_TimeProgram_FanReset_Disable = new RadioButton();
			this.Rb_ControllerSettings_TimeProgram_FanReset_Enable = new RadioButton();
			this.groupBox1 = new GroupBox();
			this.Rb_ControllerSettings_ResetTempCorrection_Disable = new RadioButton();
			this.Rb_ControllerSettings_ResetTempCorrection_Enable = new RadioButton();
			this.GbControllerSettingsRegulationType = new GroupBox();
			this.Rb_ControllerSettings_RegulationType_OnOff = new RadioButton();
			this.Rb_ControllerSettings_RegulationType_PI = new RadioButton();
			this.GbControllerSettingsValveExerciseUC = new GroupBox();
			this.ValveExcerciseONproUC = new RadioButton();
			this.ValveExcerciseOFFproUC = new RadioButton();
			this.GbControllerSettingsValvePolarityUC = new GroupBox();
			this.Rb_ControllerSettings_ValvePolarity_NC = new RadioButton();
			this.Rb_ControllerSettings_ValvePolarity_NO = new RadioButton();
			this.GbControllerSettingsSymbolState = new GroupBox();
			this.Rb_ControllerSettings_Symbolstate_Valve = new RadioButton();
			this.Rb_ControllerSettings_Symbolstate_Media = new RadioButton();
			this.label47 = new Label();
			this.label46 = new Label();
			this.label51 = new Label();
			this.label48 = new Label();
			this.GbControllerSettingsShowMode = new GroupBox();
			this.Chb_ControllerSettings_ShowMode_Time = new CheckBox();
			this.Chb_ControllerSettings_ShowMode_OutTemp = new CheckBox();
			this.Chb_ControllerSettings_ShowMode_Temp = new CheckBox();
			this.label73 = new Label();
			this.Cb_ControllerSettings_QuickEditMode = new ComboBox();
			this.label71 = new Label();
			this.label20 = new Label();
			this.label26 = new Label();
			this.label16 = new Label();
			this.label15 = new Label();
			this.label14 = new Label();
			this.label5 = new Label();
			this.label17 = new Label();
			this.label21 = new Label();
			this.label4 = new Label();
			this.label72 = new Label();
			this.label1 = new Label();
			this.label11 = new Label();
			this.label8 = new Label();
			this.GbControllerSettingsTemperatureCorrection = new GroupBox();
			this.Rb_ControllerSettings_TempCorr_Absolute = new RadioButton();
			this.Rb_ControllerSettings_TempCorr_Relative = new RadioButton();
			this.GbControllerSettingsPresenceModeType = new GroupBox();
			this.Rb_ControllerSettings_PresenceMode_Residential = new RadioButton();
			this.Rb_ControllerSettings_PresenceMode_Hotel = new RadioButton();
			this.tabPage9 = new TabPage();
			this.groupBox27 = new GroupBox();
			this.Chb_EditModes_DayTemp = new CheckBox();
			this.Chb_EditModes_Time = new CheckBox();
			this.Chb_EditModes_NightTemp = new CheckBox();
			this.Chb_EditModes_CoolingDepressTemp = new CheckBox();
			this.Chb_EditModes_DepressTemp = new CheckBox();
			this.Chb_EditModes_CoolingNightTemp = new CheckBox();
			this.Chb_EditModes_CoolingDayTemp = new CheckBox();
			this.groupBox26 = new GroupBox();
			this.Chb_EditModes_TimeProgram = new CheckBox();
			this.groupBox25 = new GroupBox();
			this.Chb_EditModes_PresenceMode = new CheckBox();
			this.Chb_EditModes_FanMode = new CheckBox();
			this.groupBox24 = new GroupBox();
			this.Chb_EditModes_TempCorrection = new CheckBox();
			this.tabPage3 = new TabPage();
			this.tabControl2 = new TabControl();
			this.tabPage7 = new TabPage();
			this.groupBox9 = new GroupBox();
			this.Chb_PresenceMode_Allowed_Comfort = new CheckBox();
			this.Chb_PresenceMode_Allowed_Precomfort = new CheckBox();
			this.Chb_PresenceMode_Allowed_Economy = new CheckBox();
			this.pictureBox10 = new PictureBox();
			this.pictureBox25 = new PictureBox();
			this.pictureBox19 = new PictureBox();
			this.pictureBox11 = new PictureBox();
			this.groupBox10 = new GroupBox();
			this.pictureBox22 = new PictureBox();
			this.pictureBox23 = new PictureBox();
			this.pictureBox24 = new PictureBox();
			this.pictureBox21 = new PictureBox();
			this.pictureBox18 = new PictureBox();
			this.pictureBox12 = new PictureBox();
			this.Chb_PresenceMode_Allowed_Party = new CheckBox();
			this.Chb_PresenceMode_Allowed_Auto = new CheckBox();
			this.Chb_PresenceMode_Allowed_Depression = new CheckBox();
			this.Chb_PresenceMode_Allowed_Night = new CheckBox();
			this.Chb_PresenceMode_Allowed_Day = new CheckBox();
			this.pictureBox16 = new PictureBox();
			this.pictureBox17 = new PictureBox();
			this.pictureBox15 = new PictureBox();
			this.pictureBox13 = new PictureBox();
			this.pictureBox14 = new PictureBox();
			this.tabPage8 = new TabPage();
			this.groupBox12 = new GroupBox();
			this.Rb_PresenceMode_SET_Economy = new RadioButton();
			this.Rb_PresenceMode_SET_Precomfort = new RadioButton();
			this.Rb_PresenceMode_SET_Comfort = new RadioButton();
			this.pictureBox1 = new PictureBox();
			this.pictureBox2 = new PictureBox();
			this.pictureBox3 = new PictureBox();
			this.pictureBox4 = new PictureBox();
			this.groupBox13 = new GroupBox();
			this.Rb_PresenceMode_SET_Party = new RadioButton();
			this.Rb_PresenceMode_SET_Auto = new RadioButton();
			this.Rb_PresenceMode_SET_Depression = new RadioButton();
			this.Rb_PresenceMode_SET_Night = new RadioButton();
			this.Rb_PresenceMode_SET_Day = new RadioButton();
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
			this.tabControl1 = new TabControl();
			this.tabPage10 = new TabPage();
			this.tabControl3 = new TabControl();
			this.tabPage11 = new TabPage();
			this.Chb_FanMode_Allowed_Auto = new CheckBox();
			this.Chb_FanMode_Allowed_Man1 = new CheckBox();
			this.Chb_FanMode_Allowed_Off = new CheckBox();
			this.Chb_FanMode_Allowed_Man2 = new CheckBox();
			this.Chb_FanMode_Allowed_Man3 = new CheckBox();
			this.tabPage12 = new TabPage();
			this.pictureBox47 = new PictureBox();
			this.pictureBox46 = new PictureBox();
			this.pictureBox39 = new PictureBox();
			this.pictureBox45 = new PictureBox();
			this.pictureBox40 = new PictureBox();
			this.pictureBox33 = new PictureBox();
			this.pictureBox38 = new PictureBox();
			this.pictureBox34 = new PictureBox();
			this.pictureBox35 = new PictureBox();
			this.pictureBox44 = new PictureBox();
			this.pictureBox31 = new PictureBox();
			this.pictureBox32 = new PictureBox();
			this.pictureBox43 = new PictureBox();
			this.pictureBox37 = new PictureBox();
			this.pictureBox41 = new PictureBox();
			this.pictureBox36 = new PictureBox();
			this.Rb_FanMode_Set_Man3 = new RadioButton();
			this.Rb_FanMode_Set_Man2 = new RadioButton();
			this.Rb_FanMode_Set_Man1 = new RadioButton();
			this.Rb_FanMode_Set_Off = new RadioButton();
			this.Rb_FanMode_Set_Auto = new RadioButton();
			this.groupBox4 = new GroupBox();
			this.Rb_ControllerSettings_JagaVersion_V2 = new RadioButton();
			this.Rb_ControllerSettings_JagaVersion_V1 = new RadioButton();
			this.groupBox6 = new GroupBox();
			this.Chb_ControllerSettings_COreversed_Off = new RadioButton();
			this.Chb_ControllerSettings_COreversed_On = new RadioButton();
			this.groupBox17.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox15.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.GbInitialization.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((ISupportInitialize)(this.PbMinSize)).BeginInit();
			((ISupportInitialize)(this.PbMaxSize)).BeginInit();
			this.tabPage5.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.GbControllerSettingsRegulationType.SuspendLayout();
			this.GbControllerSettingsValveExerciseUC.SuspendLayout();
			this.GbControllerSettingsValvePolarityUC.SuspendLayout();
			this.GbControllerSettingsSymbolState.SuspendLayout();
			this.GbControllerSettingsShowMode.SuspendLayout();
			this.GbControllerSettingsTemperatureCorrection.SuspendLayout();
			this.GbControllerSettingsPresenceModeType.SuspendLayout();
			this.tabPage9.SuspendLayout();
			this.groupBox27.SuspendLayout();
			this.groupBox26.SuspendLayout();
			this.groupBox25.SuspendLayout();
			this.groupBox24.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.groupBox9.SuspendLayout();
			((ISupportInitialize)(this.pictureBox10)).BeginInit();
			((ISupportInitialize)(this.pictureBox25)).BeginInit();
			((ISupportInitialize)(this.pictureBox19)).BeginInit();
			((ISupportInitialize)(this.pictureBox11)).BeginInit();
			this.groupBox10.SuspendLayout();
			((ISupportInitialize)(this.pictureBox22)).BeginInit();
			((ISupportInitialize)(this.pictureBox23)).BeginInit();
			((ISupportInitialize)(this.pictureBox24)).BeginInit();
			((ISupportInitialize)(this.pictureBox21)).BeginInit();
			((ISupportInitialize)(this.pictureBox18)).BeginInit();
			((ISupportInitialize)(this.pictureBox12)).BeginInit();
			((ISupportInitialize)(this.pictureBox16)).BeginInit();
			((ISupportInitialize)(this.pictureBox17)).BeginInit();
			((ISupportInitialize)(this.pictureBox15)).BeginInit();
			((ISupportInitialize)(this.pictureBox13)).BeginInit();
			((ISupportInitialize)(this.pictureBox14)).BeginInit();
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
			this.tabControl1.SuspendLayout();
			this.tabPage10.SuspendLayout();
			this.tabControl3.SuspendLayout();
			this.tabPage11.SuspendLayout();
			this.tabPage12.SuspendLayout();
			((ISupportInitialize)(this.pictureBox47)).BeginInit();
			((ISupportInitialize)(this.pictureBox46)).BeginInit();
			((ISupportInitialize)(this.pictureBox39)).BeginInit();
			((ISupportInitialize)(this.pictureBox45)).BeginInit();
			((ISupportInitialize)(this.pictureBox40)).BeginInit();
			((ISupportInitialize)(this.pictureBox33)).BeginInit();
			((ISupportInitialize)(this.pictureBox38)).BeginInit();
			((ISupportInitialize)(this.pictureBox34)).BeginInit();
			((ISupportInitialize)(this.pictureBox35)).BeginInit();
			((ISupportInitialize)(this.pictureBox44)).BeginInit();
			((ISupportInitialize)(this.pictureBox31)).BeginInit();
			((ISupportInitialize)(this.pictureBox32)).BeginInit();
			((ISupportInitialize)(this.pictureBox43)).BeginInit();
			((ISupportInitialize)(this.pictureBox37)).BeginInit();
			((ISupportInitialize)(this.pictureBox41)).BeginInit();
			((ISupportInitialize)(this.pictureBox36)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.SuspendLayout();

			// menuStrip1
			this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.mainToolStripMenuItem, this.toolsToolStripMenuItem });
			this.menuStrip1.Location = new Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new Size(717, 24);
			this.menuStrip1.TabIndex = 117;
			this.menuStrip1.Text = "menuStrip1";

			// groupBox17
			this.groupBox17.Controls.Add(this.CbBaudrate);
			this.groupBox17.Controls.Add(this.CbNewAddress);
			this.groupBox17.Controls.Add(this.BtWriteAllToEeprom);
			this.groupBox17.Controls.Add(this.TbFirmwareHex);
			this.groupBox17.Controls.Add(this.TbAddress);
			this.groupBox17.Controls.Add(this.TbModulHexa);
			this.groupBox17.Controls.Add(this.LbBaudrate);
			this.groupBox17.Controls.Add(this.label100);
			this.groupBox17.Controls.Add(this.LbFirmware);
			this.groupBox17.Controls.Add(this.LbAddress);
			this.groupBox17.Controls.Add(this.LbModul);
			this.groupBox17.BackColor = Color.Transparent;
			this.groupBox17.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.groupBox17.Location = new Point(3, 27);
			this.groupBox17.Name = "groupBox17";
			this.groupBox17.Size = new Size(150, 194);
			this.groupBox17.TabIndex = 3;
			this.groupBox17.TabStop = false;
			this.groupBox17.Text = "Settings";

			// CbBaudrate
			this.CbBaudrate.Items.AddRange(new object[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" });
			this.CbBaudrate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.CbBaudrate.FormattingEnabled = true;
			this.CbBaudrate.Location = new Point(79, 102);
			this.CbBaudrate.Name = "CbBaudrate";
			this.CbBaudrate.Size = new Size(64, 21);
			this.CbBaudrate.TabIndex = 29;
			this.CbBaudrate.Visible = false;
			this.CbBaudrate.SelectedIndexChanged += new EventHandler(this.CbBaudrate_SelectedIndexChanged);

			// CbNewAddress
			this.CbNewAddress.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" });
			this.CbNewAddress.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.CbNewAddress.FormattingEnabled = true;
			this.CbNewAddress.Location = new Point(79, 79);
			this.CbNewAddress.Name = "CbNewAddress";
			this.CbNewAddress.Size = new Size(64, 21);
			this.CbNewAddress.TabIndex = 28;
			this.CbNewAddress.Enter += new EventHandler(this.CbNewAddress_Enter);
			this.CbNewAddress.SelectedIndexChanged += new EventHandler(this.CbNewAddress_SelectedIndexChanged);
			this.CbNewAddress.KeyDown += new KeyEventHandler(this.CbNewAddress_KeyDown);
			this.CbNewAddress.Leave += new EventHandler(this.CbNewAddress_Leave);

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

			// TbAddress
			this.TbAddress.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbAddress.Location = new Point(79, 58);
			this.TbAddress.Name = "TbAddress";
			this.TbAddress.ReadOnly = true;
			this.TbAddress.Size = new Size(65, 20);
			this.TbAddress.TabIndex = 61;

			// TbModulHexa
			this.TbModulHexa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbModulHexa.Location = new Point(79, 15);
			this.TbModulHexa.Name = "TbModulHexa";
			this.TbModulHexa.ReadOnly = true;
			this.TbModulHexa.Size = new Size(65, 20);
			this.TbModulHexa.TabIndex = 59;

			// LbBaudrate
			this.LbBaudrate.AutoSize = true;
			this.LbBaudrate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.LbBaudrate.Location = new Point(6, 105);
			this.LbBaudrate.Name = "LbBaudrate";
			this.LbBaudrate.Size = new Size(53, 13);
			this.LbBaudrate.TabIndex = 6;
			this.LbBaudrate.Text = "Baudrate:";
			this.LbBaudrate.Visible = false;

			// label100
			this.label100.AutoSize = true;
			this.label100.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label100.Location = new Point(6, 82);
			this.label100.Name = "label100";
			this.label100.Size = new Size(76, 13);
			this.label100.TabIndex = 7;
			this.label100.Text = "New address:";

			// LbFirmware
			this.LbFirmware.AutoSize = true;
			this.LbFirmware.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.LbFirmware.Location = new Point(6, 40);
			this.LbFirmware.Name = "LbFirmware";
			this.LbFirmware.Size = new Size(52, 13);
			this.LbFirmware.TabIndex = 8;
			this.LbFirmware.Text = "Firmware:";

			// LbAddress
			this.LbAddress.AutoSize = true;
			this.LbAddress.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.LbAddress.Location = new Point(6, 61);
			this.LbAddress.Name = "LbAddress";
			this.LbAddress.Size = new Size(48, 13);
			this.LbAddress.TabIndex = 9;
			this.LbAddress.Text = "Address:";

			// LbModul
			this.LbModul.AutoSize = true;
			this.LbModul.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.LbModul.Location = new Point(6, 19);
			this.LbModul.Name = "LbModul";
			this.LbModul.Size = new Size(19, 13);
			this.LbModul.TabIndex = 10;
			this.LbModul.Text = "...";

			// groupBox5
			this.groupBox5.Controls.Add(this.btdi1);
			this.groupBox5.Controls.Add(this.btdi2);
			this.groupBox5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.groupBox5.Location = new Point(158, 27);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new Size(150, 87);
			this.groupBox5.TabIndex = 1;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Digital inputs";

			// btdi1
			this.btdi1.Enabled = false;
			this.btdi1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.btdi1.Location = new Point(82, 15);
			this.btdi1.Name = "btdi1";
			this.btdi1.Size = new Size(62, 21);
			this.btdi1.TabIndex = 0;
			this.btdi1.Text = "DI1";
			this.btdi1.UseVisualStyleBackColor = true;
			this.btdi1.FlatStyle = FlatStyle.Flat;

			// btdi2
			this.btdi2.Enabled = false;
			this.btdi2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.btdi2.Location = new Point(82, 36);
			this.btdi2.Name = "btdi2";
			this.btdi2.Size = new Size(62, 21);
			this.btdi2.TabIndex = 0;
			this.btdi2.Text = "DI2";
			this.btdi2.UseVisualStyleBackColor = true;
			this.btdi2.FlatStyle = FlatStyle.Flat;

			// groupBox15
			this.groupBox15.Controls.Add(this.BtDO1);
			this.groupBox15.Controls.Add(this.BtDO2);
			this.groupBox15.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.groupBox15.Location = new Point(158, 117);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new Size(150, 104);
			this.groupBox15.TabIndex = 2;
			this.groupBox15.TabStop = false;
			this.groupBox15.Text = "Digital outputs";

			// BtDO1
			this.BtDO1.Location = new Point(6, 15);
			this.BtDO1.Name = "BtDO1";
			this.BtDO1.Size = new Size(75, 23);
			this.BtDO1.TabIndex = 0;
			this.BtDO1.Text = "DO1";
			this.BtDO1.UseVisualStyleBackColor = true;
			this.BtDO1.Click += new EventHandler(this.btoutheat_Click);

			// BtDO2
			this.BtDO2.Location = new Point(6, 40);
			this.BtDO2.Name = "BtDO2";
			this.BtDO2.Size = new Size(75, 23);
			this.BtDO2.TabIndex = 1;
			this.BtDO2.Text = "DO2";
			this.BtDO2.UseVisualStyleBackColor = true;
			this.BtDO2.Click += new EventHandler(this.btoutcool_Click);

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
			this.groupBox11.Controls.Add(this.label43);
			this.groupBox11.Controls.Add(this.label44);
			this.groupBox11.Controls.Add(this.label45);
			this.groupBox11.Controls.Add(this.label52);
			this.groupBox11.Controls.Add(this.label54);
			this.groupBox11.Controls.Add(this.label55);
			this.groupBox11.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.groupBox11.Location = new Point(2, 226);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new Size(150, 226);
			this.groupBox11.TabIndex = 4;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "RTC";

			// TbSynchronizeSeconds
			this.TbSynchronizeSeconds.Location = new Point(121, 98);
			this.TbSynchronizeSeconds.Name = "TbSynchronizeSeconds";
			this.TbSynchronizeSeconds.Size = new Size(24, 20);
			this.TbSynchronizeSeconds.TabIndex = 35;
			this.TbSynchronizeSeconds.MaxLength = 2;

			// TbSynchronizeMinute
			this.TbSynchronizeMinute.Location = new Point(77, 98);
			this.TbSynchronizeMinute.Name = "TbSynchronizeMinute";
			this.TbSynchronizeMinute.Size = new Size(24, 20);
			this.TbSynchronizeMinute.TabIndex = 34;
			this.TbSynchronizeMinute.MaxLength = 2;

			// TbSynchronizeHour
			this.TbSynchronizeHour.Location = new Point(38, 98);
			this.TbSynchronizeHour.Name = "TbSynchronizeHour";
			this.TbSynchronizeHour.Size = new Size(24, 20);
			this.TbSynchronizeHour.TabIndex = 33;
			this.TbSynchronizeHour.MaxLength = 2;

			// ChbSynchronizePCTime
			this.ChbSynchronizePCTime.AutoSize = true;
			this.ChbSynchronizePCTime.Checked = true;
			this.ChbSynchronizePCTime.CheckState = CheckState.Checked;
			this.ChbSynchronizePCTime.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.ChbSynchronizePCTime.Location = new Point(8, 78);
			this.ChbSynchronizePCTime.Name = "ChbSynchronizePCTime";
			this.ChbSynchronizePCTime.Size = new Size(66, 17);
			this.ChbSynchronizePCTime.TabIndex = 32;
			this.ChbSynchronizePCTime.Text = "PC Time";
			this.ChbSynchronizePCTime.UseVisualStyleBackColor = true;

			// CbSynchronizeDay
			this.CbSynchronizeDay.Items.AddRange(new object[] { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" });
			this.CbSynchronizeDay.FormattingEnabled = true;
			this.CbSynchronizeDay.Location = new Point(38, 119);
			this.CbSynchronizeDay.Name = "CbSynchronizeDay";
			this.CbSynchronizeDay.Size = new Size(107, 21);
			this.CbSynchronizeDay.TabIndex = 36;

			// TbSynchronizeYear
			this.TbSynchronizeYear.Location = new Point(98, 141);
			this.TbSynchronizeYear.Name = "TbSynchronizeYear";
			this.TbSynchronizeYear.Size = new Size(47, 20);
			this.TbSynchronizeYear.TabIndex = 39;

			// TbSynchronizeMonth
			this.TbSynchronizeMonth.Location = new Point(68, 141);
			this.TbSynchronizeMonth.Name = "TbSynchronizeMonth";
			this.TbSynchronizeMonth.Size = new Size(24, 20);
			this.TbSynchronizeMonth.TabIndex = 38;
			this.TbSynchronizeMonth.MaxLength = 2;

			// TbSynchronizeDaynumber
			this.TbSynchronizeDaynumber.Location = new Point(38, 141);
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
			this.BtSynchronize.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.BtSynchronize.ForeColor = SystemColors.ControlText;
			this.BtSynchronize.Image = ((Image)(resources.GetObject("BtSynchronize.Image")));
			this.BtSynchronize.Location = new Point(8, 163);
			this.BtSynchronize.Name = "BtSynchronize";
			this.BtSynchronize.Size = new Size(137, 23);
			this.BtSynchronize.TabIndex = 40;
			this.BtSynchronize.Text = "Synchronize";
			this.BtSynchronize.UseVisualStyleBackColor = false;
			this.BtSynchronize.ImageAlign = ContentAlignment.MiddleLeft;
			this.BtSynchronize.Click += new EventHandler(this.BtSynchronize_Click);

			// PbMinSize
			this.PbMinSize.Image = ((Image)(resources.GetObject("PbMinSize.Image")));
			this.PbMinSize.Location = new Point(6, 188);
			this.PbMinSize.Name = "PbMinSize";
			this.PbMinSize.Size = new Size(21, 21);
			this.PbMinSize.TabIndex = 12;
			this.PbMinSize.TabStop = false;
			this.PbMinSize.Click += new EventHandler(this.PbMinSize_Click);

			// PbMaxSize
			this.PbMaxSize.Image = ((Image)(resources.GetObject("PbMaxSize.Image")));
			this.PbMaxSize.Location = new Point(33, 188);
			this.PbMaxSize.Name = "PbMaxSize";
			this.PbMaxSize.Size = new Size(21, 21);
			this.PbMaxSize.TabIndex = 13;
			this.PbMaxSize.TabStop = false;
			this.PbMaxSize.Click += new EventHandler(this.PbMaxSize_Click);

			// label56
			this.label56.AutoSize = true;
			this.label56.Location = new Point(106, 101);
			this.label56.Name = "label56";
			this.label56.Size = new Size(11, 13);
			this.label56.TabIndex = 14;
			this.label56.Text = ":";

			// label58
			this.label58.AutoSize = true;
			this.label58.Location = new Point(64, 101);
			this.label58.Name = "label58";
			this.label58.Size = new Size(11, 13);
			this.label58.TabIndex = 15;
			this.label58.Text = ":";

			// label43
			this.label43.AutoSize = true;
			this.label43.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label43.Location = new Point(5, 102);
			this.label43.Name = "label43";
			this.label43.Size = new Size(33, 13);
			this.label43.TabIndex = 16;
			this.label43.Text = "Time:";

			// label44
			this.label44.AutoSize = true;
			this.label44.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label44.Location = new Point(5, 123);
			this.label44.Name = "label44";
			this.label44.Size = new Size(29, 13);
			this.label44.TabIndex = 17;
			this.label44.Text = "Day:";

			// label45
			this.label45.AutoSize = true;
			this.label45.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label45.Location = new Point(5, 144);
			this.label45.Name = "label45";
			this.label45.Size = new Size(33, 13);
			this.label45.TabIndex = 18;
			this.label45.Text = "Date:";

			// label52
			this.label52.AutoSize = true;
			this.label52.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label52.Location = new Point(5, 58);
			this.label52.Name = "label52";
			this.label52.Size = new Size(34, 13);
			this.label52.TabIndex = 19;
			this.label52.Text = "Date:";

			// label54
			this.label54.AutoSize = true;
			this.label54.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label54.Location = new Point(5, 37);
			this.label54.Name = "label54";
			this.label54.Size = new Size(28, 13);
			this.label54.TabIndex = 20;
			this.label54.Text = "Day:";

			// label55
			this.label55.AutoSize = true;
			this.label55.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label55.Location = new Point(5, 16);
			this.label55.Name = "label55";
			this.label55.Size = new Size(34, 13);
			this.label55.TabIndex = 21;
			this.label55.Text = "Time:";

			// groupBox2
			this.groupBox2.Controls.Add(this.TbPIDHeat);
			this.groupBox2.Controls.Add(this.TbPIDCool);
			this.groupBox2.Controls.Add(this.TbSetptHeat);
			this.groupBox2.Controls.Add(this.TbSetptCool);
			this.groupBox2.Controls.Add(this.TbActTemp);
			this.groupBox2.Controls.Add(this.TbActMode);
			this.groupBox2.Controls.Add(this.TbSetTempCorr);
			this.groupBox2.Controls.Add(this.TbOutsideTemp);
			this.groupBox2.Controls.Add(this.label42);
			this.groupBox2.Controls.Add(this.TbFanspeed);
			this.groupBox2.Controls.Add(this.label41);
			this.groupBox2.Controls.Add(this.label38);
			this.groupBox2.Controls.Add(this.label31);
			this.groupBox2.Controls.Add(this.label40);
			this.groupBox2.Controls.Add(this.label33);
			this.groupBox2.Controls.Add(this.label30);
			this.groupBox2.Controls.Add(this.label39);
			this.groupBox2.Controls.Add(this.label25);
			this.groupBox2.Location = new Point(158, 226);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(150, 226);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;

			// TbPIDHeat
			this.TbPIDHeat.Location = new Point(80, 13);
			this.TbPIDHeat.Name = "TbPIDHeat";
			this.TbPIDHeat.ReadOnly = true;
			this.TbPIDHeat.Size = new Size(64, 20);
			this.TbPIDHeat.TabIndex = 0;

			// TbPIDCool
			this.TbPIDCool.Location = new Point(80, 34);
			this.TbPIDCool.Name = "TbPIDCool";
			this.TbPIDCool.ReadOnly = true;
			this.TbPIDCool.Size = new Size(64, 20);
			this.TbPIDCool.TabIndex = 0;

			// TbSetptHeat
			this.TbSetptHeat.Location = new Point(80, 55);
			this.TbSetptHeat.Name = "TbSetptHeat";
			this.TbSetptHeat.ReadOnly = true;
			this.TbSetptHeat.Size = new Size(64, 20);
			this.TbSetptHeat.TabIndex = 0;

			// TbSetptCool
			this.TbSetptCool.Location = new Point(80, 76);
			this.TbSetptCool.Name = "TbSetptCool";
			this.TbSetptCool.ReadOnly = true;
			this.TbSetptCool.Size = new Size(64, 20);
			this.TbSetptCool.TabIndex = 0;

			// TbActTemp
			this.TbActTemp.Location = new Point(80, 97);
			this.TbActTemp.Name = "TbActTemp";
			this.TbActTemp.ReadOnly = true;
			this.TbActTemp.Size = new Size(64, 20);
			this.TbActTemp.TabIndex = 0;

			// TbActMode
			this.TbActMode.Location = new Point(80, 139);
			this.TbActMode.Name = "TbActMode";
			this.TbActMode.ReadOnly = true;
			this.TbActMode.Size = new Size(64, 20);
			this.TbActMode.TabIndex = 0;

			// TbSetTempCorr
			this.TbSetTempCorr.Location = new Point(80, 160);
			this.TbSetTempCorr.Name = "TbSetTempCorr";
			this.TbSetTempCorr.ReadOnly = true;
			this.TbSetTempCorr.Size = new Size(64, 20);
			this.TbSetTempCorr.TabIndex = 0;

			// TbOutsideTemp
			this.TbOutsideTemp.Location = new Point(80, 118);
			this.TbOutsideTemp.Name = "TbOutsideTemp";
			this.TbOutsideTemp.Size = new Size(64, 20);
			this.TbOutsideTemp.TabIndex = 24;
			this.TbOutsideTemp.Enter += new EventHandler(this.TbOutsideTemp_Enter);
			this.TbOutsideTemp.KeyDown += new KeyEventHandler(this.TbOutsideTemp_KeyDown);
			this.TbOutsideTemp.Leave += new EventHandler(this.TbOutsideTemp_Leave);

			// label42
			this.label42.AutoSize = true;
			this.label42.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label42.Location = new Point(6, 185);
			this.label42.Name = "label42";
			this.label42.Size = new Size(58, 13);
			this.label42.TabIndex = 8;
			this.label42.Text = "Fan speed";

			// TbFanspeed
			this.TbFanspeed.Location = new Point(78, 182);
			this.TbFanspeed.Name = "TbFanspeed";
			this.TbFanspeed.Size = new Size(64, 20);
			this.TbFanspeed.TabIndex = 9;

			// label41
			this.label41.AutoSize = true;
			this.label41.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label41.Location = new Point(7, 16);
			this.label41.Name = "label41";
			this.label41.Size = new Size(52, 13);
			this.label41.TabIndex = 10;
			this.label41.Text = "PID Heat";

			// label38
			this.label38.AutoSize = true;
			this.label38.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label38.Location = new Point(7, 37);
			this.label38.Name = "label38";
			this.label38.Size = new Size(52, 13);
			this.label38.TabIndex = 11;
			this.label38.Text = "PID Cool";

			// label31
			this.label31.AutoSize = true;
			this.label31.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label31.Location = new Point(7, 58);
			this.label31.Name = "label31";
			this.label31.Size = new Size(70, 13);
			this.label31.TabIndex = 12;
			this.label31.Text = "Setpt. Heat";

			// label40
			this.label40.AutoSize = true;
			this.label40.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label40.Location = new Point(7, 80);
			this.label40.Name = "label40";
			this.label40.Size = new Size(70, 13);
			this.label40.TabIndex = 13;
			this.label40.Text = "Setpt. Cool";

			// label33
			this.label33.AutoSize = true;
			this.label33.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label33.Location = new Point(7, 100);
			this.label33.Name = "label33";
			this.label33.Size = new Size(70, 13);
			this.label33.TabIndex = 14;
			this.label33.Text = "Actual temp";

			// label30
			this.label30.AutoSize = true;
			this.label30.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label30.Location = new Point(7, 142);
			this.label30.Name = "label30";
			this.label30.Size = new Size(70, 13);
			this.label30.TabIndex = 15;
			this.label30.Text = "Actual mode";

			// label39
			this.label39.AutoSize = true;
			this.label39.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label39.Location = new Point(6, 163);
			this.label39.Name = "label39";
			this.label39.Size = new Size(88, 13);
			this.label39.TabIndex = 16;
			this.label39.Text = "Set temp corr.";

			// label25
			this.label25.AutoSize = true;
			this.label25.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label25.Location = new Point(7, 121);
			this.label25.Name = "label25";
			this.label25.Size = new Size(76, 13);
			this.label25.TabIndex = 17;
			this.label25.Text = "Outside temp";

			// tabControl1
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage9);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage6);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage10);
			this.tabControl1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.tabControl1.Location = new Point(316, 27);
			this.tabControl1.Multiline = true;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new Size(400, 420);
			this.tabControl1.TabIndex = 5;
			this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);

			// tabPage3
			this.tabPage3.Controls.Add(this.tabControl2);
			this.tabPage3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.tabPage3.Location = new Point(4, 40);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new Size(392, 376);
			this.tabPage3.TabIndex = 8;
			this.tabPage3.Text = "Presence mode";
			this.tabPage3.UseVisualStyleBackColor = true;

			// tabControl2
			this.tabControl2.Controls.Add(this.tabPage7);
			this.tabControl2.Controls.Add(this.tabPage8);
			this.tabControl2.Alignment = TabAlignment.Bottom;
			this.tabControl2.Dock = DockStyle.Fill;
			this.tabControl2.Multiline = true;
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.TabIndex = 2;
			this.tabControl2.SelectedIndexChanged += new EventHandler(this.tabControl2_SelectedIndexChanged);

			// tabPage7
			this.tabPage7.Controls.Add(this.groupBox9);
			this.tabPage7.Controls.Add(this.groupBox10);
			this.tabPage7.Location = new Point(4, 4);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Padding = new Padding(3);
			this.tabPage7.Size = new Size(391, 349);
			this.tabPage7.TabIndex = 0;
			this.tabPage7.Text = "Allowed modes";
			this.tabPage7.UseVisualStyleBackColor = true;

			// groupBox9
			this.groupBox9.Controls.Add(this.Chb_PresenceMode_Allowed_Comfort);
			this.groupBox9.Controls.Add(this.Chb_PresenceMode_Allowed_Precomfort);
			this.groupBox9.Controls.Add(this.Chb_PresenceMode_Allowed_Economy);
			this.groupBox9.Controls.Add(this.pictureBox10);
			this.groupBox9.Controls.Add(this.pictureBox25);
			this.groupBox9.Controls.Add(this.pictureBox19);
			this.groupBox9.Controls.Add(this.pictureBox11);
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

			// Chb_PresenceMode_Allowed_Precomfort
			this.Chb_PresenceMode_Allowed_Precomfort.AutoSize = true;
			this.Chb_PresenceMode_Allowed_Precomfort.Location = new Point(6, 74);
			this.Chb_PresenceMode_Allowed_Precomfort.Name = "Chb_PresenceMode_Allowed_Precomfort";
			this.Chb_PresenceMode_Allowed_Precomfort.Size = new Size(87, 17);
			this.Chb_PresenceMode_Allowed_Precomfort.TabIndex = 130;
			this.Chb_PresenceMode_Allowed_Precomfort.Text = "Precomfort";
			this.Chb_PresenceMode_Allowed_Precomfort.UseVisualStyleBackColor = true;
			this.Chb_PresenceMode_Allowed_Precomfort.CheckedChanged += new EventHandler(this.Chb_PresenceMode_Allowed_Precomfort_CheckedChanged);

			// Chb_PresenceMode_Allowed_Economy
			this.Chb_PresenceMode_Allowed_Economy.AutoSize = true;
			this.Chb_PresenceMode_Allowed_Economy.Location = new Point(6, 117);
			this.Chb_PresenceMode_Allowed_Economy.Name = "Chb_PresenceMode_Allowed_Economy";
			this.Chb_PresenceMode_Allowed_Economy.Size = new Size(77, 17);
			this.Chb_PresenceMode_Allowed_Economy.TabIndex = 130;
			this.Chb_PresenceMode_Allowed_Economy.Text = "Economy";
			this.Chb_PresenceMode_Allowed_Economy.UseVisualStyleBackColor = true;
			this.Chb_PresenceMode_Allowed_Economy.CheckedChanged += new EventHandler(this.Chb_PresenceMode_Allowed_Economy_CheckedChanged);

			// pictureBox10
			this.pictureBox10.Image = ((Image)(resources.GetObject("pictureBox10.Image")));
			this.pictureBox10.Location = new Point(151, 27);
			this.pictureBox10.Name = "pictureBox10";
			this.pictureBox10.Size = new Size(16, 25);
			this.pictureBox10.TabIndex = 129;
			this.pictureBox10.TabStop = false;

			// pictureBox25
			this.pictureBox25.Image = ((Image)(resources.GetObject("pictureBox25.Image")));
			this.pictureBox25.Location = new Point(136, 99);
			this.pictureBox25.Name = "pictureBox25";
			this.pictureBox25.Size = new Size(46, 35);
			this.pictureBox25.TabIndex = 132;
			this.pictureBox25.TabStop = false;

			// pictureBox19
			this.pictureBox19.Image = ((Image)(resources.GetObject("pictureBox19.Image")));
			this.pictureBox19.Location = new Point(136, 56);
			this.pictureBox19.Name = "pictureBox19";
			this.pictureBox19.Size = new Size(46, 35);
			this.pictureBox19.TabIndex = 132;
			this.pictureBox19.TabStop = false;

			// pictureBox11
			this.pictureBox11.Image = ((Image)(resources.GetObject("pictureBox11.Image")));
			this.pictureBox11.Location = new Point(136, 16);
			this.pictureBox11.Name = "pictureBox11";
			this.pictureBox11.Size = new Size(46, 35);
			this.pictureBox11.TabIndex = 128;
			this.pictureBox11.TabStop = false;

			// groupBox10
			this.groupBox10.Controls.Add(this.pictureBox22);
			this.groupBox10.Controls.Add(this.pictureBox23);
			this.groupBox10.Controls.Add(this.pictureBox24);
			this.groupBox10.Controls.Add(this.pictureBox21);
			this.groupBox10.Controls.Add(this.pictureBox18);
			this.groupBox10.Controls.Add(this.pictureBox12);
			this.groupBox10.Controls.Add(this.Chb_PresenceMode_Allowed_Party);
			this.groupBox10.Controls.Add(this.Chb_PresenceMode_Allowed_Auto);
			this.groupBox10.Controls.Add(this.Chb_PresenceMode_Allowed_Depression);
			this.groupBox10.Controls.Add(this.Chb_PresenceMode_Allowed_Night);
			this.groupBox10.Controls.Add(this.Chb_PresenceMode_Allowed_Day);
			this.groupBox10.Controls.Add(this.pictureBox16);
			this.groupBox10.Controls.Add(this.pictureBox17);
			this.groupBox10.Controls.Add(this.pictureBox15);
			this.groupBox10.Controls.Add(this.pictureBox13);
			this.groupBox10.Controls.Add(this.pictureBox14);
			this.groupBox10.Location = new Point(200, 3);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new Size(188, 223);
			this.groupBox10.TabIndex = 1;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Residential";

			// pictureBox22
			this.pictureBox22.Image = ((Image)(resources.GetObject("pictureBox22.Image")));
			this.pictureBox22.Location = new Point(145, 176);
			this.pictureBox22.Name = "pictureBox22";
			this.pictureBox22.Size = new Size(37, 37);
			this.pictureBox22.TabIndex = 138;
			this.pictureBox22.TabStop = false;

			// pictureBox23
			this.pictureBox23.Image = ((Image)(resources.GetObject("pictureBox23.Image")));
			this.pictureBox23.Location = new Point(113, 176);
			this.pictureBox23.Name = "pictureBox23";
			this.pictureBox23.Size = new Size(26, 37);
			this.pictureBox23.TabIndex = 137;
			this.pictureBox23.TabStop = false;

			// pictureBox24
			this.pictureBox24.Image = ((Image)(resources.GetObject("pictureBox24.Image")));
			this.pictureBox24.Location = new Point(72, 178);
			this.pictureBox24.Name = "pictureBox24";
			this.pictureBox24.Size = new Size(35, 35);
			this.pictureBox24.TabIndex = 136;
			this.pictureBox24.TabStop = false;

			// pictureBox21
			this.pictureBox21.Image = ((Image)(resources.GetObject("pictureBox21.Image")));
			this.pictureBox21.Location = new Point(145, 136);
			this.pictureBox21.Name = "pictureBox21";
			this.pictureBox21.Size = new Size(37, 37);
			this.pictureBox21.TabIndex = 135;
			this.pictureBox21.TabStop = false;

			// pictureBox18
			this.pictureBox18.Image = ((Image)(resources.GetObject("pictureBox18.Image")));
			this.pictureBox18.Location = new Point(136, 99);
			this.pictureBox18.Name = "pictureBox18";
			this.pictureBox18.Size = new Size(46, 35);
			this.pictureBox18.TabIndex = 134;
			this.pictureBox18.TabStop = false;

			// pictureBox12
			this.pictureBox12.Image = ((Image)(resources.GetObject("pictureBox12.Image")));
			this.pictureBox12.Location = new Point(151, 68);
			this.pictureBox12.Name = "pictureBox12";
			this.pictureBox12.Size = new Size(16, 25);
			this.pictureBox12.TabIndex = 133;
			this.pictureBox12.TabStop = false;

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

			// Chb_PresenceMode_Allowed_Night
			this.Chb_PresenceMode_Allowed_Night.AutoSize = true;
			this.Chb_PresenceMode_Allowed_Night.Location = new Point(6, 76);
			this.Chb_PresenceMode_Allowed_Night.Name = "Chb_PresenceMode_Allowed_Night";
			this.Chb_PresenceMode_Allowed_Night.Size = new Size(56, 17);
			this.Chb_PresenceMode_Allowed_Night.TabIndex = 130;
			this.Chb_PresenceMode_Allowed_Night.Text = "Night";
			this.Chb_PresenceMode_Allowed_Night.UseVisualStyleBackColor = true;
			this.Chb_PresenceMode_Allowed_Night.CheckedChanged += new EventHandler(this.Chb_PresenceMode_Allowed_Night_CheckedChanged);

			// Chb_PresenceMode_Allowed_Day
			this.Chb_PresenceMode_Allowed_Day.AutoSize = true;
			this.Chb_PresenceMode_Allowed_Day.Location = new Point(6, 34);
			this.Chb_PresenceMode_Allowed_Day.Name = "Chb_PresenceMode_Allowed_Day";
			this.Chb_PresenceMode_Allowed_Day.Size = new Size(48, 17);
			this.Chb_PresenceMode_Allowed_Day.TabIndex = 130;
			this.Chb_PresenceMode_Allowed_Day.Text = "Day";
			this.Chb_PresenceMode_Allowed_Day.UseVisualStyleBackColor = true;
			this.Chb_PresenceMode_Allowed_Day.CheckedChanged += new EventHandler(this.Chb_PresenceMode_Allowed_Day_CheckedChanged);

			// pictureBox16
			this.pictureBox16.Image = ((Image)(resources.GetObject("pictureBox16.Image")));
			this.pictureBox16.Location = new Point(136, 58);
			this.pictureBox16.Name = "pictureBox16";
			this.pictureBox16.Size = new Size(46, 35);
			this.pictureBox16.TabIndex = 132;
			this.pictureBox16.TabStop = false;

			// pictureBox17
			this.pictureBox17.Image = ((Image)(resources.GetObject("pictureBox17.Image")));
			this.pictureBox17.Location = new Point(95, 59);
			this.pictureBox17.Name = "pictureBox17";
			this.pictureBox17.Size = new Size(26, 37);
			this.pictureBox17.TabIndex = 131;
			this.pictureBox17.TabStop = false;

			// pictureBox15
			this.pictureBox15.Image = ((Image)(resources.GetObject("pictureBox15.Image")));
			this.pictureBox15.Location = new Point(151, 27);
			this.pictureBox15.Name = "pictureBox15";
			this.pictureBox15.Size = new Size(16, 25);
			this.pictureBox15.TabIndex = 129;
			this.pictureBox15.TabStop = false;

			// pictureBox13
			this.pictureBox13.Image = ((Image)(resources.GetObject("pictureBox13.Image")));
			this.pictureBox13.Location = new Point(95, 16);
			this.pictureBox13.Name = "pictureBox13";
			this.pictureBox13.Size = new Size(35, 35);
			this.pictureBox13.TabIndex = 127;
			this.pictureBox13.TabStop = false;

			// pictureBox14
			this.pictureBox14.Image = ((Image)(resources.GetObject("pictureBox14.Image")));
			this.pictureBox14.Location = new Point(136, 16);
			this.pictureBox14.Name = "pictureBox14";
			this.pictureBox14.Size = new Size(46, 35);
			this.pictureBox14.TabIndex = 128;
			this.pictureBox14.TabStop = false;

			// tabPage8
			this.tabPage8.Controls.Add(this.groupBox12);
			this.tabPage8.Controls.Add(this.groupBox13);
			this.tabPage8.Location = new Point(4, 4);
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Padding = new Padding(3);
			this.tabPage8.Size = new Size(391, 349);
			this.tabPage8.TabIndex = 1;
			this.tabPage8.Text = "Set mode";
			this.tabPage8.UseVisualStyleBackColor = true;

			// groupBox12
			this.groupBox12.Controls.Add(this.Rb_PresenceMode_SET_Economy);
			this.groupBox12.Controls.Add(this.Rb_PresenceMode_SET_Precomfort);
			this.groupBox12.Controls.Add(this.Rb_PresenceMode_SET_Comfort);
			this.groupBox12.Controls.Add(this.pictureBox1);
			this.groupBox12.Controls.Add(this.pictureBox2);
			this.groupBox12.Controls.Add(this.pictureBox3);
			this.groupBox12.Controls.Add(this.pictureBox4);
			this.groupBox12.Location = new Point(3, 3);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new Size(191, 144);
			this.groupBox12.TabIndex = 3;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "Hotel";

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

			// groupBox13
			this.groupBox13.Controls.Add(this.Rb_PresenceMode_SET_Party);
			this.groupBox13.Controls.Add(this.Rb_PresenceMode_SET_Auto);
			this.groupBox13.Controls.Add(this.Rb_PresenceMode_SET_Depression);
			this.groupBox13.Controls.Add(this.Rb_PresenceMode_SET_Night);
			this.groupBox13.Controls.Add(this.Rb_PresenceMode_SET_Day);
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
			this.groupBox13.Location = new Point(200, 3);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new Size(191, 223);
			this.groupBox13.TabIndex = 2;
			this.groupBox13.TabStop = false;
			this.groupBox13.Text = "Residential";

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

			// pictureBox5
			this.pictureBox5.Image = ((Image)(resources.GetObject("pictureBox5.Image")));
			this.pictureBox5.Location = new Point(145, 176);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new Size(37, 37);
			this.pictureBox5.TabIndex = 138;
			this.pictureBox5.TabStop = false;

			// pictureBox6
			this.pictureBox6.Image = ((Image)(resources.GetObject("pictureBox6.Image")));
			this.pictureBox6.Location = new Point(113, 176);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new Size(26, 37);
			this.pictureBox6.TabIndex = 137;
			this.pictureBox6.TabStop = false;

			// pictureBox7
			this.pictureBox7.Image = ((Image)(resources.GetObject("pictureBox7.Image")));
			this.pictureBox7.Location = new Point(72, 178);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new Size(35, 35);
			this.pictureBox7.TabIndex = 136;
			this.pictureBox7.TabStop = false;

			// pictureBox8
			this.pictureBox8.Image = ((Image)(resources.GetObject("pictureBox8.Image")));
			this.pictureBox8.Location = new Point(145, 136);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new Size(37, 37);
			this.pictureBox8.TabIndex = 135;
			this.pictureBox8.TabStop = false;

			// pictureBox9
			this.pictureBox9.Image = ((Image)(resources.GetObject("pictureBox9.Image")));
			this.pictureBox9.Location = new Point(136, 99);
			this.pictureBox9.Name = "pictureBox9";
			this.pictureBox9.Size = new Size(46, 35);
			this.pictureBox9.TabIndex = 134;
			this.pictureBox9.TabStop = false;

			// pictureBox20
			this.pictureBox20.Image = ((Image)(resources.GetObject("pictureBox20.Image")));
			this.pictureBox20.Location = new Point(151, 68);
			this.pictureBox20.Name = "pictureBox20";
			this.pictureBox20.Size = new Size(16, 25);
			this.pictureBox20.TabIndex = 133;
			this.pictureBox20.TabStop = false;

			// pictureBox26
			this.pictureBox26.Image = ((Image)(resources.GetObject("pictureBox26.Image")));
			this.pictureBox26.Location = new Point(136, 58);
			this.pictureBox26.Name = "pictureBox26";
			this.pictureBox26.Size = new Size(46, 35);
			this.pictureBox26.TabIndex = 132;
			this.pictureBox26.TabStop = false;

			// pictureBox27
			this.pictureBox27.Image = ((Image)(resources.GetObject("pictureBox27.Image")));
			this.pictureBox27.Location = new Point(95, 59);
			this.pictureBox27.Name = "pictureBox27";
			this.pictureBox27.Size = new Size(26, 37);
			this.pictureBox27.TabIndex = 131;
			this.pictureBox27.TabStop = false;

			// pictureBox28
			this.pictureBox28.Image = ((Image)(resources.GetObject("pictureBox28.Image")));
			this.pictureBox28.Location = new Point(151, 27);
			this.pictureBox28.Name = "pictureBox28";
			this.pictureBox28.Size = new Size(16, 25);
			this.pictureBox28.TabIndex = 129;
			this.pictureBox28.TabStop = false;

			// pictureBox29
			this.pictureBox29.Image = ((Image)(resources.GetObject("pictureBox29.Image")));
			this.pictureBox29.Location = new Point(95, 16);
			this.pictureBox29.Name = "pictureBox29";
			this.pictureBox29.Size = new Size(35, 35);
			this.pictureBox29.TabIndex = 127;
			this.pictureBox29.TabStop = false;

			// pictureBox30
			this.pictureBox30.Image = ((Image)(resources.GetObject("pictureBox30.Image")));
			this.pictureBox30.Location = new Point(136, 16);
			this.pictureBox30.Name = "pictureBox30";
			this.pictureBox30.Size = new Size(46, 35);
			this.pictureBox30.TabIndex = 128;
			this.pictureBox30.TabStop = false;

			// tabPage9
			this.tabPage9.Controls.Add(this.groupBox24);
			this.tabPage9.Controls.Add(this.groupBox27);
			this.tabPage9.Controls.Add(this.groupBox26);
			this.tabPage9.Controls.Add(this.groupBox25);
			this.tabPage9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.tabPage9.Location = new Point(4, 40);
			this.tabPage9.Name = "tabPage9";
			this.tabPage9.Size = new Size(392, 376);
			this.tabPage9.TabIndex = 12;
			this.tabPage9.Text = "Edit modes";
			this.tabPage9.UseVisualStyleBackColor = true;

			// groupBox24
			this.groupBox24.Controls.Add(this.Chb_EditModes_TempCorrection);
			this.groupBox24.Location = new Point(11, 8);
			this.groupBox24.Name = "groupBox24";
			this.groupBox24.Size = new Size(189, 41);
			this.groupBox24.TabIndex = 9;
			this.groupBox24.TabStop = false;
			this.groupBox24.Text = "Instatnt edit";

			// Chb_EditModes_TempCorrection
			this.Chb_EditModes_TempCorrection.AutoSize = true;
			this.Chb_EditModes_TempCorrection.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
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
			this.Chb_EditModes_DayTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_EditModes_DayTemp.Location = new Point(13, 21);
			this.Chb_EditModes_DayTemp.Name = "Chb_EditModes_DayTemp";
			this.Chb_EditModes_DayTemp.Size = new Size(71, 17);
			this.Chb_EditModes_DayTemp.TabIndex = 1;
			this.Chb_EditModes_DayTemp.Text = "Day temp";
			this.Chb_EditModes_DayTemp.UseVisualStyleBackColor = true;
			this.Chb_EditModes_DayTemp.CheckedChanged += new EventHandler(this.Chb_EditModes_DayTemp_CheckedChanged);

			// Chb_EditModes_NightTemp
			this.Chb_EditModes_NightTemp.AutoSize = true;
			this.Chb_EditModes_NightTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_EditModes_NightTemp.Location = new Point(13, 38);
			this.Chb_EditModes_NightTemp.Name = "Chb_EditModes_NightTemp";
			this.Chb_EditModes_NightTemp.Size = new Size(77, 17);
			this.Chb_EditModes_NightTemp.TabIndex = 2;
			this.Chb_EditModes_NightTemp.Text = "Night temp";
			this.Chb_EditModes_NightTemp.UseVisualStyleBackColor = true;
			this.Chb_EditModes_NightTemp.CheckedChanged += new EventHandler(this.Chb_EditModes_NightTemp_CheckedChanged);

			// Chb_EditModes_DepressTemp
			this.Chb_EditModes_DepressTemp.AutoSize = true;
			this.Chb_EditModes_DepressTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_EditModes_DepressTemp.Location = new Point(13, 55);
			this.Chb_EditModes_DepressTemp.Name = "Chb_EditModes_DepressTemp";
			this.Chb_EditModes_DepressTemp.Size = new Size(91, 17);
			this.Chb_EditModes_DepressTemp.TabIndex = 3;
			this.Chb_EditModes_DepressTemp.Text = "Depress temp";
			this.Chb_EditModes_DepressTemp.UseVisualStyleBackColor = true;
			this.Chb_EditModes_DepressTemp.CheckedChanged += new EventHandler(this.Chb_EditModes_DepressTemp_CheckedChanged);

			// Chb_EditModes_CoolingDayTemp
			this.Chb_EditModes_CoolingDayTemp.AutoSize = true;
			this.Chb_EditModes_CoolingDayTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_EditModes_CoolingDayTemp.Location = new Point(13, 72);
			this.Chb_EditModes_CoolingDayTemp.Name = "Chb_EditModes_CoolingDayTemp";
			this.Chb_EditModes_CoolingDayTemp.Size = new Size(107, 17);
			this.Chb_EditModes_CoolingDayTemp.TabIndex = 4;
			this.Chb_EditModes_CoolingDayTemp.Text = "Cooling day temp";
			this.Chb_EditModes_CoolingDayTemp.UseVisualStyleBackColor = true;
			this.Chb_EditModes_CoolingDayTemp.CheckedChanged += new EventHandler(this.Chb_EditModes_CoolingDayTemp_CheckedChanged);

			// Chb_EditModes_CoolingNightTemp
			this.Chb_EditModes_CoolingNightTemp.AutoSize = true;
			this.Chb_EditModes_CoolingNightTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_EditModes_CoolingNightTemp.Location = new Point(13, 89);
			this.Chb_EditModes_CoolingNightTemp.Name = "Chb_EditModes_CoolingNightTemp";
			this.Chb_EditModes_CoolingNightTemp.Size = new Size(113, 17);
			this.Chb_EditModes_CoolingNightTemp.TabIndex = 5;
			this.Chb_EditModes_CoolingNightTemp.Text = "Cooling night temp";
			this.Chb_EditModes_CoolingNightTemp.UseVisualStyleBackColor = true;
			this.Chb_EditModes_CoolingNightTemp.CheckedChanged += new EventHandler(this.Chb_EditModes_CoolingNightTemp_CheckedChanged);

			// Chb_EditModes_CoolingDepressTemp
			this.Chb_EditModes_CoolingDepressTemp.AutoSize = true;
			this.Chb_EditModes_CoolingDepressTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_EditModes_CoolingDepressTemp.Location = new Point(13, 106);
			this.Chb_EditModes_CoolingDepressTemp.Name = "Chb_EditModes_CoolingDepressTemp";
			this.Chb_EditModes_CoolingDepressTemp.Size = new Size(127, 17);
			this.Chb_EditModes_CoolingDepressTemp.TabIndex = 6;
			this.Chb_EditModes_CoolingDepressTemp.Text = "Cooling depress temp";
			this.Chb_EditModes_CoolingDepressTemp.UseVisualStyleBackColor = true;
			this.Chb_EditModes_CoolingDepressTemp.CheckedChanged += new EventHandler(this.Chb_EditModes_CoolingDepressTemp_CheckedChanged);

			// Chb_EditModes_Time
			this.Chb_EditModes_Time.AutoSize = true;
			this.Chb_EditModes_Time.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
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
			this.Chb_EditModes_TimeProgram.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_EditModes_TimeProgram.Location = new Point(13, 19);
			this.Chb_EditModes_TimeProgram.Name = "Chb_EditModes_TimeProgram";
			this.Chb_EditModes_TimeProgram.Size = new Size(90, 17);
			this.Chb_EditModes_TimeProgram.TabIndex = 8;
			this.Chb_EditModes_TimeProgram.Text = "Time program";
			this.Chb_EditModes_TimeProgram.UseVisualStyleBackColor = true;
			this.Chb_EditModes_TimeProgram.CheckedChanged += new EventHandler(this.Chb_EditModes_TimeProgram_CheckedChanged);

			// groupBox25
			this.groupBox25.Controls.Add(this.Chb_EditModes_PresenceMode);
			this.groupBox25.Controls.Add(this.Chb_EditModes_FanMode);
			this.groupBox25.Location = new Point(11, 270);
			this.groupBox25.Name = "groupBox25";
			this.groupBox25.Size = new Size(189, 60);
			this.groupBox25.TabIndex = 10;
			this.groupBox25.TabStop = false;
			this.groupBox25.Text = "Quick/super long edit";

			// Chb_EditModes_PresenceMode
			this.Chb_EditModes_PresenceMode.AutoSize = true;
			this.Chb_EditModes_PresenceMode.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_EditModes_PresenceMode.Location = new Point(13, 19);
			this.Chb_EditModes_PresenceMode.Name = "Chb_EditModes_PresenceMode";
			this.Chb_EditModes_PresenceMode.Size = new Size(100, 17);
			this.Chb_EditModes_PresenceMode.TabIndex = 8;
			this.Chb_EditModes_PresenceMode.Text = "Presence mode";
			this.Chb_EditModes_PresenceMode.UseVisualStyleBackColor = true;
			this.Chb_EditModes_PresenceMode.CheckedChanged += new EventHandler(this.Chb_EditModes_PresenceMode_CheckedChanged);

			// Chb_EditModes_FanMode
			this.Chb_EditModes_FanMode.Location = new Point(13, 38);
			this.Chb_EditModes_FanMode.Name = "Chb_EditModes_FanMode";
			this.Chb_EditModes_FanMode.Size = new Size(70, 17);
			this.Chb_EditModes_FanMode.TabIndex = 1;
			this.Chb_EditModes_FanMode.Text = "Fan mode";
			this.Chb_EditModes_FanMode.UseVisualStyleBackColor = true;
			this.Chb_EditModes_FanMode.CheckedChanged += new EventHandler(this.Chb_EditModes_FanMode_CheckedChanged);

			// tabPage4
			this.tabPage4.Controls.Add(this.Tb_ControllerSettings_SuperLongPushTime);
			this.tabPage4.Controls.Add(this.Tb_ControllerSettings_Iconst);
			this.tabPage4.Controls.Add(this.Tb_ControllerSettings_TimeSchedStep);
			this.tabPage4.Controls.Add(this.Tb_ControllerSettings_EditReturnTime);
			this.tabPage4.Controls.Add(this.Tb_ControllerSettings_ShowTime);
			this.tabPage4.Controls.Add(this.Cb_ControllerSettings_QuickEditMode);
			this.tabPage4.Controls.Add(this.GbControllerSettingsPresenceModeType);
			this.tabPage4.Controls.Add(this.GbControllerSettingsTemperatureCorrection);
			this.tabPage4.Controls.Add(this.GbControllerSettingsValveExerciseUC);
			this.tabPage4.Controls.Add(this.GbControllerSettingsValvePolarityUC);
			this.tabPage4.Controls.Add(this.GbControllerSettingsSymbolState);
			this.tabPage4.Controls.Add(this.GbControllerSettingsRegulationType);
			this.tabPage4.Controls.Add(this.groupBox1);
			this.tabPage4.Controls.Add(this.GbControllerSettingsShowMode);
			this.tabPage4.Controls.Add(this.groupBox4);
			this.tabPage4.Controls.Add(this.groupBox3);
			this.tabPage4.Controls.Add(this.groupBox6);
			this.tabPage4.Controls.Add(this.Tb_ControllerSettings_LongPushTime);
			this.tabPage4.Controls.Add(this.Tb_ControllerSettings_PBand);
			this.tabPage4.Controls.Add(this.Tb_ControllerSettings_TemperatureStep);
			this.tabPage4.Controls.Add(this.Tb_ControllerSettings_TempSensorCorr);
			this.tabPage4.Controls.Add(this.label57);
			this.tabPage4.Controls.Add(this.TbChangeOverPeriod);
			this.tabPage4.Controls.Add(this.label73);
			this.tabPage4.Controls.Add(this.label14);
			this.tabPage4.Controls.Add(this.label5);
			this.tabPage4.Controls.Add(this.label11);
			this.tabPage4.Controls.Add(this.label20);
			this.tabPage4.Controls.Add(this.label17);
			this.tabPage4.Controls.Add(this.label26);
			this.tabPage4.Controls.Add(this.label21);
			this.tabPage4.Controls.Add(this.label16);
			this.tabPage4.Controls.Add(this.label72);
			this.tabPage4.Controls.Add(this.label4);
			this.tabPage4.Controls.Add(this.label71);
			this.tabPage4.Controls.Add(this.label15);
			this.tabPage4.Controls.Add(this.label1);
			this.tabPage4.Controls.Add(this.label8);
			this.tabPage4.Controls.Add(this.label51);
			this.tabPage4.Controls.Add(this.label48);
			this.tabPage4.Controls.Add(this.label47);
			this.tabPage4.Controls.Add(this.label46);
			this.tabPage4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.tabPage4.Location = new Point(4, 40);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new Size(392, 376);
			this.tabPage4.TabIndex = 9;
			this.tabPage4.Text = "Controller settings";
			this.tabPage4.UseVisualStyleBackColor = true;

			// Tb_ControllerSettings_SuperLongPushTime
			this.Tb_ControllerSettings_SuperLongPushTime.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_SuperLongPushTime.Location = new Point(315, 67);
			this.Tb_ControllerSettings_SuperLongPushTime.Name = "Tb_ControllerSettings_SuperLongPushTime";
			this.Tb_ControllerSettings_SuperLongPushTime.Size = new Size(40, 20);
			this.Tb_ControllerSettings_SuperLongPushTime.TabIndex = 2;
			this.Tb_ControllerSettings_SuperLongPushTime.Enter += new EventHandler(this.Tb_ControllerSettings_SuperLongPushTime_Enter);
			this.Tb_ControllerSettings_SuperLongPushTime.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_SuperLongPushTime_KeyDown);
			this.Tb_ControllerSettings_SuperLongPushTime.Leave += new EventHandler(this.Tb_ControllerSettings_SuperLongPushTime_Leave);

			// Tb_ControllerSettings_Iconst
			this.Tb_ControllerSettings_Iconst.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_Iconst.Location = new Point(315, 107);
			this.Tb_ControllerSettings_Iconst.Name = "Tb_ControllerSettings_Iconst";
			this.Tb_ControllerSettings_Iconst.Size = new Size(40, 20);
			this.Tb_ControllerSettings_Iconst.TabIndex = 3;
			this.Tb_ControllerSettings_Iconst.Enter += new EventHandler(this.Tb_ControllerSettings_Iconst_Enter);
			this.Tb_ControllerSettings_Iconst.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_Iconst_KeyDown);
			this.Tb_ControllerSettings_Iconst.Leave += new EventHandler(this.Tb_ControllerSettings_Iconst_Leave);

			// Tb_ControllerSettings_TimeSchedStep
			this.Tb_ControllerSettings_TimeSchedStep.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_TimeSchedStep.Location = new Point(315, 127);
			this.Tb_ControllerSettings_TimeSchedStep.Name = "Tb_ControllerSettings_TimeSchedStep";
			this.Tb_ControllerSettings_TimeSchedStep.Size = new Size(40, 20);
			this.Tb_ControllerSettings_TimeSchedStep.TabIndex = 2;
			this.Tb_ControllerSettings_TimeSchedStep.Enter += new EventHandler(this.Tb_ControllerSettings_TimeSchedStep_Enter);
			this.Tb_ControllerSettings_TimeSchedStep.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_TimeSchedStep_KeyDown);
			this.Tb_ControllerSettings_TimeSchedStep.Leave += new EventHandler(this.Tb_ControllerSettings_TimeSchedStep_Leave);

			// Tb_ControllerSettings_EditReturnTime
			this.Tb_ControllerSettings_EditReturnTime.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_EditReturnTime.Location = new Point(315, 147);
			this.Tb_ControllerSettings_EditReturnTime.Name = "Tb_ControllerSettings_EditReturnTime";
			this.Tb_ControllerSettings_EditReturnTime.Size = new Size(40, 20);
			this.Tb_ControllerSettings_EditReturnTime.TabIndex = 2;
			this.Tb_ControllerSettings_EditReturnTime.Enter += new EventHandler(this.Tb_ControllerSettings_EditReturnTime_Enter);
			this.Tb_ControllerSettings_EditReturnTime.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_EditReturnTime_KeyDown);
			this.Tb_ControllerSettings_EditReturnTime.Leave += new EventHandler(this.Tb_ControllerSettings_EditReturnTime_Leave);

			// Tb_ControllerSettings_ShowTime
			this.Tb_ControllerSettings_ShowTime.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_ShowTime.Location = new Point(315, 27);
			this.Tb_ControllerSettings_ShowTime.Name = "Tb_ControllerSettings_ShowTime";
			this.Tb_ControllerSettings_ShowTime.Size = new Size(40, 20);
			this.Tb_ControllerSettings_ShowTime.TabIndex = 2;
			this.Tb_ControllerSettings_ShowTime.Enter += new EventHandler(this.Tb_ControllerSettings_ShowTime_Enter);
			this.Tb_ControllerSettings_ShowTime.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_ShowTime_KeyDown);
			this.Tb_ControllerSettings_ShowTime.Leave += new EventHandler(this.Tb_ControllerSettings_ShowTime_Leave);

			// Cb_ControllerSettings_QuickEditMode
			this.Cb_ControllerSettings_QuickEditMode.Items.AddRange(new object[] { "None", "Presence", "Fan mode" });
			this.Cb_ControllerSettings_QuickEditMode.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Cb_ControllerSettings_QuickEditMode.FormattingEnabled = true;
			this.Cb_ControllerSettings_QuickEditMode.Location = new Point(315, 6);
			this.Cb_ControllerSettings_QuickEditMode.Name = "Cb_ControllerSettings_QuickEditMode";
			this.Cb_ControllerSettings_QuickEditMode.Size = new Size(69, 21);
			this.Cb_ControllerSettings_QuickEditMode.TabIndex = 2;
			this.Cb_ControllerSettings_QuickEditMode.SelectedIndexChanged += new EventHandler(this.Cb_ControllerSettings_QuickEditMode_SelectedIndexChanged);

			// GbControllerSettingsPresenceModeType
			this.GbControllerSettingsPresenceModeType.Controls.Add(this.Rb_ControllerSettings_PresenceMode_Hotel);
			this.GbControllerSettingsPresenceModeType.Controls.Add(this.Rb_ControllerSettings_PresenceMode_Residential);
			this.GbControllerSettingsPresenceModeType.Location = new Point(3, 8);
			this.GbControllerSettingsPresenceModeType.Name = "GbControllerSettingsPresenceModeType";
			this.GbControllerSettingsPresenceModeType.Size = new Size(195, 38);
			this.GbControllerSettingsPresenceModeType.TabIndex = 1;
			this.GbControllerSettingsPresenceModeType.TabStop = false;
			this.GbControllerSettingsPresenceModeType.Text = "Presence mode type";

			// Rb_ControllerSettings_PresenceMode_Hotel
			this.Rb_ControllerSettings_PresenceMode_Hotel.AutoSize = true;
			this.Rb_ControllerSettings_PresenceMode_Hotel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Rb_ControllerSettings_PresenceMode_Hotel.Location = new Point(6, 14);
			this.Rb_ControllerSettings_PresenceMode_Hotel.Name = "Rb_ControllerSettings_PresenceMode_Hotel";
			this.Rb_ControllerSettings_PresenceMode_Hotel.Size = new Size(50, 17);
			this.Rb_ControllerSettings_PresenceMode_Hotel.TabIndex = 0;
			this.Rb_ControllerSettings_PresenceMode_Hotel.TabStop = true;
			this.Rb_ControllerSettings_PresenceMode_Hotel.Text = "Hotel";
			this.Rb_ControllerSettings_PresenceMode_Hotel.UseVisualStyleBackColor = true;
			this.Rb_ControllerSettings_PresenceMode_Hotel.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_PresenceMode_Hotel_CheckedChanged);

			// Rb_ControllerSettings_PresenceMode_Residential
			this.Rb_ControllerSettings_PresenceMode_Residential.AutoSize = true;
			this.Rb_ControllerSettings_PresenceMode_Residential.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.Rb_ControllerSettings_PresenceMode_Residential.Location = new Point(99, 15);
			this.Rb_ControllerSettings_PresenceMode_Residential.Name = "Rb_ControllerSettings_PresenceMode_Residential";
			this.Rb_ControllerSettings_PresenceMode_Residential.Size = new System.Drawing.Size(77, 17);
			this.Rb_ControllerSettings_PresenceMode_Residential.TabIndex = 1;
			this.Rb_ControllerSettings_PresenceMode_Residential.TabStop = true;
			this.Rb_ControllerSettings_PresenceMode_Residential.Text = "Residential";
			this.Rb_ControllerSettings_PresenceMode_Residential.UseVisualStyleBackColor = true;

			// GbControllerSettingsTemperatureCorrection
			this.GbControllerSettingsTemperatureCorrection.Controls.Add(this.Rb_ControllerSettings_TempCorr_Absolute);
			this.GbControllerSettingsTemperatureCorrection.Controls.Add(this.Rb_ControllerSettings_TempCorr_Relative);
			this.GbControllerSettingsTemperatureCorrection.Location = new Point(3, 46);
			this.GbControllerSettingsTemperatureCorrection.Name = "GbControllerSettingsTemperatureCorrection";
			this.GbControllerSettingsTemperatureCorrection.Size = new Size(195, 38);
			this.GbControllerSettingsTemperatureCorrection.TabIndex = 1;
			this.GbControllerSettingsTemperatureCorrection.TabStop = false;
			this.GbControllerSettingsTemperatureCorrection.Text = "Temperature correction";

			// Rb_ControllerSettings_TempCorr_Absolute
			this.Rb_ControllerSettings_TempCorr_Absolute.AutoSize = true;
			this.Rb_ControllerSettings_TempCorr_Absolute.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Rb_ControllerSettings_TempCorr_Absolute.Location = new Point(6, 15);
			this.Rb_ControllerSettings_TempCorr_Absolute.Name = "Rb_ControllerSettings_TempCorr_Absolute";
			this.Rb_ControllerSettings_TempCorr_Absolute.Size = new Size(66, 17);
			this.Rb_ControllerSettings_TempCorr_Absolute.TabIndex = 1;
			this.Rb_ControllerSettings_TempCorr_Absolute.TabStop = true;
			this.Rb_ControllerSettings_TempCorr_Absolute.Text = "Absolute";
			this.Rb_ControllerSettings_TempCorr_Absolute.UseVisualStyleBackColor = true;
			this.Rb_ControllerSettings_TempCorr_Absolute.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_TempCorr_Absolute_CheckedChanged);

			// Rb_ControllerSettings_TempCorr_Relative
			this.Rb_ControllerSettings_TempCorr_Relative.AutoSize = true;
			this.Rb_ControllerSettings_TempCorr_Relative.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.Rb_ControllerSettings_TempCorr_Relative.Location = new Point(99, 15);
			this.Rb_ControllerSettings_TempCorr_Relative.Name = "Rb_ControllerSettings_TempCorr_Relative";
			this.Rb_ControllerSettings_TempCorr_Relative.Size = new System.Drawing.Size(64, 17);
			this.Rb_ControllerSettings_TempCorr_Relative.TabIndex = 1;
			this.Rb_ControllerSettings_TempCorr_Relative.TabStop = true;
			this.Rb_ControllerSettings_TempCorr_Relative.Text = "Relative";
			this.Rb_ControllerSettings_TempCorr_Relative.UseVisualStyleBackColor = true;

			// GbControllerSettingsValveExerciseUC
			this.GbControllerSettingsValveExerciseUC.Controls.Add(this.ValveExcerciseONproUC);
			this.GbControllerSettingsValveExerciseUC.Controls.Add(this.ValveExcerciseOFFproUC);
			this.GbControllerSettingsValveExerciseUC.Location = new Point(3, 84);
			this.GbControllerSettingsValveExerciseUC.Name = "GbControllerSettingsValveExerciseUC";
			this.GbControllerSettingsValveExerciseUC.Size = new Size(195, 38);
			this.GbControllerSettingsValveExerciseUC.TabIndex = 147;
			this.GbControllerSettingsValveExerciseUC.TabStop = false;
			this.GbControllerSettingsValveExerciseUC.Text = "Valve exercise";

			// ValveExcerciseONproUC
			this.ValveExcerciseONproUC.Location = new Point(6, 15);
			this.ValveExcerciseONproUC.Name = "ValveExcerciseONproUC";
			this.ValveExcerciseONproUC.Size = new Size(34, 17);
			this.ValveExcerciseONproUC.TabIndex = 0;
			this.ValveExcerciseONproUC.Text = "On";
			this.ValveExcerciseONproUC.UseVisualStyleBackColor = true;
			this.ValveExcerciseONproUC.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_ValveExercise_On_CheckedChanged);

			// ValveExcerciseOFFproUC
			this.ValveExcerciseOFFproUC.AutoSize = true;
			this.ValveExcerciseOFFproUC.Checked = true;
			this.ValveExcerciseOFFproUC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.ValveExcerciseOFFproUC.Location = new System.Drawing.Point(99, 15);
			this.ValveExcerciseOFFproUC.Name = "ValveExcerciseOFFproUC";
			this.ValveExcerciseOFFproUC.Size = new System.Drawing.Size(39, 17);
			this.ValveExcerciseOFFproUC.TabIndex = 0;
			this.ValveExcerciseOFFproUC.TabStop = true;
			this.ValveExcerciseOFFproUC.Text = "Off";
			this.ValveExcerciseOFFproUC.UseVisualStyleBackColor = true;

			// GbControllerSettingsValvePolarityUC
			this.GbControllerSettingsValvePolarityUC.Controls.Add(this.Rb_ControllerSettings_ValvePolarity_NO);
			this.GbControllerSettingsValvePolarityUC.Controls.Add(this.Rb_ControllerSettings_ValvePolarity_NC);
			this.GbControllerSettingsValvePolarityUC.Location = new Point(3, 125);
			this.GbControllerSettingsValvePolarityUC.Name = "GbControllerSettingsValvePolarityUC";
			this.GbControllerSettingsValvePolarityUC.Size = new Size(193, 37);
			this.GbControllerSettingsValvePolarityUC.TabIndex = 9;
			this.GbControllerSettingsValvePolarityUC.TabStop = false;
			this.GbControllerSettingsValvePolarityUC.Text = "Valve polarity";

			// Rb_ControllerSettings_ValvePolarity_NO
			this.Rb_ControllerSettings_ValvePolarity_NO.Location = new Point(6, 15);
			this.Rb_ControllerSettings_ValvePolarity_NO.Name = "Rb_ControllerSettings_ValvePolarity_NO";
			this.Rb_ControllerSettings_ValvePolarity_NO.Size = new Size(34, 17);
			this.Rb_ControllerSettings_ValvePolarity_NO.TabIndex = 0;
			this.Rb_ControllerSettings_ValvePolarity_NO.Text = "NO";
			this.Rb_ControllerSettings_ValvePolarity_NO.UseVisualStyleBackColor = true;
			this.Rb_ControllerSettings_ValvePolarity_NO.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_ValvePolarity_NO_CheckedChanged);

			// Rb_ControllerSettings_ValvePolarity_NC
			this.Rb_ControllerSettings_ValvePolarity_NC.Location = new Point(96, 15);
			this.Rb_ControllerSettings_ValvePolarity_NC.Name = "Rb_ControllerSettings_ValvePolarity_NC";
			this.Rb_ControllerSettings_ValvePolarity_NC.Size = new Size(34, 17);
			this.Rb_ControllerSettings_ValvePolarity_NC.TabIndex = 1;
			this.Rb_ControllerSettings_ValvePolarity_NC.Text = "NC";
			this.Rb_ControllerSettings_ValvePolarity_NC.UseVisualStyleBackColor = true;

			// GbControllerSettingsSymbolState
			this.GbControllerSettingsSymbolState.Controls.Add(this.Rb_ControllerSettings_Symbolstate_Media);
			this.GbControllerSettingsSymbolState.Controls.Add(this.Rb_ControllerSettings_Symbolstate_Valve);
			this.GbControllerSettingsSymbolState.Location = new Point(3, 165);
			this.GbControllerSettingsSymbolState.Name = "GbControllerSettingsSymbolState";
			this.GbControllerSettingsSymbolState.Size = new Size(194, 37);
			this.GbControllerSettingsSymbolState.TabIndex = 10;
			this.GbControllerSettingsSymbolState.TabStop = false;
			this.GbControllerSettingsSymbolState.Text = "Symbol state";

			// Rb_ControllerSettings_Symbolstate_Media
			this.Rb_ControllerSettings_Symbolstate_Media.Location = new Point(6, 15);
			this.Rb_ControllerSettings_Symbolstate_Media.Name = "Rb_ControllerSettings_Symbolstate_Media";
			this.Rb_ControllerSettings_Symbolstate_Media.Size = new Size(88, 17);
			this.Rb_ControllerSettings_Symbolstate_Media.TabIndex = 0;
			this.Rb_ControllerSettings_Symbolstate_Media.Text = "Media state";
			this.Rb_ControllerSettings_Symbolstate_Media.UseVisualStyleBackColor = true;
			this.Rb_ControllerSettings_Symbolstate_Media.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_Symbolstate_Media_CheckedChanged);

			// Rb_ControllerSettings_Symbolstate_Valve
			this.Rb_ControllerSettings_Symbolstate_Valve.Location = new Point(100, 15);
			this.Rb_ControllerSettings_Symbolstate_Valve.Name = "Rb_ControllerSettings_Symbolstate_Valve";
			this.Rb_ControllerSettings_Symbolstate_Valve.Size = new Size(88, 17);
			this.Rb_ControllerSettings_Symbolstate_Valve.TabIndex = 1;
			this.Rb_ControllerSettings_Symbolstate_Valve.Text = "Valve state";
			this.Rb_ControllerSettings_Symbolstate_Valve.UseVisualStyleBackColor = true;

			// GbControllerSettingsRegulationType
			this.GbControllerSettingsRegulationType.Controls.Add(this.Rb_ControllerSettings_RegulationType_PI);
			this.GbControllerSettingsRegulationType.Controls.Add(this.Rb_ControllerSettings_RegulationType_OnOff);
			this.GbControllerSettingsRegulationType.Location = new Point(3, 205);
			this.GbControllerSettingsRegulationType.Name = "GbControllerSettingsRegulationType";
			this.GbControllerSettingsRegulationType.Size = new Size(193, 37);
			this.GbControllerSettingsRegulationType.TabIndex = 11;
			this.GbControllerSettingsRegulationType.TabStop = false;
			this.GbControllerSettingsRegulationType.Text = "Regulation type";

			// Rb_ControllerSettings_RegulationType_PI
			this.Rb_ControllerSettings_RegulationType_PI.Location = new Point(6, 15);
			this.Rb_ControllerSettings_RegulationType_PI.Name = "Rb_ControllerSettings_RegulationType_PI";
			this.Rb_ControllerSettings_RegulationType_PI.Size = new Size(34, 17);
			this.Rb_ControllerSettings_RegulationType_PI.TabIndex = 0;
			this.Rb_ControllerSettings_RegulationType_PI.Text = "PI";
			this.Rb_ControllerSettings_RegulationType_PI.UseVisualStyleBackColor = true;

			// Rb_ControllerSettings_RegulationType_OnOff
			this.Rb_ControllerSettings_RegulationType_OnOff.Location = new Point(96, 15);
			this.Rb_ControllerSettings_RegulationType_OnOff.Name = "Rb_ControllerSettings_RegulationType_OnOff";
			this.Rb_ControllerSettings_RegulationType_OnOff.Size = new Size(58, 17);
			this.Rb_ControllerSettings_RegulationType_OnOff.TabIndex = 1;
			this.Rb_ControllerSettings_RegulationType_OnOff.Text = "On/Off";
			this.Rb_ControllerSettings_RegulationType_OnOff.UseVisualStyleBackColor = true;
			this.Rb_ControllerSettings_RegulationType_OnOff.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_RegulationType_OnOff_CheckedChanged);

			// groupBox1
			this.groupBox1.Controls.Add(this.Rb_ControllerSettings_ResetTempCorrection_Enable);
			this.groupBox1.Controls.Add(this.Rb_ControllerSettings_ResetTempCorrection_Disable);
			this.groupBox1.Location = new Point(3, 245);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(193, 37);
			this.groupBox1.TabIndex = 12;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Reset temp correction";

			// Rb_ControllerSettings_ResetTempCorrection_Enable
			this.Rb_ControllerSettings_ResetTempCorrection_Enable.AutoSize = true;
			this.Rb_ControllerSettings_ResetTempCorrection_Enable.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Rb_ControllerSettings_ResetTempCorrection_Enable.Location = new Point(6, 15);
			this.Rb_ControllerSettings_ResetTempCorrection_Enable.Name = "Rb_ControllerSettings_ResetTempCorrection_Enable";
			this.Rb_ControllerSettings_ResetTempCorrection_Enable.Size = new Size(58, 17);
			this.Rb_ControllerSettings_ResetTempCorrection_Enable.TabIndex = 0;
			this.Rb_ControllerSettings_ResetTempCorrection_Enable.TabStop = true;
			this.Rb_ControllerSettings_ResetTempCorrection_Enable.Text = "Enable";
			this.Rb_ControllerSettings_ResetTempCorrection_Enable.UseVisualStyleBackColor = true;
			this.Rb_ControllerSettings_ResetTempCorrection_Enable.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_ResetTempCorrection_Enable_CheckedChanged);

			// Rb_ControllerSettings_ResetTempCorrection_Disable
			this.Rb_ControllerSettings_ResetTempCorrection_Disable.Location = new Point(96, 15);
			this.Rb_ControllerSettings_ResetTempCorrection_Disable.Name = "Rb_ControllerSettings_ResetTempCorrection_Disable";
			this.Rb_ControllerSettings_ResetTempCorrection_Disable.Size = new Size(64, 17);
			this.Rb_ControllerSettings_ResetTempCorrection_Disable.TabIndex = 1;
			this.Rb_ControllerSettings_ResetTempCorrection_Disable.Text = "Disable";
			this.Rb_ControllerSettings_ResetTempCorrection_Disable.UseVisualStyleBackColor = true;

			// GbControllerSettingsShowMode
			this.GbControllerSettingsShowMode.Controls.Add(this.Chb_ControllerSettings_ShowMode_Temp);
			this.GbControllerSettingsShowMode.Controls.Add(this.Chb_ControllerSettings_ShowMode_OutTemp);
			this.GbControllerSettingsShowMode.Controls.Add(this.Chb_ControllerSettings_ShowMode_Time);
			this.GbControllerSettingsShowMode.Location = new Point(3, 311);
			this.GbControllerSettingsShowMode.Name = "GbControllerSettingsShowMode";
			this.GbControllerSettingsShowMode.Size = new Size(195, 38);
			this.GbControllerSettingsShowMode.TabIndex = 133;
			this.GbControllerSettingsShowMode.TabStop = false;
			this.GbControllerSettingsShowMode.Text = "Show mode";

			// Chb_ControllerSettings_ShowMode_Temp
			this.Chb_ControllerSettings_ShowMode_Temp.AutoSize = true;
			this.Chb_ControllerSettings_ShowMode_Temp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_ControllerSettings_ShowMode_Temp.Location = new Point(6, 14);
			this.Chb_ControllerSettings_ShowMode_Temp.Name = "Chb_ControllerSettings_ShowMode_Temp";
			this.Chb_ControllerSettings_ShowMode_Temp.Size = new Size(53, 17);
			this.Chb_ControllerSettings_ShowMode_Temp.TabIndex = 0;
			this.Chb_ControllerSettings_ShowMode_Temp.Text = "Temp";
			this.Chb_ControllerSettings_ShowMode_Temp.UseVisualStyleBackColor = true;
			this.Chb_ControllerSettings_ShowMode_Temp.CheckedChanged += new EventHandler(this.Chb_ControllerSettings_ShowMode_Temp_CheckedChanged);

			// Chb_ControllerSettings_ShowMode_OutTemp
			this.Chb_ControllerSettings_ShowMode_OutTemp.AutoSize = true;
			this.Chb_ControllerSettings_ShowMode_OutTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_ControllerSettings_ShowMode_OutTemp.Location = new Point(65, 14);
			this.Chb_ControllerSettings_ShowMode_OutTemp.Name = "Chb_ControllerSettings_ShowMode_OutTemp";
			this.Chb_ControllerSettings_ShowMode_OutTemp.Size = new Size(69, 17);
			this.Chb_ControllerSettings_ShowMode_OutTemp.TabIndex = 0;
			this.Chb_ControllerSettings_ShowMode_OutTemp.Text = "Out temp";
			this.Chb_ControllerSettings_ShowMode_OutTemp.UseVisualStyleBackColor = true;
			this.Chb_ControllerSettings_ShowMode_OutTemp.CheckedChanged += new EventHandler(this.Chb_ControllerSettings_ShowMode_OutTemp_CheckedChanged);

			// Chb_ControllerSettings_ShowMode_Time
			this.Chb_ControllerSettings_ShowMode_Time.AutoSize = true;
			this.Chb_ControllerSettings_ShowMode_Time.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_ControllerSettings_ShowMode_Time.Location = new Point(140, 14);
			this.Chb_ControllerSettings_ShowMode_Time.Name = "Chb_ControllerSettings_ShowMode_Time";
			this.Chb_ControllerSettings_ShowMode_Time.Size = new Size(49, 17);
			this.Chb_ControllerSettings_ShowMode_Time.TabIndex = 0;
			this.Chb_ControllerSettings_ShowMode_Time.Text = "Time";
			this.Chb_ControllerSettings_ShowMode_Time.UseVisualStyleBackColor = true;
			this.Chb_ControllerSettings_ShowMode_Time.CheckedChanged += new EventHandler(this.Chb_ControllerSettings_ShowMode_Time_CheckedChanged);

			// groupBox4
			this.groupBox4.Controls.Add(this.Rb_ControllerSettings_JagaVersion_V1);
			this.groupBox4.Controls.Add(this.Rb_ControllerSettings_JagaVersion_V2);
			this.groupBox4.Location = new Point(199, 210);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new Size(193, 37);
			this.groupBox4.TabIndex = 14;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Jaga version";

			// Rb_ControllerSettings_JagaVersion_V1
			this.Rb_ControllerSettings_JagaVersion_V1.Location = new Point(6, 15);
			this.Rb_ControllerSettings_JagaVersion_V1.Name = "Rb_ControllerSettings_JagaVersion_V1";
			this.Rb_ControllerSettings_JagaVersion_V1.Size = new Size(34, 17);
			this.Rb_ControllerSettings_JagaVersion_V1.TabIndex = 0;
			this.Rb_ControllerSettings_JagaVersion_V1.Text = "V1";
			this.Rb_ControllerSettings_JagaVersion_V1.UseVisualStyleBackColor = true;

			// Rb_ControllerSettings_JagaVersion_V2
			this.Rb_ControllerSettings_JagaVersion_V2.Location = new Point(96, 15);
			this.Rb_ControllerSettings_JagaVersion_V2.Name = "Rb_ControllerSettings_JagaVersion_V2";
			this.Rb_ControllerSettings_JagaVersion_V2.Size = new Size(34, 17);
			this.Rb_ControllerSettings_JagaVersion_V2.TabIndex = 1;
			this.Rb_ControllerSettings_JagaVersion_V2.Text = "V2";
			this.Rb_ControllerSettings_JagaVersion_V2.UseVisualStyleBackColor = true;
			this.Rb_ControllerSettings_JagaVersion_V2.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_RendarioVersion_V2_CheckedChanged);

			// groupBox3
			this.groupBox3.Controls.Add(this.Rb_ControllerSettings_TimeProgram_FanReset_Enable);
			this.groupBox3.Controls.Add(this.Rb_ControllerSettings_TimeProgram_FanReset_Disable);
			this.groupBox3.Location = new Point(199, 250);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new Size(193, 37);
			this.groupBox3.TabIndex = 15;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Time program fan reset";

			// Rb_ControllerSettings_TimeProgram_FanReset_Enable
			this.Rb_ControllerSettings_TimeProgram_FanReset_Enable.Location = new Point(6, 15);
			this.Rb_ControllerSettings_TimeProgram_FanReset_Enable.Name = "Rb_ControllerSettings_TimeProgram_FanReset_Enable";
			this.Rb_ControllerSettings_TimeProgram_FanReset_Enable.Size = new Size(58, 17);
			this.Rb_ControllerSettings_TimeProgram_FanReset_Enable.TabIndex = 0;
			this.Rb_ControllerSettings_TimeProgram_FanReset_Enable.Text = "Enable";
			this.Rb_ControllerSettings_TimeProgram_FanReset_Enable.UseVisualStyleBackColor = true;
			this.Rb_ControllerSettings_TimeProgram_FanReset_Enable.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_TimeProgram_FanReset_Enable_CheckedChanged);

			// Rb_ControllerSettings_TimeProgram_FanReset_Disable
			this.Rb_ControllerSettings_TimeProgram_FanReset_Disable.Location = new Point(96, 15);
			this.Rb_ControllerSettings_TimeProgram_FanReset_Disable.Name = "Rb_ControllerSettings_TimeProgram_FanReset_Disable";
			this.Rb_ControllerSettings_TimeProgram_FanReset_Disable.Size = new Size(64, 17);
			this.Rb_ControllerSettings_TimeProgram_FanReset_Disable.TabIndex = 1;
			this.Rb_ControllerSettings_TimeProgram_FanReset_Disable.Text = "Disable";
			this.Rb_ControllerSettings_TimeProgram_FanReset_Disable.UseVisualStyleBackColor = true;

			// groupBox6
			this.groupBox6.Controls.Add(this.Chb_ControllerSettings_COreversed_On);
			this.groupBox6.Controls.Add(this.Chb_ControllerSettings_COreversed_Off);
			this.groupBox6.Location = new Point(199, 290);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new Size(193, 37);
			this.groupBox6.TabIndex = 16;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "C/O reversed";

			// Chb_ControllerSettings_COreversed_On
			this.Chb_ControllerSettings_COreversed_On.AutoSize = true;
			this.Chb_ControllerSettings_COreversed_On.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_ControllerSettings_COreversed_On.Location = new Point(6, 15);
			this.Chb_ControllerSettings_COreversed_On.Name = "Chb_ControllerSettings_COreversed_On";
			this.Chb_ControllerSettings_COreversed_On.Size = new Size(39, 17);
			this.Chb_ControllerSettings_COreversed_On.TabIndex = 0;
			this.Chb_ControllerSettings_COreversed_On.TabStop = true;
			this.Chb_ControllerSettings_COreversed_On.Text = "On";
			this.Chb_ControllerSettings_COreversed_On.UseVisualStyleBackColor = true;
			this.Chb_ControllerSettings_COreversed_On.CheckedChanged += new EventHandler(this.Chb_ControllerSettings_COreversed_On_CheckedChanged);

			// Chb_ControllerSettings_COreversed_Off
			this.Chb_ControllerSettings_COreversed_Off.AutoSize = true;
			this.Chb_ControllerSettings_COreversed_Off.Checked = true;
			this.Chb_ControllerSettings_COreversed_Off.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_ControllerSettings_COreversed_Off.Location = new Point(96, 15);
			this.Chb_ControllerSettings_COreversed_Off.Name = "Chb_ControllerSettings_COreversed_Off";
			this.Chb_ControllerSettings_COreversed_Off.Size = new Size(39, 17);
			this.Chb_ControllerSettings_COreversed_Off.TabIndex = 1;
			this.Chb_ControllerSettings_COreversed_Off.TabStop = true;
			this.Chb_ControllerSettings_COreversed_Off.Text = "Off";
			this.Chb_ControllerSettings_COreversed_Off.UseVisualStyleBackColor = true;

			// Tb_ControllerSettings_LongPushTime
			this.Tb_ControllerSettings_LongPushTime.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_LongPushTime.Location = new Point(315, 47);
			this.Tb_ControllerSettings_LongPushTime.Name = "Tb_ControllerSettings_LongPushTime";
			this.Tb_ControllerSettings_LongPushTime.Size = new Size(40, 20);
			this.Tb_ControllerSettings_LongPushTime.TabIndex = 2;
			this.Tb_ControllerSettings_LongPushTime.Enter += new EventHandler(this.Tb_ControllerSettings_LongPushTime_Enter);
			this.Tb_ControllerSettings_LongPushTime.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_LongPushTime_KeyDown);
			this.Tb_ControllerSettings_LongPushTime.Leave += new EventHandler(this.Tb_ControllerSettings_LongPushTime_Leave);

			// Tb_ControllerSettings_PBand
			this.Tb_ControllerSettings_PBand.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_PBand.Location = new Point(315, 87);
			this.Tb_ControllerSettings_PBand.Name = "Tb_ControllerSettings_PBand";
			this.Tb_ControllerSettings_PBand.Size = new Size(40, 20);
			this.Tb_ControllerSettings_PBand.TabIndex = 3;
			this.Tb_ControllerSettings_PBand.Enter += new EventHandler(this.Tb_ControllerSettings_PBand_Enter);
			this.Tb_ControllerSettings_PBand.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_PBand_KeyDown);
			this.Tb_ControllerSettings_PBand.Leave += new EventHandler(this.Tb_ControllerSettings_PBand_Leave);

			// Tb_ControllerSettings_TemperatureStep
			this.Tb_ControllerSettings_TemperatureStep.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_TemperatureStep.Location = new Point(315, 167);
			this.Tb_ControllerSettings_TemperatureStep.Name = "Tb_ControllerSettings_TemperatureStep";
			this.Tb_ControllerSettings_TemperatureStep.Size = new Size(40, 20);
			this.Tb_ControllerSettings_TemperatureStep.TabIndex = 134;
			this.Tb_ControllerSettings_TemperatureStep.MaxLength = 6;
			this.Tb_ControllerSettings_TemperatureStep.Enter += new EventHandler(this.Tb_ControllerSettings_TemperatureStep_Enter);
			this.Tb_ControllerSettings_TemperatureStep.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_TemperatureStep_KeyDown);
			this.Tb_ControllerSettings_TemperatureStep.Leave += new EventHandler(this.Tb_ControllerSettings_TemperatureStep_Leave);

			// Tb_ControllerSettings_TempSensorCorr
			this.Tb_ControllerSettings_TempSensorCorr.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_TempSensorCorr.Location = new Point(315, 187);
			this.Tb_ControllerSettings_TempSensorCorr.Name = "Tb_ControllerSettings_TempSensorCorr";
			this.Tb_ControllerSettings_TempSensorCorr.Size = new Size(40, 20);
			this.Tb_ControllerSettings_TempSensorCorr.TabIndex = 137;
			this.Tb_ControllerSettings_TempSensorCorr.MaxLength = 6;
			this.Tb_ControllerSettings_TempSensorCorr.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_TempSensorCorr_KeyDown);
			this.Tb_ControllerSettings_TempSensorCorr.Leave += new EventHandler(this.Tb_ControllerSettings_TempSensorCorr_Leave);
			this.Tb_ControllerSettings_TempSensorCorr.Enter += new EventHandler(this.Tb_ControllerSettings_TempSensorCorr_Enter);

			// label57
			this.label57.AutoSize = true;
			this.label57.Location = new Point(204, 333);
			this.label57.Name = "label57";
			this.label57.Size = new Size(112, 13);
			this.label57.TabIndex = 21;
			this.label57.Text = "Change over period";

			// TbChangeOverPeriod
			this.TbChangeOverPeriod.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbChangeOverPeriod.Location = new Point(315, 330);
			this.TbChangeOverPeriod.Name = "TbChangeOverPeriod";
			this.TbChangeOverPeriod.Size = new Size(40, 20);
			this.TbChangeOverPeriod.TabIndex = 22;
			this.TbChangeOverPeriod.Enter += new EventHandler(this.TbChangeOverPeriod_Enter);
			this.TbChangeOverPeriod.KeyDown += new KeyEventHandler(this.TbChangeOverPeriod_KeyDown);
			this.TbChangeOverPeriod.Leave += new EventHandler(this.TbChangeOverPeriod_Leave);

			// label73
			this.label73.AutoSize = true;
			this.label73.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label73.Location = new Point(204, 70);
			this.label73.Name = "label73";
			this.label73.Size = new Size(106, 13);
			this.label73.TabIndex = 23;
			this.label73.Text = "Super long push time";

			// label14
			this.label14.AutoSize = true;
			this.label14.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label14.Location = new Point(361, 70);
			this.label14.Name = "label14";
			this.label14.Size = new Size(12, 13);
			this.label14.TabIndex = 24;
			this.label14.Text = "s";

			// label5
			this.label5.AutoSize = true;
			this.label5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label5.Location = new Point(361, 110);
			this.label5.Name = "label5";
			this.label5.Size = new Size(12, 13);
			this.label5.TabIndex = 25;
			this.label5.Text = "s";

			// label11
			this.label11.AutoSize = true;
			this.label11.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label11.Location = new Point(204, 110);
			this.label11.Name = "label11";
			this.label11.Size = new Size(39, 13);
			this.label11.TabIndex = 26;
			this.label11.Text = "I const";

			// label20
			this.label20.AutoSize = true;
			this.label20.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label20.Location = new Point(361, 129);
			this.label20.Name = "label20";
			this.label20.Size = new Size(23, 13);
			this.label20.TabIndex = 27;
			this.label20.Text = "min";

			// label17
			this.label17.AutoSize = true;
			this.label17.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label17.Location = new Point(204, 130);
			this.label17.Name = "label17";
			this.label17.Size = new Size(88, 13);
			this.label17.TabIndex = 28;
			this.label17.Text = "Time sched. step";

			// label26
			this.label26.AutoSize = true;
			this.label26.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label26.Location = new Point(361, 150);
			this.label26.Name = "label26";
			this.label26.Size = new Size(12, 13);
			this.label26.TabIndex = 29;
			this.label26.Text = "s";

			// label21
			this.label21.AutoSize = true;
			this.label21.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label21.Location = new Point(204, 150);
			this.label21.Name = "label21";
			this.label21.Size = new Size(77, 13);
			this.label21.TabIndex = 30;
			this.label21.Text = "Edit return time";

			// label16
			this.label16.AutoSize = true;
			this.label16.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label16.Location = new Point(361, 30);
			this.label16.Name = "label16";
			this.label16.Size = new Size(12, 13);
			this.label16.TabIndex = 31;
			this.label16.Text = "s";

			// label72
			this.label72.AutoSize = true;
			this.label72.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label72.Location = new Point(204, 30);
			this.label72.Name = "label72";
			this.label72.Size = new Size(56, 13);
			this.label72.TabIndex = 32;
			this.label72.Text = "Show time";

			// label4
			this.label4.AutoSize = true;
			this.label4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label4.Location = new Point(204, 9);
			this.label4.Name = "label4";
			this.label4.Size = new Size(84, 13);
			this.label4.TabIndex = 33;
			this.label4.Text = "Quick edit mode";

			// label71
			this.label71.AutoSize = true;
			this.label71.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label71.Location = new Point(204, 50);
			this.label71.Name = "label71";
			this.label71.Size = new Size(79, 13);
			this.label71.TabIndex = 34;
			this.label71.Text = "Long push time";

			// label15
			this.label15.AutoSize = true;
			this.label15.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label15.Location = new Point(361, 50);
			this.label15.Name = "label15";
			this.label15.Size = new Size(12, 13);
			this.label15.TabIndex = 35;
			this.label15.Text = "s";

			// label1
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label1.Location = new Point(361, 90);
			this.label1.Name = "label1";
			this.label1.Size = new Size(14, 13);
			this.label1.TabIndex = 36;
			this.label1.Text = "K";

			// label8
			this.label8.AutoSize = true;
			this.label8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label8.Location = new Point(204, 90);
			this.label8.Name = "label8";
			this.label8.Size = new Size(41, 13);
			this.label8.TabIndex = 37;
			this.label8.Text = "P band";

			// label51
			this.label51.AutoSize = true;
			this.label51.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label51.Location = new Point(361, 170);
			this.label51.Name = "label51";
			this.label51.Size = new Size(18, 13);
			this.label51.TabIndex = 38;
			this.label51.Text = "°C";

			// label48
			this.label48.AutoSize = true;
			this.label48.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label48.Location = new Point(204, 170);
			this.label48.Name = "label48";
			this.label48.Size = new Size(90, 13);
			this.label48.TabIndex = 39;
			this.label48.Text = "Temperature step";

			// label47
			this.label47.AutoSize = true;
			this.label47.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label47.Location = new Point(361, 190);
			this.label47.Name = "label47";
			this.label47.Size = new Size(18, 13);
			this.label47.TabIndex = 40;
			this.label47.Text = "°C";

			// label46
			this.label46.AutoSize = true;
			this.label46.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label46.Location = new Point(204, 190);
			this.label46.Name = "label46";
			this.label46.Size = new Size(92, 13);
			this.label46.TabIndex = 41;
			this.label46.Text = "Temp sensor corr.";

			// tabPage1
			this.tabPage1.Controls.Add(this.Tb_Temperature_MinUserSettingsTemp);
			this.tabPage1.Controls.Add(this.Tb_Temperature_MaxUserSettingsTemp);
			this.tabPage1.Controls.Add(this.Tb_Temperature_SetDayHeatingTemp);
			this.tabPage1.Controls.Add(this.Tb_Temperature_SetTempCorrection);
			this.tabPage1.Controls.Add(this.Tb_Temperature_SetDayCoolingTemp);
			this.tabPage1.Controls.Add(this.Tb_Temperature_MaxRelativeTempCorrection);
			this.tabPage1.Controls.Add(this.Tb_Temperature_SetDepressionCoolingTemp);
			this.tabPage1.Controls.Add(this.Tb_Temperature_SetDepressionHeatingTemp);
			this.tabPage1.Controls.Add(this.Tb_Temperature_SetNightHeatingTemp);
			this.tabPage1.Controls.Add(this.Tb_Temperature_SetNightCoolingTemp);
			this.tabPage1.Controls.Add(this.Tb_Temperature_MinRelativeTempCorrection);
			this.tabPage1.Controls.Add(this.label127);
			this.tabPage1.Controls.Add(this.label129);
			this.tabPage1.Controls.Add(this.label128);
			this.tabPage1.Controls.Add(this.label130);
			this.tabPage1.Controls.Add(this.label23);
			this.tabPage1.Controls.Add(this.label18);
			this.tabPage1.Controls.Add(this.label19);
			this.tabPage1.Controls.Add(this.label22);
			this.tabPage1.Controls.Add(this.label123);
			this.tabPage1.Controls.Add(this.label121);
			this.tabPage1.Controls.Add(this.label37);
			this.tabPage1.Controls.Add(this.label35);
			this.tabPage1.Controls.Add(this.label126);
			this.tabPage1.Controls.Add(this.label124);
			this.tabPage1.Controls.Add(this.label28);
			this.tabPage1.Controls.Add(this.label12);
			this.tabPage1.Controls.Add(this.label27);
			this.tabPage1.Controls.Add(this.label13);
			this.tabPage1.Controls.Add(this.label125);
			this.tabPage1.Controls.Add(this.label122);
			this.tabPage1.Controls.Add(this.label34);
			this.tabPage1.Controls.Add(this.label36);
			this.tabPage1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.tabPage1.Location = new Point(4, 40);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new Padding(3);
			this.tabPage1.Size = new Size(392, 376);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Temperature";
			this.tabPage1.UseVisualStyleBackColor = true;

			// Tb_Temperature_MinUserSettingsTemp
			this.Tb_Temperature_MinUserSettingsTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_Temperature_MinUserSettingsTemp.Location = new Point(159, 251);
			this.Tb_Temperature_MinUserSettingsTemp.Name = "Tb_Temperature_MinUserSettingsTemp";
			this.Tb_Temperature_MinUserSettingsTemp.Size = new Size(48, 20);
			this.Tb_Temperature_MinUserSettingsTemp.TabIndex = 13;
			this.Tb_Temperature_MinUserSettingsTemp.MaxLength = 7;
			this.Tb_Temperature_MinUserSettingsTemp.Enter += new EventHandler(this.Tb_Temperature_MinUserSettingsTemp_Enter);
			this.Tb_Temperature_MinUserSettingsTemp.KeyDown += new KeyEventHandler(this.Tb_Temperature_MinUserSettingsTemp_KeyDown);
			this.Tb_Temperature_MinUserSettingsTemp.Leave += new EventHandler(this.Tb_Temperature_MinUserSettingsTemp_Leave);

			// Tb_Temperature_MaxUserSettingsTemp
			this.Tb_Temperature_MaxUserSettingsTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_Temperature_MaxUserSettingsTemp.Location = new Point(159, 272);
			this.Tb_Temperature_MaxUserSettingsTemp.Name = "Tb_Temperature_MaxUserSettingsTemp";
			this.Tb_Temperature_MaxUserSettingsTemp.Size = new Size(48, 20);
			this.Tb_Temperature_MaxUserSettingsTemp.TabIndex = 13;
			this.Tb_Temperature_MaxUserSettingsTemp.MaxLength = 7;
			this.Tb_Temperature_MaxUserSettingsTemp.Enter += new EventHandler(this.Tb_Temperature_MaxUserSettingsTemp_Enter);
			this.Tb_Temperature_MaxUserSettingsTemp.KeyDown += new KeyEventHandler(this.Tb_Temperature_MaxUserSettingsTemp_KeyDown);
			this.Tb_Temperature_MaxUserSettingsTemp.Leave += new EventHandler(this.Tb_Temperature_MaxUserSettingsTemp_Leave);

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

			// Tb_Temperature_MaxRelativeTempCorrection
			this.Tb_Temperature_MaxRelativeTempCorrection.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_Temperature_MaxRelativeTempCorrection.Location = new Point(159, 216);
			this.Tb_Temperature_MaxRelativeTempCorrection.Name = "Tb_Temperature_MaxRelativeTempCorrection";
			this.Tb_Temperature_MaxRelativeTempCorrection.Size = new Size(48, 20);
			this.Tb_Temperature_MaxRelativeTempCorrection.TabIndex = 13;
			this.Tb_Temperature_MaxRelativeTempCorrection.MaxLength = 7;
			this.Tb_Temperature_MaxRelativeTempCorrection.Enter += new EventHandler(this.Tb_Temperature_MaxRelativeTempCorrection_Enter);
			this.Tb_Temperature_MaxRelativeTempCorrection.KeyDown += new KeyEventHandler(this.Tb_Temperature_MaxRelativeTempCorrection_KeyDown);
			this.Tb_Temperature_MaxRelativeTempCorrection.Leave += new EventHandler(this.Tb_Temperature_MaxRelativeTempCorrection_Leave);

			// Tb_Temperature_SetDepressionCoolingTemp
			this.Tb_Temperature_SetDepressionCoolingTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_Temperature_SetDepressionCoolingTemp.Location = new Point(159, 160);
			this.Tb_Temperature_SetDepressionCoolingTemp.Name = "Tb_Temperature_SetDepressionCoolingTemp";
			this.Tb_Temperature_SetDepressionCoolingTemp.Size = new Size(48, 20);
			this.Tb_Temperature_SetDepressionCoolingTemp.TabIndex = 13;
			this.Tb_Temperature_SetDepressionCoolingTemp.MaxLength = 7;
			this.Tb_Temperature_SetDepressionCoolingTemp.Enter += new EventHandler(this.Tb_Temperature_SetDepressionCoolingTemp_Enter);
			this.Tb_Temperature_SetDepressionCoolingTemp.KeyDown += new KeyEventHandler(this.Tb_Temperature_SetDepressionCoolingTemp_KeyDown);
			this.Tb_Temperature_SetDepressionCoolingTemp.Leave += new EventHandler(this.Tb_Temperature_SetDepressionCoolingTemp_Leave);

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

			// Tb_Temperature_SetNightCoolingTemp
			this.Tb_Temperature_SetNightCoolingTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_Temperature_SetNightCoolingTemp.Location = new Point(159, 139);
			this.Tb_Temperature_SetNightCoolingTemp.Name = "Tb_Temperature_SetNightCoolingTemp";
			this.Tb_Temperature_SetNightCoolingTemp.Size = new Size(48, 20);
			this.Tb_Temperature_SetNightCoolingTemp.TabIndex = 13;
			this.Tb_Temperature_SetNightCoolingTemp.MaxLength = 7;
			this.Tb_Temperature_SetNightCoolingTemp.Enter += new EventHandler(this.Tb_Temperature_SetNightCoolingTemp_Enter);
			this.Tb_Temperature_SetNightCoolingTemp.KeyDown += new KeyEventHandler(this.Tb_Temperature_SetNightCoolingTemp_KeyDown);
			this.Tb_Temperature_SetNightCoolingTemp.Leave += new EventHandler(this.Tb_Temperature_SetNightCoolingTemp_Leave);

			// Tb_Temperature_MinRelativeTempCorrection
			this.Tb_Temperature_MinRelativeTempCorrection.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_Temperature_MinRelativeTempCorrection.Location = new Point(159, 195);
			this.Tb_Temperature_MinRelativeTempCorrection.Name = "Tb_Temperature_MinRelativeTempCorrection";
			this.Tb_Temperature_MinRelativeTempCorrection.Size = new Size(48, 20);
			this.Tb_Temperature_MinRelativeTempCorrection.TabIndex = 13;
			this.Tb_Temperature_MinRelativeTempCorrection.MaxLength = 7;
			this.Tb_Temperature_MinRelativeTempCorrection.Enter += new EventHandler(this.Tb_Temperature_MinRelativeTempCorrection_Enter);
			this.Tb_Temperature_MinRelativeTempCorrection.KeyDown += new KeyEventHandler(this.Tb_Temperature_MinRelativeTempCorrection_KeyDown);
			this.Tb_Temperature_MinRelativeTempCorrection.Leave += new EventHandler(this.Tb_Temperature_MinRelativeTempCorrection_Leave);

			// label127
			this.label127.AutoSize = true;
			this.label127.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label127.Location = new Point(6, 254);
			this.label127.Name = "label127";
			this.label127.Size = new Size(112, 13);
			this.label127.TabIndex = 11;
			this.label127.Text = "Min user settings temp";

			// label129
			this.label129.AutoSize = true;
			this.label129.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label129.Location = new Point(215, 254);
			this.label129.Name = "label129";
			this.label129.Size = new Size(18, 13);
			this.label129.TabIndex = 12;
			this.label129.Text = "°C";

			// label128
			this.label128.AutoSize = true;
			this.label128.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label128.Location = new Point(6, 275);
			this.label128.Name = "label128";
			this.label128.Size = new Size(115, 13);
			this.label128.TabIndex = 13;
			this.label128.Text = "Max user settings temp";

			// label130
			this.label130.AutoSize = true;
			this.label130.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label130.Location = new Point(215, 275);
			this.label130.Name = "label130";
			this.label130.Size = new Size(18, 13);
			this.label130.TabIndex = 14;
			this.label130.Text = "°C";

			// label23
			this.label23.AutoSize = true;
			this.label23.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label23.Location = new Point(215, 44);
			this.label23.Name = "label23";
			this.label23.Size = new Size(18, 13);
			this.label23.TabIndex = 15;
			this.label23.Text = "°C";

			// label18
			this.label18.AutoSize = true;
			this.label18.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label18.Location = new Point(6, 44);
			this.label18.Name = "label18";
			this.label18.Size = new Size(107, 13);
			this.label18.TabIndex = 16;
			this.label18.Text = "Set day heating temp";

			// label19
			this.label19.AutoSize = true;
			this.label19.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label19.Location = new Point(6, 8);
			this.label19.Name = "label19";
			this.label19.Size = new Size(102, 13);
			this.label19.TabIndex = 17;
			this.label19.Text = "Set temp correction:";

			// label22
			this.label22.AutoSize = true;
			this.label22.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label22.Location = new Point(215, 8);
			this.label22.Name = "label22";
			this.label22.Size = new Size(18, 13);
			this.label22.TabIndex = 18;
			this.label22.Text = "°C";

			// label123
			this.label123.AutoSize = true;
			this.label123.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label123.Location = new Point(215, 121);
			this.label123.Name = "label123";
			this.label123.Size = new Size(18, 13);
			this.label123.TabIndex = 19;
			this.label123.Text = "°C";

			// label121
			this.label121.AutoSize = true;
			this.label121.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label121.Location = new Point(6, 121);
			this.label121.Name = "label121";
			this.label121.Size = new Size(106, 13);
			this.label121.TabIndex = 20;
			this.label121.Text = "Set day cooling temp";

			// label37
			this.label37.AutoSize = true;
			this.label37.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label37.Location = new Point(215, 219);
			this.label37.Name = "label37";
			this.label37.Size = new Size(18, 13);
			this.label37.TabIndex = 21;
			this.label37.Text = "°C";

			// label35
			this.label35.AutoSize = true;
			this.label35.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label35.Location = new Point(6, 219);
			this.label35.Name = "label35";
			this.label35.Size = new Size(140, 13);
			this.label35.TabIndex = 22;
			this.label35.Text = "Max relative temp correction";

			// label126
			this.label126.AutoSize = true;
			this.label126.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label126.Location = new Point(215, 163);
			this.label126.Name = "label126";
			this.label126.Size = new Size(18, 13);
			this.label126.TabIndex = 23;
			this.label126.Text = "°C";

			// label124
			this.label124.AutoSize = true;
			this.label124.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label124.Location = new Point(6, 163);
			this.label124.Name = "label124";
			this.label124.Size = new Size(140, 13);
			this.label124.TabIndex = 24;
			this.label124.Text = "Set depression cooling temp";

			// label28
			this.label28.AutoSize = true;
			this.label28.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label28.Location = new Point(215, 86);
			this.label28.Name = "label28";
			this.label28.Size = new Size(18, 13);
			this.label28.TabIndex = 25;
			this.label28.Text = "°C";

			// label12
			this.label12.AutoSize = true;
			this.label12.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label12.Location = new Point(6, 86);
			this.label12.Name = "label12";
			this.label12.Size = new Size(141, 13);
			this.label12.TabIndex = 26;
			this.label12.Text = "Set depression heating temp";

			// label27
			this.label27.AutoSize = true;
			this.label27.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label27.Location = new Point(215, 65);
			this.label27.Name = "label27";
			this.label27.Size = new Size(18, 13);
			this.label27.TabIndex = 27;
			this.label27.Text = "°C";

			// label13
			this.label13.AutoSize = true;
			this.label13.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label13.Location = new Point(6, 65);
			this.label13.Name = "label13";
			this.label13.Size = new Size(113, 13);
			this.label13.TabIndex = 28;
			this.label13.Text = "Set night heating temp";

			// label125
			this.label125.AutoSize = true;
			this.label125.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label125.Location = new Point(215, 142);
			this.label125.Name = "label125";
			this.label125.Size = new Size(18, 13);
			this.label125.TabIndex = 29;
			this.label125.Text = "°C";

			// label122
			this.label122.AutoSize = true;
			this.label122.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label122.Location = new Point(6, 142);
			this.label122.Name = "label122";
			this.label122.Size = new Size(115, 13);
			this.label122.TabIndex = 30;
			this.label122.Text = "Set night cooling temp ";

			// label34
			this.label34.AutoSize = true;
			this.label34.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label34.Location = new Point(6, 198);
			this.label34.Name = "label34";
			this.label34.Size = new Size(137, 13);
			this.label34.TabIndex = 31;
			this.label34.Text = "Min relative temp correction";

			// label36
			this.label36.AutoSize = true;
			this.label36.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label36.Location = new Point(215, 198);
			this.label36.Name = "label36";
			this.label36.Size = new Size(18, 13);
			this.label36.TabIndex = 32;
			this.label36.Text = "°C";

			// tabPage6
			this.tabPage6.Controls.Add(this.BtInputsDI1);
			this.tabPage6.Controls.Add(this.Cb_Inputs_DI2_NormalState);
			this.tabPage6.Controls.Add(this.BtInputsDI2);
			this.tabPage6.Controls.Add(this.Cb_Inputs_DI1_NormalState);
			this.tabPage6.Controls.Add(this.Cb_Inputs_DI1_regulation);
			this.tabPage6.Controls.Add(this.Cb_Inputs_DI2_regulation);
			this.tabPage6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.tabPage6.Location = new Point(4, 40);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Size = new Size(392, 376);
			this.tabPage6.TabIndex = 11;
			this.tabPage6.Text = "Inputs";
			this.tabPage6.UseVisualStyleBackColor = true;

			// BtInputsDI1
			this.BtInputsDI1.Enabled = false;
			this.BtInputsDI1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.BtInputsDI1.Location = new Point(10, 10);
			this.BtInputsDI1.Name = "BtInputsDI1";
			this.BtInputsDI1.Size = new Size(41, 21);
			this.BtInputsDI1.TabIndex = 40;
			this.BtInputsDI1.Text = "DI1";
			this.BtInputsDI1.UseVisualStyleBackColor = true;
			this.BtInputsDI1.FlatStyle = FlatStyle.Flat;

			// Cb_Inputs_DI2_NormalState
			this.Cb_Inputs_DI2_NormalState.Items.AddRange(new object[] { "Normally open", "Normally close" });
			this.Cb_Inputs_DI2_NormalState.DropDownStyle = ComboBoxStyle.DropDownList;
			this.Cb_Inputs_DI2_NormalState.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Cb_Inputs_DI2_NormalState.FormattingEnabled = true;
			this.Cb_Inputs_DI2_NormalState.Location = new Point(226, 34);
			this.Cb_Inputs_DI2_NormalState.Name = "Cb_Inputs_DI2_NormalState";
			this.Cb_Inputs_DI2_NormalState.Size = new Size(144, 21);
			this.Cb_Inputs_DI2_NormalState.TabIndex = 42;
			this.Cb_Inputs_DI2_NormalState.SelectedIndexChanged += new EventHandler(this.Cb_Inputs_DI2_NormalState_SelectedIndexChanged);

			// BtInputsDI2
			this.BtInputsDI2.Enabled = false;
			this.BtInputsDI2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.BtInputsDI2.Location = new Point(10, 33);
			this.BtInputsDI2.Name = "BtInputsDI2";
			this.BtInputsDI2.Size = new Size(41, 21);
			this.BtInputsDI2.TabIndex = 41;
			this.BtInputsDI2.Text = "DI2";
			this.BtInputsDI2.UseVisualStyleBackColor = true;
			this.BtInputsDI2.FlatStyle = FlatStyle.Flat;

			// Cb_Inputs_DI1_NormalState
			this.Cb_Inputs_DI1_NormalState.Items.AddRange(new object[] { "Normally open", "Normally close" });
			this.Cb_Inputs_DI1_NormalState.DropDownStyle = ComboBoxStyle.DropDownList;
			this.Cb_Inputs_DI1_NormalState.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Cb_Inputs_DI1_NormalState.FormattingEnabled = true;
			this.Cb_Inputs_DI1_NormalState.Location = new Point(226, 10);
			this.Cb_Inputs_DI1_NormalState.Name = "Cb_Inputs_DI1_NormalState";
			this.Cb_Inputs_DI1_NormalState.Size = new Size(144, 21);
			this.Cb_Inputs_DI1_NormalState.TabIndex = 42;
			this.Cb_Inputs_DI1_NormalState.SelectedIndexChanged += new EventHandler(this.Cb_Inputs_DI1_NormalState_SelectedIndexChanged);

			// Cb_Inputs_DI1_regulation
			this.Cb_Inputs_DI1_regulation.Items.AddRange(new object[] { "Regulation enable", "Regulation disable" });
			this.Cb_Inputs_DI1_regulation.DropDownStyle = ComboBoxStyle.DropDownList;
			this.Cb_Inputs_DI1_regulation.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Cb_Inputs_DI1_regulation.FormattingEnabled = true;
			this.Cb_Inputs_DI1_regulation.Location = new Point(57, 10);
			this.Cb_Inputs_DI1_regulation.Name = "Cb_Inputs_DI1_regulation";
			this.Cb_Inputs_DI1_regulation.Size = new Size(163, 21);
			this.Cb_Inputs_DI1_regulation.TabIndex = 42;
			this.Cb_Inputs_DI1_regulation.SelectedIndexChanged += new EventHandler(this.Cb_Inputs_DI1_regulation_SelectedIndexChanged);

			// Cb_Inputs_DI2_regulation
			this.Cb_Inputs_DI2_regulation.Items.AddRange(new object[] { "Regulation enable", "Regulation disable" });
			this.Cb_Inputs_DI2_regulation.DropDownStyle = ComboBoxStyle.DropDownList;
			this.Cb_Inputs_DI2_regulation.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Cb_Inputs_DI2_regulation.FormattingEnabled = true;
			this.Cb_Inputs_DI2_regulation.Location = new Point(57, 33);
			this.Cb_Inputs_DI2_regulation.Name = "Cb_Inputs_DI2_regulation";
			this.Cb_Inputs_DI2_regulation.Size = new Size(163, 21);
			this.Cb_Inputs_DI2_regulation.TabIndex = 42;
			this.Cb_Inputs_DI2_regulation.SelectedIndexChanged += new EventHandler(this.Cb_Inputs_DI2_regulation_SelectedIndexChanged);

			// tabPage2
			this.tabPage2.Controls.Add(this.Tb_Outputs_ManualOverHeat_Value);
			this.tabPage2.Controls.Add(this.Chb_Outputs_ManualOverHeat);
			this.tabPage2.Controls.Add(this.Chb_Outputs_ManualOverFan);
			this.tabPage2.Controls.Add(this.CbManualoverfan);
			this.tabPage2.Controls.Add(this.label9);
			this.tabPage2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.tabPage2.Location = new Point(4, 40);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new Padding(3);
			this.tabPage2.Size = new Size(392, 376);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Outputs";
			this.tabPage2.UseVisualStyleBackColor = true;

			// Tb_Outputs_ManualOverHeat_Value
			this.Tb_Outputs_ManualOverHeat_Value.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_Outputs_ManualOverHeat_Value.Location = new Point(203, 8);
			this.Tb_Outputs_ManualOverHeat_Value.Name = "Tb_Outputs_ManualOverHeat_Value";
			this.Tb_Outputs_ManualOverHeat_Value.Size = new Size(68, 20);
			this.Tb_Outputs_ManualOverHeat_Value.TabIndex = 44;
			this.Tb_Outputs_ManualOverHeat_Value.Text = "100";
			this.Tb_Outputs_ManualOverHeat_Value.MaxLength = 7;
			this.Tb_Outputs_ManualOverHeat_Value.Enter += new EventHandler(this.Tb_Outputs_ManualOverHeat_Value_Enter);
			this.Tb_Outputs_ManualOverHeat_Value.KeyDown += new KeyEventHandler(this.Tb_Outputs_ManualOverHeat_Value_KeyDown);
			this.Tb_Outputs_ManualOverHeat_Value.Leave += new EventHandler(this.Tb_Outputs_ManualOverHeat_Value_Leave);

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

			// Chb_Outputs_ManualOverFan
			this.Chb_Outputs_ManualOverFan.Location = new Point(6, 33);
			this.Chb_Outputs_ManualOverFan.Name = "Chb_Outputs_ManualOverFan";
			this.Chb_Outputs_ManualOverFan.Size = new Size(136, 17);
			this.Chb_Outputs_ManualOverFan.TabIndex = 2;
			this.Chb_Outputs_ManualOverFan.Text = "Manual override fan";
			this.Chb_Outputs_ManualOverFan.UseVisualStyleBackColor = true;
			this.Chb_Outputs_ManualOverFan.CheckedChanged += new EventHandler(this.Chb_Outputs_ManualOverFan_CheckedChanged);

			// CbManualoverfan
			this.CbManualoverfan.Items.AddRange(new object[] { "Off", "Stage 1", "Stage 2", "Stage 3" });
			this.CbManualoverfan.Location = new Point(148, 31);
			this.CbManualoverfan.Name = "CbManualoverfan";
			this.CbManualoverfan.Size = new Size(121, 21);
			this.CbManualoverfan.TabIndex = 3;
			this.CbManualoverfan.SelectedIndexChanged += new EventHandler(this.CbManualoverfan_SelectedIndexChanged);

			// label9
			this.label9.AutoSize = true;
			this.label9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label9.Location = new Point(277, 11);
			this.label9.Name = "label9";
			this.label9.Size = new Size(15, 13);
			this.label9.TabIndex = 4;
			this.label9.Text = "%";

			// tabPage5
			this.tabPage5.Controls.Add(this.Cb_SerialPortSettings_StopBits);
			this.tabPage5.Controls.Add(this.Cb_SerialPortSettings_Parity);
			this.tabPage5.Controls.Add(this.label2);
			this.tabPage5.Controls.Add(this.label3);
			this.tabPage5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.tabPage5.Location = new Point(4, 40);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Size = new Size(392, 376);
			this.tabPage5.TabIndex = 10;
			this.tabPage5.Text = "Serial port settings";
			this.tabPage5.UseVisualStyleBackColor = true;

			// Cb_SerialPortSettings_StopBits
			this.Cb_SerialPortSettings_StopBits.Items.AddRange(new object[] { "One", "Two" });
			this.Cb_SerialPortSettings_StopBits.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Cb_SerialPortSettings_StopBits.ForeColor = SystemColors.ControlText;
			this.Cb_SerialPortSettings_StopBits.FormattingEnabled = true;
			this.Cb_SerialPortSettings_StopBits.Location = new Point(79, 49);
			this.Cb_SerialPortSettings_StopBits.Name = "Cb_SerialPortSettings_StopBits";
			this.Cb_SerialPortSettings_StopBits.Size = new Size(60, 21);
			this.Cb_SerialPortSettings_StopBits.TabIndex = 16;
			this.Cb_SerialPortSettings_StopBits.SelectedIndexChanged += new EventHandler(this.Cb_SerialPortSettings_StopBits_SelectedIndexChanged);

			// Cb_SerialPortSettings_Parity
			this.Cb_SerialPortSettings_Parity.Items.AddRange(new object[] { "None", "Even", "Odd" });
			this.Cb_SerialPortSettings_Parity.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Cb_SerialPortSettings_Parity.ForeColor = SystemColors.ControlText;
			this.Cb_SerialPortSettings_Parity.FormattingEnabled = true;
			this.Cb_SerialPortSettings_Parity.Location = new Point(79, 28);
			this.Cb_SerialPortSettings_Parity.Name = "Cb_SerialPortSettings_Parity";
			this.Cb_SerialPortSettings_Parity.Size = new Size(60, 21);
			this.Cb_SerialPortSettings_Parity.TabIndex = 14;
			this.Cb_SerialPortSettings_Parity.SelectedIndexChanged += new EventHandler(this.Cb_SerialPortSettings_Parity_SelectedIndexChanged);

			// label2
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label2.ForeColor = SystemColors.ControlText;
			this.label2.Location = new Point(10, 52);
			this.label2.Name = "label2";
			this.label2.Size = new Size(48, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Stop bits";

			// label3
			this.label3.AutoSize = true;
			this.label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label3.ForeColor = SystemColors.ControlText;
			this.label3.Location = new Point(10, 31);
			this.label3.Name = "label3";
			this.label3.Size = new Size(33, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "Parity";

			// tabPage10
			this.tabPage10.Controls.Add(this.tabControl3);
			this.tabPage10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.tabPage10.Location = new Point(4, 40);
			this.tabPage10.Name = "tabPage10";
			this.tabPage10.Size = new Size(392, 376);
			this.tabPage10.TabIndex = 7;
			this.tabPage10.Text = "Fan mode";
			this.tabPage10.UseVisualStyleBackColor = true;

			// tabControl3
			this.tabControl3.Controls.Add(this.tabPage11);
			this.tabControl3.Controls.Add(this.tabPage12);
			this.tabControl3.Alignment = TabAlignment.Bottom;
			this.tabControl3.Dock = DockStyle.Fill;
			this.tabControl3.Location = new Point(0, 0);
			this.tabControl3.Multiline = true;
			this.tabControl3.Name = "tabControl3";
			this.tabControl3.SelectedIndex = 0;
			this.tabControl3.TabIndex = 0;
			this.tabControl3.SelectedIndexChanged += new EventHandler(this.tabControl3_SelectedIndexChanged);

			// tabPage11
			this.tabPage11.Controls.Add(this.Chb_FanMode_Allowed_Auto);
			this.tabPage11.Controls.Add(this.pictureBox40);
			this.tabPage11.Controls.Add(this.pictureBox41);
			this.tabPage11.Controls.Add(this.Chb_FanMode_Allowed_Off);
			this.tabPage11.Controls.Add(this.pictureBox38);
			this.tabPage11.Controls.Add(this.pictureBox36);
			this.tabPage11.Controls.Add(this.Chb_FanMode_Allowed_Man1);
			this.tabPage11.Controls.Add(this.pictureBox34);
			this.tabPage11.Controls.Add(this.pictureBox35);
			this.tabPage11.Controls.Add(this.pictureBox37);
			this.tabPage11.Controls.Add(this.Chb_FanMode_Allowed_Man2);
			this.tabPage11.Controls.Add(this.pictureBox31);
			this.tabPage11.Controls.Add(this.pictureBox32);
			this.tabPage11.Controls.Add(this.pictureBox33);
			this.tabPage11.Controls.Add(this.pictureBox39);
			this.tabPage11.Controls.Add(this.Chb_FanMode_Allowed_Man3);
			this.tabPage11.Controls.Add(this.pictureBox43);
			this.tabPage11.Controls.Add(this.pictureBox44);
			this.tabPage11.Controls.Add(this.pictureBox45);
			this.tabPage11.Controls.Add(this.pictureBox46);
			this.tabPage11.Controls.Add(this.pictureBox47);
			this.tabPage11.Location = new Point(4, 4);
			this.tabPage11.Name = "tabPage11";
			this.tabPage11.Padding = new Padding(3);
			this.tabPage11.Size = new Size(391, 349);
			this.tabPage11.TabIndex = 0;
			this.tabPage11.Text = "Allowed modes";
			this.tabPage11.UseVisualStyleBackColor = true;

			// Chb_FanMode_Allowed_Auto
			this.Chb_FanMode_Allowed_Auto.Location = new Point(6, 8);
			this.Chb_FanMode_Allowed_Auto.Name = "Chb_FanMode_Allowed_Auto";
			this.Chb_FanMode_Allowed_Auto.Size = new Size(46, 17);
			this.Chb_FanMode_Allowed_Auto.TabIndex = 0;
			this.Chb_FanMode_Allowed_Auto.Text = "Auto";
			this.Chb_FanMode_Allowed_Auto.UseVisualStyleBackColor = true;
			this.Chb_FanMode_Allowed_Auto.CheckedChanged += new EventHandler(this.Chb_FanMode_Allowed_Auto_CheckedChanged);

			// pictureBox40
			this.pictureBox40.Image = ((Image)(resources.GetObject("pictureBox40.Image")));
			this.pictureBox40.Location = new Point(58, 6);
			this.pictureBox40.Name = "pictureBox40";
			this.pictureBox40.Size = new Size(21, 21);
			this.pictureBox40.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox40.TabIndex = 1;

			// pictureBox41
			this.pictureBox41.Image = ((Image)(resources.GetObject("pictureBox41.Image")));
			this.pictureBox41.Location = new Point(85, 6);
			this.pictureBox41.Name = "pictureBox41";
			this.pictureBox41.Size = new Size(21, 21);
			this.pictureBox41.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox41.TabIndex = 2;

			// Chb_FanMode_Allowed_Off
			this.Chb_FanMode_Allowed_Off.Location = new Point(6, 32);
			this.Chb_FanMode_Allowed_Off.Name = "Chb_FanMode_Allowed_Off";
			this.Chb_FanMode_Allowed_Off.Size = new Size(40, 17);
			this.Chb_FanMode_Allowed_Off.TabIndex = 3;
			this.Chb_FanMode_Allowed_Off.Text = "Off";
			this.Chb_FanMode_Allowed_Off.UseVisualStyleBackColor = true;
			this.Chb_FanMode_Allowed_Off.CheckedChanged += new EventHandler(this.Chb_FanMode_Allowed_Off_CheckedChanged);

			// pictureBox38
			this.pictureBox38.Image = ((Image)(resources.GetObject("pictureBox38.Image")));
			this.pictureBox38.Location = new Point(52, 30);
			this.pictureBox38.Name = "pictureBox38";
			this.pictureBox38.Size = new Size(21, 21);
			this.pictureBox38.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox38.TabIndex = 4;

			// pictureBox36
			this.pictureBox36.Image = ((Image)(resources.GetObject("pictureBox36.Image")));
			this.pictureBox36.Location = new Point(79, 30);
			this.pictureBox36.Name = "pictureBox36";
			this.pictureBox36.Size = new Size(21, 21);
			this.pictureBox36.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox36.TabIndex = 5;

			// Chb_FanMode_Allowed_Man1
			this.Chb_FanMode_Allowed_Man1.Location = new Point(6, 56);
			this.Chb_FanMode_Allowed_Man1.Name = "Chb_FanMode_Allowed_Man1";
			this.Chb_FanMode_Allowed_Man1.Size = new Size(70, 17);
			this.Chb_FanMode_Allowed_Man1.TabIndex = 6;
			this.Chb_FanMode_Allowed_Man1.Text = "Manual 1";
			this.Chb_FanMode_Allowed_Man1.UseVisualStyleBackColor = true;
			this.Chb_FanMode_Allowed_Man1.CheckedChanged += new EventHandler(this.Chb_FanMode_Allowed_Man1_CheckedChanged);

			// pictureBox34
			this.pictureBox34.Image = ((Image)(resources.GetObject("pictureBox34.Image")));
			this.pictureBox34.Location = new Point(82, 54);
			this.pictureBox34.Name = "pictureBox34";
			this.pictureBox34.Size = new Size(21, 21);
			this.pictureBox34.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox34.TabIndex = 7;

			// pictureBox35
			this.pictureBox35.Image = ((Image)(resources.GetObject("pictureBox35.Image")));
			this.pictureBox35.Location = new Point(109, 54);
			this.pictureBox35.Name = "pictureBox35";
			this.pictureBox35.Size = new Size(21, 21);
			this.pictureBox35.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox35.TabIndex = 8;

			// pictureBox37
			this.pictureBox37.Image = ((Image)(resources.GetObject("pictureBox37.Image")));
			this.pictureBox37.Location = new Point(136, 54);
			this.pictureBox37.Name = "pictureBox37";
			this.pictureBox37.Size = new Size(21, 21);
			this.pictureBox37.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox37.TabIndex = 9;

			// Chb_FanMode_Allowed_Man2
			this.Chb_FanMode_Allowed_Man2.Location = new Point(6, 80);
			this.Chb_FanMode_Allowed_Man2.Name = "Chb_FanMode_Allowed_Man2";
			this.Chb_FanMode_Allowed_Man2.Size = new Size(70, 17);
			this.Chb_FanMode_Allowed_Man2.TabIndex = 10;
			this.Chb_FanMode_Allowed_Man2.Text = "Manual 2";
			this.Chb_FanMode_Allowed_Man2.UseVisualStyleBackColor = true;
			this.Chb_FanMode_Allowed_Man2.CheckedChanged += new EventHandler(this.Chb_FanMode_Allowed_Man2_CheckedChanged);

			// pictureBox31
			this.pictureBox31.Image = ((Image)(resources.GetObject("pictureBox31.Image")));
			this.pictureBox31.Location = new Point(82, 78);
			this.pictureBox31.Name = "pictureBox31";
			this.pictureBox31.Size = new Size(21, 21);
			this.pictureBox31.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox31.TabIndex = 11;

			// pictureBox32
			this.pictureBox32.Image = ((Image)(resources.GetObject("pictureBox32.Image")));
			this.pictureBox32.Location = new Point(109, 78);
			this.pictureBox32.Name = "pictureBox32";
			this.pictureBox32.Size = new Size(21, 21);
			this.pictureBox32.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox32.TabIndex = 12;

			// pictureBox33
			this.pictureBox33.Image = ((Image)(resources.GetObject("pictureBox33.Image")));
			this.pictureBox33.Location = new Point(136, 78);
			this.pictureBox33.Name = "pictureBox33";
			this.pictureBox33.Size = new Size(21, 21);
			this.pictureBox33.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox33.TabIndex = 13;

			// pictureBox39
			this.pictureBox39.Image = ((Image)(resources.GetObject("pictureBox39.Image")));
			this.pictureBox39.Location = new Point(163, 78);
			this.pictureBox39.Name = "pictureBox39";
			this.pictureBox39.Size = new Size(21, 21);
			this.pictureBox39.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox39.TabIndex = 14;

			// Chb_FanMode_Allowed_Man3
			this.Chb_FanMode_Allowed_Man3.Location = new Point(6, 104);
			this.Chb_FanMode_Allowed_Man3.Name = "Chb_FanMode_Allowed_Man3";
			this.Chb_FanMode_Allowed_Man3.Size = new Size(70, 17);
			this.Chb_FanMode_Allowed_Man3.TabIndex = 15;
			this.Chb_FanMode_Allowed_Man3.Text = "Manual 3";
			this.Chb_FanMode_Allowed_Man3.UseVisualStyleBackColor = true;
			this.Chb_FanMode_Allowed_Man3.CheckedChanged += new EventHandler(this.Chb_FanMode_Allowed_Man3_CheckedChanged);

			// pictureBox43
			this.pictureBox43.Image = ((Image)(resources.GetObject("pictureBox43.Image")));
			this.pictureBox43.Location = new Point(82, 102);
			this.pictureBox43.Name = "pictureBox43";
			this.pictureBox43.Size = new Size(21, 21);
			this.pictureBox43.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox43.TabIndex = 16;

			// pictureBox44
			this.pictureBox44.Image = ((Image)(resources.GetObject("pictureBox44.Image")));
			this.pictureBox44.Location = new Point(109, 102);
			this.pictureBox44.Name = "pictureBox44";
			this.pictureBox44.Size = new Size(21, 21);
			this.pictureBox44.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox44.TabIndex = 17;

			// pictureBox45
			this.pictureBox45.Image = ((Image)(resources.GetObject("pictureBox45.Image")));
			this.pictureBox45.Location = new Point(136, 102);
			this.pictureBox45.Name = "pictureBox45";
			this.pictureBox45.Size = new Size(21, 21);
			this.pictureBox45.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox45.TabIndex = 18;

			// pictureBox46
			this.pictureBox46.Image = ((Image)(resources.GetObject("pictureBox46.Image")));
			this.pictureBox46.Location = new Point(163, 102);
			this.pictureBox46.Name = "pictureBox46";
			this.pictureBox46.Size = new Size(21, 21);
			this.pictureBox46.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox46.TabIndex = 19;

			// pictureBox47
			this.pictureBox47.Image = ((Image)(resources.GetObject("pictureBox47.Image")));
			this.pictureBox47.Location = new Point(190, 102);
			this.pictureBox47.Name = "pictureBox47";
			this.pictureBox47.Size = new Size(21, 21);
			this.pictureBox47.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox47.TabIndex = 20;

			// tabPage12
			this.tabPage12.Controls.Add(this.Rb_FanMode_Set_Auto);
			this.tabPage12.Controls.Add(this.Rb_FanMode_Set_Off);
			this.tabPage12.Controls.Add(this.Rb_FanMode_Set_Man1);
			this.tabPage12.Controls.Add(this.Rb_FanMode_Set_Man2);
			this.tabPage12.Controls.Add(this.Rb_FanMode_Set_Man3);
			this.tabPage12.Location = new Point(4, 4);
			this.tabPage12.Name = "tabPage12";
			this.tabPage12.Padding = new Padding(3);
			this.tabPage12.Size = new Size(391, 349);
			this.tabPage12.TabIndex = 1;
			this.tabPage12.Text = "Set mode";
			this.tabPage12.UseVisualStyleBackColor = true;

			// Rb_FanMode_Set_Auto
			this.Rb_FanMode_Set_Auto.Location = new Point(6, 6);
			this.Rb_FanMode_Set_Auto.Name = "Rb_FanMode_Set_Auto";
			this.Rb_FanMode_Set_Auto.Size = new Size(46, 17);
			this.Rb_FanMode_Set_Auto.TabIndex = 0;
			this.Rb_FanMode_Set_Auto.Text = "Auto";
			this.Rb_FanMode_Set_Auto.UseVisualStyleBackColor = true;
			this.Rb_FanMode_Set_Auto.CheckedChanged += new EventHandler(this.Rb_FanMode_Set_Auto_CheckedChanged);

			// Rb_FanMode_Set_Off
			this.Rb_FanMode_Set_Off.Location = new Point(6, 26);
			this.Rb_FanMode_Set_Off.Name = "Rb_FanMode_Set_Off";
			this.Rb_FanMode_Set_Off.Size = new Size(40, 17);
			this.Rb_FanMode_Set_Off.TabIndex = 1;
			this.Rb_FanMode_Set_Off.Text = "Off";
			this.Rb_FanMode_Set_Off.UseVisualStyleBackColor = true;
			this.Rb_FanMode_Set_Off.CheckedChanged += new EventHandler(this.Rb_FanMode_Set_Off_CheckedChanged);

			// Rb_FanMode_Set_Man1
			this.Rb_FanMode_Set_Man1.Location = new Point(6, 46);
			this.Rb_FanMode_Set_Man1.Name = "Rb_FanMode_Set_Man1";
			this.Rb_FanMode_Set_Man1.Size = new Size(70, 17);
			this.Rb_FanMode_Set_Man1.TabIndex = 2;
			this.Rb_FanMode_Set_Man1.Text = "Manual 1";
			this.Rb_FanMode_Set_Man1.UseVisualStyleBackColor = true;
			this.Rb_FanMode_Set_Man1.CheckedChanged += new EventHandler(this.Rb_FanMode_Set_Man1_CheckedChanged);

			// Rb_FanMode_Set_Man2
			this.Rb_FanMode_Set_Man2.Location = new Point(6, 66);
			this.Rb_FanMode_Set_Man2.Name = "Rb_FanMode_Set_Man2";
			this.Rb_FanMode_Set_Man2.Size = new Size(70, 17);
			this.Rb_FanMode_Set_Man2.TabIndex = 3;
			this.Rb_FanMode_Set_Man2.Text = "Manual 2";
			this.Rb_FanMode_Set_Man2.UseVisualStyleBackColor = true;
			this.Rb_FanMode_Set_Man2.CheckedChanged += new EventHandler(this.Rb_FanMode_Set_Man2_CheckedChanged);

			// Rb_FanMode_Set_Man3
			this.Rb_FanMode_Set_Man3.Location = new Point(6, 86);
			this.Rb_FanMode_Set_Man3.Name = "Rb_FanMode_Set_Man3";
			this.Rb_FanMode_Set_Man3.Size = new Size(70, 17);
			this.Rb_FanMode_Set_Man3.TabIndex = 4;
			this.Rb_FanMode_Set_Man3.Text = "Manual 3";
			this.Rb_FanMode_Set_Man3.UseVisualStyleBackColor = true;
			this.Rb_FanMode_Set_Man3.CheckedChanged += new EventHandler(this.Rb_FanMode_Set_Man3_CheckedChanged);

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
			this.BtInitialization.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.BtInitialization.Location = new Point(578, 81);
			this.BtInitialization.Name = "BtInitialization";
			this.BtInitialization.Size = new Size(127, 23);
			this.BtInitialization.TabIndex = 48;
			this.BtInitialization.Text = "Initialization";
			this.BtInitialization.UseVisualStyleBackColor = true;
			this.BtInitialization.Click += new EventHandler(this.BtInitialization_Click);

			// TbInitialization
			this.TbInitialization.Location = new Point(6, 15);
			this.TbInitialization.Multiline = true;
			this.TbInitialization.Name = "TbInitialization";
			this.TbInitialization.Size = new Size(558, 85);
			this.TbInitialization.TabIndex = 1;

			// statusStrip1
			this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripStatusSTATUS, this.toolStripProgressBar1, this.toolStripStatusCOMMISSIONING, this.toolStripStatusUPTIME });
			this.statusStrip1.Location = new Point(0, 578);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new Size(717, 25);
			this.statusStrip1.TabIndex = 118;
			this.statusStrip1.Text = "statusStrip1";
			this.statusStrip1.SizingGrip = false;

			// ReadingTimer
			this.ReadingTimer.Interval = 500;
			this.ReadingTimer.Tick += new EventHandler(this.ReadingTimer_Tick);

			// mainToolStripMenuItem
			this.mainToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.refreshToolStripMenuItem, this.writeAllToEepromToolStripMenuItem, this.closeToolStripMenuItem });
			this.mainToolStripMenuItem.Name = "mainToolStripMenuItem";
			this.mainToolStripMenuItem.Size = new Size(46, 20);
			this.mainToolStripMenuItem.Text = "Main";

			// writeAllToEepromToolStripMenuItem
			this.writeAllToEepromToolStripMenuItem.Image = ((Image)(resources.GetObject("writeAllToEepromToolStripMenuItem.Image")));
			this.writeAllToEepromToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.writeAllToEepromToolStripMenuItem.Name = "writeAllToEepromToolStripMenuItem";
			this.writeAllToEepromToolStripMenuItem.Size = new Size(208, 26);
			this.writeAllToEepromToolStripMenuItem.Text = "Write all to eeprom   (F8)";
			this.writeAllToEepromToolStripMenuItem.Click += new EventHandler(this.writeAllToEepromToolStripMenuItem_Click);

			// closeToolStripMenuItem
			this.closeToolStripMenuItem.Image = ((Image)(resources.GetObject("closeToolStripMenuItem.Image")));
			this.closeToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
			this.closeToolStripMenuItem.Size = new Size(208, 26);
			this.closeToolStripMenuItem.Text = "Close   (Alt+F4)";
			this.closeToolStripMenuItem.Click += new EventHandler(this.closeToolStripMenuItem_Click);

			// toolsToolStripMenuItem
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.graphToolStripMenuItem, this.createRegisterFileToolStripMenuItem, this.openSettingFileToolStripMenuItem, this.timeScheduleToolStripMenuItem });
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			this.toolsToolStripMenuItem.Size = new Size(48, 20);
			this.toolsToolStripMenuItem.Text = "Tools";

			// graphToolStripMenuItem
			this.graphToolStripMenuItem.Image = ((Image)(resources.GetObject("graphToolStripMenuItem.Image")));
			this.graphToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
			this.graphToolStripMenuItem.Size = new Size(172, 26);
			this.graphToolStripMenuItem.Text = "Graph";
			this.graphToolStripMenuItem.Click += new EventHandler(this.graphToolStripMenuItem_Click);

			// createRegisterFileToolStripMenuItem
			this.createRegisterFileToolStripMenuItem.Image = ((Image)(resources.GetObject("createRegisterFileToolStripMenuItem.Image")));
			this.createRegisterFileToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.createRegisterFileToolStripMenuItem.Name = "createRegisterFileToolStripMenuItem";
			this.createRegisterFileToolStripMenuItem.Size = new Size(172, 26);
			this.createRegisterFileToolStripMenuItem.Text = "Create register list";
			this.createRegisterFileToolStripMenuItem.Click += new EventHandler(this.createRegisterFileToolStripMenuItem_Click);

			// openSettingFileToolStripMenuItem
			this.openSettingFileToolStripMenuItem.Image = ((Image)(resources.GetObject("openSettingFileToolStripMenuItem.Image")));
			this.openSettingFileToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.openSettingFileToolStripMenuItem.Name = "openSettingFileToolStripMenuItem";
			this.openSettingFileToolStripMenuItem.Size = new Size(172, 26);
			this.openSettingFileToolStripMenuItem.Text = "Open register list";
			this.openSettingFileToolStripMenuItem.Click += new EventHandler(this.openSettingFileToolStripMenuItem_Click);

			// timeScheduleToolStripMenuItem
			this.timeScheduleToolStripMenuItem.Image = ((Image)(resources.GetObject("timeScheduleToolStripMenuItem.Image")));
			this.timeScheduleToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.timeScheduleToolStripMenuItem.Name = "timeScheduleToolStripMenuItem";
			this.timeScheduleToolStripMenuItem.Size = new Size(172, 26);
			this.timeScheduleToolStripMenuItem.Text = "Time schedule";
			this.timeScheduleToolStripMenuItem.Click += new EventHandler(this.timeScheduleToolStripMenuItem_Click);

			// toolStripStatusSTATUS
			this.toolStripStatusSTATUS.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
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

			// toolStripStatusUPTIME
			this.toolStripStatusUPTIME.Image = ((Image)(resources.GetObject("toolStripStatusUPTIME.Image")));
			this.toolStripStatusUPTIME.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripStatusUPTIME.Name = "toolStripStatusUPTIME";
			this.toolStripStatusUPTIME.Size = new Size(66, 20);
			this.toolStripStatusUPTIME.Text = "Uptime";

			// toolStripStatusINIT
			this.toolStripStatusINIT.Image = ((Image)(resources.GetObject("toolStripStatusINIT.Image")));
			this.toolStripStatusINIT.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripStatusINIT.Name = "toolStripStatusINIT";
			this.toolStripStatusINIT.Size = new Size(45, 20);
			this.toolStripStatusINIT.Text = "Init";
			this.toolStripStatusINIT.Visible = false;

			// toolStripStatusCOMMISSIONING
			this.toolStripStatusCOMMISSIONING.Image = ((Image)(resources.GetObject("toolStripStatusCOMMISSIONING.Image")));
			this.toolStripStatusCOMMISSIONING.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripStatusCOMMISSIONING.Name = "toolStripStatusCOMMISSIONING";
			this.toolStripStatusCOMMISSIONING.Size = new Size(111, 20);
			this.toolStripStatusCOMMISSIONING.Text = "Commissioning";
			this.toolStripStatusCOMMISSIONING.Visible = false;

			// refreshToolStripMenuItem
			this.refreshToolStripMenuItem.Image = ((Image)(resources.GetObject("refreshToolStripMenuItem.Image")));
			this.refreshToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
			this.refreshToolStripMenuItem.Size = new Size(208, 26);
			this.refreshToolStripMenuItem.Text = "Refresh   (F5)";
			this.refreshToolStripMenuItem.Click += new EventHandler(this.refreshToolStripMenuItem_Click);

			// FormUC210
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(717, 593);
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.groupBox17);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox15);
			this.Controls.Add(this.groupBox11);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.GbInitialization);
			this.Controls.Add(this.statusStrip1);
			this.KeyPreview = true;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "FormUC210";
			this.Text = "UC210";
			this.Load += new EventHandler(this.FormUC210_Load);
			this.FormClosed += new FormClosedEventHandler(this.FormUC210_FormClosed);
			this.Activated += new EventHandler(this.FormUC210_Activated);
			this.KeyDown += new KeyEventHandler(this.FormUC210_KeyDown);
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((ISupportInitialize)(this.pictureBox36)).EndInit();
			((ISupportInitialize)(this.pictureBox41)).EndInit();
			((ISupportInitialize)(this.pictureBox37)).EndInit();
			((ISupportInitialize)(this.pictureBox43)).EndInit();
			((ISupportInitialize)(this.pictureBox32)).EndInit();
			((ISupportInitialize)(this.pictureBox31)).EndInit();
			((ISupportInitialize)(this.pictureBox44)).EndInit();
			((ISupportInitialize)(this.pictureBox35)).EndInit();
			((ISupportInitialize)(this.pictureBox34)).EndInit();
			((ISupportInitialize)(this.pictureBox38)).EndInit();
			((ISupportInitialize)(this.pictureBox33)).EndInit();
			((ISupportInitialize)(this.pictureBox40)).EndInit();
			((ISupportInitialize)(this.pictureBox45)).EndInit();
			((ISupportInitialize)(this.pictureBox39)).EndInit();
			((ISupportInitialize)(this.pictureBox46)).EndInit();
			((ISupportInitialize)(this.pictureBox47)).EndInit();
			this.tabPage12.ResumeLayout(false);
			this.tabPage12.PerformLayout();
			this.tabPage11.ResumeLayout(false);
			this.tabPage11.PerformLayout();
			this.tabControl3.ResumeLayout(false);
			this.tabPage10.ResumeLayout(false);
			this.tabPage10.PerformLayout();
			this.tabControl1.ResumeLayout(false);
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
			((ISupportInitialize)(this.pictureBox14)).EndInit();
			((ISupportInitialize)(this.pictureBox13)).EndInit();
			((ISupportInitialize)(this.pictureBox15)).EndInit();
			((ISupportInitialize)(this.pictureBox17)).EndInit();
			((ISupportInitialize)(this.pictureBox16)).EndInit();
			((ISupportInitialize)(this.pictureBox12)).EndInit();
			((ISupportInitialize)(this.pictureBox18)).EndInit();
			((ISupportInitialize)(this.pictureBox21)).EndInit();
			((ISupportInitialize)(this.pictureBox24)).EndInit();
			((ISupportInitialize)(this.pictureBox23)).EndInit();
			((ISupportInitialize)(this.pictureBox22)).EndInit();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			((ISupportInitialize)(this.pictureBox11)).EndInit();
			((ISupportInitialize)(this.pictureBox19)).EndInit();
			((ISupportInitialize)(this.pictureBox25)).EndInit();
			((ISupportInitialize)(this.pictureBox10)).EndInit();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.tabPage7.ResumeLayout(false);
			this.tabPage7.PerformLayout();
			this.tabControl2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.groupBox24.ResumeLayout(false);
			this.groupBox24.PerformLayout();
			this.groupBox25.ResumeLayout(false);
			this.groupBox25.PerformLayout();
			this.groupBox26.ResumeLayout(false);
			this.groupBox26.PerformLayout();
			this.groupBox27.ResumeLayout(false);
			this.groupBox27.PerformLayout();
			this.tabPage9.ResumeLayout(false);
			this.tabPage9.PerformLayout();
			this.GbControllerSettingsPresenceModeType.ResumeLayout(false);
			this.GbControllerSettingsPresenceModeType.PerformLayout();
			this.GbControllerSettingsTemperatureCorrection.ResumeLayout(false);
			this.GbControllerSettingsTemperatureCorrection.PerformLayout();
			this.GbControllerSettingsShowMode.ResumeLayout(false);
			this.GbControllerSettingsShowMode.PerformLayout();
			this.GbControllerSettingsSymbolState.ResumeLayout(false);
			this.GbControllerSettingsSymbolState.PerformLayout();
			this.GbControllerSettingsValvePolarityUC.ResumeLayout(false);
			this.GbControllerSettingsValvePolarityUC.PerformLayout();
			this.GbControllerSettingsValveExerciseUC.ResumeLayout(false);
			this.GbControllerSettingsValveExerciseUC.PerformLayout();
			this.GbControllerSettingsRegulationType.ResumeLayout(false);
			this.GbControllerSettingsRegulationType.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage6.ResumeLayout(false);
			this.tabPage6.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			((ISupportInitialize)(this.PbMaxSize)).EndInit();
			((ISupportInitialize)(this.PbMinSize)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.GbInitialization.ResumeLayout(false);
			this.GbInitialization.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.groupBox15.ResumeLayout(false);
			this.groupBox15.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			this.groupBox17.ResumeLayout(false);
			this.groupBox17.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
