/*
 * Shows and edits the settings of one eight-input analog module reached over a Modbus channel, and
 * displays its live input values. The constructor binds a ModbusUpdateDriver to the serial or TCP
 * channel at index channel. The load handler then reads firmware, type, address, baud rate and
 * input ranges; each read registers fresh items that replace mStatus, mStatusItem and
 * m100Variables, so it must register and update before it reads. Writes go through SetMaskValue, a
 * read-modify-write of one register, and allowwrite holds back the baud write while settings are
 * being read. readnastaveni fills the per-input span and offset fields that ReadingTimer_Tick uses
 * to scale raw values from Register before passing them to Popis.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using Caldelio;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;

namespace Galsavel
    {
    public partial class Form500 : Form
        {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Scratch value shared by SetMaskValue, readbaudrate and readnastaveni; each of them
        /// overwrites it before use, so nothing carries over between calls.
        /// </summary>
        private long longvalue = 0;
        /// <summary>
        /// Temporary for the tick: it first holds the low word of the uptime and is then reused for
        /// the first EEPROM count.
        /// </summary>
        private long uptime = 0;
        /// <summary>
        /// Last accepted text of CbNewAddress. Invalid or unparsable input is replaced by this
        /// text.
        /// </summary>
        private string lastvalue;
        /// <summary>
        /// Parsed with Convert.ToInt32 by BtInitialization_Click right after readiniceprom, so it
        /// must hold an integer string by then or the click handler throws.
        /// </summary>
        private string vysledek;
        /// <summary>
        /// Taken once when the form is constructed, so the calibrator search only tries ports that
        /// existed at that moment.
        /// </summary>
        private string[] ports = SerialPort.GetPortNames();
        /// <summary>
        /// The variable bound to the item registered last. CreateAndRegisterVariables and
        /// CreateAndRegisterVariables100 both replace it, so a reference kept across those calls
        /// goes stale.
        /// </summary>
        private Int64CommunicationVariable mStatus;
        /// <summary>
        /// Block of variables from the latest CreateAndRegisterVariables100 call, one per register
        /// in the block, with index 0 at the start address.
        /// </summary>
        private Int64CommunicationVariable[] m100Variables;
        /// <summary>
        /// Item the driver updates and writes. It always wraps the current mStatus.
        /// </summary>
        private UpdaterItem mStatusItem;
        private FormTransferChannel frmTransfer;
        private ModbusUpdateDriver mDriver;
        /// <summary>
        /// Quality and attributes of the last GetInt64 that wrote to this field. SetMaskValue
        /// writes with them, and writealltoeeprom checks them.
        /// </summary>
        private RuntimeValueAttributes attributes;
        /// <summary>
        /// False while readsettings runs, so range and baud text set during reading does not turn
        /// into a baud write in CbBaudrate_SelectedIndexChanged.
        /// </summary>
        private bool allowwrite = false;
        /// <summary>
        /// Index into FormMain.COMCHANNEL and into the serial and TCP channel arrays of
        /// FormTransferChannel.
        /// </summary>
        private int channel;
        /// <summary>
        /// Baud rate code. It holds the high byte of register 3 after readbaudrate, and the code
        /// chosen in CbBaudrate_SelectedIndexChanged.
        /// </summary>
        private int br = 0;
        /// <summary>
        /// Station number every register item is built with, taken from FormTransferChannel.adress
        /// in Form500_Load.
        /// </summary>
        private int realadresamodulu500;
        /// <summary>
        /// Address the module reports in the low byte of register 3. It is compared against
        /// realadresamodulu500 only when the module is not in init mode.
        /// </summary>
        private int readadresamodulu500;
        /// <summary>
        /// Frame border width added to every fixed window size, so the client area keeps the same
        /// size under different border styles.
        /// </summary>
        private int bordersize = 0;
        /// <summary>
        /// Span of each input's range, set by readnastaveni. The tick shows r / 65535 * raw - d; on
        /// a form where no range code has matched yet, r and d are 0, so the input shows 0.000.
        /// </summary>
        private double r1;
        private double r2;
        private double r3;
        private double r4;
        private double r5;
        private double r6;
        private double r7;
        private double r8;
        /// <summary>
        /// Offset of each input's range. Example: code A gives r 20 and d 10, so raw 0 shows
        /// -10.000, raw 65535 shows 10.000, and raw 32768 gives 20 * 32768 / 65535 - 10 = 0.000153,
        /// shown as 0.000.
        /// </summary>
        private double d1;
        private double d2;
        private double d3;
        private double d4;
        private double d5;
        private double d6;
        private double d7;
        private double d8;
        private double q1;
        private double q2;
        private double q3;
        private double q4;
        private double q5;
        private double q6;
        private double q7;
        private double q8;

        private GroupBox groupBox2;
        private ToolTip toolTip1;
        private Label AnalogInputsValue1;
        private Label AnalogInputsUnit8;
        private Label AnalogInputsUnit7;
        private Label AnalogInputsValue8;
        private Label AnalogInputsValue7;
        private Label AnalogInputsValue6;
        private Label AnalogInputsUnit6;
        private Label AnalogInputsUnit5;
        private Label AnalogInputsUnit4;
        private Label AnalogInputsValue5;
        private Label AnalogInputsUnit3;
        private Label AnalogInputsUnit2;
        private Label AnalogInputsValue4;
        private Label AnalogInputsUnit1;
        private Label AnalogInputsValue3;
        private Label AnalogInputsValue2;
        private GroupBox GbInitialization;
        private TextBox TbInfo;
        private Button BtInitialization;
        private GroupBox groupBox3;
        private ComboBox CbRangeAI1;
        private ComboBox CbRangeAI8;
        private ComboBox CbRangeAI2;
        private ComboBox CbRangeAI3;
        private ComboBox CbRangeAI4;
        private ComboBox CbRangeAI5;
        private ComboBox CbRangeAI6;
        private ComboBox CbRangeAI7;
        private Label LbAnalogInputsHexAI1;
        private Label LbAnalogInputsHexAI2;
        private Label LbAnalogInputsHexAI3;
        private Label LbAnalogInputsHexAI4;
        private Label LbAnalogInputsHexAI5;
        private Label LbAnalogInputsHexAI6;
        private Label LbAnalogInputsHexAI8;
        private Label LbAnalogInputsHexAI7;
        /// <summary>
        /// One port object reused for every probe; PortName and BaudRate are set before each Open,
        /// and the port is closed again after each try.
        /// </summary>
        private SerialPort CalibratorSerialPort;
        /// <summary>
        /// Enabled only after the first readsettings in Form500_Load, so its first tick already has
        /// r and d. It is switched off during EEPROM writes and initialization.
        /// </summary>
        private System.Windows.Forms.Timer ReadingTimer;
        /// <summary>
        /// If any of these range boxes is checked, a calibrator search follows a successful EEPROM
        /// initialization.
        /// </summary>
        private CheckBox ChBRange05_05V;
        private CheckBox ChBRange1_1V;
        private CheckBox ChBRange5_5V;
        private CheckBox ChBRange10_10V;
        private CheckBox ChBRange20_20mA;
        private CheckBox ChBRange015_015V;
        private GroupBox groupBox4;
        private Button BtWriteAllToEeprom;
        private Label LbModul;
        private Label LbAddress;
        private Label LbFirmware;
        private Label LbBaudrate;
        private Label LbNewAddress;
        private ComboBox CbBaudrate;
        private ComboBox CbNewAddress;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private Label LbAnalogInputsAI1;
        private Label LbAnalogInputsAI8;
        private Label LbAnalogInputsAI7;
        private Label LbAnalogInputsAI4;
        private Label LbAnalogInputsAI6;
        private Label LbAnalogInputsAI3;
        private Label LbAnalogInputsAI5;
        private Label LbAnalogInputsAI2;
        private GroupBox groupBox5;
        private Label LbRangeAI8;
        private Label LbRangeAI7;
        private Label LbRangeAI4;
        private Label LbRangeAI6;
        private Label LbRangeAI3;
        private Label LbRangeAI5;
        private Label LbRangeAI2;
        private Label LbRangeAI1;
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
        private ToolStripStatusLabel toolStripStatusINIT;
        private Label label6;
        private Label LbAnalogInput4;
        private Label label5;
        private Label LbAnalogInput3;
        private Label label2;
        private Label LbAnalogInput2;
        private Label label1;
        private Label LbAnalogInput1;
        private TextBox TbFirmwareHex;
        private TextBox TbAddress;
        private TextBox TbModulHexa;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private PictureBox PbMinSize;
        private PictureBox PbMaxSize;
        private ToolStripStatusLabel toolStripStatusEEPROMWRITE;
        private ToolStripStatusLabel toolStripStatusUPTIME;

        #region Automaticke zavolani SetMask
        /// <summary>
        /// mask selects the bits that setvalue replaces. A mask of 0 with setvalue 0 reads the
        /// register and writes it back as it was.
        /// </summary>
        private void SetMaskValue(long mask, ushort setvalue, int adress)
            {
            // Registers a fresh single-register item at adress on every call, so mStatus and
            // mStatusItem always point at that register before the read-modify-write.
            CreateAndRegisterVariables(adress);
            mDriver.UpdateItem(mStatusItem);
            // Fills both the longvalue and attributes fields; the write below reuses these
            // attributes, and writealltoeeprom inspects the quality after this call.
            longvalue = mStatus.GetInt64(ValueSelection.OriginalValue, out attributes, ValueTransformation.Formated);
            Boolean error = (attributes.Quality & ESG.RcWare.SCADA.Runtime.Shared.Data.ReadQuality.ClientError) == ESG.RcWare.SCADA.Runtime.Shared.Data.ReadQuality.ClientError;
            // On a client-error read nothing is written, so a failed read can never be merged with
            // the mask and pushed back to the module.
            if (error) { MessageBox.Show("Set error!", "Set error!", MessageBoxButtons.OK); }
            else
                {
                // Clears every bit covered by mask before OR-ing in setvalue, so bits outside the
                // mask keep the value just read. Example: read 0x1234, mask 0x00FF, setvalue
                // 0x0056 gives 0x1256. Bits of setvalue outside the mask are not stripped and will
                // be written too.
                longvalue &= ~mask;
                longvalue |= setvalue;
                // The value is only staged on the variable here; WriteItem sends it to the module
                // with Write Multiple Registers at the same address.
                mStatus.SetInt64Value(ValueSelection.WriteValue, longvalue, attributes, ValueTransformation.Formated);
                mDriver.WriteItem(mStatusItem);
                }
            }

        #endregion
        #region COMUNICATION

        /// <summary>
        /// frmTransfer is kept for BlockRemove on close and for the register list windows.
        /// </summary>
        public Form500(FormTransferChannel frmTransfer)
            {
            // The channel index is taken from the static FormTransferChannel.kanal, not from the
            // frmTransfer argument.
            channel = FormTransferChannel.kanal;
            this.frmTransfer = frmTransfer;
            InitializeComponent();
            // The driver is built after InitializeComponent, so the controls exist before any
            // communication starts.
            CreateAndOpenChannelAndDriver();
            }

        private void CreateAndOpenChannelAndDriver()
            {
            // The three checks are independent. If COMCHANNEL[channel, 0] matches none of them,
            // mDriver is never assigned and the timeout line below throws NullReferenceException.
            if (FormMain.COMCHANNEL[channel, 0] == "Serial")
                {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[channel];
                // Each branch builds a new driver, so only the branch that matches
                // COMCHANNEL[channel, 0] leaves its driver in mDriver.
                mDriver.InitDriver(null);
                }
            // "TCP Gate" and "TCP" both use the TCP channel at the same index.
            if (FormMain.COMCHANNEL[channel, 0] == "TCP Gate")
                {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
                }
            if (FormMain.COMCHANNEL[channel, 0] == "TCP")
                {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
                }

            (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(FormTransferChannel.timeout);
            }

        /// <summary>
        /// Builds a single-register item for register on station realadresamodulu500 and registers
        /// it with mDriver; mStatus and mStatusItem are replaced each time.
        /// </summary>
        private void CreateAndRegisterVariables(int register)
            {
            // Name and description are left empty; only the communication parameters matter for
            // reading and writing.
            mStatus = new Int64CommunicationVariable("", "", ValueAccess.ReadWrite, 0);
            UpdaterItemsList itemsList = new UpdaterItemsList();

            ModbusHWAddress hardwareAddress = new ModbusHWAddress();
            // Convert.ToByte throws OverflowException if realadresamodulu500 is outside 0..255.
            hardwareAddress.StationNumber = Convert.ToByte(realadresamodulu500);
            // Each register is treated as a 16-bit integer. Values such as 0xF000 in readnastaveni
            // are compared as read, without sign handling here.
            hardwareAddress.AnalogType = AnalogType.ShortInteger;
            hardwareAddress.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
            hardwareAddress.ReadStartingAddress = register;
            // One holding register is read, and writes go to the same register through Write
            // Multiple Registers.
            hardwareAddress.ReadQuantityInputs = 1;
            hardwareAddress.WriteStartingAddress = register;
            hardwareAddress.WriteFunctionCode = FunctionCode.WriteMultipleRegisters;

            mStatus.CommunicationParameters = hardwareAddress;
            mStatusItem = new UpdaterItem(mStatus);
            itemsList.Add(mStatusItem);

            // Registration has to come before UpdateItem or WriteItem on mStatusItem, which is why
            // every read and SetMaskValue call this first.
            mDriver.RegisterData(itemsList);
            }

        /// <summary>
        /// Registers one item per register in startadress .. startadress + length - 1, plus
        /// mStatusItem, all on station realadresamodulu500.
        /// </summary>
        private void CreateAndRegisterVariables100(int startadress, int length)
            {
            // Replaces the previous array and item list on every call; only the block registered
            // last is read by the callers that follow.
            m100Variables = new Int64CommunicationVariable[length];
            UpdaterItemsList itemsList = new UpdaterItemsList();
            for (int i = 0; i < length; i++)
                {
                // Created only once, on the first pass, so mStatus shares the first item's address
                // and not a separate one.
                if (i == 0) { mStatus = new Int64CommunicationVariable("M500 Stavy", "", ValueAccess.ReadWrite, 0); }
                m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "", ValueAccess.ReadWrite, 0);
                ModbusHWAddress hardwareAddress = new ModbusHWAddress();
                // Convert.ToByte throws for a station number outside 0..255, before anything is
                // registered.
                hardwareAddress.StationNumber = Convert.ToByte(realadresamodulu500);
                hardwareAddress.AnalogType = AnalogType.ShortInteger;

                hardwareAddress.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
                hardwareAddress.ReadStartingAddress = startadress + i;
                // Each item asks for the registers from its own position to the end of the block,
                // so the first item covers the whole range. Example: start 2, length 2 gives item
                // 0 reading 2..3 and item 1 reading 3..3.
                hardwareAddress.ReadQuantityInputs = length - i;

                // mStatus and mStatusItem are bound to the same address as m100Variables[0], so
                // callers update mStatusItem and then read m100Variables[0]. Both items are in one
                // list and registered together.
                if (i == 0)
                    {
                    mStatus.CommunicationParameters = hardwareAddress;
                    mStatusItem = new UpdaterItem(mStatus);
                    itemsList.Add(mStatusItem);
                    }

                m100Variables[i].CommunicationParameters = hardwareAddress;
                // Every register in the block gets its own item, so each m100Variables entry can
                // be read after a single update of mStatusItem.
                UpdaterItem updaterItem = new UpdaterItem(m100Variables[i]);
                itemsList.Add(updaterItem);
                }
            mDriver.RegisterData(itemsList);
            }
        #endregion
        #region READ SETTINGS

        /// <summary>
        /// allowwrite is false during the whole read sequence, then set true at the end. If any
        /// read throws, it stays false.
        /// </summary>
        private void readsettings()
            {
            // Set to false before any read, so that the combo box texts changed during reading
            // cannot trigger a baud write.
            allowwrite = false;
            // Only readfirmware checks the read quality; module, address, baud rate and ranges
            // display whatever value comes back.
            readfirmware();
            readmodule();
            readaddress();
            readbaudrate();
            // readusermode uses bordersize, which Form500_Load sets before the first readsettings
            // call.
            readusermode();
            // Runs last, and its enable-bit pass overrides the range text it set just before.
            readnastaveni();
            // Initialization is disabled for any station number above 1, so it stays reachable
            // only at addresses 0 and 1.
            if (realadresamodulu500 > 1) { GbInitialization.Enabled = false; }
            allowwrite = true;
            }
        
        /// <summary>
        /// Reads the firmware number from holding register 1 and marks old versions.
        /// </summary>
        private void readfirmware()
            {
            CreateAndRegisterVariables(1);
            // UpdateItem is called twice, and only the value after the second call is used.
            mDriver.UpdateItem(mStatusItem);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            
            long value = mStatus.GetInt64(ValueSelection.OriginalValue, out attributes, ValueTransformation.Formated);
            if ((attributes.Quality & ESG.RcWare.SCADA.Runtime.Shared.Data.ReadQuality.ClientError) == ESG.RcWare.SCADA.Runtime.Shared.Data.ReadQuality.ClientError)
            {
                // On a read error the field shows the error text and keeps its previous colour.
                LbFirmware.Text = "Firmware: ";
                TbFirmwareHex.Text = "Read error!";
                return;
            }
            
            // Firmware below 106 gets a warning box and a red field; the value is still shown in
            // decimal and hex. Example: 105 shows "105 (69)".
            if (value < 106)
                {
                MessageBox.Show("Old version of firmware! Some functions may not be available.", "Old version of firmware!", MessageBoxButtons.OK);
                TbFirmwareHex.BackColor = System.Drawing.Color.Red;
                }
            else { TbFirmwareHex.BackColor = System.Drawing.SystemColors.Control; }

            LbFirmware.Text = "Firmware: ";
            // Decimal first, hex in parentheses. Example: 106 shows "106 (6A)".
            TbFirmwareHex.Text = Convert.ToString(value) + " (" + string.Format("{0:X}", value) + ")";

            }

        /// <summary>
        /// Reads the module type from register 0 through a one-register block.
        /// </summary>
        private void readmodule()
            {
            CreateAndRegisterVariables100(0, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            long value = m100Variables[0].GetInt64(ValueSelection.OriginalValue, out attributes, ValueTransformation.Formated);
            // Only a module type of 80 is labelled M500; any other value is shown red and LbModul
            // keeps its previous text.
            if (value == 80)
                {
                LbModul.Text = "M500";
                // Example: a type of 80 is shown as "80 (50)".
                TbModulHexa.Text = Convert.ToString(value) + " (" + string.Format("{0:X}", value) + ")";
                TbModulHexa.BackColor = System.Drawing.SystemColors.Control;
                }
            else
                {
                TbModulHexa.Text = Convert.ToString(value) + " (" + string.Format("{0:X}", value) + ")";
                TbModulHexa.BackColor = System.Drawing.Color.Red;
                }
            }

        /// <summary>
        /// Reads registers 2 and 3 as one block: register 2 carries the init flag and register 3
        /// the address.
        /// </summary>
        private void readaddress()
            {
            CreateAndRegisterVariables100(2, 2);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes attributes;
            // value comes from register 2 and value2 from register 3, the start of the block and
            // the next register.
            long value = m100Variables[0].GetInt64(ValueSelection.OriginalValue, out attributes, ValueTransformation.Formated);
            long value2 = m100Variables[1].GetInt64(ValueSelection.OriginalValue, out attributes, ValueTransformation.Formated);
            // Only the low byte of the second register is taken as the address. Example: 0x0107
            // gives 7.
            readadresamodulu500 = Convert.ToInt32(value2 & 0xFF);

            // Bit 0x100 of the first register marks init mode; the address is then shown yellow
            // with "(INIT)" and is not compared against the address used for communication.
            if ((value & 0x100) > 0)
                {
                TbAddress.Text = Convert.ToString(readadresamodulu500) + " (INIT)";
                TbAddress.BackColor = System.Drawing.Color.Yellow;
                }
            else
                {
                TbAddress.Text = Convert.ToString(readadresamodulu500);
                TbAddress.BackColor = System.Drawing.SystemColors.Control;
                // Red means the address reported by the module differs from realadresamodulu500,
                // the station number this form is talking to.
                if (readadresamodulu500 != realadresamodulu500) { TbAddress.BackColor = System.Drawing.Color.Red; }
                }

            // The window title shows the station number in use, not the one read back from the
            // module.
            this.Text = "M500 (" + Convert.ToString(realadresamodulu500) + ")"; //Uvodni nastaveni adresy modulu v nazvu okna
            // The address box starts at the address the module reports, which is also what
            // CbNewAddress_Enter stores as lastvalue.
            CbNewAddress.Text = Convert.ToString(readadresamodulu500);
            }

        /// <summary>
        /// Decodes the high byte of register 3 into one of the baud rates listed.
        /// </summary>
        private void readbaudrate()
            {
            CreateAndRegisterVariables100(3, 1); //baudrate
            mDriver.UpdateItem(mStatusItem);
            // Resetting the colour first means a valid read clears the red left by an earlier
            // unknown code.
            CbBaudrate.BackColor = System.Drawing.SystemColors.Window;

            // Stored in the longvalue and attributes fields, which are shared with SetMaskValue.
            longvalue = m100Variables[0].GetInt64(ValueSelection.OriginalValue, out attributes, ValueTransformation.Formated);
            // The baud rate code sits in the high byte of the register; the low byte is ignored
            // here. Example: 0x0D05 gives br 13, shown as 9600.
            br = Convert.ToInt16((longvalue & 0xFF00) >> 8);  // maska 1111 111 00000 0000
            if (br == 10) { CbBaudrate.Text = "1200"; }
            else if (br == 11) { CbBaudrate.Text = "2400"; }
            else if (br == 12) { CbBaudrate.Text = "4800"; }
            else if (br == 13) { CbBaudrate.Text = "9600"; }
            else if (br == 14) { CbBaudrate.Text = "19200"; }
            else if (br == 15) { CbBaudrate.Text = "38400"; }
            else if (br == 16) { CbBaudrate.Text = "57600"; }
            else if (br == 17) { CbBaudrate.Text = "115200"; }
            else CbBaudrate.BackColor = System.Drawing.Color.Red;
            }

        private void readusermode()
            {
            // Each access level sets the minimum, maximum and current size to the same value, so
            // the user cannot resize the window. bordersize is added to both dimensions. A heslo
            // value other than 0, 1 or 2 leaves size and visibility unchanged.
            if (FormMain.heslo == 0)
                {
                this.MinimumSize = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
                this.MaximumSize = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
                this.Size = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
                LbBaudrate.Visible = false;
                CbBaudrate.Visible = false;
                GbInitialization.Visible = false;
                // Both size buttons are hidden, so level 0 has no way to switch to the wider
                // layout.
                PbMinSize.Visible = false;
                PbMaxSize.Visible = false;
                }

            if (FormMain.heslo == 1)
                {
                // Level 1 is the full-size layout and the only one that shows the initialization
                // group.
                this.MaximumSize = new System.Drawing.Size(630 + bordersize, 455 + bordersize);
                this.MinimumSize = new System.Drawing.Size(630 + bordersize, 455 + bordersize);
                this.Size = new System.Drawing.Size(630 + bordersize, 455 + bordersize);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                GbInitialization.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
                }

            if (FormMain.heslo == 2)
                {
                // Level 2 is full width but keeps the short height, and the initialization group
                // is hidden.
                this.MaximumSize = new System.Drawing.Size(630 + bordersize, 300 + bordersize);
                this.MinimumSize = new System.Drawing.Size(630 + bordersize, 300 + bordersize);
                this.Size = new System.Drawing.Size(630 + bordersize, 300 + bordersize);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
                GbInitialization.Visible = false;
                }
            }

        #endregion
        #region SETTINGS OF THE INPUTS

        /// <summary>
        /// Registers 4 (AI1..AI4) and 5 (AI5..AI8) hold one range code per input, a nibble each;
        /// register 14 holds the enable bit of every input, AI1 in bit 0. The codes A..F (A..E on
        /// AI5..AI8, which have no current range) are the ones the range boxes write; r and d are
        /// the span and offset the timer scales with.
        /// </summary>
        private void readnastaveni()
            {
            CreateAndRegisterVariables100(4, 2);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;

            // Each nibble is compared on its own. A nibble matching none of the codes leaves that
            // input's r, d, range text and unit as they were.
            longvalue = m100Variables[0].GetInt64(ValueSelection.OriginalValue, out attributes, ValueTransformation.Formated);
            if ((longvalue & 0xF) == 0xA) { r1 = 20; d1 = 10; CbRangeAI1.Text = "-10+10V"; AnalogInputsUnit1.Text = "V"; }
            if ((longvalue & 0xF) == 0xB) { r1 = 10; d1 = 5; CbRangeAI1.Text = "-5+5V"; AnalogInputsUnit1.Text = "V"; }
            if ((longvalue & 0xF) == 0xC) { r1 = 2; d1 = 1; CbRangeAI1.Text = "-1+1V"; AnalogInputsUnit1.Text = "V"; }
            if ((longvalue & 0xF) == 0xD) { r1 = 1000; d1 = 500; CbRangeAI1.Text = "-0.5+0.5V"; AnalogInputsUnit1.Text = "mV"; }
            if ((longvalue & 0xF) == 0xE) { r1 = 300; d1 = 150; CbRangeAI1.Text = "-0.15+0.15V"; AnalogInputsUnit1.Text = "mV"; }
            if ((longvalue & 0xF) == 0xF) { r1 = 40; d1 = 20; CbRangeAI1.Text = "-20+20mA"; AnalogInputsUnit1.Text = "mA"; }
            if ((longvalue & 0xF0) == 0xA0) { r2 = 20; d2 = 10; CbRangeAI2.Text = "-10+10V"; AnalogInputsUnit2.Text = "V"; }
            if ((longvalue & 0xF0) == 0xB0) { r2 = 10; d2 = 5; CbRangeAI2.Text = "-5+5V"; AnalogInputsUnit2.Text = "V"; }
            if ((longvalue & 0xF0) == 0xC0) { r2 = 2; d2 = 1; CbRangeAI2.Text = "-1+1V"; AnalogInputsUnit2.Text = "V"; }
            if ((longvalue & 0xF0) == 0xD0) { r2 = 1000; d2 = 500; CbRangeAI2.Text = "-0.5+0.5V"; AnalogInputsUnit2.Text = "mV"; }
            if ((longvalue & 0xF0) == 0xE0) { r2 = 300; d2 = 150; CbRangeAI2.Text = "-0.15+0.15V"; AnalogInputsUnit2.Text = "mV"; }
            if ((longvalue & 0xF0) == 0xF0) { r2 = 40; d2 = 20; CbRangeAI2.Text = "-20+20mA"; AnalogInputsUnit2.Text = "mA"; }
            if ((longvalue & 0xF00) == 0xA00) { r3 = 20; d3 = 10; CbRangeAI3.Text = "-10+10V"; AnalogInputsUnit3.Text = "V"; }
            if ((longvalue & 0xF00) == 0xB00) { r3 = 10; d3 = 5; CbRangeAI3.Text = "-5+5V"; AnalogInputsUnit3.Text = "V"; }
            if ((longvalue & 0xF00) == 0xC00) { r3 = 2; d3 = 1; CbRangeAI3.Text = "-1+1V"; AnalogInputsUnit3.Text = "V"; }
            if ((longvalue & 0xF00) == 0xD00) { r3 = 1000; d3 = 500; CbRangeAI3.Text = "-0.5+0.5V"; AnalogInputsUnit3.Text = "mV"; }
            if ((longvalue & 0xF00) == 0xE00) { r3 = 300; d3 = 150; CbRangeAI3.Text = "-0.15+0.15V"; AnalogInputsUnit3.Text = "mV"; }
            if ((longvalue & 0xF00) == 0xF00) { r3 = 40; d3 = 20; CbRangeAI3.Text = "-20+20mA"; AnalogInputsUnit3.Text = "mA"; }
            if ((longvalue & 0xF000) == 0xA000) { r4 = 20; d4 = 10; CbRangeAI4.Text = "-10+10V"; AnalogInputsUnit4.Text = "V"; }
            if ((longvalue & 0xF000) == 0xB000) { r4 = 10; d4 = 5; CbRangeAI4.Text = "-5+5V"; AnalogInputsUnit4.Text = "V"; }
            if ((longvalue & 0xF000) == 0xC000) { r4 = 2; d4 = 1; CbRangeAI4.Text = "-1+1V"; AnalogInputsUnit4.Text = "V"; }
            if ((longvalue & 0xF000) == 0xD000) { r4 = 1000; d4 = 500; CbRangeAI4.Text = "-0.5+0.5V"; AnalogInputsUnit4.Text = "mV"; }
            if ((longvalue & 0xF000) == 0xE000) { r4 = 300; d4 = 150; CbRangeAI4.Text = "-0.15+0.15V"; AnalogInputsUnit4.Text = "mV"; }
            if ((longvalue & 0xF000) == 0xF000) { r4 = 40; d4 = 20; CbRangeAI4.Text = "-20+20mA"; AnalogInputsUnit4.Text = "mA"; }

            // Register 5 has no F branch, so code F on AI5..AI8 leaves those inputs unchanged.
            longvalue = m100Variables[1].GetInt64(ValueSelection.OriginalValue, out attributes, ValueTransformation.Formated);
            if ((longvalue & 0xF) == 0xA) { r5 = 20; d5 = 10; CbRangeAI5.Text = "-10+10V"; AnalogInputsUnit5.Text = "V"; }
            if ((longvalue & 0xF) == 0xB) { r5 = 10; d5 = 5; CbRangeAI5.Text = "-5+5V"; AnalogInputsUnit5.Text = "V"; }
            if ((longvalue & 0xF) == 0xC) { r5 = 2; d5 = 1; CbRangeAI5.Text = "-1+1V"; AnalogInputsUnit5.Text = "V"; }
            if ((longvalue & 0xF) == 0xD) { r5 = 1000; d5 = 500; CbRangeAI5.Text = "-0.5+0.5V"; AnalogInputsUnit5.Text = "mV"; }
            if ((longvalue & 0xF) == 0xE) { r5 = 300; d5 = 150; CbRangeAI5.Text = "-0.15+0.15V"; AnalogInputsUnit5.Text = "mV"; }
            if ((longvalue & 0xF0) == 0xA0) { r6 = 20; d6 = 10; CbRangeAI6.Text = "-10+10V"; AnalogInputsUnit6.Text = "V"; }
            if ((longvalue & 0xF0) == 0xB0) { r6 = 10; d6 = 5; CbRangeAI6.Text = "-5+5V"; AnalogInputsUnit6.Text = "V"; }
            if ((longvalue & 0xF0) == 0xC0) { r6 = 2; d6 = 1; CbRangeAI6.Text = "-1+1V"; AnalogInputsUnit6.Text = "V"; }
            if ((longvalue & 0xF0) == 0xD0) { r6 = 1000; d6 = 500; CbRangeAI6.Text = "-0.5+0.5V"; AnalogInputsUnit6.Text = "mV"; }
            if ((longvalue & 0xF0) == 0xE0) { r6 = 300; d6 = 150; CbRangeAI6.Text = "-0.15+0.15V"; AnalogInputsUnit6.Text = "mV"; }
            if ((longvalue & 0xF00) == 0xA00) { r7 = 20; d7 = 10; CbRangeAI7.Text = "-10+10V"; AnalogInputsUnit7.Text = "V"; }
            if ((longvalue & 0xF00) == 0xB00) { r7 = 10; d7 = 5; CbRangeAI7.Text = "-5+5V"; AnalogInputsUnit7.Text = "V"; }
            if ((longvalue & 0xF00) == 0xC00) { r7 = 2; d7 = 1; CbRangeAI7.Text = "-1+1V"; AnalogInputsUnit7.Text = "V"; }
            if ((longvalue & 0xF00) == 0xD00) { r7 = 1000; d7 = 500; CbRangeAI7.Text = "-0.5+0.5V"; AnalogInputsUnit7.Text = "mV"; }
            if ((longvalue & 0xF00) == 0xE00) { r7 = 300; d7 = 150; CbRangeAI7.Text = "-0.15+0.15V"; AnalogInputsUnit7.Text = "mV"; }
            if ((longvalue & 0xF000) == 0xA000) { r8 = 20; d8 = 10; CbRangeAI8.Text = "-10+10V"; AnalogInputsUnit8.Text = "V"; }
            if ((longvalue & 0xF000) == 0xB000) { r8 = 10; d8 = 5; CbRangeAI8.Text = "-5+5V"; AnalogInputsUnit8.Text = "V"; }
            if ((longvalue & 0xF000) == 0xC000) { r8 = 2; d8 = 1; CbRangeAI8.Text = "-1+1V"; AnalogInputsUnit8.Text = "V"; }
            if ((longvalue & 0xF000) == 0xD000) { r8 = 1000; d8 = 500; CbRangeAI8.Text = "-0.5+0.5V"; AnalogInputsUnit8.Text = "mV"; }
            if ((longvalue & 0xF000) == 0xE000) { r8 = 300; d8 = 150; CbRangeAI8.Text = "-0.15+0.15V"; AnalogInputsUnit8.Text = "mV"; }

            // CreateAndRegisterVariables replaces mStatus and mStatusItem, so the block variables
            // above are no longer the ones updated.
            CreateAndRegisterVariables(14);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(ValueSelection.OriginalValue, out attributes, ValueTransformation.Formated);
            // Example: a value of 0x0F keeps AI1..AI4 and marks AI5..AI8 "Disable" with unit x;
            // the tick then skips those four inputs.
            if ((longvalue & 0x1) == 0) { CbRangeAI1.Text = "Disable"; AnalogInputsUnit1.Text = "x"; }
            if ((longvalue & 0x2) == 0) { CbRangeAI2.Text = "Disable"; AnalogInputsUnit2.Text = "x"; }
            if ((longvalue & 0x4) == 0) { CbRangeAI3.Text = "Disable"; AnalogInputsUnit3.Text = "x"; }
            if ((longvalue & 0x8) == 0) { CbRangeAI4.Text = "Disable"; AnalogInputsUnit4.Text = "x"; }
            if ((longvalue & 0x10) == 0) { CbRangeAI5.Text = "Disable"; AnalogInputsUnit5.Text = "x"; }
            if ((longvalue & 0x20) == 0) { CbRangeAI6.Text = "Disable"; AnalogInputsUnit6.Text = "x"; }
            if ((longvalue & 0x40) == 0) { CbRangeAI7.Text = "Disable"; AnalogInputsUnit7.Text = "x"; }
            if ((longvalue & 0x80) == 0) { CbRangeAI8.Text = "Disable"; AnalogInputsUnit8.Text = "x"; }
            }

        #endregion
        #region FORM

        private void Form500_Load(object sender, EventArgs e)
            {
            // Must come before readsettings, because readusermode adds it to every window size.
            bordersize = System.Windows.Forms.SystemInformation.FrameBorderSize.Width;
            // The address must be known before readsettings, because every register item is built
            // with realadresamodulu500 as its station number.
            realadresamodulu500 = FormTransferChannel.adress;
            readsettings();
            // Registers this module with FormMain.FormResume before the timer starts, so
            // Popis.Update has a row to fill on the first tick.
            createresumedata();
            // Started last, so the first tick scales with the r and d values just read.
            ReadingTimer.Enabled = true;
            }

        private void Form500_FormClosed(object sender, FormClosedEventArgs e)
            {
            // Stopped first so no tick runs against entries removed by the two calls that follow.
            ReadingTimer.Enabled = false;
            // Removal is keyed by the station number, and by the channel in Popis.Remove.
            frmTransfer.BlockRemove(realadresamodulu500);
            Popis popis = new Popis();
            popis.Remove(channel, realadresamodulu500);
            }

        private void Form500_KeyDown(object sender, KeyEventArgs e)
            {
            // F5 re-reads every setting, just as the refresh menu entry does; F8 stores to EEPROM,
            // just as the button and menu entry do.
            if (e.KeyCode == Keys.F5) { readsettings(); }
            if (e.KeyCode == Keys.F8) { writealltoeeprom(); }
            }

        /// <summary>
        /// Adds this module to FormMain.FormResume: row 0 channel, address, type and input count,
        /// row 1 the input names; Popis.Update fills row 2 on every tick.
        /// </summary>
        private void createresumedata()
            {
            // Three rows of eight strings; row 0 fills only its first four cells here, and row 2
            // is left empty.
            string[,] resumedata = new string[3, 8];
            resumedata[0, 0] = channel.ToString();
            resumedata[0, 1] = realadresamodulu500.ToString();
            resumedata[0, 2] = "M500";
            resumedata[0, 3] = "8";
            // Input names AI1 to AI8, one per column.
            for (int i = 0; i < 8; i++) { resumedata[1, i] = "AI" + Convert.ToString(i + 1); }
            FormMain.FormResume.Add(resumedata);
            }

        /// <summary>
        /// Bit 0 of register 2 is the store command; register 3 is then rewritten unchanged. The
        /// timer is stopped meanwhile.
        /// </summary>
        private void writealltoeeprom()
            {
            ReadingTimer.Enabled = false;
            SetMaskValue(0x0001, 0x0001, 2);
            // Re-reads the value and quality that SetMaskValue fetched. On a client error
            // SetMaskValue has already shown "Set error!" and written nothing, so the method
            // returns without touching register 3.
            mStatus.GetInt64(ValueSelection.OriginalValue, out attributes, ValueTransformation.Formated);
            if ((attributes.Quality & ESG.RcWare.SCADA.Runtime.Shared.Data.ReadQuality.ClientError) == ESG.RcWare.SCADA.Runtime.Shared.Data.ReadQuality.ClientError)
            {
                ReadingTimer.Enabled = true;
                return;
            }
            // With mask 0 and setvalue 0 the value passes through unchanged: longvalue &= ~0 keeps
            // every bit and |= 0 adds none.
            SetMaskValue(0x0000, 0x0000, 3);
            MessageBox.Show("Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.", "Writing to EEPROM finished", MessageBoxButtons.OK);
            ReadingTimer.Enabled = true;
            }

        #endregion
        #region ADDRESS AND BAUDRATE

        /// <summary>
        /// Validates the typed or picked address and writes it to the module as soon as the
        /// selection changes.
        /// </summary>
        private void CbNewAddress_SelectedIndexChanged(object sender, EventArgs e)
            {
            try
                {
                // An address outside 1..255, or text that is not a number, puts back the last
                // accepted text; the address goes into the low byte of register 3, the baud code
                // stays.
                if (Convert.ToInt16(CbNewAddress.Text) > 255 || Convert.ToInt16(CbNewAddress.Text) <= 0) { CbNewAddress.Text = lastvalue; }
                else
                    {
                    // Mask 0x00FF keeps the high byte, so the baud code stays. Example: register 3
                    // reads 0x0D07, new address 12 gives 0x0D0C.
                    SetMaskValue(0x00FF, (ushort)Convert.ToInt16(CbNewAddress.Text), 3);
                    // Updated only after the write call, so a rejected value never becomes the
                    // restore point.
                    lastvalue = CbNewAddress.Text;
                    }
                }
            catch (System.Exception)
                {
                CbNewAddress.Text = lastvalue;
                }
            }

        /// <summary>
        /// The restore point is the text at the moment the box gets focus, so a rejected edit goes
        /// back to that value.
        /// </summary>
        private void CbNewAddress_Enter(object sender, EventArgs e)
            {
            lastvalue = CbNewAddress.Text;
            }

        /// <summary>
        /// Enter applies the address with the same range check and restore as the selection
        /// handler.
        /// </summary>
        private void CbNewAddress_KeyDown(object sender, KeyEventArgs e)
            {
            if (e.KeyCode == Keys.Return)
                {
                try
                    {
                    // Same 1..255 check as the selection handler; the value is written into the
                    // low byte of register 3.
                    if (Convert.ToInt16(CbNewAddress.Text) > 255 || Convert.ToInt16(CbNewAddress.Text) <= 0) { CbNewAddress.Text = lastvalue; }
                    else
                        {
                        SetMaskValue(0x00FF, (ushort)Convert.ToInt16(CbNewAddress.Text), 3);
                        lastvalue = CbNewAddress.Text;
                        }
                    }
                catch (System.Exception)
                    {
                    CbNewAddress.Text = lastvalue;
                    }
                }
            }

        /// <summary>
        /// Leaving the box applies the typed address too, so an edit is written even if Enter was
        /// never pressed.
        /// </summary>
        private void CbNewAddress_Leave(object sender, EventArgs e)
            {
            try
                {
                // Same 1..255 check and low-byte write as the other two address handlers.
                if (Convert.ToInt16(CbNewAddress.Text) > 255 || Convert.ToInt16(CbNewAddress.Text) <= 0) { CbNewAddress.Text = lastvalue; }
                else
                    {
                    SetMaskValue(0x00FF, (ushort)Convert.ToInt16(CbNewAddress.Text), 3);
                    lastvalue = CbNewAddress.Text;
                    }
                }
            catch (System.Exception)
                {
                CbNewAddress.Text = lastvalue;
                }
            }

        /// <summary>
        /// The codes match readbaudrate: 0x0A to 0x0E for 1200 to 19200 baud, written into the high
        /// byte of register 3.
        /// </summary>
        private void CbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
            {
            // readsettings keeps this false while reading, so text set by readbaudrate never leads
            // to a write here.
            if (allowwrite)
                {
                // Text that matches none of these five leaves br at its last value, and that value
                // is what gets written.
                if (CbBaudrate.Text == "1200") { br = 0x0A; }
                if (CbBaudrate.Text == "2400") { br = 0x0B; }
                if (CbBaudrate.Text == "4800") { br = 0x0C; }
                if (CbBaudrate.Text == "9600") { br = 0x0D; }
                if (CbBaudrate.Text == "19200") { br = 0x0E; }
                // Example: 9600 gives br 0x0D and setvalue 0x0D00. With mask 0xFF00, register 3
                // reading 0x0A07 becomes 0x0D07, so the address byte stays.
                SetMaskValue(0xFF00, (ushort)(br << 8), 3);
                // Clears any red set by readbaudrate once a rate has been written.
                CbBaudrate.BackColor = System.Drawing.SystemColors.Window;
                }
            }

        #endregion
        #region READING

        /// <summary>
        /// The live values come from the hub's block cache (FormMain.Blocks) through Register; the
        /// raw 0..65535 is mapped onto -d..r-d of the input's range.
        /// </summary>
        private void ReadingTimer_Tick(object sender, EventArgs e)
            {
            // Starts with register 3 of this station; its error flag sets the connection status,
            // and bit 0x100 of its value drives the INIT label.
            Register register = new Register(channel, realadresamodulu500, 3);
            Popis popis = new Popis();
            if (register.ErrorValue == 1) { toolStripStatusSTATUS.Text = "Disconnected!"; }
            else { toolStripStatusSTATUS.Text = "Connected..."; }
            toolStripStatusINIT.Visible = (register.LongValue & 0x100) != 0;

            // Holds the form's monitor while r and d are copied and all input and status registers
            // are read and shown.
            System.Threading.Monitor.Enter(this);
            // Copies of the current span and offset fields, indexed 0..7 for AI1..AI8 so that one
            // loop serves all inputs.
            double[] r = { r1, r2, r3, r4, r5, r6, r7, r8 };
            double[] d = { d1, d2, d3, d4, d5, d6, d7, d8 };
            ComboBox[] range = { CbRangeAI1, CbRangeAI2, CbRangeAI3, CbRangeAI4, CbRangeAI5, CbRangeAI6, CbRangeAI7, CbRangeAI8 };
            Label[] value = { AnalogInputsValue1, AnalogInputsValue2, AnalogInputsValue3, AnalogInputsValue4, AnalogInputsValue5, AnalogInputsValue6, AnalogInputsValue7, AnalogInputsValue8 };
            Label[] hex = { LbAnalogInputsHexAI1, LbAnalogInputsHexAI2, LbAnalogInputsHexAI3, LbAnalogInputsHexAI4, LbAnalogInputsHexAI5, LbAnalogInputsHexAI6, LbAnalogInputsHexAI7, LbAnalogInputsHexAI8 };
            for (int i = 0; i < 8; i++)
                {
                // The check uses the text readnastaveni wrote from the enable bits; a disabled
                // input is neither read nor scaled.
                if (range[i].Text == "Disable")
                    {
                    value[i].Text = "x";
                    hex[i].Text = "x";
                    // A disabled input still reports a value to Popis, always 0 with six decimals,
                    // so its row in the summary stays filled.
                    popis.Update(channel, realadresamodulu500, string.Format("{0:F6}", 0.000000), i);
                    }
                else
                    {
                    // Input values sit in registers 7 to 14, one per input: AI1 at 7 up to AI8 at
                    // 14.
                    register.Update(channel, realadresamodulu500, 7 + i);
                    // Example: range -5+5V (r 10, d 5) and raw 49151 give 10 * 49151 / 65535 - 5 =
                    // 2.500.
                    value[i].Text = string.Format("{0:F3}", r[i] / 65535 * register.LongValue - d[i]);
                    hex[i].Text = string.Format("{0:X}", register.LongValue);
                    // Popis gets the same three-decimal text that the label shows.
                    popis.Update(channel, realadresamodulu500, value[i].Text, i);
                    }
                }

            // Uptime is split over registers 16 (low word) and 17 (high word); 18 and 19 are the
            // EEPROM write counts, shown as a pair.
            register.Update(channel, realadresamodulu500, 16);
            uptime = Convert.ToInt64(register.LongValue);
            register.Update(channel, realadresamodulu500, 17);
            // Example: low word 0x1234 and high word 2 give 4660 + 131072 = 135732.
            toolStripStatusUPTIME.Text = Convert.ToString(uptime + Convert.ToInt64(register.LongValue << 16));
            register.Update(channel, realadresamodulu500, 18);
            uptime = Convert.ToInt64(register.LongValue);
            register.Update(channel, realadresamodulu500, 19);
            // Shown as "first/second", taken from registers 18 and 19 as read.
            toolStripStatusEEPROMWRITE.Text = Convert.ToString(uptime) + "/" + Convert.ToString(register.LongValue);
            System.Threading.Monitor.Exit(this);
            }

        #endregion
        #region INITIALIZATION AND CALIBRATION

        /// <summary>
        /// Initializes the EEPROM (0x0010 to register 2, bit 0x400 back is OK), then looks for a
        /// calibrator on every port: a Calys 10 answers *IDN? at 9600 baud, a Calys 75 at 115200.
        /// The routine of the one found calibrates every range that is checked.
        /// </summary>
        private void BtInitialization_Click(object sender, EventArgs e)
            {
            // The timer stays off for the whole initialization and calibration, and is switched
            // back on at the end on every path.
            TbInfo.Text = "";
            ReadingTimer.Enabled = false;
            iniceprom();
            readiniceprom();
            // Calibration and the re-read are only reached when bit 0x400 is set; otherwise only
            // the error line is shown.
            if ((Convert.ToInt32(vysledek) & 0x400) > 0)
                {
                // Settings are re-read first, so the range boxes and scaling match the module's
                // new state.
                readsettings();
                // Repaints now, because the port search and calibration below run on the UI thread
                // and block painting.
                this.Refresh();
                TbInfo.AppendText("Initialization eeprom: OK!\r\n");
                if (ChBRange10_10V.Checked || ChBRange5_5V.Checked || ChBRange1_1V.Checked || ChBRange05_05V.Checked || ChBRange015_015V.Checked || ChBRange20_20mA.Checked)
                    {
                    TbInfo.AppendText("Finding calibrator... \r\n");
                    bool found = false;
                    // The first pass tries every port at 9600 baud; the 115200 pass below runs
                    // only if no Calys 10 answered.
                    foreach (string port in ports)
                        {
                        try
                            {
                            CalibratorSerialPort.PortName = port;
                            CalibratorSerialPort.BaudRate = 9600;
                            CalibratorSerialPort.Open();
                            // With a 250 ms read timeout, a port that sends no line makes ReadLine
                            // throw. The catch then closes the port and the loop moves on.
                            CalibratorSerialPort.ReadTimeout = 250;
                            CalibratorSerialPort.Write("REM\n");
                            CalibratorSerialPort.Write("*IDN?\n");
                            // The reply only has to contain the name, so any extra text around it
                            // in the line is accepted.
                            if (CalibratorSerialPort.ReadLine().Contains("CALYS10"))
                                {
                                // kalibrujCalys10 opens the port again by the PortName left here.
                                CalibratorSerialPort.Write("LOC\n");
                                CalibratorSerialPort.Close();
                                TbInfo.AppendText("Calys 10 connected! (" + port + ")\r\n");
                                kalibrujCalys10();
                                found = true;
                                break;
                                }
                            CalibratorSerialPort.Close();
                            }
                        catch
                            {
                            CalibratorSerialPort.Close();
                            }
                        }
                    if (!found)
                        {
                        foreach (string port in ports)
                            {
                            try
                                {
                                CalibratorSerialPort.PortName = port;
                                CalibratorSerialPort.BaudRate = 115200;
                                CalibratorSerialPort.Open();
                                CalibratorSerialPort.ReadTimeout = 250;
                                CalibratorSerialPort.Write("REM\n");
                                CalibratorSerialPort.Write("*IDN?\n");
                                // This pass checks for a different name at the higher speed; the
                                // port handling matches the first pass.
                                if (CalibratorSerialPort.ReadLine().Contains("Calys 75"))
                                    {
                                    CalibratorSerialPort.Write("LOC\n");
                                    CalibratorSerialPort.Close();
                                    TbInfo.AppendText("Calys 75 connected! (" + port + ")\r\n");
                                    kalibrujCalys75();
                                    found = true;
                                    break;
                                    }
                                CalibratorSerialPort.Close();
                                }
                            catch
                                {
                                CalibratorSerialPort.Close();
                                }
                            }
                        }
                    // Reached when neither pass identified a calibrator on any port.
                    if (!found)
                        {
                        TbInfo.AppendText("Calibrator not connected!\r\nConnect calibrator (Calys 10, Calys 75).\r\n");
                        }
                    }
                }
            else
                {
                this.Refresh();
                TbInfo.AppendText("Initialization eeprom: ERROR!\r\n");
                }
            // Runs after both the success and the error branch, so "Finish!" is always the last
            // line.
            ReadingTimer.Enabled = true;
            TbInfo.AppendText("Finish!\r\n");
            }

        private void BtWriteAllToEeprom_Click(object sender, EventArgs e)
            {
            writealltoeeprom();
            }

        #endregion
        #region MENU AND WINDOW SIZE

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
            {
            readsettings();
            }

        private void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e)
            {
            writealltoeeprom();
            }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
            {
            this.Close();
            }

        /// <summary>
        /// Opens a new graph window on each click; nothing from this form is passed to it.
        /// </summary>
        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
            {
            graph_demo.FormGraph graph = new graph_demo.FormGraph();
            graph.Show();
            }

        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
            {
            // LbModul.Text is "M500" only when readmodule saw type 80; otherwise it still holds
            // the earlier text.
            Caldelio.FormRegisterList list = new Caldelio.FormRegisterList(frmTransfer, LbModul.Text, realadresamodulu500, channel, false);
            list.Show();
            }

        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
            {
            // Same window as createRegisterFile, except that the last argument is true.
            Caldelio.FormRegisterList list = new Caldelio.FormRegisterList(frmTransfer, LbModul.Text, realadresamodulu500, channel, true);
            list.Show();
            }

        /// <summary>
        /// Same fixed 320 x 300 layout as access level 0: the initialization group is hidden and
        /// only the enlarge button is shown.
        /// </summary>
        private void PbMinSize_Click(object sender, EventArgs e)
            {
            this.MinimumSize = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
            this.MaximumSize = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
            this.Size = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
            PbMinSize.Visible = false;
            PbMaxSize.Visible = true;
            GbInitialization.Visible = false;
            }

        /// <summary>
        /// Sets the 630 x 300 layout first; level 1 then widens the bounds again to the taller
        /// size.
        /// </summary>
        private void PbMaxSize_Click(object sender, EventArgs e)
            {
            this.MinimumSize = new System.Drawing.Size(630 + bordersize, 300 + bordersize);
            this.MaximumSize = new System.Drawing.Size(630 + bordersize, 300 + bordersize);
            this.Size = new System.Drawing.Size(630 + bordersize, 300 + bordersize);
            PbMaxSize.Visible = false;
            PbMinSize.Visible = true;
            // Only level 1 shows the initialization group, in the taller window.
            if (FormMain.heslo == 1)
                {
                GbInitialization.Visible = true;
                // The minimum is raised before the maximum and the size, just as the level 1
                // branch of readusermode orders them.
                this.MinimumSize = new System.Drawing.Size(630 + bordersize, 455 + bordersize);
                this.MaximumSize = new System.Drawing.Size(630 + bordersize, 455 + bordersize);
                this.Size = new System.Drawing.Size(630 + bordersize, 455 + bordersize);
                }
            }

        #endregion
        }//form
    }//namespace
