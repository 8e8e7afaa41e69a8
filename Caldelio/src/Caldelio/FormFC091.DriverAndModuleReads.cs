/*
 * Configuration form for one Modbus module, at the station address given by the transfer form, on
 * the channel selected there. The form builds a ModbusUpdateDriver for that channel and fills its
 * controls by reading holding registers. Each read first registers a fresh variable set, which
 * replaces the shared mStatus, mStatusItem and m100Variables fields, and then updates mStatusItem;
 * the result goes into the shared value and attributes fields. Writes go through SetMaskValue as a
 * read-modify-write of a single register. ReadingTimer starts only after the first full read, and
 * closing the form unregisters the module from the transfer form and the description list.
 */
namespace Caldelio
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.IO.Ports;


    using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
    using ESG.RcWare.SCADA.Runtime.Shared.Data;
    using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
    using System.Drawing;
    using graph_demo;
    using Galsavel;

    public partial class FormFC091 : Form
    {
        private IContainer components = null;

        /// <summary>
        /// The channel index comes from the static FormTransferChannel.kanal. InitializeComponent
        /// has to run before the driver is created, because CreateAndOpenChannelAndDriver sets the
        /// visibility of the status-strip uptime label.
        /// </summary>
        public FormFC091(FormTransferChannel frmTransfer)
        {
            channel = FormTransferChannel.kanal;
            this.frmTransfer = frmTransfer;
            InitializeComponent();
            CreateAndOpenChannelAndDriver();
        }

        /// <summary>
        /// Read-modify-write of one register: it reads the register, clears the bits in mask, ORs
        /// in setvalue and writes the result back. For example, if the register holds 0x1234 and
        /// the call is mask 0x00FF, setvalue 0x0005, then 0x1234 &amp; ~0x00FF = 0x1200, and 0x1200
        /// | 0x0005 = 0x1205 is written. Bits of setvalue outside the mask are ORed in too. If the
        /// read fails, a "Set error!" box is shown, nothing is written, and mStatus keeps the
        /// failed quality for the caller to inspect.
        /// </summary>
        private void SetMaskValue(long mask, long setvalue, int adresa) // Vycistit masku pomoci nuly a vlozit setvalue (adresa 3=addres, 2=active settings)
        {
            CreateAndRegisterVariables(adresa);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes setattributes;
            value = mStatus.GetInt64(ValueSelection.Value, out setattributes);
            if ((setattributes.Quality & RuntimeValueQualities.CommunicationFailed) == RuntimeValueQualities.CommunicationFailed)
            {
                string errormessage = "Set error!";
                string caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(errormessage, caption, buttons);
            }
            else
            {
                value = value & ~mask; // mask
                value = value | setvalue; // mask
                mStatus.SetInt64Value(ValueSelection.RequestedValue, value, setattributes);
                mDriver.WriteItem(mStatusItem);
            }
        }

        /// <summary>
        /// The driver type depends on the string in COMCHANNEL[channel, 0]. "Serial" binds the
        /// serial channel of this index. "TCP Gate" and "TCP" both bind the TCP channel and show
        /// the uptime label. Afterwards the maximum telegram duration is set from
        /// FormTransferChannel.timeout, taken as milliseconds.
        /// </summary>
        private void CreateAndOpenChannelAndDriver()  //Vytvořit a otevřít kanál a ovladač
        {
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "Serial") // Open cahnnel Serial
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[channel];
                mDriver.InitDriver(null);
            }

            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP Gate") //Open cahnnel TCP gate
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
                toolStripStatusUPTIME.Visible = true;
            }

            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP") //Open cahnnel TCP
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
                toolStripStatusUPTIME.Visible = true;
            }

            (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(FormTransferChannel.timeout);
        }

        /// <summary>
        /// Registers one holding register, at the same address for reading and writing. Writes use
        /// WriteMultipleRegisters. Each call replaces mStatus and mStatusItem and registers a new
        /// item list with the driver.
        /// </summary>
        private void CreateAndRegisterVariables(int register)   //Vytvořit a registrovat proměnné
        {
            // Vytvorení variable
            mStatus = new Int64CommunicationVariable("", "", ValueAccess.ReadOnly, 0);

            // Kolekce variables
            UpdaterItemsList items = new UpdaterItemsList();

            ModbusHWAddress commParams = new ModbusHWAddress();
            // Convert.ToByte throws if the configured address is above 255 or negative.
            commParams.StationNumber = Convert.ToByte(realadresamoduluFC091);
            commParams.AnalogType = AnalogType.FourteenBitSigned;
            commParams.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
            commParams.ReadStartingAddress = register;
            commParams.ReadQuantityInputs = 1;
            commParams.WriteStartingAddress = register;
            commParams.WriteFunctionCode = FunctionCode.WriteMultipleRegisters;

            mStatus.CommunicationParameters = commParams;
            mStatusItem = new UpdaterItem(mStatus);
            items.Add(mStatusItem);

            mDriver.RegisterData(items);
        }

        /// <summary>
        /// Registers length variables at consecutive addresses. Variable i reads from startadress +
        /// i with quantity length - i, so the first one covers the whole block. For example, (2, 2)
        /// gives item 0 reading registers 2–3 and item 1 reading register 3 alone. mStatus is
        /// created with the same parameters as element 0; callers update only mStatusItem and then
        /// read m100Variables.
        /// </summary>
        private void CreateAndRegisterVariables100(int startadress, int length)
        {
            m100Variables = new Int64CommunicationVariable[length];

            // Kolekce variables
            UpdaterItemsList items = new UpdaterItemsList();

            for (int i = 0; i < length; i++)
            {
                if (i == 0)
                {
                    mStatus = new Int64CommunicationVariable("M200 Stavy", "", ValueAccess.ReadOnly, 0);
                }

                m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "", ValueAccess.ReadOnly, 0);

                ModbusHWAddress commParams = new ModbusHWAddress();
                commParams.StationNumber = Convert.ToByte(realadresamoduluFC091);
                commParams.AnalogType = AnalogType.FourteenBitSigned;
                commParams.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
                commParams.ReadStartingAddress = startadress + i;
                commParams.ReadQuantityInputs = length - i;

                if (i == 0)
                {
                    mStatus.CommunicationParameters = commParams;
                    mStatusItem = new UpdaterItem(mStatus);
                    items.Add(mStatusItem);
                }

                m100Variables[i].CommunicationParameters = commParams;
                UpdaterItem item = new UpdaterItem(m100Variables[i]);
                items.Add(item);
            }
            mDriver.RegisterData(items);
        }

        /// <summary>
        /// allowwrite stays false while the module identity, address, baud rate, user-mode layout
        /// and settings are read, and is set true again at the end. Any station address above 1
        /// disables the initialization group.
        /// </summary>
        private void readsettings() // Funkce pro načtení nastavení
        {
            allowwrite = false;
            readfirmware();
            readmodule();
            readaddress();
            readbaudrate();
            readusermode();
            readnastaveni();

            if (realadresamoduluFC091 > 1)
            {
                GbInitialization.Enabled = false;
            }

            allowwrite = true;
        }

        private void readfirmware() // Read firmware version
        {
            // Register 1, one word. A value of 259 is shown as "259 (103)".
            CreateAndRegisterVariables100(1, 1);
            mDriver.UpdateItem(mStatusItem);
            value = m100Variables[0].GetInt64(ValueSelection.Value, out attributes);
            LbFirmware.Text = "Firmware: ";
            // On a failed read no value is shown.
            if ((attributes.Quality & RuntimeValueQualities.CommunicationFailed) == RuntimeValueQualities.CommunicationFailed)
            {
                TbFirmwareHex.Text = "Read error!";
                return;
            }
            TbFirmwareHex.Text = Convert.ToString(value) + " (" + String.Format("{0:X}", value) + ")";
        }

        private void readmodule()  //Čtení modulu
        {
            // Register 0 holds the module identifier. This read does not check communication
            // quality. A mismatch only turns the box red and leaves LbModul unchanged. For
            // example, 1282 is shown as "1282 (502)" and counts as a match.
            CreateAndRegisterVariables100(0, 1);
            mDriver.UpdateItem(mStatusItem);
            long status = m100Variables[0].GetInt64(ValueSelection.Value, out attributes);

            if (status == 0x0502) // FC091
            {
                LbModul.Text = "FC091";
                TbModulHexa.Text = Convert.ToString(status) + " (" + String.Format("{0:X}", status) + ")";
                TbModulHexa.BackColor = System.Drawing.SystemColors.Control;
            }
            else
            {
                TbModulHexa.Text = Convert.ToString(status) + " (" + String.Format("{0:X}", status) + ")";
                TbModulHexa.BackColor = System.Drawing.Color.Red;
            }
        }

        private void readaddress()   //Čtení adresy
        {
            // Reads registers 2 and 3 as one block. Bit 0x100 of register 2 marks INIT mode. The
            // address is the low byte of register 3, so 0x0D05 gives 5. Red means the address read
            // from the module differs from the one this form talks to. The title always shows the
            // configured address.
            CreateAndRegisterVariables100(2, 2);
            mDriver.UpdateItem(mStatusItem);
            long status = m100Variables[0].GetInt64(ValueSelection.Value, out attributes);
            long address = m100Variables[1].GetInt64(ValueSelection.Value, out attributes);
            readadresamoduluFC091 = Convert.ToInt32(address & 0xFF);

            if ((status & 0x100) > 0)
            {
                TbAddress.Text = Convert.ToString(readadresamoduluFC091) + " (INIT)";
                TbAddress.BackColor = System.Drawing.Color.Yellow;
            }
            else
            {
                TbAddress.Text = Convert.ToString(readadresamoduluFC091);
                TbAddress.BackColor = System.Drawing.SystemColors.Control;

                if (readadresamoduluFC091 != realadresamoduluFC091)
                {
                    TbAddress.BackColor = System.Drawing.Color.Red;
                }
            }

            this.Text = "FC091 (" + Convert.ToString(realadresamoduluFC091) + ")";
            // Pre-fills the new-address box with the address read from the module, so an unchanged
            // value writes the same low byte back.
            CbNewAddress.Text = Convert.ToString(readadresamoduluFC091);
        }

        private void readbaudrate() //Čtení baudrate
        {
            CreateAndRegisterVariables100(3, 1);
            mDriver.UpdateItem(mStatusItem);
            value = m100Variables[0].GetInt64(ValueSelection.Value, out attributes);
            // The baud code is the high byte of register 3. For example, 0x0D05 gives 13, shown as
            // 9600. Codes outside 10–17 leave the combo box text unchanged.
            br = Convert.ToInt16((value & 0xFF00) >> 8);

            if (br == 10)
            {
                CbBaudrate.Text = "1200";
            }
            else if (br == 11)
            {
                CbBaudrate.Text = "2400";
            }
            else if (br == 12)
            {
                CbBaudrate.Text = "4800";
            }
            else if (br == 13)
            {
                CbBaudrate.Text = "9600";
            }
            else if (br == 14)
            {
                CbBaudrate.Text = "19200";
            }
            else if (br == 15)
            {
                CbBaudrate.Text = "38400";
            }
            else if (br == 16)
            {
                CbBaudrate.Text = "57600";
            }
            else if (br == 17)
            {
                CbBaudrate.Text = "115200";
            }
        }

        /// <summary>
        /// Access level 0 gives a fixed compact layout with the baud rate, initialization group and
        /// size buttons hidden. Levels 1 and 2 give the wide layout, with the initialization group
        /// only at level 1. Any other level leaves the layout as it is. bordersize must already be
        /// set, which FormFC091_Load does first.
        /// </summary>
        private void readusermode()  //Čtení usermod
        {
            if (Galsavel.FormMain.heslo == 0)
            {
                this.MaximumSize = new System.Drawing.Size(320, 515);
                this.MinimumSize = new System.Drawing.Size(320, 515);
                this.Size = new System.Drawing.Size(320, 515);

                LbBaudrate.Visible = false;
                CbBaudrate.Visible = false;
                GbInitialization.Visible = false;
                PbMinSize.Visible = false;
                PbMaxSize.Visible = false;
            }

            if (Galsavel.FormMain.heslo == 1)
            {

                this.MaximumSize = new System.Drawing.Size(725 + bordersize, 640 + bordersize);
                this.MinimumSize = new System.Drawing.Size(725 + bordersize, 640 + bordersize);
                this.Size = new System.Drawing.Size(725 + bordersize, 640 + bordersize);

                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                GbInitialization.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
            }

            if (Galsavel.FormMain.heslo == 2)
            {

                this.MaximumSize = new System.Drawing.Size(725 + bordersize, 515 + bordersize);
                this.MinimumSize = new System.Drawing.Size(725 + bordersize, 515 + bordersize);
                this.Size = new System.Drawing.Size(725 + bordersize, 515 + bordersize);

                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
                GbInitialization.Visible = false;
            }
        }

        /// <summary>
        /// Clears allowwrite while presencemode and allowedmodes run.
        /// </summary>
        private void readnastaveni()
        {
            allowwrite = false;

            presencemode();
            allowedmodes();

            allowwrite = true;
        }

        private void writealltoeeprom()
        {
            // ReadingTimer is stopped for the whole sequence and restarted on both exit paths.
            ReadingTimer.Enabled = false;

            // Sets bit 0 of register 2 while keeping its other bits.
            SetMaskValue(0x0001, 0x0001, 2);
            RuntimeValueAttributes attributes;
            // mStatus still holds the read made inside SetMaskValue. A failure there has already
            // shown "Set error!", so the method only restarts the timer and stops.
            mStatus.GetInt64(ValueSelection.Value, out attributes);
            if ((attributes.Quality & RuntimeValueQualities.CommunicationFailed) == RuntimeValueQualities.CommunicationFailed)
            {
                ReadingTimer.Enabled = true;
                return;
            }
            // A zero mask and zero value read register 3 and write it back unchanged.
            SetMaskValue(0x0000, 0x0000, 3);

            string errormessage = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
            string caption = "Writing to EEPROM finished";
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            DialogResult result = MessageBox.Show(errormessage, caption, buttons);

            ReadingTimer.Enabled = true;
        }

        private void FormFC091_Load(object sender, EventArgs e)
        {
            // bordersize and the module address must be set before readusermode and readsettings.
            // The register helpers use realadresamoduluFC091 as the station number.
            bordersize = System.Windows.Forms.SystemInformation.FrameBorderSize.Width;

            realadresamoduluFC091 = FormTransferChannel.adress;

            readusermode();
            readsettings();
            // Runs after readsettings, because the summary data takes the module name from
            // LbModul.
            createresumedata();

            serialPort1 = Galsavel.FormMain.calibratorport;
            ReadingTimer.Enabled = true;
        }

        private void FormFC091_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removes this channel and address from the transfer form's block and from the
            // description list.
            frmTransfer.BlockRemove(realadresamoduluFC091);
            Popis fry = new Popis();
            fry.Remove(channel, realadresamoduluFC091);
        }

        private void FormFC091_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 re-reads all settings and re-runs both tab handlers, in the same way as the
            // Refresh menu item.
            if (e.KeyCode == Keys.F5) // F5 refresh
            {
                readsettings();
                tabControl1_SelectedIndexChanged(sender, e);
                tabControl2_SelectedIndexChanged(sender, e);
            }

            if (e.KeyCode == Keys.F8) // F8 write to eeprom
            {
                writealltoeeprom();
            }
        }

        private void FormFC091_Activated(object sender, EventArgs e)
        {
            // Processes pending window messages only while the form is minimized.
            if (this.WindowState == FormWindowState.Minimized)
            {
                Application.DoEvents();
            }
        }

        private void CbNewAdress_Enter(object sender, EventArgs e)
        {
            // Stores the current text so that invalid input can be reverted to it.
            lastvalue = CbNewAddress.Text;
        }

        /// <summary>
        /// Only the range 1–255 is written. The two tests cannot both be true, so the XOR acts as
        /// an OR. Text that is not numeric or lies outside the Int16 range throws and is reverted.
        /// For example, "300" reverts, and "7" makes SetMaskValue put 7 into the low byte of
        /// register 3 while keeping the baud byte.
        /// </summary>
        private void CbNewAdress_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToInt16(CbNewAddress.Text) > 255) ^ (Convert.ToInt16(CbNewAddress.Text) <= 0))
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    ushort newadress = (ushort)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(0x00FF, newadress, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }

        private void CbNewAdress_KeyDown(object sender, KeyEventArgs e)
        {
            // The same check and write as on selection change, triggered by the Enter key.
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if ((Convert.ToInt16(CbNewAddress.Text) > 255) ^ (Convert.ToInt16(CbNewAddress.Text) <= 0))
                    {
                        CbNewAddress.Text = lastvalue;
                    }
                    else
                    {
                        ushort newadress = (ushort)Convert.ToInt16(CbNewAddress.Text);
                        SetMaskValue(0x00FF, newadress, 3);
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
        /// The same check and write again when focus leaves the box, so an address typed but not
        /// confirmed is still applied.
        /// </summary>
        private void CbNewAdress_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToInt16(CbNewAddress.Text) > 255) ^ (Convert.ToInt16(CbNewAddress.Text) <= 0))
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    ushort newadress = (ushort)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(0x00FF, newadress, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }

        private void createresumedata()
        {
            // Row 0 holds the channel, the address, the module name and the count of names in row
            // 1, which is 15. Row 1 lists the signal names. Row 2 is left unset.
            String[,] data = new string[3, 15];

            data[0, 0] = Convert.ToString(channel);
            data[0, 1] = Convert.ToString(realadresamoduluFC091);
            data[0, 2] = LbModul.Text;
            data[0, 3] = "15";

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
            data[1, 13] = "ACTUALCO2";
            data[1, 14] = "ACTUALCO2%";

            Galsavel.FormMain.FormResume.Add(data);
        }

        private void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click opens a new, independent graph window.
            FormGraph FGraph = new FormGraph();
            FGraph.Show();
        }

        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the register list for this module. It differs from the open-setting-file
            // handler only in its last argument.
            FormRegisterList FRL = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluFC091, channel, false);
            FRL.Show();
        }

        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegisterList FRL = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluFC091, channel, true);
            FRL.Show();
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same refresh as F5.
            readsettings();
            tabControl1_SelectedIndexChanged(sender, e);
            tabControl2_SelectedIndexChanged(sender, e);
        }
    }
}
