/*
 * Lets the user view and change the settings of one Modbus station, read from its holding
 * registers, and shows its live values from a shared cache. The constructor creates a
 * ModbusUpdateDriver for the channel picked in FormTransferChannel. On Load, readsettings rebuilds
 * the registered variables through CreateAndRegisterVariables100 once per register range and fills
 * the boxes from the device. User edits go through SetAO or the address and baudrate handlers into
 * SetMaskValue, which reads a register, changes only the masked bits and writes it back.
 * ReadingTimer polls Galsavel.FormMain.Blocks through Register and copies the output values into
 * the summary row that createresumedata adds to Galsavel.FormMain.FormResume and
 * Form610_FormClosed removes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;

namespace Caldelio
{
    public partial class Form610 : Form
    {
        /// <summary>
        /// Set again on every CreateAndRegisterVariables100 call. It shares the address object of
        /// m100Variables[0], so both point at the first register of the current range.
        /// </summary>
        private ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable mStatus = null;
        /// <summary>
        /// Holds one variable per register of the most recently registered range. Index 0 is
        /// startadress, index i is startadress + i.
        /// </summary>
        private ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable[] m100Variables = null;
        /// <summary>
        /// The updater item that callers pass to mDriver.UpdateItem and WriteItem. It is replaced
        /// together with mStatus.
        /// </summary>
        private UpdaterItem mStatusItem;

        private FormTransferChannel frmTransfer;

        private ModbusUpdateDriver mDriver;

        /// <summary>
        /// The decimal separator of the current culture, taken from the second character of 1
        /// formatted with one decimal ("1.0" gives ".", "1,0" gives ","). SetAO uses it to
        /// normalise typed numbers.
        /// </summary>
        private String sign = String.Format("{0:F1}", 1).Substring(1, 1);

        /// <summary>
        /// Shared output for value quality. SetMaskValue, readbaudrate, readnastaveni,
        /// writealltoeeprom and BtInitialization_Click all overwrite it.
        /// </summary>
        private RuntimeValueAttributes attributes;

        /// <summary>
        /// While false, SetAO and CbBaudrate_SelectedIndexChanged do nothing. Code that fills the
        /// boxes from the device clears it, so that setting Text is not written back as a user
        /// change.
        /// </summary>
        private bool allowwrite;

        /// <summary>
        /// The station number used in every ModbusHWAddress, taken from FormTransferChannel.adress
        /// on Load. Convert.ToByte throws if it is above 255.
        /// </summary>
        private int realadresamodulu610;
        /// <summary>
        /// The address reported by the device in the low byte of register 3. It may differ from
        /// realadresamodulu610, and readaddress then marks it red.
        /// </summary>
        private int readadresamodulu610;

        /// <summary>
        /// The window frame width, added to every fixed form size set in code.
        /// </summary>
        private int bordersize;

        private int channel;

        /// <summary>
        /// Code from 0x0A to 0x11 that is kept in the high byte of register 3 and maps to the
        /// baudrate list.
        /// </summary>
        int br;
        private long longvalue;
        /// <summary>
        /// The text of whichever combo box last got focus or last got a valid write. Every combo on
        /// the form shares it to put back its text after rejected input.
        /// </summary>
        private string lastvalue;
        public string limitaAO1;

        /// <summary>
        /// Read-modify-write of one holding register at address adress (used as given, not minus
        /// one). It re-registers a one-register range, reads it, clears the bits in mask and ORs in
        /// setvalue. Example: current 0x0D05, mask 0xFF00, setvalue 0x0E00 gives 0x0E05. setvalue
        /// is not masked, and with mask 0 the OR of 0 writes the read value back unchanged.
        /// </summary>
        private void SetMaskValue(Int64 mask, UInt16 setvalue, int adress)
        {
            CreateAndRegisterVariables100(adress, 1);

            // The read must come first, because the bits outside mask are taken from the current
            // device value.
            mDriver.UpdateItem(mStatusItem);

            longvalue = mStatus.GetInt64(ValueSelection.CurrentValue, out attributes, ValueTransformation.EngineeringUnits);
            // On a bad read nothing is written and only a message box is shown. Callers can see
            // the failure through the attributes field.
            if (((attributes.Quality & ValueAttributeQuality.Bad) == ValueAttributeQuality.Bad) == true)
            {
                string message = "Set error!";
                string caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
            }
            else
            {
                longvalue &= ~mask;
                longvalue |= setvalue;

                mStatus.SetInt64Value(ValueSelection.NewValueForWrite, longvalue, attributes, ValueTransformation.EngineeringUnits);

                mDriver.WriteItem(mStatusItem);
            }
        }

        /// <summary>
        /// Parses a voltage typed or chosen in combobox and writes it as a raw count to register
        /// adress - 1 (AO1 passes 7, so register 6). Input above 10, text that will not parse, and
        /// values whose count does not fit a UInt16 all show the range message and put back
        /// lastvalue.
        /// </summary>
        private void SetAO(ComboBox combobox, int adress)
        {
            if (allowwrite == true)
            {
                double dvalue;
                try
                {
                    // Both "." and "," are turned into the culture separator, so "5.5" and "5,5"
                    // both parse as five and a half under either culture.
                    combobox.Text = combobox.Text.Replace(".", sign);
                    combobox.Text = combobox.Text.Replace(",", sign);

                    dvalue = Convert.ToDouble(combobox.Text);

                    // There is no lower bound here. A negative value gives a negative count, and
                    // Convert.ToUInt16 then throws OverflowException, which the catch below turns
                    // into the same message.
                    if (dvalue <= 10)
                    {
                        // Holds the lock on the form object across the conversion, the
                        // read-modify-write and the lastvalue update. The finally block releases
                        // it even when the conversion or the write throws.
                        Monitor.Enter(this);
                        try
                        {
                        // Dividing by 2.442002442002442E-08 and then integer-dividing by 100000
                        // multiplies by 409.5 and truncates. Example: 5.0 gives 204750000 / 100000
                        // = 2047, and 10.0 gives 4095.
                        longvalue = ((Convert.ToInt64((dvalue / 2.442002442002442E-08))) / 100000);
                        // Mask 0xFFFF replaces the whole register with the new count.
                        SetMaskValue(0xFFFF, Convert.ToUInt16(longvalue), adress - 1);
                        lastvalue = combobox.Text;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                    }
                    else
                    { string message = "Only number (0-10" + sign + "00)";
                    string caption = "Only number (0-10" + sign + "00)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons); combobox.Text = lastvalue; } 

                }
                catch (Exception)
                {
                    string message = "Only number (0-10" + sign + "00)";
                    string caption = "Only number (0-10" + sign + "00)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons); combobox.Text = lastvalue; 
                }
            }
        }

        /// <summary>
        /// The channel index is read from static FormTransferChannel state before the controls are
        /// built. The driver is created here, so it exists before Form610_Load needs it.
        /// </summary>
        public Form610(FormTransferChannel frmTransfer)
        {
            channel = FormTransferChannel.kanal;

            this.frmTransfer = frmTransfer;

            InitializeComponent();

            CreateAndOpenChannelAndDriver();

        }
        /// <summary>
        /// Chooses the channel object by the text in Galsavel.FormMain.COMCHANNEL[channel, 0].
        /// "Serial" uses mSerialChannel, while "TCP Gate" and "TCP" both use mTCPChannel at the
        /// same index. Each matching branch builds a new ModbusUpdateDriver and calls
        /// InitDriver(null).
        /// </summary>
        private void CreateAndOpenChannelAndDriver()
        {
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "Serial")
            {
                mDriver = new ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[channel];
                mDriver.InitDriver(null);
            }
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP Gate")
            {
                mDriver = new ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP")
            {
                mDriver = new ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }
            (mDriver.DriverParameters as ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(FormTransferChannel.timeout);
        }
        /// <summary>
        /// Builds length variables for holding registers startadress to startadress + length - 1 on
        /// station realadresamodulu610 and registers them with mDriver as one list. Variable i
        /// reads from startadress + i with quantity length - i, so the first one covers the whole
        /// range. Every variable writes starting at startadress. Every call replaces m100Variables,
        /// mStatus and mStatusItem, so any reference taken earlier belongs to the previous range.
        /// </summary>
        private void CreateAndRegisterVariables100(int startadress, int length)
        {

            m100Variables = new ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable[length];

            ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItemsList lUpdaterItemsList = new ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItemsList();

            for (int i = 0; i < length; i++)
            {
                // mStatus is created only once per call and gets the same address object as
                // element 0 below. Callers update only mStatusItem and then read the values from
                // m100Variables.
                if (i == 0)
                {
                    mStatus = new ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable("M200 Stavy", "", ValueAccess.ReadWrite, 0, Guid.Empty);
                }

                m100Variables[i] = new ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable(i.ToString(), "", ValueAccess.ReadWrite, 0, Guid.Empty);

                ModbusHWAddress hwAddress610 = new ModbusHWAddress();
                hwAddress610.StationNumber = Convert.ToByte(realadresamodulu610);
                hwAddress610.AnalogType = AnalogType.HR_INT_16BIT;
                hwAddress610.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
                hwAddress610.ReadStartingAddress = startadress + i;
                // Example: startadress 6 and length 8 give variable 0 reading 6 with quantity 8,
                // and variable 7 reading 13 with quantity 1.
                hwAddress610.ReadQuantityInputs = ((length ) - i);
                hwAddress610.WriteStartingAddress = startadress;
                hwAddress610.WriteFunctionCode = FunctionCode.WriteMultipleRegisters;

                if (i == 0)
                {
                    mStatus.CommunicationParameters = hwAddress610;
                    mStatusItem = new ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItem(mStatus);
                    lUpdaterItemsList.Add(mStatusItem);
                }


                // Set the communication parameters of the variable
                m100Variables[i].CommunicationParameters = hwAddress610;

                ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItem lUpdaterItem = new ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItem(m100Variables[i]);

                lUpdaterItemsList.Add(lUpdaterItem);
            }

            mDriver.RegisterData(lUpdaterItemsList);

        }

        /// <summary>
        /// Reloads every displayed setting from the device with writes blocked, then sets the form
        /// size and visibility from Galsavel.FormMain.heslo. It runs on Load, on F5, from the
        /// Refresh menu and after a successful initialization. readnastaveni switches allowwrite
        /// back on itself, so the last line is what leaves writing enabled in any case.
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

            // For station numbers above 1 the Initialization group is disabled. Nothing here
            // enables it again.
            if (realadresamodulu610 > 1)
            {
                GbInitialization.Enabled = false;
            }



            allowwrite = true;
        }

        /// <summary>
        /// Reads register 1 and shows it in decimal and hex, for example 258 as "258 (102)". A bad
        /// quality read shows "Read error!" instead.
        /// </summary>
        private void readfirmware()
        {
            CreateAndRegisterVariables100(1, 1);
            mDriver.UpdateItem(mStatusItem);


            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            long value1;
            value1 = m100Variables[0].GetInt64(ValueSelection.CurrentValue, out attributes, ValueTransformation.EngineeringUnits);

            LbFirmware.Text = "Firmware: ";
            // On a failed read no value is shown.
            if (((attributes.Quality & ValueAttributeQuality.Bad) == ValueAttributeQuality.Bad) == true)
            {
                TbFirmwareHex.Text = "Read error!";
                return;
            }
            TbFirmwareHex.Text = Convert.ToString(value1) + " (" + String.Format("{0:X}", value1) + ")";

        }
        /// <summary>
        /// Reads register 0. The value 0x61 sets the module label to "M610" with a normal
        /// background. Any other value, including one from a failed read, is shown in red and
        /// leaves the label unchanged.
        /// </summary>
        private void readmodule()
        {
            CreateAndRegisterVariables100(0, 1);

            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            long value1;
            value1 = m100Variables[0].GetInt64(ValueSelection.CurrentValue, out attributes, ValueTransformation.EngineeringUnits);
            if (value1 == 0x61)
            {
                LbModul.Text = "M610";
                TbModulHexa.Text = Convert.ToString(value1) + " (" + String.Format("{0:X}", value1) + ")";
                TbModulHexa.BackColor = SystemColors.Control;
            }
            else
            {
                TbModulHexa.Text = Convert.ToString(value1) + " (" + String.Format("{0:X}", value1) + ")";
                TbModulHexa.BackColor = Color.Red;
            }
        }
        /// <summary>
        /// Reads registers 2 and 3 together. The device address is the low byte of register 3, and
        /// bit 0x100 of register 2 adds "(INIT)" on yellow. Example: register 2 = 0x0100 and
        /// register 3 = 0x0D05 show "5 (INIT)". Without that bit, an address that differs from
        /// realadresamodulu610 is shown on red.
        /// </summary>
        private void readaddress()
        {
            CreateAndRegisterVariables100(2, 2);

            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            long value1;
            long value2;
            value1 = m100Variables[0].GetInt64(ValueSelection.CurrentValue, out attributes, ValueTransformation.EngineeringUnits);
            value2 = m100Variables[1].GetInt64(ValueSelection.CurrentValue, out attributes, ValueTransformation.EngineeringUnits);



            readadresamodulu610 = Convert.ToInt32((value2 & 0xFF));
            if ((value1 & 0x100) > 0)
            {
                TbAddress.Text = Convert.ToString(readadresamodulu610) + " (INIT)";
                TbAddress.BackColor = Color.Yellow;
            }
            else
            {
                TbAddress.Text = Convert.ToString(readadresamodulu610);
                TbAddress.BackColor = SystemColors.Control;
                if (readadresamodulu610 != realadresamodulu610)
                    TbAddress.BackColor = Color.Red;
            }

            // The title uses the configured station number, not the one read back.
            this.Text = "M610 (" + Convert.ToString(realadresamodulu610) + ")";
            // Shows the device's current address as the starting value for a change.
            // CbNewAddress_SelectedIndexChanged does not check allowwrite.
            CbNewAddress.Text = Convert.ToString(readadresamodulu610);

        }
        /// <summary>
        /// Decodes the high byte of register 3 into the baudrate list. Example: 0x0D05 gives 0x0D
        /// and "9600". Any code outside 0x0A to 0x11 leaves the text as it was and turns the box
        /// red.
        /// </summary>
        private void readbaudrate()
        {
            CreateAndRegisterVariables100(3, 1);

            mDriver.UpdateItem(mStatusItem);
            CbBaudrate.BackColor = SystemColors.Window;

            longvalue = m100Variables[0].GetInt64(ValueSelection.CurrentValue, out attributes, ValueTransformation.EngineeringUnits);

            br = Convert.ToInt16((longvalue & 0xFF00) >> 8);
            if (br == 0x0A) { CbBaudrate.Text = "1200"; }
            else if (br == 0x0B) { CbBaudrate.Text = "2400"; }
            else if (br == 0x0C) { CbBaudrate.Text = "4800"; }
            else if (br == 0x0D) { CbBaudrate.Text = "9600"; }
            else if (br == 0x0E) { CbBaudrate.Text = "19200"; }
            else if (br == 0x0F) { CbBaudrate.Text = "38400"; }
            else if (br == 0x10) { CbBaudrate.Text = "57600"; }
            else if (br == 0x11) { CbBaudrate.Text = "115200"; }
            else
                CbBaudrate.BackColor = Color.Red;
        }
        /// <summary>
        /// Sets a fixed window size and which controls are shown, depending on
        /// Galsavel.FormMain.heslo. Value 0 gives the small layout without baudrate or the size
        /// toggle, 1 the full 630 by 425 layout with everything shown, and 2 the small layout with
        /// baudrate and the size toggle. Any other value leaves the layout as it is.
        /// </summary>
        private void readusermode()
        {
            if (Galsavel.FormMain.heslo == 0)
            {
                this.MinimumSize = new System.Drawing.Size(320 + this.bordersize, 300 + this.bordersize);
                this.MaximumSize = new System.Drawing.Size(320 + this.bordersize, 300 + this.bordersize);
                this.Size = new System.Drawing.Size(320 + this.bordersize, 300 + this.bordersize);
                GbInitialization.Visible = false;
                LbBaudrate.Visible = false;
                CbBaudrate.Visible = false;
                PbMinSize.Visible = false;
                PbMaxSize.Visible = false;
                CbAIOApplyToAll.Visible = false;
            }
            if (Galsavel.FormMain.heslo == 1)
            {
                this.MinimumSize = new System.Drawing.Size(630 + this.bordersize, 425 + this.bordersize);
                this.MaximumSize = new System.Drawing.Size(630 + this.bordersize, 425 + this.bordersize);
                this.Size = new System.Drawing.Size(630 + this.bordersize, 425 + this.bordersize);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                GbInitialization.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
                CbAIOApplyToAll.Visible = true;
            }
            if (Galsavel.FormMain.heslo == 2)
            {
                this.MinimumSize = new System.Drawing.Size(320 + this.bordersize, 300 + this.bordersize);
                this.MaximumSize = new System.Drawing.Size(320 + this.bordersize, 300 + this.bordersize);
                this.Size = new System.Drawing.Size(320 + this.bordersize, 300 + this.bordersize);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
                GbInitialization.Visible = false;
                CbAIOApplyToAll.Visible = false;
            }
        }
        /// <summary>
        /// Reads registers 6 to 13 in one range and shows each as volts with two decimals. The
        /// scale 0.002442002442002442 maps 4095 counts to 10.00, so a raw value of 2048 shows as
        /// 5.00 with the culture separator. The bad quality flag is not checked here, so a failed
        /// read shows whatever value the variables hold.
        /// </summary>
        private void readnastaveni()
        {
            allowwrite = false;
            CreateAndRegisterVariables100(6, 8);

            mDriver.UpdateItem(mStatusItem);

            long value1 = m100Variables[0].GetInt64(ValueSelection.CurrentValue, out attributes, ValueTransformation.EngineeringUnits);

            CbSetAO1.Text = String.Format("{0:F2}", (value1 * 0.002442002442002442));
            value1 = m100Variables[1].GetInt64(ValueSelection.CurrentValue, out attributes, ValueTransformation.EngineeringUnits);
            CbSetAO2.Text = String.Format("{0:F2}", (value1 * 0.002442002442002442));
            value1 = m100Variables[2].GetInt64(ValueSelection.CurrentValue, out attributes, ValueTransformation.EngineeringUnits);
            CbSetAO3.Text = String.Format("{0:F2}", (value1 * 0.002442002442002442));
            value1 = m100Variables[3].GetInt64(ValueSelection.CurrentValue, out attributes, ValueTransformation.EngineeringUnits);
            CbSetAO4.Text = String.Format("{0:F2}", (value1 * 0.002442002442002442));
            value1 = m100Variables[4].GetInt64(ValueSelection.CurrentValue, out attributes, ValueTransformation.EngineeringUnits);
            CbSetAO5.Text = String.Format("{0:F2}", (value1 * 0.002442002442002442));
            value1 = m100Variables[5].GetInt64(ValueSelection.CurrentValue, out attributes, ValueTransformation.EngineeringUnits);
            CbSetAO6.Text = String.Format("{0:F2}", (value1 * 0.002442002442002442));
            value1 = m100Variables[6].GetInt64(ValueSelection.CurrentValue, out attributes, ValueTransformation.EngineeringUnits);
            CbSetAO7.Text = String.Format("{0:F2}", (value1 * 0.002442002442002442));
            value1 = m100Variables[7].GetInt64(ValueSelection.CurrentValue, out attributes, ValueTransformation.EngineeringUnits);
            CbSetAO8.Text = String.Format("{0:F2}", (value1 * 0.002442002442002442));

            allowwrite = true;
        }

        /// <summary>
        /// Stops polling, sets bit 0 of register 2 through a read-modify-write, and stops early if
        /// that read came back bad. It then writes register 3 back unchanged with mask 0 before
        /// telling the user to reboot. Polling is turned back on at both exits.
        /// </summary>
        private void writealltoeeprom()
        {
            ReadingTimer.Enabled = false;

            SetMaskValue(0x0001, 1, 2);
            mStatus.GetInt64(ValueSelection.CurrentValue, out attributes, ValueTransformation.EngineeringUnits);
            if ((attributes.Quality & ValueAttributeQuality.Bad) == ValueAttributeQuality.Bad)
            {
                ReadingTimer.Enabled = true;
                return;
            }
            SetMaskValue(0x0000, 0, 3);

            string message = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
            string caption = "Writing to EEPROM finished";
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            DialogResult result;
            result = MessageBox.Show(message, caption, buttons);

            ReadingTimer.Enabled = true;
        }




        /// <summary>
        /// Order matters: the frame width must be known before readusermode sizes the window, and
        /// realadresamodulu610 must be set before readsettings, because every registered address
        /// uses it as the station number. The summary row must exist before the timer starts
        /// updating it.
        /// </summary>
        private void Form610_Load(object sender, EventArgs e)
        {
            this.bordersize = SystemInformation.FrameBorderSize.Width;

            realadresamodulu610 = FormTransferChannel.adress;

            readsettings();
            createresumedata();

            ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// Undoes the setup from Load: stops polling, asks frmTransfer to drop this station's block
        /// and removes the summary row added by createresumedata.
        /// </summary>
        private void Form610_FormClosed(object sender, FormClosedEventArgs e)
        {
            ReadingTimer.Enabled = false;

            frmTransfer.BlockRemove(realadresamodulu610);

            Popis popis = new Popis();
            popis.Remove(this.channel, realadresamodulu610);
        }

        /// <summary>
        /// KeyPreview is on, so F5 and F8 reach this handler even while a child control has focus.
        /// </summary>
        private void Form610_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                readsettings();
            }
            if (e.KeyCode == Keys.F8)
            {
                writealltoeeprom();
            }
        }

        /// <summary>
        /// Writes the chosen address into the low byte of register 3 and keeps the high byte.
        /// Example: 0x0D05 with new address 7 becomes 0x0D07.
        /// </summary>
        private void CbNewAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Accepted range is 1..255. 0 or less, values above 255 and text that Convert.ToInt16
                // rejects restore lastvalue instead.
                if ((Convert.ToInt16(CbNewAddress.Text) > 255) || (Convert.ToInt16(CbNewAddress.Text) <= 0))
                { CbNewAddress.Text = lastvalue; }
                else
                {
                    ushort value1 = (ushort)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(0xFF, value1, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            { CbNewAddress.Text = lastvalue; }
        }

        /// <summary>
        /// Remembers the text on entry, so that an invalid edit can be put back.
        /// </summary>
        private void CbNewAddress_Enter(object sender, EventArgs e)
        {
            lastvalue = CbNewAddress.Text;
        }

        /// <summary>
        /// Return commits a typed address with the same checks as the other address handlers.
        /// </summary>
        private void CbNewAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if ((Convert.ToInt16(CbNewAddress.Text) > 255) || (Convert.ToInt16(CbNewAddress.Text) <= 0))
                    { CbNewAddress.Text = lastvalue; }
                    else
                    {
                        ushort value1 = (ushort)Convert.ToInt16(CbNewAddress.Text);
                        SetMaskValue(0xFF, value1, 3);
                        lastvalue = CbNewAddress.Text;
                    }
                }
                catch (Exception)
                { CbNewAddress.Text = lastvalue; }
            }
        }

        /// <summary>
        /// Leaving the box commits the typed address, so a value is written even without pressing
        /// Return.
        /// </summary>
        private void CbNewAddress_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToInt16(CbNewAddress.Text) > 255) || (Convert.ToInt16(CbNewAddress.Text) <= 0))
                { CbNewAddress.Text = lastvalue; }
                else
                {
                    ushort value1 = (ushort)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(0xFF, value1, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            { CbNewAddress.Text = lastvalue; }
        }


        /// <summary>
        /// Works on the summary rows in Galsavel.FormMain.FormResume. Each row is a string[,] with
        /// the channel in [0,0] and the station address in [0,1], matched by their text. Update and
        /// Remove act on the first matching row only.
        /// </summary>
        private class Popis
        {
            private int channel;
            private int adress;
            private string statusvalue;
            private int statusindex;

            public Popis()
            {
            }
            /// <summary>
            /// Puts statusvalue in row 2 at column statusindex of the matching summary row. If no
            /// row matches, nothing changes.
            /// </summary>
            public void Update(int channel, int adress, string statusvalue, int statusindex)
            {
                this.statusvalue = statusvalue;
                this.adress = adress;
                this.statusindex = statusindex;
                this.channel = channel;
                foreach (String[,] values in Galsavel.FormMain.FormResume)
                {
                    if (values[0, 0] == channel.ToString())
                    {
                        if (values[0, 1] == adress.ToString())
                        {
                            values[2, statusindex] = statusvalue;
                            return;
                        }
                    }
                }
            }
            public void Remove(int channel, int adress)
            {
                this.adress = adress;
                this.channel = channel;
                foreach (String[,] values in Galsavel.FormMain.FormResume)
                {
                    if (values[0, 0] == channel.ToString())
                    {
                        if (values[0, 1] == adress.ToString())
                        {
                            // Returns at once after removing, so the enumeration does not go on
                            // over the changed collection.
                            Galsavel.FormMain.FormResume.Remove(values);
                            return;
                        }
                    }
                }
            }
            public string StringValue
            {
                get { return statusvalue; }
            }
        }

        /// <summary>
        /// Looks up one register value in the cache Galsavel.FormMain.Blocks[channel]. Each block
        /// is a long[,] whose row 0 holds the station address, the first register, the register
        /// count and an error flag, and whose rows 1 and 2 hold one value per register. A block
        /// matches when the address is equal and the register lies in the half-open range from
        /// first to first plus count.
        /// </summary>
        private class Register
        {
            private int channel;
            private int adress;
            private int register;

            private long longvalue;
            private string stringvalue;
            private int errorvalue;



            /// <summary>
            /// Example: a block with first register 3 and count 12 covers registers 3 to 14, and
            /// register 7 is read from column 7 - 3 = 4. If no block matches, the values stay 0,
            /// null and 0.
            /// </summary>
            public Register(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;
                this.channel = channel;
                foreach (long[,] values in Galsavel.FormMain.Blocks[this.channel])
                {
                    if (values[0, 0] == Convert.ToInt64(adress))
                    {
                        if ((values[0, 1] <= register) & (register < (values[0, 2] + values[0, 1])))
                        {
                            longvalue = values[1, (register - values[0, 1])];
                            stringvalue = Convert.ToString(values[2, (register - values[0, 1])]);
                            errorvalue = Convert.ToInt32(values[0, 3]);
                            return;
                        }
                    }
                }
            }

            /// <summary>
            /// Uses the same match as the constructor but does not store channel. If nothing
            /// matches, the values from the previous lookup are kept.
            /// </summary>
            public void Update(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;

                foreach (long[,] values in Galsavel.FormMain.Blocks[channel])
                {
                    if (values[0, 0] == Convert.ToInt64(adress))
                    {
                        if ((values[0, 1] <= register) & (register < (values[0, 2] + values[0, 1])))
                        {
                            longvalue = values[1, (register - values[0, 1])];
                            stringvalue = Convert.ToString(values[2, (register - values[0, 1])]);
                            errorvalue = Convert.ToInt32(values[0, 3]);
                            return;
                        }
                    }
                }
            }
            public long LongValue
            {
                get { return longvalue; }
            }
            public string StringValue
            {
                get { return stringvalue; }
            }

            public int ErrorValue
            {
                get { return errorvalue; }
            }
        }

        /// <summary>
        /// Adds one summary row for this station. Row 0 holds the channel, address, "M610" and "8",
        /// row 1 holds the labels "AO1" to "AO8", and row 2 is filled by ReadingTimer_Tick at the
        /// same column indexes.
        /// </summary>
        private void createresumedata()
        {
            var resume = new string[3, 8];
            resume[0, 0] = channel.ToString();
            resume[0, 1] = realadresamodulu610.ToString();
            resume[0, 2] = "M610";
            resume[0, 3] = "8";
            for (int i = 0; i < 8; i++)
            {
                resume[1, i] = "AO" + (i + 1);
            }
            Galsavel.FormMain.FormResume.Add(resume);
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a separate, non-modal graph window.
            graph_demo.FormGraph graph = new graph_demo.FormGraph();
            graph.Show();
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            readsettings();
        }

        private void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        /// <summary>
        /// The final false or true is the only difference between the create and open handlers.
        /// Both pass the module label as shown, which is "M610" only after readmodule matched.
        /// </summary>
        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegisterList frmList = new FormRegisterList(this.frmTransfer, this.LbModul.Text, this.realadresamodulu610, this.channel, false);
            frmList.Show();
        }

        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegisterList frmList = new FormRegisterList(this.frmTransfer, this.LbModul.Text, this.realadresamodulu610, this.channel, true);
            frmList.Show();
        }

        /// <summary>
        /// PbMinSize and PbMaxSize sit at the same spot, and exactly one of them is shown after a
        /// click. Collapsing always hides the Initialization group.
        /// </summary>
        private void PbMinSize_Click(object sender, EventArgs e)
        {

            this.MinimumSize = new System.Drawing.Size(320 + this.bordersize, 300 + this.bordersize);
            this.MaximumSize = new System.Drawing.Size(320 + this.bordersize, 300 + this.bordersize);
            this.Size = new System.Drawing.Size(320 + this.bordersize, 300 + this.bordersize);



            PbMaxSize.Visible = true;
            PbMinSize.Visible = false;
            GbInitialization.Visible = false;

        }

        /// <summary>
        /// Expands to a 480-pixel width. When Galsavel.FormMain.heslo is 1 it widens further to 630
        /// by 455 and shows the Initialization group.
        /// </summary>
        private void PbMaxSize_Click(object sender, EventArgs e)
        {


            this.MinimumSize = new System.Drawing.Size(480 + this.bordersize, 300 + this.bordersize);
            this.MaximumSize = new System.Drawing.Size(480 + this.bordersize, 300 + this.bordersize);
            this.Size = new System.Drawing.Size(480 + this.bordersize, 300 + this.bordersize);

            PbMaxSize.Visible = false;
            PbMinSize.Visible = true;

            if (Galsavel.FormMain.heslo == 1)
            { GbInitialization.Visible = true; this.MinimumSize = new System.Drawing.Size(630 + this.bordersize, 455 + this.bordersize); this.MaximumSize = new System.Drawing.Size(630 + this.bordersize, 455 + this.bordersize); this.Size = new System.Drawing.Size(630 + this.bordersize, 455 + this.bordersize); }
        }

        /// <summary>
        /// Runs at the WinForms default interval, because the designer sets no Interval. It reads
        /// only the cached Blocks data and never the driver. The connection text comes from the
        /// error flag of the block holding register 3, and a missing block counts as connected
        /// because ErrorValue is then 0.
        /// </summary>
        private void ReadingTimer_Tick(object sender, EventArgs e)
        {
            Register register;
            register = new Register(channel, realadresamodulu610, 3);


            Popis popis = new Popis();

            if (register.ErrorValue == 1)
            {
                toolStripStatusSTATUS.Text = "Disconnected!";
            }
            else
            {
                toolStripStatusSTATUS.Text = "Connected...";
            }

            // The Init status label follows bit 0x100 of the cached register 3.
            if ((register.LongValue & 0x100) == 0)
            {
                toolStripStatusINIT.Visible = false;
            }
            else
            {
                toolStripStatusINIT.Visible = true;
            }

            // AO1-8 (registers 6-13, cached from 7) in volts for the summary.
            for (int i = 0; i < 8; i++)
            {
                register = new Register(channel, realadresamodulu610, 7 + i);
                popis.Update(channel, realadresamodulu610, String.Format("{0:F2}", register.LongValue * 0.002442002442002442), i);
            }
        }

        /// <summary>
        /// Converts the selected rate into its code in the high byte of register 3 and keeps the
        /// low byte, which holds the address. Example: "19200" gives 0x0E and writes 0x0E00 under
        /// mask 0xFF00. The list is DropDownList, so one of the eight strings always matches.
        /// </summary>
        private void CbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {

                if (CbBaudrate.Text == "1200") br = 0x0A;
                if (CbBaudrate.Text == "2400") br = 0x0B;
                if (CbBaudrate.Text == "4800") br = 0x0C;
                if (CbBaudrate.Text == "9600") br = 0x0D;
                if (CbBaudrate.Text == "19200") br = 0x0E;
                if (CbBaudrate.Text == "38400") br = 0x0F;
                if (CbBaudrate.Text == "57600") br = 0x10;
                if (CbBaudrate.Text == "115200") br = 0x11;

                {
                    UInt16 value = (UInt16)(br << 8);
                    SetMaskValue(0xFF00, value, 3);
                    CbBaudrate.BackColor = SystemColors.Window;
                }
            }
        }

        /// <summary>
        /// Writes 0x10 to register 2, then reads register 2 again and treats bit 0x0400 as success,
        /// which reloads all settings. The first GetInt64 only fills attributes for SetInt64Value
        /// and does not update the variable first. Each of the two CreateAndRegisterVariables100
        /// calls replaces mStatusItem.
        /// </summary>
        private void BtInitialization_Click(object sender, EventArgs e)
        {
            TbInfo.AppendText("");
            TbInfo.AppendText("Initializating eeprom...\r\n");

            CreateAndRegisterVariables100(2, 1);
            m100Variables[0].GetInt64(ValueSelection.CurrentValue, out attributes, ValueTransformation.EngineeringUnits);
            mStatus.SetInt64Value(ValueSelection.NewValueForWrite, 0x10, attributes, ValueTransformation.EngineeringUnits);
            mDriver.WriteItem(mStatusItem);


            CreateAndRegisterVariables100(2, 1);

            mDriver.UpdateItem(mStatusItem);

            string value1 = m100Variables[0].GetInt64(ValueSelection.CurrentValue, out attributes, ValueTransformation.EngineeringUnits).ToString();

            if ((Convert.ToInt32(value1) & 0x0400) > 0)
            {
                readsettings();

                TbInfo.AppendText("Initialization eeprom: OK!\r\n");
            }
            else
            {
                TbInfo.AppendText("Initialization eeprom: Failed!\r\n");
            }
        }

        private void BtWritetoeeprom_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        /// <summary>
        /// AO1 is sent to register 6. Each AOn handler passes n + 6 and SetAO subtracts one. Each
        /// change clears the apply-to-all box, because the outputs may no longer share one value.
        /// </summary>
        private void CbSetAO1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            { CbAIOApplyToAll.Text = ""; SetAO(CbSetAO1, 7); }
        }

        private void CbSetAO1_Enter(object sender, EventArgs e)
        {
            lastvalue = CbSetAO1.Text;
        }

        /// <summary>
        /// Leaving commits on every focus loss. SetAO itself still checks allowwrite.
        /// </summary>
        private void CbSetAO1_Leave(object sender, EventArgs e)
        {
            CbAIOApplyToAll.Text = ""; SetAO(CbSetAO1, 7);
        }

        private void CbSetAO1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true) { CbAIOApplyToAll.Text = ""; SetAO(CbSetAO1, 7); }
        }

        private void CbSetAO2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            { CbAIOApplyToAll.Text = ""; SetAO(CbSetAO2, 8); }
        }

        private void CbSetAO2_Enter(object sender, EventArgs e)
        {
            lastvalue = CbSetAO2.Text;
        }

        private void CbSetAO2_Leave(object sender, EventArgs e)
        {
            CbAIOApplyToAll.Text = ""; SetAO(CbSetAO2, 8);
        }

        private void CbSetAO2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true) { CbAIOApplyToAll.Text = ""; SetAO(CbSetAO2, 8); }
        }

        private void CbSetAO3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            { CbAIOApplyToAll.Text = ""; SetAO(CbSetAO3, 9); }
        }

        private void CbSetAO3_Enter(object sender, EventArgs e)
        {
            lastvalue = CbSetAO3.Text;
        }

        private void CbSetAO3_Leave(object sender, EventArgs e)
        {
            CbAIOApplyToAll.Text = ""; SetAO(CbSetAO3, 9);
        }

        private void CbSetAO3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true) { CbAIOApplyToAll.Text = ""; SetAO(CbSetAO3, 9); }
        }

        private void CbSetAO4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            { CbAIOApplyToAll.Text = ""; SetAO(CbSetAO4, 10); }
        }

        private void CbSetAO4_Enter(object sender, EventArgs e)
        {
            lastvalue = CbSetAO4.Text;
        }

        private void CbSetAO4_Leave(object sender, EventArgs e)
        {
            CbAIOApplyToAll.Text = ""; SetAO(CbSetAO4, 10);
        }

        private void CbSetAO4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true) { CbAIOApplyToAll.Text = ""; SetAO(CbSetAO4, 10); }
        }

        private void CbSetAO5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            { CbAIOApplyToAll.Text = ""; SetAO(CbSetAO5, 11); }
        }

        private void CbSetAO5_Enter(object sender, EventArgs e)
        {
            lastvalue = CbSetAO5.Text;
        }

        private void CbSetAO5_Leave(object sender, EventArgs e)
        {
            CbAIOApplyToAll.Text = ""; SetAO(CbSetAO5, 11);
        }

        private void CbSetAO5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true) { CbAIOApplyToAll.Text = ""; SetAO(CbSetAO5, 11); }
        }

        private void CbSetAO6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            { CbAIOApplyToAll.Text = ""; SetAO(CbSetAO6, 12); }
        }

        private void CbSetAO6_Enter(object sender, EventArgs e)
        {
            lastvalue = CbSetAO6.Text;
        }

        private void CbSetAO6_Leave(object sender, EventArgs e)
        {
            CbAIOApplyToAll.Text = ""; SetAO(CbSetAO6, 12);
        }

        private void CbSetAO6_SelectedIndexChanged(object sender, EventArgs e)
        { 
            if (allowwrite == true) { CbAIOApplyToAll.Text = ""; SetAO(CbSetAO6, 12); }
        }

        private void CbSetAO7_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            { CbAIOApplyToAll.Text = ""; SetAO(CbSetAO7, 13); }
        }

        private void CbSetAO7_Enter(object sender, EventArgs e)
        {
            lastvalue = CbSetAO7.Text;
        }

        private void CbSetAO7_Leave(object sender, EventArgs e)
        {
            CbAIOApplyToAll.Text = ""; SetAO(CbSetAO7, 13);
        }

        private void CbSetAO7_SelectedIndexChanged(object sender, EventArgs e)
        { 
            if (allowwrite == true) { CbAIOApplyToAll.Text = ""; SetAO(CbSetAO7, 13); }
        }

        private void CbSetAO8_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            { CbAIOApplyToAll.Text = ""; SetAO(CbSetAO8, 14); }
        }

        private void CbSetAO8_Enter(object sender, EventArgs e)
        {
            lastvalue = CbSetAO8.Text;
        }

        private void CbSetAO8_Leave(object sender, EventArgs e)
        {
            CbAIOApplyToAll.Text = ""; SetAO(CbSetAO8, 14);
        }

        private void CbSetAO8_SelectedIndexChanged(object sender, EventArgs e)
        { 
            if (allowwrite == true) { CbAIOApplyToAll.Text = ""; SetAO(CbSetAO8, 14); }
        }

        /// <summary>
        /// Copies the shared text into all eight boxes with writing blocked, so their own handlers
        /// send nothing. It then writes the shared box's text to registers 6 to 13 through eight
        /// SetAO calls. Each call normalises CbAIOApplyToAll.Text, or puts back lastvalue, before
        /// the next one reads it.
        /// </summary>
        private void CbAIOApplyToAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            allowwrite = false;
            CbSetAO1.Text = CbAIOApplyToAll.Text;
            CbSetAO2.Text = CbAIOApplyToAll.Text;
            CbSetAO3.Text = CbAIOApplyToAll.Text;
            CbSetAO4.Text = CbAIOApplyToAll.Text;
            CbSetAO5.Text = CbAIOApplyToAll.Text;
            CbSetAO6.Text = CbAIOApplyToAll.Text;
            CbSetAO7.Text = CbAIOApplyToAll.Text;
            CbSetAO8.Text = CbAIOApplyToAll.Text;
            allowwrite = true;
            SetAO(CbAIOApplyToAll, 7);
            SetAO(CbAIOApplyToAll, 8);
            SetAO(CbAIOApplyToAll, 9);
            SetAO(CbAIOApplyToAll, 10);
            SetAO(CbAIOApplyToAll, 11);
            SetAO(CbAIOApplyToAll, 12);
            SetAO(CbAIOApplyToAll, 13);
            SetAO(CbAIOApplyToAll, 14);
        }

        /// <summary>
        /// Return does the same as choosing from the list: copy the text with writing blocked, then
        /// write it to registers 6 to 13.
        /// </summary>
        private void CbAIOApplyToAll_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                allowwrite = false;
                CbSetAO1.Text = CbAIOApplyToAll.Text;
                CbSetAO2.Text = CbAIOApplyToAll.Text;
                CbSetAO3.Text = CbAIOApplyToAll.Text;
                CbSetAO4.Text = CbAIOApplyToAll.Text;
                CbSetAO5.Text = CbAIOApplyToAll.Text;
                CbSetAO6.Text = CbAIOApplyToAll.Text;
                CbSetAO7.Text = CbAIOApplyToAll.Text;
                CbSetAO8.Text = CbAIOApplyToAll.Text;
                allowwrite = true;
                SetAO(CbAIOApplyToAll, 7);
                SetAO(CbAIOApplyToAll, 8);
                SetAO(CbAIOApplyToAll, 9);
                SetAO(CbAIOApplyToAll, 10);
                SetAO(CbAIOApplyToAll, 11);
                SetAO(CbAIOApplyToAll, 12);
                SetAO(CbAIOApplyToAll, 13);
                SetAO(CbAIOApplyToAll, 14);
            }
        }


    }
}
