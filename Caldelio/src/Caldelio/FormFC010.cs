/*
 * Declares the state of a Windows Forms form: a large set of controls, menus, status labels, file
 * dialogs, a timer and a serial port, then fields for Modbus communication objects, a few counters
 * and strings, and the Dispose override. Every control and communication field has no initializer,
 * so each holds null until something assigns it. Only attributes, allowwrite, the int fields and
 * four of the string fields set explicit initial values here. The communication fields use types
 * from the imported Modbus driver and shared data namespaces. Dispose is the one method: it
 * releases the components container on the explicit path and then hands off to the base Form.
 */
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;


namespace Caldelio
{
    public partial class FormFC010 : Form
    {
        /// <summary>
        /// Each control field spells its type with the full System.Windows.Forms prefix even though
        /// that namespace is imported at the top. Both spellings resolve to the same type, so
        /// either form works when adding or changing a field.
        /// </summary>
        private System.Windows.Forms.Button btdi2;
        private System.Windows.Forms.Button btdi1;
        /// <summary>
        /// A GroupBox only draws a frame and caption around its child controls and stores no value
        /// of its own. Code that needs the chosen option reads the controls inside it, not this
        /// field.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox17;
        /// <summary>
        /// On these ComboBox fields SelectedItem is null and SelectedIndex is -1 while nothing is
        /// selected. Code that reads them has to allow for an empty selection before it uses the
        /// value.
        /// </summary>
        private System.Windows.Forms.ComboBox CbBaudrate;
        private System.Windows.Forms.ComboBox CbNewAddress;
        /// <summary>
        /// Label fields only display text. Reading their Text gives back whatever was last assigned
        /// in code, never anything typed by the user.
        /// </summary>
        private System.Windows.Forms.Label LbBaudrate;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label LbAddress;
        private System.Windows.Forms.Label LbFirmware;
        private System.Windows.Forms.Label LbModul;
        private System.Windows.Forms.Button btoutfan3;
        private System.Windows.Forms.Button btoutfan1;
        private System.Windows.Forms.Button btoutfan2;
        private System.Windows.Forms.Button btoutcool;
        private System.Windows.Forms.Button btoutheat;
        /// <summary>
        /// These TextBox fields hold strings, not numbers, so any numeric value taken from them has
        /// to be parsed. Text that does not parse makes int.Parse throw FormatException, while
        /// int.TryParse returns false and leaves the out value at zero.
        /// </summary>
        private System.Windows.Forms.TextBox TbPIDHeat;
        private System.Windows.Forms.TextBox TbUCcommstate;
        private System.Windows.Forms.TextBox TbFanspeed;
        private System.Windows.Forms.TextBox TbPIDCool;
        private System.Windows.Forms.TextBox TbSetptHeat;
        private System.Windows.Forms.TextBox TbSetptCool;
        private System.Windows.Forms.TextBox TbActTemp;
        /// <summary>
        /// A TabControl shows one TabPage at a time. Controls on pages that are not selected still
        /// exist and keep their property values, so they can be read or written while hidden.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label125;
        /// <summary>
        /// The order of the field declarations sets neither tab order nor layout. Those come from
        /// each control's TabIndex, Location and parent container, not from where the field appears
        /// in this list.
        /// </summary>
        private System.Windows.Forms.TextBox Tb_Temperature_SetDayHeatingTemp;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox Tb_Temperature_SetTempCorrection;
        private System.Windows.Forms.TextBox Tb_Temperature_SetDayCoolingTemp;
        private System.Windows.Forms.TextBox Tb_Temperature_SetDepressionCoolingTemp;
        private System.Windows.Forms.TextBox Tb_Temperature_MaxRelativeTempCorrection;
        private System.Windows.Forms.TextBox Tb_Temperature_SetDepressionHeatingTemp;
        private System.Windows.Forms.TextBox Tb_Temperature_SetNightHeatingTemp;
        private System.Windows.Forms.TextBox Tb_Temperature_MaxUserSettingsTemp;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.TextBox Tb_Temperature_SetNightCoolingTemp;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.TextBox Tb_Temperature_MinRelativeTempCorrection;
        private System.Windows.Forms.Label label37;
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
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// With DropDownStyle set to DropDown, a ComboBox also accepts typed text, so Text may hold
        /// a value that is not among its items. With DropDownList the text can only be one of the
        /// items.
        /// </summary>
        private System.Windows.Forms.ComboBox Cb_Outputs_ManualOverFan_Stage;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Windows Forms makes radio buttons that share one parent container mutually exclusive:
        /// checking one clears the others. Buttons under different parents do not affect each
        /// other, so the parent each one is placed in decides which options exclude each other.
        /// </summary>
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_NumberFanStage_3;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_NumberFanStage_2;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_NumberFanStage_1;
        private System.Windows.Forms.GroupBox GbControllerSettingsStopFanWhenHeating;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_StopFanWhenHeating_Disable;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_StopFanWhenHeating_Enable;
        private System.Windows.Forms.Label label73;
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
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox Cb_SerialPortSettings_StopBits;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox Cb_SerialPortSettings_Parity;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox Cb_SerialPortSettings_Baudrate;
        /// <summary>
        /// A CheckBox's Checked state is independent of every other box, unlike the radio buttons,
        /// so any number of these can be set at once. CheckedChanged fires on each change, whether
        /// it comes from the user or from code assigning Checked.
        /// </summary>
        private System.Windows.Forms.CheckBox Chb_Outputs_ManualOverCool;
        private System.Windows.Forms.CheckBox Chb_Outputs_ManualOverHeat;
        private System.Windows.Forms.CheckBox Chb_Outputs_ManualOverFan;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Despite the Cb_ prefix, these two fields are declared as TextBox. Code using them goes
        /// through Text, and ComboBox members such as SelectedItem or Items do not exist on them.
        /// </summary>
        private System.Windows.Forms.TextBox Cb_Outputs_ManualOverCool_Value;
        private System.Windows.Forms.TextBox Cb_Outputs_ManualOverHeat_Value;
        private System.Windows.Forms.TextBox TbActMode;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_StopFanWhenCooling_Disable;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_StopFanWhenCooling_Enable;
        private System.Windows.Forms.GroupBox GbValveExcerciseFC;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_ValveExercise_On;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_ValveExercise_Off;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread through the message loop, so a
        /// Tick handler can update the controls above directly. It ticks only while Enabled is
        /// true, and a handler that runs longer than Interval delays the next tick rather than
        /// overlapping it.
        /// </summary>
        private System.Windows.Forms.Timer ReadingTimer;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Day;
        /// <summary>
        /// PictureBox fields only display an image set through Image or ImageLocation. They carry
        /// no value that the user can edit.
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
        /// The synchronize inputs keep each part of a time and date as its own string, so building
        /// a DateTime from them means parsing every part. new DateTime throws
        /// ArgumentOutOfRangeException for a month outside 1 to 12 or a day past the end of that
        /// month, so parts that parse can still fail together.
        /// </summary>
        private System.Windows.Forms.TextBox TbSynchronizeSeconds;
        private System.Windows.Forms.TextBox TbSynchronizeMinute;
        private System.Windows.Forms.TextBox TbSynchronizeHour;
        private System.Windows.Forms.CheckBox ChbSynchronizePCTime;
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
        private System.Windows.Forms.Button BtSynchronize;
        private System.Windows.Forms.PictureBox pictureBox25;
        /// <summary>
        /// Each TabControl keeps its own SelectedIndex and TabPages collection. Switching pages in
        /// one does not change the page shown in another.
        /// </summary>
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
        private System.Windows.Forms.GroupBox GbControllerSettingsShowMode;
        private System.Windows.Forms.CheckBox Chb_ControllerSettings_ShowMode_Time;
        private System.Windows.Forms.CheckBox Chb_ControllerSettings_ShowMode_OutTemp;
        private System.Windows.Forms.CheckBox Chb_ControllerSettings_ShowMode_Temp;
        private System.Windows.Forms.ComboBox Cb_ControllerSettings_QuickEditMode;
        private System.Windows.Forms.Label label4;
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
        private System.Windows.Forms.TextBox TbSetTempCorr;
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
        /// ToolTip, Timer, the file dialogs and SerialPort are components rather than controls, so
        /// they belong to no Controls collection. Dispose below releases them only if they were
        /// added to the components container.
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
        /// A MenuStrip holds ToolStripMenuItem entries in its Items collection and nested entries
        /// in each item's DropDownItems. A menu item raises Click just as a button does, so a menu
        /// entry and a button can share one handler.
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
        /// <summary>
        /// The items in a StatusStrip, such as these labels and the progress bar, are
        /// ToolStripItems and not Controls, so they have no InvokeRequired or Invoke of their own.
        /// An update from a background thread has to go through the form's Invoke or BeginInvoke.
        /// </summary>
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusSTATUS;
        /// <summary>
        /// Value on a ToolStripProgressBar must stay between Minimum and Maximum, which are 0 and
        /// 100 by default. Setting it outside that range throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        /// <summary>
        /// ShowDialog on these dialogs blocks until the user closes them and returns
        /// DialogResult.OK only when a file was confirmed. FileName is meaningful only after that
        /// result, not after Cancel.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// A SerialPort must be opened before any read or write. Open throws when the port name is
        /// not valid or the port is already in use by another process. Its DataReceived event is
        /// raised on a secondary thread, so a handler there cannot touch the controls above without
        /// marshaling to the UI thread.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.GroupBox GbControllerSettingsSlave;
        private System.Windows.Forms.GroupBox ValvePolarityFC010;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_ValvePolarity_NC;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_ValvePolarity_NO;
        private System.Windows.Forms.GroupBox GbControllerSettingsAutoResetFan;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_NumberOfSlave;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_AutoResetFan_Disable;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_AutoResetFan_Enable;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_Slave_Disable;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_Slave_Enable;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.GroupBox GbControllerSettingsDI2AlarmFunction;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_DI2AlarmFunction_Disable;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_DI2AlarmFunction_Enable;
        private System.Windows.Forms.GroupBox GbControllerSettingsRegulationType;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_RegulationType_OnOff;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_RegulationType_PI;
        private System.Windows.Forms.GroupBox GbControllerSettingsResetTempCorrection;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_ResetTempCorrection_Disable;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_ResetTempCorrection_Enable;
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
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_TemperatureStep;
        private System.Windows.Forms.Label label48;
        /// <summary>
        /// TbAddress is a TextBox while CbNewAddress is a ComboBox, so the two are read through
        /// different members: Text here, and SelectedItem or Text on the combo box.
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
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.GroupBox groupBox2;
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
        private System.Windows.Forms.GroupBox GbControllerSettingsFancoilType;
        private System.Windows.Forms.RadioButton Rb_ControllerType_FancoilType_2pipe;
        private System.Windows.Forms.RadioButton Rb_ControllerType_FancoilType_4pipe;
        private System.Windows.Forms.CheckBox ChbOutputsManualSWCO;
        /// <summary>
        /// Despite its name, PictureEepromWrite is a ToolStripStatusLabel, not a PictureBox. It
        /// shows an image through its Image property inside the status strip and follows the
        /// ToolStripItem threading rule noted above.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel PictureEepromWrite;

        /// <summary>
        /// The single mStatus field and the elements of the array on the next line share the type
        /// Int64CommunicationVariable, so the same members apply to the status value and to each
        /// array entry.
        /// </summary>
        private Int64CommunicationVariable mStatus;
        /// <summary>
        /// The array field starts null, and its length is set only when an array is assigned to it.
        /// Indexing it before then throws NullReferenceException, and an index at or beyond Length
        /// throws IndexOutOfRangeException. Assigning a new array replaces the reference seen by
        /// every method that reads the field.
        /// </summary>
        private Int64CommunicationVariable[] m100Variables;
        /// <summary>
        /// Typed as UpdaterItem from the imported data-updating namespace. It stays null until
        /// assigned, so any call through it depends on an earlier assignment having run.
        /// </summary>
        private UpdaterItem mStatusItem;
        /// <summary>
        /// Dispose below does not reference frmTransfer, so disposing this form does not dispose
        /// the object this field refers to.
        /// </summary>
        private FormTransferChannel frmTransfer;
        /// <summary>
        /// Like frmTransfer, mDriver is not referenced in Dispose, so releasing the form does not
        /// by itself release the driver this field points to.
        /// </summary>
        private ModbusUpdateDriver mDriver;
        /// <summary>
        /// One instance is created per form and shared by every use of this field. The constructor
        /// arguments are fixed here, so each use sees the same attributes.
        /// </summary>
        private RuntimeValueAttributes attributes = new RuntimeValueAttributes(0, 1, 0, 100, 72, true, false);

        /// <summary>
        /// Starts false, so any write gated on this flag stays off until the form sets it.
        /// </summary>
        private bool allowwrite = false;
        /// <summary>
        /// Numeric state fields start at zero until the form assigns them.
        /// </summary>
        private int br = 0;
        /// <summary>
        /// int is a 32-bit signed type. In the default unchecked context, arithmetic on these
        /// fields wraps silently past 2,147,483,647 to a negative value instead of throwing.
        /// </summary>
        private int channel = 0;
        /// <summary>
        /// This field and the next are separate storage despite their near-identical names.
        /// Assigning one leaves the other unchanged.
        /// </summary>
        private int realadresamoduluFC010 = 0;
        private int readadresamoduluFC010 = 0;
        private int den = 0;
        /// <summary>
        /// A 64-bit field, the same width as the Int64CommunicationVariable type used above. Its
        /// default is 0.
        /// </summary>
        private long value;
        /// <summary>
        /// These string fields start null. Code that reads them before they are assigned must
        /// handle null.
        /// </summary>
        private string cassec = null;
        /// <summary>
        /// Comparing these fields with == does not throw when they are null, but calling an
        /// instance member such as Length, Trim or Equals on a null string throws
        /// NullReferenceException. string.IsNullOrEmpty covers both null and an empty value in one
        /// check.
        /// </summary>
        private string casmin = null;
        private string valueminreltempcorr = null;
        private string valuemaxreltempcorr = null;
        /// <summary>
        /// Has no initializer, so it is null until first assigned. Comparisons against it must
        /// allow for that.
        /// </summary>
        string lastvalue;

        /// <summary>
        /// Releases the designer-created components along with the form. Windows Forms calls this
        /// with disposing true from Dispose() and false from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on the explicit Dispose path. During
            // finalization they may already have been collected. The null check covers a form
            // whose designer never created the container.
            if (disposing && (components != null))
            {
                // Container.Dispose disposes each component registered in the container and then
                // removes them, so this one call releases every component added to it, including
                // any timer, tooltip, dialog or serial port that was registered there.
                components.Dispose();
            }
            // Always runs, even when components is null, so the base Form still releases its
            // window handle and child controls.
            base.Dispose(disposing);
        }
    }
}
