namespace Caldelio
{
    partial class FormUI09x
    {
        /// <summary>
        /// Metoda vytvarejici formular
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ReadingTimer = new System.Windows.Forms.Timer(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.TPTemperature = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.Tb_Temperature_SetDHWTemp = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.Tb_Temperature_SetDHWTemp_Min = new System.Windows.Forms.TextBox();
            this.Tb_Temperature_SetDHWTemp_Max = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.Tb_Temperature_SetOutsideTemp = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.Tb_Temperature_SetOutsideTemp_Max = new System.Windows.Forms.TextBox();
            this.Tb_Temperature_SetOutsideTemp_Min = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Tb_Temperature_Step = new System.Windows.Forms.TextBox();
            this.Tb_Temperature_DecSetPlace = new System.Windows.Forms.TextBox();
            this.Tb_Temperature_SetTemp_Min = new System.Windows.Forms.TextBox();
            this.Tb_Temperature_DecShowPlace = new System.Windows.Forms.TextBox();
            this.Tb_Temperature_Corr = new System.Windows.Forms.TextBox();
            this.Tb_Temperature_SetNightTemp = new System.Windows.Forms.TextBox();
            this.Tb_Temperature_SetTemp_Max = new System.Windows.Forms.TextBox();
            this.Tb_Temperature_SetTemp = new System.Windows.Forms.TextBox();
            this.Tb_Temperature_SetDayTemp = new System.Windows.Forms.TextBox();
            this.Cb_Temperature_OperationMode = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Tb_Temperature_SetHeatingCurve = new System.Windows.Forms.TextBox();
            this.TPHumidity = new System.Windows.Forms.TabPage();
            this.GbHumidity = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.Tb_Humidity_DecShowPlace = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.Tb_Humidity_DecSetPlaces = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.Tb_Humidity_Step1 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.Tb_Humidity_MaxRH = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.Tb_Humidity_MinRH = new System.Windows.Forms.TextBox();
            this.Tb_Humidity_SetRH = new System.Windows.Forms.TextBox();
            this.Tb_Humidity_CorrRH = new System.Windows.Forms.TextBox();
            this.TPDigital = new System.Windows.Forms.TabPage();
            this.GboxDigitalOutputs = new System.Windows.Forms.GroupBox();
            this.Cb_Digital_WaitTime = new System.Windows.Forms.ComboBox();
            this.PanelDO1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.Cb_Digital_DO1_OfflineAction = new System.Windows.Forms.ComboBox();
            this.Cb_Digital_DO1_StartAction = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.GbDigitalDI = new System.Windows.Forms.GroupBox();
            this.PanelLatchPUSH = new System.Windows.Forms.Panel();
            this.BtLatchPush = new System.Windows.Forms.Button();
            this.Cb_Digital_LatchStatePUSHEnabled = new System.Windows.Forms.ComboBox();
            this.LbLatchStatePUSH = new System.Windows.Forms.Label();
            this.Bt_Digital_PUSHClear = new System.Windows.Forms.Button();
            this.PanelLatchDI1 = new System.Windows.Forms.Panel();
            this.BtLatchDI1 = new System.Windows.Forms.Button();
            this.LbLatchStateDI1 = new System.Windows.Forms.Label();
            this.Cb_Digital_LatchStateDI1Enabled = new System.Windows.Forms.ComboBox();
            this.Bt_Digital_LatchDI1Clear = new System.Windows.Forms.Button();
            this.TPSettings = new System.Windows.Forms.TabPage();
            this.GbWriteProtect = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.Chb_Settings_WriteProtect_Enable = new System.Windows.Forms.CheckBox();
            this.label101 = new System.Windows.Forms.Label();
            this.Tb_Settings_DelayTime = new System.Windows.Forms.TextBox();
            this.GbShowTime = new System.Windows.Forms.GroupBox();
            this.Tb_Settings_LongPushTime = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.Tb_Settings_EditReturnTime = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.Tb_Settings_ShowTime = new System.Windows.Forms.TextBox();
            this.GbMbReceive = new System.Windows.Forms.GroupBox();
            this.label130 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.Cb_Settings_MBReceive_Timeout = new System.Windows.Forms.ComboBox();
            this.Cb_Settings_MBReceive_AnswerDelay = new System.Windows.Forms.ComboBox();
            this.Chb_Settings_MBReceive_PerPartes = new System.Windows.Forms.CheckBox();
            this.label129 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.GbKnobSettings = new System.Windows.Forms.GroupBox();
            this.Chb_Settings_KnobSettings_InstantEdit = new System.Windows.Forms.ComboBox();
            this.Chb_Settings_KnobSettings_LongEdit = new System.Windows.Forms.ComboBox();
            this.label106 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.GbShowMode = new System.Windows.Forms.GroupBox();
            this.Chb_Settings_ShowMode_SetTemp = new System.Windows.Forms.CheckBox();
            this.Chb_Settings_ShowMode_CO2 = new System.Windows.Forms.CheckBox();
            this.Chb_Settings_ShowMode_TPO = new System.Windows.Forms.CheckBox();
            this.Chb_Settings_ShowMode_Remote4 = new System.Windows.Forms.CheckBox();
            this.Chb_Settings_ShowMode_Remote3 = new System.Windows.Forms.CheckBox();
            this.Chb_Settings_ShowMode_Remote2 = new System.Windows.Forms.CheckBox();
            this.Chb_Settings_ShowMode_Remote1 = new System.Windows.Forms.CheckBox();
            this.Chb_Settings_ShowMode_Remote0 = new System.Windows.Forms.CheckBox();
            this.Chb_Settings_ShowMode_HeatingCurve = new System.Windows.Forms.CheckBox();
            this.Chb_Settings_ShowMode_DHWTemp = new System.Windows.Forms.CheckBox();
            this.Chb_Settings_ShowMode_OutsideTemp = new System.Windows.Forms.CheckBox();
            this.Chb_Settings_ShowMode_NightTemp = new System.Windows.Forms.CheckBox();
            this.Chb_Settings_ShowMode_DayTemp = new System.Windows.Forms.CheckBox();
            this.Chb_Settings_ShowMode_Time = new System.Windows.Forms.CheckBox();
            this.Chb_Settings_ShowMode_Humidity = new System.Windows.Forms.CheckBox();
            this.Chb_Settings_ShowMode_Temperature = new System.Windows.Forms.CheckBox();
            this.GbInstantEdit = new System.Windows.Forms.GroupBox();
            this.Rb_Settings_InstantEdit_Remote4 = new System.Windows.Forms.RadioButton();
            this.Rb_Settings_InstantEdit_Remote1 = new System.Windows.Forms.RadioButton();
            this.Rb_Settings_InstantEdit_DHWTemp = new System.Windows.Forms.RadioButton();
            this.Rb_Settings_InstantEdit_Remote3 = new System.Windows.Forms.RadioButton();
            this.Rb_Settings_InstantEdit_Remote0 = new System.Windows.Forms.RadioButton();
            this.Rb_Settings_InstantEdit_OutsideTemp = new System.Windows.Forms.RadioButton();
            this.Rb_Settings_InstantEdit_Remote2 = new System.Windows.Forms.RadioButton();
            this.Rb_Settings_InstantEdit_HeatingCurve = new System.Windows.Forms.RadioButton();
            this.Rb_Settings_InstantEdit_NightTemp = new System.Windows.Forms.RadioButton();
            this.Rb_Settings_InstantEdit_DayTemp = new System.Windows.Forms.RadioButton();
            this.Rb_Settings_InstantEdit_Humidity = new System.Windows.Forms.RadioButton();
            this.Rb_Settings_InstantEdit_Temp = new System.Windows.Forms.RadioButton();
            this.GbQuickEdit = new System.Windows.Forms.GroupBox();
            this.Rb_Settings_QuickEditMode_UserPatternMode = new System.Windows.Forms.RadioButton();
            this.Rb_Settings_QuickEditMode_ChangeShowMode = new System.Windows.Forms.RadioButton();
            this.Rb_Settings_QuickEditMode_HeatCoolMode = new System.Windows.Forms.RadioButton();
            this.Rb_Settings_QuickEditMode_Fan = new System.Windows.Forms.RadioButton();
            this.Rb_Settings_QuickEditMode_DayNIghtMode = new System.Windows.Forms.RadioButton();
            this.Rb_Settings_QuickEditMode_PresenceMode = new System.Windows.Forms.RadioButton();
            this.Rb_Settings_QuickEditMode_None = new System.Windows.Forms.RadioButton();
            this.GbSerialPort = new System.Windows.Forms.GroupBox();
            this.label103 = new System.Windows.Forms.Label();
            this.Cb_Settings_SerialPort__StopBits = new System.Windows.Forms.ComboBox();
            this.label104 = new System.Windows.Forms.Label();
            this.Cb_Settings_SerialPort_Parity = new System.Windows.Forms.ComboBox();
            this.TPModes = new System.Windows.Forms.TabPage();
            this.CbModesHeatcoolmode = new System.Windows.Forms.TabControl();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.label66 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.Cb_Modes_NightTemp = new System.Windows.Forms.ComboBox();
            this.Cb_Modes_TPG = new System.Windows.Forms.ComboBox();
            this.Cb_Modes_DayTemp = new System.Windows.Forms.ComboBox();
            this.Cb_Modes_Temp = new System.Windows.Forms.ComboBox();
            this.label77 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.Cb_Modes_OutsideTemp = new System.Windows.Forms.ComboBox();
            this.Cb_Modes_Time = new System.Windows.Forms.ComboBox();
            this.label68 = new System.Windows.Forms.Label();
            this.Cb_Modes_Humidity = new System.Windows.Forms.ComboBox();
            this.Cb_Modes_HeatingCurve = new System.Windows.Forms.ComboBox();
            this.Cb_Modes_Remote3 = new System.Windows.Forms.ComboBox();
            this.Cb_Modes_Remote1 = new System.Windows.Forms.ComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.Cb_Modes_Remote4 = new System.Windows.Forms.ComboBox();
            this.label78 = new System.Windows.Forms.Label();
            this.Cb_Modes_Remote2 = new System.Windows.Forms.ComboBox();
            this.Cb_Modes_Remote0 = new System.Windows.Forms.ComboBox();
            this.Cb_Modes_DHWTemp = new System.Windows.Forms.ComboBox();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.BtModesPresenceReset = new System.Windows.Forms.Button();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.RbModesPresenceSetVacation = new System.Windows.Forms.RadioButton();
            this.RbModesPresenceSetParty = new System.Windows.Forms.RadioButton();
            this.RbModesPresenceSetAuto = new System.Windows.Forms.RadioButton();
            this.RbModesPresenceSetOff = new System.Windows.Forms.RadioButton();
            this.RbModesPresenceSetStandby = new System.Windows.Forms.RadioButton();
            this.RbModesPresenceSetComfort = new System.Windows.Forms.RadioButton();
            this.pictureBox48 = new System.Windows.Forms.PictureBox();
            this.ChbModesPresenceAuto = new System.Windows.Forms.CheckBox();
            this.ChbModesPresenceVacation = new System.Windows.Forms.CheckBox();
            this.ChbModesPresenceOff = new System.Windows.Forms.CheckBox();
            this.ChbModesPresenceParty = new System.Windows.Forms.CheckBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.pictureBox50 = new System.Windows.Forms.PictureBox();
            this.pictureBox32 = new System.Windows.Forms.PictureBox();
            this.pictureBox45 = new System.Windows.Forms.PictureBox();
            this.pictureBox47 = new System.Windows.Forms.PictureBox();
            this.ChbModesPresenceStandby = new System.Windows.Forms.CheckBox();
            this.pictureBox39 = new System.Windows.Forms.PictureBox();
            this.picture_presence_panacek_black = new System.Windows.Forms.PictureBox();
            this.ChbModesPresenceComfort = new System.Windows.Forms.CheckBox();
            this.picture_presence_domecek_black = new System.Windows.Forms.PictureBox();
            this.BtModesPresenceWriteToEeprom = new System.Windows.Forms.Button();
            this.CbModesPresencemode = new System.Windows.Forms.ComboBox();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.pictureBox38 = new System.Windows.Forms.PictureBox();
            this.Rb_Modes_DayNight_Holiday = new System.Windows.Forms.RadioButton();
            this.Rb_Modes_DayNight_Automode = new System.Windows.Forms.RadioButton();
            this.Rb_Modes_DayNight_Off = new System.Windows.Forms.RadioButton();
            this.Rb_Modes_DayNight_NightManual = new System.Windows.Forms.RadioButton();
            this.Rb_Modes_DayNight_DayManual = new System.Windows.Forms.RadioButton();
            this.Rb_Modes_DayNight_Nightauto = new System.Windows.Forms.RadioButton();
            this.Rb_Modes_DayNight_DayAuto = new System.Windows.Forms.RadioButton();
            this.ChB_Modes_DayNight_Holiday = new System.Windows.Forms.CheckBox();
            this.ChB_Modes_DayNight_Automode = new System.Windows.Forms.CheckBox();
            this.pictureBox37 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.ChB_Modes_DayNight_Off = new System.Windows.Forms.CheckBox();
            this.pictureBox33 = new System.Windows.Forms.PictureBox();
            this.ChB_Modes_DayNight_NightManual = new System.Windows.Forms.CheckBox();
            this.pictureBox28 = new System.Windows.Forms.PictureBox();
            this.ChB_Modes_DayNight_DayManual = new System.Windows.Forms.CheckBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.ChB_Modes_DayNight_Nightauto = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ChB_Modes_DayNight_DayAuto = new System.Windows.Forms.CheckBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.picture_daynight_hodiny_black = new System.Windows.Forms.PictureBox();
            this.picture_daynight_slunicko_black = new System.Windows.Forms.PictureBox();
            this.BtModesDayNightReset = new System.Windows.Forms.Button();
            this.BtModesDayNightWriteToEeprom = new System.Windows.Forms.Button();
            this.CbModesDaynightmode = new System.Windows.Forms.ComboBox();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.BtModesFanReset = new System.Windows.Forms.Button();
            this.BtModesFanWriteToEeprom = new System.Windows.Forms.Button();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.RbModesFanSetMan3 = new System.Windows.Forms.RadioButton();
            this.RbModesFanSetMan2 = new System.Windows.Forms.RadioButton();
            this.RbModesFanSetMan1 = new System.Windows.Forms.RadioButton();
            this.RbModesFanSetOff = new System.Windows.Forms.RadioButton();
            this.RbModesFanSetAuto = new System.Windows.Forms.RadioButton();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.ChbModesFanMan3 = new System.Windows.Forms.CheckBox();
            this.ChbModesFanMan2 = new System.Windows.Forms.CheckBox();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.pictureBox24 = new System.Windows.Forms.PictureBox();
            this.ChbModesFanMan1 = new System.Windows.Forms.CheckBox();
            this.pictureBox25 = new System.Windows.Forms.PictureBox();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.pictureBox27 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.ChbModesFanOff = new System.Windows.Forms.CheckBox();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.ChbModesFanAuto = new System.Windows.Forms.CheckBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.picture_fan_A_black = new System.Windows.Forms.PictureBox();
            this.CbModesFan = new System.Windows.Forms.ComboBox();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.RbModesHeatCoolSetAuto = new System.Windows.Forms.RadioButton();
            this.RbModesHeatCoolSetFanonly = new System.Windows.Forms.RadioButton();
            this.RbModesHeatCoolSetCoolonly = new System.Windows.Forms.RadioButton();
            this.RbModesHeatCoolSetHeatonly = new System.Windows.Forms.RadioButton();
            this.RbModesHeatCoolSetOff = new System.Windows.Forms.RadioButton();
            this.ChbModesHeatCoolAuto = new System.Windows.Forms.CheckBox();
            this.pictureBox35 = new System.Windows.Forms.PictureBox();
            this.ChbModesHeatCoolFanonly = new System.Windows.Forms.CheckBox();
            this.pictureBox36 = new System.Windows.Forms.PictureBox();
            this.pictureBox34 = new System.Windows.Forms.PictureBox();
            this.ChbModesHeatCoolCoolonly = new System.Windows.Forms.CheckBox();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.ChbModesHeatCoolHeatonly = new System.Windows.Forms.CheckBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.ChbModesHeatCoolOff = new System.Windows.Forms.CheckBox();
            this.picture_heatcoo_vypnuto_black = new System.Windows.Forms.PictureBox();
            this.BtModesHeatCoolReset = new System.Windows.Forms.Button();
            this.BtModesHeatCoolWriteToEeprom = new System.Windows.Forms.Button();
            this.CbModesHeatCool = new System.Windows.Forms.ComboBox();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.BtModesUserPatternReset = new System.Windows.Forms.Button();
            this.BtModesUserpatternWriteToEeprom = new System.Windows.Forms.Button();
            this.CbModesUserPaternEnable = new System.Windows.Forms.ComboBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.RbModesUserPaternSet5 = new System.Windows.Forms.RadioButton();
            this.RbModesUserPaternSet4 = new System.Windows.Forms.RadioButton();
            this.RbModesUserPaternSet3 = new System.Windows.Forms.RadioButton();
            this.RbModesUserPaternSet2 = new System.Windows.Forms.RadioButton();
            this.RbModesUserPaternSet1 = new System.Windows.Forms.RadioButton();
            this.CbModesUserPatern5 = new System.Windows.Forms.CheckBox();
            this.CbModesUserPatern4 = new System.Windows.Forms.CheckBox();
            this.CbModesUserPatern3 = new System.Windows.Forms.CheckBox();
            this.CbModesUserPatern2 = new System.Windows.Forms.CheckBox();
            this.CbModesUserPatern1 = new System.Windows.Forms.CheckBox();
            this.TPSymbolControl = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.TabRemote = new System.Windows.Forms.TabPage();
            this.Display_Remote = new Display_V2.Display_V2();
            this.TabDisplay = new System.Windows.Forms.TabPage();
            this.Display_Display = new Display_V2.Display_V2();
            this.TPRemote0 = new System.Windows.Forms.TabPage();
            this.Tb_Rem0_SetPlace = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.Tb_Rem0_Value = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.Tb_Rem0_Step = new System.Windows.Forms.TextBox();
            this.Tb_Rem0_ShowPlace = new System.Windows.Forms.TextBox();
            this.Tb_Rem0_Min = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.Tb_Rem0_Max = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.display_Remote0 = new Display_V2.Display_V2();
            this.TPRemote1 = new System.Windows.Forms.TabPage();
            this.Tb_Rem1_Value = new System.Windows.Forms.TextBox();
            this.Tb_Rem1_SetPlace = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.Tb_Rem1_Step = new System.Windows.Forms.TextBox();
            this.Tb_Rem1_ShowPlace = new System.Windows.Forms.TextBox();
            this.Tb_Rem1_Min = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.Tb_Rem1_Max = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.display_Remote1 = new Display_V2.Display_V2();
            this.TPRemote2 = new System.Windows.Forms.TabPage();
            this.Tb_Rem2_SetPlace = new System.Windows.Forms.TextBox();
            this.Tb_Rem2_Value = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.Tb_Rem2_Step = new System.Windows.Forms.TextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.Tb_Rem2_Min = new System.Windows.Forms.TextBox();
            this.Tb_Rem2_ShowPlace = new System.Windows.Forms.TextBox();
            this.label111 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.Tb_Rem2_Max = new System.Windows.Forms.TextBox();
            this.label110 = new System.Windows.Forms.Label();
            this.display_Remote2 = new Display_V2.Display_V2();
            this.TPRemote3 = new System.Windows.Forms.TabPage();
            this.Tb_Rem3_Value = new System.Windows.Forms.TextBox();
            this.Tb_Rem3_ShowPlace = new System.Windows.Forms.TextBox();
            this.label112 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.Tb_Rem3_Step = new System.Windows.Forms.TextBox();
            this.Tb_Rem3_SetPlace = new System.Windows.Forms.TextBox();
            this.Tb_Rem3_Min = new System.Windows.Forms.TextBox();
            this.label114 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.Tb_Rem3_Max = new System.Windows.Forms.TextBox();
            this.label115 = new System.Windows.Forms.Label();
            this.display_Remote3 = new Display_V2.Display_V2();
            this.TPRemote4 = new System.Windows.Forms.TabPage();
            this.Tb_Rem4_SetPlace = new System.Windows.Forms.TextBox();
            this.Tb_Rem4_Value = new System.Windows.Forms.TextBox();
            this.label117 = new System.Windows.Forms.Label();
            this.Tb_Rem4_Step = new System.Windows.Forms.TextBox();
            this.label118 = new System.Windows.Forms.Label();
            this.Tb_Rem4_Min = new System.Windows.Forms.TextBox();
            this.Tb_Rem4_ShowPlace = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.Tb_Rem4_Max = new System.Windows.Forms.TextBox();
            this.label120 = new System.Windows.Forms.Label();
            this.display_Remote4 = new Display_V2.Display_V2();
            this.TPUserPattern = new System.Windows.Forms.TabPage();
            this.display_V2_UserPattern = new System.Windows.Forms.TabControl();
            this.tabPage20 = new System.Windows.Forms.TabPage();
            this.display_V2_UserPattern1 = new Display_V2.Display_V2();
            this.tabPage21 = new System.Windows.Forms.TabPage();
            this.display_V2_UserPattern2 = new Display_V2.Display_V2();
            this.tabPage22 = new System.Windows.Forms.TabPage();
            this.display_V2_UserPattern3 = new Display_V2.Display_V2();
            this.tabPage23 = new System.Windows.Forms.TabPage();
            this.display_V2_UserPattern4 = new Display_V2.Display_V2();
            this.tabPage24 = new System.Windows.Forms.TabPage();
            this.display_V2_UserPattern5 = new Display_V2.Display_V2();
            this.TPCO2 = new System.Windows.Forms.TabPage();
            this.Cb_CO2_DO1settings = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.Cb_CO2_OperationMode = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Tb_CO2_CO2Hysteresis = new System.Windows.Forms.TextBox();
            this.Tb_CO2_CO2set = new System.Windows.Forms.TextBox();
            this.Tb_CO2_CO2corr = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.Tb_CO2_0percentCO2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Tb_CO2_100percentCO2 = new System.Windows.Forms.TextBox();
            this.label148 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label142 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label147 = new System.Windows.Forms.Label();
            this.label141 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.Tb_CO2_ActualCO2percent = new System.Windows.Forms.TextBox();
            this.Tb_CO2_ActualCO2ppm = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.GbDigital = new System.Windows.Forms.GroupBox();
            this.label53 = new System.Windows.Forms.Label();
            this.LbDO1 = new System.Windows.Forms.Label();
            this.LbDI1 = new System.Windows.Forms.Label();
            this.BtDI1 = new System.Windows.Forms.Button();
            this.BtPush = new System.Windows.Forms.Button();
            this.BTRelay1 = new System.Windows.Forms.Button();
            this.TbTimeActualRH = new System.Windows.Forms.TextBox();
            this.TbTimeSetRH = new System.Windows.Forms.TextBox();
            this.TbTimeActualTemp = new System.Windows.Forms.TextBox();
            this.TbTimeSetTemp = new System.Windows.Forms.TextBox();
            this.LbNewAddress = new System.Windows.Forms.Label();
            this.CbNewAddress = new System.Windows.Forms.ComboBox();
            this.CbBaudrate = new System.Windows.Forms.ComboBox();
            this.LbBaudrate = new System.Windows.Forms.Label();
            this.LbFirmware = new System.Windows.Forms.Label();
            this.LbAddress = new System.Windows.Forms.Label();
            this.LbModul = new System.Windows.Forms.Label();
            this.TbAddress = new System.Windows.Forms.TextBox();
            this.TbFirmwareHex = new System.Windows.Forms.TextBox();
            this.TbModulHexa = new System.Windows.Forms.TextBox();
            this.BtWriteAllToEeprom = new System.Windows.Forms.Button();
            this.GbInitialization = new System.Windows.Forms.GroupBox();
            this.BtInitialization = new System.Windows.Forms.Button();
            this.TbInitialization = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label140 = new System.Windows.Forms.Label();
            this.label143 = new System.Windows.Forms.Label();
            this.GboxRH = new System.Windows.Forms.GroupBox();
            this.label145 = new System.Windows.Forms.Label();
            this.label144 = new System.Windows.Forms.Label();
            this.pictureBox26 = new System.Windows.Forms.PictureBox();
            this.pictureBox29 = new System.Windows.Forms.PictureBox();
            this.pictureBox30 = new System.Windows.Forms.PictureBox();
            this.pictureBox31 = new System.Windows.Forms.PictureBox();
            this.button26 = new System.Windows.Forms.Button();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.comboBox17 = new System.Windows.Forms.ComboBox();
            this.comboBox19 = new System.Windows.Forms.ComboBox();
            this.comboBox20 = new System.Windows.Forms.ComboBox();
            this.label87 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.comboBox21 = new System.Windows.Forms.ComboBox();
            this.comboBox23 = new System.Windows.Forms.ComboBox();
            this.comboBox24 = new System.Windows.Forms.ComboBox();
            this.label91 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.comboBox25 = new System.Windows.Forms.ComboBox();
            this.comboBox26 = new System.Windows.Forms.ComboBox();
            this.comboBox27 = new System.Windows.Forms.ComboBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.PbMinSize = new System.Windows.Forms.PictureBox();
            this.PbMaxSize = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeAllToEepromToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createRegisterFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openSettingFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusSTATUS = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusUPTIME = new System.Windows.Forms.ToolStripStatusLabel();
            this.PictureInit = new System.Windows.Forms.ToolStripStatusLabel();
            this.PictureWriteLock = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabControl1.SuspendLayout();
            this.TPTemperature.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.TPHumidity.SuspendLayout();
            this.GbHumidity.SuspendLayout();
            this.TPDigital.SuspendLayout();
            this.GboxDigitalOutputs.SuspendLayout();
            this.PanelDO1.SuspendLayout();
            this.GbDigitalDI.SuspendLayout();
            this.PanelLatchPUSH.SuspendLayout();
            this.PanelLatchDI1.SuspendLayout();
            this.TPSettings.SuspendLayout();
            this.GbWriteProtect.SuspendLayout();
            this.GbShowTime.SuspendLayout();
            this.GbMbReceive.SuspendLayout();
            this.GbKnobSettings.SuspendLayout();
            this.GbShowMode.SuspendLayout();
            this.GbInstantEdit.SuspendLayout();
            this.GbQuickEdit.SuspendLayout();
            this.GbSerialPort.SuspendLayout();
            this.TPModes.SuspendLayout();
            this.CbModesHeatcoolmode.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.groupBox33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_presence_panacek_black)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_presence_domecek_black)).BeginInit();
            this.tabPage13.SuspendLayout();
            this.groupBox24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_daynight_hodiny_black)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_daynight_slunicko_black)).BeginInit();
            this.tabPage12.SuspendLayout();
            this.groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_fan_A_black)).BeginInit();
            this.tabPage14.SuspendLayout();
            this.groupBox29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_heatcoo_vypnuto_black)).BeginInit();
            this.tabPage9.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.TPSymbolControl.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.TabRemote.SuspendLayout();
            this.TabDisplay.SuspendLayout();
            this.TPRemote0.SuspendLayout();
            this.TPRemote1.SuspendLayout();
            this.TPRemote2.SuspendLayout();
            this.TPRemote3.SuspendLayout();
            this.TPRemote4.SuspendLayout();
            this.TPUserPattern.SuspendLayout();
            this.display_V2_UserPattern.SuspendLayout();
            this.tabPage20.SuspendLayout();
            this.tabPage21.SuspendLayout();
            this.tabPage22.SuspendLayout();
            this.tabPage23.SuspendLayout();
            this.tabPage24.SuspendLayout();
            this.TPCO2.SuspendLayout();
            this.GbDigital.SuspendLayout();
            this.GbInitialization.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.GboxRH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReadingTimer
            // 
            this.ReadingTimer.Enabled = true;
            this.ReadingTimer.Interval = 250;
            this.ReadingTimer.Tick += new System.EventHandler(this.ReadingTimer_Tick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.TPTemperature);
            this.tabControl1.Controls.Add(this.TPHumidity);
            this.tabControl1.Controls.Add(this.TPDigital);
            this.tabControl1.Controls.Add(this.TPSettings);
            this.tabControl1.Controls.Add(this.TPModes);
            this.tabControl1.Controls.Add(this.TPSymbolControl);
            this.tabControl1.Controls.Add(this.TPRemote0);
            this.tabControl1.Controls.Add(this.TPRemote1);
            this.tabControl1.Controls.Add(this.TPRemote2);
            this.tabControl1.Controls.Add(this.TPRemote3);
            this.tabControl1.Controls.Add(this.TPRemote4);
            this.tabControl1.Controls.Add(this.TPUserPattern);
            this.tabControl1.Controls.Add(this.TPCO2);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabControl1.Location = new System.Drawing.Point(317, 30);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(443, 374);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.Visible = false;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // TPTemperature
            // 
            this.TPTemperature.Controls.Add(this.groupBox6);
            this.TPTemperature.Controls.Add(this.groupBox5);
            this.TPTemperature.Controls.Add(this.groupBox4);
            this.TPTemperature.Controls.Add(this.Cb_Temperature_OperationMode);
            this.TPTemperature.Controls.Add(this.label33);
            this.TPTemperature.Controls.Add(this.label6);
            this.TPTemperature.Controls.Add(this.Tb_Temperature_SetHeatingCurve);
            this.TPTemperature.Location = new System.Drawing.Point(4, 40);
            this.TPTemperature.Name = "TPTemperature";
            this.TPTemperature.Padding = new System.Windows.Forms.Padding(3);
            this.TPTemperature.Size = new System.Drawing.Size(435, 330);
            this.TPTemperature.TabIndex = 0;
            this.TPTemperature.Text = "Temperature";
            this.TPTemperature.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.label45);
            this.groupBox6.Controls.Add(this.Tb_Temperature_SetDHWTemp);
            this.groupBox6.Controls.Add(this.label29);
            this.groupBox6.Controls.Add(this.label43);
            this.groupBox6.Controls.Add(this.label44);
            this.groupBox6.Controls.Add(this.label42);
            this.groupBox6.Controls.Add(this.Tb_Temperature_SetDHWTemp_Min);
            this.groupBox6.Controls.Add(this.Tb_Temperature_SetDHWTemp_Max);
            this.groupBox6.Location = new System.Drawing.Point(5, 200);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(326, 58);
            this.groupBox6.TabIndex = 20;
            this.groupBox6.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(6, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Set DHW temp:";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label45.Location = new System.Drawing.Point(297, 37);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(18, 13);
            this.label45.TabIndex = 16;
            this.label45.Text = "°C";
            // 
            // Tb_Temperature_SetDHWTemp
            // 
            this.Tb_Temperature_SetDHWTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_SetDHWTemp.Location = new System.Drawing.Point(101, 13);
            this.Tb_Temperature_SetDHWTemp.MaxLength = 7;
            this.Tb_Temperature_SetDHWTemp.Name = "Tb_Temperature_SetDHWTemp";
            this.Tb_Temperature_SetDHWTemp.Size = new System.Drawing.Size(53, 20);
            this.Tb_Temperature_SetDHWTemp.TabIndex = 13;
            this.Tb_Temperature_SetDHWTemp.Enter += new System.EventHandler(this.Tb_Temperature_SetDHWTemp_Enter);
            this.Tb_Temperature_SetDHWTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Temperature_SetDHWTemp_KeyDown);
            this.Tb_Temperature_SetDHWTemp.Leave += new System.EventHandler(this.Tb_Temperature_SetDHWTemp_Leave);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label29.Location = new System.Drawing.Point(162, 16);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(18, 13);
            this.label29.TabIndex = 16;
            this.label29.Text = "°C";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label43.Location = new System.Drawing.Point(203, 16);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(27, 13);
            this.label43.TabIndex = 14;
            this.label43.Text = "Min:";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label44.Location = new System.Drawing.Point(297, 16);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(18, 13);
            this.label44.TabIndex = 16;
            this.label44.Text = "°C";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label42.Location = new System.Drawing.Point(203, 37);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(30, 13);
            this.label42.TabIndex = 14;
            this.label42.Text = "Max:";
            // 
            // Tb_Temperature_SetDHWTemp_Min
            // 
            this.Tb_Temperature_SetDHWTemp_Min.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_SetDHWTemp_Min.Location = new System.Drawing.Point(236, 13);
            this.Tb_Temperature_SetDHWTemp_Min.MaxLength = 7;
            this.Tb_Temperature_SetDHWTemp_Min.Name = "Tb_Temperature_SetDHWTemp_Min";
            this.Tb_Temperature_SetDHWTemp_Min.Size = new System.Drawing.Size(53, 20);
            this.Tb_Temperature_SetDHWTemp_Min.TabIndex = 13;
            this.Tb_Temperature_SetDHWTemp_Min.Enter += new System.EventHandler(this.Tb_Temperature_SetDHWTemp_Min_Enter);
            this.Tb_Temperature_SetDHWTemp_Min.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Temperature_SetDHWTemp_Min_KeyDown);
            this.Tb_Temperature_SetDHWTemp_Min.Leave += new System.EventHandler(this.Tb_Temperature_SetDHWTemp_Min_Leave);
            // 
            // Tb_Temperature_SetDHWTemp_Max
            // 
            this.Tb_Temperature_SetDHWTemp_Max.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_SetDHWTemp_Max.Location = new System.Drawing.Point(236, 34);
            this.Tb_Temperature_SetDHWTemp_Max.MaxLength = 7;
            this.Tb_Temperature_SetDHWTemp_Max.Name = "Tb_Temperature_SetDHWTemp_Max";
            this.Tb_Temperature_SetDHWTemp_Max.Size = new System.Drawing.Size(53, 20);
            this.Tb_Temperature_SetDHWTemp_Max.TabIndex = 13;
            this.Tb_Temperature_SetDHWTemp_Max.Enter += new System.EventHandler(this.Tb_Temperature_SetDHWTemp_Max_Enter);
            this.Tb_Temperature_SetDHWTemp_Max.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Temperature_SetDHWTemp_Max_KeyDown);
            this.Tb_Temperature_SetDHWTemp_Max.Leave += new System.EventHandler(this.Tb_Temperature_SetDHWTemp_Max_Leave);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label28);
            this.groupBox5.Controls.Add(this.label41);
            this.groupBox5.Controls.Add(this.Tb_Temperature_SetOutsideTemp);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.label40);
            this.groupBox5.Controls.Add(this.label38);
            this.groupBox5.Controls.Add(this.Tb_Temperature_SetOutsideTemp_Max);
            this.groupBox5.Controls.Add(this.Tb_Temperature_SetOutsideTemp_Min);
            this.groupBox5.Controls.Add(this.label39);
            this.groupBox5.Location = new System.Drawing.Point(5, 133);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(326, 61);
            this.groupBox5.TabIndex = 19;
            this.groupBox5.TabStop = false;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label28.Location = new System.Drawing.Point(162, 19);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(18, 13);
            this.label28.TabIndex = 16;
            this.label28.Text = "°C";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label41.Location = new System.Drawing.Point(297, 39);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(18, 13);
            this.label41.TabIndex = 16;
            this.label41.Text = "°C";
            // 
            // Tb_Temperature_SetOutsideTemp
            // 
            this.Tb_Temperature_SetOutsideTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_SetOutsideTemp.Location = new System.Drawing.Point(101, 15);
            this.Tb_Temperature_SetOutsideTemp.MaxLength = 7;
            this.Tb_Temperature_SetOutsideTemp.Name = "Tb_Temperature_SetOutsideTemp";
            this.Tb_Temperature_SetOutsideTemp.Size = new System.Drawing.Size(53, 20);
            this.Tb_Temperature_SetOutsideTemp.TabIndex = 13;
            this.Tb_Temperature_SetOutsideTemp.Enter += new System.EventHandler(this.Tb_Temperature_SetOutsideTemp_Enter);
            this.Tb_Temperature_SetOutsideTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Temperature_SetOutsideTemp_KeyDown);
            this.Tb_Temperature_SetOutsideTemp.Leave += new System.EventHandler(this.Tb_Temperature_SetOutsideTemp_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(6, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Set outside temp";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label40.Location = new System.Drawing.Point(297, 18);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(18, 13);
            this.label40.TabIndex = 16;
            this.label40.Text = "°C";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label38.Location = new System.Drawing.Point(203, 18);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(27, 13);
            this.label38.TabIndex = 14;
            this.label38.Text = "Min:";
            // 
            // Tb_Temperature_SetOutsideTemp_Max
            // 
            this.Tb_Temperature_SetOutsideTemp_Max.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_SetOutsideTemp_Max.Location = new System.Drawing.Point(236, 36);
            this.Tb_Temperature_SetOutsideTemp_Max.MaxLength = 7;
            this.Tb_Temperature_SetOutsideTemp_Max.Name = "Tb_Temperature_SetOutsideTemp_Max";
            this.Tb_Temperature_SetOutsideTemp_Max.Size = new System.Drawing.Size(53, 20);
            this.Tb_Temperature_SetOutsideTemp_Max.TabIndex = 13;
            this.Tb_Temperature_SetOutsideTemp_Max.Enter += new System.EventHandler(this.Tb_Temperature_SetOutsideTemp_Max_Enter);
            this.Tb_Temperature_SetOutsideTemp_Max.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Temperature_SetOutsideTemp_Max_KeyDown);
            this.Tb_Temperature_SetOutsideTemp_Max.Leave += new System.EventHandler(this.Tb_Temperature_SetOutsideTemp_Max_Leave);
            // 
            // Tb_Temperature_SetOutsideTemp_Min
            // 
            this.Tb_Temperature_SetOutsideTemp_Min.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_SetOutsideTemp_Min.Location = new System.Drawing.Point(236, 15);
            this.Tb_Temperature_SetOutsideTemp_Min.MaxLength = 7;
            this.Tb_Temperature_SetOutsideTemp_Min.Name = "Tb_Temperature_SetOutsideTemp_Min";
            this.Tb_Temperature_SetOutsideTemp_Min.Size = new System.Drawing.Size(53, 20);
            this.Tb_Temperature_SetOutsideTemp_Min.TabIndex = 13;
            this.Tb_Temperature_SetOutsideTemp_Min.Enter += new System.EventHandler(this.Tb_Temperature_SetOutsideTemp_Min_Enter);
            this.Tb_Temperature_SetOutsideTemp_Min.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Temperature_SetOutsideTemp_Min_KeyDown);
            this.Tb_Temperature_SetOutsideTemp_Min.Leave += new System.EventHandler(this.Tb_Temperature_SetOutsideTemp_Min_Leave);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label39.Location = new System.Drawing.Point(203, 39);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(30, 13);
            this.label39.TabIndex = 14;
            this.label39.Text = "Max:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.label51);
            this.groupBox4.Controls.Add(this.label47);
            this.groupBox4.Controls.Add(this.label37);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.label36);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.label50);
            this.groupBox4.Controls.Add(this.label49);
            this.groupBox4.Controls.Add(this.label48);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.label46);
            this.groupBox4.Controls.Add(this.label35);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.label34);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.Tb_Temperature_Step);
            this.groupBox4.Controls.Add(this.Tb_Temperature_DecSetPlace);
            this.groupBox4.Controls.Add(this.Tb_Temperature_SetTemp_Min);
            this.groupBox4.Controls.Add(this.Tb_Temperature_DecShowPlace);
            this.groupBox4.Controls.Add(this.Tb_Temperature_Corr);
            this.groupBox4.Controls.Add(this.Tb_Temperature_SetNightTemp);
            this.groupBox4.Controls.Add(this.Tb_Temperature_SetTemp_Max);
            this.groupBox4.Controls.Add(this.Tb_Temperature_SetTemp);
            this.groupBox4.Controls.Add(this.Tb_Temperature_SetDayTemp);
            this.groupBox4.Location = new System.Drawing.Point(5, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(326, 127);
            this.groupBox4.TabIndex = 18;
            this.groupBox4.TabStop = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label27.Location = new System.Drawing.Point(162, 59);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(18, 13);
            this.label27.TabIndex = 16;
            this.label27.Text = "°C";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label51.Location = new System.Drawing.Point(295, 86);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(18, 13);
            this.label51.TabIndex = 16;
            this.label51.Text = "°C";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label47.Location = new System.Drawing.Point(295, 61);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(18, 13);
            this.label47.TabIndex = 16;
            this.label47.Text = "°C";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label37.Location = new System.Drawing.Point(295, 39);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(18, 13);
            this.label37.TabIndex = 16;
            this.label37.Text = "°C";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label23.Location = new System.Drawing.Point(162, 38);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(18, 13);
            this.label23.TabIndex = 16;
            this.label23.Text = "°C";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label36.Location = new System.Drawing.Point(295, 18);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(18, 13);
            this.label36.TabIndex = 16;
            this.label36.Text = "°C";
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
			this.InitializeComponentPart7();
        }
    }
}
