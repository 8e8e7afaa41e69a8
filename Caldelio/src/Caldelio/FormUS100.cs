/*
 * Declares the controls of the FormUS100 window (buttons, text boxes, combo boxes, tab pages, a
 * serial port, a timer, a menu and a status bar), along with the fields for its communication
 * state and the Dispose override. The communication state includes SCADA communication variables,
 * a Modbus update driver, a transfer-channel form and module addresses. The controls and most
 * fields are private, so other classes reach only the public string fields. Dispose releases the
 * components container before handing the rest of the cleanup to the base Form.
 */
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

namespace Caldelio
{
    public partial class FormUS100 : Form
    {
        #region Controls declaration

        /// <summary>
        /// Every control field is only declared here, so each stays null until something assigns
        /// it, and any use before then throws a NullReferenceException.
        /// </summary>
        private Button btHEAT;
        private Button btdi1;
        private GroupBox groupBox17;
        /// <summary>
        /// The two combo boxes hold their selections as plain items, and nothing in this
        /// declaration limits which baud rates or addresses they can offer.
        /// </summary>
        private ComboBox CbBaudrate;
        private ComboBox CbNewAddress;
        private Label LbBaudrate;
        private Label LbNewAddress;
        private Label LbAddress;
        private Label LbFirmware;
        private Label LbModul;
        private Button BtSBDOWN;
        private Button btSBUP;
        private Button btoutheat;
        private TextBox textBox4;
        private TextBox TbSBposition;
        private TextBox textBox5;
        private TextBox textBox19;
        private TextBox textBox20;
        /// <summary>
        /// The TabControl groups tabPage1 through tabPage10, and tabControl2 holds tabPage7 and
        /// tabPage8; the declaration order is not the order the tabs appear in.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Label label126;
        private Label label28;
        private Label label19;
        private Label label125;
        private TextBox TbSetDayHeatingTemp;
        private Label label27;
        private TextBox TbSetTempCorrection;
        private TextBox SetDayCoolingTemp;
        private TextBox TbSetDepressionCoolingTemp;
        private TextBox TbMaxRelativeTempCorrection;
        private TextBox TbSetDepressionHeatingTemp;
        private TextBox TbSetNightHeatingTemp;
        private TextBox TbMaxUserSettingsTemp;
        private Label label124;
        private TextBox TbSetNightCoolingTemp;
        private Label label12;
        private Label label130;
        private TextBox TbMinRelativeTempCorrection;
        private Label label37;
        private TextBox TbMinUserSettingsTemp;
        private Label label123;
        private Label label23;
        private Label label34;
        private Label label129;
        private Label label127;
        private Label label36;
        private Label label18;
        private Label label22;
        private Label label121;
        private Label label35;
        private Label label122;
        private Label label128;
        private Label label13;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private Label label73;
        private TextBox TbSuperLongPushTime;
        private TextBox TbIconst;
        private Label label71;
        private Label label20;
        private Label label26;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label5;
        private TextBox TbLongPushTime;
        private TextBox TbPband;
        private Label label17;
        private TextBox TbTimeSchedStep;
        private Label label21;
        private TextBox TbEditReturnTime;
        private Label label72;
        private TextBox TbShowTime;
        private Label label1;
        private Label label11;
        private Label label8;
        private GroupBox groupBox7;
        /// <summary>
        /// Whether these two radio buttons exclude each other depends on their sharing a parent
        /// container in the layout, not on being declared next to each other.
        /// </summary>
        private RadioButton RbTcAbsolute;
        private RadioButton RbTcRelative;
        private GroupBox groupBox6;
        private RadioButton RbPmResidential;
        private RadioButton RbPmHotel;
        private TabPage tabPage5;
        private Label label2;
        private ComboBox Cb_SerialPort_StopBits;
        private Label label3;
        private ComboBox Cb_SerialPort_Parity;
        private Label label7;
        private ComboBox CbSerialPortSetBaudrate;
        /// <summary>
        /// The manual-control check boxes sit next to the TbManualBlind and TbManualHeat text
        /// boxes, but nothing in these declarations ties a check box's state to whether its text
        /// box can be edited.
        /// </summary>
        private CheckBox ChbManualControlHeat;
        private CheckBox ChbManualBlind;
        private Label label29;
        private Label label9;
        private TextBox TbManualBlind;
        private TextBox TbManualHeat;
        private TextBox TbActRegMode;
        private GroupBox GbInitialization;
        private Button BtInitialization;
        private TextBox textBox43;
        /// <summary>
        /// The type is written out in full because the System.Threading import also brings in a
        /// Timer class, and a bare Timer would be ambiguous. The Windows Forms timer raises Tick on
        /// the UI thread, so its handlers can update controls directly without Invoke.
        /// </summary>
        private System.Windows.Forms.Timer ReadingTimer;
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
        private GroupBox groupBox11;
        private Label label56;
        private Label label58;
        private TextBox TbSynchronizeSeconds;
        private TextBox TbSynchronizeMinute;
        private TextBox TbSynchronizeHour;
        private CheckBox ChbSynchronizePCTime;
        private ComboBox CbSynchronizeDay;
        private TextBox TbSynchronizeYear;
        private TextBox TbSynchronizeMonth;
        private TextBox TbSynchronizeDaynumber;
        private Label label52;
        private TextBox textBox50;
        private Label label54;
        private TextBox textBox51;
        private Label label55;
        private TextBox textBox52;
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
        private TabPage tabPage6;
        private ComboBox Cb_Inputs_Regulation;
        private Button button1;
        private ComboBox Cb_Inputs_NormalState;
        private GroupBox groupBox14;
        private CheckBox ChbSmTime;
        private CheckBox ChbSmOutTemp;
        private CheckBox ChbSmTemp;
        private ComboBox CbQuickEditMode;
        private Label label4;
        private TabPage tabPage9;
        private CheckBox ChbEditModesTimeProgram;
        private CheckBox Chb_EditModes_TempCorrection;
        private CheckBox ChbEditModesPresenceMode;
        private CheckBox Chb_EditModes_DayTemp;
        private CheckBox Chb_EditModes_Time;
        private CheckBox Chb_EditModes_NightTemp;
        private CheckBox Chb_EditModes_CoolingDepressTemp;
        private CheckBox Chb_EditModes_DepressTemp;
        private CheckBox Chb_EditModes_CoolingNightTemp;
        private CheckBox Chb_EditModes_CoolingDayTemp;
        private Label label51;
        private TextBox TbTempStep;
        private Label label48;
        private Label label132;
        private Label label47;
        private TextBox TbTempSensCorr;
        private TextBox TbOutTempSensCorr;
        private Label label46;
        private Label label131;
        private TextBox textBox36;
        /// <summary>
        /// Eight radio buttons, one for each presence mode, pair by name with the eight
        /// Chb_PresenceMode_Allowed check boxes declared above.
        /// </summary>
        private RadioButton Rb_PresenceMode_SET_Economy;
        private RadioButton Rb_PresenceMode_SET_Precomfort;
        private RadioButton Rb_PresenceMode_SET_Comfort;
        private RadioButton Rb_PresenceMode_SET_Party;
        private RadioButton Rb_PresenceMode_SET_Auto;
        private RadioButton Rb_PresenceMode_SET_Depression;
        private RadioButton Rb_PresenceMode_SET_Night;
        private RadioButton Rb_PresenceMode_SET_Day;
        /// <summary>
        /// A single ToolTip component can serve tool tips for many controls, so one field is enough
        /// for the whole form.
        /// </summary>
        private ToolTip toolTip1;
        private Button BtWriteAllToEeprom;
        private GroupBox groupBox5;
        private GroupBox groupBox15;
        private GroupBox groupBox18;
        private RadioButton RbSymbolStateValveState;
        private RadioButton RbSymbolStateMediaState;
        private GroupBox groupBox19;
        private RadioButton RbVeOn;
        private RadioButton RbVeOff;
        private Label label24;
        private Label label6;
        private TextBox TbChangeOverPeriod;
        /// <summary>
        /// The menu items under mainToolStripMenuItem and toolsToolStripMenuItem mirror actions
        /// also reachable through buttons, such as BtWriteAllToEeprom and
        /// writeAllToEepromToolStripMenuItem.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem mainToolStripMenuItem;
        private ToolStripMenuItem writeAllToEepromToolStripMenuItem;
        private ToolStripMenuItem closeToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem graphToolStripMenuItem;
        private ToolStripMenuItem createRegisterFileToolStripMenuItem;
        private ToolStripMenuItem openSettingFileToolStripMenuItem;
        private ToolStripMenuItem timeScheduleToolStripMenuItem;
        /// <summary>
        /// The status strip carries three text labels and one progress bar that show status,
        /// commissioning state and uptime.
        /// </summary>
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusSTATUS;
        private ToolStripProgressBar toolStripProgressBar1;
        /// <summary>
        /// ShowDialog on either file dialog returns DialogResult.OK only when the user confirms;
        /// code should check for this before it reads FileName.
        /// </summary>
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private CheckBox checkBox19;
        /// <summary>
        /// A SerialPort must be opened before any read or write, and writing while it is closed
        /// throws InvalidOperationException. The stop bits, parity and baud rate combo boxes above
        /// correspond to properties of this port.
        /// </summary>
        private SerialPort serialPort1;
        private GroupBox ValvePolarityFC010;
        private RadioButton RbValvePolNCproFC;
        private RadioButton RbValvePolNOproFC;
        private GroupBox groupBox27;
        private GroupBox groupBox26;
        private GroupBox groupBox25;
        private GroupBox groupBox24;
        private GroupBox GbRegulationType;
        private RadioButton RbRegTypeOnOff;
        private RadioButton RbRegTypePI;
        private Button BtCOOL;
        private TextBox Tb_Outside_Temp;
        private TextBox textBox23;
        private TabPage tabPage10;
        private Label label10;
        private ComboBox CbBlindStartAction;
        private TextBox TbBlindWaitingTime;
        private TextBox TbBlindMoveShortTime;
        private TextBox TbBlindSwitchShortTime;
        private TextBox TbWholePositionTime;
        private TextBox TbBlindRotationTime;
        private Label label39;
        private Label label38;
        private Label label33;
        private Label label32;
        private Label label25;
        private Label label43;
        private Label label42;
        private Label label40;
        private Label label41;
        private Label label31;
        private GroupBox GbDI2AlarmFunction;
        private RadioButton DI1FuncWindow;
        private RadioButton DI1FuncPresence;
        private Label label67;
        private Label label66;
        private Label label62;
        private Label label65;
        private Label label60;
        private Label label64;
        private Label label61;
        private Label label63;
        private Label label44;
        private Label label59;
        private Label label53;
        private Label label57;
        private Label label45;
        private Label label50;
        private Label label49;
        private GroupBox groupBox1;
        private ToolStripStatusLabel toolStripStatusCOMMISSIONING;
        private PictureBox PbMinSize;
        private PictureBox PbMaxSize;
        private ToolStripMenuItem refreshToolStripMenuItem;
        /// <summary>
        /// These three text boxes show the address, firmware and module identifiers that were read.
        /// </summary>
        private TextBox TbAddress;
        private TextBox TbFirmwareHex;
        private TextBox TbModulHexa;
        private ToolStripStatusLabel toolStripStatusUPTIME;
        private Label label69;
        private Label label68;
        private Label label30;
        private GroupBox groupBox3;
        /// <summary>
        /// The two radio buttons share one setting and, through their names, split it into On and
        /// Off.
        /// </summary>
        private RadioButton Chb_ControllerSettings_COreversed_Off;
        private RadioButton Chb_ControllerSettings_COreversed_On;

        #endregion

        #region Variables declaration

        /// <summary>
        /// Int64CommunicationVariable comes from the SCADA runtime library and holds a 64-bit value
        /// that is exchanged with a device.
        /// </summary>
        private ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable mStatus;
        /// <summary>
        /// The array is declared without a size, so it is null until it is created and must be
        /// allocated before any element is indexed.
        /// </summary>
        private ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable[] m100Variables;
        /// <summary>
        /// UpdaterItem comes from the same runtime's data-updating namespace, and mStatusItem sits
        /// next to mStatus, which it is named after.
        /// </summary>
        private ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItem mStatusItem;
        /// <summary>
        /// frmTransfer references another form, so its lifetime is separate from this form unless
        /// code disposes it.
        /// </summary>
        private FormTransferChannel frmTransfer;
        /// <summary>
        /// The driver type comes from the runtime's Modbus drivers namespace, so device traffic
        /// uses the Modbus protocol.
        /// </summary>
        private ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusUpdateDriver mDriver;
        /// <summary>
        /// RuntimeValueAttributes comes from the SCADA runtime's shared data namespace and starts
        /// null like the other reference fields.
        /// </summary>
        private ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes attributes;
        /// <summary>
        /// Being static, allowwrite is one value shared by every FormUS100 instance, so setting it
        /// in one open form changes it for all of them. It starts false.
        /// </summary>
        private static bool allowwrite;
        /// <summary>
        /// The two address fields differ by only one letter in their names, real versus read, so
        /// check which one a change targets. Both start at 0.
        /// </summary>
        private int realadresamoduluUS100;
        private int readadresamoduluUS100;

        /// <summary>
        /// bordersize is the only field given a positive starting value.
        /// </summary>
        private int bordersize = 2;
        /// <summary>
        /// channel, br and den start at -1 rather than the default 0 that the address fields
        /// receive.
        /// </summary>
        private int channel = -1;
        private int br = -1;
        private int den = -1;
        /// <summary>
        /// These three strings are public, so other classes can read and overwrite them, and they
        /// are null until assigned.
        /// </summary>
        public string cassec;
        public string casmin;
        public string lastvalue;
        /// <summary>
        /// longvalue is static like allowwrite, so every instance shares it, and it starts at 0.
        /// </summary>
        private static long longvalue;

        #endregion

        #region .Dispose

        /// <summary>
        /// Standard Form dispose pattern, where disposing is true when the call comes from
        /// Dispose() and false when it comes from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed objects are released only on the disposing path, because during finalization
            // they may already have been collected. The null check skips the step when the
            // container was never created.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component added to it in one call.
                components.Dispose();
            }
            // The base call must still run on both paths, since it releases the window handle and
            // the child controls of the Form.
            base.Dispose(disposing);
        }

        #endregion
    }
}
