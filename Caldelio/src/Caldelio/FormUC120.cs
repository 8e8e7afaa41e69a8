/*
 * Holds the field state of a partial Windows Forms form. This includes references to its controls,
 * a Windows Forms timer, file dialogs, a serial port, a Modbus update driver with its
 * communication variables, and scratch fields for converted values. Because the class is partial,
 * every field here is shared with every other part of the same class, which is where they are
 * assigned and used. The only behaviour in this part is Dispose, which releases the owned
 * components container and then lets the base form free its own resources.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;

namespace Caldelio
{
	public partial class FormUC120 : Form
	{
		/// <summary>
		/// Control fields are plain references that start as null, so any code reading or writing
		/// them must run after they have been created and assigned, or a NullReferenceException is
		/// thrown.
		/// </summary>
		private GroupBox GbSettings;
		private ComboBox CbBaudrate;
		private ComboBox CbNewAddress;
		private Label LbBaudrate;
		private Label LbNewAddress;
		private Label LbAddress;
		private Label LbFirmware;
		private Label LbModul;
		private TextBox TbPIDHeat;
		private TextBox TbPIDCool;
		private TextBox TbSetptHeat;
		private TextBox TbSetptCool;
		private TextBox TbActTemp;
		private TabControl tabControl1;
		private TabPage tabPageTemperature;
		private Label label126;
		private Label label28;
		private Label LbTemperatureSetTempCorrection;
		private Label label125;
		private TextBox Tb_Temperature_SetDayHeatingTemp;
		private Label label27;
		private TextBox Tb_Temperature_SetTempCorrection;
		private TextBox Tb_Temperature_SetDayCoolingTemp;
		private TextBox Tb_Temperature_SetDepressionCoolingTemp;
		private TextBox Tb_Temperature_MaxRelativeTempCorrection;
		private TextBox Tb_Temperature_SetDepressionHeatingTemp;
		private TextBox Tb_Temperature_SetNightHeatingTemp;
		private TextBox Tb_Temperature_MaxUserSettingsTemp;
		private Label LbTemperatureSetDepressionCoolingTemp;
		private TextBox Tb_Temperature_SetNightCoolingTemp;
		private Label LbTemperatureSetDepressionHeatingTemp;
		private Label label130;
		private TextBox Tb_Temperature_MinRelativeTempCorrection;
		private Label label37;
		private TextBox Tb_Temperature_MinUserSettingsTemp;
		private Label label123;
		private Label label23;
		private Label LbTemperatureMinRelativeTempCorrection;
		private Label label129;
		private Label LbTemperatureMinUserSettingsTemp;
		private Label label36;
		private Label LbTemperatureSetDayHeatingTemp;
		private Label label22;
		private Label LbTemperatureSetDayCoolingTemp;
		private Label LbTemperatureMaxRelativeTempCorrection;
		private Label LbTemperatureSetNightCoolingTemp;
		private Label LbTemperatureMaxUserSettingsTemp;
		private Label LbTemperatureSetNightHeatingTemp;
		private TabPage tabPageOutputs;
		private TabPage tabPagePresenceMode;
		private TabPage tabPageControllerSettings;
		private Label LbSuperLongPushTime;
		private TextBox Tb_ControllerSettings_SuperLongPushTime;
		private TextBox Tb_ControllerSettings_Iconst;
		private Label LbLongPushTime;
		private Label label20;
		private Label label26;
		private Label label16;
		private Label label15;
		private Label label14;
		private Label label5;
		private TextBox Tb_ControllerSettings_TbLongPushTime;
		private TextBox Tb_ControllerSettings_Pband;
		private Label LbTimeScheduleStep;
		private TextBox Tb_ControllerSettings_TimeSchedStep;
		private Label LbEditReturnTime;
		private TextBox Tb_ControllerSettings_EditReturnTime;
		private Label LbShowMode;
		private TextBox Tb_ControllerSettings_Showtime;
		private Label label1;
		private Label LbIConst;
		private Label LbPBand;
		private GroupBox GbControllerSettingsTemperatureCorrection;
		/// <summary>
		/// With the default AutoCheck setting, radio buttons placed in the same container form one
		/// exclusive group, so checking one clears the others in that group box without extra code.
		/// </summary>
		private RadioButton Rb_ControllerSettings_TempCorr_Absolute;
		private RadioButton Rb_ControllerSettings_TempCorr_Relative;
		private GroupBox GbControllerSettingsPresenceModeType;
		private RadioButton Rb_ControllerSettings_PresenceMode_Residential;
		private RadioButton Rb_ControllerSettings_PresenceMode_Hotel;
		private TabPage tabPageSerialPortSettings;
		private Label LbSerialPortSettingsStopBits;
		private ComboBox CbSerialPortSettingsStopBits;
		private Label LbSerialPortSettingsParity;
		private ComboBox CbSerialPortSettingsParity;
		private Label LbSerialPortSettingsBaudrate;
		private ComboBox CbSerialPortSettingsBaudrate;
		private CheckBox Tb_Outputs_ManualOverheat;
		private Label label9;
		private TextBox Tb_Outputs_ManualOverheat_Value;
		private TextBox TbActMode;
		/// <summary>
		/// This is the System.Windows.Forms timer, since no other Timer namespace is imported, so
		/// its Tick handler runs on the UI thread and may touch controls directly, but a long
		/// handler blocks the window.
		/// </summary>
		private Timer ReadingTimer;
		private GroupBox groupBox10;
		private CheckBox Chb_PresenceMode_Allowed_Day;
		private PictureBox pictureBox15;
		private PictureBox pictureBox13;
		private PictureBox pictureBox14;
		private GroupBox groupBox9;
		private CheckBox Chb_PresenceMode_Allowed_Comfort;
		private PictureBox pictureBox10;
		private PictureBox pictureBox11;
		private PictureBox pictureBox18;
		private PictureBox pictureBox12;
		private CheckBox Chb_PresenceMode_Allowed_Night;
		private PictureBox pictureBox16;
		private PictureBox pictureBox17;
		private CheckBox Chb_PresenceMode_Allowed_Precomfort;
		private PictureBox pictureBox19;
		private PictureBox pictureBox22;
		private PictureBox pictureBox23;
		private PictureBox pictureBox24;
		private PictureBox pictureBox21;
		private CheckBox Chb_PresenceMode_Allowed_Party;
		private CheckBox Chb_PresenceMode_Allowed_Auto;
		private CheckBox Chb_PresenceMode_Allowed_Depression;
		private CheckBox Chb_PresenceMode_Allowed_Economy;
		private GroupBox GbRTC;
		private Label label56;
		private Label label58;
		/// <summary>
		/// TextBox contents are strings, so any numeric use of these time and date fields needs
		/// parsing that can fail on empty or non-numeric text.
		/// </summary>
		private TextBox TbSynchronizeSeconds;
		private TextBox TbSynchronizeMinute;
		private TextBox TbSynchronizeHour;
		private CheckBox Chb_RTC_SynchronizePCTime;
		private ComboBox CbSynchronizeDay;
		private TextBox TbSynchronizeYear;
		private TextBox TbSynchronizeMonth;
		private TextBox TbSynchronizeDaynumber;
		private Label LbDate;
		private TextBox Tb_RTC_Date;
		private Label LbDay;
		private TextBox Tb_RTC_Day;
		private Label LbTime;
		private TextBox Tb_RTC_Time;
		private Button BtSynchronize;
		private PictureBox pictureBox25;
		private TabControl tabControl2;
		private TabPage tabPage7;
		private TabPage tabPage8;
		private GroupBox groupBox12;
		private PictureBox pictureBox1;
		private PictureBox pictureBox2;
		private PictureBox pictureBox3;
		private PictureBox pictureBox4;
		private GroupBox groupBox13;
		private PictureBox pictureBox5;
		private PictureBox pictureBox6;
		private PictureBox pictureBox7;
		private PictureBox pictureBox8;
		private PictureBox pictureBox9;
		private PictureBox pictureBox20;
		private PictureBox pictureBox26;
		private PictureBox pictureBox27;
		private PictureBox pictureBox28;
		private PictureBox pictureBox29;
		private PictureBox pictureBox30;
		private GroupBox GbControllerSettingsShowMode;
		private CheckBox Chb_ControllerSettings_Showmode_Time;
		private CheckBox Chb_ControllerSettings_Showmode_OutTemp;
		private CheckBox Chb_ControllerSettings_Showmode_Temp;
		private ComboBox Cb_ControllerSettings_QuickEditMode;
		private Label LbQuickEditMode;
		private TabPage tabPageEditModes;
		private CheckBox Chb_EditModes_TimeProgram;
		private CheckBox Chb_EditModes_TempCorrection;
		private CheckBox Chb_EditModes_PresenceMode;
		private CheckBox Chb_EditModes_DayTemp;
		private CheckBox Chb_EditModes_Time;
		private CheckBox Chb_EditModes_NightTemp;
		private CheckBox Chb_EditModes_CoolingDepressTemp;
		private CheckBox Chb_EditModes_DepressTemp;
		private CheckBox Chb_EditModes_CoolingNightTemp;
		private CheckBox Chb_EditModes_CoolingDayTemp;
		private Label label51;
		private TextBox Tb_ControllerSettings_TempStep;
		private Label LbTemperatureStep;
		private Label label47;
		private TextBox Tb_ControllerSettings_TempSensCorr;
		private Label LbTempSensorCorr;
		private TextBox TbSetTempCorr;
		private RadioButton Rb_PresenceMode_SET_Economy;
		private RadioButton Rb_PresenceMode_SET_Precomfort;
		private RadioButton Rb_PresenceMode_SET_Comfort;
		private RadioButton Rb_PresenceMode_SET_Party;
		private RadioButton Rb_PresenceMode_SET_Auto;
		private RadioButton Rb_PresenceMode_SET_Depression;
		private RadioButton Rb_PresenceMode_SET_Night;
		private RadioButton Rb_PresenceMode_SET_Day;
		private TextBox TbOutsideTemp;
		/// <summary>
		/// A single ToolTip component can serve tips for many controls, each set against that
		/// control.
		/// </summary>
		private ToolTip toolTip1;
		private Button BtWriteAllToEeprom;
		private GroupBox GbControllerSettingsValvePolarityUC;
		private RadioButton Chb_ControllerSettings_NC;
		private RadioButton Chb_ControllerSettings_Valvepolarity_NO;
		private GroupBox GbControllerSettingsSymbolState;
		private RadioButton RbSymbolStateValveState;
		private RadioButton Rb_ControllerSettings_SymbolState_MediaState;
		private Label label24;
		private Label LbChangeOverPeriod;
		private TextBox Tb_ControllerSettings_ChangeOverPeriod;

		private MenuStrip menuStrip1;
		private ToolStripMenuItem mainToolStripMenuItem;
		private ToolStripMenuItem writeAllToEepromToolStripMenuItem;
		private ToolStripMenuItem closeToolStripMenuItem;
		private ToolStripMenuItem toolsToolStripMenuItem;
		private ToolStripMenuItem graphToolStripMenuItem;
		private ToolStripMenuItem createRegisterFileToolStripMenuItem;
		private ToolStripMenuItem openSettingFileToolStripMenuItem;
		private ToolStripMenuItem timeScheduleToolStripMenuItem;
		private StatusStrip statusStrip1;
		private ToolStripStatusLabel toolStripStatusSTATUS;
		private ToolStripProgressBar toolStripProgressBar1;
		/// <summary>
		/// Both file dialogs return a DialogResult when shown, and their chosen paths are only
		/// meaningful when the result is OK.
		/// </summary>
		private SaveFileDialog saveFileDialog1;
		private OpenFileDialog openFileDialog1;
		/// <summary>
		/// SerialPort raises its DataReceived event on a worker thread rather than the UI thread,
		/// so handlers must marshal back before updating controls, and the port must be opened
		/// before reading or writing.
		/// </summary>
		private SerialPort serialPort1;
		private GroupBox groupBox27;
		private GroupBox groupBox26;
		private GroupBox groupBox25;
		private GroupBox groupBox24;
		private GroupBox GbControllerSettingsRegulationType;
		private RadioButton Chb_ControllerSettings_RegulationType_ONOFF;
		private RadioButton Chb_ControllerSettings_RegulationType_PI;
		private ToolStripStatusLabel toolStripStatusUPTIME;
		private ToolStripStatusLabel toolStripStatusINIT;
		private ToolStripStatusLabel toolStripStatusCOMMISSIONING;
		private ToolStripMenuItem refreshToolStripMenuItem;
		private GroupBox GbInitialization;
		private Button BtInitialization;
		private TextBox TbInitialization;
		private GroupBox GbControllerSettingsValveExerciseUC;
		private RadioButton Rb_ControllerSettings_ValveExcercise_ON;
		private RadioButton ValveExcerciseOFFproUC;
		private RadioButton ResetTempCorrectionDisable;
		private RadioButton Rb_ControllerSettings_ResetTempCorrection_Enable;
		private GroupBox groupBox1;
		private Label LbSetpointHeat;
		private Label LbPIDHeat;
		private Label LbPIDCool;
		private Label LbActualTemp;
		private Label LbSetpointCool;
		private Label LbOutsideTemp;
		private Label LbTempCorrection;
		private Label LbActualMode;
		private TextBox TbModulHexa;
		private TextBox TbFirmwareHex;
		private TextBox TbAddress;
		private PictureBox PbMinSize;
		private PictureBox PbMaxSize;
		private Label label4;
		private Label label3;
		private Label label2;
		private GroupBox groupBox2;
		private GroupBox groupBox5;
		private Button btdi1;
		private Label LbDIPresence;
		private TabPage TabPageInputs;
		private Button BtInputsDI1;
		private ComboBox CbInputsNormalStateDI1;
		private ComboBox CbInputsDI1regulationDI1;

		/// <summary>
		/// A single 64-bit communication variable kept apart from the array below, so it can be
		/// handled on its own.
		/// </summary>
		private Int64CommunicationVariable mStatus;
		/// <summary>
		/// The array is null until allocated, and its length is fixed only when created, so
		/// indexing before allocation or past its end throws.
		/// </summary>
		private Int64CommunicationVariable[] m100Variables;
		/// <summary>
		/// Paired with mStatus as the updater entry through which that variable is refreshed.
		/// </summary>
		private UpdaterItem mStatusItem;
		/// <summary>
		/// With no access modifier, this field and the plain fields below are private by C#
		/// default, just like the explicitly private ones.
		/// </summary>
		FormTransferChannel frmTransfer;
		private ModbusUpdateDriver mDriver;
		/// <summary>
		/// Written with its full namespace, although that namespace is already imported above, so
		/// the shorter type name would also resolve.
		/// </summary>
		private ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes attributes;
		
		/// <summary>
		/// Static, so one flag is shared by every open instance of this form rather than each
		/// having its own; it starts as false.
		/// </summary>
		private static bool allowwrite;
		/// <summary>
		/// Numeric instance fields start at zero, so a reading of zero may also mean the field was
		/// never set.
		/// </summary>
		int channel;
		int realadresamoduluUC120;
		int readadresamoduluUC120;
		int br;
		int den;
		/// <summary>
		/// The three widths cover different ranges: long is 64-bit signed, ushort is 0 to 65535 and
		/// short is -32768 to 32767; converting between them with an unchecked cast wraps, for
		/// example 40000 as ushort becomes -25536 as short.
		/// </summary>
		long longvalue;
		ushort ushortvalue;
		short shortvalue;
		/// <summary>
		/// String fields start as null rather than empty; concatenation treats null as empty, but
		/// calling a member such as Length on them throws.
		/// </summary>
		string cassec;
		string casmin;
		string valueminreltempcorr;
		string valuemaxreltempcorr;
		string translate;
		string lastvalue;
		
		/// <summary>
		/// May stay null when the form owns no container-managed components, which is why Dispose
		/// checks it.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Standard dispose pattern: disposing is true when called through Dispose() and false from
		/// a finalizer, where other managed objects must not be touched.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Releasing the container also disposes every component added to it, such as timers or
			// tooltips registered there, so they stop raising events after the form closes.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Always called, even when disposing is false or there is no container, so the base
			// form can release its window handle and child controls.
			base.Dispose(disposing);
		}
	}
}
