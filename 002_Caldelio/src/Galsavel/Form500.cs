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
        private long longvalue = 0;
        private long uptime = 0;
        private string lastvalue;
        private string vysledek;
        private string[] ports = SerialPort.GetPortNames();
        private Int64CommunicationVariable mStatus;
        private Int64CommunicationVariable[] m100Variables;
        private UpdaterItem mStatusItem;
        private FormTransferChannel frmTransfer;
        private ModbusUpdateDriver mDriver;
        private RuntimeValueAttributes attributes;
        private bool allowwrite = false;
        private int channel;
        private int br = 0;
        private int realadresamodulu500;
        private int readadresamodulu500;
        private int bordersize = 0;
        private double r1;
        private double r2;
        private double r3;
        private double r4;
        private double r5;
        private double r6;
        private double r7;
        private double r8;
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
        private SerialPort CalibratorSerialPort;
        private System.Windows.Forms.Timer ReadingTimer;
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
        private void SetMaskValue(long mask, ushort setvalue, int adress)
            {
            // Registers a fresh single-register item at adress on every call, so mStatus and
            // mStatusItem always point at that register before the read-modify-write.
            CreateAndRegisterVariables(adress);
            mDriver.UpdateItem(mStatusItem);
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
                mStatus.SetInt64Value(ValueSelection.WriteValue, longvalue, attributes, ValueTransformation.Formated);
                mDriver.WriteItem(mStatusItem);
                }
            }

        #endregion
        #region COMUNICATION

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

        private void CreateAndRegisterVariables(int register)
            {
            mStatus = new Int64CommunicationVariable("", "", ValueAccess.ReadWrite, 0);
            UpdaterItemsList itemsList = new UpdaterItemsList();

            ModbusHWAddress hardwareAddress = new ModbusHWAddress();
            // Convert.ToByte throws OverflowException if realadresamodulu500 is outside 0..255.
            hardwareAddress.StationNumber = Convert.ToByte(realadresamodulu500);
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

            mDriver.RegisterData(itemsList);
            }

        private void CreateAndRegisterVariables100(int startadress, int length)
            {
            // Replaces the previous array and item list on every call; only the block registered
            // last is read by the callers that follow.
            m100Variables = new Int64CommunicationVariable[length];
            UpdaterItemsList itemsList = new UpdaterItemsList();
            for (int i = 0; i < length; i++)
                {
                if (i == 0) { mStatus = new Int64CommunicationVariable("M500 Stavy", "", ValueAccess.ReadWrite, 0); }
                m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "", ValueAccess.ReadWrite, 0);
                ModbusHWAddress hardwareAddress = new ModbusHWAddress();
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
            allowwrite = false;
            readfirmware();
            readmodule();
            readaddress();
            readbaudrate();
            readusermode();
            readnastaveni();
            // Initialization is disabled for any station number above 1, so it stays reachable
            // only at addresses 0 and 1.
            if (realadresamodulu500 > 1) { GbInitialization.Enabled = false; }
            allowwrite = true;
            }
        
        private void readfirmware()
            {
            CreateAndRegisterVariables(1);
            // UpdateItem is called twice, and only the value after the second call is used.
            mDriver.UpdateItem(mStatusItem);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            
            long value = mStatus.GetInt64(ValueSelection.OriginalValue, out attributes, ValueTransformation.Formated);
            
            // Firmware below 106 gets a warning box and a red field; the value is still shown in
            // decimal and hex. Example: 105 shows "105 (69)".
            if (value < 106)
                {
                MessageBox.Show("Old version of firmware! Some functions may not be available.", "Old version of firmware!", MessageBoxButtons.OK);
                TbFirmwareHex.BackColor = System.Drawing.Color.Red;
                }
            else { TbFirmwareHex.BackColor = System.Drawing.SystemColors.Control; }

            LbFirmware.Text = "Firmware: ";
            TbFirmwareHex.Text = Convert.ToString(value) + " (" + string.Format("{0:X}", value) + ")";

            }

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
                TbModulHexa.Text = Convert.ToString(value) + " (" + string.Format("{0:X}", value) + ")";
                TbModulHexa.BackColor = System.Drawing.SystemColors.Control;
                }
            else
                {
                TbModulHexa.Text = Convert.ToString(value) + " (" + string.Format("{0:X}", value) + ")";
                TbModulHexa.BackColor = System.Drawing.Color.Red;
                }
            }

        private void readaddress()
            {
            CreateAndRegisterVariables100(2, 2);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes attributes;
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
            CbNewAddress.Text = Convert.ToString(readadresamodulu500);
            }

        private void readbaudrate()
            {
            CreateAndRegisterVariables100(3, 1); //baudrate
            mDriver.UpdateItem(mStatusItem);
            CbBaudrate.BackColor = System.Drawing.SystemColors.Window;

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
        }//form
    }//namespace
