/*
 * Declares the state of a Windows Forms window that talks to a device over Modbus. It holds the
 * designer-created controls (buttons, combo boxes, labels, check boxes, menus, a status strip,
 * file dialogs, a serial port and a timer). It also holds the Modbus update driver with its status
 * and array communication variables, plus plain integer, double, string and flag fields. A flags
 * enum names each bit of a 16-bit register so masks can be built by combining members. Dispose
 * releases the component container before the base form is disposed.
 */
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;


namespace Caldelio
{
    public partial class FormMiniMulti : Form
    {
        /// <summary>
        /// The bits of a 16-bit register, for the masks and values of SetMaskValue and
        /// SetNegativeValue.
        /// </summary>
        [System.Flags]
        private enum MaskValue
        {
            /// <summary>
            /// Each member is a single power of two, so OR-ing members builds a mask; for example
            /// Bit0 | Bit3 gives 0x0009, and all sixteen together give 0xFFFF.
            /// </summary>
            Bit0 = 0x0001,
            Bit1 = 0x0002,
            Bit2 = 0x0004,
            Bit3 = 0x0008,
            Bit4 = 0x0010,
            Bit5 = 0x0020,
            Bit6 = 0x0040,
            Bit7 = 0x0080,
            Bit8 = 0x0100,
            Bit9 = 0x0200,
            Bit10 = 0x0400,
            Bit11 = 0x0800,
            Bit12 = 0x1000,
            Bit13 = 0x2000,
            Bit14 = 0x4000,
            /// <summary>
            /// The enum's underlying type is int, so Bit15 is the positive value 32768 rather than
            /// a negative 16-bit number; casting it to short would give -32768.
            /// </summary>
            Bit15 = 0x8000
        }

        private GroupBox groupBox6;
        private Label LbAOvalueHexa4;
        private ComboBox CbAOChangeRange2;
        private ComboBox CbAOChangeRange1;
        private Label LbAOvalueHexa3;
        private Label LbAOvalueHexa2;
        private Label LbAOvalueHexa1;
        private Label LbAIRange4;
        private Label LbAIRange3;
        private Label LbAIRange2;
        private Label LbAIRange1;
        private Label LbAIValue4;
        private Label LbAIValue3;
        private Label LbAIValue2;
        private Label LbAIvalue1;
        private GroupBox groupBox7;
        private Button BtWritealleeprom;
        private Label LbModul;
        private Label LbFirmware;
        private Label label2;
        private Label LbBaudrate;
        private ComboBox CbBaudrate;
        private Label label48;
        private ComboBox CbNewAddress;
        private GroupBox GbSettings;
        private Label label53;
        private ComboBox CbLDIState1;
        private Label label9;
        private ComboBox CbLDIState2;
        private Button BtLDI4;
        private ComboBox CbLDIState3;
        private Button BtLDI3;
        private ComboBox CbStartActDO3;
        private Button BtLDI2;
        private Button BtZeroLDI4;
        private ComboBox CbLDIState4;
        private Button BtLDI1;
        private Label label12;
        private Button BtZeroLDI3;
        private ComboBox CbOffllineActDO4;
        private Button BtZeroLDI2;
        private Button BtZeroLDI1;
        private ComboBox CbOffllineActDO6;
        private Label label65;
        private ComboBox CbStartActDO7;
        private ComboBox CbOffllineActDO2;
        private Label label52;
        private Label label5;
        private Label label57;
        private Label label11;
        private Label label59;
        private Label label50;
        private Label label4;
        private ComboBox CbWaitTime;
        private ComboBox CbStartActDO2;
        private ComboBox CbOffllineActDO5;
        private Label label13;
        private ComboBox CbOffllineActDO1;
        private ComboBox CbStartActDO6;
        private Label label1;
        private ComboBox CbOffllineActDO7;
        private Label label46;
        private Label label10;
        private ComboBox CbOffllineActDO3;
        private ComboBox CbStartActDO4;
        private ComboBox CbStartActDO1;
        private ComboBox CbStartActDO5;
        private Label label14;
        private Label label47;
        private Label label6;
        private Label label7;
        private GroupBox groupBox4;
        private ComboBox CbAO1;
        private ComboBox CbAO2;
        private Label label62;
        private Label label61;
        private GroupBox groupBox3;
        private Button BtDI4;
        private Button BtDI3;
        private Button BtDI2;
        private Button BtDI1;
        private GroupBox groupBox1;
        private Button BtRelay7;
        private Button BtRelay6;
        private Button BtRelay5;
        private Button BtRelay4;
        private Button BtRelay3;
        private Button BtRelay2;
        private Button BtRelay1;
        /// <summary>
        /// System.Windows.Forms.Timer is written in full because System.Threading is also imported
        /// and has its own Timer class, so the short name would be ambiguous; this timer raises
        /// Tick on the UI thread, so its handler can touch the controls directly.
        /// </summary>
        private System.Windows.Forms.Timer ReadingTimer;
        private ComboBox CbAOChangeRange4;
        private ComboBox CbAOChangeRange3;
        private GroupBox GbInitialization;
        private TextBox TbInfo;
        private Button BtAbortInitialzitation;
        private CheckBox ChbSetAO;
        private SerialPort CalibratorSerialPort;
        private Button BtInitialization;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem mainToolStripMenuItem;
        private ToolStripMenuItem writeAllToEepromToolStripMenuItem;
        private ToolStripMenuItem closeToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem graphToolStripMenuItem;
        private ToolStripMenuItem createRegisterFileToolStripMenuItem;
        private ToolStripMenuItem openSettingFileToolStripMenuItem;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusSTATUS;
        private ToolStripProgressBar toolStripProgressBar1;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private CheckBox Chb20mA;
        private CheckBox Chb10V;
        private CheckBox Chb5000Ohm;
        private CheckBox Chb1600Ohm;
        private ToolStripStatusLabel toolStripStatusINIT;
        private PictureBox PbMinSize;
        private PictureBox PbMaxSize;
        private TextBox TbAddress;
        private TextBox TbFirmwareHex;
        private TextBox TbModulHex;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private Label label16;
        private Label label15;
        private Label label8;
        private Label label3;
        private Label label18;
        private Label label17;

        /// <summary>
        /// A communication variable of this type holds a 64-bit integer value; mStatus is a single
        /// one, while m100Variables is an array reference that stays null until it is assigned, so
        /// any code that reads it must run after it is created.
        /// </summary>
        private Int64CommunicationVariable mStatus;

        private Int64CommunicationVariable[] m100Variables;

        private UpdaterItem mStatusItem;

        private FormTransferChannel frmTransfer;

        private ModbusUpdateDriver mDriver;

        private RuntimeValueAttributes attributes;

        /// <summary>
        /// These value fields start at the language defaults: 0 for the integers, 0.0 for
        /// doublevalue, null for lastvalue and false for allowwrite. They keep those values until
        /// the form's code assigns them.
        /// </summary>
        private int br;

        private int channel;
       

        private int realadresamoduluMiniIO;

        private int readadresamoduluMiniIO;

        private int firmware;

        private long longvalue;

        private double doublevalue;

        private string lastvalue;

        private bool allowwrite;

        /// <summary>
        /// Standard dispose pattern for a form: it runs with disposing true from an explicit
        /// Dispose call and with false from finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, other managed objects may already be finalized, so the
            // container is disposed only on an explicit Dispose; components is null when the
            // designer added no component that needs it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs in both cases, so Form still releases its window handle and its
            // child controls.
            base.Dispose(disposing);
        }
    }
}
