using System.Drawing;
using System.Windows.Forms;

namespace Caldelio
{
    partial class FormUI
    {
        /// <summary>
        /// Creates the window's controls; the tab pages follow the indexes the code reads
        /// (0 Temperature ... 11 time program, 12 user patterns, 13 sun blind).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUI));
            this.ReadingTimer = new Timer(this.components);
            this.panel2 = new Panel();
            this.Gbox_TPO = new GroupBox();
            this.label146 = new Label();
            this.TbTPO = new TextBox();
            this.GboxRH = new GroupBox();
            this.TbTimeActualRH = new TextBox();
            this.TbTimeSetRH = new TextBox();
            this.label145 = new Label();
            this.label144 = new Label();
            this.groupBox8 = new GroupBox();
            this.TbTimeSetTemp = new TextBox();
            this.TbTimeActualTemp = new TextBox();
            this.label140 = new Label();
            this.label143 = new Label();
            this.Gbox_Digital = new GroupBox();
            this.Panel_DO3 = new Panel();
            this.LbDO3 = new Label();
            this.BtRelay3 = new Button();
            this.Panel_DO2 = new Panel();
            this.LbDO2 = new Label();
            this.BtRelay2 = new Button();
            this.Panel_DO1 = new Panel();
            this.LbDO1 = new Label();
            this.BTRelay1 = new Button();
            this.Panel_PushButton = new Panel();
            this.LbPush = new Label();
            this.LbPushCount = new Label();
            this.BtPush = new Button();
            this.Panel_DI2 = new Panel();
            this.LbDI2 = new Label();
            this.LbDI2Count = new Label();
            this.BtDI2 = new Button();
            this.Panel_DI1 = new Panel();
            this.LbDI1 = new Label();
            this.LbDI1Count = new Label();
            this.BtDI1 = new Button();
            this.PbMinSize = new PictureBox();
            this.PbMaxSize = new PictureBox();
            this.panel1 = new Panel();
            this.GboxRTC = new GroupBox();
            this.label52 = new Label();
            this.TbTime = new TextBox();
            this.label54 = new Label();
            this.TbDay = new TextBox();
            this.label55 = new Label();
            this.TbDate = new TextBox();
            this.ChbSynchronizePCTime = new CheckBox();
            this.label56 = new Label();
            this.TbSynchronizeHour = new TextBox();
            this.TbSynchronizeMinute = new TextBox();
            this.TbSynchronizeSeconds = new TextBox();
            this.label58 = new Label();
            this.TbSynchronizeDaynumber = new TextBox();
            this.TbSynchronizeMonth = new TextBox();
            this.TbSynchronizeYear = new TextBox();
            this.CbSynchronizeDay = new ComboBox();
            this.BtSynchronize = new Button();
            this.groupBox1 = new GroupBox();
            this.BtWriteAllToEeprom = new Button();
            this.Panel_Baudrate = new Panel();
            this.LbBaudrate = new Label();
            this.CbBaudrate = new ComboBox();
            this.Panel_NewAddress = new Panel();
            this.LbNewAddress = new Label();
            this.CbNewAddress = new ComboBox();
            this.Panel_Address = new Panel();
            this.LbAddress = new Label();
            this.TbAddress = new TextBox();
            this.Panel_CFFirmware = new Panel();
            this.LabelCFFirmware = new Label();
            this.Tb_CFFirmware = new TextBox();
            this.Panel_Firmware = new Panel();
            this.LbFirmware = new Label();
            this.TbFirmwareHex = new TextBox();
            this.Panel_Modul = new Panel();
            this.LbModul = new Label();
            this.TbModulHexa = new TextBox();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusSTATUS = new ToolStripStatusLabel();
            this.toolStripStatusUPTIME = new ToolStripStatusLabel();
            this.PictureInit = new ToolStripStatusLabel();
            this.PictureWriteLock = new ToolStripStatusLabel();
            this.PictureEepromWrite = new ToolStripStatusLabel();
            this.toolStripProgressBar1 = new ToolStripProgressBar();
            this.GbInitialization = new GroupBox();
            this.BtInitialization = new Button();
            this.TbInitialization = new TextBox();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.groupBox6 = new GroupBox();
            this.label5 = new Label();
            this.label45 = new Label();
            this.Tb_Temperature_SetDHWTemp = new TextBox();
            this.label29 = new Label();
            this.label43 = new Label();
            this.label44 = new Label();
            this.label42 = new Label();
            this.Tb_Temperature_SetDHWTemp_Min = new TextBox();
            this.Tb_Temperature_SetDHWTemp_Max = new TextBox();
            this.groupBox5 = new GroupBox();
            this.label28 = new Label();
            this.label41 = new Label();
            this.Tb_Temperature_SetOutsideTemp = new TextBox();
            this.label4 = new Label();
            this.label40 = new Label();
            this.label38 = new Label();
            this.Tb_Temperature_SetOutsideTemp_Max = new TextBox();
            this.Tb_Temperature_SetOutsideTemp_Min = new TextBox();
            this.label39 = new Label();
            this.groupBox4 = new GroupBox();
            this.label27 = new Label();
            this.label51 = new Label();
            this.label47 = new Label();
            this.label37 = new Label();
            this.label23 = new Label();
            this.label36 = new Label();
            this.label22 = new Label();
            this.label50 = new Label();
            this.label49 = new Label();
            this.label48 = new Label();
            this.label3 = new Label();
            this.label46 = new Label();
            this.label35 = new Label();
            this.label2 = new Label();
            this.label34 = new Label();
            this.label1 = new Label();
            this.Tb_Temperature_Step = new TextBox();
            this.Tb_Temperature_DecSetPlace = new TextBox();
            this.Tb_Temperature_SetTemp_Min = new TextBox();
            this.Tb_Temperature_DecShowPlace = new TextBox();
            this.Tb_Temperature_Corr = new TextBox();
            this.Tb_Temperature_SetNightTemp = new TextBox();
            this.Tb_Temperature_SetTemp_Max = new TextBox();
            this.Tb_Temperature_SetTemp = new TextBox();
            this.Tb_Temperature_SetDayTemp = new TextBox();
            this.Cb_Temperature_OperationMode = new ComboBox();
            this.label33 = new Label();
            this.label6 = new Label();
            this.Tb_Temperature_SetHeatingCurve = new TextBox();
            this.tabPage2 = new TabPage();
            this.GbHumidity = new GroupBox();
            this.label11 = new Label();
            this.label32 = new Label();
            this.label63 = new Label();
            this.label31 = new Label();
            this.Tb_Humidity_DecShowPlace = new TextBox();
            this.label62 = new Label();
            this.Tb_Humidity_DecSetPlaces = new TextBox();
            this.label30 = new Label();
            this.Tb_Humidity_Step1 = new TextBox();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label60 = new Label();
            this.label15 = new Label();
            this.label61 = new Label();
            this.Tb_Humidity_MaxRH = new TextBox();
            this.label16 = new Label();
            this.Tb_Humidity_MinRH = new TextBox();
            this.Tb_Humidity_SetRH = new TextBox();
            this.Tb_Humidity_CorrRH = new TextBox();
            this.tabPage3 = new TabPage();
            this.Gb_Digital_DigitalOutputs = new GroupBox();
            this.Cb_Digital_WaitTime = new ComboBox();
            this.PanelDO1 = new Panel();
            this.label9 = new Label();
            this.label14 = new Label();
            this.Cb_Digital_DO1_OfflineAction = new ComboBox();
            this.Cb_Digital_DO1_StartAction = new ComboBox();
            this.PanelDO2 = new Panel();
            this.label10 = new Label();
            this.label7 = new Label();
            this.Cb_Digital_DO2_OfflineAction = new ComboBox();
            this.Cb_Digital_DO2_StartAction = new ComboBox();
            this.label18 = new Label();
            this.label59 = new Label();
            this.Gb_Digital_Digitalinputs = new GroupBox();
            this.PanelLatchPUSH = new Panel();
            this.BtLatchPush = new Button();
            this.Cb_Digital_LatchStatePUSHEnabled = new ComboBox();
            this.LbLatchStatePUSH = new Label();
            this.Bt_Digital_PUSHClear = new Button();
            this.PanelLatchDI2 = new Panel();
            this.BtLatchDI2 = new Button();
            this.Bt_Digital_DI2Clear = new Button();
            this.LbLatchStateDI2 = new Label();
            this.Cb_Digital_LatchStateDI2Enabled = new ComboBox();
            this.PanelLatchDI1 = new Panel();
            this.BtLatchDI1 = new Button();
            this.LbLatchStateDI1 = new Label();
            this.Cb_Digital_LatchStateDI1Enabled = new ComboBox();
            this.Bt_Digital_LatchDI1Clear = new Button();
            this.tabPage4 = new TabPage();
            this.groupBox14 = new GroupBox();
            this.label24 = new Label();
            this.Chb_Settings_WriteProtect_Enable = new CheckBox();
            this.label101 = new Label();
            this.Tb_Settings_DelayTime = new TextBox();
            this.GbShowTime = new GroupBox();
            this.Tb_Settings_LongPushTime = new TextBox();
            this.label71 = new Label();
            this.label73 = new Label();
            this.Tb_Settings_EditReturnTime = new TextBox();
            this.label70 = new Label();
            this.Tb_Settings_ShowTime = new TextBox();
            this.groupBox10 = new GroupBox();
            this.label130 = new Label();
            this.label126 = new Label();
            this.Cb_Settings_MBReceive_Timeout = new ComboBox();
            this.Cb_Settings_MBReceive_AnswerDelay = new ComboBox();
            this.Chb_Settings_MBReceive_PerPartes = new CheckBox();
            this.label129 = new Label();
            this.label125 = new Label();
            this.GbKnobSettings = new GroupBox();
            this.Chb_Settings_KnobSettings_InstantEdit = new ComboBox();
            this.Chb_Settings_KnobSettings_LongEdit = new ComboBox();
            this.label106 = new Label();
            this.label105 = new Label();
            this.GbShowMode = new GroupBox();
            this.Chb_Settings_ShowMode_SetTemp = new CheckBox();
            this.Chb_Settings_ShowMode_TPO = new CheckBox();
            this.Chb_Settings_ShowMode_Remote4 = new CheckBox();
            this.Chb_Settings_ShowMode_Remote3 = new CheckBox();
            this.Chb_Settings_ShowMode_Remote2 = new CheckBox();
            this.Chb_Settings_ShowMode_Remote1 = new CheckBox();
            this.Chb_Settings_ShowMode_Remote0 = new CheckBox();
            this.Chb_Settings_ShowMode_HeatingCurve = new CheckBox();
            this.Chb_Settings_ShowMode_DHWTemp = new CheckBox();
            this.Chb_Settings_ShowMode_OutsideTemp = new CheckBox();
            this.Chb_Settings_ShowMode_NightTemp = new CheckBox();
            this.Chb_Settings_ShowMode_DayTemp = new CheckBox();
            this.Chb_Settings_ShowMode_Time = new CheckBox();
            this.Chb_Settings_ShowMode_Humidity = new CheckBox();
            this.Chb_Settings_ShowMode_Temperature = new CheckBox();
            this.GbInstantEdit = new GroupBox();
            this.Rb_Settings_InstantEdit_Remote4 = new RadioButton();
            this.Rb_Settings_InstantEdit_Remote1 = new RadioButton();
            this.Rb_Settings_InstantEdit_DHWTemp = new RadioButton();
            this.Rb_Settings_InstantEdit_Remote3 = new RadioButton();
            this.Rb_Settings_InstantEdit_Remote0 = new RadioButton();
            this.Rb_Settings_InstantEdit_OutsideTemp = new RadioButton();
            this.Rb_Settings_InstantEdit_Remote2 = new RadioButton();
            this.Rb_Settings_InstantEdit_HeatingCurve = new RadioButton();
            this.Rb_Settings_InstantEdit_NightTemp = new RadioButton();
            this.Rb_Settings_InstantEdit_DayTemp = new RadioButton();
            this.Rb_Settings_InstantEdit_Humidity = new RadioButton();
            this.Rb_Settings_InstantEdit_Temp = new RadioButton();
            this.GbQuickEdit = new GroupBox();
            this.Rb_Settings_QuickEditMode_UserPatternMode = new RadioButton();
            this.Rb_Settings_QuickEditMode_ChangeShowMode = new RadioButton();
            this.Rb_Settings_QuickEditMode_HeatCoolMode = new RadioButton();
            this.Rb_Settings_QuickEditMode_Fan = new RadioButton();
            this.Rb_Settings_QuickEditMode_DayNIghtMode = new RadioButton();
            this.Rb_Settings_QuickEditMode_PresenceMode = new RadioButton();
            this.Rb_Settings_QuickEditMode_None = new RadioButton();
            this.groupBox38 = new GroupBox();
            this.label103 = new Label();
            this.Cb_Settings_SerialPort__StopBits = new ComboBox();
            this.label104 = new Label();
            this.Cb_Settings_SerialPort_Parity = new ComboBox();
            this.tabPage5 = new TabPage();
            this.CbModesHeatcoolmode = new TabControl();
            this.tabPage11 = new TabPage();
            this.label66 = new Label();
            this.label79 = new Label();
            this.label100 = new Label();
            this.label76 = new Label();
            this.Cb_Modes_NightTemp = new ComboBox();
            this.Cb_Modes_TPG = new ComboBox();
            this.Cb_Modes_DayTemp = new ComboBox();
            this.Cb_Modes_Temp = new ComboBox();
            this.label77 = new Label();
            this.label123 = new Label();
            this.label64 = new Label();
            this.label99 = new Label();
            this.Cb_Modes_OutsideTemp = new ComboBox();
            this.Cb_Modes_Time = new ComboBox();
            this.label68 = new Label();
            this.Cb_Modes_Humidity = new ComboBox();
            this.Cb_Modes_HeatingCurve = new ComboBox();
            this.Cb_Modes_Remote3 = new ComboBox();
            this.Cb_Modes_Remote1 = new ComboBox();
            this.label67 = new Label();
            this.label124 = new Label();
            this.label122 = new Label();
            this.label69 = new Label();
            this.Cb_Modes_Remote4 = new ComboBox();
            this.label78 = new Label();
            this.Cb_Modes_Remote2 = new ComboBox();
            this.Cb_Modes_Remote0 = new ComboBox();
            this.Cb_Modes_DHWTemp = new ComboBox();
            this.tabPage15 = new TabPage();
            this.BtModesPresenceReset = new Button();
            this.groupBox33 = new GroupBox();
            this.RbModesPresenceSetVacation = new RadioButton();
            this.RbModesPresenceSetParty = new RadioButton();
            this.RbModesPresenceSetAuto = new RadioButton();
            this.RbModesPresenceSetOff = new RadioButton();
            this.RbModesPresenceSetStandby = new RadioButton();
            this.RbModesPresenceSetComfort = new RadioButton();
            this.pictureBox48 = new PictureBox();
            this.ChbModesPresenceAuto = new CheckBox();
            this.ChbModesPresenceVacation = new CheckBox();
            this.ChbModesPresenceOff = new CheckBox();
            this.ChbModesPresenceParty = new CheckBox();
            this.pictureBox11 = new PictureBox();
            this.pictureBox20 = new PictureBox();
            this.pictureBox50 = new PictureBox();
            this.pictureBox32 = new PictureBox();
            this.pictureBox45 = new PictureBox();
            this.pictureBox47 = new PictureBox();
            this.ChbModesPresenceStandby = new CheckBox();
            this.pictureBox39 = new PictureBox();
            this.picture_presence_panacek_black = new PictureBox();
            this.ChbModesPresenceComfort = new CheckBox();
            this.picture_presence_domecek_black = new PictureBox();
            this.BtModesPresenceWriteToEeprom = new Button();
            this.CbModesPresencemode = new ComboBox();
            this.tabPage13 = new TabPage();
            this.groupBox24 = new GroupBox();
            this.pictureBox38 = new PictureBox();
            this.Rb_Modes_DayNight_Holiday = new RadioButton();
            this.Rb_Modes_DayNight_Automode = new RadioButton();
            this.Rb_Modes_DayNight_Off = new RadioButton();
            this.Rb_Modes_DayNight_NightManual = new RadioButton();
            this.Rb_Modes_DayNight_DayManual = new RadioButton();
            this.Rb_Modes_DayNight_Nightauto = new RadioButton();
            this.Rb_Modes_DayNight_DayAuto = new RadioButton();
            this.ChB_Modes_DayNight_Holiday = new CheckBox();
            this.ChB_Modes_DayNight_Automode = new CheckBox();
            this.pictureBox37 = new PictureBox();
            this.pictureBox9 = new PictureBox();
            this.ChB_Modes_DayNight_Off = new CheckBox();
            this.pictureBox33 = new PictureBox();
            this.ChB_Modes_DayNight_NightManual = new CheckBox();
            this.pictureBox28 = new PictureBox();
            this.ChB_Modes_DayNight_DayManual = new CheckBox();
            this.pictureBox10 = new PictureBox();
            this.ChB_Modes_DayNight_Nightauto = new CheckBox();
            this.pictureBox1 = new PictureBox();
            this.ChB_Modes_DayNight_DayAuto = new CheckBox();
            this.pictureBox4 = new PictureBox();
            this.picture_daynight_hodiny_black = new PictureBox();
            this.picture_daynight_slunicko_black = new PictureBox();
            this.BtModesDayNightReset = new Button();
            this.BtModesDayNightWriteToEeprom = new Button();
            this.CbModesDaynightmode = new ComboBox();
            this.tabPage12 = new TabPage();
            this.BtModesFanReset = new Button();
            this.BtModesFanWriteToEeprom = new Button();
            this.groupBox19 = new GroupBox();
            this.RbModesFanSetMan3 = new RadioButton();
            this.RbModesFanSetMan2 = new RadioButton();
            this.RbModesFanSetMan1 = new RadioButton();
            this.RbModesFanSetOff = new RadioButton();
            this.RbModesFanSetAuto = new RadioButton();
            this.pictureBox22 = new PictureBox();
            this.ChbModesFanMan3 = new CheckBox();
            this.ChbModesFanMan2 = new CheckBox();
            this.pictureBox23 = new PictureBox();
            this.pictureBox16 = new PictureBox();
            this.pictureBox24 = new PictureBox();
            this.ChbModesFanMan1 = new CheckBox();
            this.pictureBox25 = new PictureBox();
            this.pictureBox17 = new PictureBox();
            this.pictureBox27 = new PictureBox();
            this.pictureBox7 = new PictureBox();
            this.pictureBox18 = new PictureBox();
            this.ChbModesFanOff = new CheckBox();
            this.pictureBox21 = new PictureBox();
            this.pictureBox8 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.pictureBox15 = new PictureBox();
            this.pictureBox6 = new PictureBox();
            this.ChbModesFanAuto = new CheckBox();
            this.pictureBox12 = new PictureBox();
            this.picture_fan_A_black = new PictureBox();
            this.CbModesFan = new ComboBox();
            this.tabPage14 = new TabPage();
            this.BtModesHeatCoolReset = new Button();
            this.BtModesHeatCoolWriteToEeprom = new Button();
            this.groupBox29 = new GroupBox();
            this.ChbModesHeatCoolOff = new CheckBox();
            this.RbModesHeatCoolSetOff = new RadioButton();
            this.ChbModesHeatCoolHeatonly = new CheckBox();
            this.RbModesHeatCoolSetHeatonly = new RadioButton();
            this.ChbModesHeatCoolCoolonly = new CheckBox();
            this.RbModesHeatCoolSetCoolonly = new RadioButton();
            this.ChbModesHeatCoolFanonly = new CheckBox();
            this.RbModesHeatCoolSetFanonly = new RadioButton();
            this.ChbModesHeatCoolAuto = new CheckBox();
            this.RbModesHeatCoolSetAuto = new RadioButton();
            this.CbModesHeatCool = new ComboBox();
            this.tabPage9 = new TabPage();
            this.BtModesUserPatternReset = new Button();
            this.BtModesUserpatternWriteToEeprom = new Button();
            this.groupBox21 = new GroupBox();
            this.CbModesUserPatern1 = new CheckBox();
            this.RbModesUserPaternSet1 = new RadioButton();
            this.CbModesUserPatern2 = new CheckBox();
            this.RbModesUserPaternSet2 = new RadioButton();
            this.CbModesUserPatern3 = new CheckBox();
            this.RbModesUserPaternSet3 = new RadioButton();
            this.CbModesUserPatern4 = new CheckBox();
            this.RbModesUserPaternSet4 = new RadioButton();
            this.CbModesUserPatern5 = new CheckBox();
            this.RbModesUserPaternSet5 = new RadioButton();
            this.CbModesUserPaternEnable = new ComboBox();
            this.tabPage6 = new TabPage();
            this.tabControl2 = new TabControl();
            this.TabRemote = new TabPage();
            this.Display_Remote = new Display_V2.Display_V2();
            this.TabDisplay = new TabPage();
            this.Display_Display = new Display_V2.Display_V2();
            this.tabPage7 = new TabPage();
            this.Tb_Rem0_SetPlace = new TextBox();
            this.Tb_Rem0_Value = new TextBox();
            this.label97 = new Label();
            this.Tb_Rem0_Step = new TextBox();
            this.label98 = new Label();
            this.Tb_Rem0_Min = new TextBox();
            this.Tb_Rem0_ShowPlace = new TextBox();
            this.label92 = new Label();
            this.label88 = new Label();
            this.Tb_Rem0_Max = new TextBox();
            this.label90 = new Label();
            this.display_Remote0 = new Display_V2.Display_V2();
            this.tabPage8 = new TabPage();
            this.Tb_Rem1_SetPlace = new TextBox();
            this.Tb_Rem1_Value = new TextBox();
            this.label96 = new Label();
            this.Tb_Rem1_Step = new TextBox();
            this.label95 = new Label();
            this.Tb_Rem1_Min = new TextBox();
            this.Tb_Rem1_ShowPlace = new TextBox();
            this.label83 = new Label();
            this.label86 = new Label();
            this.Tb_Rem1_Max = new TextBox();
            this.label84 = new Label();
            this.display_Remote1 = new Display_V2.Display_V2();
            this.tabPage16 = new TabPage();
            this.Tb_Rem2_SetPlace = new TextBox();
            this.Tb_Rem2_Value = new TextBox();
            this.label107 = new Label();
            this.Tb_Rem2_Step = new TextBox();
            this.label108 = new Label();
            this.Tb_Rem2_Min = new TextBox();
            this.Tb_Rem2_ShowPlace = new TextBox();
            this.label111 = new Label();
            this.label109 = new Label();
            this.Tb_Rem2_Max = new TextBox();
            this.label110 = new Label();
            this.display_Remote2 = new Display_V2.Display_V2();
            this.tabPage17 = new TabPage();
            this.Tb_Rem3_SetPlace = new TextBox();
            this.Tb_Rem3_Value = new TextBox();
            this.label113 = new Label();
            this.Tb_Rem3_Step = new TextBox();
            this.label112 = new Label();
            this.Tb_Rem3_Min = new TextBox();
            this.Tb_Rem3_ShowPlace = new TextBox();
            this.label116 = new Label();
            this.label114 = new Label();
            this.Tb_Rem3_Max = new TextBox();
            this.label115 = new Label();
            this.display_Remote3 = new Display_V2.Display_V2();
            this.tabPage18 = new TabPage();
            this.Tb_Rem4_SetPlace = new TextBox();
            this.Tb_Rem4_Value = new TextBox();
            this.label117 = new Label();
            this.Tb_Rem4_Step = new TextBox();
            this.label118 = new Label();
            this.Tb_Rem4_Min = new TextBox();
            this.Tb_Rem4_ShowPlace = new TextBox();
            this.label121 = new Label();
            this.label119 = new Label();
            this.Tb_Rem4_Max = new TextBox();
            this.label120 = new Label();
            this.display_Remote4 = new Display_V2.Display_V2();
            this.tabPage19 = new TabPage();
            this.groupBox15 = new GroupBox();
            this.Rb_TPG_Off = new RadioButton();
            this.Rb_TPG_Presence = new RadioButton();
            this.Rb_TPG_DayNight = new RadioButton();
            this.Rb_TPG_Analog = new RadioButton();
            this.groupBox17 = new GroupBox();
            this.Tb_TPG_MinTime = new TextBox();
            this.groupBox18 = new GroupBox();
            this.Tb_TPG_MaxTime = new TextBox();
            this.groupBox16 = new GroupBox();
            this.Tb_TPG_TimeStep = new TextBox();
            this.groupBox20 = new GroupBox();
            this.Tb_TPG_TimeDecPlaces = new TextBox();
            this.groupBox22 = new GroupBox();
            this.TPG_Step_Minutes = new TextBox();
            this.BtTimeSchedule = new Button();
            this.tabPage10 = new TabPage();
            this.display_V2_UserPattern = new TabControl();
            this.tabPage20 = new TabPage();
            this.display_V2_UserPattern1 = new Display_V2.Display_V2();
            this.tabPage21 = new TabPage();
            this.display_V2_UserPattern2 = new Display_V2.Display_V2();
            this.tabPage22 = new TabPage();
            this.display_V2_UserPattern3 = new Display_V2.Display_V2();
            this.tabPage23 = new TabPage();
            this.display_V2_UserPattern4 = new Display_V2.Display_V2();
            this.tabPage24 = new TabPage();
            this.display_V2_UserPattern5 = new Display_V2.Display_V2();
            this.tabPage25 = new TabPage();
            this.groupBox26 = new GroupBox();
            this.label26 = new Label();
            this.Tb_SB_ActualPosition = new TextBox();
            this.label127 = new Label();
            this.Chb_SB_ManualControl = new CheckBox();
            this.label128 = new Label();
            this.Tb_SB_PositionCommand = new TextBox();
            this.label131 = new Label();
            this.label102 = new Label();
            this.Rb_SB_None = new RadioButton();
            this.Rb_SB_Up = new RadioButton();
            this.Rb_SB_Down = new RadioButton();
            this.groupBox23 = new GroupBox();
            this.label132 = new Label();
            this.Tb_SB_RotationTime = new TextBox();
            this.label133 = new Label();
            this.label134 = new Label();
            this.Tb_SB_WholePositionTime = new TextBox();
            this.label136 = new Label();
            this.Tb_SB_SwitchShortTime = new TextBox();
            this.label137 = new Label();
            this.label138 = new Label();
            this.Tb_SB_MoveShortTime = new TextBox();
            this.label139 = new Label();
            this.label19 = new Label();
            this.Tb_SB_WaitingTimeUpDown = new TextBox();
            this.label135 = new Label();
            this.menuStrip1 = new MenuStrip();
            this.mainToolStripMenuItem = new ToolStripMenuItem();
            this.refreshToolStripMenuItem = new ToolStripMenuItem();
            this.writeAllToEepromToolStripMenuItem = new ToolStripMenuItem();
            this.sWResetToolStripMenuItem = new ToolStripMenuItem();
            this.closeToolStripMenuItem = new ToolStripMenuItem();
            this.toolsToolStripMenuItem = new ToolStripMenuItem();
            this.graphToolStripMenuItem = new ToolStripMenuItem();
            this.createRegisterFileToolStripMenuItem = new ToolStripMenuItem();
            this.openSettingFileToolStripMenuItem = new ToolStripMenuItem();
            this.timeScheduleToolStripMenuItem = new ToolStripMenuItem();
            this.webSettingsToolStripMenuItem = new ToolStripMenuItem();
            this.toolTip1 = new ToolTip(this.components);
            this.panel2.SuspendLayout();
            this.Gbox_TPO.SuspendLayout();
            this.GboxRH.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.Gbox_Digital.SuspendLayout();
            this.Panel_DO3.SuspendLayout();
            this.Panel_DO2.SuspendLayout();
            this.Panel_DO1.SuspendLayout();
            this.Panel_PushButton.SuspendLayout();
            this.Panel_DI2.SuspendLayout();
            this.Panel_DI1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).BeginInit();
            this.panel1.SuspendLayout();
            this.GboxRTC.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.Panel_Baudrate.SuspendLayout();
            this.Panel_NewAddress.SuspendLayout();
            this.Panel_Address.SuspendLayout();
            this.Panel_CFFirmware.SuspendLayout();
            this.Panel_Firmware.SuspendLayout();
            this.Panel_Modul.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.GbInitialization.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.GbHumidity.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.Gb_Digital_DigitalOutputs.SuspendLayout();
            this.PanelDO1.SuspendLayout();
            this.PanelDO2.SuspendLayout();
            this.Gb_Digital_Digitalinputs.SuspendLayout();
            this.PanelLatchPUSH.SuspendLayout();
            this.PanelLatchDI2.SuspendLayout();
            this.PanelLatchDI1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.GbShowTime.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.GbKnobSettings.SuspendLayout();
            this.GbShowMode.SuspendLayout();
            this.GbInstantEdit.SuspendLayout();
            this.GbQuickEdit.SuspendLayout();
            this.groupBox38.SuspendLayout();
            this.tabPage5.SuspendLayout();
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
            this.tabPage9.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.TabRemote.SuspendLayout();
            this.TabDisplay.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage16.SuspendLayout();
            this.tabPage17.SuspendLayout();
            this.tabPage18.SuspendLayout();
            this.tabPage19.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.display_V2_UserPattern.SuspendLayout();
            this.tabPage20.SuspendLayout();
            this.tabPage21.SuspendLayout();
            this.tabPage22.SuspendLayout();
            this.tabPage23.SuspendLayout();
            this.tabPage24.SuspendLayout();
            this.tabPage25.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReadingTimer
            // 
            this.ReadingTimer.Interval = 250;
            this.ReadingTimer.Tick += new System.EventHandler(this.ReadingTimer_Tick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.Gbox_TPO);
            this.panel2.Controls.Add(this.GboxRH);
            this.panel2.Controls.Add(this.groupBox8);
            this.panel2.Controls.Add(this.Gbox_Digital);
            this.panel2.Controls.Add(this.PbMinSize);
            this.panel2.Controls.Add(this.PbMaxSize);
            this.panel2.Location = new Point(159, 29);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(150, 375);
            this.panel2.TabIndex = 150;
            // 
            // Gbox_TPO
            // 
            this.Gbox_TPO.Controls.Add(this.label146);
            this.Gbox_TPO.Controls.Add(this.TbTPO);
            this.Gbox_TPO.Dock = DockStyle.Top;
            this.Gbox_TPO.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.Gbox_TPO.Location = new Point(0, 300);
            this.Gbox_TPO.Name = "Gbox_TPO";
            this.Gbox_TPO.Size = new Size(150, 45);
            this.Gbox_TPO.TabIndex = 17;
            this.Gbox_TPO.TabStop = false;
            this.Gbox_TPO.Text = "TPO";
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label146.Location = new Point(6, 20);
            this.label146.Name = "label146";
            this.label146.Size = new Size(32, 13);
            this.label146.TabIndex = 0;
            this.label146.Text = "TPO:";
            // 
            // TbTPO
            // 
            this.TbTPO.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.TbTPO.Location = new Point(81, 17);
            this.TbTPO.Name = "TbTPO";
            this.TbTPO.ReadOnly = true;
            this.TbTPO.Size = new Size(62, 20);
            this.TbTPO.TabIndex = 1;
            // 
            // GboxRH
            // 
            this.GboxRH.Controls.Add(this.TbTimeActualRH);
            this.GboxRH.Controls.Add(this.TbTimeSetRH);
            this.GboxRH.Controls.Add(this.label145);
            this.GboxRH.Controls.Add(this.label144);
            this.GboxRH.AutoSize = true;
            this.GboxRH.Dock = DockStyle.Top;
            this.GboxRH.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.GboxRH.Location = new Point(0, 242);
            this.GboxRH.Name = "GboxRH";
            this.GboxRH.Size = new Size(150, 74);
            this.GboxRH.TabIndex = 16;
            this.GboxRH.TabStop = false;
            this.GboxRH.Text = "RH";
            // 
            // TbTimeActualRH
            // 
            this.TbTimeActualRH.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.TbTimeActualRH.Location = new Point(81, 35);
            this.TbTimeActualRH.Name = "TbTimeActualRH";
            this.TbTimeActualRH.ReadOnly = true;
            this.TbTimeActualRH.Size = new Size(62, 20);
            this.TbTimeActualRH.TabIndex = 25;
            // 
            // TbTimeSetRH
            // 
            this.TbTimeSetRH.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.TbTimeSetRH.Location = new Point(81, 14);
            this.TbTimeSetRH.Name = "TbTimeSetRH";
            this.TbTimeSetRH.ReadOnly = true;
            this.TbTimeSetRH.Size = new Size(62, 20);
            this.TbTimeSetRH.TabIndex = 25;
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label145.Location = new Point(6, 17);
            this.label145.Name = "label145";
            this.label145.Size = new Size(45, 13);
            this.label145.TabIndex = 31;
            this.label145.Text = "Set RH:";
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label144.Location = new Point(6, 38);
            this.label144.Name = "label144";
            this.label144.Size = new Size(59, 13);
            this.label144.TabIndex = 32;
            this.label144.Text = "Actual RH:";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.TbTimeSetTemp);
            this.groupBox8.Controls.Add(this.TbTimeActualTemp);
            this.groupBox8.Controls.Add(this.label140);
            this.groupBox8.Controls.Add(this.label143);
            this.groupBox8.AutoSize = true;
            this.groupBox8.Dock = DockStyle.Top;
            this.groupBox8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.groupBox8.Location = new Point(0, 168);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new Size(150, 74);
            this.groupBox8.TabIndex = 16;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Temp";
            // 
            // TbTimeSetTemp
            // 
            this.TbTimeSetTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.TbTimeSetTemp.Location = new Point(81, 14);
            this.TbTimeSetTemp.Name = "TbTimeSetTemp";
            this.TbTimeSetTemp.ReadOnly = true;
            this.TbTimeSetTemp.Size = new Size(62, 20);
            this.TbTimeSetTemp.TabIndex = 25;
            // 
            // TbTimeActualTemp
            // 
            this.TbTimeActualTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.TbTimeActualTemp.Location = new Point(81, 35);
            this.TbTimeActualTemp.Name = "TbTimeActualTemp";
            this.TbTimeActualTemp.ReadOnly = true;
            this.TbTimeActualTemp.Size = new Size(62, 20);
            this.TbTimeActualTemp.TabIndex = 25;
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label140.Location = new Point(6, 17);
            this.label140.Name = "label140";
            this.label140.Size = new Size(52, 13);
            this.label140.TabIndex = 31;
            this.label140.Text = "Set temp:";
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label143.Location = new Point(6, 38);
            this.label143.Name = "label143";
            this.label143.Size = new Size(66, 13);
            this.label143.TabIndex = 32;
            this.label143.Text = "Actual temp:";
            // 
            // Gbox_Digital
            // 
            this.Gbox_Digital.Controls.Add(this.Panel_DO3);
            this.Gbox_Digital.Controls.Add(this.Panel_DO2);
            this.Gbox_Digital.Controls.Add(this.Panel_DO1);
            this.Gbox_Digital.Controls.Add(this.Panel_PushButton);
            this.Gbox_Digital.Controls.Add(this.Panel_DI2);
            this.Gbox_Digital.Controls.Add(this.Panel_DI1);
            this.Gbox_Digital.Dock = DockStyle.Top;
            this.Gbox_Digital.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.Gbox_Digital.Location = new Point(0, 0);
            this.Gbox_Digital.Name = "Gbox_Digital";
            this.Gbox_Digital.Size = new Size(150, 152);
            this.Gbox_Digital.TabIndex = 9;
            this.Gbox_Digital.TabStop = false;
            this.Gbox_Digital.Text = "Digital";
            // 
            // Panel_DO3
            // 
            this.Panel_DO3.Controls.Add(this.LbDO3);
            this.Panel_DO3.Controls.Add(this.BtRelay3);
            this.Panel_DO3.Dock = DockStyle.Top;
            this.Panel_DO3.Name = "Panel_DO3";
            this.Panel_DO3.Size = new Size(144, 22);
            this.Panel_DO3.TabIndex = 0;
            // 
            // LbDO3
            // 
            this.LbDO3.AutoSize = true;
            this.LbDO3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.LbDO3.Location = new Point(3, 4);
            this.LbDO3.Name = "LbDO3";
            this.LbDO3.Size = new Size(32, 13);
            this.LbDO3.TabIndex = 0;
            this.LbDO3.Text = "DO3:";
            // 
            // BtRelay3
            // 
            this.BtRelay3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.BtRelay3.Location = new Point(78, 0);
            this.BtRelay3.Name = "BtRelay3";
            this.BtRelay3.Size = new Size(62, 21);
            this.BtRelay3.TabIndex = 2;
            this.BtRelay3.Text = "Relay 3";
            this.BtRelay3.UseVisualStyleBackColor = true;
            this.BtRelay3.Click += new System.EventHandler(this.BtRelay3_Click);
            // 
            // Panel_DO2
            // 
            this.Panel_DO2.Controls.Add(this.LbDO2);
            this.Panel_DO2.Controls.Add(this.BtRelay2);
            this.Panel_DO2.Dock = DockStyle.Top;
            this.Panel_DO2.Name = "Panel_DO2";
            this.Panel_DO2.Size = new Size(144, 22);
            this.Panel_DO2.TabIndex = 1;
            // 
            // LbDO2
            // 
            this.LbDO2.AutoSize = true;
            this.LbDO2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.LbDO2.Location = new Point(3, 4);
            this.LbDO2.Name = "LbDO2";
            this.LbDO2.Size = new Size(32, 13);
            this.LbDO2.TabIndex = 0;
            this.LbDO2.Text = "DO2:";
            // 
            // BtRelay2
            // 
            this.BtRelay2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.BtRelay2.Location = new Point(78, 0);
            this.BtRelay2.Name = "BtRelay2";
            this.BtRelay2.Size = new Size(62, 21);
            this.BtRelay2.TabIndex = 2;
            this.BtRelay2.Text = "Relay 2";
            this.BtRelay2.UseVisualStyleBackColor = true;
            this.BtRelay2.Click += new System.EventHandler(this.BtRelay2_Click);
            // 
            // Panel_DO1
            // 
            this.Panel_DO1.Controls.Add(this.LbDO1);
            this.Panel_DO1.Controls.Add(this.BTRelay1);
            this.Panel_DO1.Dock = DockStyle.Top;
            this.Panel_DO1.Name = "Panel_DO1";
            this.Panel_DO1.Size = new Size(144, 22);
            this.Panel_DO1.TabIndex = 2;
            // 
            // LbDO1
            // 
            this.LbDO1.AutoSize = true;
            this.LbDO1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.LbDO1.Location = new Point(3, 4);
            this.LbDO1.Name = "LbDO1";
            this.LbDO1.Size = new Size(32, 13);
            this.LbDO1.TabIndex = 0;
            this.LbDO1.Text = "DO1:";
            // 
            // BTRelay1
            // 
            this.BTRelay1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.BTRelay1.Location = new Point(78, 0);
            this.BTRelay1.Name = "BTRelay1";
            this.BTRelay1.Size = new Size(62, 21);
            this.BTRelay1.TabIndex = 2;
            this.BTRelay1.Text = "Relay 1";
            this.BTRelay1.UseVisualStyleBackColor = true;
            this.BTRelay1.Click += new System.EventHandler(this.BTRelay1_Click);
            // 
            // Panel_PushButton
            // 
            this.Panel_PushButton.Controls.Add(this.LbPush);
            this.Panel_PushButton.Controls.Add(this.LbPushCount);
            this.Panel_PushButton.Controls.Add(this.BtPush);
            this.Panel_PushButton.Dock = DockStyle.Top;
            this.Panel_PushButton.Name = "Panel_PushButton";
            this.Panel_PushButton.Size = new Size(144, 22);
            this.Panel_PushButton.TabIndex = 3;
            // 
            // LbPush
            // 
            this.LbPush.AutoSize = true;
            this.LbPush.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.LbPush.Location = new Point(3, 4);
            this.LbPush.Name = "LbPush";
            this.LbPush.Size = new Size(32, 13);
            this.LbPush.TabIndex = 0;
            this.LbPush.Text = "PUSH:";
            // 
            // LbPushCount
            // 
            this.LbPushCount.AutoSize = true;
            this.LbPushCount.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.LbPushCount.Location = new Point(40, 4);
            this.LbPushCount.Name = "LbPushCount";
            this.LbPushCount.Size = new Size(13, 13);
            this.LbPushCount.TabIndex = 1;
            this.LbPushCount.Text = "0";
            // 
            // BtPush
            // 
            this.BtPush.Enabled = false;
            this.BtPush.FlatStyle = FlatStyle.Flat;
            this.BtPush.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.BtPush.Location = new Point(78, 0);
            this.BtPush.Name = "BtPush";
            this.BtPush.Size = new Size(62, 21);
            this.BtPush.TabIndex = 2;
            this.BtPush.Text = "PUSH";
            this.BtPush.UseVisualStyleBackColor = true;
            // 
            // Panel_DI2
            // 
            this.Panel_DI2.Controls.Add(this.LbDI2);
            this.Panel_DI2.Controls.Add(this.LbDI2Count);
            this.Panel_DI2.Controls.Add(this.BtDI2);
            this.Panel_DI2.Dock = DockStyle.Top;
            this.Panel_DI2.Name = "Panel_DI2";
            this.Panel_DI2.Size = new Size(144, 22);
            this.Panel_DI2.TabIndex = 4;
            // 
            // LbDI2
            // 
            this.LbDI2.AutoSize = true;
            this.LbDI2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.LbDI2.Location = new Point(3, 4);
            this.LbDI2.Name = "LbDI2";
            this.LbDI2.Size = new Size(32, 13);
            this.LbDI2.TabIndex = 0;
            this.LbDI2.Text = "DI2:";
            // 
            // LbDI2Count
            // 
            this.LbDI2Count.AutoSize = true;
            this.LbDI2Count.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.LbDI2Count.Location = new Point(40, 4);
            this.LbDI2Count.Name = "LbDI2Count";
            this.LbDI2Count.Size = new Size(13, 13);
            this.LbDI2Count.TabIndex = 1;
            this.LbDI2Count.Text = "0";
            // 
            // BtDI2
            // 
            this.BtDI2.Enabled = false;
            this.BtDI2.FlatStyle = FlatStyle.Flat;
            this.BtDI2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.BtDI2.Location = new Point(78, 0);
            this.BtDI2.Name = "BtDI2";
            this.BtDI2.Size = new Size(62, 21);
            this.BtDI2.TabIndex = 2;
            this.BtDI2.Text = "DI 2";
            this.BtDI2.UseVisualStyleBackColor = true;
            // 
            // Panel_DI1
            // 
            this.Panel_DI1.Controls.Add(this.LbDI1);
            this.Panel_DI1.Controls.Add(this.LbDI1Count);
            this.Panel_DI1.Controls.Add(this.BtDI1);
            this.Panel_DI1.Dock = DockStyle.Top;
            this.Panel_DI1.Name = "Panel_DI1";
            this.Panel_DI1.Size = new Size(144, 22);
            this.Panel_DI1.TabIndex = 5;
            // 
            // LbDI1
            // 
            this.LbDI1.AutoSize = true;
            this.LbDI1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.LbDI1.Location = new Point(3, 4);
            this.LbDI1.Name = "LbDI1";
            this.LbDI1.Size = new Size(27, 13);
            this.LbDI1.TabIndex = 0;
            this.LbDI1.Text = "DI1:";
            // 
            // LbDI1Count
            // 
            this.LbDI1Count.AutoSize = true;
            this.LbDI1Count.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.LbDI1Count.Location = new Point(40, 4);
            this.LbDI1Count.Name = "LbDI1Count";
            this.LbDI1Count.Size = new Size(13, 13);
            this.LbDI1Count.TabIndex = 1;
            this.LbDI1Count.Text = "0";
            // 
            // BtDI1
            // 
            this.BtDI1.Enabled = false;
            this.BtDI1.FlatStyle = FlatStyle.Flat;
            this.BtDI1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.BtDI1.Location = new Point(78, 0);
            this.BtDI1.Name = "BtDI1";
            this.BtDI1.Size = new Size(62, 21);
            this.BtDI1.TabIndex = 2;
            this.BtDI1.Text = "DI 1";
            this.BtDI1.UseVisualStyleBackColor = true;
            // 
            // PbMinSize
            // 
            this.PbMinSize.Image = ((Image)(resources.GetObject("PbMinSize.Image")));
            this.PbMinSize.Location = new Point(129, 354);
            this.PbMinSize.Name = "PbMinSize";
            this.PbMinSize.Size = new Size(21, 21);
            this.PbMinSize.TabIndex = 45;
            this.PbMinSize.TabStop = false;
            this.toolTip1.SetToolTip(this.PbMinSize, "Resize window");
            this.PbMinSize.Click += new System.EventHandler(this.PbMinSize_Click);
            // 
            // PbMaxSize
            // 
            this.PbMaxSize.Image = ((Image)(resources.GetObject("PbMaxSize.Image")));
            this.PbMaxSize.Location = new Point(129, 354);
            this.PbMaxSize.Name = "PbMaxSize";
            this.PbMaxSize.Size = new Size(21, 21);
            this.PbMaxSize.TabIndex = 44;
            this.PbMaxSize.TabStop = false;
            this.toolTip1.SetToolTip(this.PbMaxSize, "Resize window");
            this.PbMaxSize.Click += new System.EventHandler(this.PbMaxSize_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.GboxRTC);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new Point(3, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(150, 374);
            this.panel1.TabIndex = 149;
            // 
            // GboxRTC
            // 
            this.GboxRTC.Controls.Add(this.label52);
            this.GboxRTC.Controls.Add(this.TbTime);
            this.GboxRTC.Controls.Add(this.label54);
            this.GboxRTC.Controls.Add(this.TbDay);
            this.GboxRTC.Controls.Add(this.label55);
            this.GboxRTC.Controls.Add(this.TbDate);
            this.GboxRTC.Controls.Add(this.ChbSynchronizePCTime);
            this.GboxRTC.Controls.Add(this.label56);
            this.GboxRTC.Controls.Add(this.TbSynchronizeHour);
            this.GboxRTC.Controls.Add(this.TbSynchronizeMinute);
            this.GboxRTC.Controls.Add(this.TbSynchronizeSeconds);
            this.GboxRTC.Controls.Add(this.label58);
            this.GboxRTC.Controls.Add(this.TbSynchronizeDaynumber);
            this.GboxRTC.Controls.Add(this.TbSynchronizeMonth);
            this.GboxRTC.Controls.Add(this.TbSynchronizeYear);
            this.GboxRTC.Controls.Add(this.CbSynchronizeDay);
            this.GboxRTC.Controls.Add(this.BtSynchronize);
            this.GboxRTC.Dock = DockStyle.Top;
            this.GboxRTC.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.GboxRTC.Location = new Point(0, 180);
            this.GboxRTC.Name = "GboxRTC";
            this.GboxRTC.Size = new Size(150, 194);
            this.GboxRTC.TabIndex = 1;
            this.GboxRTC.TabStop = false;
            this.GboxRTC.Text = "RTC";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label52.Location = new Point(6, 17);
            this.label52.Name = "label52";
            this.label52.Size = new Size(33, 13);
            this.label52.TabIndex = 0;
            this.label52.Text = "Time:";
            // 
            // TbTime
            // 
            this.TbTime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.TbTime.Location = new Point(60, 14);
            this.TbTime.Name = "TbTime";
            this.TbTime.ReadOnly = true;
            this.TbTime.Size = new Size(84, 20);
            this.TbTime.TabIndex = 0;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label54.Location = new Point(6, 38);
            this.label54.Name = "label54";
            this.label54.Size = new Size(33, 13);
            this.label54.TabIndex = 0;
            this.label54.Text = "Day:";
            // 
            // TbDay
            // 
            this.TbDay.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.TbDay.Location = new Point(60, 35);
            this.TbDay.Name = "TbDay";
            this.TbDay.ReadOnly = true;
            this.TbDay.Size = new Size(84, 20);
            this.TbDay.TabIndex = 0;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label55.Location = new Point(6, 59);
            this.label55.Name = "label55";
            this.label55.Size = new Size(33, 13);
            this.label55.TabIndex = 0;
            this.label55.Text = "Date:";
            // 
            // TbDate
            // 
            this.TbDate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.TbDate.Location = new Point(60, 56);
            this.TbDate.Name = "TbDate";
            this.TbDate.ReadOnly = true;
            this.TbDate.Size = new Size(84, 20);
            this.TbDate.TabIndex = 0;
            // 
            // ChbSynchronizePCTime
            // 
            this.ChbSynchronizePCTime.AutoSize = true;
            this.ChbSynchronizePCTime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ChbSynchronizePCTime.Location = new Point(9, 79);
            this.ChbSynchronizePCTime.Name = "ChbSynchronizePCTime";
            this.ChbSynchronizePCTime.Size = new Size(63, 17);
            this.ChbSynchronizePCTime.TabIndex = 1;
            this.ChbSynchronizePCTime.Text = "PC time";
            this.ChbSynchronizePCTime.UseVisualStyleBackColor = true;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label56.Location = new Point(6, 103);
            this.label56.Name = "label56";
            this.label56.Size = new Size(33, 13);
            this.label56.TabIndex = 0;
            this.label56.Text = "Time:";
            // 
            // TbSynchronizeHour
            // 
            this.TbSynchronizeHour.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.TbSynchronizeHour.Location = new Point(60, 100);
            this.TbSynchronizeHour.Name = "TbSynchronizeHour";
            this.TbSynchronizeHour.MaxLength = 2;
            this.TbSynchronizeHour.Size = new Size(26, 20);
            this.TbSynchronizeHour.TabIndex = 2;
            // 
            // TbSynchronizeMinute
            // 
            this.TbSynchronizeMinute.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.TbSynchronizeMinute.Location = new Point(89, 100);
            this.TbSynchronizeMinute.Name = "TbSynchronizeMinute";
            this.TbSynchronizeMinute.MaxLength = 2;
            this.TbSynchronizeMinute.Size = new Size(26, 20);
            this.TbSynchronizeMinute.TabIndex = 3;
            // 
            // TbSynchronizeSeconds
            // 
            this.TbSynchronizeSeconds.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.TbSynchronizeSeconds.Location = new Point(118, 100);
            this.TbSynchronizeSeconds.Name = "TbSynchronizeSeconds";
            this.TbSynchronizeSeconds.MaxLength = 2;
            this.TbSynchronizeSeconds.Size = new Size(26, 20);
            this.TbSynchronizeSeconds.TabIndex = 4;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label58.Location = new Point(6, 124);
            this.label58.Name = "label58";
            this.label58.Size = new Size(33, 13);
            this.label58.TabIndex = 0;
            this.label58.Text = "Date:";
            // 
            // TbSynchronizeDaynumber
            // 
            this.TbSynchronizeDaynumber.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.TbSynchronizeDaynumber.Location = new Point(60, 121);
            this.TbSynchronizeDaynumber.Name = "TbSynchronizeDaynumber";
            this.TbSynchronizeDaynumber.MaxLength = 2;
            this.TbSynchronizeDaynumber.Size = new Size(22, 20);
            this.TbSynchronizeDaynumber.TabIndex = 5;
            // 
            // TbSynchronizeMonth
            // 
            this.TbSynchronizeMonth.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.TbSynchronizeMonth.Location = new Point(85, 121);
            this.TbSynchronizeMonth.Name = "TbSynchronizeMonth";
            this.TbSynchronizeMonth.MaxLength = 2;
            this.TbSynchronizeMonth.Size = new Size(22, 20);
            this.TbSynchronizeMonth.TabIndex = 6;
            // 
            // TbSynchronizeYear
            // 
            this.TbSynchronizeYear.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.TbSynchronizeYear.Location = new Point(110, 121);
            this.TbSynchronizeYear.Name = "TbSynchronizeYear";
            this.TbSynchronizeYear.MaxLength = 4;
            this.TbSynchronizeYear.Size = new Size(34, 20);
            this.TbSynchronizeYear.TabIndex = 7;
            // 
            // CbSynchronizeDay
            // 
            this.CbSynchronizeDay.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.CbSynchronizeDay.Items.AddRange(new object[] { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" });
            this.CbSynchronizeDay.Location = new Point(60, 142);
            this.CbSynchronizeDay.Name = "CbSynchronizeDay";
            this.CbSynchronizeDay.Size = new Size(84, 21);
            this.CbSynchronizeDay.TabIndex = 8;
            this.CbSynchronizeDay.FormattingEnabled = true;
            // 
            // BtSynchronize
            // 
            this.BtSynchronize.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.BtSynchronize.Location = new Point(60, 166);
            this.BtSynchronize.Name = "BtSynchronize";
            this.BtSynchronize.Size = new Size(84, 23);
            this.BtSynchronize.TabIndex = 9;
            this.BtSynchronize.Text = "Synchronize";
            this.BtSynchronize.UseVisualStyleBackColor = true;
            this.BtSynchronize.Click += new System.EventHandler(this.BtSynchronize_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BtWriteAllToEeprom);
            this.groupBox1.Controls.Add(this.Panel_Baudrate);
            this.groupBox1.Controls.Add(this.Panel_NewAddress);
            this.groupBox1.Controls.Add(this.Panel_Address);
            this.groupBox1.Controls.Add(this.Panel_CFFirmware);
            this.groupBox1.Controls.Add(this.Panel_Firmware);
            this.groupBox1.Controls.Add(this.Panel_Modul);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(150, 180);
            this.groupBox1.TabIndex = 62;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Settings";
            // 
            // BtWriteAllToEeprom
            // 
            this.BtWriteAllToEeprom.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.BtWriteAllToEeprom.Image = ((Image)(resources.GetObject("BtWriteAllToEeprom.Image")));
            this.BtWriteAllToEeprom.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtWriteAllToEeprom.Location = new Point(9, 150);
            this.BtWriteAllToEeprom.Name = "BtWriteAllToEeprom";
            this.BtWriteAllToEeprom.Size = new Size(135, 23);
            this.BtWriteAllToEeprom.TabIndex = 6;
            this.BtWriteAllToEeprom.Text = "Write all to eeprom";
            this.BtWriteAllToEeprom.TextAlign = ContentAlignment.MiddleRight;
            this.BtWriteAllToEeprom.UseVisualStyleBackColor = true;
            this.BtWriteAllToEeprom.Click += new System.EventHandler(this.BtWriteAllToEeprom_Click);
            // 
            // Panel_Baudrate
            // 
            this.Panel_Baudrate.Controls.Add(this.LbBaudrate);
            this.Panel_Baudrate.Controls.Add(this.CbBaudrate);
            this.Panel_Baudrate.Dock = DockStyle.Top;
            this.Panel_Baudrate.Name = "Panel_Baudrate";
            this.Panel_Baudrate.Size = new Size(144, 22);
            this.Panel_Baudrate.TabIndex = 0;
            // 
            // LbBaudrate
            // 
            this.LbBaudrate.AutoSize = true;
            this.LbBaudrate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.LbBaudrate.Location = new Point(3, 4);
            this.LbBaudrate.Name = "LbBaudrate";
            this.LbBaudrate.Size = new Size(53, 13);
            this.LbBaudrate.TabIndex = 0;
            this.LbBaudrate.Text = "Baudrate:";
            this.LbBaudrate.Visible = false;
            // 
            // CbBaudrate
            // 
            this.CbBaudrate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CbBaudrate.FlatStyle = FlatStyle.Flat;
            this.CbBaudrate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.CbBaudrate.FormattingEnabled = true;
            this.CbBaudrate.Items.AddRange(new object[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" });
            this.CbBaudrate.Location = new Point(78, 1);
            this.CbBaudrate.Name = "CbBaudrate";
            this.CbBaudrate.Size = new Size(62, 21);
            this.CbBaudrate.TabIndex = 1;
            this.CbBaudrate.Visible = false;
            this.CbBaudrate.SelectedIndexChanged += new System.EventHandler(this.CbBaudrate_SelectedIndexChanged);
            // 
            // Panel_NewAddress
            // 
            this.Panel_NewAddress.Controls.Add(this.LbNewAddress);
            this.Panel_NewAddress.Controls.Add(this.CbNewAddress);
            this.Panel_NewAddress.Dock = DockStyle.Top;
            this.Panel_NewAddress.Name = "Panel_NewAddress";
            this.Panel_NewAddress.Size = new Size(144, 22);
            this.Panel_NewAddress.TabIndex = 1;
            // 
            // LbNewAddress
            // 
            this.LbNewAddress.AutoSize = true;
            this.LbNewAddress.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.LbNewAddress.Location = new Point(3, 4);
            this.LbNewAddress.Name = "LbNewAddress";
            this.LbNewAddress.Size = new Size(72, 13);
            this.LbNewAddress.TabIndex = 0;
            this.LbNewAddress.Text = "New address:";
            // 
            // CbNewAddress
            // 
            this.CbNewAddress.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.CbNewAddress.FormattingEnabled = true;
            this.CbNewAddress.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" });
            this.CbNewAddress.Location = new Point(78, 1);
            this.CbNewAddress.Name = "CbNewAddress";
            this.CbNewAddress.Size = new Size(62, 21);
            this.CbNewAddress.TabIndex = 1;
            this.CbNewAddress.Text = "1";
            this.CbNewAddress.SelectedIndexChanged += new System.EventHandler(this.CbNewAddress_SelectedIndexChanged);
            this.CbNewAddress.Enter += new System.EventHandler(this.CbNewAddress_Enter);
            this.CbNewAddress.KeyDown += new KeyEventHandler(this.CbNewAddress_KeyDown);
            this.CbNewAddress.Leave += new System.EventHandler(this.CbNewAddress_Leave);
            // 
            // Panel_Address
            // 
            this.Panel_Address.Controls.Add(this.LbAddress);
            this.Panel_Address.Controls.Add(this.TbAddress);
            this.Panel_Address.Dock = DockStyle.Top;
            this.Panel_Address.Name = "Panel_Address";
            this.Panel_Address.Size = new Size(144, 22);
            this.Panel_Address.TabIndex = 2;
            // 
            // LbAddress
            // 
            this.LbAddress.AutoSize = true;
            this.LbAddress.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.LbAddress.Location = new Point(3, 4);
            this.LbAddress.Name = "LbAddress";
            this.LbAddress.Size = new Size(48, 13);
            this.LbAddress.TabIndex = 0;
            this.LbAddress.Text = "Address:";
            // 
            // TbAddress
            // 
            this.TbAddress.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.TbAddress.Location = new Point(78, 1);
            this.TbAddress.Name = "TbAddress";
            this.TbAddress.ReadOnly = true;
            this.TbAddress.Size = new Size(62, 20);
            this.TbAddress.TabIndex = 1;
            // 
            // Panel_CFFirmware
            // 
            this.Panel_CFFirmware.Controls.Add(this.LabelCFFirmware);
            this.Panel_CFFirmware.Controls.Add(this.Tb_CFFirmware);
            this.Panel_CFFirmware.Dock = DockStyle.Top;
            this.Panel_CFFirmware.Name = "Panel_CFFirmware";
            this.Panel_CFFirmware.Size = new Size(144, 22);
            this.Panel_CFFirmware.TabIndex = 3;
            // 
            // LabelCFFirmware
            // 
            this.LabelCFFirmware.AutoSize = true;
            this.LabelCFFirmware.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.LabelCFFirmware.Location = new Point(3, 4);
            this.LabelCFFirmware.Name = "LabelCFFirmware";
            this.LabelCFFirmware.Size = new Size(64, 13);
            this.LabelCFFirmware.TabIndex = 0;
            this.LabelCFFirmware.Text = "CF firmware:";
            // 
            // Tb_CFFirmware
            // 
            this.Tb_CFFirmware.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_CFFirmware.Location = new Point(78, 1);
            this.Tb_CFFirmware.Name = "Tb_CFFirmware";
            this.Tb_CFFirmware.ReadOnly = true;
            this.Tb_CFFirmware.Size = new Size(62, 20);
            this.Tb_CFFirmware.TabIndex = 1;
            // 
            // Panel_Firmware
            // 
            this.Panel_Firmware.Controls.Add(this.LbFirmware);
            this.Panel_Firmware.Controls.Add(this.TbFirmwareHex);
            this.Panel_Firmware.Dock = DockStyle.Top;
            this.Panel_Firmware.Name = "Panel_Firmware";
            this.Panel_Firmware.Size = new Size(144, 22);
            this.Panel_Firmware.TabIndex = 4;
            // 
            // LbFirmware
            // 
            this.LbFirmware.AutoSize = true;
            this.LbFirmware.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.LbFirmware.Location = new Point(3, 4);
            this.LbFirmware.Name = "LbFirmware";
            this.LbFirmware.Size = new Size(49, 13);
            this.LbFirmware.TabIndex = 0;
            this.LbFirmware.Text = "Firmware";
            // 
            // TbFirmwareHex
            // 
            this.TbFirmwareHex.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.TbFirmwareHex.Location = new Point(78, 1);
            this.TbFirmwareHex.Name = "TbFirmwareHex";
            this.TbFirmwareHex.ReadOnly = true;
            this.TbFirmwareHex.Size = new Size(62, 20);
            this.TbFirmwareHex.TabIndex = 1;
            // 
            // Panel_Modul
            // 
            this.Panel_Modul.Controls.Add(this.LbModul);
            this.Panel_Modul.Controls.Add(this.TbModulHexa);
            this.Panel_Modul.Dock = DockStyle.Top;
            this.Panel_Modul.Name = "Panel_Modul";
            this.Panel_Modul.Size = new Size(144, 22);
            this.Panel_Modul.TabIndex = 5;
            // 
            // LbModul
            // 
            this.LbModul.AutoSize = true;
            this.LbModul.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.LbModul.Location = new Point(3, 4);
            this.LbModul.Name = "LbModul";
            this.LbModul.Size = new Size(45, 13);
            this.LbModul.TabIndex = 0;
            this.LbModul.Text = "Modul:";
            // 
            // TbModulHexa
            // 
            this.TbModulHexa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.TbModulHexa.Location = new Point(78, 1);
            this.TbModulHexa.Name = "TbModulHexa";
            this.TbModulHexa.ReadOnly = true;
            this.TbModulHexa.Size = new Size(62, 20);
            this.TbModulHexa.TabIndex = 1;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusSTATUS,
            this.toolStripStatusUPTIME,
            this.PictureInit,
            this.PictureWriteLock,
            this.PictureEepromWrite,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new Point(0, 550);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(766, 25);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 117;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusSTATUS
            // 
            this.toolStripStatusSTATUS.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.toolStripStatusSTATUS.Image = ((Image)(resources.GetObject("toolStripStatusSTATUS.Image")));
            this.toolStripStatusSTATUS.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripStatusSTATUS.Name = "toolStripStatusSTATUS";
            this.toolStripStatusSTATUS.Size = new Size(58, 20);
            this.toolStripStatusSTATUS.Text = "Status";
            // 
            // toolStripStatusUPTIME
            // 
            this.toolStripStatusUPTIME.Image = ((Image)(resources.GetObject("toolStripStatusUPTIME.Image")));
            this.toolStripStatusUPTIME.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripStatusUPTIME.Name = "toolStripStatusUPTIME";
            this.toolStripStatusUPTIME.Size = new Size(70, 20);
            this.toolStripStatusUPTIME.Text = "Uptime";
            // 
            // PictureInit
            // 
            this.PictureInit.Image = ((Image)(resources.GetObject("PictureInit.Image")));
            this.PictureInit.ImageScaling = ToolStripItemImageScaling.None;
            this.PictureInit.Name = "PictureInit";
            this.PictureInit.Size = new Size(45, 20);
            this.PictureInit.Text = "Init";
            this.PictureInit.Visible = false;
            // 
            // PictureWriteLock
            // 
            this.PictureWriteLock.Image = ((Image)(resources.GetObject("PictureWriteLock.Image")));
            this.PictureWriteLock.ImageScaling = ToolStripItemImageScaling.None;
            this.PictureWriteLock.Name = "PictureWriteLock";
            this.PictureWriteLock.Size = new Size(86, 20);
            this.PictureWriteLock.Text = "Write lock";
            this.PictureWriteLock.Visible = false;
            // 
            // PictureEepromWrite
            // 
            this.PictureEepromWrite.Name = "PictureEepromWrite";
            this.PictureEepromWrite.Size = new Size(13, 20);
            this.PictureEepromWrite.ToolTipText = "EEPROM writes";
            this.PictureEepromWrite.Text = "0";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new Size(100, 19);
            this.toolStripProgressBar1.Visible = false;
            // 
            // GbInitialization
            // 
            this.GbInitialization.Controls.Add(this.BtInitialization);
            this.GbInitialization.Controls.Add(this.TbInitialization);
            this.GbInitialization.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.GbInitialization.Location = new Point(3, 419);
            this.GbInitialization.Name = "GbInitialization";
            this.GbInitialization.Size = new Size(757, 107);
            this.GbInitialization.TabIndex = 14;
            this.GbInitialization.TabStop = false;
            this.GbInitialization.Text = "Initialization";
            this.GbInitialization.Visible = false;
            // 
            // BtInitialization
            // 
            this.BtInitialization.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.BtInitialization.Location = new Point(651, 75);
            this.BtInitialization.Name = "BtInitialization";
            this.BtInitialization.Size = new Size(100, 23);
            this.BtInitialization.TabIndex = 1;
            this.BtInitialization.Text = "Initialization";
            this.BtInitialization.UseVisualStyleBackColor = true;
            this.BtInitialization.Click += new System.EventHandler(this.BtInitialization_Click);
            // 
            // TbInitialization
            // 
            this.TbInitialization.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.TbInitialization.Location = new Point(6, 19);
            this.TbInitialization.Multiline = true;
            this.TbInitialization.Name = "TbInitialization";
            this.TbInitialization.Size = new Size(642, 79);
            this.TbInitialization.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage16);
            this.tabControl1.Controls.Add(this.tabPage17);
            this.tabControl1.Controls.Add(this.tabPage18);
            this.tabControl1.Controls.Add(this.tabPage19);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage25);
            this.tabControl1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.tabControl1.Location = new Point(317, 30);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(443, 374);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.Visible = false;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.Cb_Temperature_OperationMode);
            this.tabPage1.Controls.Add(this.label33);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.Tb_Temperature_SetHeatingCurve);
            this.tabPage1.Location = new Point(4, 40);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(435, 330);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Temperature";
            this.tabPage1.UseVisualStyleBackColor = true;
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
            this.groupBox6.Location = new Point(5, 200);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(326, 58);
            this.groupBox6.TabIndex = 20;
            this.groupBox6.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new Point(6, 16);
            this.label5.Name = "label5";
            this.label5.Size = new Size(82, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Set DHW temp:";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label45.Location = new Point(297, 37);
            this.label45.Name = "label45";
            this.label45.Size = new Size(18, 13);
            this.label45.TabIndex = 16;
            this.label45.Text = "°C";
            // 
            // Tb_Temperature_SetDHWTemp
            // 
            this.Tb_Temperature_SetDHWTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_SetDHWTemp.Location = new Point(101, 13);
            this.Tb_Temperature_SetDHWTemp.MaxLength = 7;
            this.Tb_Temperature_SetDHWTemp.Name = "Tb_Temperature_SetDHWTemp";
            this.Tb_Temperature_SetDHWTemp.Size = new Size(53, 20);
            this.Tb_Temperature_SetDHWTemp.TabIndex = 13;
            this.Tb_Temperature_SetDHWTemp.Enter += new System.EventHandler(this.Tb_Temperature_SetDHWTemp_Enter);
            this.Tb_Temperature_SetDHWTemp.KeyDown += new KeyEventHandler(this.Tb_Temperature_SetDHWTemp_KeyDown);
            this.Tb_Temperature_SetDHWTemp.Leave += new System.EventHandler(this.Tb_Temperature_SetDHWTemp_Leave);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label29.Location = new Point(162, 16);
            this.label29.Name = "label29";
            this.label29.Size = new Size(18, 13);
            this.label29.TabIndex = 16;
            this.label29.Text = "°C";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label43.Location = new Point(203, 16);
            this.label43.Name = "label43";
            this.label43.Size = new Size(27, 13);
            this.label43.TabIndex = 14;
            this.label43.Text = "Min:";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label44.Location = new Point(297, 16);
            this.label44.Name = "label44";
            this.label44.Size = new Size(18, 13);
            this.label44.TabIndex = 16;
            this.label44.Text = "°C";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label42.Location = new Point(203, 37);
            this.label42.Name = "label42";
            this.label42.Size = new Size(30, 13);
            this.label42.TabIndex = 14;
            this.label42.Text = "Max:";
            // 
            // Tb_Temperature_SetDHWTemp_Min
            // 
            this.Tb_Temperature_SetDHWTemp_Min.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_SetDHWTemp_Min.Location = new Point(236, 13);
            this.Tb_Temperature_SetDHWTemp_Min.MaxLength = 7;
            this.Tb_Temperature_SetDHWTemp_Min.Name = "Tb_Temperature_SetDHWTemp_Min";
            this.Tb_Temperature_SetDHWTemp_Min.Size = new Size(53, 20);
            this.Tb_Temperature_SetDHWTemp_Min.TabIndex = 13;
            this.Tb_Temperature_SetDHWTemp_Min.Enter += new System.EventHandler(this.Tb_Temperature_SetDHWTemp_Min_Enter);
            this.Tb_Temperature_SetDHWTemp_Min.KeyDown += new KeyEventHandler(this.Tb_Temperature_SetDHWTemp_Min_KeyDown);
            this.Tb_Temperature_SetDHWTemp_Min.Leave += new System.EventHandler(this.Tb_Temperature_SetDHWTemp_Min_Leave);
            // 
            // Tb_Temperature_SetDHWTemp_Max
            // 
            this.Tb_Temperature_SetDHWTemp_Max.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_SetDHWTemp_Max.Location = new Point(236, 34);
            this.Tb_Temperature_SetDHWTemp_Max.MaxLength = 7;
            this.Tb_Temperature_SetDHWTemp_Max.Name = "Tb_Temperature_SetDHWTemp_Max";
            this.Tb_Temperature_SetDHWTemp_Max.Size = new Size(53, 20);
            this.Tb_Temperature_SetDHWTemp_Max.TabIndex = 13;
            this.Tb_Temperature_SetDHWTemp_Max.Enter += new System.EventHandler(this.Tb_Temperature_SetDHWTemp_Max_Enter);
            this.Tb_Temperature_SetDHWTemp_Max.KeyDown += new KeyEventHandler(this.Tb_Temperature_SetDHWTemp_Max_KeyDown);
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
            this.groupBox5.Location = new Point(5, 133);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(326, 61);
            this.groupBox5.TabIndex = 19;
            this.groupBox5.TabStop = false;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label28.Location = new Point(162, 19);
            this.label28.Name = "label28";
            this.label28.Size = new Size(18, 13);
            this.label28.TabIndex = 16;
            this.label28.Text = "°C";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label41.Location = new Point(297, 39);
            this.label41.Name = "label41";
            this.label41.Size = new Size(18, 13);
            this.label41.TabIndex = 16;
            this.label41.Text = "°C";
            // 
            // Tb_Temperature_SetOutsideTemp
            // 
            this.Tb_Temperature_SetOutsideTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_SetOutsideTemp.Location = new Point(101, 15);
            this.Tb_Temperature_SetOutsideTemp.MaxLength = 7;
            this.Tb_Temperature_SetOutsideTemp.Name = "Tb_Temperature_SetOutsideTemp";
            this.Tb_Temperature_SetOutsideTemp.Size = new Size(53, 20);
            this.Tb_Temperature_SetOutsideTemp.TabIndex = 13;
            this.Tb_Temperature_SetOutsideTemp.Enter += new System.EventHandler(this.Tb_Temperature_SetOutsideTemp_Enter);
            this.Tb_Temperature_SetOutsideTemp.KeyDown += new KeyEventHandler(this.Tb_Temperature_SetOutsideTemp_KeyDown);
            this.Tb_Temperature_SetOutsideTemp.Leave += new System.EventHandler(this.Tb_Temperature_SetOutsideTemp_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new Point(6, 18);
            this.label4.Name = "label4";
            this.label4.Size = new Size(86, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Set outside temp";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label40.Location = new Point(297, 18);
            this.label40.Name = "label40";
            this.label40.Size = new Size(18, 13);
            this.label40.TabIndex = 16;
            this.label40.Text = "°C";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label38.Location = new Point(203, 18);
            this.label38.Name = "label38";
            this.label38.Size = new Size(27, 13);
            this.label38.TabIndex = 14;
            this.label38.Text = "Min:";
            // 
            // Tb_Temperature_SetOutsideTemp_Max
            // 
            this.Tb_Temperature_SetOutsideTemp_Max.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_SetOutsideTemp_Max.Location = new Point(236, 36);
            this.Tb_Temperature_SetOutsideTemp_Max.MaxLength = 7;
            this.Tb_Temperature_SetOutsideTemp_Max.Name = "Tb_Temperature_SetOutsideTemp_Max";
            this.Tb_Temperature_SetOutsideTemp_Max.Size = new Size(53, 20);
            this.Tb_Temperature_SetOutsideTemp_Max.TabIndex = 13;
            this.Tb_Temperature_SetOutsideTemp_Max.Enter += new System.EventHandler(this.Tb_Temperature_SetOutsideTemp_Max_Enter);
            this.Tb_Temperature_SetOutsideTemp_Max.KeyDown += new KeyEventHandler(this.Tb_Temperature_SetOutsideTemp_Max_KeyDown);
            this.Tb_Temperature_SetOutsideTemp_Max.Leave += new System.EventHandler(this.Tb_Temperature_SetOutsideTemp_Max_Leave);
            // 
            // Tb_Temperature_SetOutsideTemp_Min
            // 
            this.Tb_Temperature_SetOutsideTemp_Min.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_SetOutsideTemp_Min.Location = new Point(236, 15);
            this.Tb_Temperature_SetOutsideTemp_Min.MaxLength = 7;
            this.Tb_Temperature_SetOutsideTemp_Min.Name = "Tb_Temperature_SetOutsideTemp_Min";
            this.Tb_Temperature_SetOutsideTemp_Min.Size = new Size(53, 20);
            this.Tb_Temperature_SetOutsideTemp_Min.TabIndex = 13;
            this.Tb_Temperature_SetOutsideTemp_Min.Enter += new System.EventHandler(this.Tb_Temperature_SetOutsideTemp_Min_Enter);
            this.Tb_Temperature_SetOutsideTemp_Min.KeyDown += new KeyEventHandler(this.Tb_Temperature_SetOutsideTemp_Min_KeyDown);
            this.Tb_Temperature_SetOutsideTemp_Min.Leave += new System.EventHandler(this.Tb_Temperature_SetOutsideTemp_Min_Leave);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label39.Location = new Point(203, 39);
            this.label39.Name = "label39";
            this.label39.Size = new Size(30, 13);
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
            this.groupBox4.Location = new Point(5, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(326, 127);
            this.groupBox4.TabIndex = 18;
            this.groupBox4.TabStop = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label27.Location = new Point(162, 59);
            this.label27.Name = "label27";
            this.label27.Size = new Size(18, 13);
            this.label27.TabIndex = 16;
            this.label27.Text = "°C";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label51.Location = new Point(295, 86);
            this.label51.Name = "label51";
            this.label51.Size = new Size(18, 13);
            this.label51.TabIndex = 16;
            this.label51.Text = "°C";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label47.Location = new Point(295, 61);
            this.label47.Name = "label47";
            this.label47.Size = new Size(18, 13);
            this.label47.TabIndex = 16;
            this.label47.Text = "°C";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label37.Location = new Point(295, 39);
            this.label37.Name = "label37";
            this.label37.Size = new Size(18, 13);
            this.label37.TabIndex = 16;
            this.label37.Text = "°C";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label23.Location = new Point(162, 38);
            this.label23.Name = "label23";
            this.label23.Size = new Size(18, 13);
            this.label23.TabIndex = 16;
            this.label23.Text = "°C";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label36.Location = new Point(295, 18);
            this.label36.Name = "label36";
            this.label36.Size = new Size(18, 13);
            this.label36.TabIndex = 16;
            this.label36.Text = "°C";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label22.Location = new Point(162, 17);
            this.label22.Name = "label22";
            this.label22.Size = new Size(18, 13);
            this.label22.TabIndex = 16;
            this.label22.Text = "°C";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label50.Location = new Point(6, 102);
            this.label50.Name = "label50";
            this.label50.Size = new Size(81, 13);
            this.label50.TabIndex = 14;
            this.label50.Text = "Dec set places:";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label49.Location = new Point(6, 81);
            this.label49.Name = "label49";
            this.label49.Size = new Size(92, 13);
            this.label49.TabIndex = 14;
            this.label49.Text = "Dec show places:";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label48.Location = new Point(203, 83);
            this.label48.Name = "label48";
            this.label48.Size = new Size(32, 13);
            this.label48.TabIndex = 14;
            this.label48.Text = "Step:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new Point(6, 59);
            this.label3.Name = "label3";
            this.label3.Size = new Size(78, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Set night temp:";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label46.Location = new Point(203, 61);
            this.label46.Name = "label46";
            this.label46.Size = new Size(29, 13);
            this.label46.TabIndex = 14;
            this.label46.Text = "Corr:";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label35.Location = new Point(203, 39);
            this.label35.Name = "label35";
            this.label35.Size = new Size(30, 13);
            this.label35.TabIndex = 14;
            this.label35.Text = "Max:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new Point(6, 38);
            this.label2.Name = "label2";
            this.label2.Size = new Size(72, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Set day temp:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label34.Location = new Point(203, 18);
            this.label34.Name = "label34";
            this.label34.Size = new Size(27, 13);
            this.label34.TabIndex = 14;
            this.label34.Text = "Min:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new Point(6, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(52, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Set temp:";
            // 
            // Tb_Temperature_Step
            // 
            this.Tb_Temperature_Step.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_Step.Location = new Point(236, 80);
            this.Tb_Temperature_Step.MaxLength = 6;
            this.Tb_Temperature_Step.Name = "Tb_Temperature_Step";
            this.Tb_Temperature_Step.Size = new Size(53, 20);
            this.Tb_Temperature_Step.TabIndex = 13;
            this.Tb_Temperature_Step.Enter += new System.EventHandler(this.Tb_Temperature_Step_Enter);
            this.Tb_Temperature_Step.KeyDown += new KeyEventHandler(this.Tb_Temperature_Step_KeyDown);
            this.Tb_Temperature_Step.Leave += new System.EventHandler(this.Tb_Temperature_Step_Leave);
            // 
            // Tb_Temperature_DecSetPlace
            // 
            this.Tb_Temperature_DecSetPlace.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_DecSetPlace.Location = new Point(101, 99);
            this.Tb_Temperature_DecSetPlace.MaxLength = 1;
            this.Tb_Temperature_DecSetPlace.Name = "Tb_Temperature_DecSetPlace";
            this.Tb_Temperature_DecSetPlace.Size = new Size(53, 20);
            this.Tb_Temperature_DecSetPlace.TabIndex = 13;
            this.Tb_Temperature_DecSetPlace.Enter += new System.EventHandler(this.Tb_Temperature_DecSetPlace_Enter);
            this.Tb_Temperature_DecSetPlace.KeyDown += new KeyEventHandler(this.Tb_Temperature_DecSetPlace_KeyDown);
            this.Tb_Temperature_DecSetPlace.Leave += new System.EventHandler(this.Tb_Temperature_DecSetPlace_Leave);
            // 
            // Tb_Temperature_SetTemp_Min
            // 
            this.Tb_Temperature_SetTemp_Min.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_SetTemp_Min.Location = new Point(236, 15);
            this.Tb_Temperature_SetTemp_Min.MaxLength = 7;
            this.Tb_Temperature_SetTemp_Min.Name = "Tb_Temperature_SetTemp_Min";
            this.Tb_Temperature_SetTemp_Min.Size = new Size(53, 20);
            this.Tb_Temperature_SetTemp_Min.TabIndex = 13;
            this.Tb_Temperature_SetTemp_Min.Enter += new System.EventHandler(this.Tb_Temperature_SetTemp_Min_Enter);
            this.Tb_Temperature_SetTemp_Min.KeyDown += new KeyEventHandler(this.Tb_Temperature_SetTemp_Min_KeyDown);
            this.Tb_Temperature_SetTemp_Min.Leave += new System.EventHandler(this.Tb_Temperature_SetTemp_Min_Leave);
            // 
            // Tb_Temperature_DecShowPlace
            // 
            this.Tb_Temperature_DecShowPlace.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_DecShowPlace.Location = new Point(101, 78);
            this.Tb_Temperature_DecShowPlace.MaxLength = 1;
            this.Tb_Temperature_DecShowPlace.Name = "Tb_Temperature_DecShowPlace";
            this.Tb_Temperature_DecShowPlace.Size = new Size(53, 20);
            this.Tb_Temperature_DecShowPlace.TabIndex = 13;
            this.Tb_Temperature_DecShowPlace.Enter += new System.EventHandler(this.Tb_Temperature_DecShowPlace_Enter);
            this.Tb_Temperature_DecShowPlace.KeyDown += new KeyEventHandler(this.Tb_Temperature_DecShowPlace_KeyDown);
            this.Tb_Temperature_DecShowPlace.Leave += new System.EventHandler(this.Tb_Temperature_DecShowPlace_Leave);
            // 
            // Tb_Temperature_Corr
            // 
            this.Tb_Temperature_Corr.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_Corr.Location = new Point(236, 58);
            this.Tb_Temperature_Corr.MaxLength = 6;
            this.Tb_Temperature_Corr.Name = "Tb_Temperature_Corr";
            this.Tb_Temperature_Corr.Size = new Size(53, 20);
            this.Tb_Temperature_Corr.TabIndex = 13;
            this.Tb_Temperature_Corr.Enter += new System.EventHandler(this.Tb_Temperature_Corr_Enter);
            this.Tb_Temperature_Corr.KeyDown += new KeyEventHandler(this.Tb_Temperature_Corr_KeyDown);
            this.Tb_Temperature_Corr.Leave += new System.EventHandler(this.Tb_Temperature_Corr_Leave);
            // 
            // Tb_Temperature_SetNightTemp
            // 
            this.Tb_Temperature_SetNightTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_SetNightTemp.Location = new Point(101, 56);
            this.Tb_Temperature_SetNightTemp.MaxLength = 7;
            this.Tb_Temperature_SetNightTemp.Name = "Tb_Temperature_SetNightTemp";
            this.Tb_Temperature_SetNightTemp.Size = new Size(53, 20);
            this.Tb_Temperature_SetNightTemp.TabIndex = 13;
            this.Tb_Temperature_SetNightTemp.Enter += new System.EventHandler(this.Tb_Temperature_SetNightTemp_Enter);
            this.Tb_Temperature_SetNightTemp.KeyDown += new KeyEventHandler(this.Tb_Temperature_SetNightTemp_KeyDown);
            this.Tb_Temperature_SetNightTemp.Leave += new System.EventHandler(this.Tb_Temperature_SetNightTemp_Leave);
            // 
            // Tb_Temperature_SetTemp_Max
            // 
            this.Tb_Temperature_SetTemp_Max.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_SetTemp_Max.Location = new Point(236, 36);
            this.Tb_Temperature_SetTemp_Max.MaxLength = 7;
            this.Tb_Temperature_SetTemp_Max.Name = "Tb_Temperature_SetTemp_Max";
            this.Tb_Temperature_SetTemp_Max.Size = new Size(53, 20);
            this.Tb_Temperature_SetTemp_Max.TabIndex = 13;
            this.Tb_Temperature_SetTemp_Max.Enter += new System.EventHandler(this.Tb_Temperature_SetTemp_Max_Enter);
            this.Tb_Temperature_SetTemp_Max.KeyDown += new KeyEventHandler(this.Tb_Temperature_SetTemp_Max_KeyDown);
            this.Tb_Temperature_SetTemp_Max.Leave += new System.EventHandler(this.Tb_Temperature_SetTemp_Max_Leave);
            // 
            // Tb_Temperature_SetTemp
            // 
            this.Tb_Temperature_SetTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_SetTemp.Location = new Point(101, 14);
            this.Tb_Temperature_SetTemp.MaxLength = 7;
            this.Tb_Temperature_SetTemp.Name = "Tb_Temperature_SetTemp";
            this.Tb_Temperature_SetTemp.Size = new Size(53, 20);
            this.Tb_Temperature_SetTemp.TabIndex = 13;
            this.Tb_Temperature_SetTemp.Enter += new System.EventHandler(this.Tb_Temperature_SetTemp_Enter);
            this.Tb_Temperature_SetTemp.KeyDown += new KeyEventHandler(this.Tb_Temperature_SetTemp_KeyDown);
            this.Tb_Temperature_SetTemp.Leave += new System.EventHandler(this.Tb_Temperature_SetTemp_Leave);
            // 
            // Tb_Temperature_SetDayTemp
            // 
            this.Tb_Temperature_SetDayTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_SetDayTemp.Location = new Point(101, 35);
            this.Tb_Temperature_SetDayTemp.MaxLength = 7;
            this.Tb_Temperature_SetDayTemp.Name = "Tb_Temperature_SetDayTemp";
            this.Tb_Temperature_SetDayTemp.Size = new Size(53, 20);
            this.Tb_Temperature_SetDayTemp.TabIndex = 13;
            this.Tb_Temperature_SetDayTemp.Enter += new System.EventHandler(this.Tb_Temperature_SetDayTemp_Enter);
            this.Tb_Temperature_SetDayTemp.KeyDown += new KeyEventHandler(this.Tb_Temperature_SetDayTemp_KeyDown);
            this.Tb_Temperature_SetDayTemp.Leave += new System.EventHandler(this.Tb_Temperature_SetDayTemp_Leave);
            // 
            // Cb_Temperature_OperationMode
            // 
            this.Cb_Temperature_OperationMode.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Temperature_OperationMode.FormattingEnabled = true;
            this.Cb_Temperature_OperationMode.Items.AddRange(new object[] { "°C", "°F" });
            this.Cb_Temperature_OperationMode.Location = new Point(106, 291);
            this.Cb_Temperature_OperationMode.Name = "Cb_Temperature_OperationMode";
            this.Cb_Temperature_OperationMode.Size = new Size(53, 21);
            this.Cb_Temperature_OperationMode.TabIndex = 17;
            this.Cb_Temperature_OperationMode.Text = "°C";
            this.Cb_Temperature_OperationMode.Visible = false;
            this.Cb_Temperature_OperationMode.SelectedIndexChanged += new System.EventHandler(this.Cb_Temperature_OperationMode_SelectedIndexChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label33.Location = new Point(6, 294);
            this.label33.Name = "label33";
            this.label33.Size = new Size(82, 13);
            this.label33.TabIndex = 14;
            this.label33.Text = "Operation mode";
            this.label33.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new Point(6, 266);
            this.label6.Name = "label6";
            this.label6.Size = new Size(94, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Set heating curve:";
            // 
            // Tb_Temperature_SetHeatingCurve
            // 
            this.Tb_Temperature_SetHeatingCurve.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_SetHeatingCurve.Location = new Point(106, 263);
            this.Tb_Temperature_SetHeatingCurve.MaxLength = 1;
            this.Tb_Temperature_SetHeatingCurve.Name = "Tb_Temperature_SetHeatingCurve";
            this.Tb_Temperature_SetHeatingCurve.Size = new Size(53, 20);
            this.Tb_Temperature_SetHeatingCurve.TabIndex = 13;
            this.Tb_Temperature_SetHeatingCurve.Enter += new System.EventHandler(this.Tb_Temperature_SetHeatingCurve_Enter);
            this.Tb_Temperature_SetHeatingCurve.KeyDown += new KeyEventHandler(this.Tb_Temperature_SetHeatingCurve_KeyDown);
            this.Tb_Temperature_SetHeatingCurve.Leave += new System.EventHandler(this.Tb_Temperature_SetHeatingCurve_Leave);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.GbHumidity);
            this.tabPage2.Location = new Point(4, 40);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(435, 330);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Humidity";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // GbHumidity
            // 
            this.GbHumidity.Controls.Add(this.label11);
            this.GbHumidity.Controls.Add(this.label32);
            this.GbHumidity.Controls.Add(this.label63);
            this.GbHumidity.Controls.Add(this.label31);
            this.GbHumidity.Controls.Add(this.Tb_Humidity_DecShowPlace);
            this.GbHumidity.Controls.Add(this.label62);
            this.GbHumidity.Controls.Add(this.Tb_Humidity_DecSetPlaces);
            this.GbHumidity.Controls.Add(this.label30);
            this.GbHumidity.Controls.Add(this.Tb_Humidity_Step1);
            this.GbHumidity.Controls.Add(this.label12);
            this.GbHumidity.Controls.Add(this.label13);
            this.GbHumidity.Controls.Add(this.label60);
            this.GbHumidity.Controls.Add(this.label15);
            this.GbHumidity.Controls.Add(this.label61);
            this.GbHumidity.Controls.Add(this.Tb_Humidity_MaxRH);
            this.GbHumidity.Controls.Add(this.label16);
            this.GbHumidity.Controls.Add(this.Tb_Humidity_MinRH);
            this.GbHumidity.Controls.Add(this.Tb_Humidity_SetRH);
            this.GbHumidity.Controls.Add(this.Tb_Humidity_CorrRH);
            this.GbHumidity.Location = new Point(3, 3);
            this.GbHumidity.Name = "GbHumidity";
            this.GbHumidity.Size = new Size(192, 177);
            this.GbHumidity.TabIndex = 29;
            this.GbHumidity.TabStop = false;
            this.GbHumidity.Text = "Humidity";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new Point(5, 104);
            this.label11.Name = "label11";
            this.label11.Size = new Size(95, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "Dec show places: ";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label32.Location = new Point(167, 82);
            this.label32.Name = "label32";
            this.label32.Size = new Size(15, 13);
            this.label32.TabIndex = 28;
            this.label32.Text = "%";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label63.Location = new Point(167, 148);
            this.label63.Name = "label63";
            this.label63.Size = new Size(15, 13);
            this.label63.TabIndex = 28;
            this.label63.Text = "%";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label31.Location = new Point(167, 61);
            this.label31.Name = "label31";
            this.label31.Size = new Size(15, 13);
            this.label31.TabIndex = 28;
            this.label31.Text = "%";
            // 
            // Tb_Humidity_DecShowPlace
            // 
            this.Tb_Humidity_DecShowPlace.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Humidity_DecShowPlace.Location = new Point(107, 101);
            this.Tb_Humidity_DecShowPlace.MaxLength = 2;
            this.Tb_Humidity_DecShowPlace.Name = "Tb_Humidity_DecShowPlace";
            this.Tb_Humidity_DecShowPlace.Size = new Size(53, 20);
            this.Tb_Humidity_DecShowPlace.TabIndex = 15;
            this.Tb_Humidity_DecShowPlace.Enter += new System.EventHandler(this.Tb_Humidity_DecShowPlace_Enter);
            this.Tb_Humidity_DecShowPlace.KeyDown += new KeyEventHandler(this.Tb_Humidity_DecShowPlace_KeyDown);
            this.Tb_Humidity_DecShowPlace.Leave += new System.EventHandler(this.Tb_Humidity_DecShowPlace_Leave);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label62.Location = new Point(167, 19);
            this.label62.Name = "label62";
            this.label62.Size = new Size(15, 13);
            this.label62.TabIndex = 28;
            this.label62.Text = "%";
            // 
            // Tb_Humidity_DecSetPlaces
            // 
            this.Tb_Humidity_DecSetPlaces.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Humidity_DecSetPlaces.Location = new Point(107, 123);
            this.Tb_Humidity_DecSetPlaces.MaxLength = 2;
            this.Tb_Humidity_DecSetPlaces.Name = "Tb_Humidity_DecSetPlaces";
            this.Tb_Humidity_DecSetPlaces.Size = new Size(53, 20);
            this.Tb_Humidity_DecSetPlaces.TabIndex = 16;
            this.Tb_Humidity_DecSetPlaces.Enter += new System.EventHandler(this.Tb_Humidity_DecSetPlaces_Enter);
            this.Tb_Humidity_DecSetPlaces.KeyDown += new KeyEventHandler(this.Tb_Humidity_DecSetPlaces_KeyDown);
            this.Tb_Humidity_DecSetPlaces.Leave += new System.EventHandler(this.Tb_Humidity_DecSetPlaces_Leave);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label30.Location = new Point(167, 40);
            this.label30.Name = "label30";
            this.label30.Size = new Size(15, 13);
            this.label30.TabIndex = 28;
            this.label30.Text = "%";
            // 
            // Tb_Humidity_Step1
            // 
            this.Tb_Humidity_Step1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Humidity_Step1.Location = new Point(107, 145);
            this.Tb_Humidity_Step1.MaxLength = 6;
            this.Tb_Humidity_Step1.Name = "Tb_Humidity_Step1";
            this.Tb_Humidity_Step1.Size = new Size(53, 20);
            this.Tb_Humidity_Step1.TabIndex = 16;
            this.Tb_Humidity_Step1.Enter += new System.EventHandler(this.Tb_Humidity_Step1_Enter);
            this.Tb_Humidity_Step1.KeyDown += new KeyEventHandler(this.Tb_Humidity_Step1_KeyDown);
            this.Tb_Humidity_Step1.Leave += new System.EventHandler(this.Tb_Humidity_Step1_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new Point(5, 148);
            this.label12.Name = "label12";
            this.label12.Size = new Size(41, 13);
            this.label12.TabIndex = 21;
            this.label12.Text = "Step 1:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new Point(6, 82);
            this.label13.Name = "label13";
            this.label13.Size = new Size(48, 13);
            this.label13.TabIndex = 26;
            this.label13.Text = "Corr RH:";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label60.Location = new Point(5, 126);
            this.label60.Name = "label60";
            this.label60.Size = new Size(84, 13);
            this.label60.TabIndex = 22;
            this.label60.Text = "Dec set places: ";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new Point(6, 61);
            this.label15.Name = "label15";
            this.label15.Size = new Size(49, 13);
            this.label15.TabIndex = 25;
            this.label15.Text = "Max RH:";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label61.Location = new Point(6, 19);
            this.label61.Name = "label61";
            this.label61.Size = new Size(45, 13);
            this.label61.TabIndex = 24;
            this.label61.Text = "Set RH:";
            // 
            // Tb_Humidity_MaxRH
            // 
            this.Tb_Humidity_MaxRH.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Humidity_MaxRH.Location = new Point(107, 58);
            this.Tb_Humidity_MaxRH.MaxLength = 6;
            this.Tb_Humidity_MaxRH.Name = "Tb_Humidity_MaxRH";
            this.Tb_Humidity_MaxRH.Size = new Size(53, 20);
            this.Tb_Humidity_MaxRH.TabIndex = 18;
            this.Tb_Humidity_MaxRH.Enter += new System.EventHandler(this.Tb_Humidity_MaxRH_Enter);
            this.Tb_Humidity_MaxRH.KeyDown += new KeyEventHandler(this.Tb_Humidity_MaxRH_KeyDown);
            this.Tb_Humidity_MaxRH.Leave += new System.EventHandler(this.Tb_Humidity_MaxRH_Leave);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new Point(6, 40);
            this.label16.Name = "label16";
            this.label16.Size = new Size(46, 13);
            this.label16.TabIndex = 24;
            this.label16.Text = "Min RH:";
            // 
            // Tb_Humidity_MinRH
            // 
            this.Tb_Humidity_MinRH.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Humidity_MinRH.Location = new Point(107, 37);
            this.Tb_Humidity_MinRH.MaxLength = 6;
            this.Tb_Humidity_MinRH.Name = "Tb_Humidity_MinRH";
            this.Tb_Humidity_MinRH.Size = new Size(53, 20);
            this.Tb_Humidity_MinRH.TabIndex = 19;
            this.Tb_Humidity_MinRH.Enter += new System.EventHandler(this.Tb_Humidity_MinRH_Enter);
            this.Tb_Humidity_MinRH.KeyDown += new KeyEventHandler(this.Tb_Humidity_MinRH_KeyDown);
            this.Tb_Humidity_MinRH.Leave += new System.EventHandler(this.Tb_Humidity_MinRH_Leave);
            // 
            // Tb_Humidity_SetRH
            // 
            this.Tb_Humidity_SetRH.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Humidity_SetRH.Location = new Point(107, 16);
            this.Tb_Humidity_SetRH.MaxLength = 6;
            this.Tb_Humidity_SetRH.Name = "Tb_Humidity_SetRH";
            this.Tb_Humidity_SetRH.Size = new Size(53, 20);
            this.Tb_Humidity_SetRH.TabIndex = 19;
            this.Tb_Humidity_SetRH.Enter += new System.EventHandler(this.Tb_Humidity_SetRH_Enter);
            this.Tb_Humidity_SetRH.KeyDown += new KeyEventHandler(this.Tb_Humidity_SetRH_KeyDown);
            this.Tb_Humidity_SetRH.Leave += new System.EventHandler(this.Tb_Humidity_SetRH_Leave);
            // 
            // Tb_Humidity_CorrRH
            // 
            this.Tb_Humidity_CorrRH.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Humidity_CorrRH.Location = new Point(107, 79);
            this.Tb_Humidity_CorrRH.MaxLength = 6;
            this.Tb_Humidity_CorrRH.Name = "Tb_Humidity_CorrRH";
            this.Tb_Humidity_CorrRH.Size = new Size(53, 20);
            this.Tb_Humidity_CorrRH.TabIndex = 17;
            this.Tb_Humidity_CorrRH.Enter += new System.EventHandler(this.Tb_Humidity_CorrRH_Enter);
            this.Tb_Humidity_CorrRH.KeyDown += new KeyEventHandler(this.Tb_Humidity_CorrRH_KeyDown);
            this.Tb_Humidity_CorrRH.Leave += new System.EventHandler(this.Tb_Humidity_CorrRH_Leave);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.Gb_Digital_DigitalOutputs);
            this.tabPage3.Controls.Add(this.Gb_Digital_Digitalinputs);
            this.tabPage3.Location = new Point(4, 40);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(435, 330);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Digital";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // Gb_Digital_DigitalOutputs
            // 
            this.Gb_Digital_DigitalOutputs.Controls.Add(this.Cb_Digital_WaitTime);
            this.Gb_Digital_DigitalOutputs.Controls.Add(this.PanelDO1);
            this.Gb_Digital_DigitalOutputs.Controls.Add(this.PanelDO2);
            this.Gb_Digital_DigitalOutputs.Controls.Add(this.label18);
            this.Gb_Digital_DigitalOutputs.Controls.Add(this.label59);
            this.Gb_Digital_DigitalOutputs.Location = new Point(6, 103);
            this.Gb_Digital_DigitalOutputs.Name = "Gb_Digital_DigitalOutputs";
            this.Gb_Digital_DigitalOutputs.Size = new Size(326, 100);
            this.Gb_Digital_DigitalOutputs.TabIndex = 57;
            this.Gb_Digital_DigitalOutputs.TabStop = false;
            this.Gb_Digital_DigitalOutputs.Text = "Digital outputs";
            // 
            // Cb_Digital_WaitTime
            // 
            this.Cb_Digital_WaitTime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Digital_WaitTime.FormattingEnabled = true;
            this.Cb_Digital_WaitTime.Items.AddRange(new object[] { "1", "10", "20", "30", "40", "50", "100", "200", "255" });
            this.Cb_Digital_WaitTime.Location = new Point(76, 70);
            this.Cb_Digital_WaitTime.MaxLength = 3;
            this.Cb_Digital_WaitTime.Name = "Cb_Digital_WaitTime";
            this.Cb_Digital_WaitTime.Size = new Size(68, 21);
            this.Cb_Digital_WaitTime.TabIndex = 54;
            this.Cb_Digital_WaitTime.Text = "1";
            this.Cb_Digital_WaitTime.SelectedIndexChanged += new System.EventHandler(this.Cb_Digital_WaitTime_SelectedIndexChanged);
            // 
            // PanelDO1
            // 
            this.PanelDO1.Controls.Add(this.label9);
            this.PanelDO1.Controls.Add(this.label14);
            this.PanelDO1.Controls.Add(this.Cb_Digital_DO1_OfflineAction);
            this.PanelDO1.Controls.Add(this.Cb_Digital_DO1_StartAction);
            this.PanelDO1.Location = new Point(6, 15);
            this.PanelDO1.Name = "PanelDO1";
            this.PanelDO1.Size = new Size(310, 25);
            this.PanelDO1.TabIndex = 58;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new Point(2, 5);
            this.label9.Name = "label9";
            this.label9.Size = new Size(65, 13);
            this.label9.TabIndex = 51;
            this.label9.Text = "DO1 Offline:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new Point(170, 5);
            this.label14.Name = "label14";
            this.label14.Size = new Size(64, 13);
            this.label14.TabIndex = 50;
            this.label14.Text = "Start action ";
            // 
            // Cb_Digital_DO1_OfflineAction
            // 
            this.Cb_Digital_DO1_OfflineAction.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Digital_DO1_OfflineAction.FormattingEnabled = true;
            this.Cb_Digital_DO1_OfflineAction.Items.AddRange(new object[] { "None", "Relay On", "Relay Off" });
            this.Cb_Digital_DO1_OfflineAction.Location = new Point(70, 2);
            this.Cb_Digital_DO1_OfflineAction.Name = "Cb_Digital_DO1_OfflineAction";
            this.Cb_Digital_DO1_OfflineAction.Size = new Size(68, 21);
            this.Cb_Digital_DO1_OfflineAction.TabIndex = 46;
            this.Cb_Digital_DO1_OfflineAction.Text = "None";
            this.Cb_Digital_DO1_OfflineAction.SelectedIndexChanged += new System.EventHandler(this.Cb_Digital_DO1_OfflineAction_SelectedIndexChanged);
            // 
            // Cb_Digital_DO1_StartAction
            // 
            this.Cb_Digital_DO1_StartAction.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Digital_DO1_StartAction.FormattingEnabled = true;
            this.Cb_Digital_DO1_StartAction.Items.AddRange(new object[] { "None", "Relay On", "Relay Off" });
            this.Cb_Digital_DO1_StartAction.Location = new Point(240, 2);
            this.Cb_Digital_DO1_StartAction.Name = "Cb_Digital_DO1_StartAction";
            this.Cb_Digital_DO1_StartAction.Size = new Size(68, 21);
            this.Cb_Digital_DO1_StartAction.TabIndex = 45;
            this.Cb_Digital_DO1_StartAction.Text = "None";
            this.Cb_Digital_DO1_StartAction.SelectedIndexChanged += new System.EventHandler(this.Cb_Digital_DO1_StartAction_SelectedIndexChanged);
            // 
            // PanelDO2
            // 
            this.PanelDO2.Controls.Add(this.label10);
            this.PanelDO2.Controls.Add(this.label7);
            this.PanelDO2.Controls.Add(this.Cb_Digital_DO2_OfflineAction);
            this.PanelDO2.Controls.Add(this.Cb_Digital_DO2_StartAction);
            this.PanelDO2.Location = new Point(6, 40);
            this.PanelDO2.Name = "PanelDO2";
            this.PanelDO2.Size = new Size(310, 25);
            this.PanelDO2.TabIndex = 59;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new Point(2, 5);
            this.label10.Name = "label10";
            this.label10.Size = new Size(65, 13);
            this.label10.TabIndex = 51;
            this.label10.Text = "DO2 Offline:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new Point(170, 5);
            this.label7.Name = "label7";
            this.label7.Size = new Size(64, 13);
            this.label7.TabIndex = 50;
            this.label7.Text = "Start action ";
            // 
            // Cb_Digital_DO2_OfflineAction
            // 
            this.Cb_Digital_DO2_OfflineAction.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Digital_DO2_OfflineAction.Items.AddRange(new object[] { "None", "Relay On", "Relay Off" });
            this.Cb_Digital_DO2_OfflineAction.Location = new Point(70, 2);
            this.Cb_Digital_DO2_OfflineAction.Name = "Cb_Digital_DO2_OfflineAction";
            this.Cb_Digital_DO2_OfflineAction.Size = new Size(68, 21);
            this.Cb_Digital_DO2_OfflineAction.TabIndex = 46;
            this.Cb_Digital_DO2_OfflineAction.Text = "None";
            this.Cb_Digital_DO2_OfflineAction.FormattingEnabled = true;
            this.Cb_Digital_DO2_OfflineAction.SelectedIndexChanged += new System.EventHandler(this.Cb_Digital_DO2_OfflineAction_SelectedIndexChanged);
            // 
            // Cb_Digital_DO2_StartAction
            // 
            this.Cb_Digital_DO2_StartAction.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Digital_DO2_StartAction.Items.AddRange(new object[] { "None", "Relay On", "Relay Off" });
            this.Cb_Digital_DO2_StartAction.Location = new Point(240, 2);
            this.Cb_Digital_DO2_StartAction.Name = "Cb_Digital_DO2_StartAction";
            this.Cb_Digital_DO2_StartAction.Size = new Size(68, 21);
            this.Cb_Digital_DO2_StartAction.TabIndex = 47;
            this.Cb_Digital_DO2_StartAction.Text = "None";
            this.Cb_Digital_DO2_StartAction.FormattingEnabled = true;
            this.Cb_Digital_DO2_StartAction.SelectedIndexChanged += new System.EventHandler(this.Cb_Digital_DO2_StartAction_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label18.Location = new Point(150, 73);
            this.label18.Name = "label18";
            this.label18.Size = new Size(12, 13);
            this.label18.TabIndex = 50;
            this.label18.Text = "s";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label59.Location = new Point(8, 73);
            this.label59.Name = "label59";
            this.label59.Size = new Size(54, 13);
            this.label59.TabIndex = 55;
            this.label59.Text = "Wait time:";
            // 
            // Gb_Digital_Digitalinputs
            // 
            this.Gb_Digital_Digitalinputs.Controls.Add(this.PanelLatchPUSH);
            this.Gb_Digital_Digitalinputs.Controls.Add(this.PanelLatchDI2);
            this.Gb_Digital_Digitalinputs.Controls.Add(this.PanelLatchDI1);
            this.Gb_Digital_Digitalinputs.Location = new Point(6, 5);
            this.Gb_Digital_Digitalinputs.Name = "Gb_Digital_Digitalinputs";
            this.Gb_Digital_Digitalinputs.Size = new Size(326, 92);
            this.Gb_Digital_Digitalinputs.TabIndex = 56;
            this.Gb_Digital_Digitalinputs.TabStop = false;
            this.Gb_Digital_Digitalinputs.Text = "Digital inputs";
            // 
            // PanelLatchPUSH
            // 
            this.PanelLatchPUSH.Controls.Add(this.BtLatchPush);
            this.PanelLatchPUSH.Controls.Add(this.Cb_Digital_LatchStatePUSHEnabled);
            this.PanelLatchPUSH.Controls.Add(this.LbLatchStatePUSH);
            this.PanelLatchPUSH.Controls.Add(this.Bt_Digital_PUSHClear);
            this.PanelLatchPUSH.Location = new Point(6, 63);
            this.PanelLatchPUSH.Name = "PanelLatchPUSH";
            this.PanelLatchPUSH.Size = new Size(310, 25);
            this.PanelLatchPUSH.TabIndex = 58;
            // 
            // BtLatchPush
            // 
            this.BtLatchPush.BackColor = Color.Transparent;
            this.BtLatchPush.Enabled = false;
            this.BtLatchPush.FlatStyle = FlatStyle.Flat;
            this.BtLatchPush.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.BtLatchPush.Location = new Point(2, 2);
            this.BtLatchPush.Name = "BtLatchPush";
            this.BtLatchPush.Size = new Size(57, 21);
            this.BtLatchPush.TabIndex = 44;
            this.BtLatchPush.Text = "L PUSH";
            this.BtLatchPush.UseVisualStyleBackColor = true;
            // 
            // Cb_Digital_LatchStatePUSHEnabled
            // 
            this.Cb_Digital_LatchStatePUSHEnabled.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Digital_LatchStatePUSHEnabled.FormattingEnabled = true;
            this.Cb_Digital_LatchStatePUSHEnabled.Items.AddRange(new object[] { "Disabled", "Log(1)" });
            this.Cb_Digital_LatchStatePUSHEnabled.Location = new Point(240, 2);
            this.Cb_Digital_LatchStatePUSHEnabled.Name = "Cb_Digital_LatchStatePUSHEnabled";
            this.Cb_Digital_LatchStatePUSHEnabled.Size = new Size(68, 21);
            this.Cb_Digital_LatchStatePUSHEnabled.TabIndex = 33;
            this.Cb_Digital_LatchStatePUSHEnabled.Text = "Disabled";
            this.Cb_Digital_LatchStatePUSHEnabled.SelectedIndexChanged += new System.EventHandler(this.Cb_Digital_LatchStatePUSHEnabled_SelectedIndexChanged);
            // 
            // LbLatchStatePUSH
            // 
            this.LbLatchStatePUSH.AutoSize = true;
            this.LbLatchStatePUSH.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.LbLatchStatePUSH.Location = new Point(170, 5);
            this.LbLatchStatePUSH.Name = "LbLatchStatePUSH";
            this.LbLatchStatePUSH.Size = new Size(63, 13);
            this.LbLatchStatePUSH.TabIndex = 38;
            this.LbLatchStatePUSH.Text = "Latch state:";
            // 
            // Bt_Digital_PUSHClear
            // 
            this.Bt_Digital_PUSHClear.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Bt_Digital_PUSHClear.Location = new Point(70, 2);
            this.Bt_Digital_PUSHClear.Name = "Bt_Digital_PUSHClear";
            this.Bt_Digital_PUSHClear.Size = new Size(68, 20);
            this.Bt_Digital_PUSHClear.TabIndex = 43;
            this.Bt_Digital_PUSHClear.Text = "Clear latch";
            this.Bt_Digital_PUSHClear.UseVisualStyleBackColor = true;
            this.Bt_Digital_PUSHClear.Click += new System.EventHandler(this.Bt_Digital_PUSHClear_Click);
            // 
            // PanelLatchDI2
            // 
            this.PanelLatchDI2.Controls.Add(this.BtLatchDI2);
            this.PanelLatchDI2.Controls.Add(this.Bt_Digital_DI2Clear);
            this.PanelLatchDI2.Controls.Add(this.LbLatchStateDI2);
            this.PanelLatchDI2.Controls.Add(this.Cb_Digital_LatchStateDI2Enabled);
            this.PanelLatchDI2.Location = new Point(6, 38);
            this.PanelLatchDI2.Name = "PanelLatchDI2";
            this.PanelLatchDI2.Size = new Size(310, 25);
            this.PanelLatchDI2.TabIndex = 59;
            // 
            // BtLatchDI2
            // 
            this.BtLatchDI2.BackColor = Color.Transparent;
            this.BtLatchDI2.Enabled = false;
            this.BtLatchDI2.FlatStyle = FlatStyle.Flat;
            this.BtLatchDI2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.BtLatchDI2.Location = new Point(2, 2);
            this.BtLatchDI2.Name = "BtLatchDI2";
            this.BtLatchDI2.Size = new Size(57, 21);
            this.BtLatchDI2.TabIndex = 34;
            this.BtLatchDI2.Text = "L DI2";
            this.BtLatchDI2.UseVisualStyleBackColor = true;
            // 
            // Bt_Digital_DI2Clear
            // 
            this.Bt_Digital_DI2Clear.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Bt_Digital_DI2Clear.Location = new Point(70, 2);
            this.Bt_Digital_DI2Clear.Name = "Bt_Digital_DI2Clear";
            this.Bt_Digital_DI2Clear.Size = new Size(68, 20);
            this.Bt_Digital_DI2Clear.TabIndex = 40;
            this.Bt_Digital_DI2Clear.Text = "Clear latch";
            this.Bt_Digital_DI2Clear.UseVisualStyleBackColor = true;
            this.Bt_Digital_DI2Clear.Click += new System.EventHandler(this.Bt_Digital_DI2Clear_Click);
            // 
            // LbLatchStateDI2
            // 
            this.LbLatchStateDI2.AutoSize = true;
            this.LbLatchStateDI2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.LbLatchStateDI2.Location = new Point(170, 5);
            this.LbLatchStateDI2.Name = "LbLatchStateDI2";
            this.LbLatchStateDI2.Size = new Size(63, 13);
            this.LbLatchStateDI2.TabIndex = 39;
            this.LbLatchStateDI2.Text = "Latch state:";
            // 
            // Cb_Digital_LatchStateDI2Enabled
            // 
            this.Cb_Digital_LatchStateDI2Enabled.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Digital_LatchStateDI2Enabled.Items.AddRange(new object[] { "Disabled", "Log(1)", "Log(0)" });
            this.Cb_Digital_LatchStateDI2Enabled.Location = new Point(240, 2);
            this.Cb_Digital_LatchStateDI2Enabled.Name = "Cb_Digital_LatchStateDI2Enabled";
            this.Cb_Digital_LatchStateDI2Enabled.Size = new Size(68, 21);
            this.Cb_Digital_LatchStateDI2Enabled.TabIndex = 36;
            this.Cb_Digital_LatchStateDI2Enabled.Text = "Disabled";
            this.Cb_Digital_LatchStateDI2Enabled.FormattingEnabled = true;
            this.Cb_Digital_LatchStateDI2Enabled.SelectedIndexChanged += new System.EventHandler(this.Cb_Digital_LatchStateDI2Enabled_SelectedIndexChanged);
            // 
            // PanelLatchDI1
            // 
            this.PanelLatchDI1.Controls.Add(this.BtLatchDI1);
            this.PanelLatchDI1.Controls.Add(this.LbLatchStateDI1);
            this.PanelLatchDI1.Controls.Add(this.Cb_Digital_LatchStateDI1Enabled);
            this.PanelLatchDI1.Controls.Add(this.Bt_Digital_LatchDI1Clear);
            this.PanelLatchDI1.Location = new Point(6, 13);
            this.PanelLatchDI1.Name = "PanelLatchDI1";
            this.PanelLatchDI1.Size = new Size(310, 25);
            this.PanelLatchDI1.TabIndex = 58;
            // 
            // BtLatchDI1
            // 
            this.BtLatchDI1.BackColor = Color.Transparent;
            this.BtLatchDI1.Enabled = false;
            this.BtLatchDI1.FlatStyle = FlatStyle.Flat;
            this.BtLatchDI1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.BtLatchDI1.Location = new Point(2, 2);
            this.BtLatchDI1.Name = "BtLatchDI1";
            this.BtLatchDI1.Size = new Size(57, 21);
            this.BtLatchDI1.TabIndex = 34;
            this.BtLatchDI1.Text = "L DI1";
            this.BtLatchDI1.UseVisualStyleBackColor = true;
            // 
            // LbLatchStateDI1
            // 
            this.LbLatchStateDI1.AutoSize = true;
            this.LbLatchStateDI1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.LbLatchStateDI1.Location = new Point(170, 5);
            this.LbLatchStateDI1.Name = "LbLatchStateDI1";
            this.LbLatchStateDI1.Size = new Size(63, 13);
            this.LbLatchStateDI1.TabIndex = 39;
            this.LbLatchStateDI1.Text = "Latch state:";
            // 
            // Cb_Digital_LatchStateDI1Enabled
            // 
            this.Cb_Digital_LatchStateDI1Enabled.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Digital_LatchStateDI1Enabled.FormattingEnabled = true;
            this.Cb_Digital_LatchStateDI1Enabled.Items.AddRange(new object[] { "Disabled", "Log(1)", "Log(0)" });
            this.Cb_Digital_LatchStateDI1Enabled.Location = new Point(240, 2);
            this.Cb_Digital_LatchStateDI1Enabled.Name = "Cb_Digital_LatchStateDI1Enabled";
            this.Cb_Digital_LatchStateDI1Enabled.Size = new Size(68, 21);
            this.Cb_Digital_LatchStateDI1Enabled.TabIndex = 36;
            this.Cb_Digital_LatchStateDI1Enabled.Text = "Disabled";
            this.Cb_Digital_LatchStateDI1Enabled.SelectedIndexChanged += new System.EventHandler(this.Cb_Digital_LatchStateDI1Enabled_SelectedIndexChanged);
            // 
            // Bt_Digital_LatchDI1Clear
            // 
            this.Bt_Digital_LatchDI1Clear.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Bt_Digital_LatchDI1Clear.Location = new Point(70, 2);
            this.Bt_Digital_LatchDI1Clear.Name = "Bt_Digital_LatchDI1Clear";
            this.Bt_Digital_LatchDI1Clear.Size = new Size(68, 20);
            this.Bt_Digital_LatchDI1Clear.TabIndex = 40;
            this.Bt_Digital_LatchDI1Clear.Text = "Clear latch";
            this.Bt_Digital_LatchDI1Clear.UseVisualStyleBackColor = true;
            this.Bt_Digital_LatchDI1Clear.Click += new System.EventHandler(this.Bt_Digital_LatchDI1Clear_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox14);
            this.tabPage4.Controls.Add(this.GbShowTime);
            this.tabPage4.Controls.Add(this.groupBox10);
            this.tabPage4.Controls.Add(this.GbKnobSettings);
            this.tabPage4.Controls.Add(this.GbShowMode);
            this.tabPage4.Controls.Add(this.GbInstantEdit);
            this.tabPage4.Controls.Add(this.GbQuickEdit);
            this.tabPage4.Controls.Add(this.groupBox38);
            this.tabPage4.Location = new Point(4, 40);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new Size(435, 330);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Settings";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label24);
            this.groupBox14.Controls.Add(this.Chb_Settings_WriteProtect_Enable);
            this.groupBox14.Controls.Add(this.label101);
            this.groupBox14.Controls.Add(this.Tb_Settings_DelayTime);
            this.groupBox14.Location = new Point(3, 278);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new Size(125, 49);
            this.groupBox14.TabIndex = 14;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Write protect";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label24.Location = new Point(111, 24);
            this.label24.Name = "label24";
            this.label24.Size = new Size(12, 13);
            this.label24.TabIndex = 5;
            this.label24.Text = "s";
            // 
            // Chb_Settings_WriteProtect_Enable
            // 
            this.Chb_Settings_WriteProtect_Enable.AutoSize = true;
            this.Chb_Settings_WriteProtect_Enable.Location = new Point(6, 23);
            this.Chb_Settings_WriteProtect_Enable.Name = "Chb_Settings_WriteProtect_Enable";
            this.Chb_Settings_WriteProtect_Enable.Size = new Size(15, 14);
            this.Chb_Settings_WriteProtect_Enable.TabIndex = 4;
            this.Chb_Settings_WriteProtect_Enable.UseVisualStyleBackColor = true;
            this.Chb_Settings_WriteProtect_Enable.CheckedChanged += new System.EventHandler(this.Chb_Settings_WriteProtect_Enable_CheckedChanged);
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label101.Location = new Point(19, 23);
            this.label101.Name = "label101";
            this.label101.Size = new Size(56, 13);
            this.label101.TabIndex = 3;
            this.label101.Text = "Delay time";
            // 
            // Tb_Settings_DelayTime
            // 
            this.Tb_Settings_DelayTime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Settings_DelayTime.Location = new Point(78, 20);
            this.Tb_Settings_DelayTime.Name = "Tb_Settings_DelayTime";
            this.Tb_Settings_DelayTime.Size = new Size(32, 20);
            this.Tb_Settings_DelayTime.TabIndex = 2;
            this.Tb_Settings_DelayTime.Enter += new System.EventHandler(this.Tb_Settings_DelayTime_Enter);
            this.Tb_Settings_DelayTime.KeyDown += new KeyEventHandler(this.Tb_Settings_DelayTime_KeyDown);
            this.Tb_Settings_DelayTime.Leave += new System.EventHandler(this.Tb_Settings_DelayTime_Leave);
            // 
            // GbShowTime
            // 
            this.GbShowTime.Controls.Add(this.Tb_Settings_LongPushTime);
            this.GbShowTime.Controls.Add(this.label71);
            this.GbShowTime.Controls.Add(this.label73);
            this.GbShowTime.Controls.Add(this.Tb_Settings_EditReturnTime);
            this.GbShowTime.Controls.Add(this.label70);
            this.GbShowTime.Controls.Add(this.Tb_Settings_ShowTime);
            this.GbShowTime.Location = new Point(134, 187);
            this.GbShowTime.Name = "GbShowTime";
            this.GbShowTime.Size = new Size(142, 76);
            this.GbShowTime.TabIndex = 14;
            this.GbShowTime.TabStop = false;
            // 
            // Tb_Settings_LongPushTime
            // 
            this.Tb_Settings_LongPushTime.Location = new Point(84, 50);
            this.Tb_Settings_LongPushTime.Name = "Tb_Settings_LongPushTime";
            this.Tb_Settings_LongPushTime.Size = new Size(52, 20);
            this.Tb_Settings_LongPushTime.TabIndex = 2;
            this.Tb_Settings_LongPushTime.Enter += new System.EventHandler(this.Tb_Settings_LongPushTime_Enter);
            this.Tb_Settings_LongPushTime.KeyDown += new KeyEventHandler(this.Tb_Settings_LongPushTime_KeyDown);
            this.Tb_Settings_LongPushTime.Leave += new System.EventHandler(this.Tb_Settings_LongPushTime_Leave);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label71.Location = new Point(6, 33);
            this.label71.Name = "label71";
            this.label71.Size = new Size(77, 13);
            this.label71.TabIndex = 3;
            this.label71.Text = "Edit return time";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label73.Location = new Point(6, 53);
            this.label73.Name = "label73";
            this.label73.Size = new Size(79, 13);
            this.label73.TabIndex = 3;
            this.label73.Text = "Long push time";
            // 
            // Tb_Settings_EditReturnTime
            // 
            this.Tb_Settings_EditReturnTime.Location = new Point(84, 30);
            this.Tb_Settings_EditReturnTime.Name = "Tb_Settings_EditReturnTime";
            this.Tb_Settings_EditReturnTime.Size = new Size(52, 20);
            this.Tb_Settings_EditReturnTime.TabIndex = 2;
            this.Tb_Settings_EditReturnTime.Enter += new System.EventHandler(this.Tb_Settings_EditReturnTime_Enter);
            this.Tb_Settings_EditReturnTime.KeyDown += new KeyEventHandler(this.Tb_Settings_EditReturnTime_KeyDown);
            this.Tb_Settings_EditReturnTime.Leave += new System.EventHandler(this.Tb_Settings_EditReturnTime_Leave);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label70.Location = new Point(6, 13);
            this.label70.Name = "label70";
            this.label70.Size = new Size(56, 13);
            this.label70.TabIndex = 3;
            this.label70.Text = "Show time";
            // 
            // Tb_Settings_ShowTime
            // 
            this.Tb_Settings_ShowTime.Location = new Point(84, 10);
            this.Tb_Settings_ShowTime.Name = "Tb_Settings_ShowTime";
            this.Tb_Settings_ShowTime.Size = new Size(52, 20);
            this.Tb_Settings_ShowTime.TabIndex = 2;
            this.Tb_Settings_ShowTime.Enter += new System.EventHandler(this.Tb_Settings_ShowTime_Enter);
            this.Tb_Settings_ShowTime.KeyDown += new KeyEventHandler(this.Tb_Settings_ShowTime_KeyDown);
            this.Tb_Settings_ShowTime.Leave += new System.EventHandler(this.Tb_Settings_ShowTime_Leave);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label130);
            this.groupBox10.Controls.Add(this.label126);
            this.groupBox10.Controls.Add(this.Cb_Settings_MBReceive_Timeout);
            this.groupBox10.Controls.Add(this.Cb_Settings_MBReceive_AnswerDelay);
            this.groupBox10.Controls.Add(this.Chb_Settings_MBReceive_PerPartes);
            this.groupBox10.Controls.Add(this.label129);
            this.groupBox10.Controls.Add(this.label125);
            this.groupBox10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.groupBox10.Location = new Point(282, 228);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new Size(142, 99);
            this.groupBox10.TabIndex = 13;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "MB receive";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label130.Location = new Point(120, 70);
            this.label130.Name = "label130";
            this.label130.Size = new Size(20, 13);
            this.label130.TabIndex = 3;
            this.label130.Text = "ms";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label126.Location = new Point(120, 45);
            this.label126.Name = "label126";
            this.label126.Size = new Size(20, 13);
            this.label126.TabIndex = 3;
            this.label126.Text = "ms";
            // 
            // Cb_Settings_MBReceive_Timeout
            // 
            this.Cb_Settings_MBReceive_Timeout.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Settings_MBReceive_Timeout.FormattingEnabled = true;
            this.Cb_Settings_MBReceive_Timeout.Items.AddRange(new object[] { "0", "10", "100", "150" });
            this.Cb_Settings_MBReceive_Timeout.Location = new Point(75, 42);
            this.Cb_Settings_MBReceive_Timeout.Name = "Cb_Settings_MBReceive_Timeout";
            this.Cb_Settings_MBReceive_Timeout.Size = new Size(43, 21);
            this.Cb_Settings_MBReceive_Timeout.TabIndex = 2;
            this.Cb_Settings_MBReceive_Timeout.SelectedIndexChanged += new System.EventHandler(this.Cb_Settings_MBReceive_Timeout_SelectedIndexChanged);
            this.Cb_Settings_MBReceive_Timeout.Enter += new System.EventHandler(this.Cb_Settings_MBReceive_Timeout_Enter);
            this.Cb_Settings_MBReceive_Timeout.KeyDown += new KeyEventHandler(this.Cb_Settings_MBReceive_Timeout_KeyDown);
            this.Cb_Settings_MBReceive_Timeout.Leave += new System.EventHandler(this.Cb_Settings_MBReceive_Timeout_Leave);
            // 
            // Cb_Settings_MBReceive_AnswerDelay
            // 
            this.Cb_Settings_MBReceive_AnswerDelay.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Settings_MBReceive_AnswerDelay.FormattingEnabled = true;
            this.Cb_Settings_MBReceive_AnswerDelay.Items.AddRange(new object[] { "0", "10", "100", "150" });
            this.Cb_Settings_MBReceive_AnswerDelay.Location = new Point(75, 65);
            this.Cb_Settings_MBReceive_AnswerDelay.Name = "Cb_Settings_MBReceive_AnswerDelay";
            this.Cb_Settings_MBReceive_AnswerDelay.Size = new Size(43, 21);
            this.Cb_Settings_MBReceive_AnswerDelay.TabIndex = 2;
            this.Cb_Settings_MBReceive_AnswerDelay.SelectedIndexChanged += new System.EventHandler(this.Cb_Settings_MBReceive_AnswerDelay_SelectedIndexChanged);
            this.Cb_Settings_MBReceive_AnswerDelay.Enter += new System.EventHandler(this.Cb_Settings_MBReceive_AnswerDelay_Enter);
            this.Cb_Settings_MBReceive_AnswerDelay.KeyDown += new KeyEventHandler(this.Cb_Settings_MBReceive_AnswerDelay_KeyDown);
            this.Cb_Settings_MBReceive_AnswerDelay.Leave += new System.EventHandler(this.Cb_Settings_MBReceive_AnswerDelay_Leave);
            // 
            // Chb_Settings_MBReceive_PerPartes
            // 
            this.Chb_Settings_MBReceive_PerPartes.AutoSize = true;
            this.Chb_Settings_MBReceive_PerPartes.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_MBReceive_PerPartes.Location = new Point(6, 19);
            this.Chb_Settings_MBReceive_PerPartes.Name = "Chb_Settings_MBReceive_PerPartes";
            this.Chb_Settings_MBReceive_PerPartes.Size = new Size(115, 17);
            this.Chb_Settings_MBReceive_PerPartes.TabIndex = 1;
            this.Chb_Settings_MBReceive_PerPartes.Text = "Per partes function";
            this.Chb_Settings_MBReceive_PerPartes.UseVisualStyleBackColor = true;
            this.Chb_Settings_MBReceive_PerPartes.CheckedChanged += new System.EventHandler(this.Chb_Settings_MBReceive_PerPartes_CheckedChanged);
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label129.Location = new Point(2, 70);
            this.label129.Name = "label129";
            this.label129.Size = new Size(70, 13);
            this.label129.TabIndex = 0;
            this.label129.Text = "Answer delay";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label125.Location = new Point(2, 45);
            this.label125.Name = "label125";
            this.label125.Size = new Size(45, 13);
            this.label125.TabIndex = 0;
            this.label125.Text = "Timeout";
            // 
            // GbKnobSettings
            // 
            this.GbKnobSettings.Controls.Add(this.Chb_Settings_KnobSettings_InstantEdit);
            this.GbKnobSettings.Controls.Add(this.Chb_Settings_KnobSettings_LongEdit);
            this.GbKnobSettings.Controls.Add(this.label106);
            this.GbKnobSettings.Controls.Add(this.label105);
            this.GbKnobSettings.Location = new Point(134, 263);
            this.GbKnobSettings.Name = "GbKnobSettings";
            this.GbKnobSettings.Size = new Size(142, 64);
            this.GbKnobSettings.TabIndex = 12;
            this.GbKnobSettings.TabStop = false;
            this.GbKnobSettings.Text = "Knob settings";
            // 
            // Chb_Settings_KnobSettings_InstantEdit
            // 
            this.Chb_Settings_KnobSettings_InstantEdit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_KnobSettings_InstantEdit.FormattingEnabled = true;
            this.Chb_Settings_KnobSettings_InstantEdit.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" });
            this.Chb_Settings_KnobSettings_InstantEdit.Location = new Point(84, 15);
            this.Chb_Settings_KnobSettings_InstantEdit.Name = "Chb_Settings_KnobSettings_InstantEdit";
            this.Chb_Settings_KnobSettings_InstantEdit.Size = new Size(52, 21);
            this.Chb_Settings_KnobSettings_InstantEdit.TabIndex = 1;
            this.Chb_Settings_KnobSettings_InstantEdit.SelectedIndexChanged += new System.EventHandler(this.Chb_Settings_KnobSettings_InstantEdit_SelectedIndexChanged);
            // 
            // Chb_Settings_KnobSettings_LongEdit
            // 
            this.Chb_Settings_KnobSettings_LongEdit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_KnobSettings_LongEdit.FormattingEnabled = true;
            this.Chb_Settings_KnobSettings_LongEdit.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" });
            this.Chb_Settings_KnobSettings_LongEdit.Location = new Point(84, 36);
            this.Chb_Settings_KnobSettings_LongEdit.Name = "Chb_Settings_KnobSettings_LongEdit";
            this.Chb_Settings_KnobSettings_LongEdit.Size = new Size(52, 21);
            this.Chb_Settings_KnobSettings_LongEdit.TabIndex = 1;
            this.Chb_Settings_KnobSettings_LongEdit.SelectedIndexChanged += new System.EventHandler(this.Chb_Settings_KnobSettings_LongEdit_SelectedIndexChanged);
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label106.Location = new Point(6, 18);
            this.label106.Name = "label106";
            this.label106.Size = new Size(59, 13);
            this.label106.TabIndex = 0;
            this.label106.Text = "Instant edit";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label105.Location = new Point(6, 39);
            this.label105.Name = "label105";
            this.label105.Size = new Size(51, 13);
            this.label105.TabIndex = 0;
            this.label105.Text = "Long edit";
            // 
            // GbShowMode
            // 
            this.GbShowMode.Controls.Add(this.Chb_Settings_ShowMode_SetTemp);
            this.GbShowMode.Controls.Add(this.Chb_Settings_ShowMode_TPO);
            this.GbShowMode.Controls.Add(this.Chb_Settings_ShowMode_Remote4);
            this.GbShowMode.Controls.Add(this.Chb_Settings_ShowMode_Remote3);
            this.GbShowMode.Controls.Add(this.Chb_Settings_ShowMode_Remote2);
            this.GbShowMode.Controls.Add(this.Chb_Settings_ShowMode_Remote1);
            this.GbShowMode.Controls.Add(this.Chb_Settings_ShowMode_Remote0);
            this.GbShowMode.Controls.Add(this.Chb_Settings_ShowMode_HeatingCurve);
            this.GbShowMode.Controls.Add(this.Chb_Settings_ShowMode_DHWTemp);
            this.GbShowMode.Controls.Add(this.Chb_Settings_ShowMode_OutsideTemp);
            this.GbShowMode.Controls.Add(this.Chb_Settings_ShowMode_NightTemp);
            this.GbShowMode.Controls.Add(this.Chb_Settings_ShowMode_DayTemp);
            this.GbShowMode.Controls.Add(this.Chb_Settings_ShowMode_Time);
            this.GbShowMode.Controls.Add(this.Chb_Settings_ShowMode_Humidity);
            this.GbShowMode.Controls.Add(this.Chb_Settings_ShowMode_Temperature);
            this.GbShowMode.Location = new Point(3, 3);
            this.GbShowMode.Name = "GbShowMode";
            this.GbShowMode.Size = new Size(125, 273);
            this.GbShowMode.TabIndex = 1;
            this.GbShowMode.TabStop = false;
            this.GbShowMode.Text = "Show mode";
            // 
            // Chb_Settings_ShowMode_SetTemp
            // 
            this.Chb_Settings_ShowMode_SetTemp.AutoSize = true;
            this.Chb_Settings_ShowMode_SetTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_SetTemp.Location = new Point(6, 254);
            this.Chb_Settings_ShowMode_SetTemp.Name = "Chb_Settings_ShowMode_SetTemp";
            this.Chb_Settings_ShowMode_SetTemp.Size = new Size(68, 17);
            this.Chb_Settings_ShowMode_SetTemp.TabIndex = 2;
            this.Chb_Settings_ShowMode_SetTemp.Text = "Set temp";
            this.Chb_Settings_ShowMode_SetTemp.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_SetTemp.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_SetTemp_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_TPO
            // 
            this.Chb_Settings_ShowMode_TPO.AutoSize = true;
            this.Chb_Settings_ShowMode_TPO.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_TPO.Location = new Point(6, 222);
            this.Chb_Settings_ShowMode_TPO.Name = "Chb_Settings_ShowMode_TPO";
            this.Chb_Settings_ShowMode_TPO.Size = new Size(48, 17);
            this.Chb_Settings_ShowMode_TPO.TabIndex = 0;
            this.Chb_Settings_ShowMode_TPO.Text = "TPO";
            this.Chb_Settings_ShowMode_TPO.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_TPO.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_TPO_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_Remote4
            // 
            this.Chb_Settings_ShowMode_Remote4.AutoSize = true;
            this.Chb_Settings_ShowMode_Remote4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_Remote4.Location = new Point(6, 206);
            this.Chb_Settings_ShowMode_Remote4.Name = "Chb_Settings_ShowMode_Remote4";
            this.Chb_Settings_ShowMode_Remote4.Size = new Size(72, 17);
            this.Chb_Settings_ShowMode_Remote4.TabIndex = 0;
            this.Chb_Settings_ShowMode_Remote4.Text = "Remote 4";
            this.Chb_Settings_ShowMode_Remote4.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_Remote4.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_Remote4_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_Remote3
            // 
            this.Chb_Settings_ShowMode_Remote3.AutoSize = true;
            this.Chb_Settings_ShowMode_Remote3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_Remote3.Location = new Point(6, 190);
            this.Chb_Settings_ShowMode_Remote3.Name = "Chb_Settings_ShowMode_Remote3";
            this.Chb_Settings_ShowMode_Remote3.Size = new Size(72, 17);
            this.Chb_Settings_ShowMode_Remote3.TabIndex = 0;
            this.Chb_Settings_ShowMode_Remote3.Text = "Remote 3";
            this.Chb_Settings_ShowMode_Remote3.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_Remote3.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_Remote3_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_Remote2
            // 
            this.Chb_Settings_ShowMode_Remote2.AutoSize = true;
            this.Chb_Settings_ShowMode_Remote2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_Remote2.Location = new Point(6, 174);
            this.Chb_Settings_ShowMode_Remote2.Name = "Chb_Settings_ShowMode_Remote2";
            this.Chb_Settings_ShowMode_Remote2.Size = new Size(72, 17);
            this.Chb_Settings_ShowMode_Remote2.TabIndex = 0;
            this.Chb_Settings_ShowMode_Remote2.Text = "Remote 2";
            this.Chb_Settings_ShowMode_Remote2.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_Remote2.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_Remote2_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_Remote1
            // 
            this.Chb_Settings_ShowMode_Remote1.AutoSize = true;
            this.Chb_Settings_ShowMode_Remote1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_Remote1.Location = new Point(6, 158);
            this.Chb_Settings_ShowMode_Remote1.Name = "Chb_Settings_ShowMode_Remote1";
            this.Chb_Settings_ShowMode_Remote1.Size = new Size(72, 17);
            this.Chb_Settings_ShowMode_Remote1.TabIndex = 0;
            this.Chb_Settings_ShowMode_Remote1.Text = "Remote 1";
            this.Chb_Settings_ShowMode_Remote1.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_Remote1.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_Remote1_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_Remote0
            // 
            this.Chb_Settings_ShowMode_Remote0.AutoSize = true;
            this.Chb_Settings_ShowMode_Remote0.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_Remote0.Location = new Point(6, 142);
            this.Chb_Settings_ShowMode_Remote0.Name = "Chb_Settings_ShowMode_Remote0";
            this.Chb_Settings_ShowMode_Remote0.Size = new Size(72, 17);
            this.Chb_Settings_ShowMode_Remote0.TabIndex = 0;
            this.Chb_Settings_ShowMode_Remote0.Text = "Remote 0";
            this.Chb_Settings_ShowMode_Remote0.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_Remote0.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_Remote0_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_HeatingCurve
            // 
            this.Chb_Settings_ShowMode_HeatingCurve.AutoSize = true;
            this.Chb_Settings_ShowMode_HeatingCurve.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_HeatingCurve.Location = new Point(6, 126);
            this.Chb_Settings_ShowMode_HeatingCurve.Name = "Chb_Settings_ShowMode_HeatingCurve";
            this.Chb_Settings_ShowMode_HeatingCurve.Size = new Size(93, 17);
            this.Chb_Settings_ShowMode_HeatingCurve.TabIndex = 0;
            this.Chb_Settings_ShowMode_HeatingCurve.Text = "Heating curve";
            this.Chb_Settings_ShowMode_HeatingCurve.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_HeatingCurve.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_HeatingCurve_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_DHWTemp
            // 
            this.Chb_Settings_ShowMode_DHWTemp.AutoSize = true;
            this.Chb_Settings_ShowMode_DHWTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_DHWTemp.Location = new Point(6, 110);
            this.Chb_Settings_ShowMode_DHWTemp.Name = "Chb_Settings_ShowMode_DHWTemp";
            this.Chb_Settings_ShowMode_DHWTemp.Size = new Size(79, 17);
            this.Chb_Settings_ShowMode_DHWTemp.TabIndex = 0;
            this.Chb_Settings_ShowMode_DHWTemp.Text = "DHW temp";
            this.Chb_Settings_ShowMode_DHWTemp.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_DHWTemp.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_DHWTemp_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_OutsideTemp
            // 
            this.Chb_Settings_ShowMode_OutsideTemp.AutoSize = true;
            this.Chb_Settings_ShowMode_OutsideTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_OutsideTemp.Location = new Point(6, 94);
            this.Chb_Settings_ShowMode_OutsideTemp.Name = "Chb_Settings_ShowMode_OutsideTemp";
            this.Chb_Settings_ShowMode_OutsideTemp.Size = new Size(88, 17);
            this.Chb_Settings_ShowMode_OutsideTemp.TabIndex = 0;
            this.Chb_Settings_ShowMode_OutsideTemp.Text = "Outside temp";
            this.Chb_Settings_ShowMode_OutsideTemp.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_OutsideTemp.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_OutsideTemp_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_NightTemp
            // 
            this.Chb_Settings_ShowMode_NightTemp.AutoSize = true;
            this.Chb_Settings_ShowMode_NightTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_NightTemp.Location = new Point(6, 78);
            this.Chb_Settings_ShowMode_NightTemp.Name = "Chb_Settings_ShowMode_NightTemp";
            this.Chb_Settings_ShowMode_NightTemp.Size = new Size(77, 17);
            this.Chb_Settings_ShowMode_NightTemp.TabIndex = 0;
            this.Chb_Settings_ShowMode_NightTemp.Text = "Night temp";
            this.Chb_Settings_ShowMode_NightTemp.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_NightTemp.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_NightTemp_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_DayTemp
            // 
            this.Chb_Settings_ShowMode_DayTemp.AutoSize = true;
            this.Chb_Settings_ShowMode_DayTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_DayTemp.Location = new Point(6, 62);
            this.Chb_Settings_ShowMode_DayTemp.Name = "Chb_Settings_ShowMode_DayTemp";
            this.Chb_Settings_ShowMode_DayTemp.Size = new Size(71, 17);
            this.Chb_Settings_ShowMode_DayTemp.TabIndex = 0;
            this.Chb_Settings_ShowMode_DayTemp.Text = "Day temp";
            this.Chb_Settings_ShowMode_DayTemp.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_DayTemp.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_DayTemp_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_Time
            // 
            this.Chb_Settings_ShowMode_Time.AutoSize = true;
            this.Chb_Settings_ShowMode_Time.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_Time.Location = new Point(6, 46);
            this.Chb_Settings_ShowMode_Time.Name = "Chb_Settings_ShowMode_Time";
            this.Chb_Settings_ShowMode_Time.Size = new Size(49, 17);
            this.Chb_Settings_ShowMode_Time.TabIndex = 0;
            this.Chb_Settings_ShowMode_Time.Text = "Time";
            this.Chb_Settings_ShowMode_Time.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_Time.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_Time_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_Humidity
            // 
            this.Chb_Settings_ShowMode_Humidity.AutoSize = true;
            this.Chb_Settings_ShowMode_Humidity.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_Humidity.Location = new Point(6, 30);
            this.Chb_Settings_ShowMode_Humidity.Name = "Chb_Settings_ShowMode_Humidity";
            this.Chb_Settings_ShowMode_Humidity.Size = new Size(77, 17);
            this.Chb_Settings_ShowMode_Humidity.TabIndex = 0;
            this.Chb_Settings_ShowMode_Humidity.Text = "Humidity %";
            this.Chb_Settings_ShowMode_Humidity.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_Humidity.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_Humidity_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_Temperature
            // 
            this.Chb_Settings_ShowMode_Temperature.AutoSize = true;
            this.Chb_Settings_ShowMode_Temperature.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_Temperature.Location = new Point(6, 14);
            this.Chb_Settings_ShowMode_Temperature.Name = "Chb_Settings_ShowMode_Temperature";
            this.Chb_Settings_ShowMode_Temperature.Size = new Size(115, 17);
            this.Chb_Settings_ShowMode_Temperature.TabIndex = 0;
            this.Chb_Settings_ShowMode_Temperature.Text = "Temperature °C/°F";
            this.Chb_Settings_ShowMode_Temperature.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_Temperature.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_Temperature_CheckedChanged);
            // 
            // GbInstantEdit
            // 
            this.GbInstantEdit.Controls.Add(this.Rb_Settings_InstantEdit_Remote4);
            this.GbInstantEdit.Controls.Add(this.Rb_Settings_InstantEdit_Remote1);
            this.GbInstantEdit.Controls.Add(this.Rb_Settings_InstantEdit_DHWTemp);
            this.GbInstantEdit.Controls.Add(this.Rb_Settings_InstantEdit_Remote3);
            this.GbInstantEdit.Controls.Add(this.Rb_Settings_InstantEdit_Remote0);
            this.GbInstantEdit.Controls.Add(this.Rb_Settings_InstantEdit_OutsideTemp);
            this.GbInstantEdit.Controls.Add(this.Rb_Settings_InstantEdit_Remote2);
            this.GbInstantEdit.Controls.Add(this.Rb_Settings_InstantEdit_HeatingCurve);
            this.GbInstantEdit.Controls.Add(this.Rb_Settings_InstantEdit_NightTemp);
            this.GbInstantEdit.Controls.Add(this.Rb_Settings_InstantEdit_DayTemp);
            this.GbInstantEdit.Controls.Add(this.Rb_Settings_InstantEdit_Humidity);
            this.GbInstantEdit.Controls.Add(this.Rb_Settings_InstantEdit_Temp);
            this.GbInstantEdit.Location = new Point(282, 3);
            this.GbInstantEdit.Name = "GbInstantEdit";
            this.GbInstantEdit.Size = new Size(142, 223);
            this.GbInstantEdit.TabIndex = 10;
            this.GbInstantEdit.TabStop = false;
            this.GbInstantEdit.Text = "Instant edit";
            // 
            // Rb_Settings_InstantEdit_Remote4
            // 
            this.Rb_Settings_InstantEdit_Remote4.AutoSize = true;
            this.Rb_Settings_InstantEdit_Remote4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_InstantEdit_Remote4.Location = new Point(6, 202);
            this.Rb_Settings_InstantEdit_Remote4.Name = "Rb_Settings_InstantEdit_Remote4";
            this.Rb_Settings_InstantEdit_Remote4.Size = new Size(71, 17);
            this.Rb_Settings_InstantEdit_Remote4.TabIndex = 13;
            this.Rb_Settings_InstantEdit_Remote4.TabStop = true;
            this.Rb_Settings_InstantEdit_Remote4.Text = "Remote 4";
            this.Rb_Settings_InstantEdit_Remote4.UseVisualStyleBackColor = true;
            this.Rb_Settings_InstantEdit_Remote4.CheckedChanged += new System.EventHandler(this.Rb_Settings_InstantEdit_Remote4_CheckedChanged);
            // 
            // Rb_Settings_InstantEdit_Remote1
            // 
            this.Rb_Settings_InstantEdit_Remote1.AutoSize = true;
            this.Rb_Settings_InstantEdit_Remote1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_InstantEdit_Remote1.Location = new Point(6, 151);
            this.Rb_Settings_InstantEdit_Remote1.Name = "Rb_Settings_InstantEdit_Remote1";
            this.Rb_Settings_InstantEdit_Remote1.Size = new Size(71, 17);
            this.Rb_Settings_InstantEdit_Remote1.TabIndex = 13;
            this.Rb_Settings_InstantEdit_Remote1.TabStop = true;
            this.Rb_Settings_InstantEdit_Remote1.Text = "Remote 1";
            this.Rb_Settings_InstantEdit_Remote1.UseVisualStyleBackColor = true;
            this.Rb_Settings_InstantEdit_Remote1.CheckedChanged += new System.EventHandler(this.Rb_Settings_InstantEdit_Remote1_CheckedChanged);
            // 
            // Rb_Settings_InstantEdit_DHWTemp
            // 
            this.Rb_Settings_InstantEdit_DHWTemp.AutoSize = true;
            this.Rb_Settings_InstantEdit_DHWTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_InstantEdit_DHWTemp.Location = new Point(6, 101);
            this.Rb_Settings_InstantEdit_DHWTemp.Name = "Rb_Settings_InstantEdit_DHWTemp";
            this.Rb_Settings_InstantEdit_DHWTemp.Size = new Size(78, 17);
            this.Rb_Settings_InstantEdit_DHWTemp.TabIndex = 13;
            this.Rb_Settings_InstantEdit_DHWTemp.TabStop = true;
            this.Rb_Settings_InstantEdit_DHWTemp.Text = "DHW temp";
            this.Rb_Settings_InstantEdit_DHWTemp.UseVisualStyleBackColor = true;
            this.Rb_Settings_InstantEdit_DHWTemp.CheckedChanged += new System.EventHandler(this.Rb_Settings_InstantEdit_DHWTemp_CheckedChanged);
            // 
            // Rb_Settings_InstantEdit_Remote3
            // 
            this.Rb_Settings_InstantEdit_Remote3.AutoSize = true;
            this.Rb_Settings_InstantEdit_Remote3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_InstantEdit_Remote3.Location = new Point(6, 185);
            this.Rb_Settings_InstantEdit_Remote3.Name = "Rb_Settings_InstantEdit_Remote3";
            this.Rb_Settings_InstantEdit_Remote3.Size = new Size(71, 17);
            this.Rb_Settings_InstantEdit_Remote3.TabIndex = 13;
            this.Rb_Settings_InstantEdit_Remote3.TabStop = true;
            this.Rb_Settings_InstantEdit_Remote3.Text = "Remote 3";
            this.Rb_Settings_InstantEdit_Remote3.UseVisualStyleBackColor = true;
            this.Rb_Settings_InstantEdit_Remote3.CheckedChanged += new System.EventHandler(this.Rb_Settings_InstantEdit_Remote3_CheckedChanged);
            // 
            // Rb_Settings_InstantEdit_Remote0
            // 
            this.Rb_Settings_InstantEdit_Remote0.AutoSize = true;
            this.Rb_Settings_InstantEdit_Remote0.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_InstantEdit_Remote0.Location = new Point(6, 134);
            this.Rb_Settings_InstantEdit_Remote0.Name = "Rb_Settings_InstantEdit_Remote0";
            this.Rb_Settings_InstantEdit_Remote0.Size = new Size(71, 17);
            this.Rb_Settings_InstantEdit_Remote0.TabIndex = 13;
            this.Rb_Settings_InstantEdit_Remote0.TabStop = true;
            this.Rb_Settings_InstantEdit_Remote0.Text = "Remote 0";
            this.Rb_Settings_InstantEdit_Remote0.UseVisualStyleBackColor = true;
            this.Rb_Settings_InstantEdit_Remote0.CheckedChanged += new System.EventHandler(this.Rb_Settings_InstantEdit_Remote0_CheckedChanged);
            // 
            // Rb_Settings_InstantEdit_OutsideTemp
            // 
            this.Rb_Settings_InstantEdit_OutsideTemp.AutoSize = true;
            this.Rb_Settings_InstantEdit_OutsideTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_InstantEdit_OutsideTemp.Location = new Point(6, 84);
            this.Rb_Settings_InstantEdit_OutsideTemp.Name = "Rb_Settings_InstantEdit_OutsideTemp";
            this.Rb_Settings_InstantEdit_OutsideTemp.Size = new Size(87, 17);
            this.Rb_Settings_InstantEdit_OutsideTemp.TabIndex = 13;
            this.Rb_Settings_InstantEdit_OutsideTemp.TabStop = true;
            this.Rb_Settings_InstantEdit_OutsideTemp.Text = "Outside temp";
            this.Rb_Settings_InstantEdit_OutsideTemp.UseVisualStyleBackColor = true;
            this.Rb_Settings_InstantEdit_OutsideTemp.CheckedChanged += new System.EventHandler(this.Rb_Settings_InstantEdit_OutsideTemp_CheckedChanged);
            // 
            // Rb_Settings_InstantEdit_Remote2
            // 
            this.Rb_Settings_InstantEdit_Remote2.AutoSize = true;
            this.Rb_Settings_InstantEdit_Remote2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_InstantEdit_Remote2.Location = new Point(6, 168);
            this.Rb_Settings_InstantEdit_Remote2.Name = "Rb_Settings_InstantEdit_Remote2";
            this.Rb_Settings_InstantEdit_Remote2.Size = new Size(71, 17);
            this.Rb_Settings_InstantEdit_Remote2.TabIndex = 12;
            this.Rb_Settings_InstantEdit_Remote2.TabStop = true;
            this.Rb_Settings_InstantEdit_Remote2.Text = "Remote 2";
            this.Rb_Settings_InstantEdit_Remote2.UseVisualStyleBackColor = true;
            this.Rb_Settings_InstantEdit_Remote2.CheckedChanged += new System.EventHandler(this.Rb_Settings_InstantEdit_Remote2_CheckedChanged);
            // 
            // Rb_Settings_InstantEdit_HeatingCurve
            // 
            this.Rb_Settings_InstantEdit_HeatingCurve.AutoSize = true;
            this.Rb_Settings_InstantEdit_HeatingCurve.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_InstantEdit_HeatingCurve.Location = new Point(6, 117);
            this.Rb_Settings_InstantEdit_HeatingCurve.Name = "Rb_Settings_InstantEdit_HeatingCurve";
            this.Rb_Settings_InstantEdit_HeatingCurve.Size = new Size(92, 17);
            this.Rb_Settings_InstantEdit_HeatingCurve.TabIndex = 12;
            this.Rb_Settings_InstantEdit_HeatingCurve.TabStop = true;
            this.Rb_Settings_InstantEdit_HeatingCurve.Text = "Heating curve";
            this.Rb_Settings_InstantEdit_HeatingCurve.UseVisualStyleBackColor = true;
            this.Rb_Settings_InstantEdit_HeatingCurve.CheckedChanged += new System.EventHandler(this.Rb_Settings_InstantEdit_HeatingCurve_CheckedChanged);
            // 
            // Rb_Settings_InstantEdit_NightTemp
            // 
            this.Rb_Settings_InstantEdit_NightTemp.AutoSize = true;
            this.Rb_Settings_InstantEdit_NightTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_InstantEdit_NightTemp.Location = new Point(6, 67);
            this.Rb_Settings_InstantEdit_NightTemp.Name = "Rb_Settings_InstantEdit_NightTemp";
            this.Rb_Settings_InstantEdit_NightTemp.Size = new Size(76, 17);
            this.Rb_Settings_InstantEdit_NightTemp.TabIndex = 12;
            this.Rb_Settings_InstantEdit_NightTemp.TabStop = true;
            this.Rb_Settings_InstantEdit_NightTemp.Text = "Night temp";
            this.Rb_Settings_InstantEdit_NightTemp.UseVisualStyleBackColor = true;
            this.Rb_Settings_InstantEdit_NightTemp.CheckedChanged += new System.EventHandler(this.Rb_Settings_InstantEdit_NightTemp_CheckedChanged);
            // 
            // Rb_Settings_InstantEdit_DayTemp
            // 
            this.Rb_Settings_InstantEdit_DayTemp.AutoSize = true;
            this.Rb_Settings_InstantEdit_DayTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_InstantEdit_DayTemp.Location = new Point(6, 50);
            this.Rb_Settings_InstantEdit_DayTemp.Name = "Rb_Settings_InstantEdit_DayTemp";
            this.Rb_Settings_InstantEdit_DayTemp.Size = new Size(70, 17);
            this.Rb_Settings_InstantEdit_DayTemp.TabIndex = 11;
            this.Rb_Settings_InstantEdit_DayTemp.TabStop = true;
            this.Rb_Settings_InstantEdit_DayTemp.Text = "Day temp";
            this.Rb_Settings_InstantEdit_DayTemp.UseVisualStyleBackColor = true;
            this.Rb_Settings_InstantEdit_DayTemp.CheckedChanged += new System.EventHandler(this.Rb_Settings_InstantEdit_DayTemp_CheckedChanged);
            // 
            // Rb_Settings_InstantEdit_Humidity
            // 
            this.Rb_Settings_InstantEdit_Humidity.AutoSize = true;
            this.Rb_Settings_InstantEdit_Humidity.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_InstantEdit_Humidity.Location = new Point(6, 33);
            this.Rb_Settings_InstantEdit_Humidity.Name = "Rb_Settings_InstantEdit_Humidity";
            this.Rb_Settings_InstantEdit_Humidity.Size = new Size(65, 17);
            this.Rb_Settings_InstantEdit_Humidity.TabIndex = 10;
            this.Rb_Settings_InstantEdit_Humidity.TabStop = true;
            this.Rb_Settings_InstantEdit_Humidity.Text = "Humidity";
            this.Rb_Settings_InstantEdit_Humidity.UseVisualStyleBackColor = true;
            this.Rb_Settings_InstantEdit_Humidity.CheckedChanged += new System.EventHandler(this.Rb_Settings_InstantEdit_Humidity_CheckedChanged);
            // 
            // Rb_Settings_InstantEdit_Temp
            // 
            this.Rb_Settings_InstantEdit_Temp.AutoSize = true;
            this.Rb_Settings_InstantEdit_Temp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_InstantEdit_Temp.Location = new Point(6, 16);
            this.Rb_Settings_InstantEdit_Temp.Name = "Rb_Settings_InstantEdit_Temp";
            this.Rb_Settings_InstantEdit_Temp.Size = new Size(52, 17);
            this.Rb_Settings_InstantEdit_Temp.TabIndex = 9;
            this.Rb_Settings_InstantEdit_Temp.TabStop = true;
            this.Rb_Settings_InstantEdit_Temp.Text = "Temp";
            this.Rb_Settings_InstantEdit_Temp.UseVisualStyleBackColor = true;
            this.Rb_Settings_InstantEdit_Temp.CheckedChanged += new System.EventHandler(this.Rb_Settings_InstantEdit_Temp_CheckedChanged);
            // 
            // GbQuickEdit
            // 
            this.GbQuickEdit.Controls.Add(this.Rb_Settings_QuickEditMode_UserPatternMode);
            this.GbQuickEdit.Controls.Add(this.Rb_Settings_QuickEditMode_ChangeShowMode);
            this.GbQuickEdit.Controls.Add(this.Rb_Settings_QuickEditMode_HeatCoolMode);
            this.GbQuickEdit.Controls.Add(this.Rb_Settings_QuickEditMode_Fan);
            this.GbQuickEdit.Controls.Add(this.Rb_Settings_QuickEditMode_DayNIghtMode);
            this.GbQuickEdit.Controls.Add(this.Rb_Settings_QuickEditMode_PresenceMode);
            this.GbQuickEdit.Controls.Add(this.Rb_Settings_QuickEditMode_None);
            this.GbQuickEdit.Location = new Point(134, 3);
            this.GbQuickEdit.Name = "GbQuickEdit";
            this.GbQuickEdit.Size = new Size(142, 130);
            this.GbQuickEdit.TabIndex = 10;
            this.GbQuickEdit.TabStop = false;
            this.GbQuickEdit.Text = "Quick edit mode";
            // 
            // Rb_Settings_QuickEditMode_UserPatternMode
            // 
            this.Rb_Settings_QuickEditMode_UserPatternMode.AutoSize = true;
            this.Rb_Settings_QuickEditMode_UserPatternMode.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_QuickEditMode_UserPatternMode.Location = new Point(6, 108);
            this.Rb_Settings_QuickEditMode_UserPatternMode.Name = "Rb_Settings_QuickEditMode_UserPatternMode";
            this.Rb_Settings_QuickEditMode_UserPatternMode.Size = new Size(112, 17);
            this.Rb_Settings_QuickEditMode_UserPatternMode.TabIndex = 13;
            this.Rb_Settings_QuickEditMode_UserPatternMode.TabStop = true;
            this.Rb_Settings_QuickEditMode_UserPatternMode.Text = "User pattern mode";
            this.Rb_Settings_QuickEditMode_UserPatternMode.UseVisualStyleBackColor = true;
            this.Rb_Settings_QuickEditMode_UserPatternMode.CheckedChanged += new System.EventHandler(this.Rb_Settings_QuickEditMode_UserPatternMode_CheckedChanged);
            // 
            // Rb_Settings_QuickEditMode_ChangeShowMode
            // 
            this.Rb_Settings_QuickEditMode_ChangeShowMode.AutoSize = true;
            this.Rb_Settings_QuickEditMode_ChangeShowMode.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_QuickEditMode_ChangeShowMode.Location = new Point(6, 92);
            this.Rb_Settings_QuickEditMode_ChangeShowMode.Name = "Rb_Settings_QuickEditMode_ChangeShowMode";
            this.Rb_Settings_QuickEditMode_ChangeShowMode.Size = new Size(119, 17);
            this.Rb_Settings_QuickEditMode_ChangeShowMode.TabIndex = 13;
            this.Rb_Settings_QuickEditMode_ChangeShowMode.TabStop = true;
            this.Rb_Settings_QuickEditMode_ChangeShowMode.Text = "Change show mode";
            this.Rb_Settings_QuickEditMode_ChangeShowMode.UseVisualStyleBackColor = true;
            this.Rb_Settings_QuickEditMode_ChangeShowMode.CheckedChanged += new System.EventHandler(this.Rb_Settings_QuickEditMode_ChangeShowMode_CheckedChanged);
            // 
            // Rb_Settings_QuickEditMode_HeatCoolMode
            // 
            this.Rb_Settings_QuickEditMode_HeatCoolMode.AutoSize = true;
            this.Rb_Settings_QuickEditMode_HeatCoolMode.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_QuickEditMode_HeatCoolMode.Location = new Point(6, 76);
            this.Rb_Settings_QuickEditMode_HeatCoolMode.Name = "Rb_Settings_QuickEditMode_HeatCoolMode";
            this.Rb_Settings_QuickEditMode_HeatCoolMode.Size = new Size(102, 17);
            this.Rb_Settings_QuickEditMode_HeatCoolMode.TabIndex = 13;
            this.Rb_Settings_QuickEditMode_HeatCoolMode.TabStop = true;
            this.Rb_Settings_QuickEditMode_HeatCoolMode.Text = "Heat/cool mode";
            this.Rb_Settings_QuickEditMode_HeatCoolMode.UseVisualStyleBackColor = true;
            this.Rb_Settings_QuickEditMode_HeatCoolMode.CheckedChanged += new System.EventHandler(this.Rb_Settings_QuickEditMode_HeatCoolMode_CheckedChanged);
            // 
            // Rb_Settings_QuickEditMode_Fan
            // 
            this.Rb_Settings_QuickEditMode_Fan.AutoSize = true;
            this.Rb_Settings_QuickEditMode_Fan.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_QuickEditMode_Fan.Location = new Point(6, 60);
            this.Rb_Settings_QuickEditMode_Fan.Name = "Rb_Settings_QuickEditMode_Fan";
            this.Rb_Settings_QuickEditMode_Fan.Size = new Size(43, 17);
            this.Rb_Settings_QuickEditMode_Fan.TabIndex = 12;
            this.Rb_Settings_QuickEditMode_Fan.TabStop = true;
            this.Rb_Settings_QuickEditMode_Fan.Text = "Fan";
            this.Rb_Settings_QuickEditMode_Fan.UseVisualStyleBackColor = true;
            this.Rb_Settings_QuickEditMode_Fan.CheckedChanged += new System.EventHandler(this.Rb_Settings_QuickEditMode_Fan_CheckedChanged);
            // 
            // Rb_Settings_QuickEditMode_DayNIghtMode
            // 
            this.Rb_Settings_QuickEditMode_DayNIghtMode.AutoSize = true;
            this.Rb_Settings_QuickEditMode_DayNIghtMode.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_QuickEditMode_DayNIghtMode.Location = new Point(6, 44);
            this.Rb_Settings_QuickEditMode_DayNIghtMode.Name = "Rb_Settings_QuickEditMode_DayNIghtMode";
            this.Rb_Settings_QuickEditMode_DayNIghtMode.Size = new Size(101, 17);
            this.Rb_Settings_QuickEditMode_DayNIghtMode.TabIndex = 11;
            this.Rb_Settings_QuickEditMode_DayNIghtMode.TabStop = true;
            this.Rb_Settings_QuickEditMode_DayNIghtMode.Text = "Day/night mode";
            this.Rb_Settings_QuickEditMode_DayNIghtMode.UseVisualStyleBackColor = true;
            this.Rb_Settings_QuickEditMode_DayNIghtMode.CheckedChanged += new System.EventHandler(this.Rb_Settings_QuickEditMode_DayNIghtMode_CheckedChanged);
            // 
            // Rb_Settings_QuickEditMode_PresenceMode
            // 
            this.Rb_Settings_QuickEditMode_PresenceMode.AutoSize = true;
            this.Rb_Settings_QuickEditMode_PresenceMode.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_QuickEditMode_PresenceMode.Location = new Point(6, 28);
            this.Rb_Settings_QuickEditMode_PresenceMode.Name = "Rb_Settings_QuickEditMode_PresenceMode";
            this.Rb_Settings_QuickEditMode_PresenceMode.Size = new Size(99, 17);
            this.Rb_Settings_QuickEditMode_PresenceMode.TabIndex = 10;
            this.Rb_Settings_QuickEditMode_PresenceMode.TabStop = true;
            this.Rb_Settings_QuickEditMode_PresenceMode.Text = "Presence mode";
            this.Rb_Settings_QuickEditMode_PresenceMode.UseVisualStyleBackColor = true;
            this.Rb_Settings_QuickEditMode_PresenceMode.CheckedChanged += new System.EventHandler(this.Rb_Settings_QuickEditMode_PresenceMode_CheckedChanged);
            // 
            // Rb_Settings_QuickEditMode_None
            // 
            this.Rb_Settings_QuickEditMode_None.AutoSize = true;
            this.Rb_Settings_QuickEditMode_None.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_QuickEditMode_None.Location = new Point(6, 12);
            this.Rb_Settings_QuickEditMode_None.Name = "Rb_Settings_QuickEditMode_None";
            this.Rb_Settings_QuickEditMode_None.Size = new Size(51, 17);
            this.Rb_Settings_QuickEditMode_None.TabIndex = 9;
            this.Rb_Settings_QuickEditMode_None.TabStop = true;
            this.Rb_Settings_QuickEditMode_None.Text = "None";
            this.Rb_Settings_QuickEditMode_None.UseVisualStyleBackColor = true;
            this.Rb_Settings_QuickEditMode_None.CheckedChanged += new System.EventHandler(this.Rb_Settings_QuickEditMode_None_CheckedChanged);
            // 
            // groupBox38
            // 
            this.groupBox38.Controls.Add(this.label103);
            this.groupBox38.Controls.Add(this.Cb_Settings_SerialPort__StopBits);
            this.groupBox38.Controls.Add(this.label104);
            this.groupBox38.Controls.Add(this.Cb_Settings_SerialPort_Parity);
            this.groupBox38.Location = new Point(134, 133);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new Size(142, 55);
            this.groupBox38.TabIndex = 11;
            this.groupBox38.TabStop = false;
            this.groupBox38.Text = "Serial port";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label103.ForeColor = SystemColors.ControlText;
            this.label103.Location = new Point(6, 33);
            this.label103.Name = "label103";
            this.label103.Size = new Size(48, 13);
            this.label103.TabIndex = 23;
            this.label103.Text = "Stop bits";
            // 
            // Cb_Settings_SerialPort__StopBits
            // 
            this.Cb_Settings_SerialPort__StopBits.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Settings_SerialPort__StopBits.ForeColor = SystemColors.ControlText;
            this.Cb_Settings_SerialPort__StopBits.FormattingEnabled = true;
            this.Cb_Settings_SerialPort__StopBits.Items.AddRange(new object[] { "One", "Two"});
            this.Cb_Settings_SerialPort__StopBits.Location = new Point(84, 30);
            this.Cb_Settings_SerialPort__StopBits.Name = "Cb_Settings_SerialPort__StopBits";
            this.Cb_Settings_SerialPort__StopBits.Size = new Size(52, 21);
            this.Cb_Settings_SerialPort__StopBits.TabIndex = 22;
            this.Cb_Settings_SerialPort__StopBits.SelectedIndexChanged += new System.EventHandler(this.Cb_Settings_SerialPort__StopBits_SelectedIndexChanged);
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label104.ForeColor = SystemColors.ControlText;
            this.label104.Location = new Point(6, 12);
            this.label104.Name = "label104";
            this.label104.Size = new Size(33, 13);
            this.label104.TabIndex = 21;
            this.label104.Text = "Parity";
            // 
            // Cb_Settings_SerialPort_Parity
            // 
            this.Cb_Settings_SerialPort_Parity.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Settings_SerialPort_Parity.ForeColor = SystemColors.ControlText;
            this.Cb_Settings_SerialPort_Parity.FormattingEnabled = true;
            this.Cb_Settings_SerialPort_Parity.Items.AddRange(new object[] { "None", "Even", "Odd"});
            this.Cb_Settings_SerialPort_Parity.Location = new Point(84, 9);
            this.Cb_Settings_SerialPort_Parity.Name = "Cb_Settings_SerialPort_Parity";
            this.Cb_Settings_SerialPort_Parity.Size = new Size(52, 21);
            this.Cb_Settings_SerialPort_Parity.TabIndex = 20;
            this.Cb_Settings_SerialPort_Parity.SelectedIndexChanged += new System.EventHandler(this.Cb_Settings_SerialPort_Parity_SelectedIndexChanged);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.CbModesHeatcoolmode);
            this.tabPage5.Location = new Point(4, 40);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new Size(435, 330);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Modes";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // CbModesHeatcoolmode
            // 
            this.CbModesHeatcoolmode.Controls.Add(this.tabPage11);
            this.CbModesHeatcoolmode.Controls.Add(this.tabPage15);
            this.CbModesHeatcoolmode.Controls.Add(this.tabPage13);
            this.CbModesHeatcoolmode.Controls.Add(this.tabPage12);
            this.CbModesHeatcoolmode.Controls.Add(this.tabPage14);
            this.CbModesHeatcoolmode.Controls.Add(this.tabPage9);
            this.CbModesHeatcoolmode.Alignment = TabAlignment.Bottom;
            this.CbModesHeatcoolmode.Location = new Point(-6, -4);
            this.CbModesHeatcoolmode.Name = "CbModesHeatcoolmode";
            this.CbModesHeatcoolmode.SelectedIndex = 0;
            this.CbModesHeatcoolmode.Size = new Size(445, 338);
            this.CbModesHeatcoolmode.TabIndex = 21;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.label66);
            this.tabPage11.Controls.Add(this.label79);
            this.tabPage11.Controls.Add(this.label100);
            this.tabPage11.Controls.Add(this.label76);
            this.tabPage11.Controls.Add(this.Cb_Modes_NightTemp);
            this.tabPage11.Controls.Add(this.Cb_Modes_TPG);
            this.tabPage11.Controls.Add(this.Cb_Modes_DayTemp);
            this.tabPage11.Controls.Add(this.Cb_Modes_Temp);
            this.tabPage11.Controls.Add(this.label77);
            this.tabPage11.Controls.Add(this.label123);
            this.tabPage11.Controls.Add(this.label64);
            this.tabPage11.Controls.Add(this.label99);
            this.tabPage11.Controls.Add(this.Cb_Modes_OutsideTemp);
            this.tabPage11.Controls.Add(this.Cb_Modes_Time);
            this.tabPage11.Controls.Add(this.label68);
            this.tabPage11.Controls.Add(this.Cb_Modes_Humidity);
            this.tabPage11.Controls.Add(this.Cb_Modes_HeatingCurve);
            this.tabPage11.Controls.Add(this.Cb_Modes_Remote3);
            this.tabPage11.Controls.Add(this.Cb_Modes_Remote1);
            this.tabPage11.Controls.Add(this.label67);
            this.tabPage11.Controls.Add(this.label124);
            this.tabPage11.Controls.Add(this.label122);
            this.tabPage11.Controls.Add(this.label69);
            this.tabPage11.Controls.Add(this.Cb_Modes_Remote4);
            this.tabPage11.Controls.Add(this.label78);
            this.tabPage11.Controls.Add(this.Cb_Modes_Remote2);
            this.tabPage11.Controls.Add(this.Cb_Modes_Remote0);
            this.tabPage11.Controls.Add(this.Cb_Modes_DHWTemp);
            this.tabPage11.Location = new Point(4, 4);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new Padding(3);
            this.tabPage11.Size = new Size(437, 312);
            this.tabPage11.TabIndex = 0;
            this.tabPage11.Text = "Others";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label66.Location = new Point(11, 58);
            this.label66.Name = "label66";
            this.label66.Size = new Size(55, 13);
            this.label66.TabIndex = 14;
            this.label66.Text = "Day temp:";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label79.Location = new Point(11, 142);
            this.label79.Name = "label79";
            this.label79.Size = new Size(80, 13);
            this.label79.TabIndex = 17;
            this.label79.Text = "Heating curve :";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label100.Location = new Point(225, 17);
            this.label100.Name = "label100";
            this.label100.Size = new Size(35, 13);
            this.label100.TabIndex = 17;
            this.label100.Text = "TPG :";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label76.Location = new Point(11, 16);
            this.label76.Name = "label76";
            this.label76.Size = new Size(40, 13);
            this.label76.TabIndex = 17;
            this.label76.Text = "Temp :";
            // 
            // Cb_Modes_NightTemp
            // 
            this.Cb_Modes_NightTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_NightTemp.FormattingEnabled = true;
            this.Cb_Modes_NightTemp.Items.AddRange(new object[] { "Enabled", "Disabled"});
            this.Cb_Modes_NightTemp.Location = new Point(124, 76);
            this.Cb_Modes_NightTemp.Name = "Cb_Modes_NightTemp";
            this.Cb_Modes_NightTemp.Size = new Size(84, 21);
            this.Cb_Modes_NightTemp.TabIndex = 12;
            this.Cb_Modes_NightTemp.Text = "Disabled";
            this.Cb_Modes_NightTemp.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_NightTemp_SelectedIndexChanged);
            // 
            // Cb_Modes_TPG
            // 
            this.Cb_Modes_TPG.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_TPG.FormattingEnabled = true;
            this.Cb_Modes_TPG.Items.AddRange(new object[] { "Enabled", "Disabled"});
            this.Cb_Modes_TPG.Location = new Point(338, 14);
            this.Cb_Modes_TPG.Name = "Cb_Modes_TPG";
            this.Cb_Modes_TPG.Size = new Size(84, 21);
            this.Cb_Modes_TPG.TabIndex = 11;
            this.Cb_Modes_TPG.Text = "Disabled";
            this.Cb_Modes_TPG.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_TPG_SelectedIndexChanged);
            // 
            // Cb_Modes_DayTemp
            // 
            this.Cb_Modes_DayTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_DayTemp.FormattingEnabled = true;
            this.Cb_Modes_DayTemp.Items.AddRange(new object[] { "Enabled", "Disabled"});
            this.Cb_Modes_DayTemp.Location = new Point(124, 55);
            this.Cb_Modes_DayTemp.Name = "Cb_Modes_DayTemp";
            this.Cb_Modes_DayTemp.Size = new Size(84, 21);
            this.Cb_Modes_DayTemp.TabIndex = 6;
            this.Cb_Modes_DayTemp.Text = "Disabled";
            this.Cb_Modes_DayTemp.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_DayTemp_SelectedIndexChanged);
            // 
            // Cb_Modes_Temp
            // 
            this.Cb_Modes_Temp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_Temp.FormattingEnabled = true;
            this.Cb_Modes_Temp.Items.AddRange(new object[] { "Enabled", "Disabled"});
            this.Cb_Modes_Temp.Location = new Point(124, 13);
            this.Cb_Modes_Temp.Name = "Cb_Modes_Temp";
            this.Cb_Modes_Temp.Size = new Size(84, 21);
            this.Cb_Modes_Temp.TabIndex = 11;
            this.Cb_Modes_Temp.Text = "Disabled";
            this.Cb_Modes_Temp.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_Temp_SelectedIndexChanged);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label77.Location = new Point(11, 99);
            this.label77.Name = "label77";
            this.label77.Size = new Size(69, 13);
            this.label77.TabIndex = 15;
            this.label77.Text = "Outside temp";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label123.Location = new Point(11, 228);
            this.label123.Name = "label123";
            this.label123.Size = new Size(56, 13);
            this.label123.TabIndex = 16;
            this.label123.Text = "Remote 3:";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label64.Location = new Point(11, 184);
            this.label64.Name = "label64";
            this.label64.Size = new Size(56, 13);
            this.label64.TabIndex = 16;
            this.label64.Text = "Remote 1:";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label99.Location = new Point(225, 38);
            this.label99.Name = "label99";
            this.label99.Size = new Size(36, 13);
            this.label99.TabIndex = 13;
            this.label99.Text = "Time :";
            // 
            // Cb_Modes_OutsideTemp
            // 
            this.Cb_Modes_OutsideTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_OutsideTemp.FormattingEnabled = true;
            this.Cb_Modes_OutsideTemp.Items.AddRange(new object[] { "Enabled", "Disabled"});
            this.Cb_Modes_OutsideTemp.Location = new Point(124, 97);
            this.Cb_Modes_OutsideTemp.Name = "Cb_Modes_OutsideTemp";
            this.Cb_Modes_OutsideTemp.Size = new Size(84, 21);
            this.Cb_Modes_OutsideTemp.TabIndex = 7;
            this.Cb_Modes_OutsideTemp.Text = "Disabled";
            this.Cb_Modes_OutsideTemp.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_OutsideTemp_SelectedIndexChanged);
            // 
            // Cb_Modes_Time
            // 
            this.Cb_Modes_Time.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_Time.FormattingEnabled = true;
            this.Cb_Modes_Time.Items.AddRange(new object[] { "Enabled", "Disabled"});
            this.Cb_Modes_Time.Location = new Point(338, 35);
            this.Cb_Modes_Time.Name = "Cb_Modes_Time";
            this.Cb_Modes_Time.Size = new Size(84, 21);
            this.Cb_Modes_Time.TabIndex = 8;
            this.Cb_Modes_Time.Text = "Disabled";
            this.Cb_Modes_Time.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_Time_SelectedIndexChanged);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label68.Location = new Point(11, 37);
            this.label68.Name = "label68";
            this.label68.Size = new Size(50, 13);
            this.label68.TabIndex = 13;
            this.label68.Text = "Humidity:";
            // 
            // Cb_Modes_Humidity
            // 
            this.Cb_Modes_Humidity.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_Humidity.FormattingEnabled = true;
            this.Cb_Modes_Humidity.Items.AddRange(new object[] { "Enabled", "Disabled"});
            this.Cb_Modes_Humidity.Location = new Point(124, 34);
            this.Cb_Modes_Humidity.Name = "Cb_Modes_Humidity";
            this.Cb_Modes_Humidity.Size = new Size(84, 21);
            this.Cb_Modes_Humidity.TabIndex = 8;
            this.Cb_Modes_Humidity.Text = "Disabled";
            this.Cb_Modes_Humidity.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_Humidity_SelectedIndexChanged);
            // 
            // Cb_Modes_HeatingCurve
            // 
            this.Cb_Modes_HeatingCurve.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_HeatingCurve.FormattingEnabled = true;
            this.Cb_Modes_HeatingCurve.Items.AddRange(new object[] { "Enabled", "Disabled"});
            this.Cb_Modes_HeatingCurve.Location = new Point(124, 139);
            this.Cb_Modes_HeatingCurve.Name = "Cb_Modes_HeatingCurve";
            this.Cb_Modes_HeatingCurve.Size = new Size(84, 21);
            this.Cb_Modes_HeatingCurve.TabIndex = 11;
            this.Cb_Modes_HeatingCurve.Text = "Disabled";
            this.Cb_Modes_HeatingCurve.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_HeatingCurve_SelectedIndexChanged);
            // 
            // Cb_Modes_Remote3
            // 
            this.Cb_Modes_Remote3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_Remote3.FormattingEnabled = true;
            this.Cb_Modes_Remote3.Items.AddRange(new object[] { "Enabled", "Disabled"});
            this.Cb_Modes_Remote3.Location = new Point(124, 223);
            this.Cb_Modes_Remote3.Name = "Cb_Modes_Remote3";
            this.Cb_Modes_Remote3.Size = new Size(84, 21);
            this.Cb_Modes_Remote3.TabIndex = 5;
            this.Cb_Modes_Remote3.Text = "Disabled";
            this.Cb_Modes_Remote3.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_Remote3_SelectedIndexChanged);
            // 
            // Cb_Modes_Remote1
            // 
            this.Cb_Modes_Remote1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_Remote1.FormattingEnabled = true;
            this.Cb_Modes_Remote1.Items.AddRange(new object[] { "Enabled", "Disabled"});
            this.Cb_Modes_Remote1.Location = new Point(124, 181);
            this.Cb_Modes_Remote1.Name = "Cb_Modes_Remote1";
            this.Cb_Modes_Remote1.Size = new Size(84, 21);
            this.Cb_Modes_Remote1.TabIndex = 5;
            this.Cb_Modes_Remote1.Text = "Disabled";
            this.Cb_Modes_Remote1.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_Remote1_SelectedIndexChanged);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label67.Location = new Point(11, 79);
            this.label67.Name = "label67";
            this.label67.Size = new Size(64, 13);
            this.label67.TabIndex = 19;
            this.label67.Text = "Night temp :";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label124.Location = new Point(11, 250);
            this.label124.Name = "label124";
            this.label124.Size = new Size(56, 13);
            this.label124.TabIndex = 18;
            this.label124.Text = "Remote 4:";
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label122.Location = new Point(11, 206);
            this.label122.Name = "label122";
            this.label122.Size = new Size(56, 13);
            this.label122.TabIndex = 18;
            this.label122.Text = "Remote 2:";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label69.Location = new Point(11, 163);
            this.label69.Name = "label69";
            this.label69.Size = new Size(56, 13);
            this.label69.TabIndex = 18;
            this.label69.Text = "Remote 0:";
            // 
            // Cb_Modes_Remote4
            // 
            this.Cb_Modes_Remote4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_Remote4.FormattingEnabled = true;
            this.Cb_Modes_Remote4.Items.AddRange(new object[] { "Enabled", "Disabled"});
            this.Cb_Modes_Remote4.Location = new Point(124, 244);
            this.Cb_Modes_Remote4.Name = "Cb_Modes_Remote4";
            this.Cb_Modes_Remote4.Size = new Size(84, 21);
            this.Cb_Modes_Remote4.TabIndex = 10;
            this.Cb_Modes_Remote4.Text = "Disabled";
            this.Cb_Modes_Remote4.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_Remote4_SelectedIndexChanged);
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label78.Location = new Point(11, 121);
            this.label78.Name = "label78";
            this.label78.Size = new Size(66, 13);
            this.label78.TabIndex = 20;
            this.label78.Text = "DHW temp :";
            // 
            // Cb_Modes_Remote2
            // 
            this.Cb_Modes_Remote2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_Remote2.FormattingEnabled = true;
            this.Cb_Modes_Remote2.Items.AddRange(new object[] { "Enabled", "Disabled"});
            this.Cb_Modes_Remote2.Location = new Point(124, 202);
            this.Cb_Modes_Remote2.Name = "Cb_Modes_Remote2";
            this.Cb_Modes_Remote2.Size = new Size(84, 21);
            this.Cb_Modes_Remote2.TabIndex = 10;
            this.Cb_Modes_Remote2.Text = "Disabled";
            this.Cb_Modes_Remote2.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_Remote2_SelectedIndexChanged);
            // 
            // Cb_Modes_Remote0
            // 
            this.Cb_Modes_Remote0.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_Remote0.FormattingEnabled = true;
            this.Cb_Modes_Remote0.Items.AddRange(new object[] { "Enabled", "Disabled"});
            this.Cb_Modes_Remote0.Location = new Point(124, 160);
            this.Cb_Modes_Remote0.Name = "Cb_Modes_Remote0";
            this.Cb_Modes_Remote0.Size = new Size(84, 21);
            this.Cb_Modes_Remote0.TabIndex = 10;
            this.Cb_Modes_Remote0.Text = "Disabled";
            this.Cb_Modes_Remote0.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_Remote0_SelectedIndexChanged);
            // 
            // Cb_Modes_DHWTemp
            // 
            this.Cb_Modes_DHWTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_DHWTemp.FormattingEnabled = true;
            this.Cb_Modes_DHWTemp.Items.AddRange(new object[] { "Enabled", "Disabled"});
            this.Cb_Modes_DHWTemp.Location = new Point(124, 118);
            this.Cb_Modes_DHWTemp.Name = "Cb_Modes_DHWTemp";
            this.Cb_Modes_DHWTemp.Size = new Size(84, 21);
            this.Cb_Modes_DHWTemp.TabIndex = 9;
            this.Cb_Modes_DHWTemp.Text = "Disabled";
            this.Cb_Modes_DHWTemp.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_DHWTemp_SelectedIndexChanged);
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.BtModesPresenceReset);
            this.tabPage15.Controls.Add(this.groupBox33);
            this.tabPage15.Controls.Add(this.BtModesPresenceWriteToEeprom);
            this.tabPage15.Controls.Add(this.CbModesPresencemode);
            this.tabPage15.Location = new Point(4, 4);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Size = new Size(437, 312);
            this.tabPage15.TabIndex = 4;
            this.tabPage15.Text = "Presence";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // BtModesPresenceReset
            // 
            this.BtModesPresenceReset.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.BtModesPresenceReset.Location = new Point(96, 8);
            this.BtModesPresenceReset.Name = "BtModesPresenceReset";
            this.BtModesPresenceReset.Size = new Size(96, 23);
            this.BtModesPresenceReset.TabIndex = 119;
            this.BtModesPresenceReset.Text = "Reset";
            this.BtModesPresenceReset.UseVisualStyleBackColor = true;
            this.BtModesPresenceReset.Click += new System.EventHandler(this.BtModesPresenceReset_Click);
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.RbModesPresenceSetVacation);
            this.groupBox33.Controls.Add(this.RbModesPresenceSetParty);
            this.groupBox33.Controls.Add(this.RbModesPresenceSetAuto);
            this.groupBox33.Controls.Add(this.RbModesPresenceSetOff);
            this.groupBox33.Controls.Add(this.RbModesPresenceSetStandby);
            this.groupBox33.Controls.Add(this.RbModesPresenceSetComfort);
            this.groupBox33.Controls.Add(this.pictureBox48);
            this.groupBox33.Controls.Add(this.ChbModesPresenceAuto);
            this.groupBox33.Controls.Add(this.ChbModesPresenceVacation);
            this.groupBox33.Controls.Add(this.ChbModesPresenceOff);
            this.groupBox33.Controls.Add(this.ChbModesPresenceParty);
            this.groupBox33.Controls.Add(this.pictureBox11);
            this.groupBox33.Controls.Add(this.pictureBox20);
            this.groupBox33.Controls.Add(this.pictureBox50);
            this.groupBox33.Controls.Add(this.pictureBox32);
            this.groupBox33.Controls.Add(this.pictureBox45);
            this.groupBox33.Controls.Add(this.pictureBox47);
            this.groupBox33.Controls.Add(this.ChbModesPresenceStandby);
            this.groupBox33.Controls.Add(this.pictureBox39);
            this.groupBox33.Controls.Add(this.picture_presence_panacek_black);
            this.groupBox33.Controls.Add(this.ChbModesPresenceComfort);
            this.groupBox33.Controls.Add(this.picture_presence_domecek_black);
            this.groupBox33.Location = new Point(6, 35);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new Size(428, 270);
            this.groupBox33.TabIndex = 118;
            this.groupBox33.TabStop = false;
            // 
            // RbModesPresenceSetVacation
            // 
            this.RbModesPresenceSetVacation.AutoSize = true;
            this.RbModesPresenceSetVacation.Enabled = false;
            this.RbModesPresenceSetVacation.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.RbModesPresenceSetVacation.Location = new Point(142, 218);
            this.RbModesPresenceSetVacation.Name = "RbModesPresenceSetVacation";
            this.RbModesPresenceSetVacation.Size = new Size(41, 17);
            this.RbModesPresenceSetVacation.TabIndex = 41;
            this.RbModesPresenceSetVacation.TabStop = true;
            this.RbModesPresenceSetVacation.Text = "Set";
            this.RbModesPresenceSetVacation.UseVisualStyleBackColor = true;
            this.RbModesPresenceSetVacation.CheckedChanged += new System.EventHandler(this.RbModesPresenceSetVacation_CheckedChanged);
            // 
            // RbModesPresenceSetParty
            // 
            this.RbModesPresenceSetParty.AutoSize = true;
            this.RbModesPresenceSetParty.Enabled = false;
            this.RbModesPresenceSetParty.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.RbModesPresenceSetParty.Location = new Point(142, 142);
            this.RbModesPresenceSetParty.Name = "RbModesPresenceSetParty";
            this.RbModesPresenceSetParty.Size = new Size(41, 17);
            this.RbModesPresenceSetParty.TabIndex = 41;
            this.RbModesPresenceSetParty.TabStop = true;
            this.RbModesPresenceSetParty.Text = "Set";
            this.RbModesPresenceSetParty.UseVisualStyleBackColor = true;
            this.RbModesPresenceSetParty.CheckedChanged += new System.EventHandler(this.RbModesPresenceSetParty_CheckedChanged);
            // 
            // RbModesPresenceSetAuto
            // 
            this.RbModesPresenceSetAuto.AutoSize = true;
            this.RbModesPresenceSetAuto.Enabled = false;
            this.RbModesPresenceSetAuto.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.RbModesPresenceSetAuto.Location = new Point(142, 177);
            this.RbModesPresenceSetAuto.Name = "RbModesPresenceSetAuto";
            this.RbModesPresenceSetAuto.Size = new Size(41, 17);
            this.RbModesPresenceSetAuto.TabIndex = 41;
            this.RbModesPresenceSetAuto.TabStop = true;
            this.RbModesPresenceSetAuto.Text = "Set";
            this.RbModesPresenceSetAuto.UseVisualStyleBackColor = true;
            this.RbModesPresenceSetAuto.CheckedChanged += new System.EventHandler(this.RbModesPresenceSetAuto_CheckedChanged);
            // 
            // RbModesPresenceSetOff
            // 
            this.RbModesPresenceSetOff.AutoSize = true;
            this.RbModesPresenceSetOff.Enabled = false;
            this.RbModesPresenceSetOff.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.RbModesPresenceSetOff.Location = new Point(142, 101);
            this.RbModesPresenceSetOff.Name = "RbModesPresenceSetOff";
            this.RbModesPresenceSetOff.Size = new Size(41, 17);
            this.RbModesPresenceSetOff.TabIndex = 41;
            this.RbModesPresenceSetOff.TabStop = true;
            this.RbModesPresenceSetOff.Text = "Set";
            this.RbModesPresenceSetOff.UseVisualStyleBackColor = true;
            this.RbModesPresenceSetOff.CheckedChanged += new System.EventHandler(this.RbModesPresenceSetOff_CheckedChanged);
            // 
            // RbModesPresenceSetStandby
            // 
            this.RbModesPresenceSetStandby.AutoSize = true;
            this.RbModesPresenceSetStandby.Enabled = false;
            this.RbModesPresenceSetStandby.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.RbModesPresenceSetStandby.Location = new Point(142, 60);
            this.RbModesPresenceSetStandby.Name = "RbModesPresenceSetStandby";
            this.RbModesPresenceSetStandby.Size = new Size(41, 17);
            this.RbModesPresenceSetStandby.TabIndex = 41;
            this.RbModesPresenceSetStandby.TabStop = true;
            this.RbModesPresenceSetStandby.Text = "Set";
            this.RbModesPresenceSetStandby.UseVisualStyleBackColor = true;
            this.RbModesPresenceSetStandby.CheckedChanged += new System.EventHandler(this.RbModesPresenceSetStandby_CheckedChanged);
            // 
            // RbModesPresenceSetComfort
            // 
            this.RbModesPresenceSetComfort.AutoSize = true;
            this.RbModesPresenceSetComfort.Enabled = false;
            this.RbModesPresenceSetComfort.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.RbModesPresenceSetComfort.Location = new Point(142, 19);
            this.RbModesPresenceSetComfort.Name = "RbModesPresenceSetComfort";
            this.RbModesPresenceSetComfort.Size = new Size(41, 17);
            this.RbModesPresenceSetComfort.TabIndex = 41;
            this.RbModesPresenceSetComfort.TabStop = true;
            this.RbModesPresenceSetComfort.Text = "Set";
            this.RbModesPresenceSetComfort.UseVisualStyleBackColor = true;
            this.RbModesPresenceSetComfort.CheckedChanged += new System.EventHandler(this.RbModesPresenceSetComfort_CheckedChanged);
            // 
            // pictureBox48
            // 
            this.pictureBox48.Image = ((Image)(resources.GetObject("pictureBox48.Image")));
            this.pictureBox48.Location = new Point(249, 135);
            this.pictureBox48.Name = "pictureBox48";
            this.pictureBox48.Size = new Size(16, 25);
            this.pictureBox48.TabIndex = 29;
            this.pictureBox48.TabStop = false;
            // 
            // ChbModesPresenceAuto
            // 
            this.ChbModesPresenceAuto.AutoSize = true;
            this.ChbModesPresenceAuto.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ChbModesPresenceAuto.Location = new Point(6, 177);
            this.ChbModesPresenceAuto.Name = "ChbModesPresenceAuto";
            this.ChbModesPresenceAuto.Size = new Size(48, 17);
            this.ChbModesPresenceAuto.TabIndex = 39;
            this.ChbModesPresenceAuto.Text = "Auto";
            this.ChbModesPresenceAuto.UseVisualStyleBackColor = true;
            this.ChbModesPresenceAuto.CheckedChanged += new System.EventHandler(this.ChbModesPresenceAuto_CheckedChanged);
            // 
            // ChbModesPresenceVacation
            // 
            this.ChbModesPresenceVacation.AutoSize = true;
            this.ChbModesPresenceVacation.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ChbModesPresenceVacation.Location = new Point(6, 218);
            this.ChbModesPresenceVacation.Name = "ChbModesPresenceVacation";
            this.ChbModesPresenceVacation.Size = new Size(61, 17);
            this.ChbModesPresenceVacation.TabIndex = 40;
            this.ChbModesPresenceVacation.Text = "Holiday";
            this.ChbModesPresenceVacation.UseVisualStyleBackColor = true;
            this.ChbModesPresenceVacation.CheckedChanged += new System.EventHandler(this.ChbModesPresenceVacation_CheckedChanged);
            // 
            // ChbModesPresenceOff
            // 
            this.ChbModesPresenceOff.AutoSize = true;
            this.ChbModesPresenceOff.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ChbModesPresenceOff.Location = new Point(6, 101);
            this.ChbModesPresenceOff.Name = "ChbModesPresenceOff";
            this.ChbModesPresenceOff.Size = new Size(40, 17);
            this.ChbModesPresenceOff.TabIndex = 39;
            this.ChbModesPresenceOff.Text = "Off";
            this.ChbModesPresenceOff.UseVisualStyleBackColor = true;
            this.ChbModesPresenceOff.CheckedChanged += new System.EventHandler(this.ChbModesPresenceOff_CheckedChanged);
            // 
            // ChbModesPresenceParty
            // 
            this.ChbModesPresenceParty.AutoSize = true;
            this.ChbModesPresenceParty.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ChbModesPresenceParty.Location = new Point(6, 142);
            this.ChbModesPresenceParty.Name = "ChbModesPresenceParty";
            this.ChbModesPresenceParty.Size = new Size(50, 17);
            this.ChbModesPresenceParty.TabIndex = 40;
            this.ChbModesPresenceParty.Text = "Party";
            this.ChbModesPresenceParty.UseVisualStyleBackColor = true;
            this.ChbModesPresenceParty.CheckedChanged += new System.EventHandler(this.ChbModesPresenceParty_CheckedChanged);
            // 
            // pictureBox11
            // 
            this.pictureBox11.Image = ((Image)(resources.GetObject("pictureBox11.Image")));
            this.pictureBox11.Location = new Point(234, 202);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new Size(38, 36);
            this.pictureBox11.TabIndex = 33;
            this.pictureBox11.TabStop = false;
            // 
            // pictureBox20
            // 
            this.pictureBox20.Image = ((Image)(resources.GetObject("pictureBox20.Image")));
            this.pictureBox20.Location = new Point(234, 163);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new Size(38, 36);
            this.pictureBox20.TabIndex = 33;
            this.pictureBox20.TabStop = false;
            // 
            // pictureBox50
            // 
            this.pictureBox50.Image = ((Image)(resources.GetObject("pictureBox50.Image")));
            this.pictureBox50.Location = new Point(286, 123);
            this.pictureBox50.Name = "pictureBox50";
            this.pictureBox50.Size = new Size(26, 37);
            this.pictureBox50.TabIndex = 36;
            this.pictureBox50.TabStop = false;
            // 
            // pictureBox32
            // 
            this.pictureBox32.Image = ((Image)(resources.GetObject("pictureBox32.Image")));
            this.pictureBox32.Location = new Point(278, 202);
            this.pictureBox32.Name = "pictureBox32";
            this.pictureBox32.Size = new Size(46, 35);
            this.pictureBox32.TabIndex = 27;
            this.pictureBox32.TabStop = false;
            // 
            // pictureBox45
            // 
            this.pictureBox45.Image = ((Image)(resources.GetObject("pictureBox45.Image")));
            this.pictureBox45.Location = new Point(234, 87);
            this.pictureBox45.Name = "pictureBox45";
            this.pictureBox45.Size = new Size(35, 36);
            this.pictureBox45.TabIndex = 33;
            this.pictureBox45.TabStop = false;
            // 
            // pictureBox47
            // 
            this.pictureBox47.Image = ((Image)(resources.GetObject("pictureBox47.Image")));
            this.pictureBox47.Location = new Point(234, 125);
            this.pictureBox47.Name = "pictureBox47";
            this.pictureBox47.Size = new Size(46, 35);
            this.pictureBox47.TabIndex = 27;
            this.pictureBox47.TabStop = false;
            // 
            // ChbModesPresenceStandby
            // 
            this.ChbModesPresenceStandby.AutoSize = true;
            this.ChbModesPresenceStandby.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ChbModesPresenceStandby.Location = new Point(6, 60);
            this.ChbModesPresenceStandby.Name = "ChbModesPresenceStandby";
            this.ChbModesPresenceStandby.Size = new Size(65, 17);
            this.ChbModesPresenceStandby.TabIndex = 38;
            this.ChbModesPresenceStandby.Text = "Standby";
            this.ChbModesPresenceStandby.UseVisualStyleBackColor = true;
            this.ChbModesPresenceStandby.CheckedChanged += new System.EventHandler(this.ChbModesPresenceStandby_CheckedChanged);
            // 
            // pictureBox39
            // 
            this.pictureBox39.Image = ((Image)(resources.GetObject("pictureBox39.Image")));
            this.pictureBox39.Location = new Point(234, 49);
            this.pictureBox39.Name = "pictureBox39";
            this.pictureBox39.Size = new Size(46, 35);
            this.pictureBox39.TabIndex = 27;
            this.pictureBox39.TabStop = false;
            // 
            // picture_presence_panacek_black
            // 
            this.picture_presence_panacek_black.Image = ((Image)(resources.GetObject("picture_presence_panacek_black.Image")));
            this.picture_presence_panacek_black.Location = new Point(249, 18);
            this.picture_presence_panacek_black.Name = "picture_presence_panacek_black";
            this.picture_presence_panacek_black.Size = new Size(16, 25);
            this.picture_presence_panacek_black.TabIndex = 29;
            this.picture_presence_panacek_black.TabStop = false;
            // 
            // ChbModesPresenceComfort
            // 
            this.ChbModesPresenceComfort.AutoSize = true;
            this.ChbModesPresenceComfort.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ChbModesPresenceComfort.Location = new Point(6, 19);
            this.ChbModesPresenceComfort.Name = "ChbModesPresenceComfort";
            this.ChbModesPresenceComfort.Size = new Size(62, 17);
            this.ChbModesPresenceComfort.TabIndex = 37;
            this.ChbModesPresenceComfort.Text = "Comfort";
            this.ChbModesPresenceComfort.UseVisualStyleBackColor = true;
            this.ChbModesPresenceComfort.CheckedChanged += new System.EventHandler(this.ChbModesPresenceComfort_CheckedChanged);
            // 
            // picture_presence_domecek_black
            // 
            this.picture_presence_domecek_black.Image = ((Image)(resources.GetObject("picture_presence_domecek_black.Image")));
            this.picture_presence_domecek_black.Location = new Point(234, 8);
            this.picture_presence_domecek_black.Name = "picture_presence_domecek_black";
            this.picture_presence_domecek_black.Size = new Size(46, 35);
            this.picture_presence_domecek_black.TabIndex = 27;
            this.picture_presence_domecek_black.TabStop = false;
            // 
            // BtModesPresenceWriteToEeprom
            // 
            this.BtModesPresenceWriteToEeprom.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.BtModesPresenceWriteToEeprom.Location = new Point(198, 8);
            this.BtModesPresenceWriteToEeprom.Name = "BtModesPresenceWriteToEeprom";
            this.BtModesPresenceWriteToEeprom.Size = new Size(96, 23);
            this.BtModesPresenceWriteToEeprom.TabIndex = 116;
            this.BtModesPresenceWriteToEeprom.Text = "Write to eeprom";
            this.BtModesPresenceWriteToEeprom.UseVisualStyleBackColor = true;
            this.BtModesPresenceWriteToEeprom.Visible = false;
            this.BtModesPresenceWriteToEeprom.Click += new System.EventHandler(this.BtModesPresenceWriteToEeprom_Click);
            // 
            // CbModesPresencemode
            // 
            this.CbModesPresencemode.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.CbModesPresencemode.FormattingEnabled = true;
            this.CbModesPresencemode.Items.AddRange(new object[] { "Enabled", "Disabled"});
            this.CbModesPresencemode.Location = new Point(6, 10);
            this.CbModesPresencemode.Name = "CbModesPresencemode";
            this.CbModesPresencemode.Size = new Size(84, 21);
            this.CbModesPresencemode.TabIndex = 2;
            this.CbModesPresencemode.Text = "Disabled";
            this.CbModesPresencemode.SelectedIndexChanged += new System.EventHandler(this.CbModesPresencemode_SelectedIndexChanged);
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.groupBox24);
            this.tabPage13.Controls.Add(this.BtModesDayNightReset);
            this.tabPage13.Controls.Add(this.BtModesDayNightWriteToEeprom);
            this.tabPage13.Controls.Add(this.CbModesDaynightmode);
            this.tabPage13.Location = new Point(4, 4);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Size = new Size(437, 312);
            this.tabPage13.TabIndex = 2;
            this.tabPage13.Text = "Day/night";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.pictureBox38);
            this.groupBox24.Controls.Add(this.Rb_Modes_DayNight_Holiday);
            this.groupBox24.Controls.Add(this.Rb_Modes_DayNight_Automode);
            this.groupBox24.Controls.Add(this.Rb_Modes_DayNight_Off);
            this.groupBox24.Controls.Add(this.Rb_Modes_DayNight_NightManual);
            this.groupBox24.Controls.Add(this.Rb_Modes_DayNight_DayManual);
            this.groupBox24.Controls.Add(this.Rb_Modes_DayNight_Nightauto);
            this.groupBox24.Controls.Add(this.Rb_Modes_DayNight_DayAuto);
            this.groupBox24.Controls.Add(this.ChB_Modes_DayNight_Holiday);
            this.groupBox24.Controls.Add(this.ChB_Modes_DayNight_Automode);
            this.groupBox24.Controls.Add(this.pictureBox37);
            this.groupBox24.Controls.Add(this.pictureBox9);
            this.groupBox24.Controls.Add(this.ChB_Modes_DayNight_Off);
            this.groupBox24.Controls.Add(this.pictureBox33);
            this.groupBox24.Controls.Add(this.ChB_Modes_DayNight_NightManual);
            this.groupBox24.Controls.Add(this.pictureBox28);
            this.groupBox24.Controls.Add(this.ChB_Modes_DayNight_DayManual);
            this.groupBox24.Controls.Add(this.pictureBox10);
            this.groupBox24.Controls.Add(this.ChB_Modes_DayNight_Nightauto);
            this.groupBox24.Controls.Add(this.pictureBox1);
            this.groupBox24.Controls.Add(this.ChB_Modes_DayNight_DayAuto);
            this.groupBox24.Controls.Add(this.pictureBox4);
            this.groupBox24.Controls.Add(this.picture_daynight_hodiny_black);
            this.groupBox24.Controls.Add(this.picture_daynight_slunicko_black);
            this.groupBox24.Location = new Point(6, 35);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new Size(428, 270);
            this.groupBox24.TabIndex = 102;
            this.groupBox24.TabStop = false;
            // 
            // pictureBox38
            // 
            this.pictureBox38.Image = ((Image)(resources.GetObject("pictureBox38.Image")));
            this.pictureBox38.Location = new Point(277, 232);
            this.pictureBox38.Name = "pictureBox38";
            this.pictureBox38.Size = new Size(46, 35);
            this.pictureBox38.TabIndex = 97;
            this.pictureBox38.TabStop = false;
            // 
            // Rb_Modes_DayNight_Holiday
            // 
            this.Rb_Modes_DayNight_Holiday.AutoSize = true;
            this.Rb_Modes_DayNight_Holiday.Enabled = false;
            this.Rb_Modes_DayNight_Holiday.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Modes_DayNight_Holiday.Location = new Point(142, 249);
            this.Rb_Modes_DayNight_Holiday.Name = "Rb_Modes_DayNight_Holiday";
            this.Rb_Modes_DayNight_Holiday.Size = new Size(41, 17);
            this.Rb_Modes_DayNight_Holiday.TabIndex = 96;
            this.Rb_Modes_DayNight_Holiday.TabStop = true;
            this.Rb_Modes_DayNight_Holiday.Text = "Set";
            this.Rb_Modes_DayNight_Holiday.UseVisualStyleBackColor = true;
            this.Rb_Modes_DayNight_Holiday.CheckedChanged += new System.EventHandler(this.Rb_Modes_DayNight_Holiday_CheckedChanged);
            // 
            // Rb_Modes_DayNight_Automode
            // 
            this.Rb_Modes_DayNight_Automode.AutoSize = true;
            this.Rb_Modes_DayNight_Automode.Enabled = false;
            this.Rb_Modes_DayNight_Automode.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Modes_DayNight_Automode.Location = new Point(142, 213);
            this.Rb_Modes_DayNight_Automode.Name = "Rb_Modes_DayNight_Automode";
            this.Rb_Modes_DayNight_Automode.Size = new Size(41, 17);
            this.Rb_Modes_DayNight_Automode.TabIndex = 96;
            this.Rb_Modes_DayNight_Automode.TabStop = true;
            this.Rb_Modes_DayNight_Automode.Text = "Set";
            this.Rb_Modes_DayNight_Automode.UseVisualStyleBackColor = true;
            this.Rb_Modes_DayNight_Automode.CheckedChanged += new System.EventHandler(this.Rb_Modes_DayNight_Automode_CheckedChanged);
            // 
            // Rb_Modes_DayNight_Off
            // 
            this.Rb_Modes_DayNight_Off.AutoSize = true;
            this.Rb_Modes_DayNight_Off.Enabled = false;
            this.Rb_Modes_DayNight_Off.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Modes_DayNight_Off.Location = new Point(142, 175);
            this.Rb_Modes_DayNight_Off.Name = "Rb_Modes_DayNight_Off";
            this.Rb_Modes_DayNight_Off.Size = new Size(41, 17);
            this.Rb_Modes_DayNight_Off.TabIndex = 96;
            this.Rb_Modes_DayNight_Off.TabStop = true;
            this.Rb_Modes_DayNight_Off.Text = "Set";
            this.Rb_Modes_DayNight_Off.UseVisualStyleBackColor = true;
            this.Rb_Modes_DayNight_Off.CheckedChanged += new System.EventHandler(this.Rb_Modes_DayNight_Off_CheckedChanged);
            // 
            // Rb_Modes_DayNight_NightManual
            // 
            this.Rb_Modes_DayNight_NightManual.AutoSize = true;
            this.Rb_Modes_DayNight_NightManual.Enabled = false;
            this.Rb_Modes_DayNight_NightManual.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Modes_DayNight_NightManual.Location = new Point(142, 135);
            this.Rb_Modes_DayNight_NightManual.Name = "Rb_Modes_DayNight_NightManual";
            this.Rb_Modes_DayNight_NightManual.Size = new Size(41, 17);
            this.Rb_Modes_DayNight_NightManual.TabIndex = 96;
            this.Rb_Modes_DayNight_NightManual.TabStop = true;
            this.Rb_Modes_DayNight_NightManual.Text = "Set";
            this.Rb_Modes_DayNight_NightManual.UseVisualStyleBackColor = true;
            this.Rb_Modes_DayNight_NightManual.CheckedChanged += new System.EventHandler(this.Rb_Modes_DayNight_NightManual_CheckedChanged);
            // 
            // Rb_Modes_DayNight_DayManual
            // 
            this.Rb_Modes_DayNight_DayManual.AutoSize = true;
            this.Rb_Modes_DayNight_DayManual.Enabled = false;
            this.Rb_Modes_DayNight_DayManual.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Modes_DayNight_DayManual.Location = new Point(142, 95);
            this.Rb_Modes_DayNight_DayManual.Name = "Rb_Modes_DayNight_DayManual";
            this.Rb_Modes_DayNight_DayManual.Size = new Size(41, 17);
            this.Rb_Modes_DayNight_DayManual.TabIndex = 96;
            this.Rb_Modes_DayNight_DayManual.TabStop = true;
            this.Rb_Modes_DayNight_DayManual.Text = "Set";
            this.Rb_Modes_DayNight_DayManual.UseVisualStyleBackColor = true;
            this.Rb_Modes_DayNight_DayManual.CheckedChanged += new System.EventHandler(this.Rb_Modes_DayNight_DayManual_CheckedChanged);
            // 
            // Rb_Modes_DayNight_Nightauto
            // 
            this.Rb_Modes_DayNight_Nightauto.AutoSize = true;
            this.Rb_Modes_DayNight_Nightauto.Enabled = false;
            this.Rb_Modes_DayNight_Nightauto.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Modes_DayNight_Nightauto.Location = new Point(142, 57);
            this.Rb_Modes_DayNight_Nightauto.Name = "Rb_Modes_DayNight_Nightauto";
            this.Rb_Modes_DayNight_Nightauto.Size = new Size(41, 17);
            this.Rb_Modes_DayNight_Nightauto.TabIndex = 96;
            this.Rb_Modes_DayNight_Nightauto.TabStop = true;
            this.Rb_Modes_DayNight_Nightauto.Text = "Set";
            this.Rb_Modes_DayNight_Nightauto.UseVisualStyleBackColor = true;
            this.Rb_Modes_DayNight_Nightauto.CheckedChanged += new System.EventHandler(this.Rb_Modes_DayNight_Nightauto_CheckedChanged);
            // 
            // Rb_Modes_DayNight_DayAuto
            // 
            this.Rb_Modes_DayNight_DayAuto.AutoSize = true;
            this.Rb_Modes_DayNight_DayAuto.Enabled = false;
            this.Rb_Modes_DayNight_DayAuto.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Modes_DayNight_DayAuto.Location = new Point(142, 19);
            this.Rb_Modes_DayNight_DayAuto.Name = "Rb_Modes_DayNight_DayAuto";
            this.Rb_Modes_DayNight_DayAuto.Size = new Size(41, 17);
            this.Rb_Modes_DayNight_DayAuto.TabIndex = 96;
            this.Rb_Modes_DayNight_DayAuto.TabStop = true;
            this.Rb_Modes_DayNight_DayAuto.Text = "Set";
            this.Rb_Modes_DayNight_DayAuto.UseVisualStyleBackColor = true;
            this.Rb_Modes_DayNight_DayAuto.CheckedChanged += new System.EventHandler(this.Rb_Modes_DayNight_DayAuto_CheckedChanged);
            // 
            // ChB_Modes_DayNight_Holiday
            // 
            this.ChB_Modes_DayNight_Holiday.AutoSize = true;
            this.ChB_Modes_DayNight_Holiday.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ChB_Modes_DayNight_Holiday.Location = new Point(6, 249);
            this.ChB_Modes_DayNight_Holiday.Name = "ChB_Modes_DayNight_Holiday";
            this.ChB_Modes_DayNight_Holiday.Size = new Size(61, 17);
            this.ChB_Modes_DayNight_Holiday.TabIndex = 27;
            this.ChB_Modes_DayNight_Holiday.Text = "Holiday";
            this.ChB_Modes_DayNight_Holiday.UseVisualStyleBackColor = true;
            this.ChB_Modes_DayNight_Holiday.CheckedChanged += new System.EventHandler(this.ChB_Modes_DayNight_Holiday_CheckedChanged);
            // 
            // ChB_Modes_DayNight_Automode
            // 
            this.ChB_Modes_DayNight_Automode.AutoSize = true;
            this.ChB_Modes_DayNight_Automode.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ChB_Modes_DayNight_Automode.Location = new Point(6, 213);
            this.ChB_Modes_DayNight_Automode.Name = "ChB_Modes_DayNight_Automode";
            this.ChB_Modes_DayNight_Automode.Size = new Size(74, 17);
            this.ChB_Modes_DayNight_Automode.TabIndex = 27;
            this.ChB_Modes_DayNight_Automode.Text = "Automode";
            this.ChB_Modes_DayNight_Automode.UseVisualStyleBackColor = true;
            this.ChB_Modes_DayNight_Automode.CheckedChanged += new System.EventHandler(this.ChB_Modes_DayNight_Automode_CheckedChanged);
            // 
            // pictureBox37
            // 
            this.pictureBox37.Image = ((Image)(resources.GetObject("pictureBox37.Image")));
            this.pictureBox37.Location = new Point(234, 232);
            this.pictureBox37.Name = "pictureBox37";
            this.pictureBox37.Size = new Size(37, 37);
            this.pictureBox37.TabIndex = 21;
            this.pictureBox37.TabStop = false;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = ((Image)(resources.GetObject("pictureBox9.Image")));
            this.pictureBox9.Location = new Point(234, 194);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new Size(37, 37);
            this.pictureBox9.TabIndex = 21;
            this.pictureBox9.TabStop = false;
            // 
            // ChB_Modes_DayNight_Off
            // 
            this.ChB_Modes_DayNight_Off.AutoSize = true;
            this.ChB_Modes_DayNight_Off.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ChB_Modes_DayNight_Off.Location = new Point(6, 175);
            this.ChB_Modes_DayNight_Off.Name = "ChB_Modes_DayNight_Off";
            this.ChB_Modes_DayNight_Off.Size = new Size(40, 17);
            this.ChB_Modes_DayNight_Off.TabIndex = 27;
            this.ChB_Modes_DayNight_Off.Text = "Off";
            this.ChB_Modes_DayNight_Off.UseVisualStyleBackColor = true;
            this.ChB_Modes_DayNight_Off.CheckedChanged += new System.EventHandler(this.ChB_Modes_DayNight_Off_CheckedChanged);
            // 
            // pictureBox33
            // 
            this.pictureBox33.Image = ((Image)(resources.GetObject("pictureBox33.Image")));
            this.pictureBox33.Location = new Point(234, 157);
            this.pictureBox33.Name = "pictureBox33";
            this.pictureBox33.Size = new Size(35, 36);
            this.pictureBox33.TabIndex = 95;
            this.pictureBox33.TabStop = false;
            // 
            // ChB_Modes_DayNight_NightManual
            // 
            this.ChB_Modes_DayNight_NightManual.AutoSize = true;
            this.ChB_Modes_DayNight_NightManual.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ChB_Modes_DayNight_NightManual.Location = new Point(6, 135);
            this.ChB_Modes_DayNight_NightManual.Name = "ChB_Modes_DayNight_NightManual";
            this.ChB_Modes_DayNight_NightManual.Size = new Size(88, 17);
            this.ChB_Modes_DayNight_NightManual.TabIndex = 26;
            this.ChB_Modes_DayNight_NightManual.Text = "Night manual";
            this.ChB_Modes_DayNight_NightManual.UseVisualStyleBackColor = true;
            this.ChB_Modes_DayNight_NightManual.CheckedChanged += new System.EventHandler(this.ChB_Modes_DayNight_NightManual_CheckedChanged);
            // 
            // pictureBox28
            // 
            this.pictureBox28.Image = ((Image)(resources.GetObject("pictureBox28.Image")));
            this.pictureBox28.Location = new Point(234, 119);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new Size(26, 37);
            this.pictureBox28.TabIndex = 93;
            this.pictureBox28.TabStop = false;
            // 
            // ChB_Modes_DayNight_DayManual
            // 
            this.ChB_Modes_DayNight_DayManual.AutoSize = true;
            this.ChB_Modes_DayNight_DayManual.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ChB_Modes_DayNight_DayManual.Location = new Point(6, 95);
            this.ChB_Modes_DayNight_DayManual.Name = "ChB_Modes_DayNight_DayManual";
            this.ChB_Modes_DayNight_DayManual.Size = new Size(82, 17);
            this.ChB_Modes_DayNight_DayManual.TabIndex = 25;
            this.ChB_Modes_DayNight_DayManual.Text = "Day manual";
            this.ChB_Modes_DayNight_DayManual.UseVisualStyleBackColor = true;
            this.ChB_Modes_DayNight_DayManual.CheckedChanged += new System.EventHandler(this.ChB_Modes_DayNight_DayManual_CheckedChanged);
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = ((Image)(resources.GetObject("pictureBox10.Image")));
            this.pictureBox10.Location = new Point(234, 83);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new Size(35, 35);
            this.pictureBox10.TabIndex = 91;
            this.pictureBox10.TabStop = false;
            // 
            // ChB_Modes_DayNight_Nightauto
            // 
            this.ChB_Modes_DayNight_Nightauto.AutoSize = true;
            this.ChB_Modes_DayNight_Nightauto.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ChB_Modes_DayNight_Nightauto.Location = new Point(6, 57);
            this.ChB_Modes_DayNight_Nightauto.Name = "ChB_Modes_DayNight_Nightauto";
            this.ChB_Modes_DayNight_Nightauto.Size = new Size(75, 17);
            this.ChB_Modes_DayNight_Nightauto.TabIndex = 24;
            this.ChB_Modes_DayNight_Nightauto.Text = "Night auto";
            this.ChB_Modes_DayNight_Nightauto.UseVisualStyleBackColor = true;
            this.ChB_Modes_DayNight_Nightauto.CheckedChanged += new System.EventHandler(this.ChB_Modes_DayNight_Nightauto_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(234, 45);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(37, 37);
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            // 
            // ChB_Modes_DayNight_DayAuto
            // 
            this.ChB_Modes_DayNight_DayAuto.AutoSize = true;
            this.ChB_Modes_DayNight_DayAuto.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ChB_Modes_DayNight_DayAuto.Location = new Point(6, 19);
            this.ChB_Modes_DayNight_DayAuto.Name = "ChB_Modes_DayNight_DayAuto";
            this.ChB_Modes_DayNight_DayAuto.Size = new Size(69, 17);
            this.ChB_Modes_DayNight_DayAuto.TabIndex = 23;
            this.ChB_Modes_DayNight_DayAuto.Text = "Day auto";
            this.ChB_Modes_DayNight_DayAuto.UseVisualStyleBackColor = true;
            this.ChB_Modes_DayNight_DayAuto.CheckedChanged += new System.EventHandler(this.ChB_Modes_DayNight_DayAuto_CheckedChanged);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new Point(277, 45);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(26, 37);
            this.pictureBox4.TabIndex = 93;
            this.pictureBox4.TabStop = false;
            // 
            // picture_daynight_hodiny_black
            // 
            this.picture_daynight_hodiny_black.Image = ((Image)(resources.GetObject("picture_daynight_hodiny_black.Image")));
            this.picture_daynight_hodiny_black.Location = new Point(234, 7);
            this.picture_daynight_hodiny_black.Name = "picture_daynight_hodiny_black";
            this.picture_daynight_hodiny_black.Size = new Size(37, 37);
            this.picture_daynight_hodiny_black.TabIndex = 21;
            this.picture_daynight_hodiny_black.TabStop = false;
            // 
            // picture_daynight_slunicko_black
            // 
            this.picture_daynight_slunicko_black.Image = ((Image)(resources.GetObject("picture_daynight_slunicko_black.Image")));
            this.picture_daynight_slunicko_black.Location = new Point(277, 9);
            this.picture_daynight_slunicko_black.Name = "picture_daynight_slunicko_black";
            this.picture_daynight_slunicko_black.Size = new Size(35, 35);
            this.picture_daynight_slunicko_black.TabIndex = 91;
            this.picture_daynight_slunicko_black.TabStop = false;
            // 
            // BtModesDayNightReset
            // 
            this.BtModesDayNightReset.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.BtModesDayNightReset.Location = new Point(96, 8);
            this.BtModesDayNightReset.Name = "BtModesDayNightReset";
            this.BtModesDayNightReset.Size = new Size(96, 23);
            this.BtModesDayNightReset.TabIndex = 100;
            this.BtModesDayNightReset.Text = "Reset";
            this.BtModesDayNightReset.UseVisualStyleBackColor = true;
            this.BtModesDayNightReset.Click += new System.EventHandler(this.BtModesDayNightReset_Click);
            // 
            // BtModesDayNightWriteToEeprom
            // 
            this.BtModesDayNightWriteToEeprom.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.BtModesDayNightWriteToEeprom.Location = new Point(198, 8);
            this.BtModesDayNightWriteToEeprom.Name = "BtModesDayNightWriteToEeprom";
            this.BtModesDayNightWriteToEeprom.Size = new Size(96, 23);
            this.BtModesDayNightWriteToEeprom.TabIndex = 100;
            this.BtModesDayNightWriteToEeprom.Text = "Write to eeprom";
            this.BtModesDayNightWriteToEeprom.UseVisualStyleBackColor = true;
            this.BtModesDayNightWriteToEeprom.Visible = false;
            this.BtModesDayNightWriteToEeprom.Click += new System.EventHandler(this.BtModesDayNightWriteToEeprom_Click);
            // 
            // CbModesDaynightmode
            // 
            this.CbModesDaynightmode.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.CbModesDaynightmode.FormattingEnabled = true;
            this.CbModesDaynightmode.Items.AddRange(new object[] { "Enabled", "Disabled"});
            this.CbModesDaynightmode.Location = new Point(6, 10);
            this.CbModesDaynightmode.Name = "CbModesDaynightmode";
            this.CbModesDaynightmode.Size = new Size(84, 21);
            this.CbModesDaynightmode.TabIndex = 2;
            this.CbModesDaynightmode.Text = "Disabled";
            this.CbModesDaynightmode.SelectedIndexChanged += new System.EventHandler(this.CbModesDaynightmode_SelectedIndexChanged);
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.BtModesFanReset);
            this.tabPage12.Controls.Add(this.BtModesFanWriteToEeprom);
            this.tabPage12.Controls.Add(this.groupBox19);
            this.tabPage12.Controls.Add(this.CbModesFan);
            this.tabPage12.Location = new Point(4, 4);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new Padding(3);
            this.tabPage12.Size = new Size(437, 312);
            this.tabPage12.TabIndex = 1;
            this.tabPage12.Text = "Fan";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // BtModesFanReset
            // 
            this.BtModesFanReset.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.BtModesFanReset.Location = new Point(96, 8);
            this.BtModesFanReset.Name = "BtModesFanReset";
            this.BtModesFanReset.Size = new Size(96, 23);
            this.BtModesFanReset.TabIndex = 101;
            this.BtModesFanReset.Text = "Reset";
            this.BtModesFanReset.UseVisualStyleBackColor = true;
            this.BtModesFanReset.Click += new System.EventHandler(this.BtModesFanReset_Click);
            // 
            // BtModesFanWriteToEeprom
            // 
            this.BtModesFanWriteToEeprom.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.BtModesFanWriteToEeprom.Location = new Point(198, 8);
            this.BtModesFanWriteToEeprom.Name = "BtModesFanWriteToEeprom";
            this.BtModesFanWriteToEeprom.Size = new Size(96, 23);
            this.BtModesFanWriteToEeprom.TabIndex = 99;
            this.BtModesFanWriteToEeprom.Text = "Write to eeprom";
            this.BtModesFanWriteToEeprom.UseVisualStyleBackColor = true;
            this.BtModesFanWriteToEeprom.Visible = false;
            this.BtModesFanWriteToEeprom.Click += new System.EventHandler(this.BtModesFanWriteToEeprom_Click);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.RbModesFanSetMan3);
            this.groupBox19.Controls.Add(this.RbModesFanSetMan2);
            this.groupBox19.Controls.Add(this.RbModesFanSetMan1);
            this.groupBox19.Controls.Add(this.RbModesFanSetOff);
            this.groupBox19.Controls.Add(this.RbModesFanSetAuto);
            this.groupBox19.Controls.Add(this.pictureBox22);
            this.groupBox19.Controls.Add(this.ChbModesFanMan3);
            this.groupBox19.Controls.Add(this.ChbModesFanMan2);
            this.groupBox19.Controls.Add(this.pictureBox23);
            this.groupBox19.Controls.Add(this.pictureBox16);
            this.groupBox19.Controls.Add(this.pictureBox24);
            this.groupBox19.Controls.Add(this.ChbModesFanMan1);
            this.groupBox19.Controls.Add(this.pictureBox25);
            this.groupBox19.Controls.Add(this.pictureBox17);
            this.groupBox19.Controls.Add(this.pictureBox27);
            this.groupBox19.Controls.Add(this.pictureBox7);
            this.groupBox19.Controls.Add(this.pictureBox18);
            this.groupBox19.Controls.Add(this.ChbModesFanOff);
            this.groupBox19.Controls.Add(this.pictureBox21);
            this.groupBox19.Controls.Add(this.pictureBox8);
            this.groupBox19.Controls.Add(this.pictureBox2);
            this.groupBox19.Controls.Add(this.pictureBox15);
            this.groupBox19.Controls.Add(this.pictureBox6);
            this.groupBox19.Controls.Add(this.ChbModesFanAuto);
            this.groupBox19.Controls.Add(this.pictureBox12);
            this.groupBox19.Controls.Add(this.picture_fan_A_black);
            this.groupBox19.Location = new Point(6, 35);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new Size(428, 270);
            this.groupBox19.TabIndex = 98;
            this.groupBox19.TabStop = false;
            // 
            // RbModesFanSetMan3
            // 
            this.RbModesFanSetMan3.AutoSize = true;
            this.RbModesFanSetMan3.Enabled = false;
            this.RbModesFanSetMan3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.RbModesFanSetMan3.Location = new Point(142, 183);
            this.RbModesFanSetMan3.Name = "RbModesFanSetMan3";
            this.RbModesFanSetMan3.Size = new Size(41, 17);
            this.RbModesFanSetMan3.TabIndex = 101;
            this.RbModesFanSetMan3.TabStop = true;
            this.RbModesFanSetMan3.Text = "Set";
            this.RbModesFanSetMan3.UseVisualStyleBackColor = true;
            this.RbModesFanSetMan3.CheckedChanged += new System.EventHandler(this.RbModesFanSetMan3_CheckedChanged);
            // 
            // RbModesFanSetMan2
            // 
            this.RbModesFanSetMan2.AutoSize = true;
            this.RbModesFanSetMan2.Enabled = false;
            this.RbModesFanSetMan2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.RbModesFanSetMan2.Location = new Point(142, 142);
            this.RbModesFanSetMan2.Name = "RbModesFanSetMan2";
            this.RbModesFanSetMan2.Size = new Size(41, 17);
            this.RbModesFanSetMan2.TabIndex = 101;
            this.RbModesFanSetMan2.TabStop = true;
            this.RbModesFanSetMan2.Text = "Set";
            this.RbModesFanSetMan2.UseVisualStyleBackColor = true;
            this.RbModesFanSetMan2.CheckedChanged += new System.EventHandler(this.RbModesFanSetMan2_CheckedChanged);
            // 
            // RbModesFanSetMan1
            // 
            this.RbModesFanSetMan1.AutoSize = true;
            this.RbModesFanSetMan1.Enabled = false;
            this.RbModesFanSetMan1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.RbModesFanSetMan1.Location = new Point(142, 101);
            this.RbModesFanSetMan1.Name = "RbModesFanSetMan1";
            this.RbModesFanSetMan1.Size = new Size(41, 17);
            this.RbModesFanSetMan1.TabIndex = 101;
            this.RbModesFanSetMan1.TabStop = true;
            this.RbModesFanSetMan1.Text = "Set";
            this.RbModesFanSetMan1.UseVisualStyleBackColor = true;
            this.RbModesFanSetMan1.CheckedChanged += new System.EventHandler(this.RbModesFanSetMan1_CheckedChanged);
            // 
            // RbModesFanSetOff
            // 
            this.RbModesFanSetOff.AutoSize = true;
            this.RbModesFanSetOff.Enabled = false;
            this.RbModesFanSetOff.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.RbModesFanSetOff.Location = new Point(142, 60);
            this.RbModesFanSetOff.Name = "RbModesFanSetOff";
            this.RbModesFanSetOff.Size = new Size(41, 17);
            this.RbModesFanSetOff.TabIndex = 101;
            this.RbModesFanSetOff.TabStop = true;
            this.RbModesFanSetOff.Text = "Set";
            this.RbModesFanSetOff.UseVisualStyleBackColor = true;
            this.RbModesFanSetOff.CheckedChanged += new System.EventHandler(this.RbModesFanSetOff_CheckedChanged);
            // 
            // RbModesFanSetAuto
            // 
            this.RbModesFanSetAuto.AutoSize = true;
            this.RbModesFanSetAuto.Enabled = false;
            this.RbModesFanSetAuto.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.RbModesFanSetAuto.Location = new Point(142, 19);
            this.RbModesFanSetAuto.Name = "RbModesFanSetAuto";
            this.RbModesFanSetAuto.Size = new Size(41, 17);
            this.RbModesFanSetAuto.TabIndex = 101;
            this.RbModesFanSetAuto.TabStop = true;
            this.RbModesFanSetAuto.Text = "Set";
            this.RbModesFanSetAuto.UseVisualStyleBackColor = true;
            this.RbModesFanSetAuto.CheckedChanged += new System.EventHandler(this.RbModesFanSetAuto_CheckedChanged);
            // 
            // pictureBox22
            // 
            this.pictureBox22.Image = ((Image)(resources.GetObject("pictureBox22.Image")));
            this.pictureBox22.Location = new Point(273, 196);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new Size(30, 8);
            this.pictureBox22.TabIndex = 81;
            this.pictureBox22.TabStop = false;
            // 
            // ChbModesFanMan3
            // 
            this.ChbModesFanMan3.AutoSize = true;
            this.ChbModesFanMan3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ChbModesFanMan3.Location = new Point(6, 183);
            this.ChbModesFanMan3.Name = "ChbModesFanMan3";
            this.ChbModesFanMan3.Size = new Size(56, 17);
            this.ChbModesFanMan3.TabIndex = 97;
            this.ChbModesFanMan3.Text = "Man 3";
            this.ChbModesFanMan3.UseVisualStyleBackColor = true;
            this.ChbModesFanMan3.CheckedChanged += new System.EventHandler(this.ChbModesFanMan3_CheckedChanged);
            // 
            // ChbModesFanMan2
            // 
            this.ChbModesFanMan2.AutoSize = true;
            this.ChbModesFanMan2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ChbModesFanMan2.Location = new Point(6, 142);
            this.ChbModesFanMan2.Name = "ChbModesFanMan2";
            this.ChbModesFanMan2.Size = new Size(56, 17);
            this.ChbModesFanMan2.TabIndex = 97;
            this.ChbModesFanMan2.Text = "Man 2";
            this.ChbModesFanMan2.UseVisualStyleBackColor = true;
            this.ChbModesFanMan2.CheckedChanged += new System.EventHandler(this.ChbModesFanMan2_CheckedChanged);
            // 
            // pictureBox23
            // 
            this.pictureBox23.Image = ((Image)(resources.GetObject("pictureBox23.Image")));
            this.pictureBox23.Location = new Point(234, 175);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new Size(33, 29);
            this.pictureBox23.TabIndex = 79;
            this.pictureBox23.TabStop = false;
            // 
            // pictureBox16
            // 
            this.pictureBox16.Image = ((Image)(resources.GetObject("pictureBox16.Image")));
            this.pictureBox16.Location = new Point(273, 154);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new Size(30, 8);
            this.pictureBox16.TabIndex = 81;
            this.pictureBox16.TabStop = false;
            // 
            // pictureBox24
            // 
            this.pictureBox24.Image = ((Image)(resources.GetObject("pictureBox24.Image")));
            this.pictureBox24.Location = new Point(309, 187);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new Size(30, 17);
            this.pictureBox24.TabIndex = 87;
            this.pictureBox24.TabStop = false;
            // 
            // ChbModesFanMan1
            // 
            this.ChbModesFanMan1.AutoSize = true;
            this.ChbModesFanMan1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ChbModesFanMan1.Location = new Point(6, 101);
            this.ChbModesFanMan1.Name = "ChbModesFanMan1";
            this.ChbModesFanMan1.Size = new Size(56, 17);
            this.ChbModesFanMan1.TabIndex = 97;
            this.ChbModesFanMan1.Text = "Man 1";
            this.ChbModesFanMan1.UseVisualStyleBackColor = true;
            this.ChbModesFanMan1.CheckedChanged += new System.EventHandler(this.ChbModesFanMan1_CheckedChanged);
            // 
            // pictureBox25
            // 
            this.pictureBox25.Image = ((Image)(resources.GetObject("pictureBox25.Image")));
            this.pictureBox25.Location = new Point(345, 177);
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.Size = new Size(30, 27);
            this.pictureBox25.TabIndex = 91;
            this.pictureBox25.TabStop = false;
            // 
            // pictureBox17
            // 
            this.pictureBox17.Image = ((Image)(resources.GetObject("pictureBox17.Image")));
            this.pictureBox17.Location = new Point(234, 133);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new Size(33, 29);
            this.pictureBox17.TabIndex = 79;
            this.pictureBox17.TabStop = false;
            // 
            // pictureBox27
            // 
            this.pictureBox27.Image = ((Image)(resources.GetObject("pictureBox27.Image")));
            this.pictureBox27.Location = new Point(382, 174);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new Size(28, 30);
            this.pictureBox27.TabIndex = 96;
            this.pictureBox27.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = ((Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new Point(273, 113);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new Size(30, 8);
            this.pictureBox7.TabIndex = 81;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox18
            // 
            this.pictureBox18.Image = ((Image)(resources.GetObject("pictureBox18.Image")));
            this.pictureBox18.Location = new Point(309, 145);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new Size(30, 17);
            this.pictureBox18.TabIndex = 87;
            this.pictureBox18.TabStop = false;
            // 
            // ChbModesFanOff
            // 
            this.ChbModesFanOff.AutoSize = true;
            this.ChbModesFanOff.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ChbModesFanOff.Location = new Point(6, 60);
            this.ChbModesFanOff.Name = "ChbModesFanOff";
            this.ChbModesFanOff.Size = new Size(40, 17);
            this.ChbModesFanOff.TabIndex = 100;
            this.ChbModesFanOff.Text = "Off";
            this.ChbModesFanOff.UseVisualStyleBackColor = true;
            this.ChbModesFanOff.CheckedChanged += new System.EventHandler(this.ChbModesFanOff_CheckedChanged);
            // 
            // pictureBox21
            // 
            this.pictureBox21.Image = ((Image)(resources.GetObject("pictureBox21.Image")));
            this.pictureBox21.Location = new Point(382, 132);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new Size(28, 30);
            this.pictureBox21.TabIndex = 96;
            this.pictureBox21.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = ((Image)(resources.GetObject("pictureBox8.Image")));
            this.pictureBox8.Location = new Point(234, 92);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new Size(33, 29);
            this.pictureBox8.TabIndex = 79;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new Point(234, 51);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(33, 29);
            this.pictureBox2.TabIndex = 98;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox15
            // 
            this.pictureBox15.Image = ((Image)(resources.GetObject("pictureBox15.Image")));
            this.pictureBox15.Location = new Point(382, 91);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new Size(28, 30);
            this.pictureBox15.TabIndex = 96;
            this.pictureBox15.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new Point(382, 50);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(28, 30);
            this.pictureBox6.TabIndex = 99;
            this.pictureBox6.TabStop = false;
            // 
            // ChbModesFanAuto
            // 
            this.ChbModesFanAuto.AutoSize = true;
            this.ChbModesFanAuto.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ChbModesFanAuto.Location = new Point(6, 19);
            this.ChbModesFanAuto.Name = "ChbModesFanAuto";
            this.ChbModesFanAuto.Size = new Size(48, 17);
            this.ChbModesFanAuto.TabIndex = 97;
            this.ChbModesFanAuto.Text = "Auto";
            this.ChbModesFanAuto.UseVisualStyleBackColor = true;
            this.ChbModesFanAuto.CheckedChanged += new System.EventHandler(this.ChbModesFanAuto_CheckedChanged);
            // 
            // pictureBox12
            // 
            this.pictureBox12.Image = ((Image)(resources.GetObject("pictureBox12.Image")));
            this.pictureBox12.Location = new Point(234, 13);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new Size(33, 29);
            this.pictureBox12.TabIndex = 79;
            this.pictureBox12.TabStop = false;
            // 
            // picture_fan_A_black
            // 
            this.picture_fan_A_black.Image = ((Image)(resources.GetObject("picture_fan_A_black.Image")));
            this.picture_fan_A_black.Location = new Point(382, 13);
            this.picture_fan_A_black.Name = "picture_fan_A_black";
            this.picture_fan_A_black.Size = new Size(28, 30);
            this.picture_fan_A_black.TabIndex = 94;
            this.picture_fan_A_black.TabStop = false;
            // 
            // CbModesFan
            // 
            this.CbModesFan.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.CbModesFan.FormattingEnabled = true;
            this.CbModesFan.Items.AddRange(new object[] { "Enabled", "Disabled"});
            this.CbModesFan.Location = new Point(6, 10);
            this.CbModesFan.Name = "CbModesFan";
            this.CbModesFan.Size = new Size(84, 21);
            this.CbModesFan.TabIndex = 2;
            this.CbModesFan.Text = "Disabled";
            this.CbModesFan.SelectedIndexChanged += new System.EventHandler(this.CbModesFan_SelectedIndexChanged);
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.BtModesHeatCoolReset);
            this.tabPage14.Controls.Add(this.BtModesHeatCoolWriteToEeprom);
            this.tabPage14.Controls.Add(this.groupBox29);
            this.tabPage14.Controls.Add(this.CbModesHeatCool);
            this.tabPage14.Location = new Point(4, 4);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Size = new Size(437, 312);
            this.tabPage14.TabIndex = 3;
            this.tabPage14.Text = "Heat/cool";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // BtModesHeatCoolReset
            // 
            this.BtModesHeatCoolReset.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.BtModesHeatCoolReset.Location = new Point(96, 8);
            this.BtModesHeatCoolReset.Name = "BtModesHeatCoolReset";
            this.BtModesHeatCoolReset.Size = new Size(96, 23);
            this.BtModesHeatCoolReset.TabIndex = 101;
            this.BtModesHeatCoolReset.Text = "Reset";
            this.BtModesHeatCoolReset.UseVisualStyleBackColor = true;
            this.BtModesHeatCoolReset.Click += new System.EventHandler(this.BtModesHeatCoolReset_Click);
            // 
            // BtModesHeatCoolWriteToEeprom
            // 
            this.BtModesHeatCoolWriteToEeprom.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.BtModesHeatCoolWriteToEeprom.Location = new Point(198, 8);
            this.BtModesHeatCoolWriteToEeprom.Name = "BtModesHeatCoolWriteToEeprom";
            this.BtModesHeatCoolWriteToEeprom.Size = new Size(96, 23);
            this.BtModesHeatCoolWriteToEeprom.TabIndex = 99;
            this.BtModesHeatCoolWriteToEeprom.Text = "Write to eeprom";
            this.BtModesHeatCoolWriteToEeprom.UseVisualStyleBackColor = true;
            this.BtModesHeatCoolWriteToEeprom.Visible = false;
            this.BtModesHeatCoolWriteToEeprom.Click += new System.EventHandler(this.BtModesHeatCoolWriteToEeprom_Click);
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.ChbModesHeatCoolOff);
            this.groupBox29.Controls.Add(this.RbModesHeatCoolSetOff);
            this.groupBox29.Controls.Add(this.ChbModesHeatCoolHeatonly);
            this.groupBox29.Controls.Add(this.RbModesHeatCoolSetHeatonly);
            this.groupBox29.Controls.Add(this.ChbModesHeatCoolCoolonly);
            this.groupBox29.Controls.Add(this.RbModesHeatCoolSetCoolonly);
            this.groupBox29.Controls.Add(this.ChbModesHeatCoolFanonly);
            this.groupBox29.Controls.Add(this.RbModesHeatCoolSetFanonly);
            this.groupBox29.Controls.Add(this.ChbModesHeatCoolAuto);
            this.groupBox29.Controls.Add(this.RbModesHeatCoolSetAuto);
            this.groupBox29.Location = new Point(6, 35);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new Size(428, 270);
            this.groupBox29.TabIndex = 98;
            this.groupBox29.TabStop = false;
            // 
            // ChbModesHeatCoolOff
            // 
            this.ChbModesHeatCoolOff.AutoSize = true;
            this.ChbModesHeatCoolOff.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ChbModesHeatCoolOff.Location = new Point(6, 19);
            this.ChbModesHeatCoolOff.Name = "ChbModesHeatCoolOff";
            this.ChbModesHeatCoolOff.Size = new Size(40, 17);
            this.ChbModesHeatCoolOff.TabIndex = 97;
            this.ChbModesHeatCoolOff.Text = "Off";
            this.ChbModesHeatCoolOff.UseVisualStyleBackColor = true;
            this.ChbModesHeatCoolOff.CheckedChanged += new System.EventHandler(this.ChbModesHeatCoolOff_CheckedChanged);
            // 
            // RbModesHeatCoolSetOff
            // 
            this.RbModesHeatCoolSetOff.AutoSize = true;
            this.RbModesHeatCoolSetOff.Enabled = false;
            this.RbModesHeatCoolSetOff.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.RbModesHeatCoolSetOff.Location = new Point(142, 19);
            this.RbModesHeatCoolSetOff.Name = "RbModesHeatCoolSetOff";
            this.RbModesHeatCoolSetOff.Size = new Size(41, 17);
            this.RbModesHeatCoolSetOff.TabIndex = 110;
            this.RbModesHeatCoolSetOff.TabStop = true;
            this.RbModesHeatCoolSetOff.Text = "Set";
            this.RbModesHeatCoolSetOff.UseVisualStyleBackColor = true;
            this.RbModesHeatCoolSetOff.CheckedChanged += new System.EventHandler(this.RbModesHeatCoolSetOff_CheckedChanged);
            // 
            // ChbModesHeatCoolHeatonly
            // 
            this.ChbModesHeatCoolHeatonly.AutoSize = true;
            this.ChbModesHeatCoolHeatonly.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ChbModesHeatCoolHeatonly.Location = new Point(6, 60);
            this.ChbModesHeatCoolHeatonly.Name = "ChbModesHeatCoolHeatonly";
            this.ChbModesHeatCoolHeatonly.Size = new Size(70, 17);
            this.ChbModesHeatCoolHeatonly.TabIndex = 98;
            this.ChbModesHeatCoolHeatonly.Text = "Heat only";
            this.ChbModesHeatCoolHeatonly.UseVisualStyleBackColor = true;
            this.ChbModesHeatCoolHeatonly.CheckedChanged += new System.EventHandler(this.ChbModesHeatCoolHeatonly_CheckedChanged);
            // 
            // RbModesHeatCoolSetHeatonly
            // 
            this.RbModesHeatCoolSetHeatonly.AutoSize = true;
            this.RbModesHeatCoolSetHeatonly.Enabled = false;
            this.RbModesHeatCoolSetHeatonly.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.RbModesHeatCoolSetHeatonly.Location = new Point(142, 60);
            this.RbModesHeatCoolSetHeatonly.Name = "RbModesHeatCoolSetHeatonly";
            this.RbModesHeatCoolSetHeatonly.Size = new Size(41, 17);
            this.RbModesHeatCoolSetHeatonly.TabIndex = 111;
            this.RbModesHeatCoolSetHeatonly.TabStop = true;
            this.RbModesHeatCoolSetHeatonly.Text = "Set";
            this.RbModesHeatCoolSetHeatonly.UseVisualStyleBackColor = true;
            this.RbModesHeatCoolSetHeatonly.CheckedChanged += new System.EventHandler(this.RbModesHeatCoolSetHeatonly_CheckedChanged);
            // 
            // ChbModesHeatCoolCoolonly
            // 
            this.ChbModesHeatCoolCoolonly.AutoSize = true;
            this.ChbModesHeatCoolCoolonly.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ChbModesHeatCoolCoolonly.Location = new Point(6, 101);
            this.ChbModesHeatCoolCoolonly.Name = "ChbModesHeatCoolCoolonly";
            this.ChbModesHeatCoolCoolonly.Size = new Size(70, 17);
            this.ChbModesHeatCoolCoolonly.TabIndex = 99;
            this.ChbModesHeatCoolCoolonly.Text = "Cool only";
            this.ChbModesHeatCoolCoolonly.UseVisualStyleBackColor = true;
            this.ChbModesHeatCoolCoolonly.CheckedChanged += new System.EventHandler(this.ChbModesHeatCoolCoolonly_CheckedChanged);
            // 
            // RbModesHeatCoolSetCoolonly
            // 
            this.RbModesHeatCoolSetCoolonly.AutoSize = true;
            this.RbModesHeatCoolSetCoolonly.Enabled = false;
            this.RbModesHeatCoolSetCoolonly.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.RbModesHeatCoolSetCoolonly.Location = new Point(142, 101);
            this.RbModesHeatCoolSetCoolonly.Name = "RbModesHeatCoolSetCoolonly";
            this.RbModesHeatCoolSetCoolonly.Size = new Size(41, 17);
            this.RbModesHeatCoolSetCoolonly.TabIndex = 112;
            this.RbModesHeatCoolSetCoolonly.TabStop = true;
            this.RbModesHeatCoolSetCoolonly.Text = "Set";
            this.RbModesHeatCoolSetCoolonly.UseVisualStyleBackColor = true;
            this.RbModesHeatCoolSetCoolonly.CheckedChanged += new System.EventHandler(this.RbModesHeatCoolSetCoolonly_CheckedChanged);
            // 
            // ChbModesHeatCoolFanonly
            // 
            this.ChbModesHeatCoolFanonly.AutoSize = true;
            this.ChbModesHeatCoolFanonly.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ChbModesHeatCoolFanonly.Location = new Point(6, 142);
            this.ChbModesHeatCoolFanonly.Name = "ChbModesHeatCoolFanonly";
            this.ChbModesHeatCoolFanonly.Size = new Size(66, 17);
            this.ChbModesHeatCoolFanonly.TabIndex = 100;
            this.ChbModesHeatCoolFanonly.Text = "Fan only";
            this.ChbModesHeatCoolFanonly.UseVisualStyleBackColor = true;
            this.ChbModesHeatCoolFanonly.CheckedChanged += new System.EventHandler(this.ChbModesHeatCoolFanonly_CheckedChanged);
            // 
            // RbModesHeatCoolSetFanonly
            // 
            this.RbModesHeatCoolSetFanonly.AutoSize = true;
            this.RbModesHeatCoolSetFanonly.Enabled = false;
            this.RbModesHeatCoolSetFanonly.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.RbModesHeatCoolSetFanonly.Location = new Point(142, 142);
            this.RbModesHeatCoolSetFanonly.Name = "RbModesHeatCoolSetFanonly";
            this.RbModesHeatCoolSetFanonly.Size = new Size(41, 17);
            this.RbModesHeatCoolSetFanonly.TabIndex = 113;
            this.RbModesHeatCoolSetFanonly.TabStop = true;
            this.RbModesHeatCoolSetFanonly.Text = "Set";
            this.RbModesHeatCoolSetFanonly.UseVisualStyleBackColor = true;
            this.RbModesHeatCoolSetFanonly.CheckedChanged += new System.EventHandler(this.RbModesHeatCoolSetFanonly_CheckedChanged);
            // 
            // ChbModesHeatCoolAuto
            // 
            this.ChbModesHeatCoolAuto.AutoSize = true;
            this.ChbModesHeatCoolAuto.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ChbModesHeatCoolAuto.Location = new Point(6, 183);
            this.ChbModesHeatCoolAuto.Name = "ChbModesHeatCoolAuto";
            this.ChbModesHeatCoolAuto.Size = new Size(48, 17);
            this.ChbModesHeatCoolAuto.TabIndex = 101;
            this.ChbModesHeatCoolAuto.Text = "Auto";
            this.ChbModesHeatCoolAuto.UseVisualStyleBackColor = true;
            this.ChbModesHeatCoolAuto.CheckedChanged += new System.EventHandler(this.ChbModesHeatCoolAuto_CheckedChanged);
            // 
            // RbModesHeatCoolSetAuto
            // 
            this.RbModesHeatCoolSetAuto.AutoSize = true;
            this.RbModesHeatCoolSetAuto.Enabled = false;
            this.RbModesHeatCoolSetAuto.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.RbModesHeatCoolSetAuto.Location = new Point(142, 183);
            this.RbModesHeatCoolSetAuto.Name = "RbModesHeatCoolSetAuto";
            this.RbModesHeatCoolSetAuto.Size = new Size(41, 17);
            this.RbModesHeatCoolSetAuto.TabIndex = 114;
            this.RbModesHeatCoolSetAuto.TabStop = true;
            this.RbModesHeatCoolSetAuto.Text = "Set";
            this.RbModesHeatCoolSetAuto.UseVisualStyleBackColor = true;
            this.RbModesHeatCoolSetAuto.CheckedChanged += new System.EventHandler(this.RbModesHeatCoolSetAuto_CheckedChanged);
            // 
            // CbModesHeatCool
            // 
            this.CbModesHeatCool.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.CbModesHeatCool.Items.AddRange(new object[] { "Enabled", "Disabled" });
            this.CbModesHeatCool.Location = new Point(6, 10);
            this.CbModesHeatCool.Name = "CbModesHeatCool";
            this.CbModesHeatCool.Size = new Size(84, 21);
            this.CbModesHeatCool.TabIndex = 2;
            this.CbModesHeatCool.Text = "Disabled";
            this.CbModesHeatCool.FormattingEnabled = true;
            this.CbModesHeatCool.SelectedIndexChanged += new System.EventHandler(this.CbModesHeatCool_SelectedIndexChanged);
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.BtModesUserPatternReset);
            this.tabPage9.Controls.Add(this.BtModesUserpatternWriteToEeprom);
            this.tabPage9.Controls.Add(this.groupBox21);
            this.tabPage9.Controls.Add(this.CbModesUserPaternEnable);
            this.tabPage9.Location = new Point(4, 4);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new Size(437, 312);
            this.tabPage9.TabIndex = 5;
            this.tabPage9.Text = "User pattern";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // BtModesUserPatternReset
            // 
            this.BtModesUserPatternReset.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.BtModesUserPatternReset.Location = new Point(96, 8);
            this.BtModesUserPatternReset.Name = "BtModesUserPatternReset";
            this.BtModesUserPatternReset.Size = new Size(96, 23);
            this.BtModesUserPatternReset.TabIndex = 101;
            this.BtModesUserPatternReset.Text = "Reset";
            this.BtModesUserPatternReset.UseVisualStyleBackColor = true;
            this.BtModesUserPatternReset.Click += new System.EventHandler(this.BtModesUserPatternReset_Click);
            // 
            // BtModesUserpatternWriteToEeprom
            // 
            this.BtModesUserpatternWriteToEeprom.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.BtModesUserpatternWriteToEeprom.Location = new Point(198, 8);
            this.BtModesUserpatternWriteToEeprom.Name = "BtModesUserpatternWriteToEeprom";
            this.BtModesUserpatternWriteToEeprom.Size = new Size(96, 23);
            this.BtModesUserpatternWriteToEeprom.TabIndex = 99;
            this.BtModesUserpatternWriteToEeprom.Text = "Write to eeprom";
            this.BtModesUserpatternWriteToEeprom.UseVisualStyleBackColor = true;
            this.BtModesUserpatternWriteToEeprom.Visible = false;
            this.BtModesUserpatternWriteToEeprom.Click += new System.EventHandler(this.BtModesUserpatternWriteToEeprom_Click);
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.CbModesUserPatern1);
            this.groupBox21.Controls.Add(this.RbModesUserPaternSet1);
            this.groupBox21.Controls.Add(this.CbModesUserPatern2);
            this.groupBox21.Controls.Add(this.RbModesUserPaternSet2);
            this.groupBox21.Controls.Add(this.CbModesUserPatern3);
            this.groupBox21.Controls.Add(this.RbModesUserPaternSet3);
            this.groupBox21.Controls.Add(this.CbModesUserPatern4);
            this.groupBox21.Controls.Add(this.RbModesUserPaternSet4);
            this.groupBox21.Controls.Add(this.CbModesUserPatern5);
            this.groupBox21.Controls.Add(this.RbModesUserPaternSet5);
            this.groupBox21.Location = new Point(6, 35);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new Size(428, 270);
            this.groupBox21.TabIndex = 98;
            this.groupBox21.TabStop = false;
            // 
            // CbModesUserPatern1
            // 
            this.CbModesUserPatern1.AutoSize = true;
            this.CbModesUserPatern1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.CbModesUserPatern1.Location = new Point(6, 19);
            this.CbModesUserPatern1.Name = "CbModesUserPatern1";
            this.CbModesUserPatern1.Size = new Size(66, 17);
            this.CbModesUserPatern1.TabIndex = 97;
            this.CbModesUserPatern1.Text = "Pattern 1";
            this.CbModesUserPatern1.UseVisualStyleBackColor = true;
            this.CbModesUserPatern1.CheckedChanged += new System.EventHandler(this.CbModesUserPatern1_CheckedChanged);
            // 
            // RbModesUserPaternSet1
            // 
            this.RbModesUserPaternSet1.AutoSize = true;
            this.RbModesUserPaternSet1.Enabled = false;
            this.RbModesUserPaternSet1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.RbModesUserPaternSet1.Location = new Point(142, 19);
            this.RbModesUserPaternSet1.Name = "RbModesUserPaternSet1";
            this.RbModesUserPaternSet1.Size = new Size(41, 17);
            this.RbModesUserPaternSet1.TabIndex = 110;
            this.RbModesUserPaternSet1.TabStop = true;
            this.RbModesUserPaternSet1.Text = "Set";
            this.RbModesUserPaternSet1.UseVisualStyleBackColor = true;
            this.RbModesUserPaternSet1.CheckedChanged += new System.EventHandler(this.RbModesUserPaternSet1_CheckedChanged);
            // 
            // CbModesUserPatern2
            // 
            this.CbModesUserPatern2.AutoSize = true;
            this.CbModesUserPatern2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.CbModesUserPatern2.Location = new Point(6, 60);
            this.CbModesUserPatern2.Name = "CbModesUserPatern2";
            this.CbModesUserPatern2.Size = new Size(66, 17);
            this.CbModesUserPatern2.TabIndex = 98;
            this.CbModesUserPatern2.Text = "Pattern 2";
            this.CbModesUserPatern2.UseVisualStyleBackColor = true;
            this.CbModesUserPatern2.CheckedChanged += new System.EventHandler(this.CbModesUserPatern2_CheckedChanged);
            // 
            // RbModesUserPaternSet2
            // 
            this.RbModesUserPaternSet2.AutoSize = true;
            this.RbModesUserPaternSet2.Enabled = false;
            this.RbModesUserPaternSet2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.RbModesUserPaternSet2.Location = new Point(142, 60);
            this.RbModesUserPaternSet2.Name = "RbModesUserPaternSet2";
            this.RbModesUserPaternSet2.Size = new Size(41, 17);
            this.RbModesUserPaternSet2.TabIndex = 111;
            this.RbModesUserPaternSet2.TabStop = true;
            this.RbModesUserPaternSet2.Text = "Set";
            this.RbModesUserPaternSet2.UseVisualStyleBackColor = true;
            this.RbModesUserPaternSet2.CheckedChanged += new System.EventHandler(this.RbModesUserPaternSet2_CheckedChanged);
            // 
            // CbModesUserPatern3
            // 
            this.CbModesUserPatern3.AutoSize = true;
            this.CbModesUserPatern3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.CbModesUserPatern3.Location = new Point(6, 101);
            this.CbModesUserPatern3.Name = "CbModesUserPatern3";
            this.CbModesUserPatern3.Size = new Size(66, 17);
            this.CbModesUserPatern3.TabIndex = 99;
            this.CbModesUserPatern3.Text = "Pattern 3";
            this.CbModesUserPatern3.UseVisualStyleBackColor = true;
            this.CbModesUserPatern3.CheckedChanged += new System.EventHandler(this.CbModesUserPatern3_CheckedChanged);
            // 
            // RbModesUserPaternSet3
            // 
            this.RbModesUserPaternSet3.AutoSize = true;
            this.RbModesUserPaternSet3.Enabled = false;
            this.RbModesUserPaternSet3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.RbModesUserPaternSet3.Location = new Point(142, 101);
            this.RbModesUserPaternSet3.Name = "RbModesUserPaternSet3";
            this.RbModesUserPaternSet3.Size = new Size(41, 17);
            this.RbModesUserPaternSet3.TabIndex = 112;
            this.RbModesUserPaternSet3.TabStop = true;
            this.RbModesUserPaternSet3.Text = "Set";
            this.RbModesUserPaternSet3.UseVisualStyleBackColor = true;
            this.RbModesUserPaternSet3.CheckedChanged += new System.EventHandler(this.RbModesUserPaternSet3_CheckedChanged);
            // 
            // CbModesUserPatern4
            // 
            this.CbModesUserPatern4.AutoSize = true;
            this.CbModesUserPatern4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.CbModesUserPatern4.Location = new Point(6, 142);
            this.CbModesUserPatern4.Name = "CbModesUserPatern4";
            this.CbModesUserPatern4.Size = new Size(66, 17);
            this.CbModesUserPatern4.TabIndex = 100;
            this.CbModesUserPatern4.Text = "Pattern 4";
            this.CbModesUserPatern4.UseVisualStyleBackColor = true;
            this.CbModesUserPatern4.CheckedChanged += new System.EventHandler(this.CbModesUserPatern4_CheckedChanged);
            // 
            // RbModesUserPaternSet4
            // 
            this.RbModesUserPaternSet4.AutoSize = true;
            this.RbModesUserPaternSet4.Enabled = false;
            this.RbModesUserPaternSet4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.RbModesUserPaternSet4.Location = new Point(142, 142);
            this.RbModesUserPaternSet4.Name = "RbModesUserPaternSet4";
            this.RbModesUserPaternSet4.Size = new Size(41, 17);
            this.RbModesUserPaternSet4.TabIndex = 113;
            this.RbModesUserPaternSet4.TabStop = true;
            this.RbModesUserPaternSet4.Text = "Set";
            this.RbModesUserPaternSet4.UseVisualStyleBackColor = true;
            this.RbModesUserPaternSet4.CheckedChanged += new System.EventHandler(this.RbModesUserPaternSet4_CheckedChanged);
            // 
            // CbModesUserPatern5
            // 
            this.CbModesUserPatern5.AutoSize = true;
            this.CbModesUserPatern5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.CbModesUserPatern5.Location = new Point(6, 183);
            this.CbModesUserPatern5.Name = "CbModesUserPatern5";
            this.CbModesUserPatern5.Size = new Size(66, 17);
            this.CbModesUserPatern5.TabIndex = 101;
            this.CbModesUserPatern5.Text = "Pattern 5";
            this.CbModesUserPatern5.UseVisualStyleBackColor = true;
            this.CbModesUserPatern5.CheckedChanged += new System.EventHandler(this.CbModesUserPatern5_CheckedChanged);
            // 
            // RbModesUserPaternSet5
            // 
            this.RbModesUserPaternSet5.AutoSize = true;
            this.RbModesUserPaternSet5.Enabled = false;
            this.RbModesUserPaternSet5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.RbModesUserPaternSet5.Location = new Point(142, 183);
            this.RbModesUserPaternSet5.Name = "RbModesUserPaternSet5";
            this.RbModesUserPaternSet5.Size = new Size(41, 17);
            this.RbModesUserPaternSet5.TabIndex = 114;
            this.RbModesUserPaternSet5.TabStop = true;
            this.RbModesUserPaternSet5.Text = "Set";
            this.RbModesUserPaternSet5.UseVisualStyleBackColor = true;
            this.RbModesUserPaternSet5.CheckedChanged += new System.EventHandler(this.RbModesUserPaternSet5_CheckedChanged);
            // 
            // CbModesUserPaternEnable
            // 
            this.CbModesUserPaternEnable.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.CbModesUserPaternEnable.Items.AddRange(new object[] { "Enabled", "Disabled" });
            this.CbModesUserPaternEnable.Location = new Point(6, 10);
            this.CbModesUserPaternEnable.Name = "CbModesUserPaternEnable";
            this.CbModesUserPaternEnable.Size = new Size(84, 21);
            this.CbModesUserPaternEnable.TabIndex = 2;
            this.CbModesUserPaternEnable.Text = "Disabled";
            this.CbModesUserPaternEnable.FormattingEnabled = true;
            this.CbModesUserPaternEnable.SelectedIndexChanged += new System.EventHandler(this.CbModesUserPaternEnable_SelectedIndexChanged);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.tabControl2);
            this.tabPage6.Location = new Point(4, 40);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new Padding(3);
            this.tabPage6.Size = new Size(435, 330);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Display";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.TabRemote);
            this.tabControl2.Controls.Add(this.TabDisplay);
            this.tabControl2.Dock = DockStyle.Fill;
            this.tabControl2.Location = new Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.Size = new Size(435, 330);
            this.tabControl2.TabIndex = 0;
            this.tabControl2.Alignment = TabAlignment.Bottom;
            this.tabControl2.Multiline = true;
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged_1);
            // 
            // TabRemote
            // 
            this.TabRemote.Controls.Add(this.Display_Remote);
            this.TabRemote.Location = new Point(4, 4);
            this.TabRemote.Name = "TabRemote";
            this.TabRemote.Padding = new Padding(3);
            this.TabRemote.Size = new Size(427, 304);
            this.TabRemote.TabIndex = 0;
            this.TabRemote.Text = "Remote";
            this.TabRemote.UseVisualStyleBackColor = true;
            // 
            // Display_Remote
            // 
            this.Display_Remote.Location = new Point(-5, -5);
            this.Display_Remote.Name = "Display_Remote";
            this.Display_Remote.Size = new Size(402, 316);
            this.Display_Remote.TabIndex = 0;
            this.Display_Remote.MaskVisible = false;
            this.Display_Remote.Numberpart1 = null;
            this.Display_Remote.Numberpart2 = null;
            this.Display_Remote.SymbolRegister0 = 0L;
            this.Display_Remote.SymbolRegister1 = 0L;
            this.Display_Remote.SymbolRegister2 = 0L;
            this.Display_Remote.SymbolRegisterAllow0 = 0L;
            this.Display_Remote.SymbolRegisterAllow1 = 0L;
            this.Display_Remote.SymbolRegisterAllow2 = 0L;
            this.Display_Remote.SymbolRegisterChange += new System.EventHandler(this.display_V21_SymbolRegisterChange);
            // 
            // TabDisplay
            // 
            this.TabDisplay.Controls.Add(this.Display_Display);
            this.TabDisplay.Location = new Point(4, 4);
            this.TabDisplay.Name = "TabDisplay";
            this.TabDisplay.Padding = new Padding(3);
            this.TabDisplay.Size = new Size(427, 304);
            this.TabDisplay.TabIndex = 1;
            this.TabDisplay.Text = "Display";
            this.TabDisplay.UseVisualStyleBackColor = true;
            // 
            // Display_Display
            // 
            this.Display_Display.Location = new Point(-5, -5);
            this.Display_Display.Name = "Display_Display";
            this.Display_Display.Size = new Size(402, 316);
            this.Display_Display.TabIndex = 0;
            this.Display_Display.MaskVisible = false;
            this.Display_Display.Numberpart1 = null;
            this.Display_Display.Numberpart2 = null;
            this.Display_Display.SymbolRegister0 = 0L;
            this.Display_Display.SymbolRegister1 = 0L;
            this.Display_Display.SymbolRegister2 = 0L;
            this.Display_Display.SymbolRegisterAllow0 = 0L;
            this.Display_Display.SymbolRegisterAllow1 = 0L;
            this.Display_Display.SymbolRegisterAllow2 = 0L;
            this.Display_Display.SymbolRegisterChange += new System.EventHandler(this.display_V22_SymbolRegisterChange);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.Tb_Rem0_SetPlace);
            this.tabPage7.Controls.Add(this.Tb_Rem0_Value);
            this.tabPage7.Controls.Add(this.label97);
            this.tabPage7.Controls.Add(this.Tb_Rem0_Step);
            this.tabPage7.Controls.Add(this.label98);
            this.tabPage7.Controls.Add(this.Tb_Rem0_Min);
            this.tabPage7.Controls.Add(this.Tb_Rem0_ShowPlace);
            this.tabPage7.Controls.Add(this.label92);
            this.tabPage7.Controls.Add(this.label88);
            this.tabPage7.Controls.Add(this.Tb_Rem0_Max);
            this.tabPage7.Controls.Add(this.label90);
            this.tabPage7.Controls.Add(this.display_Remote0);
            this.tabPage7.Location = new Point(4, 40);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new Padding(3);
            this.tabPage7.Size = new Size(435, 330);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Rem 0";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // Tb_Rem0_SetPlace
            // 
            this.Tb_Rem0_SetPlace.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem0_SetPlace.Location = new Point(407, 100);
            this.Tb_Rem0_SetPlace.MaxLength = 1;
            this.Tb_Rem0_SetPlace.Name = "Tb_Rem0_SetPlace";
            this.Tb_Rem0_SetPlace.Size = new Size(25, 20);
            this.Tb_Rem0_SetPlace.TabIndex = 124;
            this.Tb_Rem0_SetPlace.TextAlign = HorizontalAlignment.Right;
            this.Tb_Rem0_SetPlace.Enter += new System.EventHandler(this.Tb_Rem0_SetPlace_Enter);
            this.Tb_Rem0_SetPlace.KeyDown += new KeyEventHandler(this.Tb_Rem0_SetPlace_KeyDown);
            this.Tb_Rem0_SetPlace.Leave += new System.EventHandler(this.Tb_Rem0_SetPlace_Leave);
            // 
            // Tb_Rem0_Value
            // 
            this.Tb_Rem0_Value.BackColor = SystemColors.Window;
            this.Tb_Rem0_Value.BorderStyle = BorderStyle.None;
            this.Tb_Rem0_Value.Font = new Font("Microsoft Sans Serif", 51F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem0_Value.Location = new Point(3, 107);
            this.Tb_Rem0_Value.MaxLength = 7;
            this.Tb_Rem0_Value.Name = "Tb_Rem0_Value";
            this.Tb_Rem0_Value.Size = new Size(232, 77);
            this.Tb_Rem0_Value.TabIndex = 11;
            this.Tb_Rem0_Value.Text = "-188,88";
            this.Tb_Rem0_Value.Enter += new System.EventHandler(this.Tb_Rem0_Value_Enter);
            this.Tb_Rem0_Value.KeyDown += new KeyEventHandler(this.Tb_Rem0_Value_KeyDown);
            this.Tb_Rem0_Value.Leave += new System.EventHandler(this.Tb_Rem0_Value_Leave);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label97.Location = new Point(342, 103);
            this.label97.Name = "label97";
            this.label97.Size = new Size(52, 13);
            this.label97.TabIndex = 122;
            this.label97.Text = "Set place";
            // 
            // Tb_Rem0_Step
            // 
            this.Tb_Rem0_Step.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem0_Step.Location = new Point(379, 3);
            this.Tb_Rem0_Step.MaxLength = 6;
            this.Tb_Rem0_Step.Name = "Tb_Rem0_Step";
            this.Tb_Rem0_Step.Size = new Size(53, 20);
            this.Tb_Rem0_Step.TabIndex = 119;
            this.Tb_Rem0_Step.Enter += new System.EventHandler(this.Tb_Rem0_Step_Enter);
            this.Tb_Rem0_Step.KeyDown += new KeyEventHandler(this.Tb_Rem0_Step_KeyDown);
            this.Tb_Rem0_Step.Leave += new System.EventHandler(this.Tb_Rem0_Step_Leave);
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label98.Location = new Point(342, 83);
            this.label98.Name = "label98";
            this.label98.Size = new Size(63, 13);
            this.label98.TabIndex = 123;
            this.label98.Text = "Show place";
            // 
            // Tb_Rem0_Min
            // 
            this.Tb_Rem0_Min.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem0_Min.Location = new Point(379, 25);
            this.Tb_Rem0_Min.MaxLength = 7;
            this.Tb_Rem0_Min.Name = "Tb_Rem0_Min";
            this.Tb_Rem0_Min.Size = new Size(53, 20);
            this.Tb_Rem0_Min.TabIndex = 115;
            this.Tb_Rem0_Min.Enter += new System.EventHandler(this.Tb_Rem0_Min_Enter);
            this.Tb_Rem0_Min.KeyDown += new KeyEventHandler(this.Tb_Rem0_Min_KeyDown);
            this.Tb_Rem0_Min.Leave += new System.EventHandler(this.Tb_Rem0_Min_Leave);
            // 
            // Tb_Rem0_ShowPlace
            // 
            this.Tb_Rem0_ShowPlace.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem0_ShowPlace.Location = new Point(407, 78);
            this.Tb_Rem0_ShowPlace.MaxLength = 1;
            this.Tb_Rem0_ShowPlace.Name = "Tb_Rem0_ShowPlace";
            this.Tb_Rem0_ShowPlace.Size = new Size(25, 20);
            this.Tb_Rem0_ShowPlace.TabIndex = 121;
            this.Tb_Rem0_ShowPlace.TextAlign = HorizontalAlignment.Right;
            this.Tb_Rem0_ShowPlace.Enter += new System.EventHandler(this.Tb_Rem0_ShowPlace_Enter);
            this.Tb_Rem0_ShowPlace.KeyDown += new KeyEventHandler(this.Tb_Rem0_ShowPlace_KeyDown);
            this.Tb_Rem0_ShowPlace.Leave += new System.EventHandler(this.Tb_Rem0_ShowPlace_Leave);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label92.Location = new Point(342, 28);
            this.label92.Name = "label92";
            this.label92.Size = new Size(27, 13);
            this.label92.TabIndex = 116;
            this.label92.Text = "Min:";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label88.Location = new Point(342, 6);
            this.label88.Name = "label88";
            this.label88.Size = new Size(32, 13);
            this.label88.TabIndex = 120;
            this.label88.Text = "Step:";
            // 
            // Tb_Rem0_Max
            // 
            this.Tb_Rem0_Max.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem0_Max.Location = new Point(379, 47);
            this.Tb_Rem0_Max.MaxLength = 7;
            this.Tb_Rem0_Max.Name = "Tb_Rem0_Max";
            this.Tb_Rem0_Max.Size = new Size(53, 20);
            this.Tb_Rem0_Max.TabIndex = 117;
            this.Tb_Rem0_Max.Enter += new System.EventHandler(this.Tb_Rem0_Max_Enter);
            this.Tb_Rem0_Max.KeyDown += new KeyEventHandler(this.Tb_Rem0_Max_KeyDown);
            this.Tb_Rem0_Max.Leave += new System.EventHandler(this.Tb_Rem0_Max_Leave);
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label90.Location = new Point(342, 50);
            this.label90.Name = "label90";
            this.label90.Size = new Size(30, 13);
            this.label90.TabIndex = 118;
            this.label90.Text = "Max:";
            // 
            // display_Remote0
            // 
            this.display_Remote0.BackColor = SystemColors.Window;
            this.display_Remote0.Location = new Point(-16, 3);
            this.display_Remote0.MaskVisible = false;
            this.display_Remote0.Name = "display_Remote0";
            this.display_Remote0.Numberpart1 = null;
            this.display_Remote0.Numberpart2 = null;
            this.display_Remote0.Size = new Size(360, 323);
            this.display_Remote0.SymbolRegister0 = 0L;
            this.display_Remote0.SymbolRegister1 = 0L;
            this.display_Remote0.SymbolRegister2 = 0L;
            this.display_Remote0.SymbolRegisterAllow0 = 0L;
            this.display_Remote0.SymbolRegisterAllow1 = 0L;
            this.display_Remote0.SymbolRegisterAllow2 = 0L;
            this.display_Remote0.TabIndex = 125;
            this.display_Remote0.SymbolRegisterChange += new System.EventHandler(this.display_Remote0_SymbolRegisterChange);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.Tb_Rem1_SetPlace);
            this.tabPage8.Controls.Add(this.Tb_Rem1_Value);
            this.tabPage8.Controls.Add(this.label96);
            this.tabPage8.Controls.Add(this.Tb_Rem1_Step);
            this.tabPage8.Controls.Add(this.label95);
            this.tabPage8.Controls.Add(this.Tb_Rem1_Min);
            this.tabPage8.Controls.Add(this.Tb_Rem1_ShowPlace);
            this.tabPage8.Controls.Add(this.label83);
            this.tabPage8.Controls.Add(this.label86);
            this.tabPage8.Controls.Add(this.Tb_Rem1_Max);
            this.tabPage8.Controls.Add(this.label84);
            this.tabPage8.Controls.Add(this.display_Remote1);
            this.tabPage8.Location = new Point(4, 40);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new Padding(3);
            this.tabPage8.Size = new Size(435, 330);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "Rem 1";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // Tb_Rem1_SetPlace
            // 
            this.Tb_Rem1_SetPlace.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem1_SetPlace.Location = new Point(407, 100);
            this.Tb_Rem1_SetPlace.MaxLength = 1;
            this.Tb_Rem1_SetPlace.Name = "Tb_Rem1_SetPlace";
            this.Tb_Rem1_SetPlace.Size = new Size(25, 20);
            this.Tb_Rem1_SetPlace.TabIndex = 124;
            this.Tb_Rem1_SetPlace.TextAlign = HorizontalAlignment.Right;
            this.Tb_Rem1_SetPlace.Enter += new System.EventHandler(this.Tb_Rem1_SetPlace_Enter);
            this.Tb_Rem1_SetPlace.KeyDown += new KeyEventHandler(this.Tb_Rem1_SetPlace_KeyDown);
            this.Tb_Rem1_SetPlace.Leave += new System.EventHandler(this.Tb_Rem1_SetPlace_Leave);
            // 
            // Tb_Rem1_Value
            // 
            this.Tb_Rem1_Value.BackColor = SystemColors.Window;
            this.Tb_Rem1_Value.BorderStyle = BorderStyle.None;
            this.Tb_Rem1_Value.Font = new Font("Microsoft Sans Serif", 51F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem1_Value.Location = new Point(3, 107);
            this.Tb_Rem1_Value.MaxLength = 7;
            this.Tb_Rem1_Value.Name = "Tb_Rem1_Value";
            this.Tb_Rem1_Value.Size = new Size(232, 77);
            this.Tb_Rem1_Value.TabIndex = 11;
            this.Tb_Rem1_Value.Text = "-188,88";
            this.Tb_Rem1_Value.Enter += new System.EventHandler(this.Tb_Rem1_Value_Enter);
            this.Tb_Rem1_Value.KeyDown += new KeyEventHandler(this.Tb_Rem1_Value_KeyDown);
            this.Tb_Rem1_Value.Leave += new System.EventHandler(this.Tb_Rem1_Value_Leave);
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label96.Location = new Point(342, 103);
            this.label96.Name = "label96";
            this.label96.Size = new Size(52, 13);
            this.label96.TabIndex = 122;
            this.label96.Text = "Set place";
            // 
            // Tb_Rem1_Step
            // 
            this.Tb_Rem1_Step.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem1_Step.Location = new Point(379, 3);
            this.Tb_Rem1_Step.MaxLength = 6;
            this.Tb_Rem1_Step.Name = "Tb_Rem1_Step";
            this.Tb_Rem1_Step.Size = new Size(53, 20);
            this.Tb_Rem1_Step.TabIndex = 119;
            this.Tb_Rem1_Step.Enter += new System.EventHandler(this.Tb_Rem1_Step_Enter);
            this.Tb_Rem1_Step.KeyDown += new KeyEventHandler(this.Tb_Rem1_Step_KeyDown);
            this.Tb_Rem1_Step.Leave += new System.EventHandler(this.Tb_Rem1_Step_Leave);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label95.Location = new Point(342, 83);
            this.label95.Name = "label95";
            this.label95.Size = new Size(63, 13);
            this.label95.TabIndex = 123;
            this.label95.Text = "Show place";
            // 
            // Tb_Rem1_Min
            // 
            this.Tb_Rem1_Min.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem1_Min.Location = new Point(379, 25);
            this.Tb_Rem1_Min.MaxLength = 7;
            this.Tb_Rem1_Min.Name = "Tb_Rem1_Min";
            this.Tb_Rem1_Min.Size = new Size(53, 20);
            this.Tb_Rem1_Min.TabIndex = 115;
            this.Tb_Rem1_Min.Enter += new System.EventHandler(this.Tb_Rem1_Min_Enter);
            this.Tb_Rem1_Min.KeyDown += new KeyEventHandler(this.Tb_Rem1_Min_KeyDown);
            this.Tb_Rem1_Min.Leave += new System.EventHandler(this.Tb_Rem1_Min_Leave);
            // 
            // Tb_Rem1_ShowPlace
            // 
            this.Tb_Rem1_ShowPlace.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem1_ShowPlace.Location = new Point(407, 78);
            this.Tb_Rem1_ShowPlace.MaxLength = 1;
            this.Tb_Rem1_ShowPlace.Name = "Tb_Rem1_ShowPlace";
            this.Tb_Rem1_ShowPlace.Size = new Size(25, 20);
            this.Tb_Rem1_ShowPlace.TabIndex = 121;
            this.Tb_Rem1_ShowPlace.TextAlign = HorizontalAlignment.Right;
            this.Tb_Rem1_ShowPlace.Enter += new System.EventHandler(this.Tb_Rem1_ShowPlace_Enter);
            this.Tb_Rem1_ShowPlace.KeyDown += new KeyEventHandler(this.Tb_Rem1_ShowPlace_KeyDown);
            this.Tb_Rem1_ShowPlace.Leave += new System.EventHandler(this.Tb_Rem1_ShowPlace_Leave);
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label83.Location = new Point(342, 28);
            this.label83.Name = "label83";
            this.label83.Size = new Size(27, 13);
            this.label83.TabIndex = 116;
            this.label83.Text = "Min:";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label86.Location = new Point(342, 6);
            this.label86.Name = "label86";
            this.label86.Size = new Size(32, 13);
            this.label86.TabIndex = 120;
            this.label86.Text = "Step:";
            // 
            // Tb_Rem1_Max
            // 
            this.Tb_Rem1_Max.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem1_Max.Location = new Point(379, 47);
            this.Tb_Rem1_Max.MaxLength = 7;
            this.Tb_Rem1_Max.Name = "Tb_Rem1_Max";
            this.Tb_Rem1_Max.Size = new Size(53, 20);
            this.Tb_Rem1_Max.TabIndex = 117;
            this.Tb_Rem1_Max.Enter += new System.EventHandler(this.Tb_Rem1_Max_Enter);
            this.Tb_Rem1_Max.KeyDown += new KeyEventHandler(this.Tb_Rem1_Max_KeyDown);
            this.Tb_Rem1_Max.Leave += new System.EventHandler(this.Tb_Rem1_Max_Leave);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label84.Location = new Point(342, 50);
            this.label84.Name = "label84";
            this.label84.Size = new Size(30, 13);
            this.label84.TabIndex = 118;
            this.label84.Text = "Max:";
            // 
            // display_Remote1
            // 
            this.display_Remote1.BackColor = SystemColors.Window;
            this.display_Remote1.Location = new Point(-16, 3);
            this.display_Remote1.MaskVisible = false;
            this.display_Remote1.Name = "display_Remote1";
            this.display_Remote1.Numberpart1 = null;
            this.display_Remote1.Numberpart2 = null;
            this.display_Remote1.Size = new Size(360, 323);
            this.display_Remote1.SymbolRegister0 = 0L;
            this.display_Remote1.SymbolRegister1 = 0L;
            this.display_Remote1.SymbolRegister2 = 0L;
            this.display_Remote1.SymbolRegisterAllow0 = 0L;
            this.display_Remote1.SymbolRegisterAllow1 = 0L;
            this.display_Remote1.SymbolRegisterAllow2 = 0L;
            this.display_Remote1.TabIndex = 125;
            this.display_Remote1.SymbolRegisterChange += new System.EventHandler(this.display_Remote1_SymbolRegisterChange);
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.Tb_Rem2_SetPlace);
            this.tabPage16.Controls.Add(this.Tb_Rem2_Value);
            this.tabPage16.Controls.Add(this.label107);
            this.tabPage16.Controls.Add(this.Tb_Rem2_Step);
            this.tabPage16.Controls.Add(this.label108);
            this.tabPage16.Controls.Add(this.Tb_Rem2_Min);
            this.tabPage16.Controls.Add(this.Tb_Rem2_ShowPlace);
            this.tabPage16.Controls.Add(this.label111);
            this.tabPage16.Controls.Add(this.label109);
            this.tabPage16.Controls.Add(this.Tb_Rem2_Max);
            this.tabPage16.Controls.Add(this.label110);
            this.tabPage16.Controls.Add(this.display_Remote2);
            this.tabPage16.Location = new Point(4, 40);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Padding = new Padding(3);
            this.tabPage16.Size = new Size(435, 330);
            this.tabPage16.TabIndex = 8;
            this.tabPage16.Text = "Rem 2";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // Tb_Rem2_SetPlace
            // 
            this.Tb_Rem2_SetPlace.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem2_SetPlace.Location = new Point(407, 100);
            this.Tb_Rem2_SetPlace.MaxLength = 1;
            this.Tb_Rem2_SetPlace.Name = "Tb_Rem2_SetPlace";
            this.Tb_Rem2_SetPlace.Size = new Size(25, 20);
            this.Tb_Rem2_SetPlace.TabIndex = 124;
            this.Tb_Rem2_SetPlace.TextAlign = HorizontalAlignment.Right;
            this.Tb_Rem2_SetPlace.Enter += new System.EventHandler(this.Tb_Rem2_SetPlace_Enter);
            this.Tb_Rem2_SetPlace.KeyDown += new KeyEventHandler(this.Tb_Rem2_SetPlace_KeyDown);
            this.Tb_Rem2_SetPlace.Leave += new System.EventHandler(this.Tb_Rem2_SetPlace_Leave);
            // 
            // Tb_Rem2_Value
            // 
            this.Tb_Rem2_Value.BackColor = SystemColors.Window;
            this.Tb_Rem2_Value.BorderStyle = BorderStyle.None;
            this.Tb_Rem2_Value.Font = new Font("Microsoft Sans Serif", 51F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem2_Value.Location = new Point(3, 107);
            this.Tb_Rem2_Value.MaxLength = 7;
            this.Tb_Rem2_Value.Name = "Tb_Rem2_Value";
            this.Tb_Rem2_Value.Size = new Size(232, 77);
            this.Tb_Rem2_Value.TabIndex = 11;
            this.Tb_Rem2_Value.Text = "-188,88";
            this.Tb_Rem2_Value.Enter += new System.EventHandler(this.Tb_Rem2_Value_Enter);
            this.Tb_Rem2_Value.KeyDown += new KeyEventHandler(this.Tb_Rem2_Value_KeyDown);
            this.Tb_Rem2_Value.Leave += new System.EventHandler(this.Tb_Rem2_Value_Leave);
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label107.Location = new Point(342, 103);
            this.label107.Name = "label107";
            this.label107.Size = new Size(52, 13);
            this.label107.TabIndex = 122;
            this.label107.Text = "Set place";
            // 
            // Tb_Rem2_Step
            // 
            this.Tb_Rem2_Step.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem2_Step.Location = new Point(379, 3);
            this.Tb_Rem2_Step.MaxLength = 6;
            this.Tb_Rem2_Step.Name = "Tb_Rem2_Step";
            this.Tb_Rem2_Step.Size = new Size(53, 20);
            this.Tb_Rem2_Step.TabIndex = 119;
            this.Tb_Rem2_Step.Enter += new System.EventHandler(this.Tb_Rem2_Step_Enter);
            this.Tb_Rem2_Step.KeyDown += new KeyEventHandler(this.Tb_Rem2_Step_KeyDown);
            this.Tb_Rem2_Step.Leave += new System.EventHandler(this.Tb_Rem2_Step_Leave);
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label108.Location = new Point(342, 83);
            this.label108.Name = "label108";
            this.label108.Size = new Size(63, 13);
            this.label108.TabIndex = 123;
            this.label108.Text = "Show place";
            // 
            // Tb_Rem2_Min
            // 
            this.Tb_Rem2_Min.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem2_Min.Location = new Point(379, 25);
            this.Tb_Rem2_Min.MaxLength = 7;
            this.Tb_Rem2_Min.Name = "Tb_Rem2_Min";
            this.Tb_Rem2_Min.Size = new Size(53, 20);
            this.Tb_Rem2_Min.TabIndex = 115;
            this.Tb_Rem2_Min.Enter += new System.EventHandler(this.Tb_Rem2_Min_Enter);
            this.Tb_Rem2_Min.KeyDown += new KeyEventHandler(this.Tb_Rem2_Min_KeyDown);
            this.Tb_Rem2_Min.Leave += new System.EventHandler(this.Tb_Rem2_Min_Leave);
            // 
            // Tb_Rem2_ShowPlace
            // 
            this.Tb_Rem2_ShowPlace.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem2_ShowPlace.Location = new Point(407, 78);
            this.Tb_Rem2_ShowPlace.MaxLength = 1;
            this.Tb_Rem2_ShowPlace.Name = "Tb_Rem2_ShowPlace";
            this.Tb_Rem2_ShowPlace.Size = new Size(25, 20);
            this.Tb_Rem2_ShowPlace.TabIndex = 121;
            this.Tb_Rem2_ShowPlace.TextAlign = HorizontalAlignment.Right;
            this.Tb_Rem2_ShowPlace.Enter += new System.EventHandler(this.Tb_Rem2_ShowPlace_Enter);
            this.Tb_Rem2_ShowPlace.KeyDown += new KeyEventHandler(this.Tb_Rem2_ShowPlace_KeyDown);
            this.Tb_Rem2_ShowPlace.Leave += new System.EventHandler(this.Tb_Rem2_ShowPlace_Leave);
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label111.Location = new Point(342, 28);
            this.label111.Name = "label111";
            this.label111.Size = new Size(27, 13);
            this.label111.TabIndex = 116;
            this.label111.Text = "Min:";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label109.Location = new Point(342, 6);
            this.label109.Name = "label109";
            this.label109.Size = new Size(32, 13);
            this.label109.TabIndex = 120;
            this.label109.Text = "Step:";
            // 
            // Tb_Rem2_Max
            // 
            this.Tb_Rem2_Max.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem2_Max.Location = new Point(379, 47);
            this.Tb_Rem2_Max.MaxLength = 7;
            this.Tb_Rem2_Max.Name = "Tb_Rem2_Max";
            this.Tb_Rem2_Max.Size = new Size(53, 20);
            this.Tb_Rem2_Max.TabIndex = 117;
            this.Tb_Rem2_Max.Enter += new System.EventHandler(this.Tb_Rem2_Max_Enter);
            this.Tb_Rem2_Max.KeyDown += new KeyEventHandler(this.Tb_Rem2_Max_KeyDown);
            this.Tb_Rem2_Max.Leave += new System.EventHandler(this.Tb_Rem2_Max_Leave);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label110.Location = new Point(342, 50);
            this.label110.Name = "label110";
            this.label110.Size = new Size(30, 13);
            this.label110.TabIndex = 118;
            this.label110.Text = "Max:";
            // 
            // display_Remote2
            // 
            this.display_Remote2.BackColor = SystemColors.Window;
            this.display_Remote2.Location = new Point(-16, 3);
            this.display_Remote2.MaskVisible = false;
            this.display_Remote2.Name = "display_Remote2";
            this.display_Remote2.Numberpart1 = null;
            this.display_Remote2.Numberpart2 = null;
            this.display_Remote2.Size = new Size(360, 323);
            this.display_Remote2.SymbolRegister0 = 0L;
            this.display_Remote2.SymbolRegister1 = 0L;
            this.display_Remote2.SymbolRegister2 = 0L;
            this.display_Remote2.SymbolRegisterAllow0 = 0L;
            this.display_Remote2.SymbolRegisterAllow1 = 0L;
            this.display_Remote2.SymbolRegisterAllow2 = 0L;
            this.display_Remote2.TabIndex = 125;
            this.display_Remote2.SymbolRegisterChange += new System.EventHandler(this.display_Remote2_SymbolRegisterChange);
            // 
            // tabPage17
            // 
            this.tabPage17.Controls.Add(this.Tb_Rem3_SetPlace);
            this.tabPage17.Controls.Add(this.Tb_Rem3_Value);
            this.tabPage17.Controls.Add(this.label113);
            this.tabPage17.Controls.Add(this.Tb_Rem3_Step);
            this.tabPage17.Controls.Add(this.label112);
            this.tabPage17.Controls.Add(this.Tb_Rem3_Min);
            this.tabPage17.Controls.Add(this.Tb_Rem3_ShowPlace);
            this.tabPage17.Controls.Add(this.label116);
            this.tabPage17.Controls.Add(this.label114);
            this.tabPage17.Controls.Add(this.Tb_Rem3_Max);
            this.tabPage17.Controls.Add(this.label115);
            this.tabPage17.Controls.Add(this.display_Remote3);
            this.tabPage17.Location = new Point(4, 40);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Padding = new Padding(3);
            this.tabPage17.Size = new Size(435, 330);
            this.tabPage17.TabIndex = 9;
            this.tabPage17.Text = "Rem 3";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // Tb_Rem3_SetPlace
            // 
            this.Tb_Rem3_SetPlace.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem3_SetPlace.Location = new Point(407, 100);
            this.Tb_Rem3_SetPlace.MaxLength = 1;
            this.Tb_Rem3_SetPlace.Name = "Tb_Rem3_SetPlace";
            this.Tb_Rem3_SetPlace.Size = new Size(25, 20);
            this.Tb_Rem3_SetPlace.TabIndex = 124;
            this.Tb_Rem3_SetPlace.TextAlign = HorizontalAlignment.Right;
            this.Tb_Rem3_SetPlace.Enter += new System.EventHandler(this.Tb_Rem3_SetPlace_Enter);
            this.Tb_Rem3_SetPlace.KeyDown += new KeyEventHandler(this.Tb_Rem3_SetPlace_KeyDown);
            this.Tb_Rem3_SetPlace.Leave += new System.EventHandler(this.Tb_Rem3_SetPlace_Leave);
            // 
            // Tb_Rem3_Value
            // 
            this.Tb_Rem3_Value.BackColor = SystemColors.Window;
            this.Tb_Rem3_Value.BorderStyle = BorderStyle.None;
            this.Tb_Rem3_Value.Font = new Font("Microsoft Sans Serif", 51F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem3_Value.Location = new Point(3, 107);
            this.Tb_Rem3_Value.MaxLength = 7;
            this.Tb_Rem3_Value.Name = "Tb_Rem3_Value";
            this.Tb_Rem3_Value.Size = new Size(232, 77);
            this.Tb_Rem3_Value.TabIndex = 11;
            this.Tb_Rem3_Value.Text = "-188,88";
            this.Tb_Rem3_Value.Enter += new System.EventHandler(this.Tb_Rem3_Value_Enter);
            this.Tb_Rem3_Value.KeyDown += new KeyEventHandler(this.Tb_Rem3_Value_KeyDown);
            this.Tb_Rem3_Value.Leave += new System.EventHandler(this.Tb_Rem3_Value_Leave);
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label113.Location = new Point(342, 103);
            this.label113.Name = "label113";
            this.label113.Size = new Size(52, 13);
            this.label113.TabIndex = 122;
            this.label113.Text = "Set place";
            // 
            // Tb_Rem3_Step
            // 
            this.Tb_Rem3_Step.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem3_Step.Location = new Point(379, 3);
            this.Tb_Rem3_Step.MaxLength = 6;
            this.Tb_Rem3_Step.Name = "Tb_Rem3_Step";
            this.Tb_Rem3_Step.Size = new Size(53, 20);
            this.Tb_Rem3_Step.TabIndex = 119;
            this.Tb_Rem3_Step.Enter += new System.EventHandler(this.Tb_Rem3_Step_Enter);
            this.Tb_Rem3_Step.KeyDown += new KeyEventHandler(this.Tb_Rem3_Step_KeyDown);
            this.Tb_Rem3_Step.Leave += new System.EventHandler(this.Tb_Rem3_Step_Leave);
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label112.Location = new Point(342, 83);
            this.label112.Name = "label112";
            this.label112.Size = new Size(63, 13);
            this.label112.TabIndex = 123;
            this.label112.Text = "Show place";
            // 
            // Tb_Rem3_Min
            // 
            this.Tb_Rem3_Min.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem3_Min.Location = new Point(379, 25);
            this.Tb_Rem3_Min.MaxLength = 7;
            this.Tb_Rem3_Min.Name = "Tb_Rem3_Min";
            this.Tb_Rem3_Min.Size = new Size(53, 20);
            this.Tb_Rem3_Min.TabIndex = 115;
            this.Tb_Rem3_Min.Enter += new System.EventHandler(this.Tb_Rem3_Min_Enter);
            this.Tb_Rem3_Min.KeyDown += new KeyEventHandler(this.Tb_Rem3_Min_KeyDown);
            this.Tb_Rem3_Min.Leave += new System.EventHandler(this.Tb_Rem3_Min_Leave);
            // 
            // Tb_Rem3_ShowPlace
            // 
            this.Tb_Rem3_ShowPlace.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem3_ShowPlace.Location = new Point(407, 78);
            this.Tb_Rem3_ShowPlace.MaxLength = 1;
            this.Tb_Rem3_ShowPlace.Name = "Tb_Rem3_ShowPlace";
            this.Tb_Rem3_ShowPlace.Size = new Size(25, 20);
            this.Tb_Rem3_ShowPlace.TabIndex = 121;
            this.Tb_Rem3_ShowPlace.TextAlign = HorizontalAlignment.Right;
            this.Tb_Rem3_ShowPlace.Enter += new System.EventHandler(this.Tb_Rem3_ShowPlace_Enter);
            this.Tb_Rem3_ShowPlace.KeyDown += new KeyEventHandler(this.Tb_Rem3_ShowPlace_KeyDown);
            this.Tb_Rem3_ShowPlace.Leave += new System.EventHandler(this.Tb_Rem3_ShowPlace_Leave);
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label116.Location = new Point(342, 28);
            this.label116.Name = "label116";
            this.label116.Size = new Size(27, 13);
            this.label116.TabIndex = 116;
            this.label116.Text = "Min:";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label114.Location = new Point(342, 6);
            this.label114.Name = "label114";
            this.label114.Size = new Size(32, 13);
            this.label114.TabIndex = 120;
            this.label114.Text = "Step:";
            // 
            // Tb_Rem3_Max
            // 
            this.Tb_Rem3_Max.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem3_Max.Location = new Point(379, 47);
            this.Tb_Rem3_Max.MaxLength = 7;
            this.Tb_Rem3_Max.Name = "Tb_Rem3_Max";
            this.Tb_Rem3_Max.Size = new Size(53, 20);
            this.Tb_Rem3_Max.TabIndex = 117;
            this.Tb_Rem3_Max.Enter += new System.EventHandler(this.Tb_Rem3_Max_Enter);
            this.Tb_Rem3_Max.KeyDown += new KeyEventHandler(this.Tb_Rem3_Max_KeyDown);
            this.Tb_Rem3_Max.Leave += new System.EventHandler(this.Tb_Rem3_Max_Leave);
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label115.Location = new Point(342, 50);
            this.label115.Name = "label115";
            this.label115.Size = new Size(30, 13);
            this.label115.TabIndex = 118;
            this.label115.Text = "Max:";
            // 
            // display_Remote3
            // 
            this.display_Remote3.BackColor = SystemColors.Window;
            this.display_Remote3.Location = new Point(-16, 3);
            this.display_Remote3.MaskVisible = false;
            this.display_Remote3.Name = "display_Remote3";
            this.display_Remote3.Numberpart1 = null;
            this.display_Remote3.Numberpart2 = null;
            this.display_Remote3.Size = new Size(360, 323);
            this.display_Remote3.SymbolRegister0 = 0L;
            this.display_Remote3.SymbolRegister1 = 0L;
            this.display_Remote3.SymbolRegister2 = 0L;
            this.display_Remote3.SymbolRegisterAllow0 = 0L;
            this.display_Remote3.SymbolRegisterAllow1 = 0L;
            this.display_Remote3.SymbolRegisterAllow2 = 0L;
            this.display_Remote3.TabIndex = 125;
            this.display_Remote3.SymbolRegisterChange += new System.EventHandler(this.display_Remote3_SymbolRegisterChange);
            // 
            // tabPage18
            // 
            this.tabPage18.Controls.Add(this.Tb_Rem4_SetPlace);
            this.tabPage18.Controls.Add(this.Tb_Rem4_Value);
            this.tabPage18.Controls.Add(this.label117);
            this.tabPage18.Controls.Add(this.Tb_Rem4_Step);
            this.tabPage18.Controls.Add(this.label118);
            this.tabPage18.Controls.Add(this.Tb_Rem4_Min);
            this.tabPage18.Controls.Add(this.Tb_Rem4_ShowPlace);
            this.tabPage18.Controls.Add(this.label121);
            this.tabPage18.Controls.Add(this.label119);
            this.tabPage18.Controls.Add(this.Tb_Rem4_Max);
            this.tabPage18.Controls.Add(this.label120);
            this.tabPage18.Controls.Add(this.display_Remote4);
            this.tabPage18.Location = new Point(4, 40);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Padding = new Padding(3);
            this.tabPage18.Size = new Size(435, 330);
            this.tabPage18.TabIndex = 10;
            this.tabPage18.Text = "Rem 4";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // Tb_Rem4_SetPlace
            // 
            this.Tb_Rem4_SetPlace.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem4_SetPlace.Location = new Point(407, 100);
            this.Tb_Rem4_SetPlace.MaxLength = 1;
            this.Tb_Rem4_SetPlace.Name = "Tb_Rem4_SetPlace";
            this.Tb_Rem4_SetPlace.Size = new Size(25, 20);
            this.Tb_Rem4_SetPlace.TabIndex = 124;
            this.Tb_Rem4_SetPlace.TextAlign = HorizontalAlignment.Right;
            this.Tb_Rem4_SetPlace.Enter += new System.EventHandler(this.Tb_Rem4_SetPlace_Enter);
            this.Tb_Rem4_SetPlace.KeyDown += new KeyEventHandler(this.Tb_Rem4_SetPlace_KeyDown);
            this.Tb_Rem4_SetPlace.Leave += new System.EventHandler(this.Tb_Rem4_SetPlace_Leave);
            // 
            // Tb_Rem4_Value
            // 
            this.Tb_Rem4_Value.BackColor = SystemColors.Window;
            this.Tb_Rem4_Value.BorderStyle = BorderStyle.None;
            this.Tb_Rem4_Value.Font = new Font("Microsoft Sans Serif", 51F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem4_Value.Location = new Point(3, 107);
            this.Tb_Rem4_Value.MaxLength = 7;
            this.Tb_Rem4_Value.Name = "Tb_Rem4_Value";
            this.Tb_Rem4_Value.Size = new Size(232, 77);
            this.Tb_Rem4_Value.TabIndex = 11;
            this.Tb_Rem4_Value.Text = "-188,88";
            this.Tb_Rem4_Value.Enter += new System.EventHandler(this.Tb_Rem4_Value_Enter);
            this.Tb_Rem4_Value.KeyDown += new KeyEventHandler(this.Tb_Rem4_Value_KeyDown);
            this.Tb_Rem4_Value.Leave += new System.EventHandler(this.Tb_Rem4_Value_Leave);
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label117.Location = new Point(342, 103);
            this.label117.Name = "label117";
            this.label117.Size = new Size(52, 13);
            this.label117.TabIndex = 122;
            this.label117.Text = "Set place";
            // 
            // Tb_Rem4_Step
            // 
            this.Tb_Rem4_Step.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem4_Step.Location = new Point(379, 3);
            this.Tb_Rem4_Step.MaxLength = 6;
            this.Tb_Rem4_Step.Name = "Tb_Rem4_Step";
            this.Tb_Rem4_Step.Size = new Size(53, 20);
            this.Tb_Rem4_Step.TabIndex = 119;
            this.Tb_Rem4_Step.Enter += new System.EventHandler(this.Tb_Rem4_Step_Enter);
            this.Tb_Rem4_Step.KeyDown += new KeyEventHandler(this.Tb_Rem4_Step_KeyDown);
            this.Tb_Rem4_Step.Leave += new System.EventHandler(this.Tb_Rem4_Step_Leave);
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label118.Location = new Point(342, 83);
            this.label118.Name = "label118";
            this.label118.Size = new Size(63, 13);
            this.label118.TabIndex = 123;
            this.label118.Text = "Show place";
            // 
            // Tb_Rem4_Min
            // 
            this.Tb_Rem4_Min.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem4_Min.Location = new Point(379, 25);
            this.Tb_Rem4_Min.MaxLength = 7;
            this.Tb_Rem4_Min.Name = "Tb_Rem4_Min";
            this.Tb_Rem4_Min.Size = new Size(53, 20);
            this.Tb_Rem4_Min.TabIndex = 115;
            this.Tb_Rem4_Min.Enter += new System.EventHandler(this.Tb_Rem4_Min_Enter);
            this.Tb_Rem4_Min.KeyDown += new KeyEventHandler(this.Tb_Rem4_Min_KeyDown);
            this.Tb_Rem4_Min.Leave += new System.EventHandler(this.Tb_Rem4_Min_Leave);
            // 
            // Tb_Rem4_ShowPlace
            // 
            this.Tb_Rem4_ShowPlace.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem4_ShowPlace.Location = new Point(407, 78);
            this.Tb_Rem4_ShowPlace.MaxLength = 1;
            this.Tb_Rem4_ShowPlace.Name = "Tb_Rem4_ShowPlace";
            this.Tb_Rem4_ShowPlace.Size = new Size(25, 20);
            this.Tb_Rem4_ShowPlace.TabIndex = 121;
            this.Tb_Rem4_ShowPlace.TextAlign = HorizontalAlignment.Right;
            this.Tb_Rem4_ShowPlace.Enter += new System.EventHandler(this.Tb_Rem4_ShowPlace_Enter);
            this.Tb_Rem4_ShowPlace.KeyDown += new KeyEventHandler(this.Tb_Rem4_ShowPlace_KeyDown);
            this.Tb_Rem4_ShowPlace.Leave += new System.EventHandler(this.Tb_Rem4_ShowPlace_Leave);
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label121.Location = new Point(342, 28);
            this.label121.Name = "label121";
            this.label121.Size = new Size(27, 13);
            this.label121.TabIndex = 116;
            this.label121.Text = "Min:";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label119.Location = new Point(342, 6);
            this.label119.Name = "label119";
            this.label119.Size = new Size(32, 13);
            this.label119.TabIndex = 120;
            this.label119.Text = "Step:";
            // 
            // Tb_Rem4_Max
            // 
            this.Tb_Rem4_Max.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Rem4_Max.Location = new Point(379, 47);
            this.Tb_Rem4_Max.MaxLength = 7;
            this.Tb_Rem4_Max.Name = "Tb_Rem4_Max";
            this.Tb_Rem4_Max.Size = new Size(53, 20);
            this.Tb_Rem4_Max.TabIndex = 117;
            this.Tb_Rem4_Max.Enter += new System.EventHandler(this.Tb_Rem4_Max_Enter);
            this.Tb_Rem4_Max.KeyDown += new KeyEventHandler(this.Tb_Rem4_Max_KeyDown);
            this.Tb_Rem4_Max.Leave += new System.EventHandler(this.Tb_Rem4_Max_Leave);
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label120.Location = new Point(342, 50);
            this.label120.Name = "label120";
            this.label120.Size = new Size(30, 13);
            this.label120.TabIndex = 118;
            this.label120.Text = "Max:";
            // 
            // display_Remote4
            // 
            this.display_Remote4.BackColor = SystemColors.Window;
            this.display_Remote4.Location = new Point(-16, 3);
            this.display_Remote4.MaskVisible = false;
            this.display_Remote4.Name = "display_Remote4";
            this.display_Remote4.Numberpart1 = null;
            this.display_Remote4.Numberpart2 = null;
            this.display_Remote4.Size = new Size(360, 323);
            this.display_Remote4.SymbolRegister0 = 0L;
            this.display_Remote4.SymbolRegister1 = 0L;
            this.display_Remote4.SymbolRegister2 = 0L;
            this.display_Remote4.SymbolRegisterAllow0 = 0L;
            this.display_Remote4.SymbolRegisterAllow1 = 0L;
            this.display_Remote4.SymbolRegisterAllow2 = 0L;
            this.display_Remote4.TabIndex = 125;
            this.display_Remote4.SymbolRegisterChange += new System.EventHandler(this.display_Remote4_SymbolRegisterChange);
            // 
            // tabPage19
            // 
            this.tabPage19.Controls.Add(this.groupBox15);
            this.tabPage19.Controls.Add(this.groupBox17);
            this.tabPage19.Controls.Add(this.groupBox18);
            this.tabPage19.Controls.Add(this.groupBox16);
            this.tabPage19.Controls.Add(this.groupBox20);
            this.tabPage19.Controls.Add(this.groupBox22);
            this.tabPage19.Controls.Add(this.BtTimeSchedule);
            this.tabPage19.Location = new Point(4, 40);
            this.tabPage19.Name = "tabPage19";
            this.tabPage19.Padding = new Padding(3);
            this.tabPage19.Size = new Size(435, 330);
            this.tabPage19.TabIndex = 11;
            this.tabPage19.Text = "TPG";
            this.tabPage19.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.Rb_TPG_Off);
            this.groupBox15.Controls.Add(this.Rb_TPG_Presence);
            this.groupBox15.Controls.Add(this.Rb_TPG_DayNight);
            this.groupBox15.Controls.Add(this.Rb_TPG_Analog);
            this.groupBox15.Location = new Point(6, 6);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new Size(130, 118);
            this.groupBox15.TabIndex = 0;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Source";
            // 
            // Rb_TPG_Off
            // 
            this.Rb_TPG_Off.AutoSize = true;
            this.Rb_TPG_Off.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_TPG_Off.Location = new Point(9, 19);
            this.Rb_TPG_Off.Name = "Rb_TPG_Off";
            this.Rb_TPG_Off.Size = new Size(80, 17);
            this.Rb_TPG_Off.TabIndex = 0;
            this.Rb_TPG_Off.TabStop = true;
            this.Rb_TPG_Off.Text = "Off";
            this.Rb_TPG_Off.UseVisualStyleBackColor = true;
            this.Rb_TPG_Off.CheckedChanged += new System.EventHandler(this.Rb_TPG_Off_CheckedChanged);
            // 
            // Rb_TPG_Presence
            // 
            this.Rb_TPG_Presence.AutoSize = true;
            this.Rb_TPG_Presence.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_TPG_Presence.Location = new Point(9, 42);
            this.Rb_TPG_Presence.Name = "Rb_TPG_Presence";
            this.Rb_TPG_Presence.Size = new Size(80, 17);
            this.Rb_TPG_Presence.TabIndex = 1;
            this.Rb_TPG_Presence.TabStop = true;
            this.Rb_TPG_Presence.Text = "Presence";
            this.Rb_TPG_Presence.UseVisualStyleBackColor = true;
            this.Rb_TPG_Presence.CheckedChanged += new System.EventHandler(this.Rb_TPG_Presence_CheckedChanged);
            // 
            // Rb_TPG_DayNight
            // 
            this.Rb_TPG_DayNight.AutoSize = true;
            this.Rb_TPG_DayNight.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_TPG_DayNight.Location = new Point(9, 65);
            this.Rb_TPG_DayNight.Name = "Rb_TPG_DayNight";
            this.Rb_TPG_DayNight.Size = new Size(80, 17);
            this.Rb_TPG_DayNight.TabIndex = 2;
            this.Rb_TPG_DayNight.TabStop = true;
            this.Rb_TPG_DayNight.Text = "Day/night";
            this.Rb_TPG_DayNight.UseVisualStyleBackColor = true;
            this.Rb_TPG_DayNight.CheckedChanged += new System.EventHandler(this.Rb_TPG_DayNight_CheckedChanged);
            // 
            // Rb_TPG_Analog
            // 
            this.Rb_TPG_Analog.AutoSize = true;
            this.Rb_TPG_Analog.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_TPG_Analog.Location = new Point(9, 88);
            this.Rb_TPG_Analog.Name = "Rb_TPG_Analog";
            this.Rb_TPG_Analog.Size = new Size(80, 17);
            this.Rb_TPG_Analog.TabIndex = 3;
            this.Rb_TPG_Analog.TabStop = true;
            this.Rb_TPG_Analog.Text = "Analog";
            this.Rb_TPG_Analog.UseVisualStyleBackColor = true;
            this.Rb_TPG_Analog.CheckedChanged += new System.EventHandler(this.Rb_TPG_Analog_CheckedChanged);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.Tb_TPG_MinTime);
            this.groupBox17.Location = new Point(142, 6);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new Size(140, 45);
            this.groupBox17.TabIndex = 1;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Min time";
            // 
            // Tb_TPG_MinTime
            // 
            this.Tb_TPG_MinTime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_TPG_MinTime.Location = new Point(9, 17);
            this.Tb_TPG_MinTime.Name = "Tb_TPG_MinTime";
            this.Tb_TPG_MinTime.MaxLength = 6;
            this.Tb_TPG_MinTime.Size = new Size(60, 20);
            this.Tb_TPG_MinTime.TabIndex = 0;
            this.Tb_TPG_MinTime.TextAlign = HorizontalAlignment.Right;
            this.Tb_TPG_MinTime.Enter += new System.EventHandler(this.TbTPGMinTime_Enter);
            this.Tb_TPG_MinTime.KeyDown += new KeyEventHandler(this.TbTPGMinTime_KeyDown);
            this.Tb_TPG_MinTime.Leave += new System.EventHandler(this.TbTPGMinTime_Leave);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.Tb_TPG_MaxTime);
            this.groupBox18.Location = new Point(142, 57);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new Size(140, 45);
            this.groupBox18.TabIndex = 2;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Max time";
            // 
            // Tb_TPG_MaxTime
            // 
            this.Tb_TPG_MaxTime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_TPG_MaxTime.Location = new Point(9, 17);
            this.Tb_TPG_MaxTime.Name = "Tb_TPG_MaxTime";
            this.Tb_TPG_MaxTime.MaxLength = 6;
            this.Tb_TPG_MaxTime.Size = new Size(60, 20);
            this.Tb_TPG_MaxTime.TabIndex = 0;
            this.Tb_TPG_MaxTime.TextAlign = HorizontalAlignment.Right;
            this.Tb_TPG_MaxTime.Enter += new System.EventHandler(this.TbTPGMaxTime_Enter);
            this.Tb_TPG_MaxTime.KeyDown += new KeyEventHandler(this.TbTPGMaxTime_KeyDown);
            this.Tb_TPG_MaxTime.Leave += new System.EventHandler(this.TbTPGMaxTime_Leave);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.Tb_TPG_TimeStep);
            this.groupBox16.Location = new Point(288, 6);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new Size(140, 45);
            this.groupBox16.TabIndex = 3;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Time step";
            // 
            // Tb_TPG_TimeStep
            // 
            this.Tb_TPG_TimeStep.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_TPG_TimeStep.Location = new Point(9, 17);
            this.Tb_TPG_TimeStep.Name = "Tb_TPG_TimeStep";
            this.Tb_TPG_TimeStep.MaxLength = 4;
            this.Tb_TPG_TimeStep.Size = new Size(60, 20);
            this.Tb_TPG_TimeStep.TabIndex = 0;
            this.Tb_TPG_TimeStep.TextAlign = HorizontalAlignment.Right;
            this.Tb_TPG_TimeStep.Enter += new System.EventHandler(this.TbTPGTimeStep_Enter);
            this.Tb_TPG_TimeStep.KeyDown += new KeyEventHandler(this.TbTPGTimeStep_KeyDown);
            this.Tb_TPG_TimeStep.Leave += new System.EventHandler(this.TbTPGTimeStep_Leave);
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.Tb_TPG_TimeDecPlaces);
            this.groupBox20.Location = new Point(288, 57);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new Size(140, 45);
            this.groupBox20.TabIndex = 4;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Time decimal places";
            // 
            // Tb_TPG_TimeDecPlaces
            // 
            this.Tb_TPG_TimeDecPlaces.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_TPG_TimeDecPlaces.Location = new Point(9, 17);
            this.Tb_TPG_TimeDecPlaces.Name = "Tb_TPG_TimeDecPlaces";
            this.Tb_TPG_TimeDecPlaces.MaxLength = 1;
            this.Tb_TPG_TimeDecPlaces.Size = new Size(60, 20);
            this.Tb_TPG_TimeDecPlaces.TabIndex = 0;
            this.Tb_TPG_TimeDecPlaces.TextAlign = HorizontalAlignment.Right;
            this.Tb_TPG_TimeDecPlaces.Enter += new System.EventHandler(this.TbTPGTimeDecPlaces_Enter);
            this.Tb_TPG_TimeDecPlaces.KeyDown += new KeyEventHandler(this.TbTPGTimeDecPlaces_KeyDown);
            this.Tb_TPG_TimeDecPlaces.Leave += new System.EventHandler(this.TbTPGTimeDecPlaces_Leave);
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.TPG_Step_Minutes);
            this.groupBox22.Location = new Point(142, 108);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new Size(140, 45);
            this.groupBox22.TabIndex = 5;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Step minutes";
            // 
            // TPG_Step_Minutes
            // 
            this.TPG_Step_Minutes.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.TPG_Step_Minutes.Location = new Point(9, 17);
            this.TPG_Step_Minutes.Name = "TPG_Step_Minutes";
            this.TPG_Step_Minutes.MaxLength = 3;
            this.TPG_Step_Minutes.Size = new Size(60, 20);
            this.TPG_Step_Minutes.TabIndex = 0;
            this.TPG_Step_Minutes.TextAlign = HorizontalAlignment.Right;
            this.TPG_Step_Minutes.Enter += new System.EventHandler(this.TPG_Step_Minutes_Enter);
            this.TPG_Step_Minutes.KeyDown += new KeyEventHandler(this.TPG_Step_Minutes_KeyDown);
            this.TPG_Step_Minutes.Leave += new System.EventHandler(this.TPG_Step_Minutes_Leave);
            // 
            // BtTimeSchedule
            // 
            this.BtTimeSchedule.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.BtTimeSchedule.Location = new Point(6, 130);
            this.BtTimeSchedule.Name = "BtTimeSchedule";
            this.BtTimeSchedule.Size = new Size(130, 23);
            this.BtTimeSchedule.TabIndex = 6;
            this.BtTimeSchedule.Text = "Time schedule";
            this.BtTimeSchedule.UseVisualStyleBackColor = true;
            this.BtTimeSchedule.Click += new System.EventHandler(this.BtTimeSchedule_Click);
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.display_V2_UserPattern);
            this.tabPage10.Location = new Point(4, 40);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new Padding(3);
            this.tabPage10.Size = new Size(435, 330);
            this.tabPage10.TabIndex = 12;
            this.tabPage10.Text = "User pattern";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // display_V2_UserPattern
            // 
            this.display_V2_UserPattern.Controls.Add(this.tabPage20);
            this.display_V2_UserPattern.Controls.Add(this.tabPage21);
            this.display_V2_UserPattern.Controls.Add(this.tabPage22);
            this.display_V2_UserPattern.Controls.Add(this.tabPage23);
            this.display_V2_UserPattern.Controls.Add(this.tabPage24);
            this.display_V2_UserPattern.Alignment = TabAlignment.Bottom;
            this.display_V2_UserPattern.Dock = DockStyle.Fill;
            this.display_V2_UserPattern.Location = new Point(0, 0);
            this.display_V2_UserPattern.Multiline = true;
            this.display_V2_UserPattern.Name = "display_V2_UserPattern";
            this.display_V2_UserPattern.SelectedIndex = 0;
            this.display_V2_UserPattern.Size = new Size(435, 330);
            this.display_V2_UserPattern.TabIndex = 0;
            // 
            // tabPage20
            // 
            this.tabPage20.Controls.Add(this.display_V2_UserPattern1);
            this.tabPage20.Location = new Point(4, 4);
            this.tabPage20.Name = "tabPage20";
            this.tabPage20.Padding = new Padding(3);
            this.tabPage20.Size = new Size(427, 304);
            this.tabPage20.TabIndex = 0;
            this.tabPage20.Text = "Pattern1";
            this.tabPage20.UseVisualStyleBackColor = true;
            // 
            // display_V2_UserPattern1
            // 
            this.display_V2_UserPattern1.Location = new Point(-5, -5);
            this.display_V2_UserPattern1.MaskVisible = false;
            this.display_V2_UserPattern1.Name = "display_V2_UserPattern1";
            this.display_V2_UserPattern1.Numberpart1 = null;
            this.display_V2_UserPattern1.Numberpart2 = null;
            this.display_V2_UserPattern1.Size = new Size(402, 316);
            this.display_V2_UserPattern1.SymbolRegister0 = 65535L;
            this.display_V2_UserPattern1.SymbolRegister1 = 65535L;
            this.display_V2_UserPattern1.SymbolRegister2 = 65535L;
            this.display_V2_UserPattern1.SymbolRegisterAllow0 = 0L;
            this.display_V2_UserPattern1.SymbolRegisterAllow1 = 0L;
            this.display_V2_UserPattern1.SymbolRegisterAllow2 = 0L;
            this.display_V2_UserPattern1.TabIndex = 0;
            this.display_V2_UserPattern1.SymbolRegisterChange += new System.EventHandler(this.display_V2_UserPattern1_SymbolRegisterChange);
            // 
            // tabPage21
            // 
            this.tabPage21.Controls.Add(this.display_V2_UserPattern2);
            this.tabPage21.Location = new Point(4, 4);
            this.tabPage21.Name = "tabPage21";
            this.tabPage21.Padding = new Padding(3);
            this.tabPage21.Size = new Size(427, 304);
            this.tabPage21.TabIndex = 1;
            this.tabPage21.Text = "Pattern2";
            this.tabPage21.UseVisualStyleBackColor = true;
            // 
            // display_V2_UserPattern2
            // 
            this.display_V2_UserPattern2.Location = new Point(-5, -5);
            this.display_V2_UserPattern2.MaskVisible = false;
            this.display_V2_UserPattern2.Name = "display_V2_UserPattern2";
            this.display_V2_UserPattern2.Numberpart1 = null;
            this.display_V2_UserPattern2.Numberpart2 = null;
            this.display_V2_UserPattern2.Size = new Size(402, 316);
            this.display_V2_UserPattern2.SymbolRegister0 = 65535L;
            this.display_V2_UserPattern2.SymbolRegister1 = 65535L;
            this.display_V2_UserPattern2.SymbolRegister2 = 65535L;
            this.display_V2_UserPattern2.SymbolRegisterAllow0 = 0L;
            this.display_V2_UserPattern2.SymbolRegisterAllow1 = 0L;
            this.display_V2_UserPattern2.SymbolRegisterAllow2 = 0L;
            this.display_V2_UserPattern2.TabIndex = 1;
            this.display_V2_UserPattern2.SymbolRegisterChange += new System.EventHandler(this.display_V2_UserPattern2_SymbolRegisterChange);
            // 
            // tabPage22
            // 
            this.tabPage22.Controls.Add(this.display_V2_UserPattern3);
            this.tabPage22.Location = new Point(4, 4);
            this.tabPage22.Name = "tabPage22";
            this.tabPage22.Size = new Size(427, 304);
            this.tabPage22.TabIndex = 2;
            this.tabPage22.Text = "Pattern3";
            this.tabPage22.UseVisualStyleBackColor = true;
            // 
            // display_V2_UserPattern3
            // 
            this.display_V2_UserPattern3.Location = new Point(-5, -5);
            this.display_V2_UserPattern3.MaskVisible = false;
            this.display_V2_UserPattern3.Name = "display_V2_UserPattern3";
            this.display_V2_UserPattern3.Numberpart1 = null;
            this.display_V2_UserPattern3.Numberpart2 = null;
            this.display_V2_UserPattern3.Size = new Size(408, 322);
            this.display_V2_UserPattern3.SymbolRegister0 = 65535L;
            this.display_V2_UserPattern3.SymbolRegister1 = 65535L;
            this.display_V2_UserPattern3.SymbolRegister2 = 65535L;
            this.display_V2_UserPattern3.SymbolRegisterAllow0 = 0L;
            this.display_V2_UserPattern3.SymbolRegisterAllow1 = 0L;
            this.display_V2_UserPattern3.SymbolRegisterAllow2 = 0L;
            this.display_V2_UserPattern3.TabIndex = 2;
            this.display_V2_UserPattern3.SymbolRegisterChange += new System.EventHandler(this.display_V2_UserPattern3_SymbolRegisterChange);
            // 
            // tabPage23
            // 
            this.tabPage23.Controls.Add(this.display_V2_UserPattern4);
            this.tabPage23.Location = new Point(4, 4);
            this.tabPage23.Name = "tabPage23";
            this.tabPage23.Size = new Size(427, 304);
            this.tabPage23.TabIndex = 3;
            this.tabPage23.Text = "Pattern4";
            this.tabPage23.UseVisualStyleBackColor = true;
            // 
            // display_V2_UserPattern4
            // 
            this.display_V2_UserPattern4.Location = new Point(-5, -5);
            this.display_V2_UserPattern4.MaskVisible = false;
            this.display_V2_UserPattern4.Name = "display_V2_UserPattern4";
            this.display_V2_UserPattern4.Numberpart1 = null;
            this.display_V2_UserPattern4.Numberpart2 = null;
            this.display_V2_UserPattern4.Size = new Size(408, 322);
            this.display_V2_UserPattern4.SymbolRegister0 = 65535L;
            this.display_V2_UserPattern4.SymbolRegister1 = 65535L;
            this.display_V2_UserPattern4.SymbolRegister2 = 65535L;
            this.display_V2_UserPattern4.SymbolRegisterAllow0 = 0L;
            this.display_V2_UserPattern4.SymbolRegisterAllow1 = 0L;
            this.display_V2_UserPattern4.SymbolRegisterAllow2 = 0L;
            this.display_V2_UserPattern4.TabIndex = 2;
            this.display_V2_UserPattern4.SymbolRegisterChange += new System.EventHandler(this.display_V2_UserPattern4_SymbolRegisterChange);
            // 
            // tabPage24
            // 
            this.tabPage24.Controls.Add(this.display_V2_UserPattern5);
            this.tabPage24.Location = new Point(4, 4);
            this.tabPage24.Name = "tabPage24";
            this.tabPage24.Size = new Size(427, 304);
            this.tabPage24.TabIndex = 4;
            this.tabPage24.Text = "Pattern5";
            this.tabPage24.UseVisualStyleBackColor = true;
            // 
            // display_V2_UserPattern5
            // 
            this.display_V2_UserPattern5.Location = new Point(-5, -5);
            this.display_V2_UserPattern5.MaskVisible = false;
            this.display_V2_UserPattern5.Name = "display_V2_UserPattern5";
            this.display_V2_UserPattern5.Numberpart1 = null;
            this.display_V2_UserPattern5.Numberpart2 = null;
            this.display_V2_UserPattern5.Size = new Size(408, 322);
            this.display_V2_UserPattern5.SymbolRegister0 = 65535L;
            this.display_V2_UserPattern5.SymbolRegister1 = 65535L;
            this.display_V2_UserPattern5.SymbolRegister2 = 65535L;
            this.display_V2_UserPattern5.SymbolRegisterAllow0 = 0L;
            this.display_V2_UserPattern5.SymbolRegisterAllow1 = 0L;
            this.display_V2_UserPattern5.SymbolRegisterAllow2 = 0L;
            this.display_V2_UserPattern5.TabIndex = 2;
            this.display_V2_UserPattern5.SymbolRegisterChange += new System.EventHandler(this.display_V2_UserPattern5_SymbolRegisterChange);
            // 
            // tabPage25
            // 
            this.tabPage25.Controls.Add(this.groupBox26);
            this.tabPage25.Controls.Add(this.groupBox23);
            this.tabPage25.Location = new Point(4, 40);
            this.tabPage25.Name = "tabPage25";
            this.tabPage25.Padding = new Padding(3);
            this.tabPage25.Size = new Size(435, 330);
            this.tabPage25.TabIndex = 13;
            this.tabPage25.Text = "Sun blind";
            this.tabPage25.UseVisualStyleBackColor = true;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.label26);
            this.groupBox26.Controls.Add(this.Tb_SB_ActualPosition);
            this.groupBox26.Controls.Add(this.label127);
            this.groupBox26.Controls.Add(this.Chb_SB_ManualControl);
            this.groupBox26.Controls.Add(this.label128);
            this.groupBox26.Controls.Add(this.Tb_SB_PositionCommand);
            this.groupBox26.Controls.Add(this.label131);
            this.groupBox26.Controls.Add(this.label102);
            this.groupBox26.Controls.Add(this.Rb_SB_None);
            this.groupBox26.Controls.Add(this.Rb_SB_Up);
            this.groupBox26.Controls.Add(this.Rb_SB_Down);
            this.groupBox26.Location = new Point(6, 6);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new Size(230, 122);
            this.groupBox26.TabIndex = 0;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Control";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label26.Location = new Point(6, 22);
            this.label26.Name = "label26";
            this.label26.Size = new Size(80, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "Actual position:";
            // 
            // Tb_SB_ActualPosition
            // 
            this.Tb_SB_ActualPosition.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_SB_ActualPosition.Location = new Point(120, 19);
            this.Tb_SB_ActualPosition.Name = "Tb_SB_ActualPosition";
            this.Tb_SB_ActualPosition.ReadOnly = true;
            this.Tb_SB_ActualPosition.Size = new Size(50, 20);
            this.Tb_SB_ActualPosition.TabIndex = 1;
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label127.Location = new Point(174, 22);
            this.label127.Name = "label127";
            this.label127.Size = new Size(15, 13);
            this.label127.TabIndex = 2;
            this.label127.Text = "%";
            // 
            // Chb_SB_ManualControl
            // 
            this.Chb_SB_ManualControl.AutoSize = true;
            this.Chb_SB_ManualControl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Chb_SB_ManualControl.Location = new Point(9, 45);
            this.Chb_SB_ManualControl.Name = "Chb_SB_ManualControl";
            this.Chb_SB_ManualControl.Size = new Size(96, 17);
            this.Chb_SB_ManualControl.TabIndex = 3;
            this.Chb_SB_ManualControl.Text = "Manual control";
            this.Chb_SB_ManualControl.UseVisualStyleBackColor = true;
            this.Chb_SB_ManualControl.CheckedChanged += new System.EventHandler(this.ChbSBManualControl_CheckedChanged);
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label128.Location = new Point(6, 71);
            this.label128.Name = "label128";
            this.label128.Size = new Size(95, 13);
            this.label128.TabIndex = 4;
            this.label128.Text = "Position command:";
            // 
            // Tb_SB_PositionCommand
            // 
            this.Tb_SB_PositionCommand.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_SB_PositionCommand.Location = new Point(120, 68);
            this.Tb_SB_PositionCommand.Name = "Tb_SB_PositionCommand";
            this.Tb_SB_PositionCommand.MaxLength = 3;
            this.Tb_SB_PositionCommand.Size = new Size(50, 20);
            this.Tb_SB_PositionCommand.TabIndex = 5;
            this.Tb_SB_PositionCommand.Enter += new System.EventHandler(this.TbSBPositionCommand_Enter);
            this.Tb_SB_PositionCommand.KeyDown += new KeyEventHandler(this.TbSBPositionCommand_KeyDown);
            this.Tb_SB_PositionCommand.Leave += new System.EventHandler(this.TbSBPositionCommand_Leave);
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label131.Location = new Point(174, 71);
            this.label131.Name = "label131";
            this.label131.Size = new Size(15, 13);
            this.label131.TabIndex = 6;
            this.label131.Text = "%";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label102.Location = new Point(6, 98);
            this.label102.Name = "label102";
            this.label102.Size = new Size(52, 13);
            this.label102.TabIndex = 7;
            this.label102.Text = "Direction:";
            // 
            // Rb_SB_None
            // 
            this.Rb_SB_None.AutoSize = true;
            this.Rb_SB_None.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_SB_None.Location = new Point(64, 96);
            this.Rb_SB_None.Name = "Rb_SB_None";
            this.Rb_SB_None.Size = new Size(51, 17);
            this.Rb_SB_None.TabIndex = 8;
            this.Rb_SB_None.TabStop = true;
            this.Rb_SB_None.Text = "None";
            this.Rb_SB_None.UseVisualStyleBackColor = true;
            this.Rb_SB_None.CheckedChanged += new System.EventHandler(this.RbSBNone_CheckedChanged);
            // 
            // Rb_SB_Up
            // 
            this.Rb_SB_Up.AutoSize = true;
            this.Rb_SB_Up.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_SB_Up.Location = new Point(120, 96);
            this.Rb_SB_Up.Name = "Rb_SB_Up";
            this.Rb_SB_Up.Size = new Size(51, 17);
            this.Rb_SB_Up.TabIndex = 9;
            this.Rb_SB_Up.TabStop = true;
            this.Rb_SB_Up.Text = "Up";
            this.Rb_SB_Up.UseVisualStyleBackColor = true;
            this.Rb_SB_Up.CheckedChanged += new System.EventHandler(this.RbSBNone_CheckedChanged);
            // 
            // Rb_SB_Down
            // 
            this.Rb_SB_Down.AutoSize = true;
            this.Rb_SB_Down.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Rb_SB_Down.Location = new Point(164, 96);
            this.Rb_SB_Down.Name = "Rb_SB_Down";
            this.Rb_SB_Down.Size = new Size(51, 17);
            this.Rb_SB_Down.TabIndex = 10;
            this.Rb_SB_Down.TabStop = true;
            this.Rb_SB_Down.Text = "Down";
            this.Rb_SB_Down.UseVisualStyleBackColor = true;
            this.Rb_SB_Down.CheckedChanged += new System.EventHandler(this.RbSBNone_CheckedChanged);
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.label132);
            this.groupBox23.Controls.Add(this.Tb_SB_RotationTime);
            this.groupBox23.Controls.Add(this.label133);
            this.groupBox23.Controls.Add(this.label134);
            this.groupBox23.Controls.Add(this.Tb_SB_WholePositionTime);
            this.groupBox23.Controls.Add(this.label136);
            this.groupBox23.Controls.Add(this.Tb_SB_SwitchShortTime);
            this.groupBox23.Controls.Add(this.label137);
            this.groupBox23.Controls.Add(this.label138);
            this.groupBox23.Controls.Add(this.Tb_SB_MoveShortTime);
            this.groupBox23.Controls.Add(this.label139);
            this.groupBox23.Controls.Add(this.label19);
            this.groupBox23.Controls.Add(this.Tb_SB_WaitingTimeUpDown);
            this.groupBox23.Controls.Add(this.label135);
            this.groupBox23.Location = new Point(242, 6);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new Size(187, 145);
            this.groupBox23.TabIndex = 1;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Times";
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label132.Location = new Point(6, 22);
            this.label132.Name = "label132";
            this.label132.Size = new Size(110, 13);
            this.label132.TabIndex = 0;
            this.label132.Text = "Rotation time:";
            // 
            // Tb_SB_RotationTime
            // 
            this.Tb_SB_RotationTime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_SB_RotationTime.Location = new Point(120, 19);
            this.Tb_SB_RotationTime.Name = "Tb_SB_RotationTime";
            this.Tb_SB_RotationTime.MaxLength = 5;
            this.Tb_SB_RotationTime.Size = new Size(45, 20);
            this.Tb_SB_RotationTime.TabIndex = 1;
            this.Tb_SB_RotationTime.TextAlign = HorizontalAlignment.Right;
            this.Tb_SB_RotationTime.Enter += new System.EventHandler(this.TbSBRotationTime_Enter);
            this.Tb_SB_RotationTime.KeyDown += new KeyEventHandler(this.TbSBRotationTime_KeyDown);
            this.Tb_SB_RotationTime.Leave += new System.EventHandler(this.TbSBRotationTime_Leave);
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label133.Location = new Point(168, 22);
            this.label133.Name = "label133";
            this.label133.Size = new Size(12, 13);
            this.label133.TabIndex = 2;
            this.label133.Text = "s";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label134.Location = new Point(6, 45);
            this.label134.Name = "label134";
            this.label134.Size = new Size(110, 13);
            this.label134.TabIndex = 3;
            this.label134.Text = "Whole position time:";
            // 
            // Tb_SB_WholePositionTime
            // 
            this.Tb_SB_WholePositionTime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_SB_WholePositionTime.Location = new Point(120, 42);
            this.Tb_SB_WholePositionTime.Name = "Tb_SB_WholePositionTime";
            this.Tb_SB_WholePositionTime.MaxLength = 5;
            this.Tb_SB_WholePositionTime.Size = new Size(45, 20);
            this.Tb_SB_WholePositionTime.TabIndex = 4;
            this.Tb_SB_WholePositionTime.TextAlign = HorizontalAlignment.Right;
            this.Tb_SB_WholePositionTime.Enter += new System.EventHandler(this.TbSBWholePositionTime_Enter);
            this.Tb_SB_WholePositionTime.KeyDown += new KeyEventHandler(this.TbSBWholePositionTime_KeyDown);
            this.Tb_SB_WholePositionTime.Leave += new System.EventHandler(this.TbSBWholePositionTime_Leave);
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label136.Location = new Point(6, 68);
            this.label136.Name = "label136";
            this.label136.Size = new Size(110, 13);
            this.label136.TabIndex = 6;
            this.label136.Text = "Switch short time:";
            // 
            // Tb_SB_SwitchShortTime
            // 
            this.Tb_SB_SwitchShortTime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_SB_SwitchShortTime.Location = new Point(120, 65);
            this.Tb_SB_SwitchShortTime.Name = "Tb_SB_SwitchShortTime";
            this.Tb_SB_SwitchShortTime.MaxLength = 5;
            this.Tb_SB_SwitchShortTime.Size = new Size(45, 20);
            this.Tb_SB_SwitchShortTime.TabIndex = 7;
            this.Tb_SB_SwitchShortTime.TextAlign = HorizontalAlignment.Right;
            this.Tb_SB_SwitchShortTime.Enter += new System.EventHandler(this.TbSBSwitchShortTime_Enter);
            this.Tb_SB_SwitchShortTime.KeyDown += new KeyEventHandler(this.TbSBSwitchShortTime_KeyDown);
            this.Tb_SB_SwitchShortTime.Leave += new System.EventHandler(this.TbSBSwitchShortTime_Leave);
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label137.Location = new Point(168, 68);
            this.label137.Name = "label137";
            this.label137.Size = new Size(12, 13);
            this.label137.TabIndex = 8;
            this.label137.Text = "s";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label138.Location = new Point(6, 91);
            this.label138.Name = "label138";
            this.label138.Size = new Size(110, 13);
            this.label138.TabIndex = 9;
            this.label138.Text = "Move short time:";
            // 
            // Tb_SB_MoveShortTime
            // 
            this.Tb_SB_MoveShortTime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_SB_MoveShortTime.Location = new Point(120, 88);
            this.Tb_SB_MoveShortTime.Name = "Tb_SB_MoveShortTime";
            this.Tb_SB_MoveShortTime.MaxLength = 5;
            this.Tb_SB_MoveShortTime.Size = new Size(45, 20);
            this.Tb_SB_MoveShortTime.TabIndex = 10;
            this.Tb_SB_MoveShortTime.TextAlign = HorizontalAlignment.Right;
            this.Tb_SB_MoveShortTime.Enter += new System.EventHandler(this.TbSBMoveShortTime_Enter);
            this.Tb_SB_MoveShortTime.KeyDown += new KeyEventHandler(this.TbSBMoveShortTime_KeyDown);
            this.Tb_SB_MoveShortTime.Leave += new System.EventHandler(this.TbSBMoveShortTime_Leave);
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label139.Location = new Point(168, 91);
            this.label139.Name = "label139";
            this.label139.Size = new Size(12, 13);
            this.label139.TabIndex = 11;
            this.label139.Text = "s";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new Point(6, 114);
            this.label19.Name = "label19";
            this.label19.Size = new Size(110, 13);
            this.label19.TabIndex = 12;
            this.label19.Text = "Waiting time up/down:";
            // 
            // Tb_SB_WaitingTimeUpDown
            // 
            this.Tb_SB_WaitingTimeUpDown.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Tb_SB_WaitingTimeUpDown.Location = new Point(120, 111);
            this.Tb_SB_WaitingTimeUpDown.Name = "Tb_SB_WaitingTimeUpDown";
            this.Tb_SB_WaitingTimeUpDown.MaxLength = 5;
            this.Tb_SB_WaitingTimeUpDown.Size = new Size(45, 20);
            this.Tb_SB_WaitingTimeUpDown.TabIndex = 13;
            this.Tb_SB_WaitingTimeUpDown.TextAlign = HorizontalAlignment.Right;
            this.Tb_SB_WaitingTimeUpDown.Enter += new System.EventHandler(this.TbSBWaitingTimeUpDown_Enter);
            this.Tb_SB_WaitingTimeUpDown.KeyDown += new KeyEventHandler(this.TbSBWaitingTimeUpDown_KeyDown);
            this.Tb_SB_WaitingTimeUpDown.Leave += new System.EventHandler(this.TbSBWaitingTimeUpDown_Leave);
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label135.Location = new Point(168, 114);
            this.label135.Name = "label135";
            this.label135.Size = new Size(12, 13);
            this.label135.TabIndex = 14;
            this.label135.Text = "s";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.mainToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(766, 25);
            this.menuStrip1.TabIndex = 116;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mainToolStripMenuItem
            // 
            this.mainToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.writeAllToEepromToolStripMenuItem,
            this.sWResetToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.mainToolStripMenuItem.Name = "mainToolStripMenuItem";
            this.mainToolStripMenuItem.Size = new Size(49, 21);
            this.mainToolStripMenuItem.Text = "Main";
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = ((Image)(resources.GetObject("refreshToolStripMenuItem.Image")));
            this.refreshToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new Size(227, 26);
            this.refreshToolStripMenuItem.Text = "Refresh (F5)";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // writeAllToEepromToolStripMenuItem
            // 
            this.writeAllToEepromToolStripMenuItem.Image = ((Image)(resources.GetObject("writeAllToEepromToolStripMenuItem.Image")));
            this.writeAllToEepromToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.writeAllToEepromToolStripMenuItem.Name = "writeAllToEepromToolStripMenuItem";
            this.writeAllToEepromToolStripMenuItem.Size = new Size(227, 26);
            this.writeAllToEepromToolStripMenuItem.Text = "Write all to eeprom (F8)";
            this.writeAllToEepromToolStripMenuItem.Click += new System.EventHandler(this.writeAllToEepromToolStripMenuItem_Click);
            // 
            // sWResetToolStripMenuItem
            // 
            this.sWResetToolStripMenuItem.Name = "sWResetToolStripMenuItem";
            this.sWResetToolStripMenuItem.Size = new Size(227, 26);
            this.sWResetToolStripMenuItem.Text = "Software reset";
            this.sWResetToolStripMenuItem.Click += new System.EventHandler(this.sWResetToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Image = ((Image)(resources.GetObject("closeToolStripMenuItem.Image")));
            this.closeToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new Size(227, 26);
            this.closeToolStripMenuItem.Text = "Close (Alt+F4)";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.graphToolStripMenuItem,
            this.createRegisterFileToolStripMenuItem,
            this.openSettingFileToolStripMenuItem,
            this.timeScheduleToolStripMenuItem,
            this.webSettingsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new Size(52, 21);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // graphToolStripMenuItem
            // 
            this.graphToolStripMenuItem.Image = ((Image)(resources.GetObject("graphToolStripMenuItem.Image")));
            this.graphToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
            this.graphToolStripMenuItem.Size = new Size(187, 26);
            this.graphToolStripMenuItem.Text = "Graph";
            this.graphToolStripMenuItem.Click += new System.EventHandler(this.graphToolStripMenuItem_Click);
            // 
            // createRegisterFileToolStripMenuItem
            // 
            this.createRegisterFileToolStripMenuItem.Image = ((Image)(resources.GetObject("createRegisterFileToolStripMenuItem.Image")));
            this.createRegisterFileToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.createRegisterFileToolStripMenuItem.Name = "createRegisterFileToolStripMenuItem";
            this.createRegisterFileToolStripMenuItem.Size = new Size(187, 26);
            this.createRegisterFileToolStripMenuItem.Text = "Create register list";
            this.createRegisterFileToolStripMenuItem.Click += new System.EventHandler(this.createRegisterFileToolStripMenuItem_Click);
            // 
            // openSettingFileToolStripMenuItem
            // 
            this.openSettingFileToolStripMenuItem.Image = ((Image)(resources.GetObject("openSettingFileToolStripMenuItem.Image")));
            this.openSettingFileToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.openSettingFileToolStripMenuItem.Name = "openSettingFileToolStripMenuItem";
            this.openSettingFileToolStripMenuItem.Size = new Size(187, 26);
            this.openSettingFileToolStripMenuItem.Text = "Open register list";
            this.openSettingFileToolStripMenuItem.Click += new System.EventHandler(this.openSettingFileToolStripMenuItem_Click);
            // 
            // timeScheduleToolStripMenuItem
            // 
            this.timeScheduleToolStripMenuItem.Name = "timeScheduleToolStripMenuItem";
            this.timeScheduleToolStripMenuItem.Size = new Size(187, 26);
            this.timeScheduleToolStripMenuItem.Text = "Time schedule";
            this.timeScheduleToolStripMenuItem.Click += new System.EventHandler(this.timeScheduleToolStripMenuItem_Click);
            // 
            // webSettingsToolStripMenuItem
            // 
            this.webSettingsToolStripMenuItem.Image = ((Image)(resources.GetObject("webSettingsToolStripMenuItem.Image")));
            this.webSettingsToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.webSettingsToolStripMenuItem.Name = "webSettingsToolStripMenuItem";
            this.webSettingsToolStripMenuItem.Size = new Size(187, 26);
            this.webSettingsToolStripMenuItem.Text = "Web settings";
            this.webSettingsToolStripMenuItem.Click += new System.EventHandler(this.webSettingsToolStripMenuItem_Click);
            // 
            // FormUI
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(766, 575);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.GbInitialization);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormUI";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "UI";
            this.Activated += new System.EventHandler(this.FormUI_Activated);
            this.FormClosed += new FormClosedEventHandler(this.FormUI_FormClosed);
            this.Load += new System.EventHandler(this.FormUI_Load);
            this.KeyDown += new KeyEventHandler(this.FormUI_KeyDown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.Gbox_TPO.ResumeLayout(false);
            this.Gbox_TPO.PerformLayout();
            this.GboxRH.ResumeLayout(false);
            this.GboxRH.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.Gbox_Digital.ResumeLayout(false);
            this.Gbox_Digital.PerformLayout();
            this.Panel_DO3.ResumeLayout(false);
            this.Panel_DO3.PerformLayout();
            this.Panel_DO2.ResumeLayout(false);
            this.Panel_DO2.PerformLayout();
            this.Panel_DO1.ResumeLayout(false);
            this.Panel_DO1.PerformLayout();
            this.Panel_PushButton.ResumeLayout(false);
            this.Panel_PushButton.PerformLayout();
            this.Panel_DI2.ResumeLayout(false);
            this.Panel_DI2.PerformLayout();
            this.Panel_DI1.ResumeLayout(false);
            this.Panel_DI1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.GboxRTC.ResumeLayout(false);
            this.GboxRTC.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.Panel_Baudrate.ResumeLayout(false);
            this.Panel_Baudrate.PerformLayout();
            this.Panel_NewAddress.ResumeLayout(false);
            this.Panel_NewAddress.PerformLayout();
            this.Panel_Address.ResumeLayout(false);
            this.Panel_Address.PerformLayout();
            this.Panel_CFFirmware.ResumeLayout(false);
            this.Panel_CFFirmware.PerformLayout();
            this.Panel_Firmware.ResumeLayout(false);
            this.Panel_Firmware.PerformLayout();
            this.Panel_Modul.ResumeLayout(false);
            this.Panel_Modul.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.GbInitialization.ResumeLayout(false);
            this.GbInitialization.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.GbHumidity.ResumeLayout(false);
            this.GbHumidity.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.Gb_Digital_DigitalOutputs.ResumeLayout(false);
            this.Gb_Digital_DigitalOutputs.PerformLayout();
            this.PanelDO1.ResumeLayout(false);
            this.PanelDO1.PerformLayout();
            this.PanelDO2.ResumeLayout(false);
            this.PanelDO2.PerformLayout();
            this.Gb_Digital_Digitalinputs.ResumeLayout(false);
            this.Gb_Digital_Digitalinputs.PerformLayout();
            this.PanelLatchPUSH.ResumeLayout(false);
            this.PanelLatchPUSH.PerformLayout();
            this.PanelLatchDI2.ResumeLayout(false);
            this.PanelLatchDI2.PerformLayout();
            this.PanelLatchDI1.ResumeLayout(false);
            this.PanelLatchDI1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.GbShowTime.ResumeLayout(false);
            this.GbShowTime.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.GbKnobSettings.ResumeLayout(false);
            this.GbKnobSettings.PerformLayout();
            this.GbShowMode.ResumeLayout(false);
            this.GbShowMode.PerformLayout();
            this.GbInstantEdit.ResumeLayout(false);
            this.GbInstantEdit.PerformLayout();
            this.GbQuickEdit.ResumeLayout(false);
            this.GbQuickEdit.PerformLayout();
            this.groupBox38.ResumeLayout(false);
            this.groupBox38.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.CbModesHeatcoolmode.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.tabPage15.ResumeLayout(false);
            this.tabPage15.PerformLayout();
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_presence_panacek_black)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_presence_domecek_black)).EndInit();
            this.tabPage13.ResumeLayout(false);
            this.tabPage13.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_daynight_hodiny_black)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_daynight_slunicko_black)).EndInit();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_fan_A_black)).EndInit();
            this.tabPage14.ResumeLayout(false);
            this.tabPage14.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.TabRemote.ResumeLayout(false);
            this.TabRemote.PerformLayout();
            this.TabDisplay.ResumeLayout(false);
            this.TabDisplay.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage16.ResumeLayout(false);
            this.tabPage16.PerformLayout();
            this.tabPage17.ResumeLayout(false);
            this.tabPage17.PerformLayout();
            this.tabPage18.ResumeLayout(false);
            this.tabPage18.PerformLayout();
            this.tabPage19.ResumeLayout(false);
            this.tabPage19.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.display_V2_UserPattern.ResumeLayout(false);
            this.tabPage20.ResumeLayout(false);
            this.tabPage20.PerformLayout();
            this.tabPage21.ResumeLayout(false);
            this.tabPage21.PerformLayout();
            this.tabPage22.ResumeLayout(false);
            this.tabPage22.PerformLayout();
            this.tabPage23.ResumeLayout(false);
            this.tabPage23.PerformLayout();
            this.tabPage24.ResumeLayout(false);
            this.tabPage24.PerformLayout();
            this.tabPage25.ResumeLayout(false);
            this.tabPage25.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
