/*
 * Declares the state of a partial Windows Forms window that shows and edits a device's settings
 * and live values. It holds many input and display controls arranged on tab pages and group boxes,
 * a menu, a status strip, file dialogs, a timer and a serial port. Beside them sit typed Int64
 * communication variables, an updater entry and a Modbus update driver. Scalar fields for
 * addresses, a channel, time parts and a write flag are shared state that any method of the class
 * can read or change. Dispose releases the components container first and then the base form.
 */
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using System.Threading;



namespace Caldelio
{
    public partial class FormFC091 : Form
    {
        /// <summary>
        /// These two buttons are kept as fields, so their Enabled, Text or look can be changed from
        /// any method of the form. A control declared only as a local variable would not allow
        /// that.
        /// </summary>
        private System.Windows.Forms.Button btdi2;
        private System.Windows.Forms.Button btdi1;
        private System.Windows.Forms.GroupBox groupBox17;
        /// <summary>
        /// A ComboBox reports SelectedIndex -1 and a null SelectedItem while nothing is chosen.
        /// Code that turns this or any other combo box on the form into a number must handle that
        /// case first, or it will index out of range or dereference null.
        /// </summary>
        private System.Windows.Forms.ComboBox CbBaudrate;
        private System.Windows.Forms.ComboBox CbNewAddress;
        private System.Windows.Forms.Label LbBaudrate;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label LbAddress;
        /// <summary>
        /// Labels only display text and raise no input events of their own. A value written into
        /// their Text is for reading by the user, and code that needs the number again has to keep
        /// it elsewhere or parse it back.
        /// </summary>
        private System.Windows.Forms.Label LbFirmware;
        private System.Windows.Forms.Label LbModul;
        private System.Windows.Forms.Button btoutfan3;
        private System.Windows.Forms.Button btoutfan1;
        private System.Windows.Forms.Button btoutfan2;
        private System.Windows.Forms.Button btoutcool;
        private System.Windows.Forms.Button btoutheat;
        /// <summary>
        /// TextBox.Text is always a string. Any reading shown in these boxes must be formatted by
        /// code, and any value read back must be parsed. int.Parse throws on letters or an empty
        /// box, where int.TryParse returns false and leaves the result at 0.
        /// </summary>
        private System.Windows.Forms.TextBox TbPIDHeat;
        private System.Windows.Forms.TextBox TbUCcommstate;
        private System.Windows.Forms.TextBox TbFanspeed;
        private System.Windows.Forms.TextBox TbPIDCool;
        private System.Windows.Forms.TextBox TbSetptHeat;
        private System.Windows.Forms.TextBox TbSetptCool;
        private System.Windows.Forms.TextBox TbActTemp;
        /// <summary>
        /// Only the selected TabPage is visible, but the controls on the other pages stay members
        /// of this form and keep their property values. Code can read and write them whichever tab
        /// the user has open.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label125;
        /// <summary>
        /// These temperature boxes accept free text, so nothing in the control itself limits the
        /// range or format of what is typed. Any limits must be checked by the code that reads the
        /// Text before the value is sent anywhere.
        /// </summary>
        private System.Windows.Forms.TextBox Tb_Temperature_SetDayHeatingTemp;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox Tb_Temperature_SetTempCorrection;
        private System.Windows.Forms.TextBox Tb_Temperature_SetDayCoolingTemp;
        private System.Windows.Forms.TextBox Tb_Temperature_SetDepressionCoolingTemp;
        private System.Windows.Forms.TextBox Tb_Temperature_SetDepressionHeatingTemp;
        private System.Windows.Forms.TextBox Tb_Temperature_SetNightHeatingTemp;
        private System.Windows.Forms.TextBox Tb_Temperature_MaxUserSettingsTemp;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.TextBox Tb_Temperature_SetNightCoolingTemp;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.TextBox Tb_Temperature_MinRelativeTempCorrection;
        private System.Windows.Forms.TextBox Tb_Temperature_MinUserSettingsTemp;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Reading SelectedIndex here gives a zero-based position in the list, not the item's text.
        /// If the items are reordered in the list, every piece of code that maps the index to a
        /// stage number has to change with them.
        /// </summary>
        private System.Windows.Forms.ComboBox Cb_Outputs_ManualOverFan_Stage;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The StopBits enum of System.IO.Ports has None, One, Two and OnePointFive, and SerialPort
        /// rejects None with an ArgumentOutOfRangeException. A choice from this box that is handed
        /// to a SerialPort therefore has to map to one of the other three values.
        /// </summary>
        private System.Windows.Forms.ComboBox Cb_SerialPortSettings_StopBits;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Parity in System.IO.Ports has five values: None, Odd, Even, Mark and Space. Mapping this
        /// box by SelectedIndex only works while the list items stay in the enum's order.
        /// </summary>
        private System.Windows.Forms.ComboBox Cb_SerialPortSettings_Parity;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// SerialPort.BaudRate must be greater than zero, or the setter throws
        /// ArgumentOutOfRangeException. Text from this box therefore needs parsing into a positive
        /// integer, such as 9600 from "9600", before it is assigned.
        /// </summary>
        private System.Windows.Forms.ComboBox Cb_SerialPortSettings_Baudrate;
        /// <summary>
        /// Setting Checked from code raises CheckedChanged exactly as a mouse click does. Code that
        /// refreshes these boxes from values read from the device can therefore run any handler
        /// attached to them, including one that writes back.
        /// </summary>
        private System.Windows.Forms.CheckBox Chb_Outputs_ManualOverCool;
        private System.Windows.Forms.CheckBox Chb_Outputs_ManualOverHeat;
        private System.Windows.Forms.CheckBox Chb_Outputs_ManualOverFan;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// This is a TextBox, even though the name has the Cb prefix used for combo boxes elsewhere
        /// on this form.
        /// </summary>
        private System.Windows.Forms.TextBox Cb_Outputs_ManualOverCool_Value;
        /// <summary>
        /// This is a TextBox as well, despite its Cb prefix.
        /// </summary>
        private System.Windows.Forms.TextBox Cb_Outputs_ManualOverHeat_Value;
        private System.Windows.Forms.TextBox Tb_Act_Output;
        /// <summary>
        /// This is a Windows Forms timer, so its Tick handler runs on the UI thread. Code in that
        /// handler can update controls directly without Invoke.
        /// </summary>
        private System.Windows.Forms.Timer ReadingTimer;
        private System.Windows.Forms.GroupBox groupBox10;
        /// <summary>
        /// Each of these check boxes holds one independent bool in Checked. Unlike radio buttons,
        /// checking one does not clear another, so any number of them, including none, can be set
        /// at the same time.
        /// </summary>
        private System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Day;
        /// <summary>
        /// A PictureBox does not dispose the previous Image when a new one is assigned. Swapping
        /// images here repeatedly without disposing the old ones keeps every replaced bitmap alive
        /// until the garbage collector runs.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Comfort;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Night;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Precomfort;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.PictureBox pictureBox22;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.PictureBox pictureBox24;
        private System.Windows.Forms.PictureBox pictureBox21;
        private System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Party;
        private System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Auto;
        private System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Depression;
        private System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Economy;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label58;
        /// <summary>
        /// If the parts of a date and time held in these boxes are combined into a DateTime, each
        /// must first be parsed and kept in range: 0 to 59 for seconds and minutes, 0 to 23 for
        /// hours, and a day valid for the month. Otherwise the DateTime constructor throws
        /// ArgumentOutOfRangeException; for example, hour 24 fails while hour 23 is accepted.
        /// </summary>
        private System.Windows.Forms.TextBox TbSynchronizeSeconds;
        private System.Windows.Forms.TextBox TbSynchronizeMinute;
        private System.Windows.Forms.TextBox TbSynchronizeHour;
        private System.Windows.Forms.CheckBox ChbSynchronizePCTime;
        /// <summary>
        /// The weekday choice is kept separately from the day-of-month box, so nothing here stops
        /// the two from disagreeing. A DateTime computes DayOfWeek itself and would ignore a
        /// mismatched choice.
        /// </summary>
        private System.Windows.Forms.ComboBox CbSynchronizeDay;
        private System.Windows.Forms.TextBox TbSynchronizeYear;
        private System.Windows.Forms.TextBox TbSynchronizeMonth;
        private System.Windows.Forms.TextBox TbSynchronizeDaynumber;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox Tb_RTC_Date;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox Tb_RTC_Day;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox Tb_RTC_Time;
        /// <summary>
        /// A Button's Click handler runs on the UI thread. A long blocking exchange started from it
        /// freezes the whole window until that exchange returns.
        /// </summary>
        private System.Windows.Forms.Button BtSynchronize;
        private System.Windows.Forms.PictureBox pictureBox25;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox20;
        private System.Windows.Forms.PictureBox pictureBox26;
        private System.Windows.Forms.PictureBox pictureBox27;
        private System.Windows.Forms.PictureBox pictureBox28;
        private System.Windows.Forms.PictureBox pictureBox29;
        private System.Windows.Forms.PictureBox pictureBox30;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.ComboBox Cb_Inputs_DI1_regulation;
        private System.Windows.Forms.Button BtInputsDI1;
        private System.Windows.Forms.Button BtInputsDI2;
        private System.Windows.Forms.ComboBox Cb_Inputs_DI2_NormalState;
        private System.Windows.Forms.ComboBox Cb_Inputs_DI1_NormalState;
        private System.Windows.Forms.ComboBox Cb_Inputs_DI2_regulation;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.CheckBox Chb_EditModes_TimeProgram;
        private System.Windows.Forms.CheckBox Chb_EditModes_FanMode;
        private System.Windows.Forms.CheckBox Chb_EditModes_TempCorrection;
        private System.Windows.Forms.CheckBox Chb_EditModes_PresenceMode;
        private System.Windows.Forms.CheckBox Chb_EditModes_DayTemp;
        private System.Windows.Forms.CheckBox Chb_EditModes_Time;
        private System.Windows.Forms.CheckBox Chb_EditModes_NightTemp;
        private System.Windows.Forms.CheckBox Chb_EditModes_CoolingDepressTemp;
        private System.Windows.Forms.CheckBox Chb_EditModes_DepressTemp;
        private System.Windows.Forms.CheckBox Chb_EditModes_CoolingNightTemp;
        private System.Windows.Forms.CheckBox Chb_EditModes_CoolingDayTemp;
        /// <summary>
        /// RadioButtons with AutoCheck on clear their siblings in the same parent container when
        /// one is checked. Only one of these mode buttons per container can be set at a time, while
        /// buttons in different containers do not affect each other.
        /// </summary>
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Economy;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Precomfort;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Comfort;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Party;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Auto;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Depression;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Night;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Day;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.CheckBox Chb_FanMode_Allowed_Auto;
        private System.Windows.Forms.CheckBox Chb_FanMode_Allowed_Man3;
        private System.Windows.Forms.CheckBox Chb_FanMode_Allowed_Man2;
        private System.Windows.Forms.CheckBox Chb_FanMode_Allowed_Off;
        private System.Windows.Forms.CheckBox Chb_FanMode_Allowed_Man1;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.TabPage tabPage12;
        /// <summary>
        /// Switching from one radio button to another raises CheckedChanged twice: once on the
        /// button being cleared and once on the one being set. A handler shared by these fan
        /// buttons must test Checked before acting, or it will run for both.
        /// </summary>
        private System.Windows.Forms.RadioButton Rb_FanMode_Set_Man3;
        private System.Windows.Forms.RadioButton Rb_FanMode_Set_Man2;
        private System.Windows.Forms.RadioButton Rb_FanMode_Set_Man1;
        private System.Windows.Forms.RadioButton Rb_FanMode_Set_Off;
        private System.Windows.Forms.RadioButton Rb_FanMode_Set_Auto;
        private System.Windows.Forms.PictureBox pictureBox42;
        private System.Windows.Forms.PictureBox pictureBox48;
        private System.Windows.Forms.PictureBox pictureBox49;
        private System.Windows.Forms.PictureBox pictureBox50;
        private System.Windows.Forms.PictureBox pictureBox59;
        private System.Windows.Forms.PictureBox pictureBox61;
        private System.Windows.Forms.PictureBox pictureBox62;
        private System.Windows.Forms.PictureBox pictureBox47;
        private System.Windows.Forms.PictureBox pictureBox46;
        private System.Windows.Forms.PictureBox pictureBox39;
        private System.Windows.Forms.PictureBox pictureBox45;
        private System.Windows.Forms.PictureBox pictureBox40;
        private System.Windows.Forms.PictureBox pictureBox33;
        private System.Windows.Forms.PictureBox pictureBox38;
        private System.Windows.Forms.PictureBox pictureBox34;
        private System.Windows.Forms.PictureBox pictureBox35;
        private System.Windows.Forms.PictureBox pictureBox44;
        private System.Windows.Forms.PictureBox pictureBox31;
        private System.Windows.Forms.PictureBox pictureBox32;
        private System.Windows.Forms.PictureBox pictureBox43;
        private System.Windows.Forms.PictureBox pictureBox37;
        private System.Windows.Forms.PictureBox pictureBox41;
        private System.Windows.Forms.PictureBox pictureBox36;
        private System.Windows.Forms.TextBox TbOutsideTemp;
        /// <summary>
        /// The ToolTip component only shows text that has been registered for a control with
        /// SetToolTip. A control with no text set shows nothing on hover.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button BtWriteAllToEeprom;
        private System.Windows.Forms.PictureBox pictureBox54;
        private System.Windows.Forms.PictureBox pictureBox52;
        private System.Windows.Forms.PictureBox pictureBox57;
        private System.Windows.Forms.PictureBox pictureBox55;
        private System.Windows.Forms.PictureBox pictureBox53;
        private System.Windows.Forms.PictureBox pictureBox51;
        private System.Windows.Forms.PictureBox pictureBox60;
        private System.Windows.Forms.PictureBox pictureBox58;
        private System.Windows.Forms.PictureBox pictureBox56;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.GroupBox groupBox21;
        /// <summary>
        /// Menu item Click events run on the UI thread just like button clicks. A menu entry and a
        /// button that start the same action can share one handler, so behaviour stays the same
        /// whichever one the user picks.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeAllToEepromToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createRegisterFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openSettingFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem timeScheduleToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusSTATUS;
        /// <summary>
        /// ToolStripProgressBar.Value must lie between Minimum and Maximum, 0 and 100 by default,
        /// or the setter throws ArgumentOutOfRangeException. For example, step 3 of 12 scaled to
        /// percent gives 3 * 100 / 12 = 25, while passing a raw count above 100 fails.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        /// <summary>
        /// ShowDialog returns DialogResult.OK only when the user confirms a file. On Cancel,
        /// FileName keeps its previous value, so code has to check the result before using
        /// FileName, rather than only testing that the name is non-empty.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// SerialPort raises its DataReceived and ErrorReceived events on a worker thread. Any
        /// handler that touches controls on this form has to marshal back to the UI thread first.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.GroupBox groupBox24;
        /// <summary>
        /// These status labels are plain text items on the status strip. Updating them from a
        /// worker thread, such as the serial port's event thread, has to go through Invoke or
        /// BeginInvoke on the form.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusUPTIME;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusINIT;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusCOMMISSIONING;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.GroupBox GbInitialization;
        private System.Windows.Forms.Button BtInitialization;
        private System.Windows.Forms.TextBox TbInitialization;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_TempSensorCorr;
        private System.Windows.Forms.Label label46;
        /// <summary>
        /// If the text in these boxes is hexadecimal, it has to be parsed with
        /// NumberStyles.HexNumber or Convert.ToInt32(text, 16). Plain int.Parse rejects "1A" and
        /// reads "10" as ten instead of sixteen.
        /// </summary>
        private System.Windows.Forms.TextBox TbAddress;
        private System.Windows.Forms.TextBox TbModulHexa;
        private System.Windows.Forms.TextBox TbFirmwareHex;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label LbAnalogInput2;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label LbAnalogInput1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// These two picture boxes are declared like the others. Their role comes only from the
        /// handlers and properties set on them, since a PictureBox does nothing beyond showing its
        /// Image and raising the usual mouse events.
        /// </summary>
        private System.Windows.Forms.PictureBox PbMinSize;
        private System.Windows.Forms.PictureBox PbMaxSize;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.CheckBox ChbOutputsManualSWCO;
        /// <summary>
        /// Despite the Picture prefix in its name, this is a ToolStripStatusLabel on the status
        /// strip, not a PictureBox. It still has an Image property, so an icon can be shown in it.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel PictureEepromWrite;
        private System.Windows.Forms.TabPage tabPage13;
        /// <summary>
        /// The CO2 and RH speed boxes, like the other text boxes, hold text until code parses it.
        /// Nothing in the TextBox keeps the three speeds in any order relative to each other.
        /// </summary>
        private System.Windows.Forms.TextBox Tb_CO2_speed3;
        private System.Windows.Forms.TextBox Tb_CO2_speed2;
        private System.Windows.Forms.TextBox Tb_CO2_speed1;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox Tb_CO2_0percentCO2;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox Tb_CO2_100percentCO2;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox Tb_sec_CO2;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox Tb_prim_CO2;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Despite the ChBox prefix, these three are RadioButtons, not CheckBoxes. Checking one
        /// clears the others in the same container, so at most one regulation mode can be selected
        /// at once.
        /// </summary>
        private System.Windows.Forms.RadioButton ChBox_Fan_regulation_mode_3;
        private System.Windows.Forms.RadioButton ChBox_Fan_regulation_mode_2;
        private System.Windows.Forms.RadioButton ChBox_Fan_regulation_mode_1;
        private System.Windows.Forms.CheckBox Chb_EditModes_FanControlMode;
        private System.Windows.Forms.TextBox TbRH;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox GbControllerSettingsAutoResetFan;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_AutoResetFan_Disable;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_AutoResetFan_Enable;
        private System.Windows.Forms.GroupBox ValvePolarityFC010;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_ValvePolarity_NC;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_ValvePolarity_NO;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_TemperatureStep;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.GroupBox GbControllerSettingsRegulationType;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_RegulationType_OnOff;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_RegulationType_PI;
        private System.Windows.Forms.GroupBox GbValveExcerciseFC;
        private System.Windows.Forms.GroupBox GbControllerSettingsFancoilType;
        private System.Windows.Forms.RadioButton Rb_ControllerType_FancoilType_2pipe;
        private System.Windows.Forms.RadioButton Rb_ControllerType_FancoilType_4pipe;
        /// <summary>
        /// These two valve exercise buttons are declared after the fancoil type buttons, but radio
        /// grouping depends only on which container each button is placed in, never on the order of
        /// declaration here. If they shared a parent with the pipe buttons, checking one would
        /// clear those as well.
        /// </summary>
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_ValveExercise_On;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_ValveExercise_Off;
        private System.Windows.Forms.GroupBox GbControllerSettingsShowMode;
        private System.Windows.Forms.CheckBox Chb_ControllerSettings_ShowMode_CO2;
        private System.Windows.Forms.CheckBox Chb_ControllerSettings_ShowMode_Time;
        private System.Windows.Forms.CheckBox Chb_ControllerSettings_ShowMode_OutTemp;
        private System.Windows.Forms.CheckBox Chb_ControllerSettings_ShowMode_Temp;
        private System.Windows.Forms.GroupBox GbControllerSettingsResetTempCorrection;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_ResetTempCorrection_Disable;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_ResetTempCorrection_Enable;
        private System.Windows.Forms.GroupBox GbControllerSettingsDI2AlarmFunction;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_DI2AlarmFunction_Disable;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_DI2AlarmFunction_Enable;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_NumberFanStage_3;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_NumberFanStage_2;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_NumberFanStage_1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_StopFanWhenCooling_Disable;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_StopFanWhenCooling_Enable;
        private System.Windows.Forms.GroupBox GbControllerSettingsStopFanWhenHeating;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_StopFanWhenHeating_Disable;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_StopFanWhenHeating_Enable;
        private System.Windows.Forms.Label label73;
        /// <summary>
        /// The items and their order in this box define what each SelectedIndex means. An empty
        /// Text here, or an index of -1, means no choice has been made, not that the first entry is
        /// selected.
        /// </summary>
        private System.Windows.Forms.ComboBox Cb_ControllerSettings_QuickEditMode;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_SuperLongPushTime;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_Iconst;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_LongPushTime;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_PBand;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_TimeSchedStep;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_EditReturnTime;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_ShowTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox GbControllerSettingsTemperatureCorrection;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_TempCorr_Absolute;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_TempCorr_Relative;
        private System.Windows.Forms.GroupBox GbControllerSettingsPresenceModeType;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_PresenceMode_Residential;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_PresenceMode_Hotel;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox TbSecRHsensnumber;
        private System.Windows.Forms.TextBox TbSecCO2sensnumber;
        private System.Windows.Forms.TabPage tabPage14;
        private System.Windows.Forms.TextBox Tb_RH_speed3;
        private System.Windows.Forms.TextBox Tb_RH_speed2;
        private System.Windows.Forms.TextBox Tb_RH_speed1;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;

        /// <summary>
        /// Typed communication variable. It stays null until it is assigned, so any code that reads
        /// it before setup must check for null.
        /// </summary>
        private Int64CommunicationVariable mStatus;
        /// <summary>
        /// Array of communication variables. It is null until it is allocated, and after that its
        /// length is fixed unless a new array is assigned.
        /// </summary>
        private Int64CommunicationVariable[] m100Variables;

        /// <summary>
        /// Updater entry paired with mStatus. It is null until it is created.
        /// </summary>
        private UpdaterItem mStatusItem;

        /// <summary>
        /// Like the other reference fields, this starts null. Dispose below does not reference it,
        /// so releasing whatever window is held here is up to other code.
        /// </summary>
        private FormTransferChannel frmTransfer;
        /// <summary>
        /// Modbus driver instance. It is null until it is assigned, so any code path that runs
        /// before assignment must not dereference it.
        /// </summary>
        private ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusUpdateDriver mDriver;
        private ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes attributes;

        /// <summary>
        /// Defaults to false, so writes stay blocked until some code sets this flag.
        /// </summary>
        private bool allowwrite;
        /// <summary>
        /// The int fields below default to 0 until they are assigned. Zero should not be read as a
        /// valid configured value without checking where it was set.
        /// </summary>
        private int br;
        private int channel;
        /// <summary>
        /// These are two separate fields with near-identical names, and nothing here links them.
        /// Setting one leaves the other unchanged, so any code that needs them equal has to assign
        /// both.
        /// </summary>
        private int realadresamoduluFC091;
        private int readadresamoduluFC091;
        private int den;
        /// <summary>
        /// An int field, so arithmetic on it can overflow silently without a checked context, and
        /// it starts at 0 like the other numeric fields.
        /// </summary>
        private int bordersize;
        /// <summary>
        /// A long holds the full range of an Int64 variable without truncation.
        /// </summary>
        private long value;
        /// <summary>
        /// The string fields below start as null, not as empty strings, until they are assigned.
        /// </summary>
        private string cassec;
        /// <summary>
        /// The string fields here hold text and not parsed numbers. Comparing them with == compares
        /// characters, so "05" and "5" count as different even when they stand for the same number.
        /// </summary>
        private string casmin;
        private string valueminreltempcorr;
        /// <summary>
        /// Because it starts null, a first comparison against a new string is always unequal.
        /// Calling a method on it before it is assigned throws NullReferenceException.
        /// </summary>
        private string lastvalue;

        /// <summary>
        /// Frees the designer-created components container along with the form. The components
        /// field is declared in the other half of this partial class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only dispose managed members when called from Dispose(). When disposing is false the
            // call comes from the finalizer, and those objects may already have been finalized.
            // components stays null if the designer added nothing that needs it, so it is checked
            // before use.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component registered in it. A
                // System.Windows.Forms.Timer that is disposed there also stops, so no further Tick
                // events reach this form after that point.
                components.Dispose();
            }
            // Runs last so the base Form can release its own handle and child controls after the
            // members above are gone. Skipping it would leave the window handle and the designer
            // controls undisposed.
            base.Dispose(disposing);
        }
    }
}
