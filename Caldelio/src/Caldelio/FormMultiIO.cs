/*
 * Declares the controls and instance state of a Windows Forms window that shows and drives a
 * module's inputs and outputs, and releases them when it closes. Most controls come in per-channel
 * families: relay, digital input and latch buttons; analog input value, hex and range widgets;
 * analog output combo boxes; and status labels. Around them sit initialization text boxes, a menu
 * strip, and a status strip with a progress bar. Beside the controls are a serial port, a public
 * WinForms timer, a Modbus update driver with a status variable and updater item, a
 * FormTransferChannel reference, and numeric, string and flag fields kept at form level. Dispose
 * frees the designer components before the base form.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using System.Threading;
using System.Timers;

namespace Caldelio
{
    public partial class FormMultiIO : System.Windows.Forms.Form
    {
        /// <summary>
        /// These generic designer names say nothing about purpose, so check a control's Text and
        /// event wiring before reusing or renaming one.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.Button button3;
        /// <summary>
        /// A SerialPort keeps its own open or closed state apart from the Modbus driver below;
        /// calling Open on a port that is already open throws InvalidOperationException.
        /// </summary>
        private System.IO.Ports.SerialPort CalibratorPort;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox GbInitialization;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Declaration order has no effect at run time; BtRelay8 comes after BtRelay1 here, but
        /// each button is reached only by its name.
        /// </summary>
        private System.Windows.Forms.Button BtRelay7;
        private System.Windows.Forms.Button BtRelay6;
        private System.Windows.Forms.Button BtRelay5;
        private System.Windows.Forms.Button BtRelay4;
        private System.Windows.Forms.Button BtRelay3;
        private System.Windows.Forms.Button BtRelay2;
        private System.Windows.Forms.Button BtRelay1;
        private System.Windows.Forms.Button BtRelay8;
        private System.Windows.Forms.GroupBox groupBox6;
        /// <summary>
        /// Each analog input channel has a value label here and a matching LbAI*HexaValue label and
        /// CbAI*Range combo box further down, so a change to one channel usually touches all three
        /// families.
        /// </summary>
        private System.Windows.Forms.Label LbAI1Value;
        private System.Windows.Forms.Label LbAI8Value;
        private System.Windows.Forms.Label LbAI7Value;
        private System.Windows.Forms.Label LbAI6Value;
        private System.Windows.Forms.Label LbAI5Value;
        private System.Windows.Forms.Label LbAI4Value;
        private System.Windows.Forms.Label LbAI3Value;
        private System.Windows.Forms.Label LbAI2Value;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        /// <summary>
        /// With the default DropDown style a user can type any text into these boxes. Their Text
        /// therefore has to be parsed with the decimal separator held in sign, for example "4,5"
        /// under a comma culture.
        /// </summary>
        private System.Windows.Forms.ComboBox CbValueAO5;
        private System.Windows.Forms.ComboBox CbValueAO4;
        private System.Windows.Forms.ComboBox CbValueAO3;
        private System.Windows.Forms.ComboBox CbValueAO2;
        private System.Windows.Forms.ComboBox CbValueAO1;
        private System.Windows.Forms.TextBox TbInitialization;
        /// <summary>
        /// The type is fully qualified because System.Threading and System.Timers are both
        /// imported, so a bare Timer would be ambiguous. A WinForms Timer raises Tick on the UI
        /// thread: its handler may touch controls directly, but slow work inside it freezes the
        /// window.
        /// </summary>
        public System.Windows.Forms.Timer ReadingTimer;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// The comboxstart and comboxoffline boxes form eight numbered pairs whose declarations are
        /// interleaved. Match them by the digit in the name, not by position.
        /// </summary>
        private System.Windows.Forms.ComboBox comboxoffline2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboxstart4;
        private System.Windows.Forms.ComboBox comboxoffline1;
        private System.Windows.Forms.ComboBox comboxoffline3;
        private System.Windows.Forms.ComboBox CbWaitTime;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.ComboBox comboxstart3;
        private System.Windows.Forms.ComboBox comboxoffline4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboxstart2;
        private System.Windows.Forms.ComboBox comboxstart1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.ComboBox comboxstart7;
        private System.Windows.Forms.ComboBox comboxoffline8;
        private System.Windows.Forms.ComboBox comboxoffline7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboxoffline5;
        private System.Windows.Forms.ComboBox comboxstart6;
        private System.Windows.Forms.ComboBox comboxstart8;
        private System.Windows.Forms.ComboBox comboxstart5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboxoffline6;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label53;
        /// <summary>
        /// Despite the Tb prefix these are ComboBox controls, so code reading them uses Text or
        /// SelectedItem as with any combo box.
        /// </summary>
        private System.Windows.Forms.ComboBox TbLatchDI8;
        private System.Windows.Forms.ComboBox TbLatchDI7;
        private System.Windows.Forms.ComboBox TbLatchDI6;
        private System.Windows.Forms.ComboBox TbLatchDI5;
        private System.Windows.Forms.ComboBox TbLatchDI4;
        private System.Windows.Forms.ComboBox TbLatchDI3;
        private System.Windows.Forms.ComboBox TbLatchDI2;
        private System.Windows.Forms.ComboBox TbLatchDI1;
        private System.Windows.Forms.Button BtNullLDI8;
        private System.Windows.Forms.Button BtNullLDI7;
        private System.Windows.Forms.Button BtNullLDI6;
        private System.Windows.Forms.Button BtNullLDI5;
        private System.Windows.Forms.Button BtNullLDI4;
        private System.Windows.Forms.Button BtNullLDI3;
        private System.Windows.Forms.Button BtNullLDI2;
        private System.Windows.Forms.Button BtNullLDI1;
        private System.Windows.Forms.GroupBox groupBox12;
        /// <summary>
        /// ShowDialog returns a DialogResult, and FileName is meaningful only after it returns OK.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Button BtDI8;
        private System.Windows.Forms.Button BtDI7;
        private System.Windows.Forms.Button BtDI6;
        private System.Windows.Forms.Button BtDI5;
        private System.Windows.Forms.Button BtDI4;
        private System.Windows.Forms.Button BtDI3;
        private System.Windows.Forms.Button BtDI2;
        private System.Windows.Forms.Button BtDI1;
        private System.Windows.Forms.Button BtLDI8;
        private System.Windows.Forms.Button BtLDI7;
        private System.Windows.Forms.Button BtLDI6;
        private System.Windows.Forms.Button BtLDI5;
        private System.Windows.Forms.Button BtLDI4;
        private System.Windows.Forms.Button BtLDI3;
        private System.Windows.Forms.Button BtLDI2;
        private System.Windows.Forms.Button BtLDI1;
        private System.Windows.Forms.Label LbModul;
        private System.Windows.Forms.ComboBox comboBox24;
        /// <summary>
        /// The text in this box must be turned into an int before it can be assigned to
        /// SerialPort.BaudRate. A non-numeric entry makes int.Parse throw FormatException.
        /// </summary>
        private System.Windows.Forms.ComboBox CbBaudrate;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button BtWriteAllToEeprom;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox comboBox15;
        private System.Windows.Forms.ComboBox comboBox14;
        private System.Windows.Forms.Label LbAI4HexaValue;
        private System.Windows.Forms.ComboBox CbAI2Range;
        private System.Windows.Forms.ComboBox CbAI1Range;
        private System.Windows.Forms.Label LbAI8HexaValue;
        private System.Windows.Forms.Label LbAI7HexaValue;
        private System.Windows.Forms.Label LbAI6HexaValue;
        private System.Windows.Forms.ComboBox CbAI3Range;
        private System.Windows.Forms.Label LbAI3HexaValue;
        private System.Windows.Forms.ComboBox CbAI4Range;
        private System.Windows.Forms.ComboBox CbAI8Range;
        private System.Windows.Forms.Label LbAI2HexaValue;
        private System.Windows.Forms.ComboBox CbAI5Range;
        private System.Windows.Forms.ComboBox CbAI7Range;
        private System.Windows.Forms.Label LbAI1HexaValue;
        private System.Windows.Forms.Label LbAI5HexaValue;
        private System.Windows.Forms.ComboBox CbAI6Range;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeAllToEepromToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createRegisterFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openSettingFileToolStripMenuItem;
        /// <summary>
        /// toolStripProgressBar1.Value must stay between Minimum and Maximum, 0 and 100 unless
        /// changed, or setting it throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusSTATUS;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Label LbDO1;
        private System.Windows.Forms.Label LbDO8;
        private System.Windows.Forms.Label LbDO4;
        private System.Windows.Forms.Label LbDO6;
        private System.Windows.Forms.Label LbDO2;
        private System.Windows.Forms.Label LbDO5;
        private System.Windows.Forms.Label LbDO3;
        private System.Windows.Forms.Label LbDO7;
        private System.Windows.Forms.Label LbDI1;
        private System.Windows.Forms.Label LbDI8;
        private System.Windows.Forms.Label LbDI7;
        private System.Windows.Forms.Label LbDI4;
        private System.Windows.Forms.Label LbDI3;
        private System.Windows.Forms.Label LbDI6;
        private System.Windows.Forms.Label LbDI5;
        private System.Windows.Forms.Label LbDI2;
        private System.Windows.Forms.Label LbAO1;
        private System.Windows.Forms.Label LbAO4;
        private System.Windows.Forms.Label LbAO2;
        private System.Windows.Forms.Label LbAO3;
        private System.Windows.Forms.Label LbAO5;
        private System.Windows.Forms.Label LbAI1;
        private System.Windows.Forms.Label LbAI8;
        private System.Windows.Forms.Label LbAI7;
        private System.Windows.Forms.Label LbAI4;
        private System.Windows.Forms.Label LbAI3;
        private System.Windows.Forms.Label LbAI6;
        private System.Windows.Forms.Label LbAI5;
        private System.Windows.Forms.Label LbAI2;
        /// <summary>
        /// Plain TextBox controls whose Text is always a string, possibly empty, so numeric use
        /// needs a parse that can fail.
        /// </summary>
        private System.Windows.Forms.TextBox TbAddress;
        private System.Windows.Forms.TextBox TbFirmware;
        private System.Windows.Forms.TextBox TbIdentification;
        private System.Windows.Forms.PictureBox PbMinSize;
        private System.Windows.Forms.PictureBox PbMaxSize;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.Label LbAI1_8ApplyToAll;
        private System.Windows.Forms.ComboBox CbAI1_8ApplyToAll;
        private System.Windows.Forms.Button BtSetVarAO;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusINIT;

        private Int32 adresamoduluIO;


        private Double r1;
        private Double r2;
        private Double r3;
        private Double r4;
        private Double r5;
        private Double r6;
        private Double r7;
        private Double r8;

        private Double d1;
        private Double d2;
        private Double d3;
        private Double d4;
        private Double d5;
        private Double d6;
        private Double d7;
        private Double d8;


        private Double teplotacidla;
        private Double doublevalue;
        /// <summary>
        /// Int64 keeps a whole 32-bit register pair, signed or unsigned, without overflow; for
        /// example 0xFFFFFFFF is 4294967295 here, where it would wrap to -1 in an Int32.
        /// </summary>
        private Int64 longvalue;
        private Int64 teplota;
        private Int32 channel;
        private Int32 br;
        /// <summary>
        /// UInt16 holds 0 to 65535, the width of one Modbus register, so a value read into it
        /// cannot go negative.
        /// </summary>
        private UInt16 uShortValue;

        /// <summary>
        /// Both strings start as null, the default for reference fields, so anything read from them
        /// before assignment needs a null check.
        /// </summary>
        private string limitaAO1;
        private string limitaAO2;
        private string v;
        /// <summary>
        /// Also null until first assigned, so comparing it with a new value must handle the null
        /// case.
        /// </summary>
        private string lastvalue;
        /// <summary>
        /// The culture's decimal separator, which the analog output texts are parsed with.
        /// </summary>
        private string sign = String.Format("{0:F1}", 1).Substring(1, 1);

        /// <summary>
        /// With no access modifier these fields are private. The explicit false matches the default
        /// bool value, so both flags start cleared when the form is built.
        /// </summary>
        Boolean readerror = false;
        bool allowwrite = false;

        /// <summary>
        /// All three start as null. Any code that updates or reads through the driver, the status
        /// variable or the updater item must run only after they have been assigned.
        /// </summary>
        private Int64CommunicationVariable mStatus;
        private UpdaterItem mStatusItem;
        private ModbusUpdateDriver mDriver;

        /// <summary>
        /// A form that has been closed is disposed, and showing it again throws
        /// ObjectDisposedException. A reference kept here should be checked with IsDisposed, or set
        /// back to null, before reuse.
        /// </summary>
        private FormTransferChannel frmTransfer = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when Dispose runs from the finalizer, and managed objects must
            // not be touched then. The null check covers a form whose designer created no
            // components container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call must run in both cases: Form's own Dispose releases the window handle
            // and disposes the child controls.
            base.Dispose(disposing);
        }
    }
}
