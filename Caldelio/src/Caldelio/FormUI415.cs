/*
 * Drives a configuration and monitoring window for one Modbus module, picked by the channel and
 * station address taken from FormTransferChannel when the form is built and loaded. Settings are
 * read and written mostly one register at a time. Each access builds and registers a fresh
 * communication variable through CreateAndRegisterVariables, then calls UpdateItem or WriteItem on
 * the driver, and masked writes go through SetMaskValue as read, change bits, write back. Live
 * values are not read from the bus here: ReadingTimer_Tick copies them from the shared
 * Galsavel.FormMain.Blocks table through Register and mirrors them into
 * Galsavel.FormMain.FormResume through Popis, under the entry createresumedata adds on load. The
 * allowwrite flag stays false while reads fill the combo boxes, so their change handlers skip
 * writes. Calibration, initialization and clock setting stop the timer while they talk to the
 * module.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using System.Threading;
using System.IO.Ports;
using graph_demo;

namespace Caldelio
{
    public partial class FormUI415 : Form
    {
        /// <summary>
        /// Communication variable of the most recent register access. CreateAndRegisterVariables
        /// and CreateAndRegisterVariables100 replace it on every call, so a value read from it
        /// belongs to whichever register was registered last.
        /// </summary>
        ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable mStatus;
        /// <summary>
        /// One variable per register of the last block registered by CreateAndRegisterVariables100;
        /// index i maps to register start + i.
        /// </summary>
        ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable[] m100Variables;
        /// <summary>
        /// Updater item wrapping mStatus and passed to UpdateItem and WriteItem, so it is always
        /// rebuilt together with mStatus.
        /// </summary>
        ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItem mStatusItem;
        private FormTransferChannel frmTransfer;
        /// <summary>
        /// Set only in CreateAndOpenChannelAndDriver, and stays null if the channel kind matches
        /// none of the three names checked there.
        /// </summary>
        ModbusUpdateDriver mDriver;
        /// <summary>
        /// Shared out target for the quality of reads in readfirmware, readmodule, readaddress,
        /// readbaudrate and writealltoeeprom; methods that declare their own local of this name
        /// leave it untouched.
        /// </summary>
        ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes attributes;
        /// <summary>
        /// Port names are taken once, when the form is constructed. BtCalibration_Click searches
        /// only these, so a port added later is not seen by this form.
        /// </summary>
        string[] ports = SerialPort.GetPortNames();
        /// <summary>
        /// While false, the baudrate, parity, stop bit and activation change handlers skip their
        /// writes, so filling those boxes from the module does not write the values back.
        /// </summary>
        bool allowwrite;

        /// <summary>
        /// Station number used for every Modbus request. It is set from FormTransferChannel.adress
        /// in FormUI415_Load, so it is 0 until then.
        /// </summary>
        int realadresamoduluUI415;
        /// <summary>
        /// Address the module reports in the low byte of register 3; readaddress compares it with
        /// the address used to reach the module.
        /// </summary>
        int readadresamoduluUI415;
        /// <summary>
        /// Frame border width added to the fixed window sizes in readusermode.
        /// </summary>
        int bordersize;
        /// <summary>
        /// Index into Galsavel.FormMain.COMCHANNEL, Blocks and the channel arrays of
        /// FormTransferChannel.
        /// </summary>
        int channel;
        /// <summary>
        /// Baudrate code from the high byte of register 3, 10 to 17.
        /// CbBaudrate_SelectedIndexChanged reuses the last value when the text matches no list
        /// entry.
        /// </summary>
        int br;
        /// <summary>
        /// Day of week, 1 for Monday to 7 for Sunday, as TimeSynchronize writes it; a name that
        /// matches nothing keeps the previous value.
        /// </summary>
        int den;

        public string text;
        /// <summary>
        /// Decimal text of the last register 2 or 11 read by showinit, readiniceprom and
        /// hodnotachannelu; kalibrujCalys10 parses it to test status bits.
        /// </summary>
        public string vysledek;
        public string time_now;
        public string valuetime;
        public string lastvalue;
        /// <summary>
        /// Shared scratch value. SetMaskValue leaves the written word here, and the timer tick,
        /// readfirmware and readbaudrate overwrite it, so no code should rely on it across calls.
        /// </summary>
        public Int64 longvalue;
        /// <summary>
        /// Zero-padded seconds and minutes text that ReadingTimer_Tick builds for TbTime.
        /// </summary>
        public string cassec;
        public string casmin;
        public string cashod;

        /// <summary>
        /// Value for registers 6 and 7 after the Int16 cast in the exposure and limit handlers.
        /// </summary>
        private Int16 shortvalue;

        /// <summary>
        /// Looks up one cached register value in Galsavel.FormMain.Blocks[channel]. In each block,
        /// row 0 holds the station address, first register, register count and error flag, row 1
        /// holds the values, and row 2 holds values that are returned as text. Register r matches
        /// when first &lt;= r &lt; first + count and is read at column r - first. Example: a block
        /// with first register 0 and count 30 serves register 11 from column 11.
        /// </summary>
        private class Register
            {
            int channel;
            int adress;
            int register;

            long longvalue;
            string stringvalue;

            int errorvalue;

            /// <summary>
            /// The lookup runs immediately, so a new Register already holds its register's value.
            /// </summary>
            public Register(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;
                this.channel = channel;

                // The first block with the right address and range wins. If none matches, the
                // fields keep their defaults of 0, null and 0, so a missing block reads as value 0
                // with no error.
                foreach (long[,] i in Galsavel.FormMain.Blocks[channel])
                {
                    if (i[0, 0] == Convert.ToInt64(adress))
                    {
                        if (i[0, 1] <= register & register < i[0, 2] + i[0, 1])
                        {
                            longvalue = i[1, register - i[0, 1]];
                            stringvalue = Convert.ToString(i[2, register - i[0, 1]]);
                            errorvalue = Convert.ToInt32(i[0, 3]);
                            return;
                        }
                    }
                }
            }
            /// <summary>
            /// Repoints the same object at another register without changing the stored channel.
            /// When no block matches, it keeps the previous register's values, so a register
            /// outside every block repeats whatever was read before.
            /// </summary>
            public void Update(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;

                foreach (long[,] i in Galsavel.FormMain.Blocks[channel])
                {
                    if (i[0, 0] == Convert.ToInt64(adress))
                    {
                        if (i[0, 1] <= register & register < i[0, 2] + i[0, 1])
                        {
                            longvalue = i[1, register - i[0, 1]];
                            stringvalue = Convert.ToString(i[2, register - i[0, 1]]);
                            errorvalue = Convert.ToInt32(i[0, 3]);
                            return;
                        }
                    }
                }
            }

            public Int64 LongValue
            {
                get
                {
                    return longvalue;
                }
            }
            public string StringValue
            {
                get
                {
                    return stringvalue;
                }
            }
            /// <summary>
            /// Taken from the block header, so every register in one block reports the same flag;
            /// ReadingTimer_Tick treats 1 as disconnected.
            /// </summary>
            public int ErrorValue
            {
                get
                {
                    return errorvalue;
                }
            }
        }

        /// <summary>
        /// Writes display text into the resume entry of Galsavel.FormMain.FormResume whose row 0
        /// starts with this channel and address. That entry is the 3 x 8 string array from
        /// createresumedata, and Update fills row 2 at column statusindex.
        /// </summary>
        private class Popis
            {
            int channel;
            int adress;
            string statusvalue;
            int statusindex;

            public Popis()
            {
            }
            public void Update(int channel, int adress, string statusvalue, int statusindex)
            {
                this.statusvalue = statusvalue;
                this.adress = adress;
                this.statusindex = statusindex;
                this.channel = channel;

                // Only the first matching entry is changed. If createresumedata has not run,
                // nothing is written and no error is raised.
                foreach (string[,] i in Galsavel.FormMain.FormResume)
                {
                    if (i[0, 0] == Convert.ToString(channel))
                    {
                        if (i[0, 1] == Convert.ToString(adress))
                        {
                            // statusindex must stay below 8, the column count createresumedata
                            // allocates; ReadingTimer_Tick uses 0 to 7.
                            i[2, statusindex] = statusvalue;
                            return;
                        }
                    }
                }
            }

            public void Remove(int channel, int adress)
            {
                this.adress = adress;
                this.channel = channel;

                foreach (string[,] i in Galsavel.FormMain.FormResume)
                {
                    if (i[0, 0] == Convert.ToString(channel))
                        if (i[0, 1] == Convert.ToString(adress))
                                 {
                            // Returning straight after Remove keeps the loop from advancing over
                            // the collection it has just changed.
                            Galsavel.FormMain.FormResume.Remove(i);
                            return;
                        }
                }
            }
            public string StringValue
            {
                get
                {
                    return statusvalue;
                }
            }
        }

        /// <summary>
        /// Reads the channel from the static FormTransferChannel.kanal, so the caller sets it
        /// before constructing. The driver is created here, but the module address is set only in
        /// FormUI415_Load, so register access has to wait until Load.
        /// </summary>
        public FormUI415(FormTransferChannel frmTransfer)
        {
            channel = FormTransferChannel.kanal;
            this.frmTransfer = frmTransfer;

            InitializeComponent();
            CreateAndOpenChannelAndDriver();
        }

        /// <summary>
        /// Read-modify-write of one register. It reads register adresa fresh, clears the bits in
        /// mask, ORs in setvalue and writes the word back with function 16. setvalue is not masked,
        /// so any of its bits outside mask are set too. Example: register 3 = 0x0D05, mask 0x00FF
        /// and setvalue 0x000C give 0x0D0C, keeping the high byte. With mask 0 and setvalue 0, the
        /// word is written back unchanged.
        /// </summary>
        private void SetMaskValue(Int64 mask, Int64 setvalue, int adresa)
        {
            CreateAndRegisterVariables(adresa);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes attributes;
            longvalue = mStatus.GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);

            // Quality flag 2 is what this code treats as a failed read throughout. On failure
            // nothing is written; only a message box reports it, and the caller gets no result.
            bool quality = (attributes.Quality & (QualityCode)2) == (QualityCode)2;
            if (quality)
            {
                string message = "Set error!";
                string caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
            }
            else
            {
                // The final word is left in the field longvalue.
                longvalue &= ~mask;
                longvalue |= setvalue;
                mStatus.SetInt64Value((ValueSelection)(1), longvalue, attributes, (ValueTransformation)2);
                mDriver.WriteItem(mStatusItem);
            }
        }
        /// <summary>
        /// Chooses the transport from the channel kind text. "Serial" uses the serial channel at
        /// this index, while "TCP Gate" and "TCP" both use the TCP channel. Any other text leaves
        /// mDriver null, and the last line then throws a NullReferenceException.
        /// </summary>
        private void CreateAndOpenChannelAndDriver()
        {
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "Serial")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[channel];
                mDriver.InitDriver(null);
            }
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP Gate")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }
            (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(FormTransferChannel.timeout);
        }
        /// <summary>
        /// Builds a one-register variable on station realadresamoduluUI415 that reads with function
        /// 3 and writes with function 16 at the same address, then registers it with the driver.
        /// Every call makes and registers a new item and replaces mStatus and mStatusItem. Callers
        /// then call UpdateItem to read, or set a value and call WriteItem.
        /// </summary>
        private void CreateAndRegisterVariables(int address)
        {
            mStatus = new ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable("M200 Stavy", "", (ValueAccess)1, 0L, Guid.Empty);
            var comms = new ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusHWAddress();
            comms.StationNumber = Convert.ToByte(realadresamoduluUI415);
            comms.AnalogType = (AnalogType)0;
            comms.ReadFunctionCode = (FunctionCode)3;
            comms.ReadStartingAddress = address;
            comms.ReadQuantityInputs = 1;
            comms.WriteStartingAddress = address;
            comms.WriteFunctionCode = (FunctionCode)16;
            mStatus.CommunicationParameters = comms;
            
            mStatusItem = new UpdaterItem(mStatus);
            UpdaterItemsList itemsToRegister = new UpdaterItemsList();
            itemsToRegister.Add(mStatusItem);
            mDriver.RegisterData(itemsToRegister);
        }
        /// <summary>
        /// Registers a block of length registers starting at startadress. Variable i reads from
        /// startadress + i with quantity length - i, so variable 0 covers the whole block, and
        /// mStatus shares variable 0's parameters. Example: (2, 2) gives variable 0 reading
        /// registers 2 and 3 and variable 1 reading register 3. Callers update only mStatusItem and
        /// then read m100Variables, relying on the driver to fill the registered variables from
        /// that request.
        /// </summary>
        private void CreateAndRegisterVariables100(int startadress, int length)
        {
            m100Variables = new ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable[length];
            UpdaterItemsList itemsToRegister = new UpdaterItemsList();

            for (int i = 0; i < length; i++)
            {
                if (i == 0)
                {
                    mStatus = new ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable("M200 Stavy", "", (ValueAccess)1, 0L, Guid.Empty);
                }
                m100Variables[i] = new ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable(i.ToString(), "", (ValueAccess)1, 0L, Guid.Empty);
                var comms = new ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusHWAddress();
                comms.StationNumber = Convert.ToByte(realadresamoduluUI415);
                comms.AnalogType = (AnalogType)0;
                comms.ReadFunctionCode = (FunctionCode)3;
                comms.ReadStartingAddress = startadress + i;
                comms.ReadQuantityInputs = length - i;

                if (i == 0)
                {
                    mStatus.CommunicationParameters = comms;
                    mStatusItem = new UpdaterItem(mStatus);
                    itemsToRegister.Add(mStatusItem);
                }

                m100Variables[i].CommunicationParameters = comms;
                UpdaterItem variableItem = new UpdaterItem(m100Variables[i]);
                itemsToRegister.Add(variableItem);
            }
            mDriver.RegisterData(itemsToRegister);
        }
        /// <summary>
        /// Full refresh used on load, by the Refresh menu item and after a successful
        /// initialization. allowwrite is false during the reads so the combo boxes filled here do
        /// not write back; readnastaveni already sets it true again when it returns.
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
            // The initialization group is only usable when the module is addressed as 1 or lower.
            if (realadresamoduluUI415 > 1) GbInitialization.Enabled = false;
            allowwrite = true;
        }
        /// <summary>
        /// Reads register 1 and shows it in decimal with hex in parentheses, so 258 shows as "258
        /// (102)".
        /// </summary>
        private void readfirmware()
        {
            CreateAndRegisterVariables(1);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);
            LbFirmware.Text = "Firmware: ";
            // On a failed read no value is shown.
            if ((attributes.Quality & (QualityCode)2) == (QualityCode)2)
            {
                TbFirmwareHex.Text = "Read error!";
                return;
            }
            TbFirmwareHex.Text = Convert.ToString(longvalue) + " (" + string.Format("{0:X}", longvalue) + ")";
        }
        /// <summary>
        /// Reads register 0. A value of 1045 (hex 415) sets the module label; any other value is
        /// shown on red.
        /// </summary>
        private void readmodule()
        {
            CreateAndRegisterVariables100(0, 1);
            mDriver.UpdateItem(mStatusItem);
            Int64 longvalue = m100Variables[0].GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);
            if (longvalue == 1045)
            {
                LbModul.Text = "UI415";
                TbModulHexa.Text = Convert.ToString(longvalue) + " (" + string.Format("{0:X}", longvalue) + ")";
                TbModulHexa.BackColor = System.Drawing.SystemColors.Control;
            }
            else
            {
                TbModulHexa.Text = Convert.ToString(longvalue) + " (" + string.Format("{0:X}", longvalue) + ")";
                TbModulHexa.BackColor = System.Drawing.Color.Red;
            }
        }
        /// <summary>
        /// Reads registers 2 and 3 in one block. The low byte of register 3 is the configured
        /// address, so 0x0D05 gives 5. Bit 8 (256) of register 2 marks init mode and paints the box
        /// yellow with "(INIT)". Otherwise a configured address that differs from the one used to
        /// reach the module is painted red.
        /// </summary>
        private void readaddress()
        {
            CreateAndRegisterVariables100(2, 2);
            mDriver.UpdateItem(mStatusItem);
            
            Int64 longvalue1 = m100Variables[0].GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);
            Int64 longvalue2 = m100Variables[1].GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);

            readadresamoduluUI415 = Convert.ToInt32(longvalue2 & 255);

            if ((longvalue1 & 256) > 0)
            {
                TbAddress.Text = Convert.ToString(readadresamoduluUI415) + " (INIT)";
                TbAddress.BackColor = System.Drawing.Color.Yellow;
            }
            else
            {
                TbAddress.Text = Convert.ToString(readadresamoduluUI415);
                TbAddress.BackColor = System.Drawing.SystemColors.Control;
                if (readadresamoduluUI415 != realadresamoduluUI415) TbAddress.BackColor = System.Drawing.Color.Red;
            }

            this.Text = "UI415 (" + Convert.ToString(realadresamoduluUI415) + ")";
            // Setting the text to a list item changes the selection, and
            // CbNewAddress_SelectedIndexChanged has no allowwrite test, so this can write the
            // value to the low byte of register 3.
            CbNewAddress.Text = Convert.ToString(readadresamoduluUI415);
        }
        /// <summary>
        /// Reads register 3 and decodes its high byte: codes 10 to 17 map in order to 1200 through
        /// 115200. Example: 0x0D05 gives code 13 and 9600. An unknown code leaves the text as it
        /// was and paints the box red.
        /// </summary>
        private void readbaudrate()
        {
            CreateAndRegisterVariables100(3, 1);
            mDriver.UpdateItem(mStatusItem);
            CbBaudrate.BackColor = System.Drawing.SystemColors.Window;

            longvalue = m100Variables[0].GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);
            br = Convert.ToInt16((longvalue & 0xFF00) >> 8);
            if (br == 10) CbBaudrate.Text = "1200";
            else if (br == 11) CbBaudrate.Text = "2400";
            else if (br == 12) CbBaudrate.Text = "4800";
            else if (br == 13) CbBaudrate.Text = "9600";
            else if (br == 14) CbBaudrate.Text = "19200";
            else if (br == 15) CbBaudrate.Text = "38400";
            else if (br == 16) CbBaudrate.Text = "57600";
            else if (br == 17) CbBaudrate.Text = "115200";
            else CbBaudrate.BackColor = System.Drawing.Color.Red;
        }
        /// <summary>
        /// Sets a fixed window size and visibility from Galsavel.FormMain.heslo. 0 gives the short
        /// window without initialization, 1 the tall window with baudrate and initialization, and 2
        /// the short window with baudrate. Any other value changes nothing. The baudrate controls
        /// start hidden from the designer and are made visible only here.
        /// </summary>
        private void readusermode()
        {
            if (Galsavel.FormMain.heslo == 0)
            {
                this.MinimumSize = new Size(570 + bordersize, 300 + bordersize);
                this.MaximumSize = new Size(570 + bordersize, 300 + bordersize);
                GbInitialization.Visible = false;
            }
            if (Galsavel.FormMain.heslo == 1)
            {
                this.MinimumSize = new Size(570 + bordersize, 430 + bordersize);
                this.MaximumSize = new Size(570 + bordersize, 430 + bordersize);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                GbInitialization.Visible = true;
            }
            if (Galsavel.FormMain.heslo == 2)
            {
                this.MinimumSize = new Size(570 + bordersize, 300 + bordersize);
                this.MaximumSize = new Size(570 + bordersize, 300 + bordersize);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                GbInitialization.Visible = false;
            }
        }
        /// <summary>
        /// Re-reads the editable settings. F5 calls this on its own, without the identity and
        /// address reads of readsettings.
        /// </summary>
        private void readnastaveni()
        {
            allowwrite = false;
            irradiation();
            activation();
            serialport();
            temperature();
            allowwrite = true;
        }
        /// <summary>
        /// Registers 6 and 7 fill the maximum and limit boxes. The Int16 cast shows words above
        /// 32767 as negative, so 40000 shows as -25536, matching the cast the edit handlers apply
        /// before writing.
        /// </summary>
        private void irradiation()
        {
            CreateAndRegisterVariables(6);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes attributes;
            Int64 longvalue = mStatus.GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);
            Int64 int1 = (Int16)longvalue;
            double vystup1 = Convert.ToDouble(int1);
            TbMaximumExposure.Text = Convert.ToString(vystup1);

            CreateAndRegisterVariables(7);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);
            Int64 int2 = (Int16)longvalue;
            double vystup2 = Convert.ToDouble(int2);
            TbLimit.Text = Convert.ToString(vystup2);
        }
        /// <summary>
        /// Register 8: any nonzero value shows ON, while CbActivation_SelectedIndexChanged writes
        /// only bit 0.
        /// </summary>
        private void activation()
        {
            CreateAndRegisterVariables(8);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes attributes;
            Int64 longvalue = mStatus.GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);
            if (longvalue > 0) CbActivation.Text = "ON";
            else CbActivation.Text = "OFF";
        }
        /// <summary>
        /// Register 27 is a signed word in hundredths, so -150 shows as -1.50. ReadingTimer_Tick
        /// shows the same register in Tb_Actual_Temp.
        /// </summary>
        private void temperature()
        {
            CreateAndRegisterVariables(27);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes attributes;
            Int64 longvalue = mStatus.GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);

            Int64 int1 = (Int16)longvalue;

            double vystup = Convert.ToDouble(int1) / 100;
            Tb_sensor_corr.Text = string.Format("{0:F2}", vystup);
        }
        /// <summary>
        /// Register 4 bits: bit 0 is even parity, bit 1 odd parity, neither means none, and bit 2
        /// means two stop bits. When bits 0 and 1 are both set, the later Odd test wins. Example: 5
        /// gives Even and Two.
        /// </summary>
        private void serialport()
        {
            CreateAndRegisterVariables(4);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes attributes;
            Int64 value = mStatus.GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);

            if ((value & 1) > 0) Cb_Settings_SerialPort_Parity.Text = "Even";
            if ((value & 2) > 0) Cb_Settings_SerialPort_Parity.Text = "Odd";
            if ((value & 3) == 0) Cb_Settings_SerialPort_Parity.Text = "None";
            if ((value & 4) > 0) Cb_Settings_SerialPort__StopBits.Text = "Two";
            if ((value & 4) == 0) Cb_Settings_SerialPort__StopBits.Text = "One";
        }
        /// <summary>
        /// Adds this module's entry to the shared resume list. Row 0 holds channel, address, a type
        /// tag and the column count 8; row 1 holds the eight captions; row 2 stays empty until
        /// ReadingTimer_Tick fills it through Popis. Columns 0 to 7 here must match the indexes
        /// used there. Each load adds one entry, and FormUI415_FormClosed removes the first
        /// matching one.
        /// </summary>
        private void createresumedata()
        {
            string[,] resumeitem = new string[3, 8];

            resumeitem[0, 0] = channel.ToString();
            resumeitem[0, 1] = realadresamoduluUI415.ToString();
            resumeitem[0, 2] = "MUI415";
            resumeitem[0, 3] = "8";
            resumeitem[1, 0] = "Actual irradiation";
            resumeitem[1, 1] = "Day accu irradiation";
            resumeitem[1, 2] = "Last Day accu irradiation";
            resumeitem[1, 3] = "Total irradiation";
            resumeitem[1, 4] = "Irradiation above limit";
            resumeitem[1, 5] = "Irradiation when active";
            resumeitem[1, 6] = "AI";
            resumeitem[1, 7] = "Actual temp";

            Galsavel.FormMain.FormResume.Add(resumeitem);
        }
        /// <summary>
        /// Sets bit 0 of register 2 and then rewrites register 3 unchanged (mask 0, value 0). The
        /// timer is off during the writes and is turned back on whichever way the method ends.
        /// </summary>
        private void writealltoeeprom()
        {
            ReadingTimer.Enabled = false;
            SetMaskValue(0x0001, 0x0001, 2);
            // No UpdateItem is called first; the check is on mStatus as SetMaskValue left it. On
            // failure, SetMaskValue has already shown its message.
            mStatus.GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);
            if ((attributes.Quality & (QualityCode)2) == (QualityCode)2)
            {
                ReadingTimer.Enabled = true;
                return;
            }
            SetMaskValue(0, 0, 3);
            string message = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
            string caption = "Writing to EEPROM finished";
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            DialogResult result;
            result = MessageBox.Show(message, caption, buttons);
            ReadingTimer.Enabled = true;
        }
        /// <summary>
        /// Overwrites all of register 2 with the fixed word 0x0010. The GetInt64 call only supplies
        /// the attributes the setter needs; no UpdateItem comes before it.
        /// </summary>
        private void iniceprom()
        {
            longvalue = 0x0010;
            CreateAndRegisterVariables(2);
            RuntimeValueAttributes attributes;
            Int64 value = mStatus.GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);
            value = longvalue;
            mStatus.SetInt64Value((ValueSelection)(1), value, attributes, (ValueTransformation)2);
            mDriver.WriteItem(mStatusItem);
        }
        /// <summary>
        /// Reads register 2, retrying twice on a failed quality, and logs whether bit 8 (256), the
        /// init flag readaddress also tests, is set. If all three reads fail, the log says so and
        /// the bit test still runs on the last value read.
        /// </summary>
        private void showinit()
        {
            CreateAndRegisterVariables(2);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            vysledek = mStatus.GetInt64((ValueSelection)0, out attributes, (ValueTransformation)1).ToString();

            bool quality = (attributes.Quality & (QualityCode)2) == (QualityCode)2;
            if (quality)
            {
                TbInitialization.AppendText("Com error 1... read once more!(read init mode)\r\n");
                CreateAndRegisterVariables(2);
                mDriver.UpdateItem(mStatusItem);
                vysledek = mStatus.GetInt64((ValueSelection)0, out attributes, (ValueTransformation)1).ToString();
                quality = ((attributes.Quality & (QualityCode)2) == (QualityCode)2);
            }
            if (quality)
            {
                TbInitialization.AppendText("Com error 2... read once more!(read init mode)\r\n");
                CreateAndRegisterVariables(2);
                mDriver.UpdateItem(mStatusItem);
                vysledek = mStatus.GetInt64((ValueSelection)0, out attributes, (ValueTransformation)1).ToString();
                quality = ((attributes.Quality & (QualityCode)2) == (QualityCode)2);
            }
            if (quality)
            {
                TbInitialization.AppendText("Com error 3... read once more!(read init mode)\r\n");
            }

            if ((Convert.ToInt32(vysledek) & 256) > 0) TbInitialization.AppendText("Init mode: Switched to init mode\r\n");
            else TbInitialization.AppendText("Init mode: Must set init mode!\r\n");
        }
        /// <summary>
        /// Same retry pattern on register 2. It only logs errors and leaves the result in vysledek,
        /// where kalibrujCalys10 tests bit 10 (1024).
        /// </summary>
        private void readiniceprom()
        {
            CreateAndRegisterVariables(2);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            vysledek = mStatus.GetInt64((ValueSelection)0, out attributes, (ValueTransformation)1).ToString();

            bool quality = (attributes.Quality & (QualityCode)2) == (QualityCode)2;
            if (quality)
            {
                TbInitialization.AppendText("Com error 1... read once more!(read inic. eeprom)\r\n");
                CreateAndRegisterVariables(2);
                mDriver.UpdateItem(mStatusItem);
                vysledek = mStatus.GetInt64((ValueSelection)0, out attributes, (ValueTransformation)1).ToString();
                quality = ((attributes.Quality & (QualityCode)2) == (QualityCode)2);
            }
            if (quality)
            {
                TbInitialization.AppendText("Com error 2... read once more!(read inic. eeprom)\r\n");
                CreateAndRegisterVariables(2);
                mDriver.UpdateItem(mStatusItem);
                vysledek = mStatus.GetInt64((ValueSelection)0, out attributes, (ValueTransformation)1).ToString();
                mDriver.UpdateItem(mStatusItem);
                quality = ((attributes.Quality & (QualityCode)2) == (QualityCode)2);
            }
            if (quality)
            {
                TbInitialization.AppendText("Com error 3... write once more!(read inic. eeprom)\r\n");
            }
        }
        /// <summary>
        /// Like iniceprom, this overwrites the whole of register 2 with one fixed word; offsetkalib
        /// and spankalib below differ only in the word.
        /// </summary>
        private void povolenikal()
        {
            longvalue = 0x00A580;
            CreateAndRegisterVariables(2);
            RuntimeValueAttributes attributes;
            Int64 value = mStatus.GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);
            value = longvalue;
            mStatus.SetInt64Value((ValueSelection)(1), value, attributes, (ValueTransformation)2);
            mDriver.WriteItem(mStatusItem);
        }
        private void offsetkalib()
        {
            longvalue = 0x00A520;
            CreateAndRegisterVariables(2);
            RuntimeValueAttributes attributes;
            Int64 value = mStatus.GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);
            value = longvalue;
            mStatus.SetInt64Value((ValueSelection)(1), value, attributes, (ValueTransformation)2);
            mDriver.WriteItem(mStatusItem);
        }
        private void spankalib()
        {
            longvalue = 0x00A540;
            CreateAndRegisterVariables(2);
            RuntimeValueAttributes attributes;
            Int64 value = mStatus.GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);
            value = longvalue;
            mStatus.SetInt64Value((ValueSelection)(1), value, attributes, (ValueTransformation)2);
            mDriver.WriteItem(mStatusItem);
        }
        /// <summary>
        /// Reads register 11 into vysledek with two retries. Unlike showinit, the retries reuse the
        /// same item instead of registering a new one.
        /// </summary>
        private void hodnotachannelu()
        {
            CreateAndRegisterVariables(11);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            vysledek = mStatus.GetInt64((ValueSelection)0, out attributes, (ValueTransformation)1).ToString();

            bool quality = (attributes.Quality & (QualityCode)2) == (QualityCode)2;
            if (quality)
            {
                TbInitialization.AppendText("Com error 1... read once more!(read half value)\r\n");
                mDriver.UpdateItem(mStatusItem);
                vysledek = mStatus.GetInt64((ValueSelection)0, out attributes, (ValueTransformation)1).ToString();
                quality = ((attributes.Quality & (QualityCode)2) == (QualityCode)2);
            }
            if (quality)
            {
                TbInitialization.AppendText("Com error 2... read once more!(read half value)\r\n"); 
                mDriver.UpdateItem(mStatusItem);
                vysledek = mStatus.GetInt64((ValueSelection)0, out attributes, (ValueTransformation)1).ToString();
                quality = ((attributes.Quality & (QualityCode)2) == (QualityCode)2);
            }
            if (quality)
            {
                TbInitialization.AppendText("Com error 3... read once more!(read half value)\r\n"); 
            }
        }
        /// <summary>
        /// Calibration run. It first puts the module through showinit, iniceprom and readiniceprom,
        /// and continues only if bit 10 of the register 2 result is set. With the 0-10 V box
        /// checked, it drives the calibrator to 0 V and 10 V, writing two values to register 2 at
        /// each point, then checks the module's reading at 5 V. The calibrator port is opened here
        /// and closed on both the normal path and the exception path.
        /// </summary>
        private void kalibrujCalys10()
        {
            int delka = 2000;
            try
            {
                // The timer stops for the run. The next line sets a 600 ms telegram limit that
                // replaces the channel timeout from CreateAndOpenChannelAndDriver and stays in
                // effect after this method returns.
                ReadingTimer.Enabled = false;
                (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(600.0);              
                showinit();
                iniceprom();
                readiniceprom();
                // vysledek comes from readiniceprom; if every read there failed, it holds the last
                // value read.
                if ((Convert.ToInt32(vysledek) & 1024) > 0)
                {
                    TbInitialization.AppendText("Initialization eeprom: OK!\r\n");
                    string message = "Connect calibrator on clips AI1 - AGND";
                    string caption = "Connect calibrator";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    // The modal box blocks until the operator confirms the wiring, and Refresh
                    // repaints before the long blocking steps.
                    result = MessageBox.Show(message, caption, buttons);
                    this.Refresh();

                    // CalibratorSerialPort is the main form's port, assigned in FormUI415_Load;
                    // BtCalibration_Click has already set its name and baud rate while searching.
                    CalibratorSerialPort.Open();
                    CalibratorSerialPort.Write("REM\n");
                    TbInitialization.AppendText("Calibrator connected\r\n");
                
                    if (checkBox1.Checked)
                    {
                        CalibratorSerialPort.Write("RANGE_OUT V50\n");
                        CalibratorSerialPort.Write("OUT 0.0000e+0000\n");
                        Thread.Sleep(2 * 1000);
                        // Each SetMaskValue re-reads register 2. Starting from 0x0000, the first
                        // call gives 0x0080, and the second clears bits 4 to 7, bit 7 included,
                        // and sets 0x20, leaving 0x0020.
                        SetMaskValue(128, 128, 2);
                        SetMaskValue(0xf0, 0x20, 2);
                        Thread.Sleep(4 * 1000);
                        CalibratorSerialPort.Write("OUT +1.0000e+0001\n");
                        Thread.Sleep(3 * 1000);
                        SetMaskValue(128, 128, 2);
                        // The second point uses 0x40 in the same bit field after the output has
                        // moved to 10 V.
                        SetMaskValue(0xf0, 0x40, 2);
                        Thread.Sleep(4 * 1000);
                        CalibratorSerialPort.Write("OUT +5.0000e+0000\n");
                        Thread.Sleep(3 * 1000);

                        // Register 20 is read at 5 V and compared with 5000. Deviation in counts
                        // is |raw - 5000| and in volts (raw - 5000) / 1000. Example: raw 5007
                        // gives 7 counts and 0.007 V, under the limit of 10, so the log says OK.
                        CreateAndRegisterVariables(20);
                        mDriver.UpdateItem(mStatusItem);
                        double int1 = ((Int16)mStatus.GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2));
                        double vystup1 = Math.Abs(int1 - 5000);
                        double vystup42 = int1 - 5000;
                        vystup42 /= 1000;
                        string vystup65 = string.Format("{0:F3}", vystup42);
                        if (vystup1 < 10) TbInitialization.AppendText("AI1-AI4 (0-10 V)   \tDev. pieces: " + vystup1 + "\tDevi. range: " + vystup65 + " V\t|OK|\r\n");
                        else TbInitialization.AppendText("AI1-AI4 (0-10 V)   \tDev. pieces: " + vystup1 + "\tDevi. range: " + vystup65 + " V\t|BAD|\r\n");

                        // Leaves the calibrator on the V5 range at 0 V before the operator
                        // disconnects it.
                        CalibratorSerialPort.Write("RANGE_OUT V5\n");
                        CalibratorSerialPort.Write("OUT 0.0000e+0000\n");
                    }
                    this.Refresh();
                    string message3 = "Disconnect calibrator!";
                    string caption3 = "Disconnect calibrator";
                    MessageBoxButtons buttons3 = MessageBoxButtons.OK;
                    DialogResult result3;
                    result3 = MessageBox.Show(message3, caption3, buttons3);
                    TbInitialization.AppendText("Calibrator disconnected!\r\n");

                    ReadingTimer.Enabled = true;

                    // The 2 s wait (delka) runs after the zero output command and before the
                    // calibrator is handed back and the port closed.
                    TbInitialization.AppendText("Protection calibrator ...set 0 Ohm\r\n");
                    CalibratorSerialPort.Write("OUT +0.0000e+0000\n");
                    Thread.Sleep(delka);
                    CalibratorSerialPort.Write("LOC\n");
                    CalibratorSerialPort.Close();
                    this.Refresh();
                }


                else
                {
                    // Reached when bit 10 of register 2 is clear after initialization; the
                    // calibrator port is never opened on this path.
                    string message = "Initialization failure";
                    string caption = "Initialization";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    TbInitialization.AppendText("Must set init mode!\r\n");
                    TbInitialization.AppendText("Calibration break!\r\n");
                }
                this.Refresh();
                ReadingTimer.Enabled = true;
            }
            catch (Exception ex)
            {
                // Any exception from a step, including port errors, lands here; the port is closed
                // if still open and the timer restarted.
                if (CalibratorSerialPort.IsOpen)
                    CalibratorSerialPort.Close();
                TbInitialization.AppendText(ex.Message + "\r\n");
                string message = ex.Message;
                string caption = "Exception!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                ReadingTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Each click opens a new, separate graph window.
        /// </summary>
        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormGraph graph = new FormGraph();
            graph.Show();
        }
        /// <summary>
        /// Both register list windows get the module label text, address and channel; the last
        /// argument is false here and true in the next handler.
        /// </summary>
        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegisterList frl = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUI415, channel, false);
            frl.Show();
        }
        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegisterList frl = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUI415, channel, true);
            frl.Show();
        }
        private void initializationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.MaximumSize = new Size(630, 430);
            this.Size = new Size(630, 430);
        }
        /// <summary>
        /// BtWriteAllToEeprom is wired by the designer to this same handler.
        /// </summary>
        private void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Every 500 ms this reads cached values from Galsavel.FormMain.Blocks, not from the bus, and
        /// mirrors them into FormResume. Register 3 carries the block error flag, and its bit 8
        /// drives the init icon.
        /// </summary>
        private void ReadingTimer_Tick(object sender, EventArgs e)
        {
            // Takes the lock on the form that the write handlers also take around SetMaskValue,
            // and releases it at the end of the tick.
            Monitor.Enter(this);
            Register reg1 = new Register(channel, realadresamoduluUI415, 3);
            Popis popis1 = new Popis();

            if (reg1.ErrorValue == 1) toolStripStatusSTATUS.Text = "Disconnected!";
            else toolStripStatusSTATUS.Text = "Connected...";
            if ((reg1.LongValue & 0x0100) == 0) PictureInit.Visible = false;
            else PictureInit.Visible = true;

            // Uptime is a 32-bit count split over registers 1000 (low word) and 1001 (high word):
            // low 3 and high 2 give 3 + (2 << 16) = 131075. If these registers lie outside every
            // cached block, Update keeps register 3's value.
            reg1.Update(channel, realadresamoduluUI415, 1000);
            longvalue = Convert.ToInt64(reg1.LongValue);
            reg1.Update(channel, realadresamoduluUI415, 1001);
            toolStripStatusUPTIME.Text = Convert.ToString(longvalue + Convert.ToInt64(reg1.LongValue << 16));

            // Register 6 is shown as the text of the EEPROM write label.
            reg1.Update(channel, realadresamoduluUI415, 6);
            PictureEepromWrite.Text = reg1.LongValue.ToString();

            
            // Registers 11 to 13 are signed words, so the Int16 cast turns 0xFFFE into -2. Each
            // value goes both to its box and to the resume column whose caption createresumedata
            // set at the same index.
            reg1.Update(channel, realadresamoduluUI415, 11);            
            Int64 int1 = ((Int16)reg1.LongValue);
            double vystup1 = Convert.ToDouble(int1);
            TbActualExposure.Text = Convert.ToString(vystup1);
            popis1.Update(channel, realadresamoduluUI415, Convert.ToString(vystup1), 0);
            
            reg1.Update(channel, realadresamoduluUI415, 12);
            Int64 int2 = ((Int16)reg1.LongValue);
            double vystup2 = Convert.ToDouble(int2);
            TbDayAccuExposure.Text = Convert.ToString(vystup2);
            popis1.Update(channel, realadresamoduluUI415, Convert.ToString(vystup2), 1); 
            
            reg1.Update(channel, realadresamoduluUI415, 13);
            Int64 int3 = ((Int16)reg1.LongValue);
            double vystup3 = Convert.ToDouble(int3);
            TbLastDayAccuExposure.Text = Convert.ToString(vystup3);
            popis1.Update(channel, realadresamoduluUI415, Convert.ToString(vystup3), 2);

            // Registers 14/15, 16/17 and 18/19 are low/high word pairs combined like the uptime;
            // the shift runs on a long, so no bits are lost. The displayed text itself is passed
            // to Popis.
            reg1.Update(channel, realadresamoduluUI415, 14);
            longvalue = Convert.ToInt64(reg1.LongValue);
            reg1.Update(channel, realadresamoduluUI415, 15);
            TbTotalIrradiation.Text = Convert.ToString(longvalue + Convert.ToInt64(reg1.LongValue << 16)); 
            popis1.Update(channel, realadresamoduluUI415, TbTotalIrradiation.Text,3);

            reg1.Update(channel, realadresamoduluUI415, 16);
            longvalue = Convert.ToInt64(reg1.LongValue);
            reg1.Update(channel, realadresamoduluUI415, 17);
            TbIrradiationAboveLimit.Text = Convert.ToString(longvalue + Convert.ToInt64(reg1.LongValue << 16));
            popis1.Update(channel, realadresamoduluUI415, TbIrradiationAboveLimit.Text, 4);   

            reg1.Update(channel, realadresamoduluUI415, 18);
            longvalue = Convert.ToInt64(reg1.LongValue);
            reg1.Update(channel, realadresamoduluUI415, 19);
            TbIrradiationWhenActive.Text = Convert.ToString(longvalue + Convert.ToInt64(reg1.LongValue << 16));
            popis1.Update(channel, realadresamoduluUI415, TbIrradiationWhenActive.Text, 5);   

            // Register 21 is a signed value in thousandths shown with two decimals, so 4567 shows
            // as 4.57.
            reg1.Update(channel, realadresamoduluUI415, 21);
            Int64 int5 = ((Int16)reg1.LongValue);
            Double vystup5 = Convert.ToDouble(int5);   
            TbAnalogInput.Text = string.Format("{0:F2}",(vystup5 / 1000));
            popis1.Update(channel, realadresamoduluUI415, string.Format("{0:F2}", (vystup5 / 1000)), 6);

            // Register 22 holds BCD time, seconds in the low byte and minutes in the high byte:
            // 0x3459 gives 34 minutes and 59 seconds. Values below 10 get a leading zero.
            reg1.Update(channel, realadresamoduluUI415, 22);
            double int6 = ((reg1.LongValue & 0x000f) + (((reg1.LongValue & 0x00F0) >> 4) * 10));
            if (int6 < 10) cassec = "0" + Convert.ToString(int6);
            else cassec = Convert.ToString(int6);
            double int7 = (((reg1.LongValue & 0x0F00) >> 8) + (((reg1.LongValue & 0xF000) >> 12) * 10));
            if (int7 < 10) casmin = "0" + Convert.ToString(int7);
            else casmin = Convert.ToString(int7);

            // Register 23's low byte is the BCD hour, shown without padding; its high byte, read
            // again below, is the day of week from 1 to 7.
            reg1.Update(channel, realadresamoduluUI415, 23);
            double int8 = ((reg1.LongValue & 0x000f) + (((reg1.LongValue & 0x00F0) >> 4) * 10));
            TbTime.Text = Convert.ToString(int8) + ":" + casmin + ":" + cassec;

            reg1.Update(channel, realadresamoduluUI415, 23);
            double int9 = (((reg1.LongValue & 0x0F00) >> 8) + (((reg1.LongValue & 0xF000) >> 12) * 10));

            // Register 24 holds the BCD day in the low byte and the month in the high byte, and
            // register 25 holds the BCD year after 2000 in its low byte. Example: 0x0423 and
            // 0x0024 give "23.4.2024".
            reg1.Update(channel, realadresamoduluUI415, 24);
            double int10 = ((reg1.LongValue & 0x000f) + (((reg1.LongValue & 0x00F0) >> 4) * 10));

            reg1.Update(channel, realadresamoduluUI415, 24);
            double int11 = (((reg1.LongValue & 0x0F00) >> 8) + (((reg1.LongValue & 0xF000) >> 12) * 10));

            reg1.Update(channel, realadresamoduluUI415, 25);
            double int12 = ((reg1.LongValue & 0x000f) + (((reg1.LongValue & 0x00F0) >> 4) * 10));

            // A day number outside 1 to 7 leaves TbDay as it was.
            if (int9 == 1) TbDay.Text = "Monday";
            else if (int9 == 2) TbDay.Text = "Tuesday";
            else if (int9 == 3) TbDay.Text = "Wednesday";
            else if (int9 == 4) TbDay.Text = "Thursday";
            else if (int9 == 5) TbDay.Text = "Friday";
            else if (int9 == 6) TbDay.Text = "Saturday";
            else if (int9 == 7) TbDay.Text = "Sunday";
            TbDate.Text = Convert.ToString(int10 + "." + int11 + "." + Convert.ToString((2000 + int12)));

            // With PC time checked, the manual fields follow the PC clock on each tick. Seconds
            // and minutes are zero-padded; hour, day and month are not. DayOfWeek's name matches
            // the English items of CbSynchronizeDay.
            if (ChbSynchronizePCTime.Checked)
            {
                if (DateTime.Now.Second < 10) TbSynchronizeSeconds.Text = "0" + Convert.ToString(DateTime.Now.Second);
                else TbSynchronizeSeconds.Text = Convert.ToString(DateTime.Now.Second);
                if (DateTime.Now.Minute < 10) TbSynchronizeMinute.Text = "0" + Convert.ToString(DateTime.Now.Minute);
                else TbSynchronizeMinute.Text = Convert.ToString(DateTime.Now.Minute);
                TbSynchronizeHour.Text = Convert.ToString(DateTime.Now.Hour);
                TbSynchronizeDaynumber.Text = Convert.ToString(DateTime.Now.Day);
                TbSynchronizeMonth.Text = Convert.ToString(DateTime.Now.Month);
                TbSynchronizeYear.Text = Convert.ToString(DateTime.Now.Year);
                CbSynchronizeDay.Text = Convert.ToString(DateTime.Now.DayOfWeek);
            }
            // Register 27 in hundredths, the same register temperature() reads into the correction
            // box.
            reg1.Update(channel, realadresamoduluUI415, 27);
            Int64 int41 = (Int16)reg1.LongValue;
            double vystup41 = Convert.ToDouble(int41);
            Tb_Actual_Temp.Text = string.Format("{0:F2}", (vystup41 / 100));
            popis1.Update(channel, realadresamoduluUI415, string.Format("{0:F2}", (vystup41 / 100)), 7);
            Monitor.Exit(this);
        }
        /// <summary>
        /// Toggles the mask bits of register 9: if any of them is set all are cleared, otherwise
        /// all are set. Example: 0x0005 with mask 0x0004 becomes 0x0001, and with mask 0x0002 it
        /// becomes 0x0007. A failed read writes nothing and shows a message.
        /// </summary>
        void SetRelayValue(Int64 mask)
        {
            Monitor.Enter(this);
            CreateAndRegisterVariables(9);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes attributes;
            Int64 longvalue = mStatus.GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);

            bool quality = (attributes.Quality & (QualityCode)2) == (QualityCode)2;
            if (quality)
            {
                string message = "Set error!";
                string caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
            }
            else
            {
                if ((longvalue & mask) > 0) longvalue &= ~mask;
                else longvalue |= mask;
                mStatus.SetInt64Value((ValueSelection)(1), longvalue, attributes, (ValueTransformation)2);
                mDriver.WriteItem(mStatusItem);
            }
            Monitor.Exit(this);
        }

        /// <summary>
        /// The order matters. The address must be known before any register access, readusermode
        /// sizes the window, readsettings reads the module, and createresumedata adds the resume
        /// entry before the timer starts writing into it.
        /// </summary>
        private void FormUI415_Load(object sender, EventArgs e)
        {
            bordersize = SystemInformation.FrameBorderSize.Width;
            realadresamoduluUI415 = FormTransferChannel.adress;
            readusermode();
            readsettings();
            createresumedata();
            // Replaces the designer's port with the main form's calibrator port, so all calibrator
            // traffic of this form goes through that shared object.
            CalibratorSerialPort = Galsavel.FormMain.calibratorport;
            // The tick starts only after the settings and resume entry are in place.
            ReadingTimer.Enabled = true;
        }
        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form while any control has
        /// focus. F5 re-reads only the editable settings, and F8 runs the same write as the menu
        /// item.
        /// </summary>
        private void FormUI415_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                allowwrite = false;
                readnastaveni();
                allowwrite = true;
            }
            if (e.KeyCode == Keys.F8)
            {
                writealltoeeprom();
            }
        }
        /// <summary>
        /// Asks frmTransfer to drop the block for this address and removes this module's resume
        /// entry, matched by channel and address.
        /// </summary>
        private void FormUI415_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmTransfer.BlockRemove(realadresamoduluUI415);
            Popis popis1 = new Popis();
            popis1.Remove(channel, realadresamoduluUI415);
        }
        /// <summary>
        /// Writes only when allowwrite is set. The code goes into the high byte with mask 0xFF00,
        /// keeping the address in the low byte: 115200 gives code 0x11 and turns register 3 =
        /// 0x0D05 into 0x1105.
        /// </summary>
        private void CbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (allowwrite)
            {
                if (CbBaudrate.Text == "1200") br = 0x0A;
                if (CbBaudrate.Text == "2400") br = 0x0B;
                if (CbBaudrate.Text == "4800") br = 0x0C;
                if (CbBaudrate.Text == "9600") br = 0x0D;
                if (CbBaudrate.Text == "19200") br = 0x0E;
                if (CbBaudrate.Text == "38400") br = 0x0F;
                if (CbBaudrate.Text == "57600") br = 0x10;
                if (CbBaudrate.Text == "115200") br = 0x11;

                UInt16 data = (UInt16)((br << 8));

                SetMaskValue(0xFF00, data, 3);
                CbBaudrate.BackColor = System.Drawing.SystemColors.Window;
            }
        }
        /// <summary>
        /// Writes 0x0010 to register 2 as iniceprom does, then reads register 2 back. Bit 10 (1024)
        /// set counts as success and triggers a full readsettings. The locals longvalue, vysledek
        /// and attributes hide the fields of the same names, so this handler's own reads leave
        /// those fields untouched.
        /// </summary>
        private void BtInitialization_Click(object sender, EventArgs e)
        {
            TbInitialization.AppendText("");
            TbInitialization.AppendText("Initializating eeprom...\r\n");
            Int64 longvalue = 0x0010;
            CreateAndRegisterVariables(2);
            RuntimeValueAttributes attributes;
            Int64 value = mStatus.GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);
            value = longvalue;
            mStatus.SetInt64Value((ValueSelection)(1), value, attributes, (ValueTransformation)2);
            mDriver.WriteItem(mStatusItem);

            CreateAndRegisterVariables(2);
            mDriver.UpdateItem(mStatusItem);
            string vysledek = mStatus.GetInt64((ValueSelection)0, out attributes, (ValueTransformation)1).ToString();

            if ((Convert.ToInt32(vysledek) & 1024) > 0)
            {
                readsettings();
                TbInitialization.AppendText("Initialization eeprom: OK!\r\n");
            }
            else
            {
                TbInitialization.AppendText("Initialization eeprom: Failed!\r\n");
            }
        }
        /// <summary>
        /// Searches the ports listed when the form was built. Each port is opened at 9600 baud and
        /// sent REM and an *IDN? query, and the reply line is checked for the expected
        /// identification text. Any error, including the 250 ms read timeout on a silent port,
        /// closes the port and moves on. On a match, the port is closed, kalibrujCalys10 reopens it
        /// under the same name, and the search stops. With no ports, the log reports that no
        /// calibrator is connected.
        /// </summary>
        private void BtCalibration_Click(object sender, EventArgs e)
        {
            TbInitialization.Text = "";
            bool found = false;
            foreach (string port in ports)
            {
                try
                {
                    CalibratorSerialPort.PortName = port;
                    CalibratorSerialPort.BaudRate = 9600;
                    CalibratorSerialPort.Open();
                    // ReadTimeout is set after Open and applies to the ReadLine below.
                    CalibratorSerialPort.ReadTimeout = 250;
                    CalibratorSerialPort.Write("REM\n");
                    CalibratorSerialPort.Write("*IDN?\n");
                    string response = CalibratorSerialPort.ReadLine();
                    if (response.Contains("CALYS10"))
                    {
                        CalibratorSerialPort.Write("LOC\n");
                        CalibratorSerialPort.Close();
                        TbInitialization.AppendText("Calys 10 connected! (" + port + ")\r\n"); 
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
            if (!found) TbInitialization.AppendText("Calibrator not connected!\r\nConnect calibrator (Calys 10).\r\n");
            TbInitialization.AppendText("Finish!\r\n");
        }
        
        /// <summary>
        /// Runs the full readsettings, unlike F5.
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            readsettings();
        }
        /// <summary>
        /// Remembers the text on focus so an invalid entry can be restored.
        /// </summary>
        private void CbNewAddress_Enter(object sender, EventArgs e)
        {
            lastvalue = CbNewAddress.Text;
        }
        /// <summary>
        /// Return, focus loss and a list selection all run the same check. A value from 1 to 255 is
        /// written to the low byte of register 3 with mask 0x00FF, keeping the baudrate code in the
        /// high byte. Anything else, or text Convert.ToInt16 cannot parse or fit, restores
        /// lastvalue. Example: "12" writes 0x0C, while "300" and "abc" restore. Pressing Return and
        /// then leaving the box writes the same value twice.
        /// </summary>
        private void CbNewAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (Convert.ToInt16(CbNewAddress.Text) > 0xff || Convert.ToInt16(CbNewAddress.Text) <= 0) CbNewAddress.Text = lastvalue;
                    else
                    {
                        UInt16 data = ((UInt16)Convert.ToInt16(CbNewAddress.Text));
                        SetMaskValue(0x00FF, data, 3);
                        lastvalue = CbNewAddress.Text;
                    }
                }
                catch (Exception)
                {
                    CbNewAddress.Text = lastvalue;
                }
            }
        }
        /// <summary>
        /// Runs on every focus loss, even when the text is unchanged, so leaving the box rewrites
        /// register 3's low byte.
        /// </summary>
        private void CbNewAddress_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt16(CbNewAddress.Text) > 0xff || Convert.ToInt16(CbNewAddress.Text) <= 0) CbNewAddress.Text = lastvalue;
                else
                {
                    UInt16 data = ((UInt16)Convert.ToInt16(CbNewAddress.Text));
                    SetMaskValue(0x00FF, data, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }
        /// <summary>
        /// Unlike the other combo handlers, this one has no allowwrite test.
        /// </summary>
        private void CbNewAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
           try
            {
                if (Convert.ToInt16(CbNewAddress.Text) > 0xff || Convert.ToInt16(CbNewAddress.Text) <= 0) CbNewAddress.Text = lastvalue;
                else
                {
                    UInt16 data = ((UInt16)Convert.ToInt16(CbNewAddress.Text));
                    SetMaskValue(0x00FF, data, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }
        /// <summary>
        /// Only parse errors from the manual fields are caught here; the finally in TimeSynchronize
        /// turns the button and timer back on either way.
        /// </summary>
        private void BtSynchronize_Click(object sender, EventArgs e)
        {
            try
            {
                TimeSynchronize();
            }
            catch (FormatException ex)
            {
                MessageBox.Show(ex.Message, "Synchronize", MessageBoxButtons.OK);
            }
            catch (OverflowException ex)
            {
                MessageBox.Show(ex.Message, "Synchronize", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Writes the module clock as BCD words, one register at a time, from the PC clock or the
        /// manual fields. Register 21 gets minutes and seconds, 22 the day of week and hour, 23
        /// month and day, and 24 the year. Each write is preceded by setting bit 0 of register 2
        /// and followed by a short wait.
        /// </summary>
        void TimeSynchronize()
        {
            BtSynchronize.Enabled = false;
            ReadingTimer.Enabled = false;
            // Refresh paints the disabled button before the blocking writes start.
            this.Refresh();
            try
            {

            Int64 tim;
            if (ChbSynchronizePCTime.Checked)
            {
                // DayOfWeek names do not depend on culture, so these comparisons hold on any
                // locale. Each field below reads DateTime.Now anew, so a second or minute can roll
                // over between parts.
                if (Convert.ToString(DateTime.Now.DayOfWeek) == "Monday") den = 1;
                else if (Convert.ToString(DateTime.Now.DayOfWeek) == "Tuesday") den = 2;
                else if (Convert.ToString(DateTime.Now.DayOfWeek) == "Wednesday") den = 3;
                else if (Convert.ToString(DateTime.Now.DayOfWeek) == "Thursday") den = 4;
                else if (Convert.ToString(DateTime.Now.DayOfWeek) == "Friday") den = 5;
                else if (Convert.ToString(DateTime.Now.DayOfWeek) == "Saturday") den = 6;
                else if (Convert.ToString(DateTime.Now.DayOfWeek) == "Sunday") den = 7;

                // Minutes go in the high byte and seconds in the low byte, the seconds one ahead
                // (59 stays 59). Example: 12:34 gives (1<<12)+(2<<8)+(3<<4)+5 = 0x1235.
                tim = ((DateTime.Now.Minute / 10) << 12) + ((DateTime.Now.Minute % 10) << 8) + ((Math.Min(DateTime.Now.Second + 1, 59) / 10) << 4) + (Math.Min(DateTime.Now.Second + 1, 59) % 10);
                SetMaskValue(0x0001, 0x0001, 2);
                SetMaskValue(0xFFFF, tim, 21);
                Thread.Sleep(300);

                // Day of week goes in the high byte and the BCD hour in the low byte: Wednesday at
                // 14 h gives (3 << 8) + 0x14 = 0x0314.
                tim = (den << 8) + (((DateTime.Now.Hour / 10) << 4) + (DateTime.Now.Hour % 10));
                SetMaskValue(0x0001, 0x0001, 2);
                SetMaskValue(0xFFFF, tim, 22);
                Thread.Sleep(300);

                // Month in the high byte and day in the low byte, both BCD: 5 March gives 0x0305.
                tim = ((DateTime.Now.Month / 10) << 12) + ((DateTime.Now.Month % 10) << 8) + (((DateTime.Now.Day / 10) << 4) + (DateTime.Now.Day % 10));
                SetMaskValue(0x0001, 0x0001, 2);
                SetMaskValue(0xFFFF, tim, 23);
                Thread.Sleep(300);

                // The year is sent as two BCD digits after 2000. 2024 gives 0x24.
                tim = (((DateTime.Now.Year - 2000) / 10) << 4) + ((DateTime.Now.Year - 2000) % 10);
                SetMaskValue(0x0001, 0x0001, 2);
                SetMaskValue(0xFFFF, tim, 24);
                Thread.Sleep(300);
            }
            else
            {
                // A day name not in the list keeps the previous value of den, 0 on first use.
                if (CbSynchronizeDay.Text == "Monday") den = 1;
                else if (CbSynchronizeDay.Text == "Tuesday") den = 2;
                else if (CbSynchronizeDay.Text == "Wednesday") den = 3;
                else if (CbSynchronizeDay.Text == "Thursday") den = 4;
                else if (CbSynchronizeDay.Text == "Friday") den = 5;
                else if (CbSynchronizeDay.Text == "Saturday") den = 6;
                else if (CbSynchronizeDay.Text == "Sunday") den = 7;

                // Same layout as the PC branch. Convert.ToInt16 throws FormatException or
                // OverflowException on bad text, which BtSynchronize_Click catches. Example:
                // minutes 34 and seconds 59 give 0x3459, with the seconds capped at 59.
                tim = ((Convert.ToInt16(TbSynchronizeMinute.Text) / 10) << 12) + ((Convert.ToInt16(TbSynchronizeMinute.Text) % 10) << 8)
                    + ((Math.Min(Convert.ToInt16(TbSynchronizeSeconds.Text) + 1, 59) / 10) << 4) + (Math.Min(Convert.ToInt16(TbSynchronizeSeconds.Text) + 1, 59) % 10);
                SetMaskValue(0x0001, 0x0001, 2);
                SetMaskValue(0xFFFF, tim, 21);
                Thread.Sleep(300);

                tim = (den << 8) + (((Convert.ToInt16(TbSynchronizeHour.Text) / 10) << 4) + (Convert.ToInt16(TbSynchronizeHour.Text) % 10));
                SetMaskValue(0x0001, 0x0001, 2);
                SetMaskValue(0xFFFF, tim, 22);
                // The manual branch waits 500 ms after the later writes, where the PC branch waits
                // 300 ms.
                Thread.Sleep(500);

                tim = ((Convert.ToInt16(TbSynchronizeMonth.Text) / 10) << 12) + ((Convert.ToInt16(TbSynchronizeMonth.Text) % 10) << 8) 
                    + (((Convert.ToInt16(TbSynchronizeDaynumber.Text) / 10) << 4) + (Convert.ToInt16(TbSynchronizeDaynumber.Text) % 10));
                SetMaskValue(0x0001, 0x0001, 2);
                SetMaskValue(0xFFFF, tim, 23);
                Thread.Sleep(500);

                // The year minus 2000 is written as two BCD digits, so 2031 gives 0x31.
                tim = (((Convert.ToInt16(TbSynchronizeYear.Text) - 2000) / 10) << 4) + ((Convert.ToInt16(TbSynchronizeYear.Text) - 2000) % 10);
                SetMaskValue(0x0001, 0x0001, 2);
                SetMaskValue(0xFFFF, tim, 24);
                Thread.Sleep(500);
            }
            }
            finally
            {
                BtSynchronize.Enabled = true;
                ReadingTimer.Enabled = true;
            }
        }

        /// <summary>
        /// allowwrite stays false until TbMaximumExposure_Leave sets it again, so combo handlers
        /// skip their writes while this box has focus.
        /// </summary>
        private void TbMaximumExposure_Enter(object sender, EventArgs e)
        {
            allowwrite = false;
            lastvalue = TbMaximumExposure.Text;
        }
        /// <summary>
        /// On Return, a value from 0 to 65535 is written to register 6 as a full word under the
        /// form lock. The XOR passes only that range: 100 gives true ^ false, -5 gives true ^ true,
        /// and 70000 gives false ^ false. Convert.ToInt64 rounds the double, so 12.6 writes 13.
        /// Non-numbers land in the catch and restore lastvalue.
        /// </summary>
        private void TbMaximumExposure_KeyDown(object sender, KeyEventArgs e)
        {
            string message;
            string caption;
            MessageBoxButtons buttons;
            DialogResult result;

            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(TbMaximumExposure.Text) <= 65535 ^ Convert.ToDouble(TbMaximumExposure.Text) < 0)
                    {
                        Monitor.Enter(this);
                        // The Int16 cast turns words above 32767 negative, so 40000 becomes
                        // -25536, the form in which irradiation() reads it back.
                        shortvalue = (Int16)Convert.ToInt64(Convert.ToDouble(TbMaximumExposure.Text));
                        SetMaskValue(0xFFFF, shortvalue, 6);
                        lastvalue = TbMaximumExposure.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        message = "Only number (0 -> 65535)";
                        caption = "Only number (0 -> 65535)";
                        buttons = MessageBoxButtons.OK;
                        result = MessageBox.Show(message, caption, buttons);
                        TbMaximumExposure.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                message = "Only number (0 -> 65535)";
                caption = "Only number (0 -> 65535)";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(message, caption, buttons);
                TbMaximumExposure.Text = lastvalue;
            }
        }
        /// <summary>
        /// Same check and write as the Return path, run on every focus loss; it then turns
        /// allowwrite back on.
        /// </summary>
        private void TbMaximumExposure_Leave(object sender, EventArgs e)
        {
            string message;
            string caption;
            MessageBoxButtons buttons;
            DialogResult result;

            try
            {
                if (Convert.ToDouble(TbMaximumExposure.Text) <= 65535 ^ Convert.ToDouble(TbMaximumExposure.Text) < 0)
                {
                    Monitor.Enter(this);
                    shortvalue = (Int16)Convert.ToInt64(Convert.ToDouble(TbMaximumExposure.Text));
                    SetMaskValue(0xFFFF, shortvalue, 6);
                    lastvalue = TbMaximumExposure.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    message = "Only number (0 -> 65535)";
                    caption = "Only number (0 -> 65535)";
                    buttons = MessageBoxButtons.OK;
                    result = MessageBox.Show(message, caption, buttons);
                    TbMaximumExposure.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                message = "Only number (0 -> 65535)";
                caption = "Only number (0 -> 65535)";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(message, caption, buttons);
                TbMaximumExposure.Text = lastvalue;
            }
            allowwrite = true;
        }

        /// <summary>
        /// Bits 0 and 1 of register 4 select parity as serialport() reads them: None 0, Even 1, Odd
        /// 2.
        /// </summary>
        private void Cb_Settings_SerialPort_Parity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_Settings_SerialPort_Parity.Text == "None") SetMaskValue(0x0003, 0x0000, 4);
                if (Cb_Settings_SerialPort_Parity.Text == "Even") SetMaskValue(0x0003, 0x0001, 4);
                if (Cb_Settings_SerialPort_Parity.Text == "Odd") SetMaskValue(0x0003, 0x0002, 4);
            }
        }
        /// <summary>
        /// Bit 2 of register 4 selects two stop bits.
        /// </summary>
        private void Cb_Settings_SerialPort__StopBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_Settings_SerialPort__StopBits.Text == "One") SetMaskValue(0x0004, 0x0000, 4);
                if (Cb_Settings_SerialPort__StopBits.Text == "Two") SetMaskValue(0x0004, 0x0004, 4);
            }
        }
        
        /// <summary>
        /// Item 0 is ON and sets bit 0 of register 8; OFF clears that bit.
        /// </summary>
        private void CbActivation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbActivation.SelectedIndex == 0) SetMaskValue(0x0001, 0x0001, 8);
                else SetMaskValue(0x0001, 0x0000, 8);
            }
        }
        /// <summary>
        /// Unlike the exposure and limit boxes, this box leaves allowwrite unchanged.
        /// </summary>
        private void Tb_sensor_corr_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_sensor_corr.Text;
        }
        /// <summary>
        /// On Return, writes the correction to register 27 in hundredths: -1.25 becomes -125 and
        /// 12.5 becomes 1250.
        /// </summary>
        private void Tb_sensor_corr_KeyDown(object sender, KeyEventArgs e) 
        {
            string message, caption;
            MessageBoxButtons buttons;
            DialogResult result;
            
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Passes when -199.99 <= value <= 199.99. At below -199.99 both sides are true,
                    // and the XOR rejects the value.
                    if (Convert.ToDouble(Tb_sensor_corr.Text) <= 199.99 ^ Convert.ToDouble(Tb_sensor_corr.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        Int64 correction = Convert.ToInt64((Convert.ToDouble(Tb_sensor_corr.Text)) * 100);
                        SetMaskValue(0xFFFF, correction, 27);
                        lastvalue = Tb_sensor_corr.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        message = "Only number (-199,99 -> +199,99)";
                        caption = "Only number (-199,99 -> +199,99)";
                        buttons = MessageBoxButtons.OK;
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_sensor_corr.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                message = "Only number (-199,99 -> +199,99)";
                caption = "Only number (-199,99 -> +199,99)";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(message, caption, buttons);
                Tb_sensor_corr.Text = lastvalue;
            }
        }
        /// <summary>
        /// Same check and write as the Return path, run on every focus loss.
        /// </summary>
        private void Tb_sensor_corr_Leave(object sender, EventArgs e)
        {
            string message, caption;
            MessageBoxButtons buttons;
            DialogResult result;

            try
            {
                if (Convert.ToDouble(Tb_sensor_corr.Text) <= 199.99 ^ Convert.ToDouble(Tb_sensor_corr.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    Int64 correction = Convert.ToInt64((Convert.ToDouble(Tb_sensor_corr.Text)) * 100);
                    SetMaskValue(0xFFFF, correction, 27);
                    lastvalue = Tb_sensor_corr.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    message = "Only number (-199,99 -> +199,99)";
                    caption = "Only number (-199,99 -> +199,99)";
                    buttons = MessageBoxButtons.OK;
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_sensor_corr.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                message = "Only number (-199,99 -> +199,99)";
                caption = "Only number (-199,99 -> +199,99)";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(message, caption, buttons);
                Tb_sensor_corr.Text = lastvalue;
            }
        }
        
        /// <summary>
        /// Mirrors TbMaximumExposure_Enter for the limit box.
        /// </summary>
        private void TbLimit_Enter(object sender, EventArgs e)
        {
            allowwrite = false;
            lastvalue = TbLimit.Text;
        }
        /// <summary>
        /// Same range check, rounding and Int16 cast as the maximum box, writing register 7.
        /// </summary>
        private void TbLimit_KeyDown(object sender, KeyEventArgs e)
        {
            string message;
            string caption;
            MessageBoxButtons buttons;
            DialogResult result;

            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(TbLimit.Text) <= 65535 ^ Convert.ToDouble(TbLimit.Text) < 0)
                    {
                        Monitor.Enter(this);
                        shortvalue = (Int16)Convert.ToInt64(Convert.ToDouble(TbLimit.Text));
                        SetMaskValue(0xFFFF, shortvalue, 7);
                        lastvalue = TbLimit.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        message = "Only number (0 -> 65535)";
                        caption = "Only number (0 -> 65535)";
                        buttons = MessageBoxButtons.OK;
                        result = MessageBox.Show(message, caption, buttons);
                        TbLimit.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                message = "Only number (0 -> 65535)";
                caption = "Only number (0 -> 65535)";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(message, caption, buttons);
                TbLimit.Text = lastvalue;
            }
        }
        /// <summary>
        /// Focus-loss path for register 7; it turns allowwrite back on at the end.
        /// </summary>
        private void TbLimit_Leave(object sender, EventArgs e)
        {
            string message;
            string caption;
            MessageBoxButtons buttons;
            DialogResult result;

            try
            {
                if (Convert.ToDouble(TbLimit.Text) <= 65535 ^ Convert.ToDouble(TbLimit.Text) < 0)
                {
                    Monitor.Enter(this);
                    shortvalue = (Int16)Convert.ToInt64(Convert.ToDouble(TbLimit.Text));
                    SetMaskValue(0xFFFF, shortvalue, 7);
                    lastvalue = TbLimit.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    message = "Only number (0 -> 65535)";
                    caption = "Only number (0 -> 65535)";
                    buttons = MessageBoxButtons.OK;
                    result = MessageBox.Show(message, caption, buttons);
                    TbLimit.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                message = "Only number (0 -> 65535)";
                caption = "Only number (0 -> 65535)";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(message, caption, buttons);
                TbLimit.Text = lastvalue;
            }
            allowwrite = true;
        }
    }
}
