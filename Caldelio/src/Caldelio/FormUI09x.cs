/*
 * Declares the state of a partial Windows Forms form. Its controls are grouped into tab pages
 * named for temperature, humidity, CO2, digital inputs and outputs, remote values, modes, user
 * patterns and settings, and are built from text boxes, combo boxes, check boxes, radio buttons,
 * picture boxes and Display_V2 controls. Beside the controls sit the communication objects from
 * the shared runtime and Modbus driver namespaces, plus int, long, ushort and string scratch
 * fields. Only the attributes field has an initializer, so the driver, the variable array, the
 * updater item and the transfer channel must all be assigned before any member is called on them.
 */
using System.IO.Ports;
using System.Windows.Forms;

using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;

using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;

using Display_V2;

namespace Caldelio
{
    public partial class FormUI09x : Form
    {
        /// <summary>
        /// This is a Windows Forms timer, so its Tick handler runs on the UI thread and can update
        /// controls directly, but any blocking serial read inside it freezes the form until it
        /// returns.
        /// </summary>
        private System.Windows.Forms.Timer ReadingTimer;
        /// <summary>
        /// A TabPage is shown only while it sits in a TabControl's TabPages collection. Setting
        /// TabPage.Visible or calling Hide has no visible effect, so hiding one of these pages at
        /// run time means removing it from the collection and inserting it again later at the
        /// wanted index.
        /// </summary>
        private TabControl tabControl1;
        private TabPage TPTemperature;
        private TabPage TPDigital;
        private TabPage TPHumidity;
        /// <summary>
        /// Setting Enabled to false on a GroupBox also disables every control inside it, so one
        /// switch on a group can lock all of its inputs at once.
        /// </summary>
        private GroupBox GbDigital;
        private Button BtDI1;
        private Button BtPush;
        private Button BTRelay1;
        private Label label6;
        private Label label4;
        private Label label5;
        private Label label3;
        private Label label2;
        /// <summary>
        /// TextBox.Text is always a string, so each numeric setting held in these temperature boxes
        /// must be parsed before it can become a register value. Empty text or text that is not a
        /// number makes int.Parse throw, while int.TryParse returns false instead.
        /// </summary>
        private TextBox Tb_Temperature_SetHeatingCurve;
        private Label label1;
        private TextBox Tb_Temperature_SetDHWTemp;
        private TextBox Tb_Temperature_SetOutsideTemp;
        private TextBox Tb_Temperature_SetNightTemp;
        private TextBox Tb_Temperature_SetTemp;
        private TextBox Tb_Temperature_SetDayTemp;
        private Label LbLatchStateDI1;
        /// <summary>
        /// A ComboBox with the default DropDown style lets the user type text that matches no item;
        /// SelectedIndex is then -1 even though Text is not empty. Code that reads these boxes by
        /// index has to handle -1.
        /// </summary>
        private ComboBox Cb_Digital_LatchStateDI1Enabled;
        private ComboBox Cb_Digital_LatchStatePUSHEnabled;
        private Button BtLatchPush;
        private Button BtLatchDI1;
        private Button Bt_Digital_PUSHClear;
        private Button Bt_Digital_LatchDI1Clear;
        private Label LbLatchStatePUSH;
        private Label label9;
        private ComboBox Cb_Digital_DO1_OfflineAction;
        private ComboBox Cb_Digital_DO1_StartAction;
        private Label label14;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label15;
        private Label label16;
        /// <summary>
        /// Decimal-place and step values in these humidity boxes arrive as text like every TextBox
        /// value, so parsing is needed before any scaling can use them.
        /// </summary>
        private TextBox Tb_Humidity_DecSetPlaces;
        private TextBox Tb_Humidity_DecShowPlace;
        private TextBox Tb_Humidity_CorrRH;
        private TextBox Tb_Humidity_MinRH;
        private TextBox Tb_Humidity_MaxRH;
        private Label LbAddress;
        private TabPage TPRemote1;
        private TextBox TbTimeActualRH;
        private TextBox TbTimeSetRH;
        private TextBox TbTimeActualTemp;
        private TextBox TbTimeSetTemp;
        private Label LbFirmware;
        private Label LbModul;
        private Label LbNewAddress;
        /// <summary>
        /// If this box supplies a Modbus unit address, the Modbus standard allows 1 to 247 for a
        /// single device, and 0 is the broadcast address.
        /// </summary>
        private ComboBox CbNewAddress;
        /// <summary>
        /// SerialPort.BaudRate throws ArgumentOutOfRangeException for a value of zero or less, so
        /// text from this box has to be a positive number before it reaches a port.
        /// </summary>
        private ComboBox CbBaudrate;
        private Label LbBaudrate;
        private TabPage TPRemote0;
        private TextBox Tb_Rem0_Value;
        /// <summary>
        /// This button and the writeAllToEepromToolStripMenuItem menu item are two separate
        /// controls. Each one fires only its own Click handlers unless both handlers are wired to
        /// the same method.
        /// </summary>
        private Button BtWriteAllToEeprom;
        private Label label29;
        private Label label28;
        private Label label27;
        private Label label23;
        private Label label22;
        private Label label32;
        private Label label31;
        private Label label30;
        private GroupBox GbInitialization;
        /// <summary>
        /// Being a TextBox, this field can be edited by the user unless ReadOnly is set, so its
        /// Text may differ from the last value put into it.
        /// </summary>
        private TextBox TbInitialization;
        private GroupBox groupBox4;
        private ComboBox Cb_Temperature_OperationMode;
        private Label label33;
        private GroupBox groupBox5;
        private Label label37;
        private Label label36;
        private Label label35;
        private Label label34;
        private TextBox Tb_Temperature_SetTemp_Min;
        private TextBox Tb_Temperature_SetTemp_Max;
        private GroupBox groupBox6;
        private Label label45;
        private Label label43;
        private Label label44;
        private Label label42;
        private TextBox Tb_Temperature_SetDHWTemp_Min;
        private TextBox Tb_Temperature_SetDHWTemp_Max;
        private Label label41;
        private Label label40;
        private Label label38;
        private TextBox Tb_Temperature_SetOutsideTemp_Max;
        private TextBox Tb_Temperature_SetOutsideTemp_Min;
        private Label label39;
        private Label label47;
        private Label label49;
        private Label label48;
        private Label label46;
        private TextBox Tb_Temperature_Step;
        private TextBox Tb_Temperature_DecShowPlace;
        private TextBox Tb_Temperature_Corr;
        private Label label50;
        private TextBox Tb_Temperature_DecSetPlace;
        private Label label51;
        private GroupBox groupBox8;
        private GroupBox GboxRH;
        private ComboBox Cb_Digital_WaitTime;
        private Label label59;
        private Label label60;
        private TextBox Tb_Humidity_Step1;
        private Label label62;
        private Label label61;
        private TextBox Tb_Humidity_SetRH;
        private Button BtInitialization;
        private Label label63;
        private GroupBox GboxDigitalOutputs;
        private GroupBox GbDigitalDI;
        private GroupBox GbHumidity;
        private TabPage TPModes;
        private TabPage TPSymbolControl;
        private TabPage TPSettings;
        private ComboBox CbModesPresencemode;
        /// <summary>
        /// tabControl2 is a second, separate TabControl. Its SelectedIndex moves on its own and is
        /// independent of tabControl1.
        /// </summary>
        private TabControl tabControl2;
        private TabPage TabRemote;
        private TabPage TabDisplay;
        private GroupBox GbShowMode;
        /// <summary>
        /// These ShowMode check boxes keep ThreeState at its default of false, so only Checked and
        /// Unchecked occur. Counting them across the whole class gives sixteen
        /// Chb_Settings_ShowMode fields, from Temperature through SetTemp.
        /// </summary>
        private CheckBox Chb_Settings_ShowMode_Temperature;
        private CheckBox Chb_Settings_ShowMode_Humidity;
        private Label label71;
        private TextBox Tb_Settings_EditReturnTime;
        private Label label70;
        private TextBox Tb_Settings_ShowTime;
        private CheckBox Chb_Settings_ShowMode_NightTemp;
        private CheckBox Chb_Settings_ShowMode_DayTemp;
        private CheckBox Chb_Settings_ShowMode_Time;
        private Label label73;
        private TextBox Tb_Settings_LongPushTime;
        private TextBox Tb_Rem1_Value;
        private GroupBox GbQuickEdit;
        /// <summary>
        /// RadioButtons with AutoCheck on clear each other only when they share the same parent
        /// container. Seven Rb_Settings_QuickEditMode fields exist in this class: these five,
        /// ChangeShowMode and UserPatternMode, declared further down. Whether only one of the seven
        /// can be checked therefore depends on where each one is placed.
        /// </summary>
        private RadioButton Rb_Settings_QuickEditMode_HeatCoolMode;
        private RadioButton Rb_Settings_QuickEditMode_Fan;
        private RadioButton Rb_Settings_QuickEditMode_DayNIghtMode;
        private RadioButton Rb_Settings_QuickEditMode_PresenceMode;
        private RadioButton Rb_Settings_QuickEditMode_None;
        private PictureBox picture_presence_panacek_black;
        private PictureBox picture_presence_domecek_black;
        private Label label76;
        /// <summary>
        /// Each Cb_Modes ComboBox here stands beside a value of the same name, such as DayTemp,
        /// Humidity or Remote0. More of them are declared further down: Remote2, Remote3, Remote4,
        /// TPG and Time.
        /// </summary>
        private ComboBox Cb_Modes_DayTemp;
        private Label label64;
        private ComboBox Cb_Modes_Humidity;
        private ComboBox Cb_Modes_Remote1;
        private Label label69;
        private ComboBox Cb_Modes_OutsideTemp;
        private ComboBox Cb_Modes_DHWTemp;
        private ComboBox Cb_Modes_Remote0;
        private Label label78;
        private Label label67;
        private Label label68;
        private ComboBox Cb_Modes_Temp;
        private ComboBox Cb_Modes_NightTemp;
        private Label label77;
        private Label label66;
        private ComboBox CbModesDaynightmode;
        private PictureBox picture_fan_A_black;
        private ComboBox CbModesFan;
        private ComboBox CbModesHeatCool;
        private PictureBox picture_daynight_slunicko_black;
        private PictureBox picture_daynight_hodiny_black;
        private PictureBox picture_heatcoo_vypnuto_black;
        private Label label79;
        private ComboBox Cb_Modes_HeatingCurve;
        /// <summary>
        /// Despite the Cb prefix, this field is a TabControl, not a ComboBox, so list APIs such as
        /// SelectedIndex on items do not apply here.
        /// </summary>
        private TabControl CbModesHeatcoolmode;
        private TabPage tabPage11;
        private TabPage tabPage12;
        private TabPage tabPage13;
        private TabPage tabPage14;
        private TabPage tabPage15;
        /// <summary>
        /// Fan options exist twice, once as five CheckBoxes (FanMan3, FanMan2, FanMan1, FanAuto and
        /// FanOff, declared later) and once as five RbModesFanSet radio buttons. CheckBoxes allow
        /// any combination to be marked, whereas radio buttons in one container allow just one.
        /// </summary>
        private CheckBox ChbModesFanMan3;
        private CheckBox ChbModesFanMan2;
        private CheckBox ChbModesFanMan1;
        private CheckBox ChbModesFanAuto;
        private PictureBox pictureBox21;
        private PictureBox pictureBox15;
        private PictureBox pictureBox18;
        private PictureBox pictureBox17;
        private PictureBox pictureBox16;
        private PictureBox pictureBox8;
        private PictureBox pictureBox7;
        private PictureBox pictureBox12;
        private PictureBox pictureBox27;
        private PictureBox pictureBox25;
        private PictureBox pictureBox24;
        private PictureBox pictureBox23;
        private PictureBox pictureBox22;
        /// <summary>
        /// The DayNight CheckBoxes number seven once Automode and Holiday are counted. They match
        /// the seven Rb_Modes_DayNight radio buttons option for option: DayAuto, Nightauto,
        /// DayManual, NightManual, Off, Automode and Holiday.
        /// </summary>
        private CheckBox ChB_Modes_DayNight_Off;
        private CheckBox ChB_Modes_DayNight_NightManual;
        private CheckBox ChB_Modes_DayNight_DayManual;
        private CheckBox ChB_Modes_DayNight_Nightauto;
        private CheckBox ChB_Modes_DayNight_DayAuto;
        private PictureBox pictureBox33;
        private PictureBox pictureBox28;
        private PictureBox pictureBox4;
        private PictureBox pictureBox10;
        private PictureBox pictureBox1;
        /// <summary>
        /// The five HeatCool CheckBoxes pair one to one with the five RbModesHeatCoolSet radio
        /// buttons: Auto, Fanonly, Coolonly, Heatonly and Off.
        /// </summary>
        private CheckBox ChbModesHeatCoolAuto;
        private CheckBox ChbModesHeatCoolFanonly;
        private CheckBox ChbModesHeatCoolCoolonly;
        private CheckBox ChbModesHeatCoolHeatonly;
        private CheckBox ChbModesHeatCoolOff;
        private PictureBox pictureBox34;
        private PictureBox pictureBox36;
        private PictureBox pictureBox35;
        private PictureBox pictureBox19;
        private PictureBox pictureBox5;
        /// <summary>
        /// Counting Auto and Vacation, declared later, there are six Presence CheckBoxes. They
        /// match the six RbModesPresenceSet radio buttons: Party, Off, Standby, Comfort, Vacation
        /// and Auto.
        /// </summary>
        private CheckBox ChbModesPresenceParty;
        private CheckBox ChbModesPresenceOff;
        private CheckBox ChbModesPresenceStandby;
        private CheckBox ChbModesPresenceComfort;
        private PictureBox pictureBox50;
        private PictureBox pictureBox45;
        private PictureBox pictureBox48;
        private PictureBox pictureBox47;
        private PictureBox pictureBox39;
        /// <summary>
        /// Each mode group has its own WriteToEeprom button and Reset button: Fan, DayNight,
        /// HeatCool, Presence and UserPattern. Pressing one group's button leaves the other groups
        /// untouched unless the handlers share code.
        /// </summary>
        private Button BtModesFanWriteToEeprom;
        private GroupBox groupBox19;
        private Button BtModesDayNightWriteToEeprom;
        private GroupBox groupBox24;
        private Button BtModesHeatCoolWriteToEeprom;
        private GroupBox groupBox29;
        private Button BtModesPresenceWriteToEeprom;
        private GroupBox groupBox33;
        private PictureBox pictureBox26;
        private PictureBox pictureBox29;
        private PictureBox pictureBox30;
        private PictureBox pictureBox31;
        /// <summary>
        /// button26, label74 and the comboBox17 to comboBox27 fields carry designer default names,
        /// so their role can only be read from the handlers and layout that use them.
        /// </summary>
        private Button button26;
        private Label label74;
        private Label label75;
        private Label label82;
        private Label label85;
        private ComboBox comboBox17;
        private ComboBox comboBox19;
        private ComboBox comboBox20;
        private Label label87;
        private Label label89;
        private ComboBox comboBox21;
        private ComboBox comboBox23;
        private ComboBox comboBox24;
        private Label label91;
        private Label label93;
        private Label label94;
        private ComboBox comboBox25;
        private ComboBox comboBox26;
        private ComboBox comboBox27;
        /// <summary>
        /// ShowDialog on these dialogs returns DialogResult.OK only when the user confirms.
        /// FileName should be read only after that result, because a cancelled dialog keeps the
        /// previous or empty name.
        /// </summary>
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private GroupBox GbSerialPort;
        private Label label103;
        /// <summary>
        /// The double underscore is part of this field's name and has to be written that way. The
        /// System.IO.Ports StopBits enum has None, One, Two and OnePointFive, and assigning None to
        /// SerialPort.StopBits throws ArgumentOutOfRangeException.
        /// </summary>
        private ComboBox Cb_Settings_SerialPort__StopBits;
        private Label label104;
        /// <summary>
        /// The System.IO.Ports Parity enum offers None, Odd, Even, Mark and Space, so any text
        /// chosen here has to map onto one of those five members.
        /// </summary>
        private ComboBox Cb_Settings_SerialPort_Parity;
        private GroupBox GbKnobSettings;
        /// <summary>
        /// Despite the Chb prefix, this field and the next one are ComboBoxes, so their state is
        /// read through selection, not a Checked property.
        /// </summary>
        private ComboBox Chb_Settings_KnobSettings_InstantEdit;
        private ComboBox Chb_Settings_KnobSettings_LongEdit;
        private Label label106;
        private Label label105;
        private TabPage TPRemote2;
        private TextBox Tb_Rem2_Value;
        private TabPage TPRemote3;
        private TabPage TPRemote4;
        private TextBox Tb_Rem3_Value;
        private TextBox Tb_Rem4_Value;
        private CheckBox Chb_Settings_ShowMode_HeatingCurve;
        private CheckBox Chb_Settings_ShowMode_DHWTemp;
        private CheckBox Chb_Settings_ShowMode_OutsideTemp;
        private CheckBox Chb_Settings_ShowMode_Remote4;
        private CheckBox Chb_Settings_ShowMode_Remote3;
        private CheckBox Chb_Settings_ShowMode_Remote2;
        private CheckBox Chb_Settings_ShowMode_Remote1;
        private CheckBox Chb_Settings_ShowMode_Remote0;
        private Label label123;
        private ComboBox Cb_Modes_Remote3;
        private Label label124;
        private Label label122;
        private ComboBox Cb_Modes_Remote4;
        private ComboBox Cb_Modes_Remote2;
        /// <summary>
        /// ChangeShowMode belongs to the QuickEditMode radio set declared earlier. Being declared
        /// separately does not change how it groups; only its parent container decides that.
        /// </summary>
        private RadioButton Rb_Settings_QuickEditMode_ChangeShowMode;
        private GroupBox GbInstantEdit;
        /// <summary>
        /// Twelve Rb_Settings_InstantEdit radio buttons are declared here, one for each value:
        /// Temp, Humidity, DayTemp, NightTemp, OutsideTemp, DHWTemp, HeatingCurve and Remote0 to
        /// Remote4.
        /// </summary>
        private RadioButton Rb_Settings_InstantEdit_DHWTemp;
        private RadioButton Rb_Settings_InstantEdit_OutsideTemp;
        private RadioButton Rb_Settings_InstantEdit_NightTemp;
        private RadioButton Rb_Settings_InstantEdit_DayTemp;
        private RadioButton Rb_Settings_InstantEdit_Humidity;
        private RadioButton Rb_Settings_InstantEdit_Temp;
        private RadioButton Rb_Settings_InstantEdit_Remote4;
        private RadioButton Rb_Settings_InstantEdit_Remote1;
        private RadioButton Rb_Settings_InstantEdit_Remote3;
        private RadioButton Rb_Settings_InstantEdit_Remote0;
        private RadioButton Rb_Settings_InstantEdit_Remote2;
        private RadioButton Rb_Settings_InstantEdit_HeatingCurve;
        private Label label18;
        private Button BtModesPresenceReset;
        private CheckBox ChB_Modes_DayNight_Automode;
        private PictureBox pictureBox9;
        private RadioButton Rb_Modes_DayNight_DayAuto;
        private RadioButton Rb_Modes_DayNight_Automode;
        private RadioButton Rb_Modes_DayNight_Off;
        private RadioButton Rb_Modes_DayNight_NightManual;
        private RadioButton Rb_Modes_DayNight_DayManual;
        private RadioButton Rb_Modes_DayNight_Nightauto;
        private Button BtModesDayNightReset;
        private RadioButton RbModesPresenceSetParty;
        private RadioButton RbModesPresenceSetOff;
        private RadioButton RbModesPresenceSetStandby;
        private RadioButton RbModesPresenceSetComfort;
        private CheckBox ChbModesFanOff;
        private PictureBox pictureBox2;
        private PictureBox pictureBox6;
        private RadioButton RbModesFanSetMan3;
        private RadioButton RbModesFanSetMan2;
        private RadioButton RbModesFanSetMan1;
        private RadioButton RbModesFanSetOff;
        private RadioButton RbModesFanSetAuto;
        private Button BtModesFanReset;
        private RadioButton RbModesHeatCoolSetAuto;
        private RadioButton RbModesHeatCoolSetFanonly;
        private RadioButton RbModesHeatCoolSetCoolonly;
        private RadioButton RbModesHeatCoolSetHeatonly;
        private RadioButton RbModesHeatCoolSetOff;
        private Button BtModesHeatCoolReset;
        private GroupBox GbMbReceive;
        private Label label125;
        /// <summary>
        /// Only this setting in the Modbus receive group is a CheckBox; the answer delay and
        /// timeout are ComboBoxes, so their values are read as text or as a selected index.
        /// </summary>
        private CheckBox Chb_Settings_MBReceive_PerPartes;
        private ComboBox Cb_Settings_MBReceive_AnswerDelay;
        /// <summary>
        /// Each of Remote0 to Remote4 has the same five TextBoxes: SetPlace, ShowPlace, Step, Max
        /// and Min. A change to one remote's layout or parsing has to be repeated for the other
        /// four to keep them alike.
        /// </summary>
        private TextBox Tb_Rem0_SetPlace;
        private Label label97;
        private Label label98;
        private TextBox Tb_Rem0_ShowPlace;
        private Label label88;
        private TextBox Tb_Rem0_Step;
        private Label label90;
        private TextBox Tb_Rem0_Max;
        private Label label92;
        private TextBox Tb_Rem0_Min;
        private TextBox Tb_Rem1_SetPlace;
        private Label label96;
        private Label label95;
        private TextBox Tb_Rem1_ShowPlace;
        private Label label86;
        private TextBox Tb_Rem1_Step;
        private Label label84;
        private TextBox Tb_Rem1_Max;
        private Label label83;
        private TextBox Tb_Rem1_Min;
        private TextBox Tb_Rem2_SetPlace;
        private Label label107;
        private Label label108;
        private TextBox Tb_Rem2_ShowPlace;
        private Label label109;
        private TextBox Tb_Rem2_Step;
        private Label label110;
        private TextBox Tb_Rem2_Max;
        private Label label111;
        private TextBox Tb_Rem2_Min;
        private TextBox Tb_Rem3_ShowPlace;
        private Label label112;
        private Label label113;
        private TextBox Tb_Rem3_SetPlace;
        private Label label114;
        private TextBox Tb_Rem3_Step;
        private Label label115;
        private TextBox Tb_Rem3_Max;
        private Label label116;
        private TextBox Tb_Rem3_Min;
        private TextBox Tb_Rem4_SetPlace;
        private Label label117;
        private Label label118;
        private TextBox Tb_Rem4_ShowPlace;
        private Label label119;
        private TextBox Tb_Rem4_Step;
        private Label label120;
        private TextBox Tb_Rem4_Max;
        private Label label121;
        private TextBox Tb_Rem4_Min;
        private GroupBox GbShowTime;
        private Label label126;
        private RadioButton RbModesPresenceSetVacation;
        private RadioButton RbModesPresenceSetAuto;
        private CheckBox ChbModesPresenceAuto;
        private CheckBox ChbModesPresenceVacation;
        private PictureBox pictureBox20;
        private PictureBox pictureBox11;
        private PictureBox pictureBox32;
        private PictureBox pictureBox38;
        private RadioButton Rb_Modes_DayNight_Holiday;
        private CheckBox ChB_Modes_DayNight_Holiday;
        private PictureBox pictureBox37;
        private GroupBox GbWriteProtect;
        private Label label101;
        private TextBox Tb_Settings_DelayTime;
        private Label label100;
        private ComboBox Cb_Modes_TPG;
        private Label label99;
        private ComboBox Cb_Modes_Time;
        private Label label130;
        private ComboBox Cb_Settings_MBReceive_Timeout;
        private Label label129;
        /// <summary>
        /// These Display_V2 fields come from the Display_V2 namespace, which is why the type is
        /// written fully qualified.
        /// </summary>
        private Display_V2.Display_V2 Display_Display;
        /// <summary>
        /// Counting the five display_V2_UserPattern fields further down, the class holds twelve
        /// Display_V2 instances in total.
        /// </summary>
        private Display_V2.Display_V2 Display_Remote;
        private Display_V2.Display_V2 display_Remote0;
        private Display_V2.Display_V2 display_Remote1;
        private Display_V2.Display_V2 display_Remote2;
        private Display_V2.Display_V2 display_Remote3;
        private Display_V2.Display_V2 display_Remote4;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem mainToolStripMenuItem;
        private ToolStripMenuItem closeToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem graphToolStripMenuItem;
        private ToolStripMenuItem createRegisterFileToolStripMenuItem;
        private ToolStripMenuItem writeAllToEepromToolStripMenuItem;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusSTATUS;
        private ToolStripMenuItem openSettingFileToolStripMenuItem;
        /// <summary>
        /// ToolStripProgressBar.Value throws ArgumentOutOfRangeException outside Minimum to
        /// Maximum, which default to 0 and 100. With the defaults, setting 101 throws, so progress
        /// counts must be scaled into that range first.
        /// </summary>
        private ToolStripProgressBar toolStripProgressBar1;
        private ToolStripMenuItem webSettingsToolStripMenuItem;
        private TabPage tabPage9;
        /// <summary>
        /// Despite the Cb prefix, CbModesUserPatern1 to 5 are CheckBoxes and are read through
        /// Checked. Only CbModesUserPaternEnable, declared below, is a ComboBox.
        /// </summary>
        private CheckBox CbModesUserPatern5;
        private CheckBox CbModesUserPatern4;
        private CheckBox CbModesUserPatern3;
        private CheckBox CbModesUserPatern2;
        private CheckBox CbModesUserPatern1;
        private Button BtModesUserPatternReset;
        private Button BtModesUserpatternWriteToEeprom;
        private ComboBox CbModesUserPaternEnable;
        private GroupBox groupBox21;
        /// <summary>
        /// The five RbModesUserPaternSet radio buttons mirror the five user pattern CheckBoxes one
        /// for one.
        /// </summary>
        private RadioButton RbModesUserPaternSet5;
        private RadioButton RbModesUserPaternSet4;
        private RadioButton RbModesUserPaternSet3;
        private RadioButton RbModesUserPaternSet2;
        private RadioButton RbModesUserPaternSet1;
        /// <summary>
        /// One ToolTip component can serve any number of controls through SetToolTip, so this
        /// single field may carry the hints of many controls.
        /// </summary>
        private ToolTip toolTip1;
        private CheckBox Chb_Settings_ShowMode_TPO;
        private RadioButton Rb_Settings_QuickEditMode_UserPatternMode;
        private TabPage TPUserPattern;
        /// <summary>
        /// Despite its display_V2 prefix, this field is a TabControl hosting the user pattern
        /// pages; the Display_V2 controls are the display_V2_UserPattern1 to 5 fields.
        /// </summary>
        private TabControl display_V2_UserPattern;
        private TabPage tabPage20;
        private TabPage tabPage21;
        private TabPage tabPage22;
        private TabPage tabPage23;
        private TabPage tabPage24;
        private Display_V2.Display_V2 display_V2_UserPattern2;
        private Display_V2.Display_V2 display_V2_UserPattern3;
        private Display_V2.Display_V2 display_V2_UserPattern4;
        private Display_V2.Display_V2 display_V2_UserPattern5;
        private Display_V2.Display_V2 display_V2_UserPattern1;
        /// <summary>
        /// Despite their Picture prefix, PictureInit and PictureWriteLock are
        /// ToolStripStatusLabels. A status label can show an Image alongside its Text.
        /// </summary>
        private ToolStripStatusLabel PictureInit;
        private ToolStripStatusLabel PictureWriteLock;
        /// <summary>
        /// These are plain Panels, so their state is shown through properties such as BackColor
        /// rather than through a value property.
        /// </summary>
        private Panel PanelLatchDI1;
        private Panel PanelLatchPUSH;
        private Panel PanelDO1;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private Label label53;
        private Label LbDO1;
        private Label LbDI1;
        private Label label140;
        private Label label143;
        private Label label145;
        private Label label144;
        private PictureBox PbMinSize;
        private PictureBox PbMaxSize;
        /// <summary>
        /// Address, firmware and module values are held in TextBoxes, so they are strings. Turning
        /// hexadecimal text into a number needs a base-16 parse, such as Convert.ToInt32(text, 16),
        /// which turns "1A" into 26.
        /// </summary>
        private TextBox TbAddress;
        private TextBox TbFirmwareHex;
        private TextBox TbModulHexa;
        private ToolStripStatusLabel toolStripStatusUPTIME;
        /// <summary>
        /// The CO2 tab holds the actual values in both percent and ppm, the settings for 0 and 100
        /// percent, a correction, a set point and a hysteresis, all as TextBoxes, along with
        /// ComboBoxes for the operation mode and DO1.
        /// </summary>
        private TabPage TPCO2;
        private TextBox Tb_CO2_CO2corr;
        private TextBox Tb_CO2_0percentCO2;
        private TextBox Tb_CO2_100percentCO2;
        private Label label148;
        private TextBox Tb_CO2_ActualCO2percent;
        private Label label142;
        private Label label81;
        private Label label147;
        private TextBox Tb_CO2_ActualCO2ppm;
        private Label label141;
        private Label label65;
        private Label label25;
        private Label label8;
        private GroupBox groupBox3;
        private TextBox Tb_CO2_CO2set;
        private Label label10;
        private Label label7;
        private CheckBox Chb_Settings_ShowMode_CO2;
        private ComboBox Cb_CO2_OperationMode;
        private Label label17;
        private ComboBox Cb_CO2_DO1settings;
        private Label label21;
        private TextBox Tb_CO2_CO2Hysteresis;
        private Label label20;
        private Label label19;
        private Panel panel1;
        private GroupBox groupBox7;
        private Panel panel2;
        private CheckBox Chb_Settings_ShowMode_SetTemp;
        /// <summary>
        /// This write-protect CheckBox and the allowwrite field are separate pieces of state.
        /// Checking the box does not change the field unless a handler copies it across.
        /// </summary>
        private CheckBox Chb_Settings_WriteProtect_Enable;
        private Label label24;

        // readable/writable variables
        private Int64CommunicationVariable mStatus;
        /// <summary>
        /// This array is null until something assigns it, so any indexing before that throws a
        /// NullReferenceException.
        /// </summary>
        private Int64CommunicationVariable[] m100Variables;

        // items for status writing
        private UpdaterItem mStatusItem;
        /// <summary>
        /// This reference is null until assigned; check it before use.
        /// </summary>
        private FormTransferChannel frmTransfer;

        /// <summary>
        /// Like the other fields here without an initializer, the driver stays null until set, so
        /// communication calls before that fail.
        /// </summary>
        private ModbusUpdateDriver mDriver;

        /// <summary>
        /// This field is initialized inline, so it is already constructed before the constructor
        /// body runs.
        /// </summary>
        RuntimeValueAttributes attributes = new RuntimeValueAttributes();

        /// <summary>
        /// This flag starts as false because a bool field defaults to false, so any write gated on
        /// it stays off until the code sets it.
        /// </summary>
        bool allowwrite;
        /// <summary>
        /// These int and long fields default to zero, so reading them before the first assignment
        /// yields 0 rather than an error.
        /// </summary>
        int br;
        /// <summary>
        /// channel, realadresamoduluUI and readadresamoduluUI are three independent ints. A value
        /// stored in one is not seen through the others.
        /// </summary>
        int channel;
        int realadresamoduluUI;
        int readadresamoduluUI;
        int bordersize;
        /// <summary>
        /// Five long scratch fields exist. A long cast to ushort keeps only the low 16 bits in the
        /// default unchecked context, so (ushort)70000 gives 4464, which is 70000 minus 65536. In a
        /// checked context the same cast throws OverflowException.
        /// </summary>
        long longvalue;
        long longvalue1;
        long longvalue2;
        long longvalue3;
        long longvalue4;
        /// <summary>
        /// uptime is a long, so it is far from overflowing at any count a device could reach. Any
        /// conversion to text or TimeSpan for display has to happen where it is read.
        /// </summary>
        long uptime;
        /// <summary>
        /// A ushort holds 0 to 65535, which is exactly one 16-bit Modbus register; larger values do
        /// not fit without truncation.
        /// </summary>
        ushort shortvalue;
        /// <summary>
        /// These public string fields are null until assigned, so concatenating them is fine but
        /// calling members on them is not.
        /// </summary>
        public string cassec;
        /// <summary>
        /// These three public strings can be read and assigned by any code holding a reference to
        /// the form. Being plain fields rather than controls, they can be set from any thread, but
        /// reads and writes across threads are not synchronized.
        /// </summary>
        public string casmin;
        public string cashod;
        /// <summary>
        /// lastvalue is public like the three fields above it, so code outside the form can
        /// overwrite it between two reads made by the form.
        /// </summary>
        public string lastvalue;
    }
}
