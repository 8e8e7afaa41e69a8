/*
 * Declares the fields of a Windows Forms window with a bank of 32 numbered digital-input channels,
 * plus the disposal logic that tears it down. Each channel has four controls: a BtDI button, a
 * BtLDI button, a BtZeroLDI button and a CbLatchStateDI combo box. Beside the controls sit Modbus
 * and runtime-data objects (a driver, an updater item and 64-bit communication variables) and
 * plain counters and flags. No values are assigned here, so every field starts at its language
 * default until other code of the partial class sets it.
 */
using Caldelio;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using System.ComponentModel;
using System.Windows.Forms;

namespace Galsavel
{
  public partial class Form430 : Form
  {
    /// <summary>
    /// Container for non-control components; it stays null unless assigned, which is why Dispose
    /// checks it before use.
    /// </summary>
    private IContainer components = null;
    private GroupBox groupBox4;
    /// <summary>
    /// Group of module-identity controls: labels paired with the address, baud rate, firmware and
    /// module text boxes and combo boxes.
    /// </summary>
    private Button BtWriteAllToEeprom;
    private Label LbModul;
    private Label LbAddress;
    private ComboBox CbBaudrate;
    private ComboBox CbNewAddress;
    private Label LbNewAddress;
    private Label LbFirmware;
    private Label LbBaudrate;
    private GroupBox GbInitialization;
    private Button BtInitialization;
    private TextBox TbInfo;
    private GroupBox groupBox3;
    /// <summary>
    /// Per-channel controls are declared out of numeric order, so find a channel by the number in
    /// its name, not by position in this list.
    /// </summary>
    private Button BtLDI8;
    private Button BtLDI7;
    private Button BtZeroLDI8;
    private Button BtLDI6;
    private Button BtLDI5;
    private Button BtLDI4;
    private Button BtZeroLDI7;
    private Button BtLDI3;
    private Button BtLDI2;
    private Button BtLDI1;
    private Button BtZeroLDI6;
    private Button BtZeroLDI5;
    private Button BtZeroLDI4;
    private Button BtZeroLDI3;
    private Button BtZeroLDI2;
    private Button BtZeroLDI1;
    private Label label21;
    private Label label16;
    private Label label19;
    private Label label17;
    private Label label18;
    private Label label15;
    private Label label14;
    private Label label20;
    private ComboBox CbLatchStateDI8;
    private ComboBox CbLatchStateDI4;
    private ComboBox CbLatchStateDI7;
    private ComboBox CbLatchStateDI3;
    private ComboBox CbLatchStateDI6;
    private ComboBox CbLatchStateDI1;
    private ComboBox CbLatchStateDI5;
    private ComboBox CbLatchStateDI2;
    private Button BtDI8;
    private Button BtDI7;
    private Button BtDI6;
    private Button BtDI5;
    private Button BtDI4;
    private Button BtDI3;
    private Button BtDI2;
    private Button BtDI1;
    /// <summary>
    /// Qualified as the Windows Forms timer, whose Tick event is raised on the UI thread, so
    /// handlers may touch controls directly.
    /// </summary>
    private System.Windows.Forms.Timer ReadingTimer;
    private SaveFileDialog saveFileDialog1;
    private OpenFileDialog openFileDialog1;
    private Button BtDI16;
    private Button BtDI15;
    private Button BtDI14;
    private Button BtDI13;
    private Button BtDI12;
    private Button BtDI11;
    private Button BtDI10;
    private Button BtDI9;
    private Button BtLDI16;
    private Button BtLDI15;
    private Button BtZeroLDI16;
    private Button BtLDI14;
    private Button BtLDI13;
    private Button BtLDI12;
    private Button BtZeroLDI15;
    private Button BtLDI11;
    private Button BtLDI10;
    private Button BtLDI9;
    private Button BtZeroLDI14;
    private Button BtZeroLDI13;
    private Button BtZeroLDI12;
    private Button BtZeroLDI11;
    private Button BtZeroLDI10;
    private Button BtZeroLDI9;
    private Label label29;
    private Label label28;
    private Label label27;
    private Label label26;
    private Label label25;
    private Label label24;
    private Label label23;
    private Label label22;
    private ComboBox CbLatchStateDI16;
    private ComboBox CbLatchStateDI12;
    private ComboBox CbLatchStateDI15;
    private ComboBox CbLatchStateDI11;
    private ComboBox CbLatchStateDI14;
    private ComboBox CbLatchStateDI9;
    private ComboBox CbLatchStateDI13;
    private ComboBox CbLatchStateDI10;
    private GroupBox groupBox5;
    /// <summary>
    /// Menu bar and its items; several items carry the same captions as buttons on the form.
    /// </summary>
    private MenuStrip menuStrip1;
    private ToolStripMenuItem mainToolStripMenuItem;
    private ToolStripMenuItem writeAllToEepromToolStripMenuItem;
    private ToolStripMenuItem closeToolStripMenuItem;
    private ToolStripMenuItem toolsToolStripMenuItem;
    private ToolStripMenuItem graphToolStripMenuItem;
    private ToolStripMenuItem createRegisterFileToolStripMenuItem;
    private ToolStripMenuItem openSettingFileToolStripMenuItem;
    /// <summary>
    /// Status bar: text labels for status, init, EEPROM write and uptime, plus a progress bar.
    /// </summary>
    private StatusStrip statusStrip1;
    private ToolStripStatusLabel toolStripStatusSTATUS;
    private ToolStripProgressBar toolStripProgressBar1;
    private ToolStripStatusLabel toolStripStatusINIT;
    private TextBox TbAddress;
    private TextBox TbFirmwareHex;
    private TextBox TbModulHexa;
    private GroupBox groupBox6;
    /// <summary>
    /// Two picture boxes, kept as fields so code can reach them by name.
    /// </summary>
    private PictureBox PbMinSize;
    private PictureBox PbMaxSize;
    private ToolStripMenuItem refreshToolStripMenuItem;
    private ToolStripStatusLabel toolStripStatusEEPROMWRITE;
    private ToolStripStatusLabel toolStripStatusUPTIME;
    private Button BtLDI32;
    private Button BtLDI24;
    private Button BtLDI31;
    private Button BtLDI23;
    private Button BtZeroLDI32;
    private Button BtZeroLDI24;
    private Button BtLDI30;
    private Button BtLDI22;
    private Button BtLDI29;
    private Button BtLDI21;
    private Button BtLDI28;
    private Button BtLDI20;
    private Button BtZeroLDI31;
    private Button BtZeroLDI23;
    private Button BtLDI27;
    private Button BtLDI19;
    private Button BtLDI26;
    private Button BtLDI18;
    private Button BtLDI25;
    private Button BtLDI17;
    private Button BtZeroLDI30;
    private Button BtZeroLDI22;
    private Button BtZeroLDI29;
    private Button BtZeroLDI21;
    private Button BtZeroLDI28;
    private Button BtZeroLDI20;
    private Button BtZeroLDI27;
    private Button BtZeroLDI19;
    private Button BtZeroLDI26;
    private Button BtZeroLDI18;
    private Button BtZeroLDI25;
    private Button BtZeroLDI17;
    private Label label32;
    private ComboBox CbLatchStateDI18;
    private ComboBox CbLatchStateDI21;
    private ComboBox CbLatchStateDI26;
    private ComboBox CbLatchStateDI17;
    private ComboBox CbLatchStateDI29;
    private ComboBox CbLatchStateDI25;
    private ComboBox CbLatchStateDI22;
    private ComboBox CbLatchStateDI30;
    private ComboBox CbLatchStateDI19;
    private ComboBox CbLatchStateDI27;
    private ComboBox CbLatchStateDI23;
    private ComboBox CbLatchStateDI31;
    private ComboBox CbLatchStateDI20;
    private ComboBox CbLatchStateDI28;
    private ComboBox CbLatchStateDI24;
    private ComboBox CbLatchStateDI32;
    private Label label31;
    private Label label30;
    private Label label13;
    private Label label12;
    private Label label11;
    private Label label10;
    private Label label9;
    private Label label8;
    private Label label7;
    private Label label6;
    private Label label5;
    private Label label4;
    private Label label3;
    private Label label2;
    private Label label1;
    private Button BtDI17;
    private Button BtDI32;
    private Button BtDI25;
    private Button BtDI24;
    private Button BtDI18;
    private Button BtDI31;
    private Button BtDI26;
    private Button BtDI23;
    private Button BtDI19;
    private Button BtDI30;
    private Button BtDI27;
    private Button BtDI22;
    private Button BtDI20;
    private Button BtDI29;
    private Button BtDI28;
    private Button BtDI21;
    /// <summary>
    /// 64-bit communication variable kept apart from the m100Variables array and paired with
    /// mStatusItem.
    /// </summary>
    private Int64CommunicationVariable mStatus;
    /// <summary>
    /// Array of communication variables; it is null until created, and its length is not fixed by
    /// this declaration.
    /// </summary>
    private Int64CommunicationVariable[] m100Variables;
    private UpdaterItem mStatusItem;
    private FormTransferChannel frmTransfer;
    /// <summary>
    /// Modbus driver instance held for the form's lifetime.
    /// </summary>
    private ModbusUpdateDriver mDriver;
    private RuntimeValueAttributes attributes;
    /// <summary>
    /// False by default, so any code gated on it stays off until it is set.
    /// </summary>
    private bool allowwrite;
    private int channel;
    private int br;
    /// <summary>
    /// Two separate integers whose names differ by a single letter; keep them distinct when
    /// editing.
    /// </summary>
    private int realadresamodulu430;
    private int readadresamodulu430;
    private int bordersize;
    /// <summary>
    /// Both are 64-bit and start at 0.
    /// </summary>
    private long longvalue;
    private long uptime;
    /// <summary>
    /// Starts null, not empty, so comparisons against it must allow for null.
    /// </summary>
    private string lastvalue;

    /// <summary>
    /// Releases resources in two steps: the components container first, then the base Form, which
    /// also tears down the window handle and its child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Managed objects are touched only when disposing is true; on the finalizer path they may
      // already be gone, and the null check covers a container that was never created.
      if (disposing && this.components != null)
        this.components.Dispose();
      // Runs after the container is released and must always be called, or the Form's own handle
      // and controls would not be freed.
      base.Dispose(disposing);
    }
  }
}
