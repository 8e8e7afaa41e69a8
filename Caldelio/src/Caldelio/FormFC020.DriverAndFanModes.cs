/*
 * Runs a configuration window for one Modbus module, addressed by the channel index kanal and the
 * station number realadresamoduluFC020. The constructor builds a ModbusUpdateDriver on the serial
 * or TCP channel named in FormMain.COMCHANNEL, and Load sets the station number before the first
 * read. Every read or write first registers fresh communication variables, which replace mStatus,
 * mStatusItem and m100Variables, then updates or writes through mStatusItem, so each registration
 * must be followed by its own read before the next one. The allowwrite flag stays false while
 * controls are filled from module values, so their change handlers do not write those values back.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using graph_demo;
using Galsavel;

namespace Caldelio
{
    public partial class FormFC020 : Form
    {
        // Static, because Register.Update looks the blocks up under FormFC020.kanal.
        private static int kanal;

        private FormTransferChannel frmTransfer;
        private ModbusUpdateDriver mDriver;
        /// <summary>
        /// Replaced by every CreateAndRegisterVariables call; its item is the one passed to
        /// UpdateItem or WriteItem.
        /// </summary>
        private Int64CommunicationVariable mStatus;
        /// <summary>
        /// Holds only the block from the latest CreateAndRegisterVariables100 call; index i maps to
        /// that call's start register plus i.
        /// </summary>
        private Int64CommunicationVariable[] m100Variables;
        private UpdaterItem mStatusItem;
        /// <summary>
        /// Overwritten by every GetInt64 call, so after several reads it holds the quality of the
        /// last one only.
        /// </summary>
        private RuntimeValueAttributes attributes;

        /// <summary>
        /// False while controls are being loaded from the module; the CheckedChanged handlers write
        /// only when it is true.
        /// </summary>
        private bool allowwrite;
        /// <summary>
        /// Station number put into every request; the module's own reported address goes into
        /// readadresamoduluFC020 and is only displayed and compared.
        /// </summary>
        private int realadresamoduluFC020;
        private int readadresamoduluFC020;
        private long value;
        private int br;

        private string casmin;
        private string cassec;
        private string valueminreltempcorr;
        private string valuemaxreltempcorr;

        public FormFC020(FormTransferChannel frmTransfer)
        {
            // Copied before the driver is built, because CreateAndOpenChannelAndDriver indexes the
            // channel tables with it.
            kanal = FormTransferChannel.kanal;
            this.frmTransfer = frmTransfer;
            InitializeComponent();
            // The station number is still 0 at this point; it is set in FormFC020_Load before any
            // register is read.
            CreateAndOpenChannelAndDriver();
        }

        /// <summary>
        /// Read-modify-write of one holding register: the bits in mask are cleared, then setvalue
        /// is ORed in. Nothing is written when the read failed.
        /// </summary>
        private void SetMaskValue(long mask, long setvalue, int adresa)
        {
            // Registers a new single-register variable on every call, so the read below targets
            // adresa.
            CreateAndRegisterVariables(adresa);
            mDriver.UpdateItem(mStatusItem);
            value = mStatus.GetInt64(ValueSelection.RuntimeValue, out attributes, ValueTransformation.Modbus);
            // On Bad quality the message is shown and nothing is written, so a failed read cannot
            // push a stale value.
            if ((attributes.Quality & ValueQuality.Bad) == ValueQuality.Bad)
            {
                string message = "Set error!";
                string caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);
            }
            else
            {
                // Example: the register reads 0x0017, mask 0x0004 and setvalue 0 give 0x0017 &
                // ~0x0004 = 0x0013; mask 0xFFFF with setvalue 0x8002 replaces the low 16 bits with
                // 0x8002.
                value &= ~mask;
                value |= setvalue;
                // The value is stored as UserDefined, and WriteItem then sends it with the write
                // function set up in CreateAndRegisterVariables.
                mStatus.SetInt64Value(ValueSelection.UserDefined, value, attributes, ValueTransformation.Modbus);
                mDriver.WriteItem(mStatusItem);
            }
        }

        private void CreateAndOpenChannelAndDriver()
        {
            // Each recognised channel kind creates its own driver; both TCP kinds also show the
            // uptime status label.
            if (FormMain.COMCHANNEL[kanal, 0] == "Serial")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[kanal];
                mDriver.InitDriver(null);
            }
            if (FormMain.COMCHANNEL[kanal, 0] == "TCP Gate")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[kanal];
                mDriver.InitDriver(null);
                toolStripStatusUPTIME.Visible = true;
            }
            if (FormMain.COMCHANNEL[kanal, 0] == "TCP")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[kanal];
                mDriver.InitDriver(null);
                toolStripStatusUPTIME.Visible = true;
            }
            (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(FormTransferChannel.timeout);
        }

        /// <summary>
        /// mStatus becomes one holding register of the module, read with function 3 and written
        /// with function 16.
        /// </summary>
        private void CreateAndRegisterVariables(int register)
        {
            mStatus = new Int64CommunicationVariable("", "", ValueAccess.ReadWrite, 0, Guid.Empty);
            UpdaterItemsList items = new UpdaterItemsList();

            ModbusHWAddress commParams = new ModbusHWAddress();
            // Convert.ToByte throws an OverflowException when the station number is outside 0 to
            // 255.
            commParams.StationNumber = Convert.ToByte(realadresamoduluFC020);
            commParams.AnalogType = AnalogType.HoldingRegister;
            commParams.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
            commParams.ReadStartingAddress = register;
            // One register is read and written back at the same address.
            commParams.ReadQuantityInputs = 1;
            commParams.WriteStartingAddress = register;
            commParams.WriteFunctionCode = FunctionCode.WriteMultipleRegisters;

            mStatus.CommunicationParameters = commParams;
            mStatusItem = new UpdaterItem(mStatus);
            items.Add(mStatusItem);
            mDriver.RegisterData(items);
        }

        /// <summary>
        /// m100Variables[i] becomes register startadress + i; one UpdateItem on mStatusItem reads
        /// the whole block.
        /// </summary>
        private void CreateAndRegisterVariables100(int startadress, int length)
        {
            m100Variables = new Int64CommunicationVariable[length];
            UpdaterItemsList items = new UpdaterItemsList();

            for (int i = 0; i < length; i++)
            {
                // An extra variable on register startadress carries mStatusItem, the item callers
                // pass to UpdateItem to fetch the block.
                if (i == 0)
                {
                    mStatus = new Int64CommunicationVariable("FC020", "", ValueAccess.ReadWrite, 0, Guid.Empty);
                }
                m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "", ValueAccess.ReadWrite, 0, Guid.Empty);

                ModbusHWAddress commParams = new ModbusHWAddress();
                commParams.StationNumber = Convert.ToByte(realadresamoduluFC020);
                commParams.AnalogType = AnalogType.HoldingRegister;
                commParams.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
                commParams.ReadStartingAddress = startadress + i;
                // Element i asks for the rest of the block, so element 0 covers all of it; with
                // start 53 and length 24, element 0 reads 53 to 76 and element 23 reads 76 with
                // quantity 1.
                commParams.ReadQuantityInputs = length - i;
                // Every element shares startadress as its write address.
                commParams.WriteStartingAddress = startadress;
                commParams.WriteFunctionCode = FunctionCode.WriteMultipleRegisters;

                if (i == 0)
                {
                    mStatus.CommunicationParameters = commParams;
                    mStatusItem = new UpdaterItem(mStatus);
                    items.Add(mStatusItem);
                }
                m100Variables[i].CommunicationParameters = commParams;
                items.Add(new UpdaterItem(m100Variables[i]));
            }
            // The whole block is registered in one call.
            mDriver.RegisterData(items);
        }

        /// <summary>
        /// Registers 0 to 3: type, firmware, INIT flag (register 2 bit 8), address (low byte of
        /// register 3) and baud code (high byte, 10 to 17 for 1200 to 115200).
        /// </summary>
        private void readsettings()
        {
            allowwrite = false;

            // Reads registers 0 to 3 in one block through mStatusItem.
            CreateAndRegisterVariables100(0, 4);
            mDriver.UpdateItem(mStatusItem);
            long type = m100Variables[0].GetInt64(ValueSelection.RuntimeValue, out attributes, ValueTransformation.Modbus);
            long firmware = m100Variables[1].GetInt64(ValueSelection.RuntimeValue, out attributes, ValueTransformation.Modbus);
            long status = m100Variables[2].GetInt64(ValueSelection.RuntimeValue, out attributes, ValueTransformation.Modbus);
            long address = m100Variables[3].GetInt64(ValueSelection.RuntimeValue, out attributes, ValueTransformation.Modbus);

            LbModul.Text = "FC020";
            TbModulHexa.Text = Convert.ToString(type) + " (" + String.Format("{0:X}", type) + ")";
            // The module type is compared with 0x0501; any other value turns the field red.
            TbModulHexa.BackColor = (type == 0x0501) ? SystemColors.Control : Color.Red;
            TbFirmwareHex.Text = Convert.ToString(firmware) + " (" + String.Format("{0:X}", firmware) + ")";

            // Example: a register 3 value of 0x0C05 gives address 5 here and baud code 12 below,
            // which shows "4800".
            readadresamoduluFC020 = Convert.ToInt32(address & 0xFF);
            // When bit 8 of register 2 is set, the address is marked INIT in yellow and not
            // compared with the station number in use.
            if ((status & 0x100) > 0)
            {
                TbAddress.Text = Convert.ToString(readadresamoduluFC020) + " (INIT)";
                TbAddress.BackColor = Color.Yellow;
            }
            else
            {
                TbAddress.Text = Convert.ToString(readadresamoduluFC020);
                // Red when the module reports an address other than the station number this window
                // talks to.
                TbAddress.BackColor = (readadresamoduluFC020 != realadresamoduluFC020) ? Color.Red : SystemColors.Control;
            }
            this.Text = "FC020 (" + Convert.ToString(realadresamoduluFC020) + ")";

            string[] baudrates = { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
            br = Convert.ToInt16((address & 0xFF00) >> 8);
            // A code outside 10 to 17 leaves the previous text in place and only turns the box
            // red.
            if ((br >= 10) && (br <= 17))
            {
                TbBaudrate.Text = baudrates[br - 10];
                TbBaudrate.BackColor = SystemColors.Control;
            }
            else
            {
                TbBaudrate.BackColor = Color.Red;
            }

            // The window layout is applied before writes are enabled again.
            readusermode();
            allowwrite = true;
        }

        /// <summary>
        /// heslo 0: the narrow window; 1: the wide window with the initialization group; 2: the
        /// wide window without it.
        /// </summary>
        private void readusermode()
        {
            // Any other value of FormMain.heslo leaves the layout unchanged.
            if (FormMain.heslo == 0)
            {
                // The size-button handlers are called directly to resize the window without a
                // click.
                PbMinSize_Click(this, EventArgs.Empty);
                PbMaxSize.Visible = false;
                LbBaudrate.Visible = false;
                TbBaudrate.Visible = false;
            }
            if ((FormMain.heslo == 1) || (FormMain.heslo == 2))
            {
                PbMaxSize_Click(this, EventArgs.Empty);
                LbBaudrate.Visible = true;
                TbBaudrate.Visible = true;
            }
        }

        private void FormFC020_Load(object sender, EventArgs e)
        {
            // Must be set before the first read, because every registration uses it as the Modbus
            // station number.
            realadresamoduluFC020 = FormTransferChannel.adress;
            refreshToolStripMenuItem_Click(sender, e);
            createresumedata();
            // Periodic reading starts only after the resume entry has been added.
            ReadingTimer.Enabled = true;
        }

        private void FormFC020_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer is stopped before this module's block and description entries are removed
            // for the channel and address.
            ReadingTimer.Enabled = false;
            frmTransfer.BlockRemove(realadresamoduluFC020);
            Popis popis = new Popis();
            popis.Remove(kanal, realadresamoduluFC020);
        }

        /// <summary>
        /// Row 1 names the 14 values the timer publishes, in the order of its Popis indexes.
        /// </summary>
        private void createresumedata()
        {
            // Three rows of 14: row 0 holds channel, address, module name and the value count; row
            // 1 holds the value names; row 2 is left empty.
            string[,] data = new string[3, 14];
            data[0, 0] = Convert.ToString(kanal);
            data[0, 1] = Convert.ToString(realadresamoduluFC020);
            data[0, 2] = LbModul.Text;
            data[0, 3] = "14";
            data[1, 0] = "DI1";
            data[1, 1] = "DI2";
            data[1, 2] = "OUTHEAT";
            data[1, 3] = "OUTCOOL";
            data[1, 4] = "OUTFAN1";
            data[1, 5] = "OUTFAN2";
            data[1, 6] = "OUTFAN3";
            data[1, 7] = "PIDOUTHEAT";
            data[1, 8] = "PIDOUTCOOL";
            data[1, 9] = "FANSPEED";
            data[1, 10] = "UCCOMSTATE";
            data[1, 11] = "ACTUALTEMP";
            data[1, 12] = "ACTUALOUTTEMP";
            data[1, 13] = "SECONDARYTEMP";
            FormMain.FormResume.Add(data);
        }

        /// <summary>
        /// Each page reloads its values when it is opened, with writes blocked meanwhile.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Page 0 reloads temperatures and page 1 fan modes; other pages reload nothing.
            if (tabControl1.SelectedIndex == 0)
            {
                allowwrite = false;
                temperature();
                allowwrite = true;
            }
            if (tabControl1.SelectedIndex == 1)
            {
                allowwrite = false;
                fanmode();
                allowwrite = true;
            }
        }

        /// <summary>
        /// Any page change on the inner tab control reloads the fan modes.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            allowwrite = false;
            fanmode();
            allowwrite = true;
        }

        /// <summary>
        /// Register 46 bits are the allowed fan modes: Auto 0x1, Off 0x2, Man1 0x4, Man2 0x8 and
        /// Man3 0x10.
        /// </summary>
        private void Chb_FanMode_Allowed_Auto_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Only this mode's bit changes; for example, unchecking Auto on a register holding
                // 0x001F writes 0x001E and keeps the other modes.
                SetMaskValue(0x0001, Chb_FanMode_Allowed_Auto.Checked ? 0x0001 : 0, 46);
            }
        }

        private void Chb_FanMode_Allowed_Off_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                SetMaskValue(0x0002, Chb_FanMode_Allowed_Off.Checked ? 0x0002 : 0, 46);
            }
        }

        private void Chb_FanMode_Allowed_Man1_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                SetMaskValue(0x0004, Chb_FanMode_Allowed_Man1.Checked ? 0x0004 : 0, 46);
            }
        }

        private void Chb_FanMode_Allowed_Man2_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                SetMaskValue(0x0008, Chb_FanMode_Allowed_Man2.Checked ? 0x0008 : 0, 46);
            }
        }

        private void Chb_FanMode_Allowed_Man3_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                SetMaskValue(0x0010, Chb_FanMode_Allowed_Man3.Checked ? 0x0010 : 0, 46);
            }
        }

        /// <summary>
        /// The whole of register 23 is written as 0x8000 plus the bit of the chosen fan mode.
        /// </summary>
        private void Rb_FanMode_Set_Auto_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking a radio button also raises CheckedChanged, so only the newly checked
            // button writes.
            if (allowwrite && Rb_FanMode_Set_Auto.Checked)
            {
                // Mask 0xFFFF clears the whole low 16 bits, so the old mode bits are dropped
                // before 0x8001 is set.
                SetMaskValue(0xFFFF, 0x8001, 23);
            }
        }

        private void Rb_FanMode_Set_Off_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite && Rb_FanMode_Set_Off.Checked)
            {
                SetMaskValue(0xFFFF, 0x8002, 23);
            }
        }

        private void Rb_FanMode_Set_Man1_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite && Rb_FanMode_Set_Man1.Checked)
            {
                SetMaskValue(0xFFFF, 0x8004, 23);
            }
        }

        private void Rb_FanMode_Set_Man2_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite && Rb_FanMode_Set_Man2.Checked)
            {
                SetMaskValue(0xFFFF, 0x8008, 23);
            }
        }

        private void Rb_FanMode_Set_Man3_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite && Rb_FanMode_Set_Man3.Checked)
            {
                SetMaskValue(0xFFFF, 0x8010, 23);
            }
        }

        /// <summary>
        /// Reads the weekly program (registers 53 to 136 into SCHEDULE[54] to SCHEDULE[137]) and
        /// the six heating and cooling setpoints (registers 14 to 19, hundredths of a degree),
        /// then opens the time-program editor on them.
        /// </summary>
        private void timeScheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The form's monitor is held for the block reads so that the shared variables and
            // SCHEDULE are not changed halfway through.
            Monitor.Enter(this);
            // Blocks start at 53, 77, 101 and 125 with lengths 24, 24, 24 and 12, covering the 84
            // registers 53 to 136.
            for (int start = 53; start < 137; start += 24)
            {
                int length = Math.Min(24, 137 - start);
                CreateAndRegisterVariables100(start, length);
                mDriver.UpdateItem(mStatusItem);
                for (int i = 0; i < length; i++)
                {
                    // Register r goes into SCHEDULE[r + 1]; for example, register 53 goes to
                    // SCHEDULE[54].
                    SCHEDULE[start + 1 + i] = m100Variables[i].GetInt64(ValueSelection.RuntimeValue, out attributes, ValueTransformation.Modbus);
                }
            }
            Monitor.Exit(this);

            Grafy.FormTimeprogram.programtype = "HeatCool";
            // Registers 11 to 19 are read; element 3 + i is register 14 + i, one of the six
            // setpoints.
            CreateAndRegisterVariables100(11, 9);
            mDriver.UpdateItem(mStatusItem);
            double[] temps = new double[6];
            for (int i = 0; i < 6; i++)
            {
                // The short cast keeps negative values; 0xFF38 becomes -200, or -2.00 degrees, and
                // 2150 becomes 21.50.
                temps[i] = Convert.ToDouble((short)m100Variables[3 + i].GetInt64(ValueSelection.RuntimeValue, out attributes, ValueTransformation.Modbus)) / 100;
            }
            Grafy.FormTimeprogram.daycomfortheatingtemp = temps[0];
            Grafy.FormTimeprogram.nightprecomfortheatingtemp = temps[1];
            Grafy.FormTimeprogram.depressioneconomyheatingtemp = temps[2];
            Grafy.FormTimeprogram.daycomfortcoolingtemp = temps[3];
            Grafy.FormTimeprogram.nightprecomfortcoolingtemp = temps[4];
            Grafy.FormTimeprogram.depressioneconomycoolingtemp = temps[5];

            Grafy.FormTimeprogram.adresamodulubuffer = realadresamoduluFC020;
            Grafy.FormTimeprogram.module = "FC";
            // The editor gets this window's driver and station number through static fields, so it
            // talks to the same module on the same channel.
            Grafy.FormTimeprogram.mDriverBuffer = mDriver;
            Grafy.FormTimeprogram.SCHEDULEBUFFER = SCHEDULE;
            Grafy.FormTimeprogram f = new Grafy.FormTimeprogram();
            f.Show();
        }

        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click opens a separate graph window.
            FormGraph FGraph = new FormGraph();
            FGraph.Show();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which stops the timer and removes this module's entries.
            this.Close();
        }
    }
}
