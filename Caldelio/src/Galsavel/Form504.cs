/*
 * Runs a settings, monitoring and calibration window for one Modbus station with four analog
 * inputs. On load it reads the module id, firmware, address, baud code and input ranges through a
 * ModbusUpdateDriver, setting up one fresh communication variable per register before each read. A
 * 250 ms timer then redraws the readings from the shared FormMain.Blocks cache and copies them
 * into FormMain.FormResume. User edits go back to the module through SetMaskValue, a
 * read-modify-write of one register, and allowwrite keeps values loaded by readsettings from being
 * written straight back. The initialization group finds a calibrator on a serial port, steps it
 * through offset, span and check points for each checked range, and logs the results in TbInfo.
 */
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;

namespace Galsavel
{
    public partial class Form504 : Form
    {
        /// <summary>
        /// Scratch variable for the register last set up by CreateAndRegisterVariables or
        /// CreateAndRegisterVariables100. Every read, write and SetMaskValue call replaces it, so
        /// its value must be taken before the next register is set up.
        /// </summary>
        private Int64CommunicationVariable mStatus;
        /// <summary>
        /// Filled by CreateAndRegisterVariables100 with one entry per register from startadress
        /// upward; readmodule, readaddress and readbaudrate index into it.
        /// </summary>
        private Int64CommunicationVariable[] m100Variables;
        /// <summary>
        /// Updater item that wraps mStatus and is the item passed to mDriver.UpdateItem and
        /// WriteItem; it is replaced together with mStatus.
        /// </summary>
        private UpdaterItem mStatusItem;
        private Caldelio.FormTransferChannel frmTransfer;
        /// <summary>
        /// Built in CreateAndOpenChannelAndDriver from the channel's communication type and used
        /// for every bus read and write in this form; the timer display does not use it but reads
        /// FormMain.Blocks instead.
        /// </summary>
        private ModbusUpdateDriver mDriver;
        /// <summary>
        /// Shared out-parameter for quality. SetMaskValue leaves the quality of its read here,
        /// writealltoeeprom reads it again from mStatus, and the calibration helpers test it after
        /// their own reads.
        /// </summary>
        private RuntimeValueAttributes attributes;
        /// <summary>
        /// False while readsettings fills the combo boxes, so the range and baud rate
        /// SelectedIndexChanged handlers do not write the loaded values back to the module.
        /// </summary>
        private bool allowwrite;
        /// <summary>
        /// Index into FormMain.COMCHANNEL, FormMain.Blocks and the transfer channel arrays, taken
        /// from the static FormTransferChannel.kanal when the form is built.
        /// </summary>
        private int channel;
        /// <summary>
        /// Baud code kept in the high byte of register 3: readbaudrate decodes 10 to 17, and
        /// CbBaudrate_SelectedIndexChanged writes 0x0A to 0x0E.
        /// </summary>
        private int br;
        /// <summary>
        /// Address the form was opened for. It is the Modbus station number of every request and
        /// the key for FormMain.Blocks, FormMain.FormResume and BlockRemove.
        /// </summary>
        private int realadresamodulu504;
        /// <summary>
        /// Address the module reports in the low byte of register 3; readaddress marks it red when
        /// it differs from realadresamodulu504.
        /// </summary>
        private int readadresamodulu504;
        /// <summary>
        /// Frame border width added to each fixed form size in readusermode and the resize icon
        /// handlers.
        /// </summary>
        private int bordersize;
        private long longvalue;
        private long uptime;
        /// <summary>
        /// Address text saved on entering CbNewAddress and after each accepted change; it is put
        /// back when a typed address is rejected.
        /// </summary>
        private string lastvalue;
        /// <summary>
        /// Last register value read by readiniceprom or hodnotachannelu, kept as a decimal string
        /// and converted back by kalibrujCalys10.
        /// </summary>
        private string vysledek;
        /// <summary>
        /// Span of each input's selected range in display units; one raw step is worth r / 65535.
        /// </summary>
        private double r1, r2, r3, r4;
        /// <summary>
        /// Offset of each input, half of r, subtracted so that raw 0 maps to -d and raw 65535 maps
        /// to r - d = +d.
        /// </summary>
        private double d1, d2, d3, d4;
        /// <summary>
        /// Last converted reading of each input, recomputed on every timer tick.
        /// </summary>
        private double q1, q2, q3, q4;
        /// <summary>
        /// Port names captured once when the form is constructed; BtInitialization_Click searches
        /// only these, so ports that appear later are not tried.
        /// </summary>
        private string[] ports = SerialPort.GetPortNames();

        /// <summary>
        /// Read-only view of one register in the shared FormMain.Blocks cache, found by station
        /// address and register number; nothing is read from the bus here.
        /// </summary>
        class Register
        {
            private int channel;
            private int adress;
            private int register;
            private long longvalue;
            private string stringvalue;
            /// <summary>
            /// Copied from element [0,3] of the matching block; the timer treats 1 as disconnected.
            /// </summary>
            private int errorvalue;

            /// <summary>
            /// Searches the given channel's blocks for one whose [0,0] equals the address and whose
            /// range covers the register, then takes the value from row 1 and its string form from
            /// row 2. With no match the fields keep their defaults of 0, null and 0.
            /// </summary>
            public Register(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;
                this.channel = channel;

                // Blocks are searched in list order; row 0 of each holds address, first register,
                // length and error flag.
                foreach (long[,] array in FormMain.Blocks[this.channel])
                {
                    if (array[0, 0] == Convert.ToInt64(adress))
                    {
                        // The block covers first to first + length - 1. Index register
                        // - first picks the column.
                        if (array[0, 1] <= register & register < (array[0, 2] + array[0, 1])) 
                        {
                            // Example: a block whose first register is 5 holds register 7 in
                            // column 2; with first register 0 it would be column 7.
                            this.longvalue = array[1, register - array[0, 1]];
                            this.stringvalue = Convert.ToString(array[2, register - array[0, 1]]);
                            // The error flag belongs to the block, so every register from the same
                            // block reports the same ErrorValue.
                            this.errorvalue = Convert.ToInt32(array[0, 3]);
                            
                            // The first matching block wins; later blocks for the same address are
                            // not searched.
                            return;
                        }
                    }
                }
            }

            /// <summary>
            /// Reuses the object for another register with the same lookup as the constructor,
            /// searching FormMain.Blocks for the passed channel. If no block covers the register,
            /// value, string and error flag stay as the previous lookup left them.
            /// </summary>
            public void Update(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;

                foreach (long[,] array in FormMain.Blocks[channel])
                {
                    if (array[0, 0] == Convert.ToInt64(adress))
                    {
                        if (array[0, 1] <= register & register < (array[0, 2] + array[0, 1])) 
                        {
                            this.longvalue = array[1, register - array[0, 1]];
                            this.stringvalue = Convert.ToString(array[2, register - array[0, 1]]);
                            this.errorvalue = Convert.ToInt32(array[0, 3]);
                            
                            return;
                        }
                    }
                }
            }

            public long LongValue
            {
                get
                {
                    return this.longvalue;
                }
            }

            public string StringValue
            {
                get
                {
                    return this.stringvalue;
                }
            }

            public int ErrorValue
            {
                get
                {
                    return this.errorvalue;
                }
            }
        }

        /// <summary>
        /// Writes into the summary arrays in FormMain.FormResume, where row 0 holds channel and
        /// address as strings and row 2 the current value text of each input.
        /// </summary>
        class Popis
        {
            private int channel;
            private int adress;
            private string statusvalue;
            private int statusindex;

            public Popis()
            {
            }

            /// <summary>
            /// Finds the first summary array whose channel and address strings match and writes
            /// statusvalue into row 2 at column statusindex. createresumedata builds the array with
            /// four columns, so indexes 0 to 3 are valid; with no match nothing is written.
            /// </summary>
            public void Update(int channel, int adress, string statusvalue, int statusindex)
            {
                this.statusvalue = statusvalue;
                this.adress = adress;
                this.statusindex = statusindex;
                this.channel = channel;

                // Channel and address are compared as decimal strings, the form createresumedata
                // stores them in.
                foreach (string[,] array in FormMain.FormResume)
                {
                    if ((array[0, 0] == channel.ToString()) &  (array[0,1] == adress.ToString()))
                    {
                        array[2, statusindex]= statusvalue;
                        return;
                    }   
                }
            }

            /// <summary>
            /// Drops this station's summary array when the form closes.
            /// </summary>
            public void Remove(int channel, int adress)
            {
                this.adress = adress;
                this.channel = channel;

                foreach (string[,] array in FormMain.FormResume)
                {
                    if ((array[0, 0] == channel.ToString()) & (array[0, 1] == adress.ToString()))
                    {
                        // The method returns right after Remove, so the foreach never steps on
                        // after the collection has changed.
                        FormMain.FormResume.Remove(array);
                        return;
                    }
                }
            }

            public string StringValue
            {
                get
                {
                    return this.statusvalue;
                }
            }
        }

        /// <summary>
        /// The channel must be set before CreateAndOpenChannelAndDriver, which indexes
        /// FormMain.COMCHANNEL and the channel arrays with it; the station address is only taken
        /// later in Form504_Load.
        /// </summary>
        public Form504(Caldelio.FormTransferChannel frmTransfer)
        {
            this.channel = Caldelio.FormTransferChannel.kanal;
            this.frmTransfer = frmTransfer;
            InitializeComponent();
            CreateAndOpenChannelAndDriver();
        }

        /// <summary>
        /// Read-modify-write of one register: the bits in mask are cleared and setvalue is ORed in,
        /// leaving the other bits as read. The adress parameter is a register number, not a station
        /// address. On a bad-quality read a message box is shown and nothing is written. Example:
        /// register 4 holding 0xAAAA with mask 0xF0 and setvalue 0xB0 gives 0xAA0A, then 0xAABA.
        /// </summary>
        private void SetMaskValue(long mask, UInt16 setvalue, int adress)
        {
            // A fresh variable for this register means mStatus and mStatusItem refer to it for
            // both the read and the write below.
            this.CreateAndRegisterVariables(adress);

            // UpdateItem refreshes mStatus from the module before the value is taken.
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(ValueSelection.ValueAsRead, out attributes, ValueTransformation.None);

            if ((attributes.Quality & DataQuality.Bad) == DataQuality.Bad)
            {
                // Set error!
                string message = "Set error!";
                string caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);
            }
            else
            {
                longvalue &= ~mask;
                // setvalue is not limited to mask, so any bit set in it ends up set; mask 0 with
                // setvalue 0 writes the read value back unchanged.
                longvalue |= setvalue;

                // The new value goes into the write slot and WriteItem sends it; the attributes
                // from the read are passed along unchanged.
                mStatus.SetInt64Value(ValueSelection.NextValueToBeWritten, longvalue, attributes, ValueTransformation.None);
                mDriver.WriteItem(mStatusItem);
            }
        }

        /// <summary>
        /// Takes the already prepared channel object for this index from FormTransferChannel by the
        /// type name in FormMain.COMCHANNEL; both TCP names use the TCP channel array. The final
        /// statement sets the telegram timeout from FormTransferChannel.timeout in milliseconds and
        /// dereferences mDriver, so one of the three names must match.
        /// </summary>
        private void CreateAndOpenChannelAndDriver()
        {
            if (FormMain.COMCHANNEL[this.channel, 0] == "Serial")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = Caldelio.FormTransferChannel.mSerialChannel[this.channel];
                mDriver.InitDriver(null);
            }

            if (FormMain.COMCHANNEL[this.channel, 0] == "TCP Gate")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = Caldelio.FormTransferChannel.mTCPChannel[this.channel];
                mDriver.InitDriver(null);
            }

            if (FormMain.COMCHANNEL[this.channel, 0] == "TCP")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = Caldelio.FormTransferChannel.mTCPChannel[this.channel];
                mDriver.InitDriver(null);
            }

            (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(Caldelio.FormTransferChannel.timeout);
        }

        /// <summary>
        /// Builds one read/write Modbus variable for a single holding register of station
        /// realadresamodulu504 and registers it with the driver. The parameter is the register
        /// number for both the read start and the write start. Each call replaces mStatus and
        /// mStatusItem, so callers read or write right after calling it.
        /// </summary>
        private void CreateAndRegisterVariables(int register)
        {
            mStatus = new Int64CommunicationVariable("", "", ValueAccess.ReadWrite, 0, Guid.Empty);

            UpdaterItemsList RegistersToUpdate = new UpdaterItemsList();

            ModbusHWAddress Address = new ModbusHWAddress();
            Address.StationNumber = Convert.ToByte(realadresamodulu504);
            Address.AnalogType = AnalogType.InputRegister;
            Address.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
            Address.ReadStartingAddress = register;
            // One register per read request.
            Address.ReadQuantityInputs = 1;
            // port pro zapis
            Address.WriteStartingAddress = register;
            Address.WriteFunctionCode = FunctionCode.WriteMultipleRegisters; 

            mStatus.CommunicationParameters = Address;

            mStatusItem = new UpdaterItem(mStatus);
            RegistersToUpdate.Add(this.mStatusItem);
            this.mDriver.RegisterData(RegistersToUpdate);
        }

        /// <summary>
        /// Builds length variables for consecutive registers from startadress. Entry i reads from
        /// startadress + i with a quantity of length - i, so with (2, 2) entry 0 requests registers
        /// 2 and 3 and entry 1 requests register 3 alone. mStatus is created with entry 0, and
        /// mStatusItem is the only item callers pass to UpdateItem before reading m100Variables.
        /// </summary>
        private void CreateAndRegisterVariables100(int startadress, int length)
        {
            m100Variables = new Int64CommunicationVariable[length];

            UpdaterItemsList RegistersToUpdate = new UpdaterItemsList();

            for (int i = 0; i < length; ++i)
            {
                if(i == 0)
                {
                   mStatus = new Int64CommunicationVariable("M500 Stavy", "", ValueAccess.ReadWrite, 0, Guid.Empty);
                }

                m100Variables[i] = new Int64CommunicationVariable(Convert.ToString(i), "", ValueAccess.ReadWrite, 0, Guid.Empty);

                ModbusHWAddress Address = new ModbusHWAddress();
                Address.StationNumber = Convert.ToByte(realadresamodulu504);
                Address.AnalogType = AnalogType.InputRegister;
                Address.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
                Address.ReadStartingAddress = (startadress+i);
                Address.ReadQuantityInputs = (length - i);

                if(i == 0)
                {
                    // mStatus and m100Variables[0] share the same address object, so both describe
                    // the first register.
                    mStatus.CommunicationParameters = Address;

                    mStatusItem = new UpdaterItem(mStatus);
                    RegistersToUpdate.Add(this.mStatusItem);
                }
                m100Variables[i].CommunicationParameters = Address;
                UpdaterItem m100 = new UpdaterItem(m100Variables[i]);
                RegistersToUpdate.Add(m100);
            }
            // All items, mStatusItem included, are registered in one call.
            this.mDriver.RegisterData(RegistersToUpdate);
        }

        /// <summary>
        /// Reloads every displayed setting from the module; each reader sets up its own register,
        /// so their order only affects the display. allowwrite is cleared first because
        /// readaddress, readbaudrate and readnastaveni set combo box text and selected index, which
        /// raise change events. Called on load, on F5, from the Refresh menu and after a successful
        /// init in kalibrujCalys10.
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

            // Only station address 1 keeps the initialization group enabled; the test uses the
            // configured address, not the one read back.
            if (realadresamodulu504 > 1)
            {
                GbInitialization.Enabled = false;
            }   

            // From here on, combo box changes are written to the module.
            allowwrite = true;
        }

        /// <summary>
        /// Reads register 1 and shows it in decimal with hex in brackets, for example 106 as "106
        /// (6A)". Bad quality shows "Read error!" and returns; any value below 106 also raises a
        /// message box and turns the box red.
        /// </summary>
        private void readfirmware()
        {
            // read firmware
            this.CreateAndRegisterVariables(1);
            this.mDriver.UpdateItem(this.mStatusItem);

            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attributes;
            long value = mStatus.GetInt64(ValueSelection.ValueAsRead, out attributes, ValueTransformation.None);
            if ((attributes.Quality & DataQuality.Bad) == DataQuality.Bad)
            {
                LbFirmware.Text = "Firmware: ";
                TbFirmwareHex.Text = "Read error!";
                return;
            }
            if (value < 106)
            {
                // Stara verze STM
                string message = "Old version of firmware! Some functions may not be available.";
                string caption = "Old version of firmware!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                TbFirmwareHex.BackColor = Color.Red;
            }
            // Firmware
            LbFirmware.Text = "Firmware: ";
            TbFirmwareHex.Text = Convert.ToString(value) + " (" + String.Format("{0:X}", value) + ")";
        }

        /// <summary>
        /// Reads register 0 through the multi-register path with length 1. Only 84 (0x54) sets
        /// LbModul to "M504"; any other value leaves the label as it was and colours the box red.
        /// LbModul.Text is later passed to FormRegisterList by the Tools menu items.
        /// </summary>
        private void readmodule()
        {
            // read modul
            this.CreateAndRegisterVariables100(0, 1);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attributes;
            long value = m100Variables[0].GetInt64(ValueSelection.ValueAsRead, out attributes, ValueTransformation.None);

            if (value == 84) // 84
            {
                // Modul
                LbModul.Text = "M504";
                TbModulHexa.Text = Convert.ToString(value) + " (" + String.Format("{0:X}", value) + ")";
                TbModulHexa.BackColor = SystemColors.Control;
            }
            else
            {
                // Modul
                TbModulHexa.Text = Convert.ToString(value) + " (" + String.Format("{0:X}", value) + ")";
                TbModulHexa.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Reads registers 2 and 3 in one request. Bit 0x100 of register 2 switches the address box
        /// to the yellow "(INIT)" form; otherwise a read address that differs from
        /// realadresamodulu504 turns it red. The window title always shows the configured address.
        /// </summary>
        private void readaddress()
        {
            // read stav + address
            this.CreateAndRegisterVariables100(2, 2); // NASTAZEN NA "2,2"!!!
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attributes;

            long Stav = m100Variables[0].GetInt64(ValueSelection.ValueAsRead, out attributes, ValueTransformation.None);
            long Adresa = m100Variables[1].GetInt64(ValueSelection.ValueAsRead, out attributes, ValueTransformation.None);

            // Only the low byte is the address; the high byte of the same register is the baud
            // code read by readbaudrate. Example: 0x0D05 gives address 5.
            readadresamodulu504 = Convert.ToInt32(Adresa & 0xFF); // ADRESA
            if ((Stav & 0x100) > 0)// STAV INIT MODU
            {
                // Address
                TbAddress.Text = Convert.ToString(readadresamodulu504) + " (INIT)";
                TbAddress.BackColor = Color.Yellow;
            }
            else
            {
                // Address
                TbAddress.Text = Convert.ToString(readadresamodulu504);
                TbAddress.BackColor = SystemColors.Control;
                if (readadresamodulu504 != realadresamodulu504)
                {
                    TbAddress.BackColor = Color.Red;
                }
            }
            // modul + adresa
            this.Text = "M504 (" + Convert.ToString(realadresamodulu504) + ")";                 
            // Putting the read address into CbNewAddress can select a list item and raise
            // CbNewAddress_SelectedIndexChanged, which does not check allowwrite and writes that
            // same value to the low byte of register 3.
            CbNewAddress.Text = Convert.ToString(readadresamodulu504);
        }

        /// <summary>
        /// Decodes the high byte of register 3 into rate text: codes 10 to 17 map to the rates
        /// below and any other code turns the box red. Example: 0x0D05 gives code 13, shown as
        /// 9600. Only 1200 to 19200 are items of the list, and only those are written back by
        /// CbBaudrate_SelectedIndexChanged.
        /// </summary>
        private void readbaudrate()
        {
            // read baudrate
            this.CreateAndRegisterVariables100(3, 1);
            this.mDriver.UpdateItem(this.mStatusItem);
            // The colour is reset first so that an earlier red mark clears when a known code is
            // read.
            CbBaudrate.BackColor = SystemColors.Window;
            longvalue = m100Variables[0].GetInt64(ValueSelection.ValueAsRead, out attributes, ValueTransformation.None);
            br = Convert.ToInt16((longvalue & 0xFF00) >> 8);

            if (br == 10)
            {
                //Baudrate
                CbBaudrate.Text = "1200";
            }
            else if (br == 11)
            {
                //Baudrate
                CbBaudrate.Text = "2400";
            }
            else if (br == 12)
            {
                //Baudrate
                CbBaudrate.Text = "4800";
            }
            else if (br == 13)
            {
                //Baudrate
                CbBaudrate.Text = "9600";
            }
            else if (br == 14)
            {
                //Baudrate
                CbBaudrate.Text = "19200";
            }
            else if (br == 15)
            {
                //Baudrate
                CbBaudrate.Text = "38400";
            }
            else if (br == 16)
            {
                //Baudrate
                CbBaudrate.Text = "57600";
            }
            else if (br == 17)
            {
                //Baudrate
                CbBaudrate.Text = "115200";
            }
            else
                CbBaudrate.BackColor = Color.Red;
        }

        /// <summary>
        /// Sizes the form by FormMain.heslo: 0 gives the small layout, 1 shows baud rate and the
        /// initialization group at full height, 2 shows baud rate and the hex readings at the wide,
        /// short height. Minimum and maximum are equal, so the size cannot be dragged and only the
        /// resize icons change it. Any other heslo value leaves the designer layout.
        /// </summary>
        private void readusermode()
        {
            if (FormMain.heslo == 0) //OPERATOR
            {
                this.MinimumSize = new Size(320 + bordersize, 300 + bordersize);
                this.MaximumSize = new Size(320 + bordersize, 300 + bordersize);
                this.Size = new Size(320 + bordersize, 300 + bordersize);
                PbMinSize.Visible = false;
                PbMaxSize.Visible = false;
            }
            if (FormMain.heslo == 1) //EDITOR
            {
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                GbInitialization.Visible = true;

                this.MinimumSize = new Size(630 + bordersize, 460 + bordersize);
                this.MaximumSize = new Size(630 + bordersize, 460 + bordersize);
                this.Size = new Size(630 + bordersize, 460 + bordersize);
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
            }
            if (FormMain.heslo == 2)//PROGRAMATOR
            {
                this.MinimumSize = new Size(630 + bordersize, 300 + bordersize);
                this.MaximumSize = new Size(630 + bordersize, 300 + bordersize);
                this.Size = new Size(630 + bordersize, 300 + bordersize);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                groupBox3.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
            }
        }

        /// <summary>
        /// Reads register 4, which holds one 4-bit range code per input with AI1 in the lowest
        /// nibble, then register 14, whose bits 0 to 3 enable AI1 to AI4. Codes 0xA to 0xF set r,
        /// d, combo text and unit; any other code leaves them as they were. Example: 0xFDBA gives
        /// AI1 -10+10V, AI2 -5+5V, AI3 -0.5+0.5V in mV and AI4 -20+20mA. The form's monitor is held
        /// for the whole run.
        /// </summary>
        private void readnastaveni()
        {
            Monitor.Enter(this);
            // read nastaveni rozsahu
            this.CreateAndRegisterVariables(4);
            this.mDriver.UpdateItem(this.mStatusItem);

            long Range = mStatus.GetInt64(ValueSelection.ValueAsRead, out attributes, ValueTransformation.None);

            // Rozsah AI1
            if ((Range & 0xF) == 0xA)
            {
                r1 = 20; d1 = 10;
                CbRangeAI1.Text = "-10+10V";
                AnalogInputsUnit1.Text = "V";
            }
            if ((Range & 0xF) == 0xB)
            {
                r1 = 10; d1 = 5;
                CbRangeAI1.Text = "-5+5V";
                AnalogInputsUnit1.Text = "V";
            }
            if ((Range & 0xF) == 0xC)
            {
                r1 = 2; d1 = 1;
                CbRangeAI1.Text = "-1+1V";
                AnalogInputsUnit1.Text = "V";
            }
            if ((Range & 0xF) == 0xD)
            {
                // The mV ranges keep r and d in millivolts so the timer shows mV: raw 65535 gives
                // 1000 - 500 = 500 mV.
                r1 = 1000; d1 = 500;
                CbRangeAI1.Text = "-0.5+0.5V";
                AnalogInputsUnit1.Text = "mV";
            }
            if ((Range & 0xF) == 0xE)
            {
                // -0.15 to +0.15 V is a 300 mV span, so r is 300 and d is 150.
                r1 = 300; d1 = 150;
                CbRangeAI1.Text = "-0.15+0.15V";
                AnalogInputsUnit1.Text = "mV";
            }
            if ((Range & 0xF) == 0xF)
            {
                r1 = 40; d1 = 20;
                CbRangeAI1.Text = "-20+20mA";
                AnalogInputsUnit1.Text = "mA";
            }

            // Rozsah AI2
            if ((Range & 0xF0) == 0xA0)
            {
                r2 = 20; d2 = 10;
                CbRangeAI2.Text = "-10+10V";
                AnalogInputsUnit2.Text = "V";
            }
            if ((Range & 0xF0) == 0xB0)
            {
                r2 = 10; d2 = 5;
                CbRangeAI2.Text = "-5+5V";
                AnalogInputsUnit2.Text = "V";
            }
            if ((Range & 0xF0) == 0xC0)
            {
                r2 = 2; d2 = 1;
                CbRangeAI2.Text = "-1+1V";
                AnalogInputsUnit2.Text = "V";
            }
            if ((Range & 0xF0) == 0xD0)
            {
                r2 = 1000; d2 = 500;
                CbRangeAI2.Text = "-0.5+0.5V";
                AnalogInputsUnit2.Text = "mV";
            }
            if ((Range & 0xF0) == 0xE0)
            {
                r2 = 300; d2 = 150;
                CbRangeAI2.Text = "-0.15+0.15V";
                AnalogInputsUnit2.Text = "mV";
            }
            if ((Range & 0xF0) == 0xF0)
            {
                r2 = 40; d2 = 20;
                CbRangeAI2.Text = "-20+20mA";
                AnalogInputsUnit2.Text = "mA";
            }

            // Rozsah AI3
            if ((Range & 0xF00) == 0xA00)
            {
                r3 = 20; d3 = 10;
                CbRangeAI3.Text = "-10+10V";
                AnalogInputsUnit3.Text = "V";
            }
            if ((Range & 0xF00) == 0xB00)
            {
                r3 = 10; d3 = 5;
                CbRangeAI3.Text = "-5+5V";
                AnalogInputsUnit3.Text = "V";
            }
            if ((Range & 0xF00) == 0xC00)
            {
                r3 = 2; d3 = 1;
                CbRangeAI3.Text = "-1+1V";
                AnalogInputsUnit3.Text = "V";
            }
            if ((Range & 0xF00) == 0xD00)
            {
                r3 = 1000; d3 = 500;
                CbRangeAI3.Text = "-0.5+0.5V";
                AnalogInputsUnit3.Text = "mV";
            }
            if ((Range & 0xF00) == 0xE00)
            {
                r3 = 300; d3 = 150;
                CbRangeAI3.Text = "-0.15+0.15V";
                AnalogInputsUnit3.Text = "mV";
            }
            if ((Range & 0xF00) == 0xF00)
            {
                r3 = 40; d3 = 20;
                CbRangeAI3.Text = "-20+20mA";
                AnalogInputsUnit3.Text = "mA";
            }

            // Rozsah AI4
            if ((Range & 0xF000) == 0xA000)
            {
                r4 = 20; d4 = 10;
                CbRangeAI4.Text = "-10+10V";
                AnalogInputsUnit4.Text = "V";
            }
            if ((Range & 0xF000) == 0xB000)
            {
                r4 = 10; d4 = 5;
                CbRangeAI4.Text = "-5+5V";
                AnalogInputsUnit4.Text = "V";
            }
            if ((Range & 0xF000) == 0xC000)
            {
                r4 = 2; d4 = 1;
                CbRangeAI4.Text = "-1+1V";
                AnalogInputsUnit4.Text = "V";
            }
            if ((Range & 0xF000) == 0xD000)
            {
                r4 = 1000; d4 = 500;
                CbRangeAI4.Text = "-0.5+0.5V";
                AnalogInputsUnit4.Text = "mV";
            }
            if ((Range & 0xF000) == 0xE000)
            {
                r4 = 300; d4 = 150;
                CbRangeAI4.Text = "-0.15+0.15V";
                AnalogInputsUnit4.Text = "mV";
            }
            if ((Range & 0xF000) == 0xF000)
            {
                r4 = 40; d4 = 20;
                CbRangeAI4.Text = "-20+20mA";
                AnalogInputsUnit4.Text = "mA";
            }

            //Disabled bit
            this.CreateAndRegisterVariables(14);
            this.mDriver.UpdateItem(this.mStatusItem);

            // Range now holds the enable bits of register 14 instead of the range codes.
            Range = mStatus.GetInt64(ValueSelection.ValueAsRead, out attributes, ValueTransformation.None);

            //AI1
            if ((Range & 0x1) == 0x0)
            {
                // Index 6 is "Disabled" in every range combo. It is set after the range text, so
                // it replaces the range shown while r and d keep the decoded range.
                CbRangeAI1.SelectedIndex = 6;
                AnalogInputsUnit1.Text = "x";
            }
            //AI2
            if ((Range & 0x2) == 0x0)
            {
                CbRangeAI2.SelectedIndex = 6;
                AnalogInputsUnit2.Text = "x";
            }
            //AI3
            if ((Range & 0x4) == 0x0)
            {
                CbRangeAI3.SelectedIndex = 6;
                AnalogInputsUnit3.Text = "x";
            }
            //AI4
            if ((Range & 0x8) == 0x0)
            {
                CbRangeAI4.SelectedIndex = 6;
                AnalogInputsUnit4.Text = "x";
            }

            Monitor.Exit(this);
        }

        /// <summary>
        /// Stops the timer, sets bit 0 of register 2, then writes register 3 back unchanged with
        /// mask 0 and value 0. If the first read came back bad, SetMaskValue has already shown its
        /// error, so the timer restarts and the second write and the completion message are
        /// skipped.
        /// </summary>
        private void writealltoeeprom()
        {
            // EEPROM CFG WRITE
            ReadingTimer.Enabled = false;
            SetMaskValue(0x1, 1, 2);
            // Fetches the quality of the read SetMaskValue just made, since mStatus still refers
            // to register 2.
            mStatus.GetInt64(ValueSelection.ValueAsRead, out attributes, ValueTransformation.None);
            if ((attributes.Quality & DataQuality.Bad) == DataQuality.Bad)
            {
                ReadingTimer.Enabled = true;
                return;
            }
            // Baudrate reset
            SetMaskValue(0, 0, 3);
            string message = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
            string caption = "Writing to EEPROM finished";
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            DialogResult result;

            // Displays the MessageBox.
            result = MessageBox.Show(message, caption, buttons);
            ReadingTimer.Enabled = true;
        }

        #region «јнимаюсь загрузкой вещей
        /// <summary>
        /// bordersize and realadresamodulu504 must be set before readsettings, which sizes the form
        /// and sends every request to that station. Until createresumedata adds the summary entry,
        /// Popis.Update on a tick finds no match and writes nothing.
        /// </summary>
        private void Form504_Load(object sender, EventArgs e)
        {
            this.bordersize = SystemInformation.FrameBorderSize.Width;
            this.realadresamodulu504 = Caldelio.FormTransferChannel.adress;

            readsettings();
            
            createresumedata();
            ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// Stops the timer before the cache block and summary entry are removed, so no later tick
        /// reads them.
        /// </summary>
        private void Form504_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.ReadingTimer.Enabled = false;
            frmTransfer.BlockRemove(realadresamodulu504);
            Popis popis = new Popis();
            popis.Remove(this.channel, this.realadresamodulu504);
        }

        /// <summary>
        /// KeyPreview is on for the form, so F5 and F8 reach here while a child control has focus.
        /// </summary>
        private void Form504_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5) //rescan
            {
                readsettings();
            }
            if (e.KeyCode == Keys.F8) // write all to eeprom
            {
                writealltoeeprom();
            }
        }

        /// <summary>
        /// Adds this station's summary entry: row 0 holds channel, address, module text and input
        /// count as strings, row 1 the input names, and row 2 stays empty until Popis.Update fills
        /// it on timer ticks.
        /// </summary>
        private void createresumedata()
        {
            string[,] array = new string[3, 4];
            array[0, 0] = channel.ToString();
            array[0, 1] = realadresamodulu504.ToString();
            array[0, 2] = "M504";
            array[0, 3] = "4";
            array[1, 0] = "AI1";
            array[1, 1] = "AI2";
            array[1, 2] = "AI3";
            array[1, 3] = "AI4";
            FormMain.FormResume.Add(array);
        }

        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            graph_demo.FormGraph FormGraph = new graph_demo.FormGraph();
            FormGraph.Show();
        }

        private void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The last argument is false here and true for the open-list item; both pass the
            // module label set by readmodule.
            Caldelio.FormRegisterList frelist = new Caldelio.FormRegisterList(frmTransfer, this.LbModul.Text, this.realadresamodulu504, channel, false);
            frelist.Show();
        }

        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Caldelio.FormRegisterList frelist = new Caldelio.FormRegisterList(frmTransfer, this.LbModul.Text, this.realadresamodulu504, channel, true);
            frelist.Show();
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            readsettings();
        }
        #endregion

        /// <summary>
        /// Switches to the small layout; for heslo 1 it also hides the initialization group, which
        /// sits below the short height.
        /// </summary>
        private void PbMinSize_Click(object sender, EventArgs e)
        {
            this.MinimumSize = new Size(320 + bordersize, 300 + bordersize);
            this.MaximumSize = new Size(320 + bordersize, 300 + bordersize);
            this.Size = new Size(320 + bordersize, 300 + bordersize);
            PbMinSize.Visible = false;
            PbMaxSize.Visible = true;
            if (FormMain.heslo == 1)
            {
                GbInitialization.Visible = false;
            }
        }

        /// <summary>
        /// Switches to the wide layout. For heslo 1 the initialization group is shown and the
        /// height goes to 460; Size is set before the new limits, and the larger minimum then grows
        /// the form to include the border.
        /// </summary>
        private void PbMaxSize_Click(object sender, EventArgs e)
        {
            this.Size = new Size(630 + bordersize, 300 + bordersize);
            this.MinimumSize = new Size(630 + bordersize, 300 + bordersize);
            this.MaximumSize = new Size(630 + bordersize, 300 + bordersize);
            PbMaxSize.Visible = false;
            PbMinSize.Visible = true;
            if (FormMain.heslo == 1)
            {
                GbInitialization.Visible = true;
                this.Size = new Size(630, 460);
                this.MinimumSize = new Size(630 + bordersize, 460 + bordersize);
                this.MaximumSize = new Size(630 + bordersize, 460 + bordersize);
            }
        }

        /// <summary>
        /// Reads only the FormMain.Blocks cache, not the bus. Register 3 gives the connection state
        /// from its block's error flag and the Init marker from bit 0x100; registers 7 to 10 give
        /// the raw readings of AI1 to AI4, 16 and 17 the uptime, and 18 and 19 the EEPROM write
        /// counters. If no block covers a register, Update keeps the previous register's values.
        /// </summary>
        private void ReadingTimer_Tick(object sender, EventArgs e)
        {
            Register read_data_status = new Register(this.channel, realadresamodulu504, 3);
            Popis popis = new Popis();

            // ErrorValue 1 shows Disconnected; any other value, including 0 when no block matched,
            // shows Connected.
            if (read_data_status.ErrorValue == 1)
            {
                toolStripStatusSTATUS.Text = "Disconnected!";
            }
            else
            {
                toolStripStatusSTATUS.Text = "Connected...";
            }
            if ((read_data_status.LongValue & 0x100) == 0x0)
            {
                toolStripStatusINIT.Visible = false;
            }
            else
            {
                toolStripStatusINIT.Visible = true;
            }

            // AI1
            read_data_status.Update(this.channel, realadresamodulu504, 7);
            // Example for -10+10V with r 20 and d 10: raw 49152 gives 20 / 65535 * 49152 - 10 =
            // 5.0002, shown as 5.000 in the current culture's format; raw 0 gives -10.000.
            q1 = ((r1 / 65535) * read_data_status.LongValue) - d1;
            AnalogInputsValue1.Text = String.Format("{0:F3}", q1);
            LbAnalogInputsHexAI1.Text = String.Format("{0:X}", read_data_status.LongValue);
            //popis
            popis.Update(this.channel, realadresamodulu504, AnalogInputsValue1.Text,0);
            // The summary first gets the display text; the mV ranges then replace it with volts to
            // six places, so raw 32768 on -0.5+0.5V shows 0.008 (mV) but stores 0.000008.
            if (CbRangeAI1.Text == "-0.5+0.5V")
            {
                popis.Update(this.channel, realadresamodulu504, String.Format("{0:F6}", q1 / 1000), 0);
            }
            else if (CbRangeAI1.Text == "-0.15+0.15V")
            {
                popis.Update(this.channel, realadresamodulu504, String.Format("{0:F6}", q1 / 1000), 0);
            }
            else if (CbRangeAI1.SelectedIndex == 6)
            {
                // A disabled input is still converted above; its labels are then replaced by x and
                // the summary gets 0.000000.
                AnalogInputsValue1.Text = "x";
                LbAnalogInputsHexAI1.Text = "x";
                popis.Update(this.channel, realadresamodulu504, String.Format("{0:F6}", 0), 0);
            }

            // AI2
            read_data_status.Update(this.channel, realadresamodulu504, 8);
            // Same conversion as AI1 with r2 and d2 on register 8.
            q2 = ((r2 / 65535) * read_data_status.LongValue) - d2;
            AnalogInputsValue2.Text = String.Format("{0:F3}", q2);
            LbAnalogInputsHexAI2.Text = String.Format("{0:X}", read_data_status.LongValue);
            //popis
            popis.Update(this.channel, realadresamodulu504, AnalogInputsValue2.Text, 1);
            if (CbRangeAI2.Text == "-0.5+0.5V")
            {
                popis.Update(this.channel, realadresamodulu504, String.Format("{0:F6}", q2 / 1000), 1);
            }
            else if (CbRangeAI2.Text == "-0.15+0.15V")
            {
                popis.Update(this.channel, realadresamodulu504, String.Format("{0:F6}", q2 / 1000), 1);
            }
            else if (CbRangeAI2.SelectedIndex == 6)
            {
                AnalogInputsValue2.Text = "x";
                LbAnalogInputsHexAI2.Text = "x";
                popis.Update(this.channel, realadresamodulu504, String.Format("{0:F6}", 0), 1);
            }
            // AI3
            read_data_status.Update(this.channel, realadresamodulu504, 9);
            // Same conversion with r3 and d3 on register 9.
            q3 = ((r3 / 65535) * read_data_status.LongValue) - d3;
            AnalogInputsValue3.Text = String.Format("{0:F3}", q3);
            LbAnalogInputsHexAI3.Text = String.Format("{0:X}", read_data_status.LongValue);
            //popis
            popis.Update(this.channel, realadresamodulu504, AnalogInputsValue3.Text, 2);
            if (CbRangeAI3.Text == "-0.5+0.5V")
            {
                popis.Update(this.channel, realadresamodulu504, String.Format("{0:F6}", q3 / 1000), 2);
            }
            else if (CbRangeAI3.Text == "-0.15+0.15V")
            {
                popis.Update(this.channel, realadresamodulu504, String.Format("{0:F6}", q3 / 1000), 2);
            }
            else if (CbRangeAI3.SelectedIndex == 6)
            {
                AnalogInputsValue3.Text = "x";
                LbAnalogInputsHexAI3.Text = "x";
                popis.Update(this.channel, realadresamodulu504, String.Format("{0:F6}", 0), 2);
            }
            // AI4
            read_data_status.Update(this.channel, realadresamodulu504, 10);
            // Same conversion with r4 and d4 on register 10.
            q4 = ((r4 / 65535) * read_data_status.LongValue) - d4;
            AnalogInputsValue4.Text = String.Format("{0:F3}", q4);
            LbAnalogInputsHexAI4.Text = String.Format("{0:X}", read_data_status.LongValue);
            //popis
            popis.Update(this.channel, realadresamodulu504, AnalogInputsValue4.Text, 3);
            if (CbRangeAI4.Text == "-0.5+0.5V")
            {
                popis.Update(this.channel, realadresamodulu504, String.Format("{0:F6}", q4 / 1000), 3);
            }
            else if (CbRangeAI4.Text == "-0.15+0.15V")
            {
                popis.Update(this.channel, realadresamodulu504, String.Format("{0:F6}", q4 / 1000), 3);
            }
            else if (CbRangeAI4.SelectedIndex == 6)
            {
                AnalogInputsValue4.Text = "x";
                LbAnalogInputsHexAI4.Text = "x";
                popis.Update(this.channel, realadresamodulu504, String.Format("{0:F6}", 0), 3);
            }

            //Uptime
            read_data_status.Update(this.channel, realadresamodulu504, 16);
            // Uptime is two 16-bit halves, register 16 low and register 17 high: 16 = 0x0010 and
            // 17 = 1 give 16 + 65536 = 65552.
            uptime = Convert.ToInt64(read_data_status.LongValue);
            read_data_status.Update(this.channel, realadresamodulu504, 17);
            toolStripStatusUPTIME.Text = Convert.ToString(uptime + Convert.ToInt64(read_data_status.LongValue << 16));
            //Zapisv eeprom
            read_data_status.Update(this.channel, realadresamodulu504, 18);
            // uptime is reused to hold register 18; the label shows register 18, a slash and
            // register 19.
            uptime = Convert.ToInt64(read_data_status.LongValue);
            read_data_status.Update(this.channel, realadresamodulu504, 19);
            toolStripStatusEEPROMWRITE.Text = Convert.ToString(uptime) + "/" + Convert.ToString(read_data_status.LongValue);
        }

        /// <summary>
        /// Writes the chosen rate's code into the high byte of register 3 and keeps the address
        /// byte. Example: 9600 gives br 0x0D and value 0x0D00, written under mask 0xFF00. Text
        /// matching none of the five rates leaves br at its last value.
        /// </summary>
        private void CbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbBaudrate.Text == "1200")
                {
                    br = 0x0A;
                }
                if (CbBaudrate.Text == "2400")
                {
                    br = 0x0B;
                }
                if (CbBaudrate.Text == "4800")
                {
                    br = 0x0C;
                }
                if (CbBaudrate.Text == "9600")
                {
                    br = 0x0D;
                }
                if (CbBaudrate.Text == "19200")
                {
                    br = 0x0E;
                }

                // кладём brate в значение
                UInt16 value = (UInt16)(br << 8);

                // с пом¬щью SetMaskValue обновл¬ем значение в модуле
                SetMaskValue(0xFF00, value, 3);

                CbBaudrate.BackColor = SystemColors.Window;
            }
        }

        /// <summary>
        /// Tries each saved port at 9600 baud with a 250 ms read timeout, sending REM and the *IDN?
        /// identification query and reading one reply line. A timeout or any other exception closes
        /// the port and moves on to the next name. On a matching reply the calibrator gets LOC, the
        /// port is closed, and calibration runs with PortName still set to that port.
        /// </summary>
        private void BtInitialization_Click(object sender, EventArgs e)
        {
            TbInfo.Text = "";
            bool calibratorFound = false;

            // Calys 10  | AI MODULES 507, 504, 510, 513
            foreach (string portName in ports)
            {
                try
                {
                    CalibratorSerialPort.PortName = portName;
                    CalibratorSerialPort.BaudRate = 9600;
                    CalibratorSerialPort.Open();
                    CalibratorSerialPort.ReadTimeout = 250;
                    CalibratorSerialPort.Write("REM" + "\n");
                    CalibratorSerialPort.Write("*IDN?" + "\n");
                    string connect = CalibratorSerialPort.ReadLine();

                    if (connect.Contains("CALYS10"))
                    {
                        CalibratorSerialPort.Write("LOC" + "\n");
                        CalibratorSerialPort.Close();
                        TbInfo.AppendText("Calys 10 connected! (" + portName + ")" + "\r\n");
                        kalibrujCalys10();
                        calibratorFound = true;
                        break;
                    }
                    CalibratorSerialPort.Close();
                }
                catch
                {
                    CalibratorSerialPort.Close();
                }  
            }
            if (!calibratorFound)
            {
                TbInfo.AppendText("Calibrator not connected!\r\n" + "Connect calibrator (Calys 10, Calys 75)." + "\r\n");
            }
            TbInfo.AppendText("Finish!" + "\r\n");
        }

        private void BtWriteAllToEeprom_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }
      
        /// <summary>
        /// Calibrates each checked range in turn. It stops the timer, asks for EEPROM init through
        /// register 2 and goes on only if bit 0x400 of register 2 is then set. Per range it gives
        /// all four inputs the same code in register 4, drives the calibrator to zero and then full
        /// scale with an offset or span command to the module after each, and checks a third point.
        /// The sleeps block the UI thread, so Refresh repaints the log between steps.
        /// </summary>
        private void kalibrujCalys10()
        {
            try
            {
                ReadingTimer.Enabled = false;
                this.Refresh();
               
                iniceprom();
                readiniceprom();
                this.Refresh();
                // vysledek holds register 2 as read by readiniceprom; for example 0x410 (1040)
                // passes because 1040 & 0x400 is 0x400.
                if ((Convert.ToInt32(vysledek) & 0x400) > 0) // инициализаци¬ про–ла
                {
                    // readsettings also sets allowwrite back to true, so the combo text changes at
                    // the end of the sequence write to the module.
                    readsettings();

                    TbInfo.AppendText("Initialization eeprom: OK!" + "\r\n");

                    // The port is opened only if at least one range is checked; the closing block
                    // below uses the same test.
                    if ((ChbRange1.Checked) | (ChbRange2.Checked) | (ChbRange3.Checked) | (ChbRange4.Checked) | (ChbRange5.Checked) | (ChbRange6.Checked))
                    {
                        string message = "Connect calibrator on clips AI1 - AGND";
                        string caption = "Connect calibrator";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);

                        // The port name is the one BtInitialization_Click left set.
                        CalibratorSerialPort.Open();
                        System.Threading.Thread.Sleep(500);
                        CalibratorSerialPort.Write("REM" + "\n");
                        
                        TbInfo.AppendText("Calibrator connected..." + "\r\n");
                        this.Refresh();
                    }


                    // kalibrace AI1 (napeti -10 - 10V)

                    if (ChbRange1.Checked)
                    {
                        // 0xAAAA gives all four inputs the -10+10V code that readnastaveni
                        // decodes.
                        SetMaskValue(0xFFFF, 0xAAAA, 4);  // Nastav rozsah AI1 A

                        CalibratorSerialPort.Write("RANGE_OUT V50\n");
                        CalibratorSerialPort.Write("OUT +0.0000e+0000\n");
                        System.Threading.Thread.Sleep(2000);

                        // Each calibration command is preceded by povolenikal and followed by a 4
                        // s pause before the calibrator output changes.
                        povolenikal(); // offset kal
                        offsetkalib();
                        System.Threading.Thread.Sleep(4000);

                        CalibratorSerialPort.Write("OUT 1.000e+0001\n"); // 10V
                        System.Threading.Thread.Sleep(2000);

                        povolenikal(); // span kal
                        spankalib();
                        System.Threading.Thread.Sleep(4000);

                        CalibratorSerialPort.Write("OUT +5.000e+0000\n"); // 5V
                        this.Refresh();
                        System.Threading.Thread.Sleep(2000);

                        // Check point read from register 6 with 5 V applied. skut = 15 - 20 /
                        // 65535 * value, so value 49300 gives 15 - 15.045 = -0.045. The deviation
                        // is the distance of value from 49150, and below 250 counts as OK, so
                        // 49300 (150 away) passes.
                        double value, takt, jmenovatel;
                        hodnotachannelu(6);  //beru 1/2
                        value = Convert.ToDouble(vysledek);
                        takt = 20.0;
                        jmenovatel = 15.0;
                        double skut = jmenovatel - (takt / 65535) * value;


                        string result2 = String.Format("{0:F3}", skut);

                        double abs;
                        // jmenovatel is three quarters of takt in all six ranges (15/20, 7.5/10,
                        // 1.5/2, 0.75/1, 0.225/0.3, 30/40), so a value of 49150 gives skut near 0
                        // in each, for example 15 - 14.9996 = 0.000.
                        abs = value - 49150.0;
                        abs = Math.Abs(abs);
                        if (abs < 250)
                        {
                            TbInfo.AppendText("Range: -10+10 V, Deviation: " + abs + ", Abs.mistake: " + result2 + " V |OK|" + "\r\n");
                        }
                        else
                        {
                            TbInfo.AppendText("Range: -10+10 V, Deviation: " + abs + ", Abs.mistake: " + result2 + " V |BAD|" + "\r\n");
                        }
                    }

                    // kalibrace AI2 (napeti -5 - 5V)
                    if (ChbRange2.Checked)
                    {
                        // 0xBBBB gives all four inputs the -5+5V code.
                        SetMaskValue(0xFFFF, 0xBBBB, 4);  // Nastav rozsah AI2 A

                        // The calibrator output range switches to V5 here and stays there for the
                        // smaller voltage ranges.
                        CalibratorSerialPort.Write("RANGE_OUT V5\n");
                        CalibratorSerialPort.Write("OUT +0.0000e+0000\n");
                        System.Threading.Thread.Sleep(2000);

                        povolenikal(); // offset kal
                        offsetkalib();
                        System.Threading.Thread.Sleep(4000);

                        CalibratorSerialPort.Write("OUT 5.000e+0000\n"); // 5V
                        System.Threading.Thread.Sleep(2000);

                        povolenikal(); // span kal
                        spankalib();
                        System.Threading.Thread.Sleep(4000);

                        CalibratorSerialPort.Write("OUT +2.500e+0000\n"); // 2.5V
                        System.Threading.Thread.Sleep(2000);

                        double value, takt, jmenovatel;
                        hodnotachannelu(6); //beru 1/2
                        value = Convert.ToDouble(vysledek);
                        takt = 10.0;
                        jmenovatel = 7.5;
                        // Example: value 48900 gives 7.5 - 7.462 = 0.038 V and a deviation of
                        // exactly 250, which is not below 250 and is logged BAD.
                        double skut = jmenovatel - (takt / 65535) * value;


                        string result2 = String.Format("{0:F3}", skut);

                        double abs;
                        abs = value - 49150.0;
                        abs = Math.Abs(abs);
                        if (abs < 250)
                        {
                            TbInfo.AppendText("Range: -5+5 V, Deviation: " + abs + ", Abs.mistake: " + result2 + " V |OK|" + "\r\n");
                        }
                        else
                        {
                            TbInfo.AppendText("Range: -5+5 V, Deviation: " + abs + ", Abs.mistake: " + result2 + " V |BAD|" + "\r\n");
                        }
                    }

                    // kalibrace AI3 (napeti -1 - 1V)
                    if (ChbRange3.Checked)
                    {
                        // 0xCCCC gives all four inputs the -1+1V code.
                        SetMaskValue(0xFFFF, 0xCCCC, 4);  // Nastav rozsah AI3 A

                        CalibratorSerialPort.Write("RANGE_OUT V5\n");
                        CalibratorSerialPort.Write("OUT +0.0000e+0000\n");
                        System.Threading.Thread.Sleep(2000);

                        povolenikal(); // offset kal
                        offsetkalib();
                        System.Threading.Thread.Sleep(4000);

                        CalibratorSerialPort.Write("OUT 1.000e+0000\n"); // 1V
                        System.Threading.Thread.Sleep(2000);

                        povolenikal(); // span kal
                        spankalib();
                        System.Threading.Thread.Sleep(4000);

                        CalibratorSerialPort.Write("OUT +0.500e+0000\n"); // 0.5V
                        System.Threading.Thread.Sleep(2000);

                        double value, takt, jmenovatel;
                        hodnotachannelu(6); //beru 1/2
                        value = Convert.ToDouble(vysledek);
                        takt = 2.0;
                        jmenovatel = 1.5;
                        double skut = jmenovatel - (takt / 65535) * value;


                        string result2 = String.Format("{0:F3}", skut);

                        double abs;
                        abs = value - 49150.0;
                        abs = Math.Abs(abs);
                        if (abs < 250)
                        {
                            TbInfo.AppendText("Range: -1+1 V, Deviation: " + abs + ", Abs.mistake: " + result2 + " V |OK|" + "\r\n");
                        }
                        else
                        {
                            TbInfo.AppendText("Range: -1+1 V, Deviation: " + abs + ", Abs.mistake: " + result2 + " V |BAD|" + "\r\n");
                        }
                    }

                    // kalibrace AI4 (napeti -0.5/0.5V)
                    if (ChbRange4.Checked)
                    {
                        // 0xDDDD selects the -0.5+0.5V code on all inputs.
                        SetMaskValue(0xFFFF, 0xDDDD, 4);  // Nastav rozsah AI1 A

                        CalibratorSerialPort.Write("RANGE_OUT V5\n");
                        CalibratorSerialPort.Write("OUT +0.0000e+0000\n");
                        System.Threading.Thread.Sleep(2000);

                        povolenikal(); // offset kal
                        offsetkalib();
                        System.Threading.Thread.Sleep(4000);

                        CalibratorSerialPort.Write("OUT 0.500e+0000\n"); // 0.5V
                        System.Threading.Thread.Sleep(2000);

                        povolenikal(); // span kal
                        spankalib();
                        System.Threading.Thread.Sleep(4000);

                        CalibratorSerialPort.Write("OUT +0.250e+0000\n"); // 0.25V
                        System.Threading.Thread.Sleep(2000);

                        double value, takt, jmenovatel;
                        hodnotachannelu(6); //beru 1/2
                        value = Convert.ToDouble(vysledek);
                        takt = 1;
                        jmenovatel = 0.75;
                        double skut = jmenovatel - (takt / 65535) * value;


                        string result2 = String.Format("{0:F3}", skut);

                        double abs;
                        abs = value - 49150.0;
                        abs = Math.Abs(abs);
                        if (abs < 250)
                        {
                            TbInfo.AppendText("Range: -0.5+0.5 V, Deviation: " + abs + ", Abs.mistake: " + result2 + " V |OK|" + "\r\n");
                        }
                        else
                        {
                            TbInfo.AppendText("Range: -0.5+0.5 V, Deviation: " + abs + ", Abs.mistake: " + result2 + " V |BAD|" + "\r\n");
                        }
                    }


                    // kalibrace AI5 (napeti -0.15+0.15V)
                    if (ChbRange5.Checked)
                    {
                        // 0xEEEE selects the -0.15+0.15V code on all inputs.
                        SetMaskValue(0xFFFF, 0xEEEE, 4);  // Nastav rozsah AI5 A

                        CalibratorSerialPort.Write("RANGE_OUT V5\n");
                        CalibratorSerialPort.Write("OUT +0.0000e+0000\n");
                        System.Threading.Thread.Sleep(2000);

                        povolenikal(); // offset kal
                        offsetkalib();
                        System.Threading.Thread.Sleep(4000);

                        CalibratorSerialPort.Write("OUT 0.150e+0000\n"); // 0.15V
                        System.Threading.Thread.Sleep(2000);

                        povolenikal(); // span kal
                        spankalib();
                        System.Threading.Thread.Sleep(4000);

                        CalibratorSerialPort.Write("OUT +0.0750e+0000\n"); // 0.075V
                        System.Threading.Thread.Sleep(2000);

                        double value, takt, jmenovatel;
                        hodnotachannelu(6); //beru 1/2
                        value = Convert.ToDouble(vysledek);
                        takt = 0.3;
                        jmenovatel = 0.225;
                        double skut = jmenovatel - (takt / 65535) * value;


                        string result2 = String.Format("{0:F3}", skut);

                        double abs;
                        abs = value - 49150.0;
                        abs = Math.Abs(abs);
                        if (abs < 250)
                        {
                            TbInfo.AppendText("Range: -0.15+0.15 V, Deviation: " + abs + ", Abs.mistake: " + result2 + " V |OK|" + "\r\n");
                        }
                        else
                        {
                            TbInfo.AppendText("Range: -0.15+0.15 V, Deviation: " + abs + ", Abs.mistake: " + result2 + " V |BAD|" + "\r\n");
                        }
                    }

                    // kalibrace AI5 (napeti -20/+20mA)
                    if (ChbRange6.Checked)
                    {
                        CreateAndRegisterVariables(2);
                        this.mDriver.UpdateItem(this.mStatusItem);
                        long data3 = mStatus.GetInt64(ValueSelection.ValueAsRead, out attributes, ValueTransformation.None);

                        {
                            string message = "Switch current range!";
                            string caption = "Switch current range!";
                            MessageBoxButtons buttons = MessageBoxButtons.OK;
                            DialogResult result;
                            result = MessageBox.Show(message, caption, buttons);
                        }

                        // The current code 0xFFFF is written only after the user confirms the
                        // prompt, and the calibrator then moves to its MA24 output range.
                        SetMaskValue(0xFFFF, 0xFFFF, 4);  // A MA24
                        CalibratorSerialPort.Write("RANGE_OUT MA24\n");
                        CalibratorSerialPort.Write("OUT +0.0000e+0000\n");
                        System.Threading.Thread.Sleep(2000);

                        povolenikal(); // offset kal
                        offsetkalib();
                        System.Threading.Thread.Sleep(4000);

                        CalibratorSerialPort.Write("OUT +2.0000e+0001\n"); // 20mA
                        System.Threading.Thread.Sleep(2000);

                        povolenikal(); // span kal
                        spankalib();
                        System.Threading.Thread.Sleep(4000);

                        CalibratorSerialPort.Write("OUT +1.0000e+0001\n"); // 10mA
                        System.Threading.Thread.Sleep(2000);

                        double value, takt, jmenovatel;
                        hodnotachannelu(6); //beru 1/2
                        value = Convert.ToDouble(vysledek);
                        takt = 40.0;
                        jmenovatel = 30.0;
                        // Example: value 49150 gives 30 - 40 / 65535 * 49150 = 0.001 mA.
                        double skut = jmenovatel - (takt / 65535) * value;


                        string result2 = String.Format("{0:F3}", skut);

                        double abs;
                        abs = value - 49150.0;
                        abs = Math.Abs(abs);
                        if (abs < 250)
                        {
                            TbInfo.AppendText("Range: -20+20 mA, Deviation: " + abs + ", Abs.mistake: " + result2 + " mA |OK|" + "\r\n");
                        }
                        else
                        {
                            TbInfo.AppendText("Range: -20+20 mA V, Deviation: " + abs + ", Abs.mistake: " + result2 + " mA |BAD|" + "\r\n");
                        }

                        // The calibrator is put back on a 0 V voltage output before the user is
                        // asked to switch back.
                        CalibratorSerialPort.Write("RANGE_OUT V5\n");
                        CalibratorSerialPort.Write("OUT +0.0000e+0000\n");

                        {
                            string message = "Switch voltage range!";
                            string caption = "Switch voltage range!";
                            MessageBoxButtons buttons = MessageBoxButtons.OK;
                            DialogResult result;
                            result = MessageBox.Show(message, caption, buttons);
                        }
                    }

                    // Closing sequence, run only if a range was calibrated: the port is closed for
                    // the disconnect prompt, then reopened to set 0 V and return the calibrator to
                    // local control.
                    if ((ChbRange1.Checked) | (ChbRange2.Checked) | (ChbRange3.Checked) | (ChbRange4.Checked) | (ChbRange5.Checked) | (ChbRange6.Checked))
                    {
                        CalibratorSerialPort.Close();
                        string message = "Disconnect calibrator!";
                        string caption = "Disconnect calibrator";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        TbInfo.AppendText("Calibrator disconnected!" + "\r\n");
                        ReadingTimer.Enabled = true;


                        TbInfo.AppendText("Protection calibrator ...set 0 V" + "\r\n");
                        this.Refresh();

                        CalibratorSerialPort.Open();
                        System.Threading.Thread.Sleep(1000);
                        CalibratorSerialPort.Write("OUT +0.0000e+0000\n");
                        this.Refresh();
                        System.Threading.Thread.Sleep(1000);

                        CalibratorSerialPort.Write("LOC" + "\n");
                        CalibratorSerialPort.Close();
                        this.Refresh();

                        // Registers 4 and 5 both get the -10+10V code on every input once
                        // calibration is done.
                        SetMaskValue(0xFFFF, 0xAAAA, 4);  // Nastav rozsah A
                        SetMaskValue(0xFFFF, 0xAAAA, 5);  // Nastav rozsah B

                        // With allowwrite true, each text change that selects a different item
                        // runs that input's range handler, which writes its nibble of register 4
                        // again and sets its enable bit in register 14.
                        CbRangeAI1.Text = "-10+10V";
                        CbRangeAI2.Text = "-10+10V";
                        CbRangeAI3.Text = "-10+10V";
                        CbRangeAI4.Text = "-10+10V";

                        TbInfo.AppendText("Calibration finish!");
                    }
                }
                else
                {
                    string message = "Initialization failure";
                    string caption = "Initialization";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);

                    TbInfo.AppendText("Must set init mode!" + "\r\n");
                    TbInfo.AppendText("Calibration break!" + "\r\n");
                }
                // Also reached when no range is checked and after an init failure.
                ReadingTimer.Enabled = true;
            }
            catch (Exception ex)
            {
                // The port may still be open if the exception came in the middle of a range.
                if (CalibratorSerialPort.IsOpen)
                    CalibratorSerialPort.Close();
                TbInfo.AppendText(ex.Message + "\r\n");
                string message = ex.Message;
                string caption = "Exception!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                ReadingTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Writes 0x10 to register 2 without a bus read; GetInt64 only fills attributes for
        /// SetInt64Value. Each attempt calls WriteItem twice and OK is the negation of the second
        /// call's return, so another attempt runs while WriteItem returns false. After three failed
        /// attempts only a log line is added, and kalibrujCalys10 then decides by the bit
        /// readiniceprom reads.
        /// </summary>
        private void iniceprom()
        {
            this.CreateAndRegisterVariables(2);
            long value = mStatus.GetInt64(ValueSelection.ValueAsRead, out attributes, ValueTransformation.None);
            value = 0x10;

            mStatus.SetInt64Value(ValueSelection.NextValueToBeWritten, value, attributes, ValueTransformation.None);
            this.mDriver.WriteItem(this.mStatusItem);
            bool OK = !this.mDriver.WriteItem(this.mStatusItem);

            if (OK)
            {
                TbInfo.AppendText("Com error 1... write once more!(write inic. eeprom)" + "\r\n");
                this.mDriver.WriteItem(this.mStatusItem);
                OK = !this.mDriver.WriteItem(this.mStatusItem);
            }

            if (OK)
            {
                TbInfo.AppendText("Com error 2... write once more!(write inic. eeprom)" + "\r\n");
                this.mDriver.WriteItem(this.mStatusItem);
                OK = !this.mDriver.WriteItem(this.mStatusItem);
            }
            if (OK)
            {
                TbInfo.AppendText("Com error 3... write once more!(write inic. eeprom)" + "\r\n");
            }
        }

        /// <summary>
        /// Reads register 2 into vysledek with up to three attempts, checking quality after each. A
        /// third failure only logs a line and leaves vysledek as last read, so the bit test in
        /// kalibrujCalys10 runs on that value.
        /// </summary>
        private void readiniceprom()
        {
            this.CreateAndRegisterVariables(2);
            this.mDriver.UpdateItem(this.mStatusItem);
            vysledek = mStatus.GetInt64(ValueSelection.ValueAsRead, out attributes, ValueTransformation.ExportDisplayedToSource).ToString();
            bool OK = !((attributes.Quality & DataQuality.Bad) == DataQuality.Bad);

            if (!OK)
            {
                TbInfo.AppendText("Com error 1... read once more!(read inic. eeprom)" + "\r\n");
                CreateAndRegisterVariables(2);
                this.mDriver.UpdateItem(this.mStatusItem);
                vysledek = mStatus.GetInt64(ValueSelection.ValueAsRead, out attributes, ValueTransformation.ExportDisplayedToSource).ToString();
                OK = !((attributes.Quality & DataQuality.Bad) == DataQuality.Bad);
            }
            if (!OK)
            {
                TbInfo.AppendText("Com error 2... read once more!(read inic. eeprom)" + "\r\n");
                CreateAndRegisterVariables(2);
                this.mDriver.UpdateItem(this.mStatusItem);
                vysledek = mStatus.GetInt64(ValueSelection.ValueAsRead, out attributes, ValueTransformation.ExportDisplayedToSource).ToString();


                this.mDriver.UpdateItem(this.mStatusItem);
                OK = !((attributes.Quality & DataQuality.Bad) == DataQuality.Bad);
            }
            if (!OK)
            {
                TbInfo.AppendText("Com error 3... write once more!(read inic. eeprom)" + "\r\n");
            }
        }

        /// <summary>
        /// Writes the full 16-bit word 0xA580 to register 2; each offsetkalib and spankalib call in
        /// kalibrujCalys10 follows one of these.
        /// </summary>
        private void povolenikal()
        {
            SetMaskValue(0xFFFF, 0xA580, 2);   
        }
        /// <summary>
        /// Writes the word 0xA520 to register 2, sent once the calibrator output has settled at
        /// zero.
        /// </summary>
        private void offsetkalib()
        {
            SetMaskValue(0xFFFF, 0xA520, 2);
        }
        /// <summary>
        /// Writes the word 0xA540 to register 2, sent at the full-scale point.
        /// </summary>
        private void spankalib()
        {
            SetMaskValue(0xFFFF, 0xA540, 2);   
        }
        /// <summary>
        /// Reads one register into vysledek with up to three attempts. Unlike readiniceprom, a
        /// third failure throws InvalidOperationException, which kalibrujCalys10 catches to stop
        /// the whole calibration.
        /// </summary>
        private void hodnotachannelu(int register)
        {
            CreateAndRegisterVariables(register);
            this.mDriver.UpdateItem(this.mStatusItem);
            vysledek = mStatus.GetInt64(ValueSelection.ValueAsRead, out attributes, ValueTransformation.ExportDisplayedToSource).ToString();

            bool OK = !((attributes.Quality & DataQuality.Bad) == DataQuality.Bad);
            if (!OK)
            {
                TbInfo.AppendText("Com error 1... read once more!(read half value)" + "\r\n");
                this.mDriver.UpdateItem(this.mStatusItem);
                vysledek = mStatus.GetInt64(ValueSelection.ValueAsRead, out attributes, ValueTransformation.ExportDisplayedToSource).ToString();


                OK = !((attributes.Quality & DataQuality.Bad) == DataQuality.Bad);
            }
            if (!OK)
            {
                TbInfo.AppendText("Com error 2... read once more!(read half value)" + "\r\n");
                this.mDriver.UpdateItem(this.mStatusItem);
                vysledek = mStatus.GetInt64(ValueSelection.ValueAsRead, out attributes, ValueTransformation.ExportDisplayedToSource).ToString();


                OK = !((attributes.Quality & DataQuality.Bad) == DataQuality.Bad);
            }
            if (!OK)
            {
                TbInfo.AppendText("Com error 3... read once more!(read half value)" + "\r\n");
                throw new InvalidOperationException("Channel read failed (read half value)");
            }
        }

        /// <summary>
        /// Accepts 1 to 255 and writes it to the low byte of register 3, keeping the baud byte. The
        /// two bounds cannot both be true, so ^ acts as or here. A non-number or a value beyond
        /// Int16 throws in Convert.ToInt16 and also restores lastvalue; no allowwrite check is
        /// made.
        /// </summary>
        private void CbNewAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt16(CbNewAddress.Text) > 255 ^ Convert.ToInt16(CbNewAddress.Text) <= 0)
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    UInt16 value = (UInt16)Convert.ToInt16(CbNewAddress.Text);
                    // Example: 5 becomes 0x0005 under mask 0xFF, so register 3 holding 0x0D12
                    // becomes 0x0D05.
                    SetMaskValue(0xFF, value, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception) // adress change
            {
                CbNewAddress.Text = lastvalue;
            }
        }

        private void CbNewAddress_Enter(object sender, EventArgs e)
        {
            // Saved so a rejected entry can be put back.
            lastvalue = CbNewAddress.Text;
        }

        /// <summary>
        /// Same check and write as the selection handler, run when Enter is pressed in the box.
        /// </summary>
        private void CbNewAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (Convert.ToInt16(CbNewAddress.Text) > 255 ^ Convert.ToInt16(CbNewAddress.Text) <= 0)
                    {
                        CbNewAddress.Text = lastvalue;
                    }
                    else
                    {
                        UInt16 value = (UInt16)Convert.ToInt16(CbNewAddress.Text);
                        SetMaskValue(0xFF, value, 3);
                        lastvalue = CbNewAddress.Text;
                    }
                }
                catch (Exception) // adress change
                {
                    CbNewAddress.Text = lastvalue;
                }
            }
        }

        /// <summary>
        /// Same check and write on losing focus, so leaving after a selection writes the address a
        /// second time.
        /// </summary>
        private void CbNewAddress_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt16(CbNewAddress.Text) > 255 ^ Convert.ToInt16(CbNewAddress.Text) <= 0)
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    UInt16 value = (UInt16)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(0xFF, value, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception) // adress change
            {
                CbNewAddress.Text = lastvalue;
            }
        }

        /// <summary>
        /// Writes AI1's choice: the range code into bits 0 to 3 of register 4, then bit 0 of
        /// register 14 set to enable the input. Disabled clears bit 0 and leaves the range code and
        /// r, d as they were. r and d change at once, so the next tick converts with the new range.
        /// Nothing is written while allowwrite is false.
        /// </summary>
        private void CbRangeAI1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbRangeAI1.Text == "-10+10V")
                {
                    r1 = 20; d1 = 10;
                    SetMaskValue(0xF, 0xA, 4);
                    AnalogInputsUnit1.Text = "V";
                    SetMaskValue(0x1, 0x1, 14);
                }
                else if (this.CbRangeAI1.Text == "-5+5V")
                {
                    r1 = 10; d1 = 5;
                    SetMaskValue(0xF, 0xB, 4);
                    AnalogInputsUnit1.Text = "V";
                    SetMaskValue(0x1, 0x1, 14);
                }
                else if (CbRangeAI1.Text == "-1+1V")
                {
                    r1 = 2; d1 = 1;
                    SetMaskValue(0xF, 0xC, 4);
                    AnalogInputsUnit1.Text = "V";
                    SetMaskValue(0x1, 0x1, 14);
                }
                else if (CbRangeAI1.Text == "-0.5+0.5V")
                {
                    r1 = 1000; d1 = 500;
                    SetMaskValue(0xF, 0xD, 4);
                    AnalogInputsUnit1.Text = "mV";
                    SetMaskValue(0x1, 0x1, 14);
                }
                else if (CbRangeAI1.Text == "-0.15+0.15V")
                {
                    r1 = 300; d1 = 150;
                    SetMaskValue(0xF, 0xE, 4);
                    AnalogInputsUnit1.Text = "mV";
                    SetMaskValue(0x1, 0x1, 14);
                }
                else if (CbRangeAI1.Text == "-20+20mA")
                { 
                    r1 = 40; d1 = 20;
                    SetMaskValue(0xF, 0xF, 4);
                    AnalogInputsUnit1.Text = "mA";
                    SetMaskValue(0x1, 0x1, 14);
                }
                else if (CbRangeAI1.SelectedIndex == 6)
                {
                    AnalogInputsValue1.Text = "x";
                    LbAnalogInputsHexAI1.Text = "x";
                    AnalogInputsUnit1.Text = "x";
                    SetMaskValue(0x1, 0x0, 14);
                }
            }
        }

        /// <summary>
        /// Same as AI1 for AI2, using bits 4 to 7 of register 4 and bit 1 of register 14. Example:
        /// -5+5V writes 0xB0 under mask 0xF0, so 0xAAAA becomes 0xAABA.
        /// </summary>
        private void CbRangeAI2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbRangeAI2.Text == "-10+10V")
                {
                    r2 = 20; d2 = 10;
                    SetMaskValue(0xF0, 0xA0, 4);
                    AnalogInputsUnit2.Text = "V";
                    SetMaskValue(0x2, 0x2, 14);
                }
                else if (CbRangeAI2.Text == "-5+5V")
                {
                    r2 = 10; d2 = 5;
                    SetMaskValue(0xF0, 0xB0, 4);                       
                    AnalogInputsUnit2.Text = "V";
                    SetMaskValue(0x2, 0x2, 14);
                }
                else if (CbRangeAI2.Text == "-1+1V")
                {
                    r2 = 2; d2 = 1;
                    SetMaskValue(0xF0, 0xC0, 4);
                    AnalogInputsUnit2.Text = "V";
                    SetMaskValue(0x2, 0x2, 14);
                }
                else if (CbRangeAI2.Text == "-0.5+0.5V")
                {
                    r2 = 1000; d2 = 500;
                    SetMaskValue(0xF0, 0xD0, 4);
                    AnalogInputsUnit2.Text = "mV";
                    SetMaskValue(0x2, 0x2, 14);
                }
                else if (CbRangeAI2.Text == "-0.15+0.15V")
                {
                    r2 = 300; d2 = 150;
                    SetMaskValue(0xF0, 0xE0, 4);
                    AnalogInputsUnit2.Text = "mV";
                    SetMaskValue(0x2, 0x2, 14);
                }
                else if (CbRangeAI2.Text == "-20+20mA")
                {
                    r2 = 40; d2 = 20;
                    SetMaskValue(0xF0, 0xF0, 4);
                    AnalogInputsUnit2.Text = "mA";
                    SetMaskValue(0x2, 0x2, 14);
                }
                else if (CbRangeAI2.SelectedIndex == 6)
                {
                    AnalogInputsValue2.Text = "x";
                    LbAnalogInputsHexAI2.Text = "x";
                    AnalogInputsUnit2.Text = "x";
                    SetMaskValue(0x2, 0x0, 14);
                }
            }
        }

        /// <summary>
        /// AI3 uses bits 8 to 11 of register 4 and bit 2 of register 14; -1+1V writes 0xC00 under
        /// mask 0xF00.
        /// </summary>
        private void CbRangeAI3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbRangeAI3.Text == "-10+10V")
                {
                    r3 = 20; d3 = 10;
                    SetMaskValue(0xF00, 0xA00, 4);
                    AnalogInputsUnit3.Text = "V";
                    SetMaskValue(0x4, 0x4, 14);
                }
                else if (CbRangeAI3.Text == "-5+5V")
                {
                    r3 = 10; d3 = 5;
                    SetMaskValue(0xF00, 0xB00, 4);
                    AnalogInputsUnit3.Text = "V";
                    SetMaskValue(0x4, 0x4, 14);
                }
                else if (CbRangeAI3.Text == "-1+1V")
                {
                    r3 = 2; d3 = 1;
                    SetMaskValue(0xF00, 0xC00, 4);
                    AnalogInputsUnit3.Text = "V";
                    SetMaskValue(0x4, 0x4, 14);
                }
                else if (CbRangeAI3.Text == "-0.5+0.5V")
                {
                    r3 = 1000; d3 = 500;
                    SetMaskValue(0xF00, 0xD00, 4);
                    AnalogInputsUnit3.Text = "mV";
                    SetMaskValue(0x4, 0x4, 14);
                }
                else if (CbRangeAI3.Text == "-0.15+0.15V")
                {
                    r3 = 300; d3 = 150;
                    SetMaskValue(0xF00, 0xE00, 4);
                    AnalogInputsUnit3.Text = "mV";
                    SetMaskValue(0x4, 0x4, 14);
                }
                else if (CbRangeAI3.Text == "-20+20mA")
                {
                    r3 = 40; d3 = 20;
                    SetMaskValue(0xF00, 0xF00, 4);
                    AnalogInputsUnit3.Text = "mA";
                    SetMaskValue(0x4, 0x4, 14);
                }
                else if (CbRangeAI3.SelectedIndex == 6)
                {
                    AnalogInputsValue3.Text = "x";
                    LbAnalogInputsHexAI3.Text = "x";
                    AnalogInputsUnit3.Text = "x";
                    SetMaskValue(0x4, 0x0, 14);
                }
            }
        }

        /// <summary>
        /// AI4 uses bits 12 to 15 of register 4 and bit 3 of register 14; -20+20mA writes 0xF000
        /// under mask 0xF000.
        /// </summary>
        private void CbRangeAI4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbRangeAI4.Text == "-10+10V")
                {
                    r4 = 20; d4 = 10;
                    SetMaskValue(0xF000, 0xA000, 4);
                    AnalogInputsUnit4.Text = "V";
                    SetMaskValue(0x8, 0x8, 14);
                }
                else if (CbRangeAI4.Text == "-5+5V")
                {
                    r4 = 10; d4 = 5;
                    SetMaskValue(0xF000, 0xB000, 4);
                    AnalogInputsUnit4.Text = "V";
                    SetMaskValue(0x8, 0x8, 14);
                }
                else if (CbRangeAI4.Text == "-1+1V")
                {
                    r4 = 2; d4 = 1;
                    SetMaskValue(0xF000, 0xC000, 4);
                    AnalogInputsUnit4.Text = "V";
                    SetMaskValue(0x8, 0x8, 14);
                }
                else if (CbRangeAI4.Text == "-0.5+0.5V")
                {
                    r4 = 1000; d4 = 500;
                    SetMaskValue(0xF000, 0xD000, 4);
                    AnalogInputsUnit4.Text = "mV";
                    SetMaskValue(0x8, 0x8, 14);
                }
                else if (CbRangeAI4.Text == "-0.15+0.15V")
                {
                    r4 = 300; d4 = 150;
                    SetMaskValue(0xF000, 0xE000, 4);
                    AnalogInputsUnit4.Text = "mV";
                    SetMaskValue(0x8, 0x8, 14);
                }
                else if (CbRangeAI4.Text == "-20+20mA")
                {
                    r4 = 40; d4 = 20;
                    SetMaskValue(0xF000, 0xF000, 4);
                    AnalogInputsUnit4.Text = "mA";
                    SetMaskValue(0x8, 0x8, 14);
                }
                else if (CbRangeAI4.SelectedIndex == 6)
                {
                    AnalogInputsValue4.Text = "x";
                    LbAnalogInputsHexAI4.Text = "x";
                    AnalogInputsUnit4.Text = "x";
                    SetMaskValue(0x8, 0x0, 14);
                }
            }
        }
    }
}
