/*
 * Declares the fields of a WinForms window split across partial class parts, and ends with its
 * Dispose override. The fields fall into two groups. The first is the controls: tab pages named
 * Temperature, Outputs, PresenceMode, ControllerSettings and EditModes, clock-synchronization and
 * initialization groups, a menu and status strip, file dialogs, a serial port and a reading timer.
 * The second is the communication and scratch state the form's methods share: a Modbus update
 * driver, a status variable, an array of thirteen Int64 communication variables, an updater item,
 * a write flag, counters and reusable string and numeric values. Except den, which starts at 1,
 * the non-control fields start null, zero, false or empty, so each must be assigned before code
 * reads it. Dispose frees the component container and then hands off to the base Form.
 */
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using System.Threading;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using System.IO.Ports;


namespace Caldelio
{
    public partial class FormUC150 : Form
    {
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.Label LbFirmware;
        private System.Windows.Forms.Label LbModul;
        private System.Windows.Forms.Button btoutheat;
        private System.Windows.Forms.TextBox TbPIDHeat;
        private System.Windows.Forms.TextBox TbPIDCool;
        private System.Windows.Forms.TextBox TbSetptHeat;
        private System.Windows.Forms.TextBox TbSetptCool;
        private System.Windows.Forms.TextBox TbActTemp;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage TabPageTemperature;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label125;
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
        private System.Windows.Forms.TabPage TabPageOutputs;
        private System.Windows.Forms.TabPage TabPagePresenceMode;
        private System.Windows.Forms.TabPage TabPageControllerSettings;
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
        private System.Windows.Forms.TextBox Tb_ControllerSettings_Pband;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_TimeSchedStep;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_EditReturnTime;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_ShowTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox7;
        /// <summary>
        /// Radio buttons that share one parent container are mutually exclusive in WinForms, so
        /// checking one clears its siblings; the pairs declared here only act as either/or choices
        /// when the layout puts each pair in its own GroupBox.
        /// </summary>
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_PresenceMode_TempCorr_Absolute;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_PresenceMode_TempCorr_Relative;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_PresenceMode_Residential;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_PresenceMode_Hotel;
        private System.Windows.Forms.CheckBox Chb_Outputs_ManualOverHeat;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox Tb_Outputs_ManualOverHeatValue;
        private System.Windows.Forms.TextBox TbActMode;
        private System.Windows.Forms.GroupBox GbInitialization;
        private System.Windows.Forms.Button BtInitialization;
        private System.Windows.Forms.TextBox TbInitialization;
        /// <summary>
        /// Both System.Threading and System.Windows.Forms are imported and each has a Timer type,
        /// so an unqualified Timer would not compile; the full name picks the WinForms timer, whose
        /// Tick event runs on the UI thread and may touch controls directly.
        /// </summary>
        private System.Windows.Forms.Timer ReadingTimer;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Day;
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
        private System.Windows.Forms.TextBox TbSynchronizeSeconds;
        private System.Windows.Forms.TextBox TbSynchronizeMinute;
        private System.Windows.Forms.TextBox TbSynchronizeHour;
        private System.Windows.Forms.CheckBox ChbSynchronizePCTime;
        /// <summary>
        /// A ComboBox reports SelectedIndex -1 and SelectedItem null while nothing is chosen, so
        /// code reading the day selection has to handle that case before using it.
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
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.CheckBox Chb_ControllerSettings_ShowMode_Time;
        private System.Windows.Forms.CheckBox Chb_ControllerSettings_ShowMode_OutTemp;
        private System.Windows.Forms.CheckBox Chb_ControllerSettings_ShowMode_Temp;
        private System.Windows.Forms.ComboBox Cb_ControllerSettings_QuickEditMode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage TabPageEditModes;
        private System.Windows.Forms.CheckBox Chb_EditModes_TimeProgram;
        private System.Windows.Forms.CheckBox Chb_EditModes_TempCorrection;
        private System.Windows.Forms.CheckBox Chb_EditModes_PresenceMode;
        private System.Windows.Forms.CheckBox Chb_EditModes_DayTemp;
        private System.Windows.Forms.CheckBox Chb_EditModes_Time;
        private System.Windows.Forms.CheckBox Chb_EditModes_NightTemp;
        private System.Windows.Forms.CheckBox Chb_EditModes_CoolingDepressTemp;
        private System.Windows.Forms.CheckBox Chb_EditModes_DepressTemp;
        private System.Windows.Forms.CheckBox Chb_EditModes_CoolingNightTemp;
        private System.Windows.Forms.CheckBox Chb_EditModes_CoolingDayTemp;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_TempStep;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_TempSensCorr;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox TbSetTempCorr;
        /// <summary>
        /// These eight radio buttons follow the same rule as the other groups: at most one is
        /// checked among those sharing a parent. Reading which mode is set therefore means finding
        /// the single checked one, and the result can also be that none is checked.
        /// </summary>
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Economy;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Precomfort;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Comfort;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Party;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Auto;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Depression;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Night;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Day;
        private System.Windows.Forms.TextBox TbOutsideTemp;
        /// <summary>
        /// A single ToolTip component can serve any number of controls, each registered with
        /// SetToolTip.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button BtWriteAllToEeprom;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_ValvePolarity_NC;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_ValvePolarity_NO;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_ValveExercise_ON;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_ValveExercise_Off;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_ChangeOverPeriod;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label LbCFFirmware;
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
        /// A ToolStripProgressBar throws ArgumentOutOfRangeException when Value is set outside
        /// Minimum..Maximum (0..100 by default), so progress has to be clamped or scaled into that
        /// range first.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        /// <summary>
        /// ShowDialog returns a DialogResult, and FileName is only meaningful when that result is
        /// OK; a cancelled dialog must not lead to a read or write.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// SerialPort raises DataReceived on a worker thread, not the UI thread, so any control
        /// updates from that handler must go through Invoke or BeginInvoke. Open throws if the port
        /// is missing or already held by another process.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.GroupBox GbRegulationType;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_RegulationType_OnOff;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_RegulationType_PI;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_SymbolState_ValveState;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_SymbolState_MediaState;
        private System.Windows.Forms.Button BtCoolRequest;
        private System.Windows.Forms.Button BtHeatRequest;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusINIT;
        private System.Windows.Forms.PictureBox PbMinSize;
        private System.Windows.Forms.PictureBox PbMaxSize;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.TextBox TbUptime;
        private System.Windows.Forms.TextBox TbFirmwareHex;
        private System.Windows.Forms.TextBox TbModulHexa;
        private System.Windows.Forms.TextBox TbCFFirmware;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusCOMMISSIONING;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label LbDOHeat;
        private System.Windows.Forms.Label LbPIDHeat;
        private System.Windows.Forms.Label LbSetpointHeat;
        private System.Windows.Forms.Label LbOutsideTemp;
        private System.Windows.Forms.Label LbActualMode;
        private System.Windows.Forms.Label LbActualTemp;
        private System.Windows.Forms.Label LbPIDCool;
        private System.Windows.Forms.Label LbTempCorrection;
        private System.Windows.Forms.Label LbSetpointCool;

        /// <summary>
        /// Starts null and must be assigned before use; reading it before then throws
        /// NullReferenceException.
        /// </summary>
        Int64CommunicationVariable mStatus = null;
        /// <summary>
        /// The array has thirteen slots, valid indexes 0 to 12, and each slot starts null. Index 13
        /// throws IndexOutOfRangeException, and a slot that was never filled throws
        /// NullReferenceException when used.
        /// </summary>
        Int64CommunicationVariable[] m100Variables = new Int64CommunicationVariable[13];

        /// <summary>
        /// Starts null like the other communication fields; code that uses it must run after it has
        /// been assigned.
        /// </summary>
        private UpdaterItem mStatusItem = null;
        FormTransferChannel frmTransfer = null;
        /// <summary>
        /// The Modbus driver reference starts null, so any read or write through it depends on it
        /// being created first.
        /// </summary>
        ModbusUpdateDriver mDriver = null;
        RuntimeValueAttributes attributes;
        /// <summary>
        /// Starts false, so any code that tests this flag treats writing as off until the flag is
        /// set to true.
        /// </summary>
        bool allowwrite = false;
        int channel = 0;
        int realadresamoduluUC150 = 0;
        /// <summary>
        /// den starts at 1, not 0, while uptime starts at 0.
        /// </summary>
        int den = 1, uptime = 0;

        /// <summary>
        /// All five strings start as empty strings rather than null, so calling Length, Equals or
        /// comparing them with == works before any value has been stored.
        /// </summary>
        string cassec = "", casmin = "", valueminreltempcorr = "", valuemaxreltempcorr = "", lastvalue = "";
        /// <summary>
        /// ushort spans 0 to 65535 and short spans -32768 to 32767. The same 16-bit pattern 0xFFFF
        /// reads as 65535 in the first and -1 in the second, so moving a value between these two
        /// fields with a cast changes its meaning for anything above 32767.
        /// </summary>
        ushort ushortvalue = 0;
        short shortvalue = 0;
        /// <summary>
        /// long is 64-bit, so it holds any ushort or short value without loss. For example, 65535
        /// and -32768 both fit unchanged, and widening either scratch field into it needs no range
        /// check.
        /// </summary>
        long value = 0;

        /// <summary>
        /// disposing is true when called through Dispose() and false when called from the
        /// finalizer; managed objects may only be touched in the first case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Checking for null covers the case where no component container was ever created,
            // which would otherwise throw NullReferenceException.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component added to it, which releases
                // their resources along with the form.
                components.Dispose();
            }
            // The base Form call is made whether disposing is true or false, so the window handle
            // and base resources are released on both paths.
            base.Dispose(disposing);
        }
    }
}
