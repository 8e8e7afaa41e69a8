namespace Caldelio
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO.Ports;
	using System.Windows.Forms;

	public partial class FormFC091 : Form
	{
		/// <summary>
		/// Creates and lays out the controls of the window.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormFC091));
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
			this.btoutfan3 = new Button();
			this.btoutfan1 = new Button();
			this.btoutfan2 = new Button();
			this.btoutcool = new Button();
			this.btoutheat = new Button();
			this.TbPIDHeat = new TextBox();
			this.TbUCcommstate = new TextBox();
			this.TbFanspeed = new TextBox();
			this.TbPIDCool = new TextBox();
			this.TbSetptHeat = new TextBox();
			this.TbSetptCool = new TextBox();
			this.TbActTemp = new TextBox();
			this.tabControl1 = new TabControl();
			this.tabPage1 = new TabPage();
			this.label126 = new Label();
			this.label28 = new Label();
			this.label19 = new Label();
			this.label125 = new Label();
			this.Tb_Temperature_SetDayHeatingTemp = new TextBox();
			this.label27 = new Label();
			this.Tb_Temperature_SetTempCorrection = new TextBox();
			this.Tb_Temperature_SetDayCoolingTemp = new TextBox();
			this.Tb_Temperature_SetDepressionCoolingTemp = new TextBox();
			this.Tb_Temperature_SetDepressionHeatingTemp = new TextBox();
			this.Tb_Temperature_SetNightHeatingTemp = new TextBox();
			this.Tb_Temperature_MaxUserSettingsTemp = new TextBox();
			this.label124 = new Label();
			this.Tb_Temperature_SetNightCoolingTemp = new TextBox();
			this.label12 = new Label();
			this.label130 = new Label();
			this.Tb_Temperature_MinRelativeTempCorrection = new TextBox();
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
			this.label122 = new Label();
			this.label128 = new Label();
			this.label13 = new Label();
			this.tabPage2 = new TabPage();
			this.Cb_Outputs_ManualOverFan_Stage = new ComboBox();
			this.tabPage3 = new TabPage();
			this.tabPage4 = new TabPage();
			this.tabPage5 = new TabPage();
			this.label2 = new Label();
			this.Cb_SerialPortSettings_StopBits = new ComboBox();
			this.label3 = new Label();
			this.Cb_SerialPortSettings_Parity = new ComboBox();
			this.label7 = new Label();
			this.Chb_Outputs_ManualOverCool = new CheckBox();
			this.Chb_Outputs_ManualOverHeat = new CheckBox();
			this.Chb_Outputs_ManualOverFan = new CheckBox();
			this.label29 = new Label();
			this.label9 = new Label();
			this.Cb_Outputs_ManualOverCool_Value = new TextBox();
			this.Cb_Outputs_ManualOverHeat_Value = new TextBox();
			this.Tb_Act_Output = new TextBox();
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
			this.tabPage6 = new TabPage();
			this.Cb_Inputs_DI1_regulation = new ComboBox();
			this.BtInputsDI1 = new Button();
			this.BtInputsDI2 = new Button();
			this.Cb_Inputs_DI2_NormalState = new ComboBox();
			this.Cb_Inputs_DI1_NormalState = new ComboBox();
			this.Cb_Inputs_DI2_regulation = new ComboBox();
			this.tabPage9 = new TabPage();
			this.Chb_EditModes_TimeProgram = new CheckBox();
			this.Chb_EditModes_FanMode = new CheckBox();
			this.Chb_EditModes_TempCorrection = new CheckBox();
			this.Chb_EditModes_PresenceMode = new CheckBox();
			this.Chb_EditModes_DayTemp = new CheckBox();
			this.Chb_EditModes_Time = new CheckBox();
			this.Chb_EditModes_NightTemp = new CheckBox();
			this.Chb_EditModes_CoolingDepressTemp = new CheckBox();
			this.Chb_EditModes_DepressTemp = new CheckBox();
			this.Chb_EditModes_CoolingNightTemp = new CheckBox();
			this.Chb_EditModes_CoolingDayTemp = new CheckBox();
			this.Rb_PresenceMode_SET_Economy = new RadioButton();
			this.Rb_PresenceMode_SET_Precomfort = new RadioButton();
			this.Rb_PresenceMode_SET_Comfort = new RadioButton();
			this.Rb_PresenceMode_SET_Party = new RadioButton();
			this.Rb_PresenceMode_SET_Auto = new RadioButton();
			this.Rb_PresenceMode_SET_Depression = new RadioButton();
			this.Rb_PresenceMode_SET_Night = new RadioButton();
			this.Rb_PresenceMode_SET_Day = new RadioButton();
			this.tabPage10 = new TabPage();
			this.Chb_FanMode_Allowed_Auto = new CheckBox();
			this.Chb_FanMode_Allowed_Man3 = new CheckBox();
			this.Chb_FanMode_Allowed_Man2 = new CheckBox();
			this.Chb_FanMode_Allowed_Off = new CheckBox();
			this.Chb_FanMode_Allowed_Man1 = new CheckBox();
			this.tabControl3 = new TabControl();
			this.tabPage11 = new TabPage();
			this.tabPage12 = new TabPage();
			this.Rb_FanMode_Set_Man3 = new RadioButton();
			this.Rb_FanMode_Set_Man2 = new RadioButton();
			this.Rb_FanMode_Set_Man1 = new RadioButton();
			this.Rb_FanMode_Set_Off = new RadioButton();
			this.Rb_FanMode_Set_Auto = new RadioButton();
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
			this.groupBox27 = new GroupBox();
			this.groupBox26 = new GroupBox();
			this.groupBox25 = new GroupBox();
			this.groupBox24 = new GroupBox();
			this.toolStripStatusUPTIME = new ToolStripStatusLabel();
			this.toolStripStatusINIT = new ToolStripStatusLabel();
			this.toolStripStatusCOMMISSIONING = new ToolStripStatusLabel();
			this.refreshToolStripMenuItem = new ToolStripMenuItem();
			this.GbInitialization = new GroupBox();
			this.BtInitialization = new Button();
			this.TbInitialization = new TextBox();
			this.label47 = new Label();
			this.Tb_ControllerSettings_TempSensorCorr = new TextBox();
			this.label46 = new Label();
			this.TbAddress = new TextBox();
			this.TbModulHexa = new TextBox();
			this.TbFirmwareHex = new TextBox();
			this.label6 = new Label();
			this.label24 = new Label();
			this.label25 = new Label();
			this.label30 = new Label();
			this.label31 = new Label();
			this.label32 = new Label();
			this.label33 = new Label();
			this.groupBox2 = new GroupBox();
			this.PbMinSize = new PictureBox();
			this.PbMaxSize = new PictureBox();
			this.label45 = new Label();
			this.label44 = new Label();
			this.label43 = new Label();
			this.label39 = new Label();
			this.label42 = new Label();
			this.label40 = new Label();
			this.label41 = new Label();
			this.label53 = new Label();
			this.label50 = new Label();
			this.label49 = new Label();
			this.ChbOutputsManualSWCO = new CheckBox();
			this.PictureEepromWrite = new ToolStripStatusLabel();
			this.tabPage13 = new TabPage();
			this.Tb_CO2_speed3 = new TextBox();
			this.Tb_CO2_speed2 = new TextBox();
			this.Tb_CO2_speed1 = new TextBox();
			this.label60 = new Label();
			this.Tb_CO2_0percentCO2 = new TextBox();
			this.label61 = new Label();
			this.Tb_CO2_100percentCO2 = new TextBox();
			this.label148 = new Label();
			this.label62 = new Label();
			this.label142 = new Label();
			this.label63 = new Label();
			this.label81 = new Label();
			this.label147 = new Label();
			this.label141 = new Label();
			this.label65 = new Label();
			this.Tb_sec_CO2 = new TextBox();
			this.label57 = new Label();
			this.Tb_prim_CO2 = new TextBox();
			this.label59 = new Label();
			this.groupBox3 = new GroupBox();
			this.ChBox_Fan_regulation_mode_3 = new RadioButton();
			this.ChBox_Fan_regulation_mode_2 = new RadioButton();
			this.ChBox_Fan_regulation_mode_1 = new RadioButton();
			this.Chb_EditModes_FanControlMode = new CheckBox();
			this.TbRH = new TextBox();
			this.label10 = new Label();
			this.GbControllerSettingsAutoResetFan = new GroupBox();
			this.Rb_ControllerSettings_AutoResetFan_Disable = new RadioButton();
			this.Rb_ControllerSettings_AutoResetFan_Enable = new RadioButton();
			this.ValvePolarityFC010 = new GroupBox();
			this.Rb_ControllerSettings_ValvePolarity_NC = new RadioButton();
			this.Rb_ControllerSettings_ValvePolarity_NO = new RadioButton();
			this.label51 = new Label();
			this.Tb_ControllerSettings_TemperatureStep = new TextBox();
			this.label48 = new Label();
			this.GbControllerSettingsRegulationType = new GroupBox();
			this.Rb_ControllerSettings_RegulationType_OnOff = new RadioButton();
			this.Rb_ControllerSettings_RegulationType_PI = new RadioButton();
			this.GbValveExcerciseFC = new GroupBox();
			this.GbControllerSettingsFancoilType = new GroupBox();
			this.Rb_ControllerType_FancoilType_2pipe = new RadioButton();
			this.Rb_ControllerType_FancoilType_4pipe = new RadioButton();
			this.Rb_ControllerSettings_ValveExercise_On = new RadioButton();
			this.Rb_ControllerSettings_ValveExercise_Off = new RadioButton();
			this.GbControllerSettingsShowMode = new GroupBox();
			this.Chb_ControllerSettings_ShowMode_CO2 = new CheckBox();
			this.Chb_ControllerSettings_ShowMode_Time = new CheckBox();
			this.Chb_ControllerSettings_ShowMode_OutTemp = new CheckBox();
			this.Chb_ControllerSettings_ShowMode_Temp = new CheckBox();
			this.GbControllerSettingsResetTempCorrection = new GroupBox();
			this.Rb_ControllerSettings_ResetTempCorrection_Disable = new RadioButton();
			this.Rb_ControllerSettings_ResetTempCorrection_Enable = new RadioButton();
			this.GbControllerSettingsDI2AlarmFunction = new GroupBox();
			this.Rb_ControllerSettings_DI2AlarmFunction_Disable = new RadioButton();
			this.Rb_ControllerSettings_DI2AlarmFunction_Enable = new RadioButton();
			this.groupBox4 = new GroupBox();
			this.Rb_ControllerSettings_NumberFanStage_3 = new RadioButton();
			this.Rb_ControllerSettings_NumberFanStage_2 = new RadioButton();
			this.Rb_ControllerSettings_NumberFanStage_1 = new RadioButton();
			this.groupBox1 = new GroupBox();
			this.Rb_ControllerSettings_StopFanWhenCooling_Disable = new RadioButton();
			this.Rb_ControllerSettings_StopFanWhenCooling_Enable = new RadioButton();
			this.GbControllerSettingsStopFanWhenHeating = new GroupBox();
			this.Rb_ControllerSettings_StopFanWhenHeating_Disable = new RadioButton();
			this.Rb_ControllerSettings_StopFanWhenHeating_Enable = new RadioButton();
			this.Cb_ControllerSettings_QuickEditMode = new ComboBox();
			this.Tb_ControllerSettings_SuperLongPushTime = new TextBox();
			this.Tb_ControllerSettings_Iconst = new TextBox();
			this.Tb_ControllerSettings_LongPushTime = new TextBox();
			this.Tb_ControllerSettings_PBand = new TextBox();
			this.Tb_ControllerSettings_TimeSchedStep = new TextBox();
			this.Tb_ControllerSettings_EditReturnTime = new TextBox();
			this.Tb_ControllerSettings_ShowTime = new TextBox();
			this.GbControllerSettingsTemperatureCorrection = new GroupBox();
			this.Rb_ControllerSettings_TempCorr_Absolute = new RadioButton();
			this.Rb_ControllerSettings_TempCorr_Relative = new RadioButton();
			this.GbControllerSettingsPresenceModeType = new GroupBox();
			this.Rb_ControllerSettings_PresenceMode_Residential = new RadioButton();
			this.Rb_ControllerSettings_PresenceMode_Hotel = new RadioButton();
			this.TbSecRHsensnumber = new TextBox();
			this.TbSecCO2sensnumber = new TextBox();
			this.tabPage14 = new TabPage();
			this.Tb_RH_speed3 = new TextBox();
			this.Tb_RH_speed2 = new TextBox();
			this.Tb_RH_speed1 = new TextBox();
			this.groupBox17.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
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
			this.tabPage6.SuspendLayout();
			this.tabPage9.SuspendLayout();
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
			this.groupBox5.SuspendLayout();
			this.groupBox15.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.groupBox27.SuspendLayout();
			this.groupBox26.SuspendLayout();
			this.groupBox25.SuspendLayout();
			this.groupBox24.SuspendLayout();
			this.GbInitialization.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((ISupportInitialize)(this.PbMinSize)).BeginInit();
			((ISupportInitialize)(this.PbMaxSize)).BeginInit();
			this.tabPage13.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.GbControllerSettingsAutoResetFan.SuspendLayout();
			this.ValvePolarityFC010.SuspendLayout();
			this.GbControllerSettingsRegulationType.SuspendLayout();
			this.GbValveExcerciseFC.SuspendLayout();
			this.GbControllerSettingsFancoilType.SuspendLayout();
			this.GbControllerSettingsShowMode.SuspendLayout();
			this.GbControllerSettingsResetTempCorrection.SuspendLayout();
			this.GbControllerSettingsDI2AlarmFunction.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.GbControllerSettingsStopFanWhenHeating.SuspendLayout();
			this.GbControllerSettingsTemperatureCorrection.SuspendLayout();
			this.GbControllerSettingsPresenceModeType.SuspendLayout();
			this.tabPage14.SuspendLayout();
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
			this.groupBox17.Controls.Add(this.TbAddress);
			this.groupBox17.Controls.Add(this.TbModulHexa);
			this.groupBox17.Controls.Add(this.TbFirmwareHex);
			this.groupBox17.Controls.Add(this.LbBaudrate);
			this.groupBox17.Controls.Add(this.label100);
			this.groupBox17.Controls.Add(this.LbAddress);
			this.groupBox17.Controls.Add(this.LbModul);
			this.groupBox17.Controls.Add(this.LbFirmware);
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
			this.CbNewAddress.Enter += new EventHandler(this.CbNewAdress_Enter);
			this.CbNewAddress.SelectedIndexChanged += new EventHandler(this.CbNewAdress_SelectedIndexChanged);
			this.CbNewAddress.KeyDown += new KeyEventHandler(this.CbNewAdress_KeyDown);
			this.CbNewAddress.Leave += new EventHandler(this.CbNewAdress_Leave);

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

			// TbFirmwareHex
			this.TbFirmwareHex.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbFirmwareHex.Location = new Point(79, 37);
			this.TbFirmwareHex.Name = "TbFirmwareHex";
			this.TbFirmwareHex.ReadOnly = true;
			this.TbFirmwareHex.Size = new Size(65, 20);
			this.TbFirmwareHex.TabIndex = 60;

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

			// LbAddress
			this.LbAddress.AutoSize = true;
			this.LbAddress.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.LbAddress.Location = new Point(6, 61);
			this.LbAddress.Name = "LbAddress";
			this.LbAddress.Size = new Size(48, 13);
			this.LbAddress.TabIndex = 8;
			this.LbAddress.Text = "Address:";

			// LbModul
			this.LbModul.AutoSize = true;
			this.LbModul.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.LbModul.Location = new Point(6, 19);
			this.LbModul.Name = "LbModul";
			this.LbModul.Size = new Size(19, 13);
			this.LbModul.TabIndex = 9;
			this.LbModul.Text = "...";

			// LbFirmware
			this.LbFirmware.AutoSize = true;
			this.LbFirmware.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.LbFirmware.Location = new Point(6, 40);
			this.LbFirmware.Name = "LbFirmware";
			this.LbFirmware.Size = new Size(52, 13);
			this.LbFirmware.TabIndex = 10;
			this.LbFirmware.Text = "Firmware:";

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
			this.groupBox11.Controls.Add(this.label56);
			this.groupBox11.Controls.Add(this.label58);
			this.groupBox11.Controls.Add(this.label43);
			this.groupBox11.Controls.Add(this.label44);
			this.groupBox11.Controls.Add(this.label45);
			this.groupBox11.Controls.Add(this.label7);
			this.groupBox11.Controls.Add(this.label52);
			this.groupBox11.Controls.Add(this.label54);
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

			// label56
			this.label56.AutoSize = true;
			this.label56.Location = new Point(106, 101);
			this.label56.Name = "label56";
			this.label56.Size = new Size(11, 13);
			this.label56.TabIndex = 12;
			this.label56.Text = ":";

			// label58
			this.label58.AutoSize = true;
			this.label58.Location = new Point(64, 101);
			this.label58.Name = "label58";
			this.label58.Size = new Size(11, 13);
			this.label58.TabIndex = 13;
			this.label58.Text = ":";

			// label43
			this.label43.AutoSize = true;
			this.label43.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label43.Location = new Point(5, 102);
			this.label43.Name = "label43";
			this.label43.Size = new Size(33, 13);
			this.label43.TabIndex = 14;
			this.label43.Text = "Time:";

			// label44
			this.label44.AutoSize = true;
			this.label44.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label44.Location = new Point(5, 123);
			this.label44.Name = "label44";
			this.label44.Size = new Size(29, 13);
			this.label44.TabIndex = 15;
			this.label44.Text = "Day:";

			// label45
			this.label45.AutoSize = true;
			this.label45.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label45.Location = new Point(5, 144);
			this.label45.Name = "label45";
			this.label45.Size = new Size(33, 13);
			this.label45.TabIndex = 16;
			this.label45.Text = "Date:";

			// label7
			this.label7.AutoSize = true;
			this.label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label7.Location = new Point(5, 58);
			this.label7.Name = "label7";
			this.label7.Size = new Size(34, 13);
			this.label7.TabIndex = 17;
			this.label7.Text = "Date:";

			// label52
			this.label52.AutoSize = true;
			this.label52.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label52.Location = new Point(5, 37);
			this.label52.Name = "label52";
			this.label52.Size = new Size(28, 13);
			this.label52.TabIndex = 18;
			this.label52.Text = "Day:";

			// label54
			this.label54.AutoSize = true;
			this.label54.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label54.Location = new Point(5, 16);
			this.label54.Name = "label54";
			this.label54.Size = new Size(34, 13);
			this.label54.TabIndex = 19;
			this.label54.Text = "Time:";

			// groupBox5
			this.groupBox5.Controls.Add(this.btdi1);
			this.groupBox5.Controls.Add(this.btdi2);
			this.groupBox5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.groupBox5.Location = new Point(158, 27);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new Size(142, 38);
			this.groupBox5.TabIndex = 3;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Digital inputs";

			// btdi1
			this.btdi1.Enabled = false;
			this.btdi1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.btdi1.Location = new Point(6, 13);
			this.btdi1.Name = "btdi1";
			this.btdi1.Size = new Size(62, 21);
			this.btdi1.TabIndex = 0;
			this.btdi1.Text = "DI1";
			this.btdi1.UseVisualStyleBackColor = true;
			this.btdi1.FlatStyle = FlatStyle.Flat;

			// btdi2
			this.btdi2.Enabled = false;
			this.btdi2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.btdi2.Location = new Point(74, 13);
			this.btdi2.Name = "btdi2";
			this.btdi2.Size = new Size(62, 21);
			this.btdi2.TabIndex = 1;
			this.btdi2.Text = "DI2";
			this.btdi2.UseVisualStyleBackColor = true;
			this.btdi2.FlatStyle = FlatStyle.Flat;

			// groupBox15
			this.groupBox15.Controls.Add(this.btoutheat);
			this.groupBox15.Controls.Add(this.btoutcool);
			this.groupBox15.Controls.Add(this.btoutfan1);
			this.groupBox15.Controls.Add(this.btoutfan2);
			this.groupBox15.Controls.Add(this.btoutfan3);
			this.groupBox15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.groupBox15.Location = new Point(158, 68);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new Size(150, 61);
			this.groupBox15.TabIndex = 4;
			this.groupBox15.TabStop = false;
			this.groupBox15.Text = "Digital outputs";

			// btoutheat
			this.btoutheat.BackColor = Color.Transparent;
			this.btoutheat.Enabled = false;
			this.btoutheat.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.btoutheat.ForeColor = SystemColors.ControlText;
			this.btoutheat.Location = new Point(6, 13);
			this.btoutheat.Name = "btoutheat";
			this.btoutheat.Size = new Size(42, 21);
			this.btoutheat.TabIndex = 0;
			this.btoutheat.Text = "Heat";
			this.btoutheat.UseVisualStyleBackColor = false;
			this.btoutheat.FlatStyle = FlatStyle.Flat;

			// btoutcool
			this.btoutcool.BackColor = Color.Transparent;
			this.btoutcool.Enabled = false;
			this.btoutcool.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.btoutcool.ForeColor = SystemColors.ControlText;
			this.btoutcool.Location = new Point(54, 13);
			this.btoutcool.Name = "btoutcool";
			this.btoutcool.Size = new Size(42, 21);
			this.btoutcool.TabIndex = 1;
			this.btoutcool.Text = "Cool";
			this.btoutcool.UseVisualStyleBackColor = false;
			this.btoutcool.FlatStyle = FlatStyle.Flat;

			// btoutfan1
			this.btoutfan1.Enabled = false;
			this.btoutfan1.Location = new Point(6, 36);
			this.btoutfan1.Name = "btoutfan1";
			this.btoutfan1.Size = new Size(42, 21);
			this.btoutfan1.TabIndex = 2;
			this.btoutfan1.Text = "Fan1";
			this.btoutfan1.UseVisualStyleBackColor = true;

			// btoutfan2
			this.btoutfan2.Enabled = false;
			this.btoutfan2.Location = new Point(54, 36);
			this.btoutfan2.Name = "btoutfan2";
			this.btoutfan2.Size = new Size(42, 21);
			this.btoutfan2.TabIndex = 3;
			this.btoutfan2.Text = "Fan2";
			this.btoutfan2.UseVisualStyleBackColor = true;

			// btoutfan3
			this.btoutfan3.Enabled = false;
			this.btoutfan3.Location = new Point(102, 36);
			this.btoutfan3.Name = "btoutfan3";
			this.btoutfan3.Size = new Size(42, 21);
			this.btoutfan3.TabIndex = 4;
			this.btoutfan3.Text = "Fan3";
			this.btoutfan3.UseVisualStyleBackColor = true;

			// groupBox2
			this.groupBox2.Controls.Add(this.label55);
			this.groupBox2.Controls.Add(this.TbPIDHeat);
			this.groupBox2.Controls.Add(this.label47);
			this.groupBox2.Controls.Add(this.TbPIDCool);
			this.groupBox2.Controls.Add(this.label46);
			this.groupBox2.Controls.Add(this.TbFanspeed);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.TbUCcommstate);
			this.groupBox2.Controls.Add(this.label24);
			this.groupBox2.Controls.Add(this.TbSetptHeat);
			this.groupBox2.Controls.Add(this.label25);
			this.groupBox2.Controls.Add(this.TbSetptCool);
			this.groupBox2.Controls.Add(this.label30);
			this.groupBox2.Controls.Add(this.TbActTemp);
			this.groupBox2.Controls.Add(this.label31);
			this.groupBox2.Controls.Add(this.TbOutsideTemp);
			this.groupBox2.Controls.Add(this.label32);
			this.groupBox2.Controls.Add(this.TbRH);
			this.groupBox2.Controls.Add(this.label33);
			this.groupBox2.Controls.Add(this.Tb_sec_CO2);
			this.groupBox2.Controls.Add(this.label39);
			this.groupBox2.Controls.Add(this.Tb_prim_CO2);
			this.groupBox2.Controls.Add(this.PbMinSize);
			this.groupBox2.Controls.Add(this.PbMaxSize);
			this.groupBox2.Location = new Point(158, 132);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(150, 280);
			this.groupBox2.TabIndex = 5;
			this.groupBox2.TabStop = false;

			// label55
			this.label55.AutoSize = true;
			this.label55.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label55.Location = new Point(6, 16);
			this.label55.Name = "label55";
			this.label55.Size = new Size(52, 13);
			this.label55.TabIndex = 0;
			this.label55.Text = "PID Heat";

			// TbPIDHeat
			this.TbPIDHeat.Location = new Point(78, 13);
			this.TbPIDHeat.Name = "TbPIDHeat";
			this.TbPIDHeat.ReadOnly = true;
			this.TbPIDHeat.Size = new Size(64, 20);
			this.TbPIDHeat.TabIndex = 1;

			// label47
			this.label47.AutoSize = true;
			this.label47.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label47.Location = new Point(6, 38);
			this.label47.Name = "label47";
			this.label47.Size = new Size(52, 13);
			this.label47.TabIndex = 2;
			this.label47.Text = "PID Cool";

			// TbPIDCool
			this.TbPIDCool.Location = new Point(78, 35);
			this.TbPIDCool.Name = "TbPIDCool";
			this.TbPIDCool.ReadOnly = true;
			this.TbPIDCool.Size = new Size(64, 20);
			this.TbPIDCool.TabIndex = 3;

			// label46
			this.label46.AutoSize = true;
			this.label46.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label46.Location = new Point(6, 60);
			this.label46.Name = "label46";
			this.label46.Size = new Size(58, 13);
			this.label46.TabIndex = 4;
			this.label46.Text = "Fan speed";

			// TbFanspeed
			this.TbFanspeed.Location = new Point(78, 57);
			this.TbFanspeed.Name = "TbFanspeed";
			this.TbFanspeed.ReadOnly = true;
			this.TbFanspeed.Size = new Size(64, 20);
			this.TbFanspeed.TabIndex = 5;

			// label6
			this.label6.AutoSize = true;
			this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label6.Location = new Point(6, 82);
			this.label6.Name = "label6";
			this.label6.Size = new Size(52, 13);
			this.label6.TabIndex = 6;
			this.label6.Text = "UC comm.";

			// TbUCcommstate
			this.TbUCcommstate.Location = new Point(78, 79);
			this.TbUCcommstate.Name = "TbUCcommstate";
			this.TbUCcommstate.ReadOnly = true;
			this.TbUCcommstate.Size = new Size(64, 20);
			this.TbUCcommstate.TabIndex = 7;

			// label24
			this.label24.AutoSize = true;
			this.label24.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label24.Location = new Point(6, 104);
			this.label24.Name = "label24";
			this.label24.Size = new Size(70, 13);
			this.label24.TabIndex = 8;
			this.label24.Text = "Setpt. Heat";

			// TbSetptHeat
			this.TbSetptHeat.Location = new Point(78, 101);
			this.TbSetptHeat.Name = "TbSetptHeat";
			this.TbSetptHeat.ReadOnly = true;
			this.TbSetptHeat.Size = new Size(64, 20);
			this.TbSetptHeat.TabIndex = 9;

			// label25
			this.label25.AutoSize = true;
			this.label25.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label25.Location = new Point(6, 126);
			this.label25.Name = "label25";
			this.label25.Size = new Size(70, 13);
			this.label25.TabIndex = 10;
			this.label25.Text = "Setpt. Cool";

			// TbSetptCool
			this.TbSetptCool.Location = new Point(78, 123);
			this.TbSetptCool.Name = "TbSetptCool";
			this.TbSetptCool.ReadOnly = true;
			this.TbSetptCool.Size = new Size(64, 20);
			this.TbSetptCool.TabIndex = 11;

			// label30
			this.label30.AutoSize = true;
			this.label30.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label30.Location = new Point(6, 148);
			this.label30.Name = "label30";
			this.label30.Size = new Size(70, 13);
			this.label30.TabIndex = 12;
			this.label30.Text = "Actual temp";

			// TbActTemp
			this.TbActTemp.Location = new Point(78, 145);
			this.TbActTemp.Name = "TbActTemp";
			this.TbActTemp.ReadOnly = true;
			this.TbActTemp.Size = new Size(64, 20);
			this.TbActTemp.TabIndex = 13;

			// label31
			this.label31.AutoSize = true;
			this.label31.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label31.Location = new Point(6, 170);
			this.label31.Name = "label31";
			this.label31.Size = new Size(76, 13);
			this.label31.TabIndex = 14;
			this.label31.Text = "Outside temp";

			// TbOutsideTemp
			this.TbOutsideTemp.Location = new Point(78, 167);
			this.TbOutsideTemp.Name = "TbOutsideTemp";
			this.TbOutsideTemp.Size = new Size(64, 20);
			this.TbOutsideTemp.TabIndex = 15;
			this.TbOutsideTemp.Enter += new EventHandler(this.TbOutsideTemp_Enter);
			this.TbOutsideTemp.KeyDown += new KeyEventHandler(this.TbOutsideTemp_KeyDown);
			this.TbOutsideTemp.Leave += new EventHandler(this.TbOutsideTemp_Leave);

			// label32
			this.label32.AutoSize = true;
			this.label32.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label32.Location = new Point(6, 192);
			this.label32.Name = "label32";
			this.label32.Size = new Size(16, 13);
			this.label32.TabIndex = 16;
			this.label32.Text = "RH";

			// TbRH
			this.TbRH.Location = new Point(78, 189);
			this.TbRH.Name = "TbRH";
			this.TbRH.ReadOnly = true;
			this.TbRH.Size = new Size(64, 20);
			this.TbRH.TabIndex = 17;

			// label33
			this.label33.AutoSize = true;
			this.label33.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label33.Location = new Point(6, 214);
			this.label33.Name = "label33";
			this.label33.Size = new Size(52, 13);
			this.label33.TabIndex = 18;
			this.label33.Text = "CO2 sec.";

			// Tb_sec_CO2
			this.Tb_sec_CO2.Location = new Point(78, 211);
			this.Tb_sec_CO2.Name = "Tb_sec_CO2";
			this.Tb_sec_CO2.ReadOnly = true;
			this.Tb_sec_CO2.Size = new Size(64, 20);
			this.Tb_sec_CO2.TabIndex = 19;

			// label39
			this.label39.AutoSize = true;
			this.label39.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label39.Location = new Point(6, 236);
			this.label39.Name = "label39";
			this.label39.Size = new Size(58, 13);
			this.label39.TabIndex = 20;
			this.label39.Text = "CO2 prim.";

			// Tb_prim_CO2
			this.Tb_prim_CO2.Location = new Point(78, 233);
			this.Tb_prim_CO2.Name = "Tb_prim_CO2";
			this.Tb_prim_CO2.ReadOnly = true;
			this.Tb_prim_CO2.Size = new Size(64, 20);
			this.Tb_prim_CO2.TabIndex = 21;

			// PbMinSize
			this.PbMinSize.Location = new Point(6, 255);
			this.PbMinSize.Name = "PbMinSize";
			this.PbMinSize.Size = new Size(21, 21);
			this.PbMinSize.TabIndex = 22;
			this.PbMinSize.Click += new EventHandler(this.PbMinSize_Click);

			// PbMaxSize
			this.PbMaxSize.Location = new Point(6, 255);
			this.PbMaxSize.Name = "PbMaxSize";
			this.PbMaxSize.Size = new Size(21, 21);
			this.PbMaxSize.TabIndex = 23;
			this.PbMaxSize.Click += new EventHandler(this.PbMaxSize_Click);

			// tabControl1
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage9);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage6);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage10);
			this.tabControl1.Controls.Add(this.tabPage13);
			this.tabControl1.Controls.Add(this.tabPage14);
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
			this.groupBox10.Size = new Size(188, 223);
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
			this.tabPage8.Size = new Size(391, 349);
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
			this.groupBox12.Size = new Size(191, 144);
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
			this.groupBox13.Size = new Size(191, 223);
			this.groupBox13.TabIndex = 2;
			this.groupBox13.TabStop = false;
			this.groupBox13.Text = "Residential";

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

			// tabPage9
			this.tabPage9.Controls.Add(this.groupBox24);
			this.tabPage9.Controls.Add(this.groupBox27);
			this.tabPage9.Controls.Add(this.groupBox26);
			this.tabPage9.Controls.Add(this.groupBox25);
			this.tabPage9.Controls.Add(this.groupBox3);
			this.tabPage9.AutoScroll = true;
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
			this.groupBox25.Controls.Add(this.Chb_EditModes_FanControlMode);
			this.groupBox25.Location = new Point(11, 270);
			this.groupBox25.Name = "groupBox25";
			this.groupBox25.Size = new Size(189, 78);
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

			// Chb_EditModes_FanControlMode
			this.Chb_EditModes_FanControlMode.Location = new Point(13, 57);
			this.Chb_EditModes_FanControlMode.Name = "Chb_EditModes_FanControlMode";
			this.Chb_EditModes_FanControlMode.Size = new Size(118, 17);
			this.Chb_EditModes_FanControlMode.TabIndex = 2;
			this.Chb_EditModes_FanControlMode.Text = "Fan control mode";
			this.Chb_EditModes_FanControlMode.UseVisualStyleBackColor = true;
			this.Chb_EditModes_FanControlMode.CheckedChanged += new EventHandler(this.Chb_EditModes_FanControlMode_CheckedChanged);

			// groupBox3
			this.groupBox3.Controls.Add(this.ChBox_Fan_regulation_mode_1);
			this.groupBox3.Controls.Add(this.ChBox_Fan_regulation_mode_2);
			this.groupBox3.Controls.Add(this.ChBox_Fan_regulation_mode_3);
			this.groupBox3.Location = new Point(206, 6);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new Size(180, 53);
			this.groupBox3.TabIndex = 4;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Fan control mode";

			// ChBox_Fan_regulation_mode_1
			this.ChBox_Fan_regulation_mode_1.Location = new Point(6, 13);
			this.ChBox_Fan_regulation_mode_1.Name = "ChBox_Fan_regulation_mode_1";
			this.ChBox_Fan_regulation_mode_1.Size = new Size(58, 17);
			this.ChBox_Fan_regulation_mode_1.TabIndex = 0;
			this.ChBox_Fan_regulation_mode_1.Text = "Mode 1";
			this.ChBox_Fan_regulation_mode_1.UseVisualStyleBackColor = true;

			// ChBox_Fan_regulation_mode_2
			this.ChBox_Fan_regulation_mode_2.Location = new Point(99, 13);
			this.ChBox_Fan_regulation_mode_2.Name = "ChBox_Fan_regulation_mode_2";
			this.ChBox_Fan_regulation_mode_2.Size = new Size(58, 17);
			this.ChBox_Fan_regulation_mode_2.TabIndex = 1;
			this.ChBox_Fan_regulation_mode_2.Text = "Mode 2";
			this.ChBox_Fan_regulation_mode_2.UseVisualStyleBackColor = true;

			// ChBox_Fan_regulation_mode_3
			this.ChBox_Fan_regulation_mode_3.Location = new Point(6, 32);
			this.ChBox_Fan_regulation_mode_3.Name = "ChBox_Fan_regulation_mode_3";
			this.ChBox_Fan_regulation_mode_3.Size = new Size(58, 17);
			this.ChBox_Fan_regulation_mode_3.TabIndex = 2;
			this.ChBox_Fan_regulation_mode_3.Text = "Mode 3";
			this.ChBox_Fan_regulation_mode_3.UseVisualStyleBackColor = true;

			// tabPage4
			this.tabPage4.Controls.Add(this.GbControllerSettingsPresenceModeType);
			this.tabPage4.Controls.Add(this.GbControllerSettingsTemperatureCorrection);
			this.tabPage4.Controls.Add(this.GbControllerSettingsStopFanWhenHeating);
			this.tabPage4.Controls.Add(this.groupBox1);
			this.tabPage4.Controls.Add(this.groupBox4);
			this.tabPage4.Controls.Add(this.GbValveExcerciseFC);
			this.tabPage4.Controls.Add(this.ValvePolarityFC010);
			this.tabPage4.Controls.Add(this.GbControllerSettingsRegulationType);
			this.tabPage4.Controls.Add(this.GbControllerSettingsFancoilType);
			this.tabPage4.Controls.Add(this.GbControllerSettingsAutoResetFan);
			this.tabPage4.Controls.Add(this.GbControllerSettingsResetTempCorrection);
			this.tabPage4.Controls.Add(this.GbControllerSettingsDI2AlarmFunction);
			this.tabPage4.Controls.Add(this.GbControllerSettingsShowMode);
			this.tabPage4.Controls.Add(this.label42);
			this.tabPage4.Controls.Add(this.Cb_ControllerSettings_QuickEditMode);
			this.tabPage4.Controls.Add(this.label40);
			this.tabPage4.Controls.Add(this.Tb_ControllerSettings_ShowTime);
			this.tabPage4.Controls.Add(this.label41);
			this.tabPage4.Controls.Add(this.Tb_ControllerSettings_LongPushTime);
			this.tabPage4.Controls.Add(this.label53);
			this.tabPage4.Controls.Add(this.Tb_ControllerSettings_SuperLongPushTime);
			this.tabPage4.Controls.Add(this.label50);
			this.tabPage4.Controls.Add(this.Tb_ControllerSettings_PBand);
			this.tabPage4.Controls.Add(this.label49);
			this.tabPage4.Controls.Add(this.Tb_ControllerSettings_Iconst);
			this.tabPage4.Controls.Add(this.label60);
			this.tabPage4.Controls.Add(this.Tb_ControllerSettings_TimeSchedStep);
			this.tabPage4.Controls.Add(this.label61);
			this.tabPage4.Controls.Add(this.Tb_ControllerSettings_EditReturnTime);
			this.tabPage4.Controls.Add(this.label148);
			this.tabPage4.Controls.Add(this.Tb_ControllerSettings_TemperatureStep);
			this.tabPage4.Controls.Add(this.label62);
			this.tabPage4.Controls.Add(this.Tb_ControllerSettings_TempSensorCorr);
			this.tabPage4.Controls.Add(this.label142);
			this.tabPage4.Controls.Add(this.TbSecCO2sensnumber);
			this.tabPage4.Controls.Add(this.label63);
			this.tabPage4.Controls.Add(this.TbSecRHsensnumber);
			this.tabPage4.AutoScroll = true;
			this.tabPage4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.tabPage4.Location = new Point(4, 40);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new Size(392, 376);
			this.tabPage4.TabIndex = 9;
			this.tabPage4.Text = "Controller settings";
			this.tabPage4.UseVisualStyleBackColor = true;

			// GbControllerSettingsPresenceModeType
			this.GbControllerSettingsPresenceModeType.Controls.Add(this.Rb_ControllerSettings_PresenceMode_Hotel);
			this.GbControllerSettingsPresenceModeType.Controls.Add(this.Rb_ControllerSettings_PresenceMode_Residential);
			this.GbControllerSettingsPresenceModeType.Location = new Point(3, 6);
			this.GbControllerSettingsPresenceModeType.Name = "GbControllerSettingsPresenceModeType";
			this.GbControllerSettingsPresenceModeType.Size = new Size(194, 34);
			this.GbControllerSettingsPresenceModeType.TabIndex = 0;
			this.GbControllerSettingsPresenceModeType.TabStop = false;
			this.GbControllerSettingsPresenceModeType.Text = "Presence mode type";

			// Rb_ControllerSettings_PresenceMode_Hotel
			this.Rb_ControllerSettings_PresenceMode_Hotel.AutoSize = true;
			this.Rb_ControllerSettings_PresenceMode_Hotel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Rb_ControllerSettings_PresenceMode_Hotel.Location = new Point(6, 13);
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
			this.Rb_ControllerSettings_PresenceMode_Residential.Location = new Point(100, 13);
			this.Rb_ControllerSettings_PresenceMode_Residential.Name = "Rb_ControllerSettings_PresenceMode_Residential";
			this.Rb_ControllerSettings_PresenceMode_Residential.Size = new System.Drawing.Size(77, 17);
			this.Rb_ControllerSettings_PresenceMode_Residential.TabIndex = 1;
			this.Rb_ControllerSettings_PresenceMode_Residential.TabStop = true;
			this.Rb_ControllerSettings_PresenceMode_Residential.Text = "Residential";
			this.Rb_ControllerSettings_PresenceMode_Residential.UseVisualStyleBackColor = true;

			// GbControllerSettingsTemperatureCorrection
			this.GbControllerSettingsTemperatureCorrection.Controls.Add(this.Rb_ControllerSettings_TempCorr_Absolute);
			this.GbControllerSettingsTemperatureCorrection.Controls.Add(this.Rb_ControllerSettings_TempCorr_Relative);
			this.GbControllerSettingsTemperatureCorrection.Location = new Point(3, 43);
			this.GbControllerSettingsTemperatureCorrection.Name = "GbControllerSettingsTemperatureCorrection";
			this.GbControllerSettingsTemperatureCorrection.Size = new Size(185, 34);
			this.GbControllerSettingsTemperatureCorrection.TabIndex = 1;
			this.GbControllerSettingsTemperatureCorrection.TabStop = false;
			this.GbControllerSettingsTemperatureCorrection.Text = "Temperature correction";

			// Rb_ControllerSettings_TempCorr_Absolute
			this.Rb_ControllerSettings_TempCorr_Absolute.AutoSize = true;
			this.Rb_ControllerSettings_TempCorr_Absolute.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Rb_ControllerSettings_TempCorr_Absolute.Location = new Point(6, 13);
			this.Rb_ControllerSettings_TempCorr_Absolute.Name = "Rb_ControllerSettings_TempCorr_Absolute";
			this.Rb_ControllerSettings_TempCorr_Absolute.Size = new Size(66, 17);
			this.Rb_ControllerSettings_TempCorr_Absolute.TabIndex = 0;
			this.Rb_ControllerSettings_TempCorr_Absolute.TabStop = true;
			this.Rb_ControllerSettings_TempCorr_Absolute.Text = "Absolute";
			this.Rb_ControllerSettings_TempCorr_Absolute.UseVisualStyleBackColor = true;
			this.Rb_ControllerSettings_TempCorr_Absolute.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_TempCorr_Absolute_CheckedChanged);

			// Rb_ControllerSettings_TempCorr_Relative
			this.Rb_ControllerSettings_TempCorr_Relative.AutoSize = true;
			this.Rb_ControllerSettings_TempCorr_Relative.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.Rb_ControllerSettings_TempCorr_Relative.Location = new Point(92, 13);
			this.Rb_ControllerSettings_TempCorr_Relative.Name = "Rb_ControllerSettings_TempCorr_Relative";
			this.Rb_ControllerSettings_TempCorr_Relative.Size = new System.Drawing.Size(64, 17);
			this.Rb_ControllerSettings_TempCorr_Relative.TabIndex = 1;
			this.Rb_ControllerSettings_TempCorr_Relative.TabStop = true;
			this.Rb_ControllerSettings_TempCorr_Relative.Text = "Relative";
			this.Rb_ControllerSettings_TempCorr_Relative.UseVisualStyleBackColor = true;

			// GbControllerSettingsStopFanWhenHeating
			this.GbControllerSettingsStopFanWhenHeating.Controls.Add(this.Rb_ControllerSettings_StopFanWhenHeating_Enable);
			this.GbControllerSettingsStopFanWhenHeating.Controls.Add(this.Rb_ControllerSettings_StopFanWhenHeating_Disable);
			this.GbControllerSettingsStopFanWhenHeating.Location = new Point(3, 80);
			this.GbControllerSettingsStopFanWhenHeating.Name = "GbControllerSettingsStopFanWhenHeating";
			this.GbControllerSettingsStopFanWhenHeating.Size = new Size(185, 34);
			this.GbControllerSettingsStopFanWhenHeating.TabIndex = 2;
			this.GbControllerSettingsStopFanWhenHeating.TabStop = false;
			this.GbControllerSettingsStopFanWhenHeating.Text = "Stop fan when heating";

			// Rb_ControllerSettings_StopFanWhenHeating_Enable
			this.Rb_ControllerSettings_StopFanWhenHeating_Enable.Location = new Point(6, 13);
			this.Rb_ControllerSettings_StopFanWhenHeating_Enable.Name = "Rb_ControllerSettings_StopFanWhenHeating_Enable";
			this.Rb_ControllerSettings_StopFanWhenHeating_Enable.Size = new Size(58, 17);
			this.Rb_ControllerSettings_StopFanWhenHeating_Enable.TabIndex = 0;
			this.Rb_ControllerSettings_StopFanWhenHeating_Enable.Text = "Enable";
			this.Rb_ControllerSettings_StopFanWhenHeating_Enable.UseVisualStyleBackColor = true;
			this.Rb_ControllerSettings_StopFanWhenHeating_Enable.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_StopFanWhenHeating_Enable_CheckedChanged);

			// Rb_ControllerSettings_StopFanWhenHeating_Disable
			this.Rb_ControllerSettings_StopFanWhenHeating_Disable.Location = new Point(92, 13);
			this.Rb_ControllerSettings_StopFanWhenHeating_Disable.Name = "Rb_ControllerSettings_StopFanWhenHeating_Disable";
			this.Rb_ControllerSettings_StopFanWhenHeating_Disable.Size = new Size(64, 17);
			this.Rb_ControllerSettings_StopFanWhenHeating_Disable.TabIndex = 1;
			this.Rb_ControllerSettings_StopFanWhenHeating_Disable.Text = "Disable";
			this.Rb_ControllerSettings_StopFanWhenHeating_Disable.UseVisualStyleBackColor = true;

			// groupBox1
			this.groupBox1.Controls.Add(this.Rb_ControllerSettings_StopFanWhenCooling_Enable);
			this.groupBox1.Controls.Add(this.Rb_ControllerSettings_StopFanWhenCooling_Disable);
			this.groupBox1.Location = new Point(3, 117);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(185, 34);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Stop fan when cooling";

			// Rb_ControllerSettings_StopFanWhenCooling_Enable
			this.Rb_ControllerSettings_StopFanWhenCooling_Enable.Location = new Point(6, 13);
			this.Rb_ControllerSettings_StopFanWhenCooling_Enable.Name = "Rb_ControllerSettings_StopFanWhenCooling_Enable";
			this.Rb_ControllerSettings_StopFanWhenCooling_Enable.Size = new Size(58, 17);
			this.Rb_ControllerSettings_StopFanWhenCooling_Enable.TabIndex = 0;
			this.Rb_ControllerSettings_StopFanWhenCooling_Enable.Text = "Enable";
			this.Rb_ControllerSettings_StopFanWhenCooling_Enable.UseVisualStyleBackColor = true;
			this.Rb_ControllerSettings_StopFanWhenCooling_Enable.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_StopFanWhenCooling_Enable_CheckedChanged);

			// Rb_ControllerSettings_StopFanWhenCooling_Disable
			this.Rb_ControllerSettings_StopFanWhenCooling_Disable.Location = new Point(92, 13);
			this.Rb_ControllerSettings_StopFanWhenCooling_Disable.Name = "Rb_ControllerSettings_StopFanWhenCooling_Disable";
			this.Rb_ControllerSettings_StopFanWhenCooling_Disable.Size = new Size(64, 17);
			this.Rb_ControllerSettings_StopFanWhenCooling_Disable.TabIndex = 1;
			this.Rb_ControllerSettings_StopFanWhenCooling_Disable.Text = "Disable";
			this.Rb_ControllerSettings_StopFanWhenCooling_Disable.UseVisualStyleBackColor = true;

			// groupBox4
			this.groupBox4.Controls.Add(this.Rb_ControllerSettings_NumberFanStage_1);
			this.groupBox4.Controls.Add(this.Rb_ControllerSettings_NumberFanStage_2);
			this.groupBox4.Controls.Add(this.Rb_ControllerSettings_NumberFanStage_3);
			this.groupBox4.Location = new Point(3, 154);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new Size(185, 34);
			this.groupBox4.TabIndex = 4;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Number of fan stages";

			// Rb_ControllerSettings_NumberFanStage_1
			this.Rb_ControllerSettings_NumberFanStage_1.Location = new Point(6, 13);
			this.Rb_ControllerSettings_NumberFanStage_1.Name = "Rb_ControllerSettings_NumberFanStage_1";
			this.Rb_ControllerSettings_NumberFanStage_1.Size = new Size(28, 17);
			this.Rb_ControllerSettings_NumberFanStage_1.TabIndex = 0;
			this.Rb_ControllerSettings_NumberFanStage_1.Text = "1";
			this.Rb_ControllerSettings_NumberFanStage_1.UseVisualStyleBackColor = true;
			this.Rb_ControllerSettings_NumberFanStage_1.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_NumberFanStage_1_CheckedChanged);

			// Rb_ControllerSettings_NumberFanStage_2
			this.Rb_ControllerSettings_NumberFanStage_2.Location = new Point(63, 13);
			this.Rb_ControllerSettings_NumberFanStage_2.Name = "Rb_ControllerSettings_NumberFanStage_2";
			this.Rb_ControllerSettings_NumberFanStage_2.Size = new Size(28, 17);
			this.Rb_ControllerSettings_NumberFanStage_2.TabIndex = 1;
			this.Rb_ControllerSettings_NumberFanStage_2.Text = "2";
			this.Rb_ControllerSettings_NumberFanStage_2.UseVisualStyleBackColor = true;
			this.Rb_ControllerSettings_NumberFanStage_2.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_NumberFanStage_2_CheckedChanged);

			// Rb_ControllerSettings_NumberFanStage_3
			this.Rb_ControllerSettings_NumberFanStage_3.Location = new Point(120, 13);
			this.Rb_ControllerSettings_NumberFanStage_3.Name = "Rb_ControllerSettings_NumberFanStage_3";
			this.Rb_ControllerSettings_NumberFanStage_3.Size = new Size(28, 17);
			this.Rb_ControllerSettings_NumberFanStage_3.TabIndex = 2;
			this.Rb_ControllerSettings_NumberFanStage_3.Text = "3";
			this.Rb_ControllerSettings_NumberFanStage_3.UseVisualStyleBackColor = true;
			this.Rb_ControllerSettings_NumberFanStage_3.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_NumberFanStage_3_CheckedChanged);

			// GbValveExcerciseFC
			this.GbValveExcerciseFC.Controls.Add(this.Rb_ControllerSettings_ValveExercise_On);
			this.GbValveExcerciseFC.Controls.Add(this.Rb_ControllerSettings_ValveExercise_Off);
			this.GbValveExcerciseFC.Location = new Point(3, 191);
			this.GbValveExcerciseFC.Name = "GbValveExcerciseFC";
			this.GbValveExcerciseFC.Size = new Size(185, 34);
			this.GbValveExcerciseFC.TabIndex = 5;
			this.GbValveExcerciseFC.TabStop = false;
			this.GbValveExcerciseFC.Text = "Valve exercise";

			// Rb_ControllerSettings_ValveExercise_On
			this.Rb_ControllerSettings_ValveExercise_On.Location = new Point(6, 13);
			this.Rb_ControllerSettings_ValveExercise_On.Name = "Rb_ControllerSettings_ValveExercise_On";
			this.Rb_ControllerSettings_ValveExercise_On.Size = new Size(34, 17);
			this.Rb_ControllerSettings_ValveExercise_On.TabIndex = 0;
			this.Rb_ControllerSettings_ValveExercise_On.Text = "On";
			this.Rb_ControllerSettings_ValveExercise_On.UseVisualStyleBackColor = true;
			this.Rb_ControllerSettings_ValveExercise_On.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_ValveExercise_On_CheckedChanged);

			// Rb_ControllerSettings_ValveExercise_Off
			this.Rb_ControllerSettings_ValveExercise_Off.Location = new Point(92, 13);
			this.Rb_ControllerSettings_ValveExercise_Off.Name = "Rb_ControllerSettings_ValveExercise_Off";
			this.Rb_ControllerSettings_ValveExercise_Off.Size = new Size(40, 17);
			this.Rb_ControllerSettings_ValveExercise_Off.TabIndex = 1;
			this.Rb_ControllerSettings_ValveExercise_Off.Text = "Off";
			this.Rb_ControllerSettings_ValveExercise_Off.UseVisualStyleBackColor = true;

			// ValvePolarityFC010
			this.ValvePolarityFC010.Controls.Add(this.Rb_ControllerSettings_ValvePolarity_NO);
			this.ValvePolarityFC010.Controls.Add(this.Rb_ControllerSettings_ValvePolarity_NC);
			this.ValvePolarityFC010.Location = new Point(3, 228);
			this.ValvePolarityFC010.Name = "ValvePolarityFC010";
			this.ValvePolarityFC010.Size = new Size(185, 34);
			this.ValvePolarityFC010.TabIndex = 6;
			this.ValvePolarityFC010.TabStop = false;
			this.ValvePolarityFC010.Text = "Valve polarity";

			// Rb_ControllerSettings_ValvePolarity_NO
			this.Rb_ControllerSettings_ValvePolarity_NO.Location = new Point(6, 13);
			this.Rb_ControllerSettings_ValvePolarity_NO.Name = "Rb_ControllerSettings_ValvePolarity_NO";
			this.Rb_ControllerSettings_ValvePolarity_NO.Size = new Size(34, 17);
			this.Rb_ControllerSettings_ValvePolarity_NO.TabIndex = 0;
			this.Rb_ControllerSettings_ValvePolarity_NO.Text = "NO";
			this.Rb_ControllerSettings_ValvePolarity_NO.UseVisualStyleBackColor = true;
			this.Rb_ControllerSettings_ValvePolarity_NO.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_ValvePolarity_NO_CheckedChanged);

			// Rb_ControllerSettings_ValvePolarity_NC
			this.Rb_ControllerSettings_ValvePolarity_NC.Location = new Point(92, 13);
			this.Rb_ControllerSettings_ValvePolarity_NC.Name = "Rb_ControllerSettings_ValvePolarity_NC";
			this.Rb_ControllerSettings_ValvePolarity_NC.Size = new Size(34, 17);
			this.Rb_ControllerSettings_ValvePolarity_NC.TabIndex = 1;
			this.Rb_ControllerSettings_ValvePolarity_NC.Text = "NC";
			this.Rb_ControllerSettings_ValvePolarity_NC.UseVisualStyleBackColor = true;

			// GbControllerSettingsRegulationType
			this.GbControllerSettingsRegulationType.Controls.Add(this.Rb_ControllerSettings_RegulationType_PI);
			this.GbControllerSettingsRegulationType.Controls.Add(this.Rb_ControllerSettings_RegulationType_OnOff);
			this.GbControllerSettingsRegulationType.Location = new Point(3, 265);
			this.GbControllerSettingsRegulationType.Name = "GbControllerSettingsRegulationType";
			this.GbControllerSettingsRegulationType.Size = new Size(185, 34);
			this.GbControllerSettingsRegulationType.TabIndex = 7;
			this.GbControllerSettingsRegulationType.TabStop = false;
			this.GbControllerSettingsRegulationType.Text = "Regulation type";

			// Rb_ControllerSettings_RegulationType_PI
			this.Rb_ControllerSettings_RegulationType_PI.Location = new Point(6, 13);
			this.Rb_ControllerSettings_RegulationType_PI.Name = "Rb_ControllerSettings_RegulationType_PI";
			this.Rb_ControllerSettings_RegulationType_PI.Size = new Size(34, 17);
			this.Rb_ControllerSettings_RegulationType_PI.TabIndex = 0;
			this.Rb_ControllerSettings_RegulationType_PI.Text = "PI";
			this.Rb_ControllerSettings_RegulationType_PI.UseVisualStyleBackColor = true;

			// Rb_ControllerSettings_RegulationType_OnOff
			this.Rb_ControllerSettings_RegulationType_OnOff.Location = new Point(92, 13);
			this.Rb_ControllerSettings_RegulationType_OnOff.Name = "Rb_ControllerSettings_RegulationType_OnOff";
			this.Rb_ControllerSettings_RegulationType_OnOff.Size = new Size(58, 17);
			this.Rb_ControllerSettings_RegulationType_OnOff.TabIndex = 1;
			this.Rb_ControllerSettings_RegulationType_OnOff.Text = "On/Off";
			this.Rb_ControllerSettings_RegulationType_OnOff.UseVisualStyleBackColor = true;
			this.Rb_ControllerSettings_RegulationType_OnOff.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_RegulationType_OnOff_CheckedChanged);

			// GbControllerSettingsFancoilType
			this.GbControllerSettingsFancoilType.Controls.Add(this.Rb_ControllerType_FancoilType_2pipe);
			this.GbControllerSettingsFancoilType.Controls.Add(this.Rb_ControllerType_FancoilType_4pipe);
			this.GbControllerSettingsFancoilType.Location = new Point(3, 302);
			this.GbControllerSettingsFancoilType.Name = "GbControllerSettingsFancoilType";
			this.GbControllerSettingsFancoilType.Size = new Size(185, 34);
			this.GbControllerSettingsFancoilType.TabIndex = 8;
			this.GbControllerSettingsFancoilType.TabStop = false;
			this.GbControllerSettingsFancoilType.Text = "Fancoil type";

			// Rb_ControllerType_FancoilType_2pipe
			this.Rb_ControllerType_FancoilType_2pipe.Location = new Point(6, 13);
			this.Rb_ControllerType_FancoilType_2pipe.Name = "Rb_ControllerType_FancoilType_2pipe";
			this.Rb_ControllerType_FancoilType_2pipe.Size = new Size(58, 17);
			this.Rb_ControllerType_FancoilType_2pipe.TabIndex = 0;
			this.Rb_ControllerType_FancoilType_2pipe.Text = "2-pipe";
			this.Rb_ControllerType_FancoilType_2pipe.UseVisualStyleBackColor = true;
			this.Rb_ControllerType_FancoilType_2pipe.CheckedChanged += new EventHandler(this.Rb_ControllerType_FancoilType_2pipe_CheckedChanged);

			// Rb_ControllerType_FancoilType_4pipe
			this.Rb_ControllerType_FancoilType_4pipe.Location = new Point(92, 13);
			this.Rb_ControllerType_FancoilType_4pipe.Name = "Rb_ControllerType_FancoilType_4pipe";
			this.Rb_ControllerType_FancoilType_4pipe.Size = new Size(58, 17);
			this.Rb_ControllerType_FancoilType_4pipe.TabIndex = 1;
			this.Rb_ControllerType_FancoilType_4pipe.Text = "4-pipe";
			this.Rb_ControllerType_FancoilType_4pipe.UseVisualStyleBackColor = true;

			// GbControllerSettingsAutoResetFan
			this.GbControllerSettingsAutoResetFan.Controls.Add(this.Rb_ControllerSettings_AutoResetFan_Enable);
			this.GbControllerSettingsAutoResetFan.Controls.Add(this.Rb_ControllerSettings_AutoResetFan_Disable);
			this.GbControllerSettingsAutoResetFan.Location = new Point(190, 43);
			this.GbControllerSettingsAutoResetFan.Name = "GbControllerSettingsAutoResetFan";
			this.GbControllerSettingsAutoResetFan.Size = new Size(185, 34);
			this.GbControllerSettingsAutoResetFan.TabIndex = 9;
			this.GbControllerSettingsAutoResetFan.TabStop = false;
			this.GbControllerSettingsAutoResetFan.Text = "Auto reset fan";

			// Rb_ControllerSettings_AutoResetFan_Enable
			this.Rb_ControllerSettings_AutoResetFan_Enable.Location = new Point(6, 13);
			this.Rb_ControllerSettings_AutoResetFan_Enable.Name = "Rb_ControllerSettings_AutoResetFan_Enable";
			this.Rb_ControllerSettings_AutoResetFan_Enable.Size = new Size(58, 17);
			this.Rb_ControllerSettings_AutoResetFan_Enable.TabIndex = 0;
			this.Rb_ControllerSettings_AutoResetFan_Enable.Text = "Enable";
			this.Rb_ControllerSettings_AutoResetFan_Enable.UseVisualStyleBackColor = true;
			this.Rb_ControllerSettings_AutoResetFan_Enable.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_AutoResetFan_Enable_CheckedChanged);

			// Rb_ControllerSettings_AutoResetFan_Disable
			this.Rb_ControllerSettings_AutoResetFan_Disable.Location = new Point(92, 13);
			this.Rb_ControllerSettings_AutoResetFan_Disable.Name = "Rb_ControllerSettings_AutoResetFan_Disable";
			this.Rb_ControllerSettings_AutoResetFan_Disable.Size = new Size(64, 17);
			this.Rb_ControllerSettings_AutoResetFan_Disable.TabIndex = 1;
			this.Rb_ControllerSettings_AutoResetFan_Disable.Text = "Disable";
			this.Rb_ControllerSettings_AutoResetFan_Disable.UseVisualStyleBackColor = true;

			// GbControllerSettingsResetTempCorrection
			this.GbControllerSettingsResetTempCorrection.Controls.Add(this.Rb_ControllerSettings_ResetTempCorrection_Enable);
			this.GbControllerSettingsResetTempCorrection.Controls.Add(this.Rb_ControllerSettings_ResetTempCorrection_Disable);
			this.GbControllerSettingsResetTempCorrection.Location = new Point(190, 80);
			this.GbControllerSettingsResetTempCorrection.Name = "GbControllerSettingsResetTempCorrection";
			this.GbControllerSettingsResetTempCorrection.Size = new Size(185, 34);
			this.GbControllerSettingsResetTempCorrection.TabIndex = 10;
			this.GbControllerSettingsResetTempCorrection.TabStop = false;
			this.GbControllerSettingsResetTempCorrection.Text = "Reset temp correction";

			// Rb_ControllerSettings_ResetTempCorrection_Enable
			this.Rb_ControllerSettings_ResetTempCorrection_Enable.AutoSize = true;
			this.Rb_ControllerSettings_ResetTempCorrection_Enable.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Rb_ControllerSettings_ResetTempCorrection_Enable.Location = new Point(6, 13);
			this.Rb_ControllerSettings_ResetTempCorrection_Enable.Name = "Rb_ControllerSettings_ResetTempCorrection_Enable";
			this.Rb_ControllerSettings_ResetTempCorrection_Enable.Size = new Size(58, 17);
			this.Rb_ControllerSettings_ResetTempCorrection_Enable.TabIndex = 0;
			this.Rb_ControllerSettings_ResetTempCorrection_Enable.TabStop = true;
			this.Rb_ControllerSettings_ResetTempCorrection_Enable.Text = "Enable";
			this.Rb_ControllerSettings_ResetTempCorrection_Enable.UseVisualStyleBackColor = true;
			this.Rb_ControllerSettings_ResetTempCorrection_Enable.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_ResetTempCorrection_Enable_CheckedChanged);

			// Rb_ControllerSettings_ResetTempCorrection_Disable
			this.Rb_ControllerSettings_ResetTempCorrection_Disable.Location = new Point(92, 13);
			this.Rb_ControllerSettings_ResetTempCorrection_Disable.Name = "Rb_ControllerSettings_ResetTempCorrection_Disable";
			this.Rb_ControllerSettings_ResetTempCorrection_Disable.Size = new Size(64, 17);
			this.Rb_ControllerSettings_ResetTempCorrection_Disable.TabIndex = 1;
			this.Rb_ControllerSettings_ResetTempCorrection_Disable.Text = "Disable";
			this.Rb_ControllerSettings_ResetTempCorrection_Disable.UseVisualStyleBackColor = true;

			// GbControllerSettingsDI2AlarmFunction
			this.GbControllerSettingsDI2AlarmFunction.Controls.Add(this.Rb_ControllerSettings_DI2AlarmFunction_Enable);
			this.GbControllerSettingsDI2AlarmFunction.Controls.Add(this.Rb_ControllerSettings_DI2AlarmFunction_Disable);
			this.GbControllerSettingsDI2AlarmFunction.Location = new Point(190, 117);
			this.GbControllerSettingsDI2AlarmFunction.Name = "GbControllerSettingsDI2AlarmFunction";
			this.GbControllerSettingsDI2AlarmFunction.Size = new Size(185, 34);
			this.GbControllerSettingsDI2AlarmFunction.TabIndex = 11;
			this.GbControllerSettingsDI2AlarmFunction.TabStop = false;
			this.GbControllerSettingsDI2AlarmFunction.Text = "DI2 alarm function";

			// Rb_ControllerSettings_DI2AlarmFunction_Enable
			this.Rb_ControllerSettings_DI2AlarmFunction_Enable.Location = new Point(6, 13);
			this.Rb_ControllerSettings_DI2AlarmFunction_Enable.Name = "Rb_ControllerSettings_DI2AlarmFunction_Enable";
			this.Rb_ControllerSettings_DI2AlarmFunction_Enable.Size = new Size(58, 17);
			this.Rb_ControllerSettings_DI2AlarmFunction_Enable.TabIndex = 0;
			this.Rb_ControllerSettings_DI2AlarmFunction_Enable.Text = "Enable";
			this.Rb_ControllerSettings_DI2AlarmFunction_Enable.UseVisualStyleBackColor = true;
			this.Rb_ControllerSettings_DI2AlarmFunction_Enable.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_DI2AlarmFunction_Enable_CheckedChanged);

			// Rb_ControllerSettings_DI2AlarmFunction_Disable
			this.Rb_ControllerSettings_DI2AlarmFunction_Disable.Location = new Point(92, 13);
			this.Rb_ControllerSettings_DI2AlarmFunction_Disable.Name = "Rb_ControllerSettings_DI2AlarmFunction_Disable";
			this.Rb_ControllerSettings_DI2AlarmFunction_Disable.Size = new Size(64, 17);
			this.Rb_ControllerSettings_DI2AlarmFunction_Disable.TabIndex = 1;
			this.Rb_ControllerSettings_DI2AlarmFunction_Disable.Text = "Disable";
			this.Rb_ControllerSettings_DI2AlarmFunction_Disable.UseVisualStyleBackColor = true;

			// GbControllerSettingsShowMode
			this.GbControllerSettingsShowMode.Controls.Add(this.Chb_ControllerSettings_ShowMode_Temp);
			this.GbControllerSettingsShowMode.Controls.Add(this.Chb_ControllerSettings_ShowMode_OutTemp);
			this.GbControllerSettingsShowMode.Controls.Add(this.Chb_ControllerSettings_ShowMode_Time);
			this.GbControllerSettingsShowMode.Controls.Add(this.Chb_ControllerSettings_ShowMode_CO2);
			this.GbControllerSettingsShowMode.Location = new Point(190, 154);
			this.GbControllerSettingsShowMode.Name = "GbControllerSettingsShowMode";
			this.GbControllerSettingsShowMode.Size = new Size(185, 53);
			this.GbControllerSettingsShowMode.TabIndex = 12;
			this.GbControllerSettingsShowMode.TabStop = false;
			this.GbControllerSettingsShowMode.Text = "Show mode";

			// Chb_ControllerSettings_ShowMode_Temp
			this.Chb_ControllerSettings_ShowMode_Temp.AutoSize = true;
			this.Chb_ControllerSettings_ShowMode_Temp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_ControllerSettings_ShowMode_Temp.Location = new Point(6, 13);
			this.Chb_ControllerSettings_ShowMode_Temp.Name = "Chb_ControllerSettings_ShowMode_Temp";
			this.Chb_ControllerSettings_ShowMode_Temp.Size = new Size(53, 17);
			this.Chb_ControllerSettings_ShowMode_Temp.TabIndex = 0;
			this.Chb_ControllerSettings_ShowMode_Temp.Text = "Temp";
			this.Chb_ControllerSettings_ShowMode_Temp.UseVisualStyleBackColor = true;
			this.Chb_ControllerSettings_ShowMode_Temp.CheckedChanged += new EventHandler(this.Chb_ControllerSettings_ShowMode_Temp_CheckedChanged);

			// Chb_ControllerSettings_ShowMode_OutTemp
			this.Chb_ControllerSettings_ShowMode_OutTemp.AutoSize = true;
			this.Chb_ControllerSettings_ShowMode_OutTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_ControllerSettings_ShowMode_OutTemp.Location = new Point(92, 13);
			this.Chb_ControllerSettings_ShowMode_OutTemp.Name = "Chb_ControllerSettings_ShowMode_OutTemp";
			this.Chb_ControllerSettings_ShowMode_OutTemp.Size = new Size(69, 17);
			this.Chb_ControllerSettings_ShowMode_OutTemp.TabIndex = 1;
			this.Chb_ControllerSettings_ShowMode_OutTemp.Text = "Out temp";
			this.Chb_ControllerSettings_ShowMode_OutTemp.UseVisualStyleBackColor = true;
			this.Chb_ControllerSettings_ShowMode_OutTemp.CheckedChanged += new EventHandler(this.Chb_ControllerSettings_ShowMode_OutTemp_CheckedChanged);

			// Chb_ControllerSettings_ShowMode_Time
			this.Chb_ControllerSettings_ShowMode_Time.AutoSize = true;
			this.Chb_ControllerSettings_ShowMode_Time.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_ControllerSettings_ShowMode_Time.Location = new Point(6, 32);
			this.Chb_ControllerSettings_ShowMode_Time.Name = "Chb_ControllerSettings_ShowMode_Time";
			this.Chb_ControllerSettings_ShowMode_Time.Size = new Size(49, 17);
			this.Chb_ControllerSettings_ShowMode_Time.TabIndex = 2;
			this.Chb_ControllerSettings_ShowMode_Time.Text = "Time";
			this.Chb_ControllerSettings_ShowMode_Time.UseVisualStyleBackColor = true;
			this.Chb_ControllerSettings_ShowMode_Time.CheckedChanged += new EventHandler(this.Chb_ControllerSettings_ShowMode_Time_CheckedChanged);

			// Chb_ControllerSettings_ShowMode_CO2
			this.Chb_ControllerSettings_ShowMode_CO2.Location = new Point(92, 32);
			this.Chb_ControllerSettings_ShowMode_CO2.Name = "Chb_ControllerSettings_ShowMode_CO2";
			this.Chb_ControllerSettings_ShowMode_CO2.Size = new Size(40, 17);
			this.Chb_ControllerSettings_ShowMode_CO2.TabIndex = 3;
			this.Chb_ControllerSettings_ShowMode_CO2.Text = "CO2";
			this.Chb_ControllerSettings_ShowMode_CO2.UseVisualStyleBackColor = true;
			this.Chb_ControllerSettings_ShowMode_CO2.CheckedChanged += new EventHandler(this.Chb_ControllerSettings_ShowMode_CO2_CheckedChanged);

			// label42
			this.label42.AutoSize = true;
			this.label42.Location = new Point(190, 213);
			this.label42.Name = "label42";
			this.label42.Size = new Size(94, 13);
			this.label42.TabIndex = 13;
			this.label42.Text = "Quick edit mode";

			// Cb_ControllerSettings_QuickEditMode
			this.Cb_ControllerSettings_QuickEditMode.Items.AddRange(new object[] { "None", "Presence", "Fan mode" });
			this.Cb_ControllerSettings_QuickEditMode.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Cb_ControllerSettings_QuickEditMode.FormattingEnabled = true;
			this.Cb_ControllerSettings_QuickEditMode.Location = new Point(309, 210);
			this.Cb_ControllerSettings_QuickEditMode.Name = "Cb_ControllerSettings_QuickEditMode";
			this.Cb_ControllerSettings_QuickEditMode.Size = new Size(69, 21);
			this.Cb_ControllerSettings_QuickEditMode.TabIndex = 14;
			this.Cb_ControllerSettings_QuickEditMode.SelectedIndexChanged += new EventHandler(this.Cb_ControllerSettings_QuickEditMode_SelectedIndexChanged);

			// label40
			this.label40.AutoSize = true;
			this.label40.Location = new Point(190, 237);
			this.label40.Name = "label40";
			this.label40.Size = new Size(82, 13);
			this.label40.TabIndex = 15;
			this.label40.Text = "Show time [s]";

			// Tb_ControllerSettings_ShowTime
			this.Tb_ControllerSettings_ShowTime.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_ShowTime.Location = new Point(309, 234);
			this.Tb_ControllerSettings_ShowTime.Name = "Tb_ControllerSettings_ShowTime";
			this.Tb_ControllerSettings_ShowTime.Size = new Size(40, 20);
			this.Tb_ControllerSettings_ShowTime.TabIndex = 16;
			this.Tb_ControllerSettings_ShowTime.Enter += new EventHandler(this.Tb_ControllerSettings_ShowTime_Enter);
			this.Tb_ControllerSettings_ShowTime.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_ShowTime_KeyDown);
			this.Tb_ControllerSettings_ShowTime.Leave += new EventHandler(this.Tb_ControllerSettings_ShowTime_Leave);

			// label41
			this.label41.AutoSize = true;
			this.label41.Location = new Point(190, 260);
			this.label41.Name = "label41";
			this.label41.Size = new Size(112, 13);
			this.label41.TabIndex = 17;
			this.label41.Text = "Long push time [s]";

			// Tb_ControllerSettings_LongPushTime
			this.Tb_ControllerSettings_LongPushTime.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_LongPushTime.Location = new Point(309, 257);
			this.Tb_ControllerSettings_LongPushTime.Name = "Tb_ControllerSettings_LongPushTime";
			this.Tb_ControllerSettings_LongPushTime.Size = new Size(40, 20);
			this.Tb_ControllerSettings_LongPushTime.TabIndex = 18;
			this.Tb_ControllerSettings_LongPushTime.Enter += new EventHandler(this.Tb_ControllerSettings_LongPushTime_Enter);
			this.Tb_ControllerSettings_LongPushTime.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_LongPushTime_KeyDown);
			this.Tb_ControllerSettings_LongPushTime.Leave += new EventHandler(this.Tb_ControllerSettings_LongPushTime_Leave);

			// label53
			this.label53.AutoSize = true;
			this.label53.Location = new Point(190, 283);
			this.label53.Name = "label53";
			this.label53.Size = new Size(118, 13);
			this.label53.TabIndex = 19;
			this.label53.Text = "Super long push [s]";

			// Tb_ControllerSettings_SuperLongPushTime
			this.Tb_ControllerSettings_SuperLongPushTime.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_SuperLongPushTime.Location = new Point(309, 280);
			this.Tb_ControllerSettings_SuperLongPushTime.Name = "Tb_ControllerSettings_SuperLongPushTime";
			this.Tb_ControllerSettings_SuperLongPushTime.Size = new Size(40, 20);
			this.Tb_ControllerSettings_SuperLongPushTime.TabIndex = 20;
			this.Tb_ControllerSettings_SuperLongPushTime.Enter += new EventHandler(this.Tb_ControllerSettings_SuperLongPushTime_Enter);
			this.Tb_ControllerSettings_SuperLongPushTime.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_SuperLongPushTime_KeyDown);
			this.Tb_ControllerSettings_SuperLongPushTime.Leave += new EventHandler(this.Tb_ControllerSettings_SuperLongPushTime_Leave);

			// label50
			this.label50.AutoSize = true;
			this.label50.Location = new Point(190, 306);
			this.label50.Name = "label50";
			this.label50.Size = new Size(64, 13);
			this.label50.TabIndex = 21;
			this.label50.Text = "P band [K]";

			// Tb_ControllerSettings_PBand
			this.Tb_ControllerSettings_PBand.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_PBand.Location = new Point(309, 303);
			this.Tb_ControllerSettings_PBand.Name = "Tb_ControllerSettings_PBand";
			this.Tb_ControllerSettings_PBand.Size = new Size(40, 20);
			this.Tb_ControllerSettings_PBand.TabIndex = 22;
			this.Tb_ControllerSettings_PBand.Enter += new EventHandler(this.Tb_ControllerSettings_PBand_Enter);
			this.Tb_ControllerSettings_PBand.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_PBand_KeyDown);
			this.Tb_ControllerSettings_PBand.Leave += new EventHandler(this.Tb_ControllerSettings_PBand_Leave);

			// label49
			this.label49.AutoSize = true;
			this.label49.Location = new Point(190, 342);
			this.label49.Name = "label49";
			this.label49.Size = new Size(70, 13);
			this.label49.TabIndex = 23;
			this.label49.Text = "I const [s]";

			// Tb_ControllerSettings_Iconst
			this.Tb_ControllerSettings_Iconst.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_Iconst.Location = new Point(309, 339);
			this.Tb_ControllerSettings_Iconst.Name = "Tb_ControllerSettings_Iconst";
			this.Tb_ControllerSettings_Iconst.Size = new Size(40, 20);
			this.Tb_ControllerSettings_Iconst.TabIndex = 24;
			this.Tb_ControllerSettings_Iconst.Enter += new EventHandler(this.Tb_ControllerSettings_Iconst_Enter);
			this.Tb_ControllerSettings_Iconst.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_Iconst_KeyDown);
			this.Tb_ControllerSettings_Iconst.Leave += new EventHandler(this.Tb_ControllerSettings_Iconst_Leave);

			// label60
			this.label60.AutoSize = true;
			this.label60.Location = new Point(190, 365);
			this.label60.Name = "label60";
			this.label60.Size = new Size(136, 13);
			this.label60.TabIndex = 25;
			this.label60.Text = "Time sched. step [min]";

			// Tb_ControllerSettings_TimeSchedStep
			this.Tb_ControllerSettings_TimeSchedStep.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_TimeSchedStep.Location = new Point(309, 362);
			this.Tb_ControllerSettings_TimeSchedStep.Name = "Tb_ControllerSettings_TimeSchedStep";
			this.Tb_ControllerSettings_TimeSchedStep.Size = new Size(40, 20);
			this.Tb_ControllerSettings_TimeSchedStep.TabIndex = 26;
			this.Tb_ControllerSettings_TimeSchedStep.Enter += new EventHandler(this.Tb_ControllerSettings_TimeSchedStep_Enter);
			this.Tb_ControllerSettings_TimeSchedStep.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_TimeSchedStep_KeyDown);
			this.Tb_ControllerSettings_TimeSchedStep.Leave += new EventHandler(this.Tb_ControllerSettings_TimeSchedStep_Leave);

			// label61
			this.label61.AutoSize = true;
			this.label61.Location = new Point(190, 388);
			this.label61.Name = "label61";
			this.label61.Size = new Size(124, 13);
			this.label61.TabIndex = 27;
			this.label61.Text = "Edit return time [s]";

			// Tb_ControllerSettings_EditReturnTime
			this.Tb_ControllerSettings_EditReturnTime.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_EditReturnTime.Location = new Point(309, 385);
			this.Tb_ControllerSettings_EditReturnTime.Name = "Tb_ControllerSettings_EditReturnTime";
			this.Tb_ControllerSettings_EditReturnTime.Size = new Size(40, 20);
			this.Tb_ControllerSettings_EditReturnTime.TabIndex = 28;
			this.Tb_ControllerSettings_EditReturnTime.Enter += new EventHandler(this.Tb_ControllerSettings_EditReturnTime_Enter);
			this.Tb_ControllerSettings_EditReturnTime.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_EditReturnTime_KeyDown);
			this.Tb_ControllerSettings_EditReturnTime.Leave += new EventHandler(this.Tb_ControllerSettings_EditReturnTime_Leave);

			// label148
			this.label148.AutoSize = true;
			this.label148.Location = new Point(190, 411);
			this.label148.Name = "label148";
			this.label148.Size = new Size(130, 13);
			this.label148.TabIndex = 29;
			this.label148.Text = "Temperature step [°C]";

			// Tb_ControllerSettings_TemperatureStep
			this.Tb_ControllerSettings_TemperatureStep.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_TemperatureStep.Location = new Point(309, 408);
			this.Tb_ControllerSettings_TemperatureStep.Name = "Tb_ControllerSettings_TemperatureStep";
			this.Tb_ControllerSettings_TemperatureStep.Size = new Size(40, 20);
			this.Tb_ControllerSettings_TemperatureStep.TabIndex = 30;
			this.Tb_ControllerSettings_TemperatureStep.MaxLength = 6;
			this.Tb_ControllerSettings_TemperatureStep.Enter += new EventHandler(this.Tb_ControllerSettings_TemperatureStep_Enter);
			this.Tb_ControllerSettings_TemperatureStep.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_TemperatureStep_KeyDown);
			this.Tb_ControllerSettings_TemperatureStep.Leave += new EventHandler(this.Tb_ControllerSettings_TemperatureStep_Leave);

			// label62
			this.label62.AutoSize = true;
			this.label62.Location = new Point(190, 434);
			this.label62.Name = "label62";
			this.label62.Size = new Size(136, 13);
			this.label62.TabIndex = 31;
			this.label62.Text = "Temp sensor corr. [°C]";

			// Tb_ControllerSettings_TempSensorCorr
			this.Tb_ControllerSettings_TempSensorCorr.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_ControllerSettings_TempSensorCorr.Location = new Point(309, 431);
			this.Tb_ControllerSettings_TempSensorCorr.Name = "Tb_ControllerSettings_TempSensorCorr";
			this.Tb_ControllerSettings_TempSensorCorr.Size = new Size(40, 20);
			this.Tb_ControllerSettings_TempSensorCorr.TabIndex = 32;
			this.Tb_ControllerSettings_TempSensorCorr.MaxLength = 6;
			this.Tb_ControllerSettings_TempSensorCorr.Enter += new EventHandler(this.Tb_ControllerSettings_TempSensorCorr_Enter);
			this.Tb_ControllerSettings_TempSensorCorr.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_TempSensorCorr_KeyDown);
			this.Tb_ControllerSettings_TempSensorCorr.Leave += new EventHandler(this.Tb_ControllerSettings_TempSensorCorr_Leave);

			// label142
			this.label142.AutoSize = true;
			this.label142.Location = new Point(190, 457);
			this.label142.Name = "label142";
			this.label142.Size = new Size(106, 13);
			this.label142.TabIndex = 33;
			this.label142.Text = "CO2 sensor number";

			// TbSecCO2sensnumber
			this.TbSecCO2sensnumber.Location = new Point(309, 454);
			this.TbSecCO2sensnumber.Name = "TbSecCO2sensnumber";
			this.TbSecCO2sensnumber.ReadOnly = true;
			this.TbSecCO2sensnumber.Size = new Size(56, 20);
			this.TbSecCO2sensnumber.TabIndex = 34;

			// label63
			this.label63.AutoSize = true;
			this.label63.Location = new Point(190, 480);
			this.label63.Name = "label63";
			this.label63.Size = new Size(100, 13);
			this.label63.TabIndex = 35;
			this.label63.Text = "RH sensor number";

			// TbSecRHsensnumber
			this.TbSecRHsensnumber.Location = new Point(309, 477);
			this.TbSecRHsensnumber.Name = "TbSecRHsensnumber";
			this.TbSecRHsensnumber.ReadOnly = true;
			this.TbSecRHsensnumber.Size = new Size(56, 20);
			this.TbSecRHsensnumber.TabIndex = 36;

			// tabPage1
			this.tabPage1.Controls.Add(this.Tb_Temperature_SetDayHeatingTemp);
			this.tabPage1.Controls.Add(this.Tb_Temperature_SetTempCorrection);
			this.tabPage1.Controls.Add(this.Tb_Temperature_SetDayCoolingTemp);
			this.tabPage1.Controls.Add(this.Tb_Temperature_SetDepressionCoolingTemp);
			this.tabPage1.Controls.Add(this.Tb_Temperature_SetDepressionHeatingTemp);
			this.tabPage1.Controls.Add(this.Tb_Temperature_SetNightHeatingTemp);
			this.tabPage1.Controls.Add(this.Tb_Temperature_MaxUserSettingsTemp);
			this.tabPage1.Controls.Add(this.Tb_Temperature_SetNightCoolingTemp);
			this.tabPage1.Controls.Add(this.Tb_Temperature_MinRelativeTempCorrection);
			this.tabPage1.Controls.Add(this.Tb_Temperature_MinUserSettingsTemp);
			this.tabPage1.Controls.Add(this.label23);
			this.tabPage1.Controls.Add(this.label18);
			this.tabPage1.Controls.Add(this.label19);
			this.tabPage1.Controls.Add(this.label22);
			this.tabPage1.Controls.Add(this.label123);
			this.tabPage1.Controls.Add(this.label121);
			this.tabPage1.Controls.Add(this.label126);
			this.tabPage1.Controls.Add(this.label124);
			this.tabPage1.Controls.Add(this.label28);
			this.tabPage1.Controls.Add(this.label12);
			this.tabPage1.Controls.Add(this.label27);
			this.tabPage1.Controls.Add(this.label13);
			this.tabPage1.Controls.Add(this.label128);
			this.tabPage1.Controls.Add(this.label130);
			this.tabPage1.Controls.Add(this.label125);
			this.tabPage1.Controls.Add(this.label122);
			this.tabPage1.Controls.Add(this.label34);
			this.tabPage1.Controls.Add(this.label36);
			this.tabPage1.Controls.Add(this.label127);
			this.tabPage1.Controls.Add(this.label129);
			this.tabPage1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.tabPage1.Location = new Point(4, 40);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new Padding(3);
			this.tabPage1.Size = new Size(392, 376);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Temperature";
			this.tabPage1.UseVisualStyleBackColor = true;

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

			// Tb_Temperature_MaxUserSettingsTemp
			this.Tb_Temperature_MaxUserSettingsTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Tb_Temperature_MaxUserSettingsTemp.Location = new Point(159, 272);
			this.Tb_Temperature_MaxUserSettingsTemp.Name = "Tb_Temperature_MaxUserSettingsTemp";
			this.Tb_Temperature_MaxUserSettingsTemp.Size = new Size(48, 20);
			this.Tb_Temperature_MaxUserSettingsTemp.TabIndex = 13;
			this.Tb_Temperature_MaxUserSettingsTemp.MaxLength = 7;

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

			// label23
			this.label23.AutoSize = true;
			this.label23.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label23.Location = new Point(215, 44);
			this.label23.Name = "label23";
			this.label23.Size = new Size(18, 13);
			this.label23.TabIndex = 10;
			this.label23.Text = "°C";

			// label18
			this.label18.AutoSize = true;
			this.label18.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label18.Location = new Point(6, 44);
			this.label18.Name = "label18";
			this.label18.Size = new Size(107, 13);
			this.label18.TabIndex = 11;
			this.label18.Text = "Set day heating temp";

			// label19
			this.label19.AutoSize = true;
			this.label19.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label19.Location = new Point(6, 8);
			this.label19.Name = "label19";
			this.label19.Size = new Size(102, 13);
			this.label19.TabIndex = 12;
			this.label19.Text = "Set temp correction:";

			// label22
			this.label22.AutoSize = true;
			this.label22.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label22.Location = new Point(215, 8);
			this.label22.Name = "label22";
			this.label22.Size = new Size(18, 13);
			this.label22.TabIndex = 13;
			this.label22.Text = "°C";

			// label123
			this.label123.AutoSize = true;
			this.label123.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label123.Location = new Point(215, 121);
			this.label123.Name = "label123";
			this.label123.Size = new Size(18, 13);
			this.label123.TabIndex = 14;
			this.label123.Text = "°C";

			// label121
			this.label121.AutoSize = true;
			this.label121.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label121.Location = new Point(6, 121);
			this.label121.Name = "label121";
			this.label121.Size = new Size(106, 13);
			this.label121.TabIndex = 15;
			this.label121.Text = "Set day cooling temp";

			// label126
			this.label126.AutoSize = true;
			this.label126.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label126.Location = new Point(215, 163);
			this.label126.Name = "label126";
			this.label126.Size = new Size(18, 13);
			this.label126.TabIndex = 16;
			this.label126.Text = "°C";

			// label124
			this.label124.AutoSize = true;
			this.label124.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label124.Location = new Point(6, 163);
			this.label124.Name = "label124";
			this.label124.Size = new Size(140, 13);
			this.label124.TabIndex = 17;
			this.label124.Text = "Set depression cooling temp";

			// label28
			this.label28.AutoSize = true;
			this.label28.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label28.Location = new Point(215, 86);
			this.label28.Name = "label28";
			this.label28.Size = new Size(18, 13);
			this.label28.TabIndex = 18;
			this.label28.Text = "°C";

			// label12
			this.label12.AutoSize = true;
			this.label12.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label12.Location = new Point(6, 86);
			this.label12.Name = "label12";
			this.label12.Size = new Size(141, 13);
			this.label12.TabIndex = 19;
			this.label12.Text = "Set depression heating temp";

			// label27
			this.label27.AutoSize = true;
			this.label27.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label27.Location = new Point(215, 65);
			this.label27.Name = "label27";
			this.label27.Size = new Size(18, 13);
			this.label27.TabIndex = 20;
			this.label27.Text = "°C";

			// label13
			this.label13.AutoSize = true;
			this.label13.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label13.Location = new Point(6, 65);
			this.label13.Name = "label13";
			this.label13.Size = new Size(113, 13);
			this.label13.TabIndex = 21;
			this.label13.Text = "Set night heating temp";

			// label128
			this.label128.AutoSize = true;
			this.label128.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label128.Location = new Point(6, 275);
			this.label128.Name = "label128";
			this.label128.Size = new Size(115, 13);
			this.label128.TabIndex = 22;
			this.label128.Text = "Max user settings temp";

			// label130
			this.label130.AutoSize = true;
			this.label130.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label130.Location = new Point(215, 275);
			this.label130.Name = "label130";
			this.label130.Size = new Size(18, 13);
			this.label130.TabIndex = 23;
			this.label130.Text = "°C";

			// label125
			this.label125.AutoSize = true;
			this.label125.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label125.Location = new Point(215, 142);
			this.label125.Name = "label125";
			this.label125.Size = new Size(18, 13);
			this.label125.TabIndex = 24;
			this.label125.Text = "°C";

			// label122
			this.label122.AutoSize = true;
			this.label122.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label122.Location = new Point(6, 142);
			this.label122.Name = "label122";
			this.label122.Size = new Size(115, 13);
			this.label122.TabIndex = 25;
			this.label122.Text = "Set night cooling temp ";

			// label34
			this.label34.AutoSize = true;
			this.label34.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label34.Location = new Point(6, 198);
			this.label34.Name = "label34";
			this.label34.Size = new Size(137, 13);
			this.label34.TabIndex = 26;
			this.label34.Text = "Min relative temp correction";

			// label36
			this.label36.AutoSize = true;
			this.label36.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label36.Location = new Point(215, 198);
			this.label36.Name = "label36";
			this.label36.Size = new Size(18, 13);
			this.label36.TabIndex = 27;
			this.label36.Text = "°C";

			// label127
			this.label127.AutoSize = true;
			this.label127.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label127.Location = new Point(6, 254);
			this.label127.Name = "label127";
			this.label127.Size = new Size(112, 13);
			this.label127.TabIndex = 28;
			this.label127.Text = "Min user settings temp";

			// label129
			this.label129.AutoSize = true;
			this.label129.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label129.Location = new Point(215, 254);
			this.label129.Name = "label129";
			this.label129.Size = new Size(18, 13);
			this.label129.TabIndex = 29;
			this.label129.Text = "°C";

			// tabPage6
			this.tabPage6.Controls.Add(this.Cb_Inputs_DI1_regulation);
			this.tabPage6.Controls.Add(this.BtInputsDI1);
			this.tabPage6.Controls.Add(this.BtInputsDI2);
			this.tabPage6.Controls.Add(this.Cb_Inputs_DI2_NormalState);
			this.tabPage6.Controls.Add(this.Cb_Inputs_DI1_NormalState);
			this.tabPage6.Controls.Add(this.Cb_Inputs_DI2_regulation);
			this.tabPage6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.tabPage6.Location = new Point(4, 40);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Size = new Size(392, 376);
			this.tabPage6.TabIndex = 11;
			this.tabPage6.Text = "Inputs";
			this.tabPage6.UseVisualStyleBackColor = true;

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
			this.tabPage2.Controls.Add(this.Chb_Outputs_ManualOverCool);
			this.tabPage2.Controls.Add(this.Chb_Outputs_ManualOverHeat);
			this.tabPage2.Controls.Add(this.Cb_Outputs_ManualOverCool_Value);
			this.tabPage2.Controls.Add(this.Cb_Outputs_ManualOverHeat_Value);
			this.tabPage2.Controls.Add(this.Chb_Outputs_ManualOverFan);
			this.tabPage2.Controls.Add(this.Cb_Outputs_ManualOverFan_Stage);
			this.tabPage2.Controls.Add(this.ChbOutputsManualSWCO);
			this.tabPage2.Controls.Add(this.label81);
			this.tabPage2.Controls.Add(this.Tb_Act_Output);
			this.tabPage2.Controls.Add(this.label29);
			this.tabPage2.Controls.Add(this.label9);
			this.tabPage2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.tabPage2.Location = new Point(4, 40);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new Padding(3);
			this.tabPage2.Size = new Size(392, 376);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Outputs";
			this.tabPage2.UseVisualStyleBackColor = true;

			// Chb_Outputs_ManualOverCool
			this.Chb_Outputs_ManualOverCool.AutoSize = true;
			this.Chb_Outputs_ManualOverCool.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_Outputs_ManualOverCool.Location = new Point(10, 33);
			this.Chb_Outputs_ManualOverCool.Name = "Chb_Outputs_ManualOverCool";
			this.Chb_Outputs_ManualOverCool.Size = new Size(125, 17);
			this.Chb_Outputs_ManualOverCool.TabIndex = 43;
			this.Chb_Outputs_ManualOverCool.Text = "Manual override cool";
			this.Chb_Outputs_ManualOverCool.UseVisualStyleBackColor = true;
			this.Chb_Outputs_ManualOverCool.CheckedChanged += new EventHandler(this.Chb_Outputs_ManualOverCool_CheckedChanged);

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

			// Cb_Outputs_ManualOverCool_Value
			this.Cb_Outputs_ManualOverCool_Value.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Cb_Outputs_ManualOverCool_Value.Location = new Point(203, 31);
			this.Cb_Outputs_ManualOverCool_Value.Name = "Cb_Outputs_ManualOverCool_Value";
			this.Cb_Outputs_ManualOverCool_Value.Size = new Size(68, 20);
			this.Cb_Outputs_ManualOverCool_Value.TabIndex = 44;
			this.Cb_Outputs_ManualOverCool_Value.Text = "100";
			this.Cb_Outputs_ManualOverCool_Value.MaxLength = 7;
			this.Cb_Outputs_ManualOverCool_Value.Enter += new EventHandler(this.Cb_Outputs_ManualOverCool_Value_Enter);
			this.Cb_Outputs_ManualOverCool_Value.KeyDown += new KeyEventHandler(this.Cb_Outputs_ManualOverCool_Value_KeyDown);
			this.Cb_Outputs_ManualOverCool_Value.Leave += new EventHandler(this.Cb_Outputs_ManualOverCool_Value_Leave);

			// Cb_Outputs_ManualOverHeat_Value
			this.Cb_Outputs_ManualOverHeat_Value.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Cb_Outputs_ManualOverHeat_Value.Location = new Point(203, 8);
			this.Cb_Outputs_ManualOverHeat_Value.Name = "Cb_Outputs_ManualOverHeat_Value";
			this.Cb_Outputs_ManualOverHeat_Value.Size = new Size(68, 20);
			this.Cb_Outputs_ManualOverHeat_Value.TabIndex = 44;
			this.Cb_Outputs_ManualOverHeat_Value.Text = "100";
			this.Cb_Outputs_ManualOverHeat_Value.MaxLength = 7;
			this.Cb_Outputs_ManualOverHeat_Value.Enter += new EventHandler(this.Cb_Outputs_ManualOverHeat_Value_Enter);
			this.Cb_Outputs_ManualOverHeat_Value.KeyDown += new KeyEventHandler(this.Cb_Outputs_ManualOverHeat_Value_KeyDown);
			this.Cb_Outputs_ManualOverHeat_Value.Leave += new EventHandler(this.Cb_Outputs_ManualOverHeat_Value_Leave);

			// Chb_Outputs_ManualOverFan
			this.Chb_Outputs_ManualOverFan.Location = new Point(10, 56);
			this.Chb_Outputs_ManualOverFan.Name = "Chb_Outputs_ManualOverFan";
			this.Chb_Outputs_ManualOverFan.Size = new Size(136, 17);
			this.Chb_Outputs_ManualOverFan.TabIndex = 4;
			this.Chb_Outputs_ManualOverFan.Text = "Manual override fan";
			this.Chb_Outputs_ManualOverFan.UseVisualStyleBackColor = true;
			this.Chb_Outputs_ManualOverFan.CheckedChanged += new EventHandler(this.Chb_Outputs_ManualOverFan_CheckedChanged);

			// Cb_Outputs_ManualOverFan_Stage
			this.Cb_Outputs_ManualOverFan_Stage.Items.AddRange(new object[] { "Off", "Stage 1", "Stage 2", "Stage 3" });
			this.Cb_Outputs_ManualOverFan_Stage.Location = new Point(152, 54);
			this.Cb_Outputs_ManualOverFan_Stage.Name = "Cb_Outputs_ManualOverFan_Stage";
			this.Cb_Outputs_ManualOverFan_Stage.Size = new Size(121, 21);
			this.Cb_Outputs_ManualOverFan_Stage.TabIndex = 5;
			this.Cb_Outputs_ManualOverFan_Stage.SelectedIndexChanged += new EventHandler(this.Cb_Outputs_ManualOverFan_Stage_SelectedIndexChanged);

			// ChbOutputsManualSWCO
			this.ChbOutputsManualSWCO.Location = new Point(10, 78);
			this.ChbOutputsManualSWCO.Name = "ChbOutputsManualSWCO";
			this.ChbOutputsManualSWCO.Size = new Size(88, 17);
			this.ChbOutputsManualSWCO.TabIndex = 6;
			this.ChbOutputsManualSWCO.Text = "Manual SWCO";
			this.ChbOutputsManualSWCO.UseVisualStyleBackColor = true;

			// label81
			this.label81.AutoSize = true;
			this.label81.Location = new Point(10, 101);
			this.label81.Name = "label81";
			this.label81.Size = new Size(82, 13);
			this.label81.TabIndex = 7;
			this.label81.Text = "Actual output";

			// Tb_Act_Output
			this.Tb_Act_Output.Location = new Point(203, 98);
			this.Tb_Act_Output.Name = "Tb_Act_Output";
			this.Tb_Act_Output.ReadOnly = true;
			this.Tb_Act_Output.Size = new Size(64, 20);
			this.Tb_Act_Output.TabIndex = 8;

			// label29
			this.label29.AutoSize = true;
			this.label29.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label29.Location = new Point(277, 34);
			this.label29.Name = "label29";
			this.label29.Size = new Size(15, 13);
			this.label29.TabIndex = 9;
			this.label29.Text = "%";

			// label9
			this.label9.AutoSize = true;
			this.label9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label9.Location = new Point(277, 11);
			this.label9.Name = "label9";
			this.label9.Size = new Size(15, 13);
			this.label9.TabIndex = 10;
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

			// tabPage13
			this.tabPage13.Controls.Add(this.label147);
			this.tabPage13.Controls.Add(this.Tb_CO2_100percentCO2);
			this.tabPage13.Controls.Add(this.label141);
			this.tabPage13.Controls.Add(this.Tb_CO2_0percentCO2);
			this.tabPage13.Controls.Add(this.label65);
			this.tabPage13.Controls.Add(this.Tb_CO2_speed1);
			this.tabPage13.Controls.Add(this.label57);
			this.tabPage13.Controls.Add(this.Tb_CO2_speed2);
			this.tabPage13.Controls.Add(this.label59);
			this.tabPage13.Controls.Add(this.Tb_CO2_speed3);
			this.tabPage13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.tabPage13.Location = new Point(4, 40);
			this.tabPage13.Name = "tabPage13";
			this.tabPage13.Size = new Size(392, 376);
			this.tabPage13.TabIndex = 8;
			this.tabPage13.Text = "CO2";
			this.tabPage13.UseVisualStyleBackColor = true;

			// label147
			this.label147.AutoSize = true;
			this.label147.Location = new Point(6, 9);
			this.label147.Name = "label147";
			this.label147.Size = new Size(58, 13);
			this.label147.TabIndex = 0;
			this.label147.Text = "100 % CO2";

			// Tb_CO2_100percentCO2
			this.Tb_CO2_100percentCO2.Location = new Point(126, 6);
			this.Tb_CO2_100percentCO2.Name = "Tb_CO2_100percentCO2";
			this.Tb_CO2_100percentCO2.ReadOnly = true;
			this.Tb_CO2_100percentCO2.Size = new Size(64, 20);
			this.Tb_CO2_100percentCO2.TabIndex = 1;

			// label141
			this.label141.AutoSize = true;
			this.label141.Location = new Point(6, 32);
			this.label141.Name = "label141";
			this.label141.Size = new Size(46, 13);
			this.label141.TabIndex = 2;
			this.label141.Text = "0 % CO2";

			// Tb_CO2_0percentCO2
			this.Tb_CO2_0percentCO2.Location = new Point(126, 29);
			this.Tb_CO2_0percentCO2.Name = "Tb_CO2_0percentCO2";
			this.Tb_CO2_0percentCO2.ReadOnly = true;
			this.Tb_CO2_0percentCO2.Size = new Size(64, 20);
			this.Tb_CO2_0percentCO2.TabIndex = 3;

			// label65
			this.label65.AutoSize = true;
			this.label65.Location = new Point(6, 55);
			this.label65.Name = "label65";
			this.label65.Size = new Size(46, 13);
			this.label65.TabIndex = 4;
			this.label65.Text = "Speed 1";

			// Tb_CO2_speed1
			this.Tb_CO2_speed1.Location = new Point(126, 52);
			this.Tb_CO2_speed1.Name = "Tb_CO2_speed1";
			this.Tb_CO2_speed1.ReadOnly = true;
			this.Tb_CO2_speed1.Size = new Size(64, 20);
			this.Tb_CO2_speed1.TabIndex = 5;

			// label57
			this.label57.AutoSize = true;
			this.label57.Location = new Point(6, 78);
			this.label57.Name = "label57";
			this.label57.Size = new Size(46, 13);
			this.label57.TabIndex = 6;
			this.label57.Text = "Speed 2";

			// Tb_CO2_speed2
			this.Tb_CO2_speed2.Location = new Point(126, 75);
			this.Tb_CO2_speed2.Name = "Tb_CO2_speed2";
			this.Tb_CO2_speed2.ReadOnly = true;
			this.Tb_CO2_speed2.Size = new Size(64, 20);
			this.Tb_CO2_speed2.TabIndex = 7;

			// label59
			this.label59.AutoSize = true;
			this.label59.Location = new Point(6, 101);
			this.label59.Name = "label59";
			this.label59.Size = new Size(46, 13);
			this.label59.TabIndex = 8;
			this.label59.Text = "Speed 3";

			// Tb_CO2_speed3
			this.Tb_CO2_speed3.Location = new Point(126, 98);
			this.Tb_CO2_speed3.Name = "Tb_CO2_speed3";
			this.Tb_CO2_speed3.ReadOnly = true;
			this.Tb_CO2_speed3.Size = new Size(64, 20);
			this.Tb_CO2_speed3.TabIndex = 9;

			// tabPage14
			this.tabPage14.Controls.Add(this.label10);
			this.tabPage14.Controls.Add(this.Tb_RH_speed1);
			this.tabPage14.Controls.Add(this.label51);
			this.tabPage14.Controls.Add(this.Tb_RH_speed2);
			this.tabPage14.Controls.Add(this.label48);
			this.tabPage14.Controls.Add(this.Tb_RH_speed3);
			this.tabPage14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.tabPage14.Location = new Point(4, 40);
			this.tabPage14.Name = "tabPage14";
			this.tabPage14.Size = new Size(392, 376);
			this.tabPage14.TabIndex = 9;
			this.tabPage14.Text = "RH";
			this.tabPage14.UseVisualStyleBackColor = true;

			// label10
			this.label10.AutoSize = true;
			this.label10.Location = new Point(6, 9);
			this.label10.Name = "label10";
			this.label10.Size = new Size(46, 13);
			this.label10.TabIndex = 0;
			this.label10.Text = "Speed 1";

			// Tb_RH_speed1
			this.Tb_RH_speed1.Location = new Point(126, 6);
			this.Tb_RH_speed1.Name = "Tb_RH_speed1";
			this.Tb_RH_speed1.ReadOnly = true;
			this.Tb_RH_speed1.Size = new Size(64, 20);
			this.Tb_RH_speed1.TabIndex = 1;

			// label51
			this.label51.AutoSize = true;
			this.label51.Location = new Point(6, 32);
			this.label51.Name = "label51";
			this.label51.Size = new Size(46, 13);
			this.label51.TabIndex = 2;
			this.label51.Text = "Speed 2";

			// Tb_RH_speed2
			this.Tb_RH_speed2.Location = new Point(126, 29);
			this.Tb_RH_speed2.Name = "Tb_RH_speed2";
			this.Tb_RH_speed2.ReadOnly = true;
			this.Tb_RH_speed2.Size = new Size(64, 20);
			this.Tb_RH_speed2.TabIndex = 3;

			// label48
			this.label48.AutoSize = true;
			this.label48.Location = new Point(6, 55);
			this.label48.Name = "label48";
			this.label48.Size = new Size(46, 13);
			this.label48.TabIndex = 4;
			this.label48.Text = "Speed 3";

			// Tb_RH_speed3
			this.Tb_RH_speed3.Location = new Point(126, 52);
			this.Tb_RH_speed3.Name = "Tb_RH_speed3";
			this.Tb_RH_speed3.ReadOnly = true;
			this.Tb_RH_speed3.Size = new Size(64, 20);
			this.Tb_RH_speed3.TabIndex = 5;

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
			this.TbInitialization.Location = new Point(6, 13);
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

			// PictureEepromWrite
			this.PictureEepromWrite.Name = "PictureEepromWrite";

			// FormFC091
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(717, 593);
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.groupBox17);
			this.Controls.Add(this.groupBox11);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox15);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.GbInitialization);
			this.Controls.Add(this.statusStrip1);
			this.KeyPreview = true;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "FormFC091";
			this.Text = "FC091";
			this.Load += new EventHandler(this.FormFC091_Load);
			this.FormClosed += new FormClosedEventHandler(this.FormFC091_FormClosed);
			this.KeyDown += new KeyEventHandler(this.FormFC091_KeyDown);
			this.Activated += new EventHandler(this.FormFC091_Activated);
			this.tabPage14.ResumeLayout(false);
			this.tabPage14.PerformLayout();
			this.GbControllerSettingsPresenceModeType.ResumeLayout(false);
			this.GbControllerSettingsPresenceModeType.PerformLayout();
			this.GbControllerSettingsTemperatureCorrection.ResumeLayout(false);
			this.GbControllerSettingsTemperatureCorrection.PerformLayout();
			this.GbControllerSettingsStopFanWhenHeating.ResumeLayout(false);
			this.GbControllerSettingsStopFanWhenHeating.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.GbControllerSettingsDI2AlarmFunction.ResumeLayout(false);
			this.GbControllerSettingsDI2AlarmFunction.PerformLayout();
			this.GbControllerSettingsResetTempCorrection.ResumeLayout(false);
			this.GbControllerSettingsResetTempCorrection.PerformLayout();
			this.GbControllerSettingsShowMode.ResumeLayout(false);
			this.GbControllerSettingsShowMode.PerformLayout();
			this.GbControllerSettingsFancoilType.ResumeLayout(false);
			this.GbControllerSettingsFancoilType.PerformLayout();
			this.GbValveExcerciseFC.ResumeLayout(false);
			this.GbValveExcerciseFC.PerformLayout();
			this.GbControllerSettingsRegulationType.ResumeLayout(false);
			this.GbControllerSettingsRegulationType.PerformLayout();
			this.ValvePolarityFC010.ResumeLayout(false);
			this.ValvePolarityFC010.PerformLayout();
			this.GbControllerSettingsAutoResetFan.ResumeLayout(false);
			this.GbControllerSettingsAutoResetFan.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.tabPage13.ResumeLayout(false);
			this.tabPage13.PerformLayout();
			((ISupportInitialize)(this.PbMaxSize)).EndInit();
			((ISupportInitialize)(this.PbMinSize)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.GbInitialization.ResumeLayout(false);
			this.GbInitialization.PerformLayout();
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
			this.groupBox15.ResumeLayout(false);
			this.groupBox15.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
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
			this.tabPage9.ResumeLayout(false);
			this.tabPage9.PerformLayout();
			this.tabPage6.ResumeLayout(false);
			this.tabPage6.PerformLayout();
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
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.groupBox17.ResumeLayout(false);
			this.groupBox17.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
