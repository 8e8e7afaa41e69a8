namespace Caldelio
{
    public partial class FormUC220
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUC220));
            this.GbSettings = new System.Windows.Forms.GroupBox();
            this.BtWriteAllToEeprom = new System.Windows.Forms.Button();
            this.CbBaudrate = new System.Windows.Forms.ComboBox();
            this.CbNewAddress = new System.Windows.Forms.ComboBox();
            this.TbFirmwareHex = new System.Windows.Forms.TextBox();
            this.TbAddress = new System.Windows.Forms.TextBox();
            this.TbModulHexa = new System.Windows.Forms.TextBox();
            this.LbBaudrate = new System.Windows.Forms.Label();
            this.LbNewAddress = new System.Windows.Forms.Label();
            this.LbFirmware = new System.Windows.Forms.Label();
            this.LbModul = new System.Windows.Forms.Label();
            this.LbAddress = new System.Windows.Forms.Label();
            this.BtDOHeat = new System.Windows.Forms.Button();
            this.TbPIDHeat = new System.Windows.Forms.TextBox();
            this.TbPIDCool = new System.Windows.Forms.TextBox();
            this.TbSetptHeat = new System.Windows.Forms.TextBox();
            this.TbSetptCool = new System.Windows.Forms.TextBox();
            this.TbActTemp = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPagePresenceMode = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.Chb_PresenceMode_Allowed_Comfort = new System.Windows.Forms.CheckBox();
            this.Chb_PresenceMode_Allowed_Precomfort = new System.Windows.Forms.CheckBox();
            this.Chb_PresenceMode_Allowed_Economy = new System.Windows.Forms.CheckBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox25 = new System.Windows.Forms.PictureBox();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.pictureBox24 = new System.Windows.Forms.PictureBox();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.Chb_PresenceMode_Allowed_Party = new System.Windows.Forms.CheckBox();
            this.Chb_PresenceMode_Allowed_Auto = new System.Windows.Forms.CheckBox();
            this.Chb_PresenceMode_Allowed_Depression = new System.Windows.Forms.CheckBox();
            this.Chb_PresenceMode_Allowed_Night = new System.Windows.Forms.CheckBox();
            this.Chb_PresenceMode_Allowed_Day = new System.Windows.Forms.CheckBox();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.Rb_PresenceMode_SET_Economy = new System.Windows.Forms.RadioButton();
            this.Rb_PresenceMode_SET_Precomfort = new System.Windows.Forms.RadioButton();
            this.Rb_PresenceMode_SET_Comfort = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.Rb_PresenceMode_SET_Party = new System.Windows.Forms.RadioButton();
            this.Rb_PresenceMode_SET_Auto = new System.Windows.Forms.RadioButton();
            this.Rb_PresenceMode_SET_Depression = new System.Windows.Forms.RadioButton();
            this.Rb_PresenceMode_SET_Night = new System.Windows.Forms.RadioButton();
            this.Rb_PresenceMode_SET_Day = new System.Windows.Forms.RadioButton();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.pictureBox26 = new System.Windows.Forms.PictureBox();
            this.pictureBox27 = new System.Windows.Forms.PictureBox();
            this.pictureBox28 = new System.Windows.Forms.PictureBox();
            this.pictureBox29 = new System.Windows.Forms.PictureBox();
            this.pictureBox30 = new System.Windows.Forms.PictureBox();
            this.tabPageEditModes = new System.Windows.Forms.TabPage();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.Chb_EditModes_DayTemp = new System.Windows.Forms.CheckBox();
            this.Chb_EditModes_Time = new System.Windows.Forms.CheckBox();
            this.Chb_EditModes_NightTemp = new System.Windows.Forms.CheckBox();
            this.Chb_EditModes_CoolingDepressTemp = new System.Windows.Forms.CheckBox();
            this.Chb_EditModes_DepressTemp = new System.Windows.Forms.CheckBox();
            this.Chb_EditModes_CoolingNightTemp = new System.Windows.Forms.CheckBox();
            this.Chb_EditModes_CoolingDayTemp = new System.Windows.Forms.CheckBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.Chb_EditModes_TimeProgram = new System.Windows.Forms.CheckBox();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.Chb_EditModes_PresenceMode = new System.Windows.Forms.CheckBox();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.Chb_EditModes_TempCorrection = new System.Windows.Forms.CheckBox();
            this.tabPageControllerSettings = new System.Windows.Forms.TabPage();
            this.GbControllerSettingsRegulationType = new System.Windows.Forms.GroupBox();
            this.Chb_ControllerSettings_RegulationType_ONOFF = new System.Windows.Forms.RadioButton();
            this.Chb_ControllerSettings_RegulationType_PI = new System.Windows.Forms.RadioButton();
            this.GbControllerSettingsValveExerciseUC = new System.Windows.Forms.GroupBox();
            this.Rb_ControllerSettings_ValveExcercise_ON = new System.Windows.Forms.RadioButton();
            this.ValveExcerciseOFFproUC = new System.Windows.Forms.RadioButton();
            this.GbControllerSettingsValvePolarityUC = new System.Windows.Forms.GroupBox();
            this.Chb_ControllerSettings_NC = new System.Windows.Forms.RadioButton();
            this.Chb_ControllerSettings_Valvepolarity_NO = new System.Windows.Forms.RadioButton();
            this.GbControllerSettingsSymbolState = new System.Windows.Forms.GroupBox();
            this.RbSymbolStateValveState = new System.Windows.Forms.RadioButton();
            this.Rb_ControllerSettings_SymbolState_MediaState = new System.Windows.Forms.RadioButton();
            this.label47 = new System.Windows.Forms.Label();
            this.Tb_ControllerSettings_TempSensCorr = new System.Windows.Forms.TextBox();
            this.LbTempSensorCorr = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.Tb_ControllerSettings_TempStep = new System.Windows.Forms.TextBox();
            this.LbTemperatureStep = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ResetTempCorrectionDisable = new System.Windows.Forms.RadioButton();
            this.Rb_ControllerSettings_ResetTempCorrection_Enable = new System.Windows.Forms.RadioButton();
            this.GbControllerSettingsShowMode = new System.Windows.Forms.GroupBox();
            this.Chb_ControllerSettings_Showmode_Time = new System.Windows.Forms.CheckBox();
            this.Chb_ControllerSettings_Showmode_OutTemp = new System.Windows.Forms.CheckBox();
            this.Chb_ControllerSettings_Showmode_Temp = new System.Windows.Forms.CheckBox();
            this.LbSuperLongPushTime = new System.Windows.Forms.Label();
            this.Cb_ControllerSettings_QuickEditMode = new System.Windows.Forms.ComboBox();
            this.Tb_ControllerSettings_SuperLongPushTime = new System.Windows.Forms.TextBox();
            this.Tb_ControllerSettings_Iconst = new System.Windows.Forms.TextBox();
            this.LbLongPushTime = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Tb_ControllerSettings_TbLongPushTime = new System.Windows.Forms.TextBox();
            this.Tb_ControllerSettings_Pband = new System.Windows.Forms.TextBox();
            this.LbChangeOverPeriod = new System.Windows.Forms.Label();
            this.Tb_ControllerSettings_ChangeOverPeriod = new System.Windows.Forms.TextBox();
            this.LbTimeScheduleStep = new System.Windows.Forms.Label();
            this.Tb_ControllerSettings_TimeSchedStep = new System.Windows.Forms.TextBox();
            this.LbEditReturnTime = new System.Windows.Forms.Label();
            this.Tb_ControllerSettings_EditReturnTime = new System.Windows.Forms.TextBox();
            this.LbQuickEditMode = new System.Windows.Forms.Label();
            this.LbShowMode = new System.Windows.Forms.Label();
            this.Tb_ControllerSettings_Showtime = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.LbIConst = new System.Windows.Forms.Label();
            this.LbPBand = new System.Windows.Forms.Label();
            this.GbControllerSettingsTemperatureCorrection = new System.Windows.Forms.GroupBox();
            this.Rb_ControllerSettings_TempCorr_Absolute = new System.Windows.Forms.RadioButton();
            this.Rb_ControllerSettings_TempCorr_Relative = new System.Windows.Forms.RadioButton();
            this.GbControllerSettingsPresenceModeType = new System.Windows.Forms.GroupBox();
            this.Rb_ControllerSettings_PresenceMode_Residential = new System.Windows.Forms.RadioButton();
            this.Rb_ControllerSettings_PresenceMode_Hotel = new System.Windows.Forms.RadioButton();
            this.tabPageTemperature = new System.Windows.Forms.TabPage();
            this.LbTemperatureMinUserSettingsTemp = new System.Windows.Forms.Label();
            this.LbTemperatureMaxUserSettingsTemp = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.Tb_Temperature_MinUserSettingsTemp = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            this.LbTemperatureSetTempCorrection = new System.Windows.Forms.Label();
            this.Tb_Temperature_MaxUserSettingsTemp = new System.Windows.Forms.TextBox();
            this.label125 = new System.Windows.Forms.Label();
            this.Tb_Temperature_SetDayHeatingTemp = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.Tb_Temperature_SetTempCorrection = new System.Windows.Forms.TextBox();
            this.Tb_Temperature_SetDayCoolingTemp = new System.Windows.Forms.TextBox();
            this.Tb_Temperature_SetDepressionCoolingTemp = new System.Windows.Forms.TextBox();
            this.Tb_Temperature_MaxRelativeTempCorrection = new System.Windows.Forms.TextBox();
            this.Tb_Temperature_SetDepressionHeatingTemp = new System.Windows.Forms.TextBox();
            this.Tb_Temperature_SetNightHeatingTemp = new System.Windows.Forms.TextBox();
            this.LbTemperatureSetDepressionCoolingTemp = new System.Windows.Forms.Label();
            this.Tb_Temperature_SetNightCoolingTemp = new System.Windows.Forms.TextBox();
            this.LbTemperatureSetDepressionHeatingTemp = new System.Windows.Forms.Label();
            this.Tb_Temperature_MinRelativeTempCorrection = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.LbTemperatureMinRelativeTempCorrection = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.LbTemperatureSetDayHeatingTemp = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.LbTemperatureSetDayCoolingTemp = new System.Windows.Forms.Label();
            this.LbTemperatureMaxRelativeTempCorrection = new System.Windows.Forms.Label();
            this.LbTemperatureSetNightCoolingTemp = new System.Windows.Forms.Label();
            this.LbTemperatureSetNightHeatingTemp = new System.Windows.Forms.Label();
            this.tabPageOutputs = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.Tb_Outputs_ManualOverheat_Value = new System.Windows.Forms.TextBox();
            this.Tb_Outputs_ManualOverheat = new System.Windows.Forms.CheckBox();
            this.ChbManualOverCool = new System.Windows.Forms.CheckBox();
            this.Tb_Outputs_ManualOverCool_Value = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tabPageSerialPortSettings = new System.Windows.Forms.TabPage();
            this.LbSerialPortSettingsStopBits = new System.Windows.Forms.Label();
            this.CbSerialPortSettingsStopBits = new System.Windows.Forms.ComboBox();
            this.LbSerialPortSettingsParity = new System.Windows.Forms.Label();
            this.CbSerialPortSettingsParity = new System.Windows.Forms.ComboBox();
            this.LbSerialPortSettingsBaudrate = new System.Windows.Forms.Label();
            this.CbSerialPortSettingsBaudrate = new System.Windows.Forms.ComboBox();
            this.TabPageInputs = new System.Windows.Forms.TabPage();
            this.BtInputsDI1 = new System.Windows.Forms.Button();
            this.BtInputsDI2 = new System.Windows.Forms.Button();
            this.CbInputsDI1regulationDI1 = new System.Windows.Forms.ComboBox();
            this.CbInputsNormalStateDI1 = new System.Windows.Forms.ComboBox();
            this.CbInputsDI1regulationDI2 = new System.Windows.Forms.ComboBox();
            this.CbInputsNormalStateDI2 = new System.Windows.Forms.ComboBox();
            this.TbActMode = new System.Windows.Forms.TextBox();
            this.ReadingTimer = new System.Windows.Forms.Timer(this.components);
            this.GbRTC = new System.Windows.Forms.GroupBox();
            this.TbSynchronizeSeconds = new System.Windows.Forms.TextBox();
            this.TbSynchronizeMinute = new System.Windows.Forms.TextBox();
            this.TbSynchronizeHour = new System.Windows.Forms.TextBox();
            this.Chb_RTC_SynchronizePCTime = new System.Windows.Forms.CheckBox();
            this.CbSynchronizeDay = new System.Windows.Forms.ComboBox();
            this.TbSynchronizeYear = new System.Windows.Forms.TextBox();
            this.TbSynchronizeMonth = new System.Windows.Forms.TextBox();
            this.TbSynchronizeDaynumber = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.LbDate = new System.Windows.Forms.Label();
            this.Tb_RTC_Date = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.LbDay = new System.Windows.Forms.Label();
            this.Tb_RTC_Day = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.LbTime = new System.Windows.Forms.Label();
            this.Tb_RTC_Time = new System.Windows.Forms.TextBox();
            this.BtSynchronize = new System.Windows.Forms.Button();
            this.label56 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.TbSetTempCorr = new System.Windows.Forms.TextBox();
            this.TbOutsideTemp = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.PbMinSize = new System.Windows.Forms.PictureBox();
            this.PbMaxSize = new System.Windows.Forms.PictureBox();
            this.GbDigitalOutputs = new System.Windows.Forms.GroupBox();
            this.LbDOHeat = new System.Windows.Forms.Label();
            this.BtDOCool = new System.Windows.Forms.Button();
            this.LbDOCool = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeAllToEepromToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createRegisterFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openSettingFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timeScheduleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusSTATUS = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusUPTIME = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusINIT = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusCOMMISSIONING = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.GbInitialization = new System.Windows.Forms.GroupBox();
            this.BtInitialization = new System.Windows.Forms.Button();
            this.TbInitialization = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LbPIDHeat = new System.Windows.Forms.Label();
            this.LbSetpointHeat = new System.Windows.Forms.Label();
            this.LbPIDCool = new System.Windows.Forms.Label();
            this.LbSetpointCool = new System.Windows.Forms.Label();
            this.LbTempCorrection = new System.Windows.Forms.Label();
            this.LbActualTemp = new System.Windows.Forms.Label();
            this.LbActualMode = new System.Windows.Forms.Label();
            this.LbOutsideTemp = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btdi1 = new System.Windows.Forms.Button();
            this.btdi2 = new System.Windows.Forms.Button();
            this.LbDIPresence = new System.Windows.Forms.Label();
            this.LbDIWindow = new System.Windows.Forms.Label();
            this.GbSettings.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPagePresenceMode.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            this.tabPage8.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).BeginInit();
            this.tabPageEditModes.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.tabPageControllerSettings.SuspendLayout();
            this.GbControllerSettingsRegulationType.SuspendLayout();
            this.GbControllerSettingsValveExerciseUC.SuspendLayout();
            this.GbControllerSettingsValvePolarityUC.SuspendLayout();
            this.GbControllerSettingsSymbolState.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.GbControllerSettingsShowMode.SuspendLayout();
            this.GbControllerSettingsTemperatureCorrection.SuspendLayout();
            this.GbControllerSettingsPresenceModeType.SuspendLayout();
            this.tabPageTemperature.SuspendLayout();
            this.tabPageOutputs.SuspendLayout();
            this.tabPageSerialPortSettings.SuspendLayout();
            this.TabPageInputs.SuspendLayout();
            this.GbRTC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).BeginInit();
            this.GbDigitalOutputs.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.GbInitialization.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            //
            // GbSettings
            //
            this.GbSettings.BackColor = System.Drawing.Color.Transparent;
            this.GbSettings.Controls.Add(this.BtWriteAllToEeprom);
            this.GbSettings.Controls.Add(this.CbBaudrate);
            this.GbSettings.Controls.Add(this.CbNewAddress);
            this.GbSettings.Controls.Add(this.TbFirmwareHex);
            this.GbSettings.Controls.Add(this.TbAddress);
            this.GbSettings.Controls.Add(this.TbModulHexa);
            this.GbSettings.Controls.Add(this.LbBaudrate);
            this.GbSettings.Controls.Add(this.LbNewAddress);
            this.GbSettings.Controls.Add(this.LbFirmware);
            this.GbSettings.Controls.Add(this.LbModul);
            this.GbSettings.Controls.Add(this.LbAddress);
            this.GbSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            this.GbSettings.Location = new System.Drawing.Point(3, 27);
            this.GbSettings.Name = "GbSettings";
            this.GbSettings.Size = new System.Drawing.Size(150, 194);
            this.GbSettings.TabIndex = 0;
            this.GbSettings.TabStop = false;
            this.GbSettings.Text = "Settings";
            //
            // BtWriteAllToEeprom
            //
            this.BtWriteAllToEeprom.BackColor = System.Drawing.SystemColors.Control;
            this.BtWriteAllToEeprom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtWriteAllToEeprom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.BtWriteAllToEeprom.Image = ((System.Drawing.Image)(resources.GetObject("BtWriteAllToEeprom.Image")));
            this.BtWriteAllToEeprom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtWriteAllToEeprom.Location = new System.Drawing.Point(6, 126);
            this.BtWriteAllToEeprom.Name = "BtWriteAllToEeprom";
            this.BtWriteAllToEeprom.Size = new System.Drawing.Size(138, 23);
            this.BtWriteAllToEeprom.TabIndex = 5;
            this.BtWriteAllToEeprom.Text = "Write all to eeprom";
            this.BtWriteAllToEeprom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtWriteAllToEeprom, "Write all to eeprom");
            this.BtWriteAllToEeprom.UseVisualStyleBackColor = false;
            this.BtWriteAllToEeprom.Click += new System.EventHandler(this.BtWriteAllToEeprom_Click);
            //
            // CbBaudrate
            //
            this.CbBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBaudrate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CbBaudrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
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
            this.CbBaudrate.Location = new System.Drawing.Point(75, 99);
            this.CbBaudrate.Name = "CbBaudrate";
            this.CbBaudrate.Size = new System.Drawing.Size(69, 21);
            this.CbBaudrate.TabIndex = 4;
            this.CbBaudrate.Visible = false;
            this.CbBaudrate.SelectedIndexChanged += new System.EventHandler(this.CbBaudrate_SelectedIndexChanged);
            //
            // CbNewAddress
            //
            this.CbNewAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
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
            this.CbNewAddress.Location = new System.Drawing.Point(75, 78);
            this.CbNewAddress.Name = "CbNewAddress";
            this.CbNewAddress.Size = new System.Drawing.Size(69, 21);
            this.CbNewAddress.TabIndex = 3;
            this.CbNewAddress.SelectedIndexChanged += new System.EventHandler(this.CbNewAddress_SelectedIndexChanged);
            this.CbNewAddress.Enter += new System.EventHandler(this.CbNewAddress_Enter);
            this.CbNewAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbNewAddress_KeyDown);
            this.CbNewAddress.Leave += new System.EventHandler(this.CbNewAddress_Leave);
            //
            // TbFirmwareHex
            //
            this.TbFirmwareHex.Location = new System.Drawing.Point(75, 36);
            this.TbFirmwareHex.Name = "TbFirmwareHex";
            this.TbFirmwareHex.ReadOnly = true;
            this.TbFirmwareHex.Size = new System.Drawing.Size(69, 20);
            this.TbFirmwareHex.TabIndex = 1;
            //
            // TbAddress
            //
            this.TbAddress.Location = new System.Drawing.Point(75, 57);
            this.TbAddress.Name = "TbAddress";
            this.TbAddress.ReadOnly = true;
            this.TbAddress.Size = new System.Drawing.Size(69, 20);
            this.TbAddress.TabIndex = 2;
            //
            // TbModulHexa
            //
            this.TbModulHexa.Location = new System.Drawing.Point(75, 15);
            this.TbModulHexa.Name = "TbModulHexa";
            this.TbModulHexa.ReadOnly = true;
            this.TbModulHexa.Size = new System.Drawing.Size(69, 20);
            this.TbModulHexa.TabIndex = 0;
            //
            // LbBaudrate
            //
            this.LbBaudrate.AutoSize = true;
            this.LbBaudrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbBaudrate.Location = new System.Drawing.Point(3, 102);
            this.LbBaudrate.Name = "LbBaudrate";
            this.LbBaudrate.Size = new System.Drawing.Size(53, 13);
            this.LbBaudrate.TabIndex = 0;
            this.LbBaudrate.Text = "Baudrate:";
            this.LbBaudrate.Visible = false;
            //
            // LbNewAddress
            //
            this.LbNewAddress.AutoSize = true;
            this.LbNewAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbNewAddress.Location = new System.Drawing.Point(3, 81);
            this.LbNewAddress.Name = "LbNewAddress";
            this.LbNewAddress.Size = new System.Drawing.Size(72, 13);
            this.LbNewAddress.TabIndex = 0;
            this.LbNewAddress.Text = "New address:";
            //
            // LbFirmware
            //
            this.LbFirmware.AutoSize = true;
            this.LbFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbFirmware.Location = new System.Drawing.Point(3, 40);
            this.LbFirmware.Name = "LbFirmware";
            this.LbFirmware.Size = new System.Drawing.Size(52, 13);
            this.LbFirmware.TabIndex = 0;
            this.LbFirmware.Text = "Firmware:";
            //
            // LbModul
            //
            this.LbModul.AutoSize = true;
            this.LbModul.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            this.LbModul.Location = new System.Drawing.Point(3, 19);
            this.LbModul.Name = "LbModul";
            this.LbModul.Size = new System.Drawing.Size(49, 13);
            this.LbModul.TabIndex = 0;
            this.LbModul.Text = "UC 220";
            //
            // LbAddress
            //
            this.LbAddress.AutoSize = true;
            this.LbAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbAddress.Location = new System.Drawing.Point(3, 60);
            this.LbAddress.Name = "LbAddress";
            this.LbAddress.Size = new System.Drawing.Size(48, 13);
            this.LbAddress.TabIndex = 0;
            this.LbAddress.Text = "Address:";
            //
            // BtDOHeat
            //
            this.BtDOHeat.BackColor = System.Drawing.Color.Transparent;
            this.BtDOHeat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDOHeat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.BtDOHeat.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BtDOHeat.Location = new System.Drawing.Point(75, 14);
            this.BtDOHeat.Name = "BtDOHeat";
            this.BtDOHeat.Size = new System.Drawing.Size(69, 21);
            this.BtDOHeat.TabIndex = 0;
            this.BtDOHeat.Text = "DO Heat";
            this.BtDOHeat.UseVisualStyleBackColor = false;
            this.BtDOHeat.Click += new System.EventHandler(this.btoutheat_Click);
            //
            // TbPIDHeat
            //
            this.TbPIDHeat.Location = new System.Drawing.Point(76, 13);
            this.TbPIDHeat.Name = "TbPIDHeat";
            this.TbPIDHeat.ReadOnly = true;
            this.TbPIDHeat.Size = new System.Drawing.Size(69, 20);
            this.TbPIDHeat.TabIndex = 0;
            //
            // TbPIDCool
            //
            this.TbPIDCool.Location = new System.Drawing.Point(76, 34);
            this.TbPIDCool.Name = "TbPIDCool";
            this.TbPIDCool.ReadOnly = true;
            this.TbPIDCool.Size = new System.Drawing.Size(69, 20);
            this.TbPIDCool.TabIndex = 1;
            //
            // TbSetptHeat
            //
            this.TbSetptHeat.Location = new System.Drawing.Point(76, 55);
            this.TbSetptHeat.Name = "TbSetptHeat";
            this.TbSetptHeat.ReadOnly = true;
            this.TbSetptHeat.Size = new System.Drawing.Size(69, 20);
            this.TbSetptHeat.TabIndex = 2;
            //
            // TbSetptCool
            //
            this.TbSetptCool.Location = new System.Drawing.Point(76, 76);
            this.TbSetptCool.Name = "TbSetptCool";
            this.TbSetptCool.ReadOnly = true;
            this.TbSetptCool.Size = new System.Drawing.Size(69, 20);
            this.TbSetptCool.TabIndex = 3;
            //
            // TbActTemp
            //
            this.TbActTemp.Location = new System.Drawing.Point(76, 97);
            this.TbActTemp.Name = "TbActTemp";
            this.TbActTemp.ReadOnly = true;
            this.TbActTemp.Size = new System.Drawing.Size(69, 20);
            this.TbActTemp.TabIndex = 4;
            //
            // tabControl1
            //
            this.tabControl1.Controls.Add(this.tabPagePresenceMode);
            this.tabControl1.Controls.Add(this.tabPageEditModes);
            this.tabControl1.Controls.Add(this.tabPageControllerSettings);
            this.tabControl1.Controls.Add(this.tabPageTemperature);
            this.tabControl1.Controls.Add(this.tabPageOutputs);
            this.tabControl1.Controls.Add(this.tabPageSerialPortSettings);
            this.tabControl1.Controls.Add(this.TabPageInputs);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            this.tabControl1.Location = new System.Drawing.Point(315, 27);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(400, 420);
            this.tabControl1.TabIndex = 6;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            //
            // tabPagePresenceMode
            //
            this.tabPagePresenceMode.Controls.Add(this.tabControl2);
            this.tabPagePresenceMode.Location = new System.Drawing.Point(4, 40);
            this.tabPagePresenceMode.Name = "tabPagePresenceMode";
            this.tabPagePresenceMode.Size = new System.Drawing.Size(392, 376);
            this.tabPagePresenceMode.TabIndex = 8;
            this.tabPagePresenceMode.Text = "Presence mode";
            this.tabPagePresenceMode.UseVisualStyleBackColor = true;
            //
            // TabPageInputs
            //
            this.TabPageInputs.Controls.Add(this.BtInputsDI1);
            this.TabPageInputs.Controls.Add(this.CbInputsDI1regulationDI1);
            this.TabPageInputs.Controls.Add(this.CbInputsNormalStateDI1);
            this.TabPageInputs.Controls.Add(this.BtInputsDI2);
            this.TabPageInputs.Controls.Add(this.CbInputsDI1regulationDI2);
            this.TabPageInputs.Controls.Add(this.CbInputsNormalStateDI2);
            this.TabPageInputs.Location = new System.Drawing.Point(4, 40);
            this.TabPageInputs.Name = "TabPageInputs";
            this.TabPageInputs.Size = new System.Drawing.Size(392, 376);
            this.TabPageInputs.TabIndex = 11;
            this.TabPageInputs.Text = "Inputs";
            this.TabPageInputs.UseVisualStyleBackColor = true;
            //
            // BtInputsDI1
            //
            this.BtInputsDI1.Enabled = false;
            this.BtInputsDI1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtInputsDI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.BtInputsDI1.Location = new System.Drawing.Point(10, 10);
            this.BtInputsDI1.Name = "BtInputsDI1";
            this.BtInputsDI1.Size = new System.Drawing.Size(41, 21);
            this.BtInputsDI1.TabIndex = 40;
            this.BtInputsDI1.Text = "DI1";
            this.BtInputsDI1.UseVisualStyleBackColor = true;
            //
            // CbInputsDI1regulationDI1
            //
            this.CbInputsDI1regulationDI1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbInputsDI1regulationDI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.CbInputsDI1regulationDI1.FormattingEnabled = true;
            this.CbInputsDI1regulationDI1.Items.AddRange(new object[] {
            "Regulation enable",
            "Regulation disable"});
            this.CbInputsDI1regulationDI1.Location = new System.Drawing.Point(57, 10);
            this.CbInputsDI1regulationDI1.Name = "CbInputsDI1regulationDI1";
            this.CbInputsDI1regulationDI1.Size = new System.Drawing.Size(163, 21);
            this.CbInputsDI1regulationDI1.TabIndex = 41;
            this.CbInputsDI1regulationDI1.SelectedIndexChanged += new System.EventHandler(this.CbInputsDI1regulationDI1_SelectedIndexChanged);
            //
            // CbInputsNormalStateDI1
            //
            this.CbInputsNormalStateDI1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbInputsNormalStateDI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.CbInputsNormalStateDI1.FormattingEnabled = true;
            this.CbInputsNormalStateDI1.Items.AddRange(new object[] {
            "Normally close",
            "Normally open"});
            this.CbInputsNormalStateDI1.Location = new System.Drawing.Point(226, 10);
            this.CbInputsNormalStateDI1.Name = "CbInputsNormalStateDI1";
            this.CbInputsNormalStateDI1.Size = new System.Drawing.Size(144, 21);
            this.CbInputsNormalStateDI1.TabIndex = 42;
            this.CbInputsNormalStateDI1.SelectedIndexChanged += new System.EventHandler(this.CbInputsNormalStateDI1_SelectedIndexChanged);
            //
            // BtInputsDI2
            //
            this.BtInputsDI2.Enabled = false;
            this.BtInputsDI2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtInputsDI2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.BtInputsDI2.Location = new System.Drawing.Point(10, 37);
            this.BtInputsDI2.Name = "BtInputsDI2";
            this.BtInputsDI2.Size = new System.Drawing.Size(41, 21);
            this.BtInputsDI2.TabIndex = 43;
            this.BtInputsDI2.Text = "DI2";
            this.BtInputsDI2.UseVisualStyleBackColor = true;
            //
            // CbInputsDI1regulationDI2
            //
            this.CbInputsDI1regulationDI2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbInputsDI1regulationDI2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.CbInputsDI1regulationDI2.FormattingEnabled = true;
            this.CbInputsDI1regulationDI2.Items.AddRange(new object[] {
            "Regulation enable",
            "Regulation disable"});
            this.CbInputsDI1regulationDI2.Location = new System.Drawing.Point(57, 37);
            this.CbInputsDI1regulationDI2.Name = "CbInputsDI1regulationDI2";
            this.CbInputsDI1regulationDI2.Size = new System.Drawing.Size(163, 21);
            this.CbInputsDI1regulationDI2.TabIndex = 44;
            this.CbInputsDI1regulationDI2.SelectedIndexChanged += new System.EventHandler(this.CbInputsDI1regulationDI2_SelectedIndexChanged);
            //
            // CbInputsNormalStateDI2
            //
            this.CbInputsNormalStateDI2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbInputsNormalStateDI2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.CbInputsNormalStateDI2.FormattingEnabled = true;
            this.CbInputsNormalStateDI2.Items.AddRange(new object[] {
            "Normally close",
            "Normally open"});
            this.CbInputsNormalStateDI2.Location = new System.Drawing.Point(226, 37);
            this.CbInputsNormalStateDI2.Name = "CbInputsNormalStateDI2";
            this.CbInputsNormalStateDI2.Size = new System.Drawing.Size(144, 21);
            this.CbInputsNormalStateDI2.TabIndex = 45;
            this.CbInputsNormalStateDI2.SelectedIndexChanged += new System.EventHandler(this.CbInputsNormalStateDI2_SelectedIndexChanged);
            //
            // tabControl2
            //
            this.tabControl2.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Location = new System.Drawing.Point(-4, -1);
            this.tabControl2.Multiline = true;
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(399, 375);
            this.tabControl2.TabIndex = 2;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            //
            // tabPage7
            //
            this.tabPage7.Controls.Add(this.groupBox9);
            this.tabPage7.Controls.Add(this.groupBox10);
            this.tabPage7.Location = new System.Drawing.Point(4, 4);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(391, 349);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = "Allowed modes";
            this.tabPage7.UseVisualStyleBackColor = true;
            //
            // groupBox9
            //
            this.groupBox9.Controls.Add(this.Chb_PresenceMode_Allowed_Comfort);
            this.groupBox9.Controls.Add(this.Chb_PresenceMode_Allowed_Precomfort);
            this.groupBox9.Controls.Add(this.Chb_PresenceMode_Allowed_Economy);
            this.groupBox9.Controls.Add(this.pictureBox10);
            this.groupBox9.Controls.Add(this.pictureBox25);
            this.groupBox9.Controls.Add(this.pictureBox19);
            this.groupBox9.Controls.Add(this.pictureBox11);
            this.groupBox9.Location = new System.Drawing.Point(3, 3);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(191, 144);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Hotel";
            //
            // Chb_PresenceMode_Allowed_Comfort
            //
            this.Chb_PresenceMode_Allowed_Comfort.AutoSize = true;
            this.Chb_PresenceMode_Allowed_Comfort.Location = new System.Drawing.Point(6, 34);
            this.Chb_PresenceMode_Allowed_Comfort.Name = "Chb_PresenceMode_Allowed_Comfort";
            this.Chb_PresenceMode_Allowed_Comfort.Size = new System.Drawing.Size(69, 17);
            this.Chb_PresenceMode_Allowed_Comfort.TabIndex = 130;
            this.Chb_PresenceMode_Allowed_Comfort.Text = "Comfort";
            this.Chb_PresenceMode_Allowed_Comfort.UseVisualStyleBackColor = true;
            this.Chb_PresenceMode_Allowed_Comfort.CheckedChanged += new System.EventHandler(this.ChbPresenceModeHotelAllowedModesComfort_CheckedChanged);
            //
            // Chb_PresenceMode_Allowed_Precomfort
            //
            this.Chb_PresenceMode_Allowed_Precomfort.AutoSize = true;
            this.Chb_PresenceMode_Allowed_Precomfort.Location = new System.Drawing.Point(6, 74);
            this.Chb_PresenceMode_Allowed_Precomfort.Name = "Chb_PresenceMode_Allowed_Precomfort";
            this.Chb_PresenceMode_Allowed_Precomfort.Size = new System.Drawing.Size(87, 17);
            this.Chb_PresenceMode_Allowed_Precomfort.TabIndex = 130;
            this.Chb_PresenceMode_Allowed_Precomfort.Text = "Precomfort";
            this.Chb_PresenceMode_Allowed_Precomfort.UseVisualStyleBackColor = true;
            this.Chb_PresenceMode_Allowed_Precomfort.CheckedChanged += new System.EventHandler(this.ChbPresenceModeHotelAllowedModesPrecomfort_CheckedChanged);
            //
            // Chb_PresenceMode_Allowed_Economy
            //
            this.Chb_PresenceMode_Allowed_Economy.AutoSize = true;
            this.Chb_PresenceMode_Allowed_Economy.Location = new System.Drawing.Point(6, 117);
            this.Chb_PresenceMode_Allowed_Economy.Name = "Chb_PresenceMode_Allowed_Economy";
            this.Chb_PresenceMode_Allowed_Economy.Size = new System.Drawing.Size(77, 17);
            this.Chb_PresenceMode_Allowed_Economy.TabIndex = 130;
            this.Chb_PresenceMode_Allowed_Economy.Text = "Economy";
            this.Chb_PresenceMode_Allowed_Economy.UseVisualStyleBackColor = true;
            this.Chb_PresenceMode_Allowed_Economy.CheckedChanged += new System.EventHandler(this.ChbPresenceModeHotelAllowedModesEconomy_CheckedChanged);
            //
            // pictureBox10
            //
            this.pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
            this.pictureBox10.Location = new System.Drawing.Point(151, 27);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(16, 25);
            this.pictureBox10.TabIndex = 129;
            this.pictureBox10.TabStop = false;
            //
            // pictureBox25
            //
            this.pictureBox25.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox25.Image")));
            this.pictureBox25.Location = new System.Drawing.Point(136, 99);
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.Size = new System.Drawing.Size(46, 35);
            this.pictureBox25.TabIndex = 132;
            this.pictureBox25.TabStop = false;
            //
            // pictureBox19
            //
            this.pictureBox19.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox19.Image")));
            this.pictureBox19.Location = new System.Drawing.Point(136, 56);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(46, 35);
            this.pictureBox19.TabIndex = 132;
            this.pictureBox19.TabStop = false;
            //
            // pictureBox11
            //
            this.pictureBox11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox11.Image")));
            this.pictureBox11.Location = new System.Drawing.Point(136, 16);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(46, 35);
            this.pictureBox11.TabIndex = 128;
            this.pictureBox11.TabStop = false;
            //
            // groupBox10
            //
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
            this.groupBox10.Location = new System.Drawing.Point(200, 3);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(191, 223);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Residential";
            //
            // pictureBox22
            //
            this.pictureBox22.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox22.Image")));
            this.pictureBox22.Location = new System.Drawing.Point(145, 176);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(37, 37);
            this.pictureBox22.TabIndex = 138;
            this.pictureBox22.TabStop = false;
            //
            // pictureBox23
            //
            this.pictureBox23.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox23.Image")));
            this.pictureBox23.Location = new System.Drawing.Point(113, 176);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(26, 37);
            this.pictureBox23.TabIndex = 137;
            this.pictureBox23.TabStop = false;
            //
            // pictureBox24
            //
            this.pictureBox24.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox24.Image")));
            this.pictureBox24.Location = new System.Drawing.Point(72, 178);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new System.Drawing.Size(35, 35);
            this.pictureBox24.TabIndex = 136;
            this.pictureBox24.TabStop = false;
            //
            // pictureBox21
            //
            this.pictureBox21.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox21.Image")));
            this.pictureBox21.Location = new System.Drawing.Point(145, 136);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new System.Drawing.Size(37, 37);
            this.pictureBox21.TabIndex = 135;
            this.pictureBox21.TabStop = false;
            //
            // pictureBox18
            //
            this.pictureBox18.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox18.Image")));
            this.pictureBox18.Location = new System.Drawing.Point(136, 99);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(46, 35);
            this.pictureBox18.TabIndex = 134;
            this.pictureBox18.TabStop = false;
            //
            // pictureBox12
            //
            this.pictureBox12.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox12.Image")));
            this.pictureBox12.Location = new System.Drawing.Point(151, 68);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(16, 25);
            this.pictureBox12.TabIndex = 133;
            this.pictureBox12.TabStop = false;
            //
            // Chb_PresenceMode_Allowed_Party
            //
            this.Chb_PresenceMode_Allowed_Party.AutoSize = true;
            this.Chb_PresenceMode_Allowed_Party.Location = new System.Drawing.Point(6, 196);
            this.Chb_PresenceMode_Allowed_Party.Name = "Chb_PresenceMode_Allowed_Party";
            this.Chb_PresenceMode_Allowed_Party.Size = new System.Drawing.Size(55, 17);
            this.Chb_PresenceMode_Allowed_Party.TabIndex = 130;
            this.Chb_PresenceMode_Allowed_Party.Text = "Party";
            this.Chb_PresenceMode_Allowed_Party.UseVisualStyleBackColor = true;
            this.Chb_PresenceMode_Allowed_Party.CheckedChanged += new System.EventHandler(this.ChbPresenceModeHotelAllowedModesParty_CheckedChanged);
            //
            // Chb_PresenceMode_Allowed_Auto
            //
            this.Chb_PresenceMode_Allowed_Auto.AutoSize = true;
            this.Chb_PresenceMode_Allowed_Auto.Location = new System.Drawing.Point(6, 157);
            this.Chb_PresenceMode_Allowed_Auto.Name = "Chb_PresenceMode_Allowed_Auto";
            this.Chb_PresenceMode_Allowed_Auto.Size = new System.Drawing.Size(52, 17);
            this.Chb_PresenceMode_Allowed_Auto.TabIndex = 130;
            this.Chb_PresenceMode_Allowed_Auto.Text = "Auto";
            this.Chb_PresenceMode_Allowed_Auto.UseVisualStyleBackColor = true;
            this.Chb_PresenceMode_Allowed_Auto.CheckedChanged += new System.EventHandler(this.ChbPresenceModeHotelAllowedModesAuto_CheckedChanged);
            //
            // Chb_PresenceMode_Allowed_Depression
            //
            this.Chb_PresenceMode_Allowed_Depression.AutoSize = true;
            this.Chb_PresenceMode_Allowed_Depression.Location = new System.Drawing.Point(6, 117);
            this.Chb_PresenceMode_Allowed_Depression.Name = "Chb_PresenceMode_Allowed_Depression";
            this.Chb_PresenceMode_Allowed_Depression.Size = new System.Drawing.Size(89, 17);
            this.Chb_PresenceMode_Allowed_Depression.TabIndex = 130;
            this.Chb_PresenceMode_Allowed_Depression.Text = "Depression";
            this.Chb_PresenceMode_Allowed_Depression.UseVisualStyleBackColor = true;
            this.Chb_PresenceMode_Allowed_Depression.CheckedChanged += new System.EventHandler(this.ChbPresenceModeHotelAllowedModesDepression_CheckedChanged);
            //
            // Chb_PresenceMode_Allowed_Night
            //
            this.Chb_PresenceMode_Allowed_Night.AutoSize = true;
            this.Chb_PresenceMode_Allowed_Night.Location = new System.Drawing.Point(6, 76);
            this.Chb_PresenceMode_Allowed_Night.Name = "Chb_PresenceMode_Allowed_Night";
            this.Chb_PresenceMode_Allowed_Night.Size = new System.Drawing.Size(56, 17);
            this.Chb_PresenceMode_Allowed_Night.TabIndex = 130;
            this.Chb_PresenceMode_Allowed_Night.Text = "Night";
            this.Chb_PresenceMode_Allowed_Night.UseVisualStyleBackColor = true;
            this.Chb_PresenceMode_Allowed_Night.CheckedChanged += new System.EventHandler(this.ChbPresenceModeHotelAllowedModesNight_CheckedChanged);
            //
            // Chb_PresenceMode_Allowed_Day
            //
            this.Chb_PresenceMode_Allowed_Day.AutoSize = true;
            this.Chb_PresenceMode_Allowed_Day.Location = new System.Drawing.Point(6, 34);
            this.Chb_PresenceMode_Allowed_Day.Name = "Chb_PresenceMode_Allowed_Day";
            this.Chb_PresenceMode_Allowed_Day.Size = new System.Drawing.Size(48, 17);
            this.Chb_PresenceMode_Allowed_Day.TabIndex = 130;
            this.Chb_PresenceMode_Allowed_Day.Text = "Day";
            this.Chb_PresenceMode_Allowed_Day.UseVisualStyleBackColor = true;
            this.Chb_PresenceMode_Allowed_Day.CheckedChanged += new System.EventHandler(this.ChbPresenceModeHotelAllowedModesDay_CheckedChanged);
            //
            // pictureBox16
            //
            this.pictureBox16.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox16.Image")));
            this.pictureBox16.Location = new System.Drawing.Point(136, 58);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(46, 35);
            this.pictureBox16.TabIndex = 132;
            this.pictureBox16.TabStop = false;
            //
            // pictureBox17
            //
            this.pictureBox17.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox17.Image")));
            this.pictureBox17.Location = new System.Drawing.Point(95, 59);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(26, 37);
            this.pictureBox17.TabIndex = 131;
            this.pictureBox17.TabStop = false;
            //
            // pictureBox15
            //
            this.pictureBox15.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox15.Image")));
            this.pictureBox15.Location = new System.Drawing.Point(151, 27);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(16, 25);
            this.pictureBox15.TabIndex = 129;
            this.pictureBox15.TabStop = false;
            //
            // pictureBox13
            //
            this.pictureBox13.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox13.Image")));
            this.pictureBox13.Location = new System.Drawing.Point(95, 16);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(35, 35);
            this.pictureBox13.TabIndex = 127;
            this.pictureBox13.TabStop = false;
            //
            // pictureBox14
            //
            this.pictureBox14.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox14.Image")));
            this.pictureBox14.Location = new System.Drawing.Point(136, 16);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(46, 35);
            this.pictureBox14.TabIndex = 128;
            this.pictureBox14.TabStop = false;
            //
            // tabPage8
            //
            this.tabPage8.Controls.Add(this.groupBox12);
            this.tabPage8.Controls.Add(this.groupBox13);
            this.tabPage8.Location = new System.Drawing.Point(4, 4);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(391, 349);
            this.tabPage8.TabIndex = 1;
            this.tabPage8.Text = "Set mode";
            this.tabPage8.UseVisualStyleBackColor = true;
            //
            // groupBox12
            //
            this.groupBox12.Controls.Add(this.Rb_PresenceMode_SET_Economy);
            this.groupBox12.Controls.Add(this.Rb_PresenceMode_SET_Precomfort);
            this.groupBox12.Controls.Add(this.Rb_PresenceMode_SET_Comfort);
            this.groupBox12.Controls.Add(this.pictureBox1);
            this.groupBox12.Controls.Add(this.pictureBox2);
            this.groupBox12.Controls.Add(this.pictureBox3);
            this.groupBox12.Controls.Add(this.pictureBox4);
            this.groupBox12.Location = new System.Drawing.Point(3, 3);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(191, 144);
            this.groupBox12.TabIndex = 3;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Hotel";
            //
            // Rb_PresenceMode_SET_Economy
            //
            this.Rb_PresenceMode_SET_Economy.AutoSize = true;
            this.Rb_PresenceMode_SET_Economy.Location = new System.Drawing.Point(6, 117);
            this.Rb_PresenceMode_SET_Economy.Name = "Rb_PresenceMode_SET_Economy";
            this.Rb_PresenceMode_SET_Economy.Size = new System.Drawing.Size(76, 17);
            this.Rb_PresenceMode_SET_Economy.TabIndex = 133;
            this.Rb_PresenceMode_SET_Economy.TabStop = true;
            this.Rb_PresenceMode_SET_Economy.Text = "Economy";
            this.Rb_PresenceMode_SET_Economy.UseVisualStyleBackColor = true;
            this.Rb_PresenceMode_SET_Economy.CheckedChanged += new System.EventHandler(this.RbPresenceModeHotelSetModeEconomy_CheckedChanged);
            //
            // Rb_PresenceMode_SET_Precomfort
            //
            this.Rb_PresenceMode_SET_Precomfort.AutoSize = true;
            this.Rb_PresenceMode_SET_Precomfort.Location = new System.Drawing.Point(6, 74);
            this.Rb_PresenceMode_SET_Precomfort.Name = "Rb_PresenceMode_SET_Precomfort";
            this.Rb_PresenceMode_SET_Precomfort.Size = new System.Drawing.Size(86, 17);
            this.Rb_PresenceMode_SET_Precomfort.TabIndex = 133;
            this.Rb_PresenceMode_SET_Precomfort.TabStop = true;
            this.Rb_PresenceMode_SET_Precomfort.Text = "Precomfort";
            this.Rb_PresenceMode_SET_Precomfort.UseVisualStyleBackColor = true;
            this.Rb_PresenceMode_SET_Precomfort.CheckedChanged += new System.EventHandler(this.RbPresenceModeHotelSetModePrecomfort_CheckedChanged);
            //
            // Rb_PresenceMode_SET_Comfort
            //
            this.Rb_PresenceMode_SET_Comfort.AutoSize = true;
            this.Rb_PresenceMode_SET_Comfort.Location = new System.Drawing.Point(6, 34);
            this.Rb_PresenceMode_SET_Comfort.Name = "Rb_PresenceMode_SET_Comfort";
            this.Rb_PresenceMode_SET_Comfort.Size = new System.Drawing.Size(68, 17);
            this.Rb_PresenceMode_SET_Comfort.TabIndex = 133;
            this.Rb_PresenceMode_SET_Comfort.TabStop = true;
            this.Rb_PresenceMode_SET_Comfort.Text = "Comfort";
            this.Rb_PresenceMode_SET_Comfort.UseVisualStyleBackColor = true;
            this.Rb_PresenceMode_SET_Comfort.CheckedChanged += new System.EventHandler(this.RbPresenceModeHotelSetModeComfort_CheckedChanged);
            //
            // pictureBox1
            //
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(151, 27);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 25);
            this.pictureBox1.TabIndex = 129;
            this.pictureBox1.TabStop = false;
            //
            // pictureBox2
            //
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(136, 99);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(46, 35);
            this.pictureBox2.TabIndex = 132;
            this.pictureBox2.TabStop = false;
            //
            // pictureBox3
            //
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(136, 56);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(46, 35);
            this.pictureBox3.TabIndex = 132;
            this.pictureBox3.TabStop = false;
            //
            // pictureBox4
            //
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(136, 16);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(46, 35);
            this.pictureBox4.TabIndex = 128;
            this.pictureBox4.TabStop = false;
            //
            // groupBox13
            //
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
            this.groupBox13.Location = new System.Drawing.Point(200, 3);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(191, 223);
            this.groupBox13.TabIndex = 2;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Residential";
            //
            // Rb_PresenceMode_SET_Party
            //
            this.Rb_PresenceMode_SET_Party.AutoSize = true;
            this.Rb_PresenceMode_SET_Party.Location = new System.Drawing.Point(6, 196);
            this.Rb_PresenceMode_SET_Party.Name = "Rb_PresenceMode_SET_Party";
            this.Rb_PresenceMode_SET_Party.Size = new System.Drawing.Size(54, 17);
            this.Rb_PresenceMode_SET_Party.TabIndex = 139;
            this.Rb_PresenceMode_SET_Party.TabStop = true;
            this.Rb_PresenceMode_SET_Party.Text = "Party";
            this.Rb_PresenceMode_SET_Party.UseVisualStyleBackColor = true;
            this.Rb_PresenceMode_SET_Party.CheckedChanged += new System.EventHandler(this.RbPresenceModeHotelSetModeParty_CheckedChanged);
            //
            // Rb_PresenceMode_SET_Auto
            //
            this.Rb_PresenceMode_SET_Auto.AutoSize = true;
            this.Rb_PresenceMode_SET_Auto.Location = new System.Drawing.Point(6, 157);
            this.Rb_PresenceMode_SET_Auto.Name = "Rb_PresenceMode_SET_Auto";
            this.Rb_PresenceMode_SET_Auto.Size = new System.Drawing.Size(51, 17);
            this.Rb_PresenceMode_SET_Auto.TabIndex = 139;
            this.Rb_PresenceMode_SET_Auto.TabStop = true;
            this.Rb_PresenceMode_SET_Auto.Text = "Auto";
            this.Rb_PresenceMode_SET_Auto.UseVisualStyleBackColor = true;
            this.Rb_PresenceMode_SET_Auto.CheckedChanged += new System.EventHandler(this.RbPresenceModeHotelSetModeAuto_CheckedChanged);
            //
            // Rb_PresenceMode_SET_Depression
            //
            this.Rb_PresenceMode_SET_Depression.AutoSize = true;
            this.Rb_PresenceMode_SET_Depression.Location = new System.Drawing.Point(6, 117);
            this.Rb_PresenceMode_SET_Depression.Name = "Rb_PresenceMode_SET_Depression";
            this.Rb_PresenceMode_SET_Depression.Size = new System.Drawing.Size(88, 17);
            this.Rb_PresenceMode_SET_Depression.TabIndex = 139;
            this.Rb_PresenceMode_SET_Depression.TabStop = true;
            this.Rb_PresenceMode_SET_Depression.Text = "Depression";
            this.Rb_PresenceMode_SET_Depression.UseVisualStyleBackColor = true;
            this.Rb_PresenceMode_SET_Depression.CheckedChanged += new System.EventHandler(this.RbPresenceModeHotelSetModeDepression_CheckedChanged);
            //
            // Rb_PresenceMode_SET_Night
            //
            this.Rb_PresenceMode_SET_Night.AutoSize = true;
            this.Rb_PresenceMode_SET_Night.Location = new System.Drawing.Point(6, 76);
            this.Rb_PresenceMode_SET_Night.Name = "Rb_PresenceMode_SET_Night";
            this.Rb_PresenceMode_SET_Night.Size = new System.Drawing.Size(55, 17);
            this.Rb_PresenceMode_SET_Night.TabIndex = 139;
            this.Rb_PresenceMode_SET_Night.TabStop = true;
            this.Rb_PresenceMode_SET_Night.Text = "Night";
            this.Rb_PresenceMode_SET_Night.UseVisualStyleBackColor = true;
            this.Rb_PresenceMode_SET_Night.CheckedChanged += new System.EventHandler(this.RbPresenceModeHotelSetModeNight_CheckedChanged);
            //
            // Rb_PresenceMode_SET_Day
            //
            this.Rb_PresenceMode_SET_Day.AutoSize = true;
            this.Rb_PresenceMode_SET_Day.Location = new System.Drawing.Point(6, 34);
            this.Rb_PresenceMode_SET_Day.Name = "Rb_PresenceMode_SET_Day";
            this.Rb_PresenceMode_SET_Day.Size = new System.Drawing.Size(47, 17);
            this.Rb_PresenceMode_SET_Day.TabIndex = 139;
            this.Rb_PresenceMode_SET_Day.TabStop = true;
            this.Rb_PresenceMode_SET_Day.Text = "Day";
            this.Rb_PresenceMode_SET_Day.UseVisualStyleBackColor = true;
            this.Rb_PresenceMode_SET_Day.CheckedChanged += new System.EventHandler(this.RbPresenceModeHotelSetModeDay_CheckedChanged);
            //
            // pictureBox5
            //
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(145, 176);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(37, 37);
            this.pictureBox5.TabIndex = 138;
            this.pictureBox5.TabStop = false;
            //
            // pictureBox6
            //
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(113, 176);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(26, 37);
            this.pictureBox6.TabIndex = 137;
            this.pictureBox6.TabStop = false;
            //
            // pictureBox7
            //
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new System.Drawing.Point(72, 178);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(35, 35);
            this.pictureBox7.TabIndex = 136;
            this.pictureBox7.TabStop = false;
            //
            // pictureBox8
            //
            this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
            this.pictureBox8.Location = new System.Drawing.Point(145, 136);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(37, 37);
            this.pictureBox8.TabIndex = 135;
            this.pictureBox8.TabStop = false;
            //
            // pictureBox9
            //
            this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
            this.pictureBox9.Location = new System.Drawing.Point(136, 99);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(46, 35);
            this.pictureBox9.TabIndex = 134;
            this.pictureBox9.TabStop = false;
            //
            // pictureBox20
            //
            this.pictureBox20.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox20.Image")));
            this.pictureBox20.Location = new System.Drawing.Point(151, 68);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new System.Drawing.Size(16, 25);
            this.pictureBox20.TabIndex = 133;
            this.pictureBox20.TabStop = false;
            //
            // pictureBox26
            //
            this.pictureBox26.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox26.Image")));
            this.pictureBox26.Location = new System.Drawing.Point(136, 58);
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.Size = new System.Drawing.Size(46, 35);
            this.pictureBox26.TabIndex = 132;
            this.pictureBox26.TabStop = false;
            //
            // pictureBox27
            //
            this.pictureBox27.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox27.Image")));
            this.pictureBox27.Location = new System.Drawing.Point(95, 59);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new System.Drawing.Size(26, 37);
            this.pictureBox27.TabIndex = 131;
            this.pictureBox27.TabStop = false;
            //
            // pictureBox28
            //
            this.pictureBox28.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox28.Image")));
            this.pictureBox28.Location = new System.Drawing.Point(151, 27);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new System.Drawing.Size(16, 25);
            this.pictureBox28.TabIndex = 129;
            this.pictureBox28.TabStop = false;
            //
            // pictureBox29
            //
            this.pictureBox29.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox29.Image")));
            this.pictureBox29.Location = new System.Drawing.Point(95, 16);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new System.Drawing.Size(35, 35);
            this.pictureBox29.TabIndex = 127;
            this.pictureBox29.TabStop = false;
            //
            // pictureBox30
            //
            this.pictureBox30.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox30.Image")));
            this.pictureBox30.Location = new System.Drawing.Point(136, 16);
            this.pictureBox30.Name = "pictureBox30";
            this.pictureBox30.Size = new System.Drawing.Size(46, 35);
            this.pictureBox30.TabIndex = 128;
            this.pictureBox30.TabStop = false;
            //
            // tabPageEditModes
            //
            this.tabPageEditModes.Controls.Add(this.groupBox27);
            this.tabPageEditModes.Controls.Add(this.groupBox26);
            this.tabPageEditModes.Controls.Add(this.groupBox25);
            this.tabPageEditModes.Controls.Add(this.groupBox24);
            this.tabPageEditModes.Location = new System.Drawing.Point(4, 40);
            this.tabPageEditModes.Name = "tabPageEditModes";
            this.tabPageEditModes.Size = new System.Drawing.Size(392, 376);
            this.tabPageEditModes.TabIndex = 12;
            this.tabPageEditModes.Text = "Edit modes";
            this.tabPageEditModes.UseVisualStyleBackColor = true;
            //
            // groupBox27
            //
            this.groupBox27.Controls.Add(this.Chb_EditModes_DayTemp);
            this.groupBox27.Controls.Add(this.Chb_EditModes_Time);
            this.groupBox27.Controls.Add(this.Chb_EditModes_NightTemp);
            this.groupBox27.Controls.Add(this.Chb_EditModes_CoolingDepressTemp);
            this.groupBox27.Controls.Add(this.Chb_EditModes_DepressTemp);
            this.groupBox27.Controls.Add(this.Chb_EditModes_CoolingNightTemp);
            this.groupBox27.Controls.Add(this.Chb_EditModes_CoolingDayTemp);
            this.groupBox27.Location = new System.Drawing.Point(11, 55);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(189, 156);
            this.groupBox27.TabIndex = 12;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Super long edit";
            //
            // Chb_EditModes_DayTemp
            //
            this.Chb_EditModes_DayTemp.AutoSize = true;
            this.Chb_EditModes_DayTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Chb_EditModes_DayTemp.Location = new System.Drawing.Point(13, 21);
            this.Chb_EditModes_DayTemp.Name = "Chb_EditModes_DayTemp";
            this.Chb_EditModes_DayTemp.Size = new System.Drawing.Size(71, 17);
            this.Chb_EditModes_DayTemp.TabIndex = 1;
            this.Chb_EditModes_DayTemp.Text = "Day temp";
            this.Chb_EditModes_DayTemp.UseVisualStyleBackColor = true;
            this.Chb_EditModes_DayTemp.CheckedChanged += new System.EventHandler(this.ChbEditModesDayTemp_CheckedChanged);
            //
            // Chb_EditModes_Time
            //
            this.Chb_EditModes_Time.AutoSize = true;
            this.Chb_EditModes_Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Chb_EditModes_Time.Location = new System.Drawing.Point(13, 124);
            this.Chb_EditModes_Time.Name = "Chb_EditModes_Time";
            this.Chb_EditModes_Time.Size = new System.Drawing.Size(49, 17);
            this.Chb_EditModes_Time.TabIndex = 7;
            this.Chb_EditModes_Time.Text = "Time";
            this.Chb_EditModes_Time.UseVisualStyleBackColor = true;
            this.Chb_EditModes_Time.CheckedChanged += new System.EventHandler(this.ChbEditModesTime_CheckedChanged);
            //
            // Chb_EditModes_NightTemp
            //
            this.Chb_EditModes_NightTemp.AutoSize = true;
            this.Chb_EditModes_NightTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Chb_EditModes_NightTemp.Location = new System.Drawing.Point(13, 38);
            this.Chb_EditModes_NightTemp.Name = "Chb_EditModes_NightTemp";
            this.Chb_EditModes_NightTemp.Size = new System.Drawing.Size(77, 17);
            this.Chb_EditModes_NightTemp.TabIndex = 2;
            this.Chb_EditModes_NightTemp.Text = "Night temp";
            this.Chb_EditModes_NightTemp.UseVisualStyleBackColor = true;
            this.Chb_EditModes_NightTemp.CheckedChanged += new System.EventHandler(this.ChbEditModesNightTemp_CheckedChanged);
            //
            // Chb_EditModes_CoolingDepressTemp
            //
            this.Chb_EditModes_CoolingDepressTemp.AutoSize = true;
            this.Chb_EditModes_CoolingDepressTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Chb_EditModes_CoolingDepressTemp.Location = new System.Drawing.Point(13, 106);
            this.Chb_EditModes_CoolingDepressTemp.Name = "Chb_EditModes_CoolingDepressTemp";
            this.Chb_EditModes_CoolingDepressTemp.Size = new System.Drawing.Size(127, 17);
            this.Chb_EditModes_CoolingDepressTemp.TabIndex = 6;
            this.Chb_EditModes_CoolingDepressTemp.Text = "Cooling depress temp";
            this.Chb_EditModes_CoolingDepressTemp.UseVisualStyleBackColor = true;
            this.Chb_EditModes_CoolingDepressTemp.CheckedChanged += new System.EventHandler(this.ChbEditModesCoolingDepressTemp_CheckedChanged);
            //
            // Chb_EditModes_DepressTemp
            //
            this.Chb_EditModes_DepressTemp.AutoSize = true;
            this.Chb_EditModes_DepressTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Chb_EditModes_DepressTemp.Location = new System.Drawing.Point(13, 55);
            this.Chb_EditModes_DepressTemp.Name = "Chb_EditModes_DepressTemp";
            this.Chb_EditModes_DepressTemp.Size = new System.Drawing.Size(91, 17);
            this.Chb_EditModes_DepressTemp.TabIndex = 3;
            this.Chb_EditModes_DepressTemp.Text = "Depress temp";
            this.Chb_EditModes_DepressTemp.UseVisualStyleBackColor = true;
            this.Chb_EditModes_DepressTemp.CheckedChanged += new System.EventHandler(this.ChbEditModesDepressTemp_CheckedChanged);
            //
            // Chb_EditModes_CoolingNightTemp
            //
            this.Chb_EditModes_CoolingNightTemp.AutoSize = true;
            this.Chb_EditModes_CoolingNightTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Chb_EditModes_CoolingNightTemp.Location = new System.Drawing.Point(13, 89);
            this.Chb_EditModes_CoolingNightTemp.Name = "Chb_EditModes_CoolingNightTemp";
            this.Chb_EditModes_CoolingNightTemp.Size = new System.Drawing.Size(113, 17);
            this.Chb_EditModes_CoolingNightTemp.TabIndex = 5;
            this.Chb_EditModes_CoolingNightTemp.Text = "Cooling night temp";
            this.Chb_EditModes_CoolingNightTemp.UseVisualStyleBackColor = true;
            this.Chb_EditModes_CoolingNightTemp.CheckedChanged += new System.EventHandler(this.ChbEditModesCoolingNightTemp_CheckedChanged);
            //
            // Chb_EditModes_CoolingDayTemp
            //
            this.Chb_EditModes_CoolingDayTemp.AutoSize = true;
            this.Chb_EditModes_CoolingDayTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Chb_EditModes_CoolingDayTemp.Location = new System.Drawing.Point(13, 72);
            this.Chb_EditModes_CoolingDayTemp.Name = "Chb_EditModes_CoolingDayTemp";
            this.Chb_EditModes_CoolingDayTemp.Size = new System.Drawing.Size(107, 17);
            this.Chb_EditModes_CoolingDayTemp.TabIndex = 4;
            this.Chb_EditModes_CoolingDayTemp.Text = "Cooling day temp";
            this.Chb_EditModes_CoolingDayTemp.UseVisualStyleBackColor = true;
            this.Chb_EditModes_CoolingDayTemp.CheckedChanged += new System.EventHandler(this.ChbEditModesCoolingDayTemp_CheckedChanged);
            //
            // groupBox26
            //
            this.groupBox26.Controls.Add(this.Chb_EditModes_TimeProgram);
            this.groupBox26.Location = new System.Drawing.Point(11, 217);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(189, 47);
            this.groupBox26.TabIndex = 11;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Long edit";
            //
            // Chb_EditModes_TimeProgram
            //
            this.Chb_EditModes_TimeProgram.AutoSize = true;
            this.Chb_EditModes_TimeProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Chb_EditModes_TimeProgram.Location = new System.Drawing.Point(13, 19);
            this.Chb_EditModes_TimeProgram.Name = "Chb_EditModes_TimeProgram";
            this.Chb_EditModes_TimeProgram.Size = new System.Drawing.Size(90, 17);
            this.Chb_EditModes_TimeProgram.TabIndex = 8;
            this.Chb_EditModes_TimeProgram.Text = "Time program";
            this.Chb_EditModes_TimeProgram.UseVisualStyleBackColor = true;
            this.Chb_EditModes_TimeProgram.CheckedChanged += new System.EventHandler(this.ChbEditModesTimeProgram_CheckedChanged);
            //
            // groupBox25
            //
            this.groupBox25.Controls.Add(this.Chb_EditModes_PresenceMode);
            this.groupBox25.Location = new System.Drawing.Point(11, 270);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(189, 58);
            this.groupBox25.TabIndex = 10;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "Quick/super long edit";
            //
            // Chb_EditModes_PresenceMode
            //
            this.Chb_EditModes_PresenceMode.AutoSize = true;
            this.Chb_EditModes_PresenceMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Chb_EditModes_PresenceMode.Location = new System.Drawing.Point(13, 19);
            this.Chb_EditModes_PresenceMode.Name = "Chb_EditModes_PresenceMode";
            this.Chb_EditModes_PresenceMode.Size = new System.Drawing.Size(100, 17);
            this.Chb_EditModes_PresenceMode.TabIndex = 8;
            this.Chb_EditModes_PresenceMode.Text = "Presence mode";
            this.Chb_EditModes_PresenceMode.UseVisualStyleBackColor = true;
            this.Chb_EditModes_PresenceMode.CheckedChanged += new System.EventHandler(this.ChbEditModesPresenceMode_CheckedChanged);
            //
            // groupBox24
            //
            this.groupBox24.Controls.Add(this.Chb_EditModes_TempCorrection);
            this.groupBox24.Location = new System.Drawing.Point(11, 8);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(189, 41);
            this.groupBox24.TabIndex = 9;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Instant edit";
            //
            // Chb_EditModes_TempCorrection
            //
            this.Chb_EditModes_TempCorrection.AutoSize = true;
            this.Chb_EditModes_TempCorrection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Chb_EditModes_TempCorrection.Location = new System.Drawing.Point(13, 15);
            this.Chb_EditModes_TempCorrection.Name = "Chb_EditModes_TempCorrection";
            this.Chb_EditModes_TempCorrection.Size = new System.Drawing.Size(103, 17);
            this.Chb_EditModes_TempCorrection.TabIndex = 0;
            this.Chb_EditModes_TempCorrection.Text = "Temp correction";
            this.Chb_EditModes_TempCorrection.UseVisualStyleBackColor = true;
            this.Chb_EditModes_TempCorrection.CheckedChanged += new System.EventHandler(this.ChbEditModesTempCorrection_CheckedChanged);
            //
            // tabPageControllerSettings
            //
            this.tabPageControllerSettings.Controls.Add(this.GbControllerSettingsRegulationType);
            this.tabPageControllerSettings.Controls.Add(this.GbControllerSettingsValveExerciseUC);
            this.tabPageControllerSettings.Controls.Add(this.GbControllerSettingsValvePolarityUC);
            this.tabPageControllerSettings.Controls.Add(this.GbControllerSettingsSymbolState);
            this.tabPageControllerSettings.Controls.Add(this.label47);
            this.tabPageControllerSettings.Controls.Add(this.Tb_ControllerSettings_TempSensCorr);
            this.tabPageControllerSettings.Controls.Add(this.LbTempSensorCorr);
            this.tabPageControllerSettings.Controls.Add(this.label51);
            this.tabPageControllerSettings.Controls.Add(this.Tb_ControllerSettings_TempStep);
            this.tabPageControllerSettings.Controls.Add(this.LbTemperatureStep);
            this.tabPageControllerSettings.Controls.Add(this.groupBox2);
            this.tabPageControllerSettings.Controls.Add(this.GbControllerSettingsShowMode);
            this.tabPageControllerSettings.Controls.Add(this.LbSuperLongPushTime);
            this.tabPageControllerSettings.Controls.Add(this.Cb_ControllerSettings_QuickEditMode);
            this.tabPageControllerSettings.Controls.Add(this.Tb_ControllerSettings_SuperLongPushTime);
            this.tabPageControllerSettings.Controls.Add(this.Tb_ControllerSettings_Iconst);
            this.tabPageControllerSettings.Controls.Add(this.LbLongPushTime);
            this.tabPageControllerSettings.Controls.Add(this.label24);
            this.tabPageControllerSettings.Controls.Add(this.label20);
            this.tabPageControllerSettings.Controls.Add(this.label26);
            this.tabPageControllerSettings.Controls.Add(this.label16);
            this.tabPageControllerSettings.Controls.Add(this.label15);
            this.tabPageControllerSettings.Controls.Add(this.label14);
            this.tabPageControllerSettings.Controls.Add(this.label5);
            this.tabPageControllerSettings.Controls.Add(this.Tb_ControllerSettings_TbLongPushTime);
            this.tabPageControllerSettings.Controls.Add(this.Tb_ControllerSettings_Pband);
            this.tabPageControllerSettings.Controls.Add(this.LbChangeOverPeriod);
            this.tabPageControllerSettings.Controls.Add(this.Tb_ControllerSettings_ChangeOverPeriod);
            this.tabPageControllerSettings.Controls.Add(this.LbTimeScheduleStep);
            this.tabPageControllerSettings.Controls.Add(this.Tb_ControllerSettings_TimeSchedStep);
            this.tabPageControllerSettings.Controls.Add(this.LbEditReturnTime);
            this.tabPageControllerSettings.Controls.Add(this.Tb_ControllerSettings_EditReturnTime);
            this.tabPageControllerSettings.Controls.Add(this.LbQuickEditMode);
            this.tabPageControllerSettings.Controls.Add(this.LbShowMode);
            this.tabPageControllerSettings.Controls.Add(this.Tb_ControllerSettings_Showtime);
            this.tabPageControllerSettings.Controls.Add(this.label1);
            this.tabPageControllerSettings.Controls.Add(this.LbIConst);
            this.tabPageControllerSettings.Controls.Add(this.LbPBand);
            this.tabPageControllerSettings.Controls.Add(this.GbControllerSettingsTemperatureCorrection);
            this.tabPageControllerSettings.Controls.Add(this.GbControllerSettingsPresenceModeType);
            this.tabPageControllerSettings.Location = new System.Drawing.Point(4, 40);
            this.tabPageControllerSettings.Name = "tabPageControllerSettings";
            this.tabPageControllerSettings.Size = new System.Drawing.Size(392, 376);
            this.tabPageControllerSettings.TabIndex = 9;
            this.tabPageControllerSettings.Text = "Controller settings";
            this.tabPageControllerSettings.UseVisualStyleBackColor = true;
            //
            // GbControllerSettingsRegulationType
            //
            this.GbControllerSettingsRegulationType.Controls.Add(this.Chb_ControllerSettings_RegulationType_ONOFF);
            this.GbControllerSettingsRegulationType.Controls.Add(this.Chb_ControllerSettings_RegulationType_PI);
            this.GbControllerSettingsRegulationType.Location = new System.Drawing.Point(3, 229);
            this.GbControllerSettingsRegulationType.Name = "GbControllerSettingsRegulationType";
            this.GbControllerSettingsRegulationType.Size = new System.Drawing.Size(195, 38);
            this.GbControllerSettingsRegulationType.TabIndex = 147;
            this.GbControllerSettingsRegulationType.TabStop = false;
            this.GbControllerSettingsRegulationType.Text = "Regulation type";
            //
            // Chb_ControllerSettings_RegulationType_ONOFF
            //
            this.Chb_ControllerSettings_RegulationType_ONOFF.AutoSize = true;
            this.Chb_ControllerSettings_RegulationType_ONOFF.Checked = true;
            this.Chb_ControllerSettings_RegulationType_ONOFF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Chb_ControllerSettings_RegulationType_ONOFF.Location = new System.Drawing.Point(99, 15);
            this.Chb_ControllerSettings_RegulationType_ONOFF.Name = "Chb_ControllerSettings_RegulationType_ONOFF";
            this.Chb_ControllerSettings_RegulationType_ONOFF.Size = new System.Drawing.Size(58, 17);
            this.Chb_ControllerSettings_RegulationType_ONOFF.TabIndex = 1;
            this.Chb_ControllerSettings_RegulationType_ONOFF.TabStop = true;
            this.Chb_ControllerSettings_RegulationType_ONOFF.Text = "On/Off";
            this.Chb_ControllerSettings_RegulationType_ONOFF.UseVisualStyleBackColor = true;
            this.Chb_ControllerSettings_RegulationType_ONOFF.CheckedChanged += new System.EventHandler(this.Chb_ControllerSettings_RegulationType_ONOFF_CheckedChanged);
            //
            // Chb_ControllerSettings_RegulationType_PI
            //
            this.Chb_ControllerSettings_RegulationType_PI.AutoSize = true;
            this.Chb_ControllerSettings_RegulationType_PI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Chb_ControllerSettings_RegulationType_PI.Location = new System.Drawing.Point(6, 15);
            this.Chb_ControllerSettings_RegulationType_PI.Name = "Chb_ControllerSettings_RegulationType_PI";
            this.Chb_ControllerSettings_RegulationType_PI.Size = new System.Drawing.Size(35, 17);
            this.Chb_ControllerSettings_RegulationType_PI.TabIndex = 0;
            this.Chb_ControllerSettings_RegulationType_PI.TabStop = true;
            this.Chb_ControllerSettings_RegulationType_PI.Text = "PI";
            this.Chb_ControllerSettings_RegulationType_PI.UseVisualStyleBackColor = true;
            //
            // GbControllerSettingsValveExerciseUC
            //
            this.GbControllerSettingsValveExerciseUC.Controls.Add(this.Rb_ControllerSettings_ValveExcercise_ON);
            this.GbControllerSettingsValveExerciseUC.Controls.Add(this.ValveExcerciseOFFproUC);
            this.GbControllerSettingsValveExerciseUC.Location = new System.Drawing.Point(3, 76);
            this.GbControllerSettingsValveExerciseUC.Name = "GbControllerSettingsValveExerciseUC";
            this.GbControllerSettingsValveExerciseUC.Size = new System.Drawing.Size(195, 38);
            this.GbControllerSettingsValveExerciseUC.TabIndex = 1;
            this.GbControllerSettingsValveExerciseUC.TabStop = false;
            this.GbControllerSettingsValveExerciseUC.Text = "Valve exercise";
            //
            // Rb_ControllerSettings_ValveExcercise_ON
            //
            this.Rb_ControllerSettings_ValveExcercise_ON.AutoSize = true;
            this.Rb_ControllerSettings_ValveExcercise_ON.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Rb_ControllerSettings_ValveExcercise_ON.Location = new System.Drawing.Point(6, 15);
            this.Rb_ControllerSettings_ValveExcercise_ON.Name = "Rb_ControllerSettings_ValveExcercise_ON";
            this.Rb_ControllerSettings_ValveExcercise_ON.Size = new System.Drawing.Size(39, 17);
            this.Rb_ControllerSettings_ValveExcercise_ON.TabIndex = 1;
            this.Rb_ControllerSettings_ValveExcercise_ON.TabStop = true;
            this.Rb_ControllerSettings_ValveExcercise_ON.Text = "On";
            this.Rb_ControllerSettings_ValveExcercise_ON.UseVisualStyleBackColor = true;
            this.Rb_ControllerSettings_ValveExcercise_ON.CheckedChanged += new System.EventHandler(this.Rb_ControllerSettings_ValveExcercise_ON_CheckedChanged);
            //
            // ValveExcerciseOFFproUC
            //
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
            //
            // GbControllerSettingsValvePolarityUC
            //
            this.GbControllerSettingsValvePolarityUC.Controls.Add(this.Chb_ControllerSettings_NC);
            this.GbControllerSettingsValvePolarityUC.Controls.Add(this.Chb_ControllerSettings_Valvepolarity_NO);
            this.GbControllerSettingsValvePolarityUC.Location = new System.Drawing.Point(3, 267);
            this.GbControllerSettingsValvePolarityUC.Name = "GbControllerSettingsValvePolarityUC";
            this.GbControllerSettingsValvePolarityUC.Size = new System.Drawing.Size(195, 38);
            this.GbControllerSettingsValvePolarityUC.TabIndex = 143;
            this.GbControllerSettingsValvePolarityUC.TabStop = false;
            this.GbControllerSettingsValvePolarityUC.Text = "Valve polarity";
            //
            // Chb_ControllerSettings_NC
            //
            this.Chb_ControllerSettings_NC.AutoSize = true;
            this.Chb_ControllerSettings_NC.Checked = true;
            this.Chb_ControllerSettings_NC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Chb_ControllerSettings_NC.Location = new System.Drawing.Point(99, 16);
            this.Chb_ControllerSettings_NC.Name = "Chb_ControllerSettings_NC";
            this.Chb_ControllerSettings_NC.Size = new System.Drawing.Size(40, 17);
            this.Chb_ControllerSettings_NC.TabIndex = 1;
            this.Chb_ControllerSettings_NC.TabStop = true;
            this.Chb_ControllerSettings_NC.Text = "NC";
            this.Chb_ControllerSettings_NC.UseVisualStyleBackColor = true;
            //
            // Chb_ControllerSettings_Valvepolarity_NO
            //
            this.Chb_ControllerSettings_Valvepolarity_NO.AutoSize = true;
            this.Chb_ControllerSettings_Valvepolarity_NO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Chb_ControllerSettings_Valvepolarity_NO.Location = new System.Drawing.Point(6, 16);
            this.Chb_ControllerSettings_Valvepolarity_NO.Name = "Chb_ControllerSettings_Valvepolarity_NO";
            this.Chb_ControllerSettings_Valvepolarity_NO.Size = new System.Drawing.Size(41, 17);
            this.Chb_ControllerSettings_Valvepolarity_NO.TabIndex = 0;
            this.Chb_ControllerSettings_Valvepolarity_NO.TabStop = true;
            this.Chb_ControllerSettings_Valvepolarity_NO.Text = "NO";
            this.Chb_ControllerSettings_Valvepolarity_NO.UseVisualStyleBackColor = true;
            this.Chb_ControllerSettings_Valvepolarity_NO.CheckedChanged += new System.EventHandler(this.Chb_ControllerSettings_Valvepolarity_NO_CheckedChanged);
            //
            // GbControllerSettingsSymbolState
            //
            this.GbControllerSettingsSymbolState.Controls.Add(this.RbSymbolStateValveState);
            this.GbControllerSettingsSymbolState.Controls.Add(this.Rb_ControllerSettings_SymbolState_MediaState);
            this.GbControllerSettingsSymbolState.Location = new System.Drawing.Point(3, 190);
            this.GbControllerSettingsSymbolState.Name = "GbControllerSettingsSymbolState";
            this.GbControllerSettingsSymbolState.Size = new System.Drawing.Size(195, 39);
            this.GbControllerSettingsSymbolState.TabIndex = 143;
            this.GbControllerSettingsSymbolState.TabStop = false;
            this.GbControllerSettingsSymbolState.Text = "Symbol state";
            //
            // RbSymbolStateValveState
            //
            this.RbSymbolStateValveState.AutoSize = true;
            this.RbSymbolStateValveState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.RbSymbolStateValveState.Location = new System.Drawing.Point(99, 17);
            this.RbSymbolStateValveState.Name = "RbSymbolStateValveState";
            this.RbSymbolStateValveState.Size = new System.Drawing.Size(78, 17);
            this.RbSymbolStateValveState.TabIndex = 1;
            this.RbSymbolStateValveState.TabStop = true;
            this.RbSymbolStateValveState.Text = "Valve state";
            this.RbSymbolStateValveState.UseVisualStyleBackColor = true;
            //
            // Rb_ControllerSettings_SymbolState_MediaState
            //
            this.Rb_ControllerSettings_SymbolState_MediaState.AutoSize = true;
            this.Rb_ControllerSettings_SymbolState_MediaState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Rb_ControllerSettings_SymbolState_MediaState.Location = new System.Drawing.Point(6, 17);
            this.Rb_ControllerSettings_SymbolState_MediaState.Name = "Rb_ControllerSettings_SymbolState_MediaState";
            this.Rb_ControllerSettings_SymbolState_MediaState.Size = new System.Drawing.Size(80, 17);
            this.Rb_ControllerSettings_SymbolState_MediaState.TabIndex = 0;
            this.Rb_ControllerSettings_SymbolState_MediaState.TabStop = true;
            this.Rb_ControllerSettings_SymbolState_MediaState.Text = "Media state";
            this.Rb_ControllerSettings_SymbolState_MediaState.UseVisualStyleBackColor = true;
            this.Rb_ControllerSettings_SymbolState_MediaState.CheckedChanged += new System.EventHandler(this.Rb_ControllerSettings_SymbolState_MediaState_CheckedChanged);
            //
            // label47
            //
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label47.Location = new System.Drawing.Point(361, 190);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(18, 13);
            this.label47.TabIndex = 142;
            this.label47.Text = "°C";
            //
            // Tb_ControllerSettings_TempSensCorr
            //
            this.Tb_ControllerSettings_TempSensCorr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Tb_ControllerSettings_TempSensCorr.Location = new System.Drawing.Point(315, 187);
            this.Tb_ControllerSettings_TempSensCorr.MaxLength = 7;
            this.Tb_ControllerSettings_TempSensCorr.Name = "Tb_ControllerSettings_TempSensCorr";
            this.Tb_ControllerSettings_TempSensCorr.Size = new System.Drawing.Size(40, 20);
            this.Tb_ControllerSettings_TempSensCorr.TabIndex = 137;
            this.Tb_ControllerSettings_TempSensCorr.Enter += new System.EventHandler(this.Tb_ControllerSettings_TempSensCorr_Enter);
            this.Tb_ControllerSettings_TempSensCorr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_ControllerSettings_TempSensCorr_KeyDown);
            this.Tb_ControllerSettings_TempSensCorr.Leave += new System.EventHandler(this.Tb_ControllerSettings_TempSensCorr_Leave);
            //
            // LbTempSensorCorr
            //
            this.LbTempSensorCorr.AutoSize = true;
            this.LbTempSensorCorr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbTempSensorCorr.Location = new System.Drawing.Point(204, 190);
            this.LbTempSensorCorr.Name = "LbTempSensorCorr";
            this.LbTempSensorCorr.Size = new System.Drawing.Size(92, 13);
            this.LbTempSensorCorr.TabIndex = 140;
            this.LbTempSensorCorr.Text = "Temp sensor corr.";
            //
            // label51
            //
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label51.Location = new System.Drawing.Point(361, 170);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(18, 13);
            this.label51.TabIndex = 136;
            this.label51.Text = "°C";
            //
            // Tb_ControllerSettings_TempStep
            //
            this.Tb_ControllerSettings_TempStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Tb_ControllerSettings_TempStep.Location = new System.Drawing.Point(315, 167);
            this.Tb_ControllerSettings_TempStep.MaxLength = 6;
            this.Tb_ControllerSettings_TempStep.Name = "Tb_ControllerSettings_TempStep";
            this.Tb_ControllerSettings_TempStep.Size = new System.Drawing.Size(40, 20);
            this.Tb_ControllerSettings_TempStep.TabIndex = 134;
            this.Tb_ControllerSettings_TempStep.Enter += new System.EventHandler(this.Tb_ControllerSettings_TempStep_Enter);
            this.Tb_ControllerSettings_TempStep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_ControllerSettings_TempStep_KeyDown);
            this.Tb_ControllerSettings_TempStep.Leave += new System.EventHandler(this.Tb_ControllerSettings_TempStep_Leave);
            //
            // LbTemperatureStep
            //
            this.LbTemperatureStep.AutoSize = true;
            this.LbTemperatureStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbTemperatureStep.Location = new System.Drawing.Point(204, 170);
            this.LbTemperatureStep.Name = "LbTemperatureStep";
            this.LbTemperatureStep.Size = new System.Drawing.Size(90, 13);
            this.LbTemperatureStep.TabIndex = 135;
            this.LbTemperatureStep.Text = "Temperature step";
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.ResetTempCorrectionDisable);
            this.groupBox2.Controls.Add(this.Rb_ControllerSettings_ResetTempCorrection_Enable);
            this.groupBox2.Location = new System.Drawing.Point(3, 114);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(195, 38);
            this.groupBox2.TabIndex = 148;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Reset temp correction";
            //
            // ResetTempCorrectionDisable
            //
            this.ResetTempCorrectionDisable.AutoSize = true;
            this.ResetTempCorrectionDisable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.ResetTempCorrectionDisable.Location = new System.Drawing.Point(92, 18);
            this.ResetTempCorrectionDisable.Name = "ResetTempCorrectionDisable";
            this.ResetTempCorrectionDisable.Size = new System.Drawing.Size(60, 17);
            this.ResetTempCorrectionDisable.TabIndex = 1;
            this.ResetTempCorrectionDisable.TabStop = true;
            this.ResetTempCorrectionDisable.Text = "Disable";
            this.ResetTempCorrectionDisable.UseVisualStyleBackColor = true;
            //
            // Rb_ControllerSettings_ResetTempCorrection_Enable
            //
            this.Rb_ControllerSettings_ResetTempCorrection_Enable.AutoSize = true;
            this.Rb_ControllerSettings_ResetTempCorrection_Enable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Rb_ControllerSettings_ResetTempCorrection_Enable.Location = new System.Drawing.Point(6, 18);
            this.Rb_ControllerSettings_ResetTempCorrection_Enable.Name = "Rb_ControllerSettings_ResetTempCorrection_Enable";
            this.Rb_ControllerSettings_ResetTempCorrection_Enable.Size = new System.Drawing.Size(58, 17);
            this.Rb_ControllerSettings_ResetTempCorrection_Enable.TabIndex = 0;
            this.Rb_ControllerSettings_ResetTempCorrection_Enable.TabStop = true;
            this.Rb_ControllerSettings_ResetTempCorrection_Enable.Text = "Enable";
            this.Rb_ControllerSettings_ResetTempCorrection_Enable.UseVisualStyleBackColor = true;
            this.Rb_ControllerSettings_ResetTempCorrection_Enable.CheckedChanged += new System.EventHandler(this.Rb_ControllerSettings_ResetTempCorrection_Enable_CheckedChanged);
            //
            // GbControllerSettingsShowMode
            //
            this.GbControllerSettingsShowMode.Controls.Add(this.Chb_ControllerSettings_Showmode_Time);
            this.GbControllerSettingsShowMode.Controls.Add(this.Chb_ControllerSettings_Showmode_OutTemp);
            this.GbControllerSettingsShowMode.Controls.Add(this.Chb_ControllerSettings_Showmode_Temp);
            this.GbControllerSettingsShowMode.Location = new System.Drawing.Point(3, 152);
            this.GbControllerSettingsShowMode.Name = "GbControllerSettingsShowMode";
            this.GbControllerSettingsShowMode.Size = new System.Drawing.Size(195, 38);
            this.GbControllerSettingsShowMode.TabIndex = 133;
            this.GbControllerSettingsShowMode.TabStop = false;
            this.GbControllerSettingsShowMode.Text = "Show mode";
            //
            // Chb_ControllerSettings_Showmode_Time
            //
            this.Chb_ControllerSettings_Showmode_Time.AutoSize = true;
            this.Chb_ControllerSettings_Showmode_Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Chb_ControllerSettings_Showmode_Time.Location = new System.Drawing.Point(140, 14);
            this.Chb_ControllerSettings_Showmode_Time.Name = "Chb_ControllerSettings_Showmode_Time";
            this.Chb_ControllerSettings_Showmode_Time.Size = new System.Drawing.Size(49, 17);
            this.Chb_ControllerSettings_Showmode_Time.TabIndex = 0;
            this.Chb_ControllerSettings_Showmode_Time.Text = "Time";
            this.Chb_ControllerSettings_Showmode_Time.UseVisualStyleBackColor = true;
            this.Chb_ControllerSettings_Showmode_Time.CheckedChanged += new System.EventHandler(this.Chb_ControllerSettings_Showmode_Time_CheckedChanged);
            //
            // Chb_ControllerSettings_Showmode_OutTemp
            //
            this.Chb_ControllerSettings_Showmode_OutTemp.AutoSize = true;
            this.Chb_ControllerSettings_Showmode_OutTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Chb_ControllerSettings_Showmode_OutTemp.Location = new System.Drawing.Point(67, 14);
            this.Chb_ControllerSettings_Showmode_OutTemp.Name = "Chb_ControllerSettings_Showmode_OutTemp";
            this.Chb_ControllerSettings_Showmode_OutTemp.Size = new System.Drawing.Size(69, 17);
            this.Chb_ControllerSettings_Showmode_OutTemp.TabIndex = 0;
            this.Chb_ControllerSettings_Showmode_OutTemp.Text = "Out temp";
            this.Chb_ControllerSettings_Showmode_OutTemp.UseVisualStyleBackColor = true;
            this.Chb_ControllerSettings_Showmode_OutTemp.CheckedChanged += new System.EventHandler(this.Chb_ControllerSettings_Showmode_OutTemp_CheckedChanged);
            //
            // Chb_ControllerSettings_Showmode_Temp
            //
            this.Chb_ControllerSettings_Showmode_Temp.AutoSize = true;
            this.Chb_ControllerSettings_Showmode_Temp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Chb_ControllerSettings_Showmode_Temp.Location = new System.Drawing.Point(6, 14);
            this.Chb_ControllerSettings_Showmode_Temp.Name = "Chb_ControllerSettings_Showmode_Temp";
            this.Chb_ControllerSettings_Showmode_Temp.Size = new System.Drawing.Size(53, 17);
            this.Chb_ControllerSettings_Showmode_Temp.TabIndex = 0;
            this.Chb_ControllerSettings_Showmode_Temp.Text = "Temp";
            this.Chb_ControllerSettings_Showmode_Temp.UseVisualStyleBackColor = true;
            this.Chb_ControllerSettings_Showmode_Temp.CheckedChanged += new System.EventHandler(this.Chb_ControllerSettings_Showmode_Temp_CheckedChanged);
            //
            // LbSuperLongPushTime
            //
            this.LbSuperLongPushTime.AutoSize = true;
            this.LbSuperLongPushTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbSuperLongPushTime.Location = new System.Drawing.Point(204, 70);
            this.LbSuperLongPushTime.Name = "LbSuperLongPushTime";
            this.LbSuperLongPushTime.Size = new System.Drawing.Size(106, 13);
            this.LbSuperLongPushTime.TabIndex = 3;
            this.LbSuperLongPushTime.Text = "Super long push time";
            //
            // Cb_ControllerSettings_QuickEditMode
            //
            this.Cb_ControllerSettings_QuickEditMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_ControllerSettings_QuickEditMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Cb_ControllerSettings_QuickEditMode.FormattingEnabled = true;
            this.Cb_ControllerSettings_QuickEditMode.Items.AddRange(new object[] {
            "None",
            "Presence"});
            this.Cb_ControllerSettings_QuickEditMode.Location = new System.Drawing.Point(315, 6);
            this.Cb_ControllerSettings_QuickEditMode.Name = "Cb_ControllerSettings_QuickEditMode";
            this.Cb_ControllerSettings_QuickEditMode.Size = new System.Drawing.Size(69, 21);
            this.Cb_ControllerSettings_QuickEditMode.TabIndex = 2;
            this.Cb_ControllerSettings_QuickEditMode.SelectedIndexChanged += new System.EventHandler(this.Cb_ControllerSettings_QuickEditMode_SelectedIndexChanged);
            //
            // Tb_ControllerSettings_SuperLongPushTime
            //
            this.Tb_ControllerSettings_SuperLongPushTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Tb_ControllerSettings_SuperLongPushTime.Location = new System.Drawing.Point(315, 67);
            this.Tb_ControllerSettings_SuperLongPushTime.Name = "Tb_ControllerSettings_SuperLongPushTime";
            this.Tb_ControllerSettings_SuperLongPushTime.Size = new System.Drawing.Size(40, 20);
            this.Tb_ControllerSettings_SuperLongPushTime.TabIndex = 2;
            this.Tb_ControllerSettings_SuperLongPushTime.Enter += new System.EventHandler(this.Tb_ControllerSettings_SuperLongPushTime_Enter);
            this.Tb_ControllerSettings_SuperLongPushTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_ControllerSettings_SuperLongPushTime_KeyDown);
            this.Tb_ControllerSettings_SuperLongPushTime.Leave += new System.EventHandler(this.Tb_ControllerSettings_SuperLongPushTime_Leave);
            //
            // Tb_ControllerSettings_Iconst
            //
            this.Tb_ControllerSettings_Iconst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Tb_ControllerSettings_Iconst.Location = new System.Drawing.Point(315, 107);
            this.Tb_ControllerSettings_Iconst.Name = "Tb_ControllerSettings_Iconst";
            this.Tb_ControllerSettings_Iconst.Size = new System.Drawing.Size(40, 20);
            this.Tb_ControllerSettings_Iconst.TabIndex = 3;
            this.Tb_ControllerSettings_Iconst.Enter += new System.EventHandler(this.Tb_ControllerSettings_Iconst_Enter);
            this.Tb_ControllerSettings_Iconst.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_ControllerSettings_Iconst_KeyDown);
            this.Tb_ControllerSettings_Iconst.Leave += new System.EventHandler(this.Tb_ControllerSettings_Iconst_Leave);
            //
            // LbLongPushTime
            //
            this.LbLongPushTime.AutoSize = true;
            this.LbLongPushTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbLongPushTime.Location = new System.Drawing.Point(204, 50);
            this.LbLongPushTime.Name = "LbLongPushTime";
            this.LbLongPushTime.Size = new System.Drawing.Size(79, 13);
            this.LbLongPushTime.TabIndex = 3;
            this.LbLongPushTime.Text = "Long push time";
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label24.Location = new System.Drawing.Point(361, 212);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(23, 13);
            this.label24.TabIndex = 1;
            this.label24.Text = "min";
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label20.Location = new System.Drawing.Point(361, 129);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(23, 13);
            this.label20.TabIndex = 1;
            this.label20.Text = "min";
            //
            // label26
            //
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label26.Location = new System.Drawing.Point(361, 150);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(12, 13);
            this.label26.TabIndex = 1;
            this.label26.Text = "s";
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label16.Location = new System.Drawing.Point(361, 30);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(12, 13);
            this.label16.TabIndex = 1;
            this.label16.Text = "s";
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label15.Location = new System.Drawing.Point(361, 50);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(12, 13);
            this.label15.TabIndex = 1;
            this.label15.Text = "s";
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label14.Location = new System.Drawing.Point(361, 70);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(12, 13);
            this.label14.TabIndex = 1;
            this.label14.Text = "s";
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label5.Location = new System.Drawing.Point(361, 110);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(12, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "s";
            //
            // Tb_ControllerSettings_TbLongPushTime
            //
            this.Tb_ControllerSettings_TbLongPushTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Tb_ControllerSettings_TbLongPushTime.Location = new System.Drawing.Point(315, 47);
            this.Tb_ControllerSettings_TbLongPushTime.Name = "Tb_ControllerSettings_TbLongPushTime";
            this.Tb_ControllerSettings_TbLongPushTime.Size = new System.Drawing.Size(40, 20);
            this.Tb_ControllerSettings_TbLongPushTime.TabIndex = 2;
            this.Tb_ControllerSettings_TbLongPushTime.Enter += new System.EventHandler(this.Tb_ControllerSettings_TbLongPushTime_Enter);
            this.Tb_ControllerSettings_TbLongPushTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_ControllerSettings_TbLongPushTime_KeyDown);
            this.Tb_ControllerSettings_TbLongPushTime.Leave += new System.EventHandler(this.Tb_ControllerSettings_TbLongPushTime_Leave);
            //
            // Tb_ControllerSettings_Pband
            //
            this.Tb_ControllerSettings_Pband.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Tb_ControllerSettings_Pband.Location = new System.Drawing.Point(315, 87);
            this.Tb_ControllerSettings_Pband.Name = "Tb_ControllerSettings_Pband";
            this.Tb_ControllerSettings_Pband.Size = new System.Drawing.Size(40, 20);
            this.Tb_ControllerSettings_Pband.TabIndex = 3;
            this.Tb_ControllerSettings_Pband.Enter += new System.EventHandler(this.Tb_ControllerSettings_Pband_Enter);
            this.Tb_ControllerSettings_Pband.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_ControllerSettings_Pband_KeyDown);
            this.Tb_ControllerSettings_Pband.Leave += new System.EventHandler(this.Tb_ControllerSettings_Pband_Leave);
            //
            // LbChangeOverPeriod
            //
            this.LbChangeOverPeriod.AutoSize = true;
            this.LbChangeOverPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbChangeOverPeriod.Location = new System.Drawing.Point(205, 210);
            this.LbChangeOverPeriod.Name = "LbChangeOverPeriod";
            this.LbChangeOverPeriod.Size = new System.Drawing.Size(100, 13);
            this.LbChangeOverPeriod.TabIndex = 3;
            this.LbChangeOverPeriod.Text = "Change over period";
            //
            // Tb_ControllerSettings_ChangeOverPeriod
            //
            this.Tb_ControllerSettings_ChangeOverPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Tb_ControllerSettings_ChangeOverPeriod.Location = new System.Drawing.Point(315, 207);
            this.Tb_ControllerSettings_ChangeOverPeriod.Name = "Tb_ControllerSettings_ChangeOverPeriod";
            this.Tb_ControllerSettings_ChangeOverPeriod.Size = new System.Drawing.Size(40, 20);
            this.Tb_ControllerSettings_ChangeOverPeriod.TabIndex = 2;
            this.Tb_ControllerSettings_ChangeOverPeriod.Enter += new System.EventHandler(this.Tb_ControllerSettings_ChangeOverPeriod_Enter);
            this.Tb_ControllerSettings_ChangeOverPeriod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_ControllerSettings_ChangeOverPeriod_KeyDown);
            this.Tb_ControllerSettings_ChangeOverPeriod.Leave += new System.EventHandler(this.Tb_ControllerSettings_ChangeOverPeriod_Leave);
            //
            // LbTimeScheduleStep
            //
            this.LbTimeScheduleStep.AutoSize = true;
            this.LbTimeScheduleStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbTimeScheduleStep.Location = new System.Drawing.Point(204, 130);
            this.LbTimeScheduleStep.Name = "LbTimeScheduleStep";
            this.LbTimeScheduleStep.Size = new System.Drawing.Size(88, 13);
            this.LbTimeScheduleStep.TabIndex = 3;
            this.LbTimeScheduleStep.Text = "Time sched. step";
            //
            // Tb_ControllerSettings_TimeSchedStep
            //
            this.Tb_ControllerSettings_TimeSchedStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Tb_ControllerSettings_TimeSchedStep.Location = new System.Drawing.Point(315, 127);
            this.Tb_ControllerSettings_TimeSchedStep.Name = "Tb_ControllerSettings_TimeSchedStep";
            this.Tb_ControllerSettings_TimeSchedStep.Size = new System.Drawing.Size(40, 20);
            this.Tb_ControllerSettings_TimeSchedStep.TabIndex = 2;
            this.Tb_ControllerSettings_TimeSchedStep.Enter += new System.EventHandler(this.Tb_ControllerSettings_TimeSchedStep_Enter);
            this.Tb_ControllerSettings_TimeSchedStep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_ControllerSettings_TimeSchedStep_KeyDown);
            this.Tb_ControllerSettings_TimeSchedStep.Leave += new System.EventHandler(this.Tb_ControllerSettings_TimeSchedStep_Leave);
            //
            // LbEditReturnTime
            //
            this.LbEditReturnTime.AutoSize = true;
            this.LbEditReturnTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbEditReturnTime.Location = new System.Drawing.Point(204, 150);
            this.LbEditReturnTime.Name = "LbEditReturnTime";
            this.LbEditReturnTime.Size = new System.Drawing.Size(77, 13);
            this.LbEditReturnTime.TabIndex = 3;
            this.LbEditReturnTime.Text = "Edit return time";
            //
            // Tb_ControllerSettings_EditReturnTime
            //
            this.Tb_ControllerSettings_EditReturnTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Tb_ControllerSettings_EditReturnTime.Location = new System.Drawing.Point(315, 147);
            this.Tb_ControllerSettings_EditReturnTime.Name = "Tb_ControllerSettings_EditReturnTime";
            this.Tb_ControllerSettings_EditReturnTime.Size = new System.Drawing.Size(40, 20);
            this.Tb_ControllerSettings_EditReturnTime.TabIndex = 2;
            this.Tb_ControllerSettings_EditReturnTime.Enter += new System.EventHandler(this.Tb_ControllerSettings_EditReturnTime_Enter);
            this.Tb_ControllerSettings_EditReturnTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_ControllerSettings_EditReturnTime_KeyDown);
            this.Tb_ControllerSettings_EditReturnTime.Leave += new System.EventHandler(this.Tb_ControllerSettings_EditReturnTime_Leave);
            //
            // LbQuickEditMode
            //
            this.LbQuickEditMode.AutoSize = true;
            this.LbQuickEditMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbQuickEditMode.Location = new System.Drawing.Point(204, 9);
            this.LbQuickEditMode.Name = "LbQuickEditMode";
            this.LbQuickEditMode.Size = new System.Drawing.Size(84, 13);
            this.LbQuickEditMode.TabIndex = 3;
            this.LbQuickEditMode.Text = "Quick edit mode";
            //
            // LbShowMode
            //
            this.LbShowMode.AutoSize = true;
            this.LbShowMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbShowMode.Location = new System.Drawing.Point(204, 30);
            this.LbShowMode.Name = "LbShowMode";
            this.LbShowMode.Size = new System.Drawing.Size(56, 13);
            this.LbShowMode.TabIndex = 3;
            this.LbShowMode.Text = "Show time";
            //
            // Tb_ControllerSettings_Showtime
            //
            this.Tb_ControllerSettings_Showtime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Tb_ControllerSettings_Showtime.Location = new System.Drawing.Point(315, 27);
            this.Tb_ControllerSettings_Showtime.Name = "Tb_ControllerSettings_Showtime";
            this.Tb_ControllerSettings_Showtime.Size = new System.Drawing.Size(40, 20);
            this.Tb_ControllerSettings_Showtime.TabIndex = 2;
            this.Tb_ControllerSettings_Showtime.Enter += new System.EventHandler(this.Tb_ControllerSettings_Showtime_Enter);
            this.Tb_ControllerSettings_Showtime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_ControllerSettings_Showtime_KeyDown);
            this.Tb_ControllerSettings_Showtime.Leave += new System.EventHandler(this.Tb_ControllerSettings_Showtime_Leave);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label1.Location = new System.Drawing.Point(361, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "K";
            //
            // LbIConst
            //
            this.LbIConst.AutoSize = true;
            this.LbIConst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbIConst.Location = new System.Drawing.Point(204, 110);
            this.LbIConst.Name = "LbIConst";
            this.LbIConst.Size = new System.Drawing.Size(39, 13);
            this.LbIConst.TabIndex = 1;
            this.LbIConst.Text = "I const";
            //
            // LbPBand
            //
            this.LbPBand.AutoSize = true;
            this.LbPBand.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbPBand.Location = new System.Drawing.Point(204, 90);
            this.LbPBand.Name = "LbPBand";
            this.LbPBand.Size = new System.Drawing.Size(41, 13);
            this.LbPBand.TabIndex = 1;
            this.LbPBand.Text = "P band";
            //
            // GbControllerSettingsTemperatureCorrection
            //
            this.GbControllerSettingsTemperatureCorrection.Controls.Add(this.Rb_ControllerSettings_TempCorr_Absolute);
            this.GbControllerSettingsTemperatureCorrection.Controls.Add(this.Rb_ControllerSettings_TempCorr_Relative);
            this.GbControllerSettingsTemperatureCorrection.Location = new System.Drawing.Point(3, 38);
            this.GbControllerSettingsTemperatureCorrection.Name = "GbControllerSettingsTemperatureCorrection";
            this.GbControllerSettingsTemperatureCorrection.Size = new System.Drawing.Size(195, 38);
            this.GbControllerSettingsTemperatureCorrection.TabIndex = 1;
            this.GbControllerSettingsTemperatureCorrection.TabStop = false;
            this.GbControllerSettingsTemperatureCorrection.Text = "Temperature correction";
            //
            // Rb_ControllerSettings_TempCorr_Absolute
            //
            this.Rb_ControllerSettings_TempCorr_Absolute.AutoSize = true;
            this.Rb_ControllerSettings_TempCorr_Absolute.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Rb_ControllerSettings_TempCorr_Absolute.Location = new System.Drawing.Point(6, 15);
            this.Rb_ControllerSettings_TempCorr_Absolute.Name = "Rb_ControllerSettings_TempCorr_Absolute";
            this.Rb_ControllerSettings_TempCorr_Absolute.Size = new System.Drawing.Size(66, 17);
            this.Rb_ControllerSettings_TempCorr_Absolute.TabIndex = 1;
            this.Rb_ControllerSettings_TempCorr_Absolute.TabStop = true;
            this.Rb_ControllerSettings_TempCorr_Absolute.Text = "Absolute";
            this.Rb_ControllerSettings_TempCorr_Absolute.UseVisualStyleBackColor = true;
            this.Rb_ControllerSettings_TempCorr_Absolute.CheckedChanged += new System.EventHandler(this.Rb_ControllerSettings_TempCorr_Absolute_CheckedChanged);
            //
            // Rb_ControllerSettings_TempCorr_Relative
            //
            this.Rb_ControllerSettings_TempCorr_Relative.AutoSize = true;
            this.Rb_ControllerSettings_TempCorr_Relative.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Rb_ControllerSettings_TempCorr_Relative.Location = new System.Drawing.Point(99, 15);
            this.Rb_ControllerSettings_TempCorr_Relative.Name = "Rb_ControllerSettings_TempCorr_Relative";
            this.Rb_ControllerSettings_TempCorr_Relative.Size = new System.Drawing.Size(64, 17);
            this.Rb_ControllerSettings_TempCorr_Relative.TabIndex = 0;
            this.Rb_ControllerSettings_TempCorr_Relative.TabStop = true;
            this.Rb_ControllerSettings_TempCorr_Relative.Text = "Relative";
            this.Rb_ControllerSettings_TempCorr_Relative.UseVisualStyleBackColor = true;
            //
            // GbControllerSettingsPresenceModeType
            //
            this.GbControllerSettingsPresenceModeType.Controls.Add(this.Rb_ControllerSettings_PresenceMode_Residential);
            this.GbControllerSettingsPresenceModeType.Controls.Add(this.Rb_ControllerSettings_PresenceMode_Hotel);
            this.GbControllerSettingsPresenceModeType.Location = new System.Drawing.Point(3, 0);
            this.GbControllerSettingsPresenceModeType.Name = "GbControllerSettingsPresenceModeType";
            this.GbControllerSettingsPresenceModeType.Size = new System.Drawing.Size(195, 38);
            this.GbControllerSettingsPresenceModeType.TabIndex = 1;
            this.GbControllerSettingsPresenceModeType.TabStop = false;
            this.GbControllerSettingsPresenceModeType.Text = "Presence mode type";
            //
            // Rb_ControllerSettings_PresenceMode_Residential
            //
            this.Rb_ControllerSettings_PresenceMode_Residential.AutoSize = true;
            this.Rb_ControllerSettings_PresenceMode_Residential.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Rb_ControllerSettings_PresenceMode_Residential.Location = new System.Drawing.Point(99, 14);
            this.Rb_ControllerSettings_PresenceMode_Residential.Name = "Rb_ControllerSettings_PresenceMode_Residential";
            this.Rb_ControllerSettings_PresenceMode_Residential.Size = new System.Drawing.Size(77, 17);
            this.Rb_ControllerSettings_PresenceMode_Residential.TabIndex = 1;
            this.Rb_ControllerSettings_PresenceMode_Residential.TabStop = true;
            this.Rb_ControllerSettings_PresenceMode_Residential.Text = "Residential";
            this.Rb_ControllerSettings_PresenceMode_Residential.UseVisualStyleBackColor = true;
            //
            // Rb_ControllerSettings_PresenceMode_Hotel
            //
            this.Rb_ControllerSettings_PresenceMode_Hotel.AutoSize = true;
            this.Rb_ControllerSettings_PresenceMode_Hotel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Rb_ControllerSettings_PresenceMode_Hotel.Location = new System.Drawing.Point(6, 14);
            this.Rb_ControllerSettings_PresenceMode_Hotel.Name = "Rb_ControllerSettings_PresenceMode_Hotel";
            this.Rb_ControllerSettings_PresenceMode_Hotel.Size = new System.Drawing.Size(50, 17);
            this.Rb_ControllerSettings_PresenceMode_Hotel.TabIndex = 0;
            this.Rb_ControllerSettings_PresenceMode_Hotel.TabStop = true;
            this.Rb_ControllerSettings_PresenceMode_Hotel.Text = "Hotel";
            this.Rb_ControllerSettings_PresenceMode_Hotel.UseVisualStyleBackColor = true;
            this.Rb_ControllerSettings_PresenceMode_Hotel.CheckedChanged += new System.EventHandler(this.Rb_ControllerSettings_PresenceMode_Hotel_CheckedChanged);
            //
            // tabPageTemperature
            //
            this.tabPageTemperature.Controls.Add(this.LbTemperatureMinUserSettingsTemp);
            this.tabPageTemperature.Controls.Add(this.LbTemperatureMaxUserSettingsTemp);
            this.tabPageTemperature.Controls.Add(this.label129);
            this.tabPageTemperature.Controls.Add(this.label126);
            this.tabPageTemperature.Controls.Add(this.Tb_Temperature_MinUserSettingsTemp);
            this.tabPageTemperature.Controls.Add(this.label28);
            this.tabPageTemperature.Controls.Add(this.label130);
            this.tabPageTemperature.Controls.Add(this.LbTemperatureSetTempCorrection);
            this.tabPageTemperature.Controls.Add(this.Tb_Temperature_MaxUserSettingsTemp);
            this.tabPageTemperature.Controls.Add(this.label125);
            this.tabPageTemperature.Controls.Add(this.Tb_Temperature_SetDayHeatingTemp);
            this.tabPageTemperature.Controls.Add(this.label27);
            this.tabPageTemperature.Controls.Add(this.Tb_Temperature_SetTempCorrection);
            this.tabPageTemperature.Controls.Add(this.Tb_Temperature_SetDayCoolingTemp);
            this.tabPageTemperature.Controls.Add(this.Tb_Temperature_SetDepressionCoolingTemp);
            this.tabPageTemperature.Controls.Add(this.Tb_Temperature_MaxRelativeTempCorrection);
            this.tabPageTemperature.Controls.Add(this.Tb_Temperature_SetDepressionHeatingTemp);
            this.tabPageTemperature.Controls.Add(this.Tb_Temperature_SetNightHeatingTemp);
            this.tabPageTemperature.Controls.Add(this.LbTemperatureSetDepressionCoolingTemp);
            this.tabPageTemperature.Controls.Add(this.Tb_Temperature_SetNightCoolingTemp);
            this.tabPageTemperature.Controls.Add(this.LbTemperatureSetDepressionHeatingTemp);
            this.tabPageTemperature.Controls.Add(this.Tb_Temperature_MinRelativeTempCorrection);
            this.tabPageTemperature.Controls.Add(this.label37);
            this.tabPageTemperature.Controls.Add(this.label123);
            this.tabPageTemperature.Controls.Add(this.label23);
            this.tabPageTemperature.Controls.Add(this.LbTemperatureMinRelativeTempCorrection);
            this.tabPageTemperature.Controls.Add(this.label36);
            this.tabPageTemperature.Controls.Add(this.LbTemperatureSetDayHeatingTemp);
            this.tabPageTemperature.Controls.Add(this.label22);
            this.tabPageTemperature.Controls.Add(this.LbTemperatureSetDayCoolingTemp);
            this.tabPageTemperature.Controls.Add(this.LbTemperatureMaxRelativeTempCorrection);
            this.tabPageTemperature.Controls.Add(this.LbTemperatureSetNightCoolingTemp);
            this.tabPageTemperature.Controls.Add(this.LbTemperatureSetNightHeatingTemp);
            this.tabPageTemperature.Location = new System.Drawing.Point(4, 40);
            this.tabPageTemperature.Name = "tabPageTemperature";
            this.tabPageTemperature.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTemperature.Size = new System.Drawing.Size(392, 376);
            this.tabPageTemperature.TabIndex = 0;
            this.tabPageTemperature.Text = "Temperature";
            this.tabPageTemperature.UseVisualStyleBackColor = true;
            //
            // LbTemperatureMinUserSettingsTemp
            //
            this.LbTemperatureMinUserSettingsTemp.AutoSize = true;
            this.LbTemperatureMinUserSettingsTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbTemperatureMinUserSettingsTemp.Location = new System.Drawing.Point(6, 253);
            this.LbTemperatureMinUserSettingsTemp.Name = "LbTemperatureMinUserSettingsTemp";
            this.LbTemperatureMinUserSettingsTemp.Size = new System.Drawing.Size(112, 13);
            this.LbTemperatureMinUserSettingsTemp.TabIndex = 14;
            this.LbTemperatureMinUserSettingsTemp.Text = "Min user settings temp";
            //
            // LbTemperatureMaxUserSettingsTemp
            //
            this.LbTemperatureMaxUserSettingsTemp.AutoSize = true;
            this.LbTemperatureMaxUserSettingsTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbTemperatureMaxUserSettingsTemp.Location = new System.Drawing.Point(6, 274);
            this.LbTemperatureMaxUserSettingsTemp.Name = "LbTemperatureMaxUserSettingsTemp";
            this.LbTemperatureMaxUserSettingsTemp.Size = new System.Drawing.Size(115, 13);
            this.LbTemperatureMaxUserSettingsTemp.TabIndex = 14;
            this.LbTemperatureMaxUserSettingsTemp.Text = "Max user settings temp";
            //
            // label129
            //
            this.label129.AutoSize = true;
            this.label129.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label129.Location = new System.Drawing.Point(215, 253);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(18, 13);
            this.label129.TabIndex = 16;
            this.label129.Text = "°C";
            //
            // label126
            //
            this.label126.AutoSize = true;
            this.label126.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label126.Location = new System.Drawing.Point(215, 163);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(18, 13);
            this.label126.TabIndex = 16;
            this.label126.Text = "°C";
            //
            // Tb_Temperature_MinUserSettingsTemp
            //
            this.Tb_Temperature_MinUserSettingsTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Tb_Temperature_MinUserSettingsTemp.Location = new System.Drawing.Point(159, 250);
            this.Tb_Temperature_MinUserSettingsTemp.MaxLength = 7;
            this.Tb_Temperature_MinUserSettingsTemp.Name = "Tb_Temperature_MinUserSettingsTemp";
            this.Tb_Temperature_MinUserSettingsTemp.Size = new System.Drawing.Size(48, 20);
            this.Tb_Temperature_MinUserSettingsTemp.TabIndex = 13;
            this.Tb_Temperature_MinUserSettingsTemp.Enter += new System.EventHandler(this.Tb_Temperature_MinUserSettingsTemp_Enter);
            this.Tb_Temperature_MinUserSettingsTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Temperature_MinUserSettingsTemp_KeyDown);
            this.Tb_Temperature_MinUserSettingsTemp.Leave += new System.EventHandler(this.Tb_Temperature_MinUserSettingsTemp_Leave);
            //
            // label28
            //
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label28.Location = new System.Drawing.Point(215, 86);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(18, 13);
            this.label28.TabIndex = 16;
            this.label28.Text = "°C";
            //
            // label130
            //
            this.label130.AutoSize = true;
            this.label130.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label130.Location = new System.Drawing.Point(215, 274);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(18, 13);
            this.label130.TabIndex = 16;
            this.label130.Text = "°C";
            //
            // LbTemperatureSetTempCorrection
            //
            this.LbTemperatureSetTempCorrection.AutoSize = true;
            this.LbTemperatureSetTempCorrection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbTemperatureSetTempCorrection.Location = new System.Drawing.Point(6, 8);
            this.LbTemperatureSetTempCorrection.Name = "LbTemperatureSetTempCorrection";
            this.LbTemperatureSetTempCorrection.Size = new System.Drawing.Size(102, 13);
            this.LbTemperatureSetTempCorrection.TabIndex = 14;
            this.LbTemperatureSetTempCorrection.Text = "Set temp correction:";
            //
            // Tb_Temperature_MaxUserSettingsTemp
            //
            this.Tb_Temperature_MaxUserSettingsTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Tb_Temperature_MaxUserSettingsTemp.Location = new System.Drawing.Point(159, 271);
            this.Tb_Temperature_MaxUserSettingsTemp.MaxLength = 7;
            this.Tb_Temperature_MaxUserSettingsTemp.Name = "Tb_Temperature_MaxUserSettingsTemp";
            this.Tb_Temperature_MaxUserSettingsTemp.Size = new System.Drawing.Size(48, 20);
            this.Tb_Temperature_MaxUserSettingsTemp.TabIndex = 13;
            this.Tb_Temperature_MaxUserSettingsTemp.Enter += new System.EventHandler(this.Tb_Temperature_MaxUserSettingsTemp_Enter);
            this.Tb_Temperature_MaxUserSettingsTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Temperature_MaxUserSettingsTemp_KeyDown);
            this.Tb_Temperature_MaxUserSettingsTemp.Leave += new System.EventHandler(this.Tb_Temperature_MaxUserSettingsTemp_Leave);
            //
            // label125
            //
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label125.Location = new System.Drawing.Point(215, 142);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(18, 13);
            this.label125.TabIndex = 16;
            this.label125.Text = "°C";
            //
            // Tb_Temperature_SetDayHeatingTemp
            //
            this.Tb_Temperature_SetDayHeatingTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Tb_Temperature_SetDayHeatingTemp.Location = new System.Drawing.Point(159, 41);
            this.Tb_Temperature_SetDayHeatingTemp.MaxLength = 7;
            this.Tb_Temperature_SetDayHeatingTemp.Name = "Tb_Temperature_SetDayHeatingTemp";
            this.Tb_Temperature_SetDayHeatingTemp.Size = new System.Drawing.Size(48, 20);
            this.Tb_Temperature_SetDayHeatingTemp.TabIndex = 13;
            this.Tb_Temperature_SetDayHeatingTemp.Enter += new System.EventHandler(this.Tb_Temperature_SetDayHeatingTemp_Enter);
            this.Tb_Temperature_SetDayHeatingTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Temperature_SetDayHeatingTemp_KeyDown);
            this.Tb_Temperature_SetDayHeatingTemp.Leave += new System.EventHandler(this.Tb_Temperature_SetDayHeatingTemp_Leave);
            //
            // label27
            //
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label27.Location = new System.Drawing.Point(215, 65);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(18, 13);
            this.label27.TabIndex = 16;
            this.label27.Text = "°C";
            //
            // Tb_Temperature_SetTempCorrection
            //
            this.Tb_Temperature_SetTempCorrection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Tb_Temperature_SetTempCorrection.Location = new System.Drawing.Point(159, 5);
            this.Tb_Temperature_SetTempCorrection.MaxLength = 7;
            this.Tb_Temperature_SetTempCorrection.Name = "Tb_Temperature_SetTempCorrection";
            this.Tb_Temperature_SetTempCorrection.Size = new System.Drawing.Size(48, 20);
            this.Tb_Temperature_SetTempCorrection.TabIndex = 13;
            this.Tb_Temperature_SetTempCorrection.Enter += new System.EventHandler(this.Tb_Temperature_SetTempCorrection_Enter);
            this.Tb_Temperature_SetTempCorrection.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Temperature_SetTempCorrection_KeyDown);
            this.Tb_Temperature_SetTempCorrection.Leave += new System.EventHandler(this.Tb_Temperature_SetTempCorrection_Leave);
            //
            // Tb_Temperature_SetDayCoolingTemp
            //
            this.Tb_Temperature_SetDayCoolingTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Tb_Temperature_SetDayCoolingTemp.Location = new System.Drawing.Point(159, 118);
            this.Tb_Temperature_SetDayCoolingTemp.MaxLength = 7;
            this.Tb_Temperature_SetDayCoolingTemp.Name = "Tb_Temperature_SetDayCoolingTemp";
            this.Tb_Temperature_SetDayCoolingTemp.Size = new System.Drawing.Size(48, 20);
            this.Tb_Temperature_SetDayCoolingTemp.TabIndex = 13;
            this.Tb_Temperature_SetDayCoolingTemp.Enter += new System.EventHandler(this.Tb_Temperature_SetDayCoolingTemp_Enter);
            this.Tb_Temperature_SetDayCoolingTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Temperature_SetDayCoolingTemp_KeyDown);
            this.Tb_Temperature_SetDayCoolingTemp.Leave += new System.EventHandler(this.Tb_Temperature_SetDayCoolingTemp_Leave);
            //
            // Tb_Temperature_SetDepressionCoolingTemp
            //
            this.Tb_Temperature_SetDepressionCoolingTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Tb_Temperature_SetDepressionCoolingTemp.Location = new System.Drawing.Point(159, 160);
            this.Tb_Temperature_SetDepressionCoolingTemp.MaxLength = 7;
            this.Tb_Temperature_SetDepressionCoolingTemp.Name = "Tb_Temperature_SetDepressionCoolingTemp";
            this.Tb_Temperature_SetDepressionCoolingTemp.Size = new System.Drawing.Size(48, 20);
            this.Tb_Temperature_SetDepressionCoolingTemp.TabIndex = 13;
            this.Tb_Temperature_SetDepressionCoolingTemp.Enter += new System.EventHandler(this.Tb_Temperature_SetDepressionCoolingTemp_Enter);
            this.Tb_Temperature_SetDepressionCoolingTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Temperature_SetDepressionCoolingTemp_KeyDown);
            this.Tb_Temperature_SetDepressionCoolingTemp.Leave += new System.EventHandler(this.Tb_Temperature_SetDepressionCoolingTemp_Leave);
            //
            // Tb_Temperature_MaxRelativeTempCorrection
            //
            this.Tb_Temperature_MaxRelativeTempCorrection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Tb_Temperature_MaxRelativeTempCorrection.Location = new System.Drawing.Point(159, 216);
            this.Tb_Temperature_MaxRelativeTempCorrection.MaxLength = 7;
            this.Tb_Temperature_MaxRelativeTempCorrection.Name = "Tb_Temperature_MaxRelativeTempCorrection";
            this.Tb_Temperature_MaxRelativeTempCorrection.Size = new System.Drawing.Size(48, 20);
            this.Tb_Temperature_MaxRelativeTempCorrection.TabIndex = 13;
            this.Tb_Temperature_MaxRelativeTempCorrection.Enter += new System.EventHandler(this.Tb_Temperature_MaxRelativeTempCorrection_Enter);
            this.Tb_Temperature_MaxRelativeTempCorrection.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Temperature_MaxRelativeTempCorrection_KeyDown);
            this.Tb_Temperature_MaxRelativeTempCorrection.Leave += new System.EventHandler(this.Tb_Temperature_MaxRelativeTempCorrection_Leave);
            //
            // Tb_Temperature_SetDepressionHeatingTemp
            //
            this.Tb_Temperature_SetDepressionHeatingTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Tb_Temperature_SetDepressionHeatingTemp.Location = new System.Drawing.Point(159, 83);
            this.Tb_Temperature_SetDepressionHeatingTemp.MaxLength = 7;
            this.Tb_Temperature_SetDepressionHeatingTemp.Name = "Tb_Temperature_SetDepressionHeatingTemp";
            this.Tb_Temperature_SetDepressionHeatingTemp.Size = new System.Drawing.Size(48, 20);
            this.Tb_Temperature_SetDepressionHeatingTemp.TabIndex = 13;
            this.Tb_Temperature_SetDepressionHeatingTemp.Enter += new System.EventHandler(this.Tb_Temperature_SetDepressionHeatingTemp_Enter);
            this.Tb_Temperature_SetDepressionHeatingTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Temperature_SetDepressionHeatingTemp_KeyDown);
            this.Tb_Temperature_SetDepressionHeatingTemp.Leave += new System.EventHandler(this.Tb_Temperature_SetDepressionHeatingTemp_Leave);
            //
            // Tb_Temperature_SetNightHeatingTemp
            //
            this.Tb_Temperature_SetNightHeatingTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Tb_Temperature_SetNightHeatingTemp.Location = new System.Drawing.Point(159, 62);
            this.Tb_Temperature_SetNightHeatingTemp.MaxLength = 7;
            this.Tb_Temperature_SetNightHeatingTemp.Name = "Tb_Temperature_SetNightHeatingTemp";
            this.Tb_Temperature_SetNightHeatingTemp.Size = new System.Drawing.Size(48, 20);
            this.Tb_Temperature_SetNightHeatingTemp.TabIndex = 13;
            this.Tb_Temperature_SetNightHeatingTemp.Enter += new System.EventHandler(this.Tb_Temperature_SetNightHeatingTemp_Enter);
            this.Tb_Temperature_SetNightHeatingTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Temperature_SetNightHeatingTemp_KeyDown);
            this.Tb_Temperature_SetNightHeatingTemp.Leave += new System.EventHandler(this.Tb_Temperature_SetNightHeatingTemp_Leave);
            //
            // LbTemperatureSetDepressionCoolingTemp
            //
            this.LbTemperatureSetDepressionCoolingTemp.AutoSize = true;
            this.LbTemperatureSetDepressionCoolingTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbTemperatureSetDepressionCoolingTemp.Location = new System.Drawing.Point(6, 163);
            this.LbTemperatureSetDepressionCoolingTemp.Name = "LbTemperatureSetDepressionCoolingTemp";
            this.LbTemperatureSetDepressionCoolingTemp.Size = new System.Drawing.Size(140, 13);
            this.LbTemperatureSetDepressionCoolingTemp.TabIndex = 14;
            this.LbTemperatureSetDepressionCoolingTemp.Text = "Set depression cooling temp";
            //
            // Tb_Temperature_SetNightCoolingTemp
            //
            this.Tb_Temperature_SetNightCoolingTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Tb_Temperature_SetNightCoolingTemp.Location = new System.Drawing.Point(159, 139);
            this.Tb_Temperature_SetNightCoolingTemp.MaxLength = 7;
            this.Tb_Temperature_SetNightCoolingTemp.Name = "Tb_Temperature_SetNightCoolingTemp";
            this.Tb_Temperature_SetNightCoolingTemp.Size = new System.Drawing.Size(48, 20);
            this.Tb_Temperature_SetNightCoolingTemp.TabIndex = 13;
            this.Tb_Temperature_SetNightCoolingTemp.Enter += new System.EventHandler(this.Tb_Temperature_SetNightCoolingTemp_Enter);
            this.Tb_Temperature_SetNightCoolingTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Temperature_SetNightCoolingTemp_KeyDown);
            this.Tb_Temperature_SetNightCoolingTemp.Leave += new System.EventHandler(this.Tb_Temperature_SetNightCoolingTemp_Leave);
            //
            // LbTemperatureSetDepressionHeatingTemp
            //
            this.LbTemperatureSetDepressionHeatingTemp.AutoSize = true;
            this.LbTemperatureSetDepressionHeatingTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbTemperatureSetDepressionHeatingTemp.Location = new System.Drawing.Point(6, 86);
            this.LbTemperatureSetDepressionHeatingTemp.Name = "LbTemperatureSetDepressionHeatingTemp";
            this.LbTemperatureSetDepressionHeatingTemp.Size = new System.Drawing.Size(141, 13);
            this.LbTemperatureSetDepressionHeatingTemp.TabIndex = 14;
            this.LbTemperatureSetDepressionHeatingTemp.Text = "Set depression heating temp";
            //
            // Tb_Temperature_MinRelativeTempCorrection
            //
            this.Tb_Temperature_MinRelativeTempCorrection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Tb_Temperature_MinRelativeTempCorrection.Location = new System.Drawing.Point(159, 195);
            this.Tb_Temperature_MinRelativeTempCorrection.MaxLength = 7;
            this.Tb_Temperature_MinRelativeTempCorrection.Name = "Tb_Temperature_MinRelativeTempCorrection";
            this.Tb_Temperature_MinRelativeTempCorrection.Size = new System.Drawing.Size(48, 20);
            this.Tb_Temperature_MinRelativeTempCorrection.TabIndex = 13;
            this.Tb_Temperature_MinRelativeTempCorrection.Enter += new System.EventHandler(this.Tb_Temperature_MinRelativeTempCorrection_Enter);
            this.Tb_Temperature_MinRelativeTempCorrection.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Temperature_MinRelativeTempCorrection_KeyDown);
            this.Tb_Temperature_MinRelativeTempCorrection.Leave += new System.EventHandler(this.Tb_Temperature_MinRelativeTempCorrection_Leave);
            //
            // label37
            //
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label37.Location = new System.Drawing.Point(215, 219);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(18, 13);
            this.label37.TabIndex = 16;
            this.label37.Text = "°C";
            //
            // label123
            //
            this.label123.AutoSize = true;
            this.label123.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label123.Location = new System.Drawing.Point(215, 121);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(18, 13);
            this.label123.TabIndex = 16;
            this.label123.Text = "°C";
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label23.Location = new System.Drawing.Point(215, 44);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(18, 13);
            this.label23.TabIndex = 16;
            this.label23.Text = "°C";
            //
            // LbTemperatureMinRelativeTempCorrection
            //
            this.LbTemperatureMinRelativeTempCorrection.AutoSize = true;
            this.LbTemperatureMinRelativeTempCorrection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbTemperatureMinRelativeTempCorrection.Location = new System.Drawing.Point(6, 198);
            this.LbTemperatureMinRelativeTempCorrection.Name = "LbTemperatureMinRelativeTempCorrection";
            this.LbTemperatureMinRelativeTempCorrection.Size = new System.Drawing.Size(137, 13);
            this.LbTemperatureMinRelativeTempCorrection.TabIndex = 14;
            this.LbTemperatureMinRelativeTempCorrection.Text = "Min relative temp correction";
            //
            // label36
            //
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label36.Location = new System.Drawing.Point(215, 198);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(18, 13);
            this.label36.TabIndex = 16;
            this.label36.Text = "°C";
            //
            // LbTemperatureSetDayHeatingTemp
            //
            this.LbTemperatureSetDayHeatingTemp.AutoSize = true;
            this.LbTemperatureSetDayHeatingTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbTemperatureSetDayHeatingTemp.Location = new System.Drawing.Point(6, 44);
            this.LbTemperatureSetDayHeatingTemp.Name = "LbTemperatureSetDayHeatingTemp";
            this.LbTemperatureSetDayHeatingTemp.Size = new System.Drawing.Size(107, 13);
            this.LbTemperatureSetDayHeatingTemp.TabIndex = 14;
            this.LbTemperatureSetDayHeatingTemp.Text = "Set day heating temp";
            //
            // label22
            //
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label22.Location = new System.Drawing.Point(215, 8);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(18, 13);
            this.label22.TabIndex = 16;
            this.label22.Text = "°C";
            //
            // LbTemperatureSetDayCoolingTemp
            //
            this.LbTemperatureSetDayCoolingTemp.AutoSize = true;
            this.LbTemperatureSetDayCoolingTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbTemperatureSetDayCoolingTemp.Location = new System.Drawing.Point(6, 121);
            this.LbTemperatureSetDayCoolingTemp.Name = "LbTemperatureSetDayCoolingTemp";
            this.LbTemperatureSetDayCoolingTemp.Size = new System.Drawing.Size(106, 13);
            this.LbTemperatureSetDayCoolingTemp.TabIndex = 14;
            this.LbTemperatureSetDayCoolingTemp.Text = "Set day cooling temp";
            //
            // LbTemperatureMaxRelativeTempCorrection
            //
            this.LbTemperatureMaxRelativeTempCorrection.AutoSize = true;
            this.LbTemperatureMaxRelativeTempCorrection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbTemperatureMaxRelativeTempCorrection.Location = new System.Drawing.Point(6, 219);
            this.LbTemperatureMaxRelativeTempCorrection.Name = "LbTemperatureMaxRelativeTempCorrection";
            this.LbTemperatureMaxRelativeTempCorrection.Size = new System.Drawing.Size(140, 13);
            this.LbTemperatureMaxRelativeTempCorrection.TabIndex = 14;
            this.LbTemperatureMaxRelativeTempCorrection.Text = "Max relative temp correction";
            //
            // LbTemperatureSetNightCoolingTemp
            //
            this.LbTemperatureSetNightCoolingTemp.AutoSize = true;
            this.LbTemperatureSetNightCoolingTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbTemperatureSetNightCoolingTemp.Location = new System.Drawing.Point(6, 142);
            this.LbTemperatureSetNightCoolingTemp.Name = "LbTemperatureSetNightCoolingTemp";
            this.LbTemperatureSetNightCoolingTemp.Size = new System.Drawing.Size(115, 13);
            this.LbTemperatureSetNightCoolingTemp.TabIndex = 14;
            this.LbTemperatureSetNightCoolingTemp.Text = "Set night cooling temp ";
            //
            // LbTemperatureSetNightHeatingTemp
            //
            this.LbTemperatureSetNightHeatingTemp.AutoSize = true;
            this.LbTemperatureSetNightHeatingTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbTemperatureSetNightHeatingTemp.Location = new System.Drawing.Point(6, 65);
            this.LbTemperatureSetNightHeatingTemp.Name = "LbTemperatureSetNightHeatingTemp";
            this.LbTemperatureSetNightHeatingTemp.Size = new System.Drawing.Size(113, 13);
            this.LbTemperatureSetNightHeatingTemp.TabIndex = 14;
            this.LbTemperatureSetNightHeatingTemp.Text = "Set night heating temp";
            //
            // tabPageOutputs
            //
            this.tabPageOutputs.Controls.Add(this.label9);
            this.tabPageOutputs.Controls.Add(this.Tb_Outputs_ManualOverheat_Value);
            this.tabPageOutputs.Controls.Add(this.Tb_Outputs_ManualOverheat);
            this.tabPageOutputs.Controls.Add(this.label29);
            this.tabPageOutputs.Controls.Add(this.Tb_Outputs_ManualOverCool_Value);
            this.tabPageOutputs.Controls.Add(this.ChbManualOverCool);
            this.tabPageOutputs.Location = new System.Drawing.Point(4, 40);
            this.tabPageOutputs.Name = "tabPageOutputs";
            this.tabPageOutputs.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOutputs.Size = new System.Drawing.Size(392, 376);
            this.tabPageOutputs.TabIndex = 1;
            this.tabPageOutputs.Text = "Outputs";
            this.tabPageOutputs.UseVisualStyleBackColor = true;
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label9.Location = new System.Drawing.Point(273, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(15, 13);
            this.label9.TabIndex = 45;
            this.label9.Text = "%";
            //
            // Tb_Outputs_ManualOverheat_Value
            //
            this.Tb_Outputs_ManualOverheat_Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Tb_Outputs_ManualOverheat_Value.Location = new System.Drawing.Point(199, 14);
            this.Tb_Outputs_ManualOverheat_Value.MaxLength = 7;
            this.Tb_Outputs_ManualOverheat_Value.Name = "Tb_Outputs_ManualOverheat_Value";
            this.Tb_Outputs_ManualOverheat_Value.Size = new System.Drawing.Size(68, 20);
            this.Tb_Outputs_ManualOverheat_Value.TabIndex = 44;
            this.Tb_Outputs_ManualOverheat_Value.Text = "100";
            this.Tb_Outputs_ManualOverheat_Value.Enter += new System.EventHandler(this.Tb_Outputs_ManualOverheat_Value_Enter);
            this.Tb_Outputs_ManualOverheat_Value.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Outputs_ManualOverheat_Value_KeyDown);
            this.Tb_Outputs_ManualOverheat_Value.Leave += new System.EventHandler(this.Tb_Outputs_ManualOverheat_Value_Leave);
            //
            // Tb_Outputs_ManualOverheat
            //
            this.Tb_Outputs_ManualOverheat.AutoSize = true;
            this.Tb_Outputs_ManualOverheat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Tb_Outputs_ManualOverheat.Location = new System.Drawing.Point(6, 16);
            this.Tb_Outputs_ManualOverheat.Name = "Tb_Outputs_ManualOverheat";
            this.Tb_Outputs_ManualOverheat.Size = new System.Drawing.Size(129, 17);
            this.Tb_Outputs_ManualOverheat.TabIndex = 42;
            this.Tb_Outputs_ManualOverheat.Text = "Manual override heat ";
            this.Tb_Outputs_ManualOverheat.UseVisualStyleBackColor = true;
            this.Tb_Outputs_ManualOverheat.CheckedChanged += new System.EventHandler(this.Tb_Outputs_ManualOverheat_CheckedChanged);
            //
            // ChbManualOverCool
            //
            this.ChbManualOverCool.AutoSize = true;
            this.ChbManualOverCool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.ChbManualOverCool.Location = new System.Drawing.Point(6, 39);
            this.ChbManualOverCool.Name = "ChbManualOverCool";
            this.ChbManualOverCool.Size = new System.Drawing.Size(125, 17);
            this.ChbManualOverCool.TabIndex = 46;
            this.ChbManualOverCool.Text = "Manual override cool";
            this.ChbManualOverCool.UseVisualStyleBackColor = true;
            this.ChbManualOverCool.CheckedChanged += new System.EventHandler(this.ChbManualOverCool_CheckedChanged);
            //
            // Tb_Outputs_ManualOverCool_Value
            //
            this.Tb_Outputs_ManualOverCool_Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Tb_Outputs_ManualOverCool_Value.Location = new System.Drawing.Point(199, 37);
            this.Tb_Outputs_ManualOverCool_Value.MaxLength = 7;
            this.Tb_Outputs_ManualOverCool_Value.Name = "Tb_Outputs_ManualOverCool_Value";
            this.Tb_Outputs_ManualOverCool_Value.Size = new System.Drawing.Size(68, 20);
            this.Tb_Outputs_ManualOverCool_Value.TabIndex = 47;
            this.Tb_Outputs_ManualOverCool_Value.Text = "100";
            this.Tb_Outputs_ManualOverCool_Value.Enter += new System.EventHandler(this.TbManualovercool_Enter);
            this.Tb_Outputs_ManualOverCool_Value.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbManualovercool_KeyDown);
            this.Tb_Outputs_ManualOverCool_Value.Leave += new System.EventHandler(this.TbManualovercool_Leave);
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label29.Location = new System.Drawing.Point(273, 40);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(15, 13);
            this.label29.TabIndex = 48;
            this.label29.Text = "%";
            //
            // tabPageSerialPortSettings
            //
            this.tabPageSerialPortSettings.Controls.Add(this.LbSerialPortSettingsStopBits);
            this.tabPageSerialPortSettings.Controls.Add(this.CbSerialPortSettingsStopBits);
            this.tabPageSerialPortSettings.Controls.Add(this.LbSerialPortSettingsParity);
            this.tabPageSerialPortSettings.Controls.Add(this.CbSerialPortSettingsParity);
            this.tabPageSerialPortSettings.Controls.Add(this.LbSerialPortSettingsBaudrate);
            this.tabPageSerialPortSettings.Controls.Add(this.CbSerialPortSettingsBaudrate);
            this.tabPageSerialPortSettings.Location = new System.Drawing.Point(4, 40);
            this.tabPageSerialPortSettings.Name = "tabPageSerialPortSettings";
            this.tabPageSerialPortSettings.Size = new System.Drawing.Size(392, 376);
            this.tabPageSerialPortSettings.TabIndex = 10;
            this.tabPageSerialPortSettings.Text = "Serial port settings";
            this.tabPageSerialPortSettings.UseVisualStyleBackColor = true;
            //
            // LbSerialPortSettingsStopBits
            //
            this.LbSerialPortSettingsStopBits.AutoSize = true;
            this.LbSerialPortSettingsStopBits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbSerialPortSettingsStopBits.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LbSerialPortSettingsStopBits.Location = new System.Drawing.Point(13, 71);
            this.LbSerialPortSettingsStopBits.Name = "LbSerialPortSettingsStopBits";
            this.LbSerialPortSettingsStopBits.Size = new System.Drawing.Size(48, 13);
            this.LbSerialPortSettingsStopBits.TabIndex = 17;
            this.LbSerialPortSettingsStopBits.Text = "Stop bits";
            //
            // CbSerialPortSettingsStopBits
            //
            this.CbSerialPortSettingsStopBits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.CbSerialPortSettingsStopBits.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CbSerialPortSettingsStopBits.FormattingEnabled = true;
            this.CbSerialPortSettingsStopBits.Items.AddRange(new object[] {
            "One",
            "Two"});
            this.CbSerialPortSettingsStopBits.Location = new System.Drawing.Point(80, 68);
            this.CbSerialPortSettingsStopBits.Name = "CbSerialPortSettingsStopBits";
            this.CbSerialPortSettingsStopBits.Size = new System.Drawing.Size(60, 21);
            this.CbSerialPortSettingsStopBits.TabIndex = 16;
            this.CbSerialPortSettingsStopBits.SelectedIndexChanged += new System.EventHandler(this.CbSerialPortSettingsStopBits_SelectedIndexChanged);
            //
            // LbSerialPortSettingsParity
            //
            this.LbSerialPortSettingsParity.AutoSize = true;
            this.LbSerialPortSettingsParity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbSerialPortSettingsParity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LbSerialPortSettingsParity.Location = new System.Drawing.Point(13, 50);
            this.LbSerialPortSettingsParity.Name = "LbSerialPortSettingsParity";
            this.LbSerialPortSettingsParity.Size = new System.Drawing.Size(33, 13);
            this.LbSerialPortSettingsParity.TabIndex = 15;
            this.LbSerialPortSettingsParity.Text = "Parity";
            //
            // CbSerialPortSettingsParity
            //
            this.CbSerialPortSettingsParity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.CbSerialPortSettingsParity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CbSerialPortSettingsParity.FormattingEnabled = true;
            this.CbSerialPortSettingsParity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
            this.CbSerialPortSettingsParity.Location = new System.Drawing.Point(80, 47);
            this.CbSerialPortSettingsParity.Name = "CbSerialPortSettingsParity";
            this.CbSerialPortSettingsParity.Size = new System.Drawing.Size(60, 21);
            this.CbSerialPortSettingsParity.TabIndex = 14;
            this.CbSerialPortSettingsParity.SelectedIndexChanged += new System.EventHandler(this.CbSerialPortSettingsParity_SelectedIndexChanged);
            //
            // LbSerialPortSettingsBaudrate
            //
            this.LbSerialPortSettingsBaudrate.AutoSize = true;
            this.LbSerialPortSettingsBaudrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbSerialPortSettingsBaudrate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LbSerialPortSettingsBaudrate.Location = new System.Drawing.Point(13, 29);
            this.LbSerialPortSettingsBaudrate.Name = "LbSerialPortSettingsBaudrate";
            this.LbSerialPortSettingsBaudrate.Size = new System.Drawing.Size(50, 13);
            this.LbSerialPortSettingsBaudrate.TabIndex = 13;
            this.LbSerialPortSettingsBaudrate.Text = "Baudrate";
            //
            // CbSerialPortSettingsBaudrate
            //
            this.CbSerialPortSettingsBaudrate.Enabled = false;
            this.CbSerialPortSettingsBaudrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.CbSerialPortSettingsBaudrate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CbSerialPortSettingsBaudrate.FormattingEnabled = true;
            this.CbSerialPortSettingsBaudrate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200"});
            this.CbSerialPortSettingsBaudrate.Location = new System.Drawing.Point(80, 26);
            this.CbSerialPortSettingsBaudrate.Name = "CbSerialPortSettingsBaudrate";
            this.CbSerialPortSettingsBaudrate.Size = new System.Drawing.Size(60, 21);
            this.CbSerialPortSettingsBaudrate.TabIndex = 11;
            //
            // TbActMode
            //
            this.TbActMode.Location = new System.Drawing.Point(76, 139);
            this.TbActMode.Name = "TbActMode";
            this.TbActMode.ReadOnly = true;
            this.TbActMode.Size = new System.Drawing.Size(69, 20);
            this.TbActMode.TabIndex = 6;
            //
            // ReadingTimer
            //
            this.ReadingTimer.Interval = 1000;
            this.ReadingTimer.Tick += new System.EventHandler(this.ReadingTimer_Tick);
            //
            // GbRTC
            //
            this.GbRTC.Controls.Add(this.TbSynchronizeSeconds);
            this.GbRTC.Controls.Add(this.TbSynchronizeMinute);
            this.GbRTC.Controls.Add(this.TbSynchronizeHour);
            this.GbRTC.Controls.Add(this.Chb_RTC_SynchronizePCTime);
            this.GbRTC.Controls.Add(this.CbSynchronizeDay);
            this.GbRTC.Controls.Add(this.TbSynchronizeYear);
            this.GbRTC.Controls.Add(this.TbSynchronizeMonth);
            this.GbRTC.Controls.Add(this.TbSynchronizeDaynumber);
            this.GbRTC.Controls.Add(this.label4);
            this.GbRTC.Controls.Add(this.LbDate);
            this.GbRTC.Controls.Add(this.Tb_RTC_Date);
            this.GbRTC.Controls.Add(this.label3);
            this.GbRTC.Controls.Add(this.LbDay);
            this.GbRTC.Controls.Add(this.Tb_RTC_Day);
            this.GbRTC.Controls.Add(this.label2);
            this.GbRTC.Controls.Add(this.LbTime);
            this.GbRTC.Controls.Add(this.Tb_RTC_Time);
            this.GbRTC.Controls.Add(this.BtSynchronize);
            this.GbRTC.Controls.Add(this.label56);
            this.GbRTC.Controls.Add(this.label58);
            this.GbRTC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            this.GbRTC.Location = new System.Drawing.Point(3, 227);
            this.GbRTC.Name = "GbRTC";
            this.GbRTC.Size = new System.Drawing.Size(150, 220);
            this.GbRTC.TabIndex = 1;
            this.GbRTC.TabStop = false;
            this.GbRTC.Text = "RTC";
            //
            // TbSynchronizeSeconds
            //
            this.TbSynchronizeSeconds.Location = new System.Drawing.Point(120, 98);
            this.TbSynchronizeSeconds.MaxLength = 2;
            this.TbSynchronizeSeconds.Name = "TbSynchronizeSeconds";
            this.TbSynchronizeSeconds.Size = new System.Drawing.Size(24, 20);
            this.TbSynchronizeSeconds.TabIndex = 6;
            //
            // TbSynchronizeMinute
            //
            this.TbSynchronizeMinute.Location = new System.Drawing.Point(80, 98);
            this.TbSynchronizeMinute.MaxLength = 2;
            this.TbSynchronizeMinute.Name = "TbSynchronizeMinute";
            this.TbSynchronizeMinute.Size = new System.Drawing.Size(24, 20);
            this.TbSynchronizeMinute.TabIndex = 5;
            //
            // TbSynchronizeHour
            //
            this.TbSynchronizeHour.Location = new System.Drawing.Point(38, 98);
            this.TbSynchronizeHour.MaxLength = 2;
            this.TbSynchronizeHour.Name = "TbSynchronizeHour";
            this.TbSynchronizeHour.Size = new System.Drawing.Size(24, 20);
            this.TbSynchronizeHour.TabIndex = 4;
            //
            // Chb_RTC_SynchronizePCTime
            //
            this.Chb_RTC_SynchronizePCTime.AutoSize = true;
            this.Chb_RTC_SynchronizePCTime.Checked = true;
            this.Chb_RTC_SynchronizePCTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chb_RTC_SynchronizePCTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.Chb_RTC_SynchronizePCTime.Location = new System.Drawing.Point(6, 78);
            this.Chb_RTC_SynchronizePCTime.Name = "Chb_RTC_SynchronizePCTime";
            this.Chb_RTC_SynchronizePCTime.Size = new System.Drawing.Size(66, 17);
            this.Chb_RTC_SynchronizePCTime.TabIndex = 3;
            this.Chb_RTC_SynchronizePCTime.Text = "PC Time";
            this.Chb_RTC_SynchronizePCTime.UseVisualStyleBackColor = true;
            //
            // CbSynchronizeDay
            //
            this.CbSynchronizeDay.FormattingEnabled = true;
            this.CbSynchronizeDay.Items.AddRange(new object[] {
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday",
            "Sunday"});
            this.CbSynchronizeDay.Location = new System.Drawing.Point(38, 119);
            this.CbSynchronizeDay.Name = "CbSynchronizeDay";
            this.CbSynchronizeDay.Size = new System.Drawing.Size(106, 21);
            this.CbSynchronizeDay.TabIndex = 7;
            //
            // TbSynchronizeYear
            //
            this.TbSynchronizeYear.Location = new System.Drawing.Point(97, 141);
            this.TbSynchronizeYear.Name = "TbSynchronizeYear";
            this.TbSynchronizeYear.Size = new System.Drawing.Size(47, 20);
            this.TbSynchronizeYear.TabIndex = 10;
            //
            // TbSynchronizeMonth
            //
            this.TbSynchronizeMonth.Location = new System.Drawing.Point(68, 141);
            this.TbSynchronizeMonth.MaxLength = 2;
            this.TbSynchronizeMonth.Name = "TbSynchronizeMonth";
            this.TbSynchronizeMonth.Size = new System.Drawing.Size(24, 20);
            this.TbSynchronizeMonth.TabIndex = 9;
            //
            // TbSynchronizeDaynumber
            //
            this.TbSynchronizeDaynumber.Location = new System.Drawing.Point(38, 141);
            this.TbSynchronizeDaynumber.MaxLength = 2;
            this.TbSynchronizeDaynumber.Name = "TbSynchronizeDaynumber";
            this.TbSynchronizeDaynumber.Size = new System.Drawing.Size(25, 20);
            this.TbSynchronizeDaynumber.TabIndex = 8;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label4.Location = new System.Drawing.Point(3, 144);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Date:";
            //
            // LbDate
            //
            this.LbDate.AutoSize = true;
            this.LbDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbDate.Location = new System.Drawing.Point(3, 58);
            this.LbDate.Name = "LbDate";
            this.LbDate.Size = new System.Drawing.Size(33, 13);
            this.LbDate.TabIndex = 0;
            this.LbDate.Text = "Date:";
            //
            // Tb_RTC_Date
            //
            this.Tb_RTC_Date.Location = new System.Drawing.Point(38, 55);
            this.Tb_RTC_Date.Name = "Tb_RTC_Date";
            this.Tb_RTC_Date.ReadOnly = true;
            this.Tb_RTC_Date.Size = new System.Drawing.Size(106, 20);
            this.Tb_RTC_Date.TabIndex = 2;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label3.Location = new System.Drawing.Point(3, 122);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Day:";
            //
            // LbDay
            //
            this.LbDay.AutoSize = true;
            this.LbDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbDay.Location = new System.Drawing.Point(3, 37);
            this.LbDay.Name = "LbDay";
            this.LbDay.Size = new System.Drawing.Size(29, 13);
            this.LbDay.TabIndex = 0;
            this.LbDay.Text = "Day:";
            //
            // Tb_RTC_Day
            //
            this.Tb_RTC_Day.Location = new System.Drawing.Point(38, 34);
            this.Tb_RTC_Day.Name = "Tb_RTC_Day";
            this.Tb_RTC_Day.ReadOnly = true;
            this.Tb_RTC_Day.Size = new System.Drawing.Size(106, 20);
            this.Tb_RTC_Day.TabIndex = 1;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label2.Location = new System.Drawing.Point(3, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Time:";
            //
            // LbTime
            //
            this.LbTime.AutoSize = true;
            this.LbTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbTime.Location = new System.Drawing.Point(3, 16);
            this.LbTime.Name = "LbTime";
            this.LbTime.Size = new System.Drawing.Size(33, 13);
            this.LbTime.TabIndex = 0;
            this.LbTime.Text = "Time:";
            //
            // Tb_RTC_Time
            //
            this.Tb_RTC_Time.Location = new System.Drawing.Point(38, 13);
            this.Tb_RTC_Time.Name = "Tb_RTC_Time";
            this.Tb_RTC_Time.ReadOnly = true;
            this.Tb_RTC_Time.Size = new System.Drawing.Size(106, 20);
            this.Tb_RTC_Time.TabIndex = 0;
            //
            // BtSynchronize
            //
            this.BtSynchronize.BackColor = System.Drawing.SystemColors.Control;
            this.BtSynchronize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.BtSynchronize.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BtSynchronize.Image = ((System.Drawing.Image)(resources.GetObject("BtSynchronize.Image")));
            this.BtSynchronize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtSynchronize.Location = new System.Drawing.Point(6, 164);
            this.BtSynchronize.Name = "BtSynchronize";
            this.BtSynchronize.Size = new System.Drawing.Size(138, 23);
            this.BtSynchronize.TabIndex = 11;
            this.BtSynchronize.Text = "Synchronize";
            this.BtSynchronize.UseVisualStyleBackColor = false;
            this.BtSynchronize.Click += new System.EventHandler(this.BtSynchronize_Click);
            //
            // label56
            //
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(108, 101);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(11, 13);
            this.label56.TabIndex = 40;
            this.label56.Text = ":";
            //
            // label58
            //
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(67, 101);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(11, 13);
            this.label58.TabIndex = 41;
            this.label58.Text = ":";
            //
            // TbSetTempCorr
            //
            this.TbSetTempCorr.Location = new System.Drawing.Point(76, 160);
            this.TbSetTempCorr.Name = "TbSetTempCorr";
            this.TbSetTempCorr.ReadOnly = true;
            this.TbSetTempCorr.Size = new System.Drawing.Size(69, 20);
            this.TbSetTempCorr.TabIndex = 7;
            //
            // TbOutsideTemp
            //
            this.TbOutsideTemp.Location = new System.Drawing.Point(76, 118);
            this.TbOutsideTemp.Name = "TbOutsideTemp";
            this.TbOutsideTemp.Size = new System.Drawing.Size(69, 20);
            this.TbOutsideTemp.TabIndex = 5;
            this.TbOutsideTemp.Enter += new System.EventHandler(this.TbOutsideTemp_Enter);
            this.TbOutsideTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbOutsideTemp_KeyDown);
            this.TbOutsideTemp.Leave += new System.EventHandler(this.TbOutsideTemp_Leave);
            //
            // PbMinSize
            //
            this.PbMinSize.Image = ((System.Drawing.Image)(resources.GetObject("PbMinSize.Image")));
            this.PbMinSize.Location = new System.Drawing.Point(126, 197);
            this.PbMinSize.Name = "PbMinSize";
            this.PbMinSize.Size = new System.Drawing.Size(21, 21);
            this.PbMinSize.TabIndex = 121;
            this.PbMinSize.TabStop = false;
            this.toolTip1.SetToolTip(this.PbMinSize, "Resize window");
            this.PbMinSize.Click += new System.EventHandler(this.PbMinSize_Click);
            //
            // PbMaxSize
            //
            this.PbMaxSize.Image = ((System.Drawing.Image)(resources.GetObject("PbMaxSize.Image")));
            this.PbMaxSize.Location = new System.Drawing.Point(126, 197);
            this.PbMaxSize.Name = "PbMaxSize";
            this.PbMaxSize.Size = new System.Drawing.Size(21, 21);
            this.PbMaxSize.TabIndex = 120;
            this.PbMaxSize.TabStop = false;
            this.toolTip1.SetToolTip(this.PbMaxSize, "Resize window");
            this.PbMaxSize.Click += new System.EventHandler(this.PbMaxSize_Click);
            //
            // GbDigitalOutputs
            //
            this.GbDigitalOutputs.Controls.Add(this.BtDOHeat);
            this.GbDigitalOutputs.Controls.Add(this.LbDOHeat);
            this.GbDigitalOutputs.Controls.Add(this.BtDOCool);
            this.GbDigitalOutputs.Controls.Add(this.LbDOCool);
            this.GbDigitalOutputs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            this.GbDigitalOutputs.Location = new System.Drawing.Point(159, 120);
            this.GbDigitalOutputs.Name = "GbDigitalOutputs";
            this.GbDigitalOutputs.Size = new System.Drawing.Size(150, 101);
            this.GbDigitalOutputs.TabIndex = 2;
            this.GbDigitalOutputs.TabStop = false;
            this.GbDigitalOutputs.Text = "Digital outputs";
            //
            // LbDOHeat
            //
            this.LbDOHeat.AutoSize = true;
            this.LbDOHeat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbDOHeat.Location = new System.Drawing.Point(2, 18);
            this.LbDOHeat.Name = "LbDOHeat";
            this.LbDOHeat.Size = new System.Drawing.Size(49, 13);
            this.LbDOHeat.TabIndex = 121;
            this.LbDOHeat.Text = "DO Heat";
            //
            // BtDOCool
            //
            this.BtDOCool.BackColor = System.Drawing.Color.Transparent;
            this.BtDOCool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDOCool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.BtDOCool.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BtDOCool.Location = new System.Drawing.Point(75, 37);
            this.BtDOCool.Name = "BtDOCool";
            this.BtDOCool.Size = new System.Drawing.Size(69, 21);
            this.BtDOCool.TabIndex = 1;
            this.BtDOCool.Text = "DO Cool";
            this.BtDOCool.UseVisualStyleBackColor = false;
            this.BtDOCool.Click += new System.EventHandler(this.btoutcool_Click);
            //
            // LbDOCool
            //
            this.LbDOCool.AutoSize = true;
            this.LbDOCool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbDOCool.Location = new System.Drawing.Point(2, 41);
            this.LbDOCool.Name = "LbDOCool";
            this.LbDOCool.Size = new System.Drawing.Size(47, 13);
            this.LbDOCool.TabIndex = 121;
            this.LbDOCool.Text = "DO Cool";
            //
            // menuStrip1
            //
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(707, 25);
            this.menuStrip1.TabIndex = 0;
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
            this.openSettingFileToolStripMenuItem,
            this.timeScheduleToolStripMenuItem});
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
            // timeScheduleToolStripMenuItem
            //
            this.timeScheduleToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("timeScheduleToolStripMenuItem.Image")));
            this.timeScheduleToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.timeScheduleToolStripMenuItem.Name = "timeScheduleToolStripMenuItem";
            this.timeScheduleToolStripMenuItem.Size = new System.Drawing.Size(187, 26);
            this.timeScheduleToolStripMenuItem.Text = "Time schedule";
            this.timeScheduleToolStripMenuItem.Click += new System.EventHandler(this.timeScheduleToolStripMenuItem_Click);
            //
            // statusStrip1
            //
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusSTATUS,
            this.toolStripStatusUPTIME,
            this.toolStripStatusINIT,
            this.toolStripStatusCOMMISSIONING,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 567);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(707, 25);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 118;
            this.statusStrip1.Text = "statusStrip1";
            //
            // toolStripStatusSTATUS
            //
            this.toolStripStatusSTATUS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.toolStripStatusSTATUS.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusSTATUS.Image")));
            this.toolStripStatusSTATUS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusSTATUS.Name = "toolStripStatusSTATUS";
            this.toolStripStatusSTATUS.Size = new System.Drawing.Size(58, 20);
            this.toolStripStatusSTATUS.Text = "Status";
            //
            // toolStripStatusUPTIME
            //
            this.toolStripStatusUPTIME.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusUPTIME.Image")));
            this.toolStripStatusUPTIME.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusUPTIME.Name = "toolStripStatusUPTIME";
            this.toolStripStatusUPTIME.Size = new System.Drawing.Size(70, 20);
            this.toolStripStatusUPTIME.Text = "Uptime";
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
            // toolStripStatusCOMMISSIONING
            //
            this.toolStripStatusCOMMISSIONING.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusCOMMISSIONING.Image")));
            this.toolStripStatusCOMMISSIONING.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusCOMMISSIONING.Name = "toolStripStatusCOMMISSIONING";
            this.toolStripStatusCOMMISSIONING.Size = new System.Drawing.Size(117, 20);
            this.toolStripStatusCOMMISSIONING.Text = "Commissioning";
            this.toolStripStatusCOMMISSIONING.Visible = false;
            //
            // toolStripProgressBar1
            //
            this.toolStripProgressBar1.Maximum = 137;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 19);
            this.toolStripProgressBar1.Visible = false;
            //
            // openFileDialog1
            //
            this.openFileDialog1.FileName = "openFileDialog1";
            //
            // GbInitialization
            //
            this.GbInitialization.Controls.Add(this.BtInitialization);
            this.GbInitialization.Controls.Add(this.TbInitialization);
            this.GbInitialization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            this.GbInitialization.Location = new System.Drawing.Point(0, 460);
            this.GbInitialization.Name = "GbInitialization";
            this.GbInitialization.Size = new System.Drawing.Size(712, 110);
            this.GbInitialization.TabIndex = 119;
            this.GbInitialization.TabStop = false;
            this.GbInitialization.Text = "Initialization";
            //
            // BtInitialization
            //
            this.BtInitialization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.BtInitialization.Location = new System.Drawing.Point(577, 81);
            this.BtInitialization.Name = "BtInitialization";
            this.BtInitialization.Size = new System.Drawing.Size(127, 23);
            this.BtInitialization.TabIndex = 48;
            this.BtInitialization.Text = "Initialization";
            this.BtInitialization.UseVisualStyleBackColor = true;
            this.BtInitialization.Click += new System.EventHandler(this.BtInitialization_Click);
            //
            // TbInitialization
            //
            this.TbInitialization.Location = new System.Drawing.Point(5, 19);
            this.TbInitialization.Multiline = true;
            this.TbInitialization.Name = "TbInitialization";
            this.TbInitialization.Size = new System.Drawing.Size(566, 85);
            this.TbInitialization.TabIndex = 47;
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.PbMinSize);
            this.groupBox1.Controls.Add(this.PbMaxSize);
            this.groupBox1.Controls.Add(this.TbSetptHeat);
            this.groupBox1.Controls.Add(this.LbPIDHeat);
            this.groupBox1.Controls.Add(this.TbSetTempCorr);
            this.groupBox1.Controls.Add(this.TbPIDCool);
            this.groupBox1.Controls.Add(this.TbPIDHeat);
            this.groupBox1.Controls.Add(this.TbSetptCool);
            this.groupBox1.Controls.Add(this.TbOutsideTemp);
            this.groupBox1.Controls.Add(this.LbSetpointHeat);
            this.groupBox1.Controls.Add(this.TbActMode);
            this.groupBox1.Controls.Add(this.TbActTemp);
            this.groupBox1.Controls.Add(this.LbPIDCool);
            this.groupBox1.Controls.Add(this.LbSetpointCool);
            this.groupBox1.Controls.Add(this.LbTempCorrection);
            this.groupBox1.Controls.Add(this.LbActualTemp);
            this.groupBox1.Controls.Add(this.LbActualMode);
            this.groupBox1.Controls.Add(this.LbOutsideTemp);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            this.groupBox1.Location = new System.Drawing.Point(159, 227);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(150, 220);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            //
            // LbPIDHeat
            //
            this.LbPIDHeat.AutoSize = true;
            this.LbPIDHeat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbPIDHeat.Location = new System.Drawing.Point(3, 16);
            this.LbPIDHeat.Name = "LbPIDHeat";
            this.LbPIDHeat.Size = new System.Drawing.Size(51, 13);
            this.LbPIDHeat.TabIndex = 121;
            this.LbPIDHeat.Text = "PID Heat";
            //
            // LbSetpointHeat
            //
            this.LbSetpointHeat.AutoSize = true;
            this.LbSetpointHeat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbSetpointHeat.Location = new System.Drawing.Point(2, 57);
            this.LbSetpointHeat.Name = "LbSetpointHeat";
            this.LbSetpointHeat.Size = new System.Drawing.Size(70, 13);
            this.LbSetpointHeat.TabIndex = 121;
            this.LbSetpointHeat.Text = "Setpoint heat";
            //
            // LbPIDCool
            //
            this.LbPIDCool.AutoSize = true;
            this.LbPIDCool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbPIDCool.Location = new System.Drawing.Point(3, 37);
            this.LbPIDCool.Name = "LbPIDCool";
            this.LbPIDCool.Size = new System.Drawing.Size(49, 13);
            this.LbPIDCool.TabIndex = 121;
            this.LbPIDCool.Text = "PID Cool";
            //
            // LbSetpointCool
            //
            this.LbSetpointCool.AutoSize = true;
            this.LbSetpointCool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbSetpointCool.Location = new System.Drawing.Point(2, 79);
            this.LbSetpointCool.Name = "LbSetpointCool";
            this.LbSetpointCool.Size = new System.Drawing.Size(69, 13);
            this.LbSetpointCool.TabIndex = 121;
            this.LbSetpointCool.Text = "Setpoint cool";
            //
            // LbTempCorrection
            //
            this.LbTempCorrection.AutoSize = true;
            this.LbTempCorrection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbTempCorrection.Location = new System.Drawing.Point(3, 163);
            this.LbTempCorrection.Name = "LbTempCorrection";
            this.LbTempCorrection.Size = new System.Drawing.Size(58, 13);
            this.LbTempCorrection.TabIndex = 121;
            this.LbTempCorrection.Text = "Temp corr.";
            //
            // LbActualTemp
            //
            this.LbActualTemp.AutoSize = true;
            this.LbActualTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbActualTemp.Location = new System.Drawing.Point(3, 100);
            this.LbActualTemp.Name = "LbActualTemp";
            this.LbActualTemp.Size = new System.Drawing.Size(63, 13);
            this.LbActualTemp.TabIndex = 121;
            this.LbActualTemp.Text = "Actual temp";
            //
            // LbActualMode
            //
            this.LbActualMode.AutoSize = true;
            this.LbActualMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbActualMode.Location = new System.Drawing.Point(3, 141);
            this.LbActualMode.Name = "LbActualMode";
            this.LbActualMode.Size = new System.Drawing.Size(66, 13);
            this.LbActualMode.TabIndex = 121;
            this.LbActualMode.Text = "Actual mode";
            //
            // LbOutsideTemp
            //
            this.LbOutsideTemp.AutoSize = true;
            this.LbOutsideTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbOutsideTemp.Location = new System.Drawing.Point(2, 121);
            this.LbOutsideTemp.Name = "LbOutsideTemp";
            this.LbOutsideTemp.Size = new System.Drawing.Size(69, 13);
            this.LbOutsideTemp.TabIndex = 121;
            this.LbOutsideTemp.Text = "Outside temp";
            //
            // groupBox5
            //
            this.groupBox5.Controls.Add(this.btdi1);
            this.groupBox5.Controls.Add(this.btdi2);
            this.groupBox5.Controls.Add(this.LbDIPresence);
            this.groupBox5.Controls.Add(this.LbDIWindow);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            this.groupBox5.Location = new System.Drawing.Point(159, 27);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(150, 87);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Digital inputs";
            //
            // btdi1
            //
            this.btdi1.Enabled = false;
            this.btdi1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btdi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.btdi1.Location = new System.Drawing.Point(75, 14);
            this.btdi1.Name = "btdi1";
            this.btdi1.Size = new System.Drawing.Size(69, 21);
            this.btdi1.TabIndex = 0;
            this.btdi1.Text = "DI1";
            this.btdi1.UseVisualStyleBackColor = true;
            //
            // btdi2
            //
            this.btdi2.Enabled = false;
            this.btdi2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btdi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.btdi2.Location = new System.Drawing.Point(75, 37);
            this.btdi2.Name = "btdi2";
            this.btdi2.Size = new System.Drawing.Size(69, 21);
            this.btdi2.TabIndex = 1;
            this.btdi2.Text = "DI2";
            this.btdi2.UseVisualStyleBackColor = true;
            //
            // LbDIPresence
            //
            this.LbDIPresence.AutoSize = true;
            this.LbDIPresence.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbDIPresence.Location = new System.Drawing.Point(2, 18);
            this.LbDIPresence.Name = "LbDIPresence";
            this.LbDIPresence.Size = new System.Drawing.Size(52, 13);
            this.LbDIPresence.TabIndex = 121;
            this.LbDIPresence.Text = "Presence";
            //
            // LbDIWindow
            //
            this.LbDIWindow.AutoSize = true;
            this.LbDIWindow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.LbDIWindow.Location = new System.Drawing.Point(2, 41);
            this.LbDIWindow.Name = "LbDIWindow";
            this.LbDIWindow.Size = new System.Drawing.Size(46, 13);
            this.LbDIWindow.TabIndex = 121;
            this.LbDIWindow.Text = "Window";
            //
            // FormUC220
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 592);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.GbDigitalOutputs);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.GbRTC);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.GbSettings);
            this.Controls.Add(this.GbInitialization);
            this.Controls.Add(this.groupBox5);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(725, 630);
            this.MinimumSize = new System.Drawing.Size(320, 490);
            this.Name = "FormUC220";
            this.Text = "UC 220";
            this.Activated += new System.EventHandler(this.FormUC220_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormUC220_FormClosed);
            this.Load += new System.EventHandler(this.FormUC220_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormUC220_KeyDown);
            this.GbSettings.ResumeLayout(false);
            this.GbSettings.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPagePresenceMode.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            this.tabPage8.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).EndInit();
            this.tabPageEditModes.ResumeLayout(false);
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.tabPageControllerSettings.ResumeLayout(false);
            this.tabPageControllerSettings.PerformLayout();
            this.GbControllerSettingsRegulationType.ResumeLayout(false);
            this.GbControllerSettingsRegulationType.PerformLayout();
            this.GbControllerSettingsValveExerciseUC.ResumeLayout(false);
            this.GbControllerSettingsValveExerciseUC.PerformLayout();
            this.GbControllerSettingsValvePolarityUC.ResumeLayout(false);
            this.GbControllerSettingsValvePolarityUC.PerformLayout();
            this.GbControllerSettingsSymbolState.ResumeLayout(false);
            this.GbControllerSettingsSymbolState.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.GbControllerSettingsShowMode.ResumeLayout(false);
            this.GbControllerSettingsShowMode.PerformLayout();
            this.GbControllerSettingsTemperatureCorrection.ResumeLayout(false);
            this.GbControllerSettingsTemperatureCorrection.PerformLayout();
            this.GbControllerSettingsPresenceModeType.ResumeLayout(false);
            this.GbControllerSettingsPresenceModeType.PerformLayout();
            this.tabPageTemperature.ResumeLayout(false);
            this.tabPageTemperature.PerformLayout();
            this.tabPageOutputs.ResumeLayout(false);
            this.tabPageOutputs.PerformLayout();
            this.tabPageSerialPortSettings.ResumeLayout(false);
            this.tabPageSerialPortSettings.PerformLayout();
            this.TabPageInputs.ResumeLayout(false);
            this.TabPageInputs.PerformLayout();
            this.GbRTC.ResumeLayout(false);
            this.GbRTC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).EndInit();
            this.GbDigitalOutputs.ResumeLayout(false);
            this.GbDigitalOutputs.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.GbInitialization.ResumeLayout(false);
            this.GbInitialization.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
