/*
 * Shows the settings and live values of one Modbus controller, reached over a serial, "TCP Gate"
 * or "TCP" channel. The constructor builds a ModbusUpdateDriver for that channel. Load then reads
 * firmware, module type, address, baud rate and settings, rebuilding and registering communication
 * variables for each read. After that, a timer polls live values on every tick. The fields
 * mStatus, mStatusItem and m100Variables are shared and replaced by each
 * CreateAndRegisterVariables call, so a read must use them before the next registration; writes go
 * through SetMaskValue, and the flag allowwrite keeps change handlers quiet while values are
 * loaded.
 */
namespace Caldelio
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using System.IO.Ports;


    using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
    using ESG.RcWare.SCADA.Runtime.Shared.Data;
    using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
    using graph_demo;
    using Galsavel;

    public partial class FormFC010 : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Frame border width in pixels, set in Load and added to the window sizes; it is 0 until
        /// Load runs, so readusermode must not run earlier.
        /// </summary>
        private int bordersize;

        /// <summary>
        /// Takes the channel index from FormTransferChannel.kanal and opens the driver here, while
        /// the module address is only set later in Load.
        /// </summary>
        public FormFC010(FormTransferChannel frmTransfer)
        {
            channel = FormTransferChannel.kanal;
            this.frmTransfer = frmTransfer;
            // Must run before CreateAndOpenChannelAndDriver, because that method sets
            // toolStripStatusUPTIME.Visible, which does not exist until the designer controls are
            // created.
            InitializeComponent();
            CreateAndOpenChannelAndDriver();
        }

        /// <summary>
        /// Read-modify-write of one holding register. It reads the register, clears the bits in
        /// mask, ORs in setvalue and writes the result back. For example, with 0x0D05 read, mask
        /// 0x00FF and setvalue 0x0012, the result is 0x0D00 | 0x0012 = 0x0D12. setvalue is ORed in
        /// unmasked, so any bits it has outside mask are set in the written value too.
        /// </summary>
        private void SetMaskValue(long mask, long setvalue, int adresa) // Vycistit masku pomoci nuly a vlozit setvalue (adresa 3=addres, 2=active settings)
        {
            // Builds a new mStatus with a write address and write function code. Any mStatus left
            // by CreateAndRegisterVariables100 is replaced, since those block variables carry no
            // write parameters.
            CreateAndRegisterVariables(adresa);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes setattributes;
            value = mStatus.GetInt64(ValueSelection.Value, out setattributes);
            // When the read failed, nothing is written, so a stale or zero value is never masked
            // and sent to the device.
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
                // The new value goes into RequestedValue, and WriteItem then sends it with
                // function code WriteMultipleRegisters at the same register address.
                mStatus.SetInt64Value(ValueSelection.RequestedValue, value, setattributes);
                mDriver.WriteItem(mStatusItem);
            }
        }

        /// <summary>
        /// Picks the channel object by the type string in COMCHANNEL[channel, 0]. "Serial" takes
        /// mSerialChannel, while "TCP Gate" and "TCP" both take mTCPChannel and also show the
        /// uptime label. The telegram time limit is then set from FormTransferChannel.timeout, in
        /// milliseconds.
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
        /// Sets up mStatus for a single holding register: one register is read at register, and
        /// written back at the same address.
        /// </summary>
        private void CreateAndRegisterVariables(int register)   //Vytvořit a registrovat proměnné
        {
            // Vytvorení variable
            mStatus = new Int64CommunicationVariable("", "", ValueAccess.ReadOnly, 0);

            // Kolekce variables
            UpdaterItemsList items = new UpdaterItemsList();

            ModbusHWAddress commParams = new ModbusHWAddress();
            // Convert.ToByte throws OverflowException for an address above 255 or below 0, so the
            // configured address must fit one byte.
            commParams.StationNumber = Convert.ToByte(realadresamoduluFC010);
            commParams.AnalogType = AnalogType.FourteenBitSigned;
            commParams.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
            commParams.ReadStartingAddress = register;
            commParams.ReadQuantityInputs = 1;
            commParams.WriteStartingAddress = register;
            commParams.WriteFunctionCode = FunctionCode.WriteMultipleRegisters;

            mStatus.CommunicationParameters = commParams;
            mStatusItem = new UpdaterItem(mStatus);
            items.Add(mStatusItem);

            // A new one-item list is registered on every call, and mStatusItem then refers to this
            // item only.
            mDriver.RegisterData(items);
        }

        /// <summary>
        /// Sets up a block read of length consecutive holding registers, starting at startadress.
        /// Item i reads from startadress + i with quantity length - i, so item 0 spans the whole
        /// block. For example, start 11 and length 9 gives item 0 reading registers 11 to 19, and
        /// item 3 reading 14 to 19 (six registers). Callers update only mStatusItem, then read
        /// m100Variables[k] for register startadress + k.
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
                    // mStatus is created only on the first pass and given the same ModbusHWAddress
                    // object as m100Variables[0], so both point at the start of the block.
                    mStatus = new Int64CommunicationVariable("M200 Stavy", "", ValueAccess.ReadOnly, 0);
                }

                m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "", ValueAccess.ReadOnly, 0);

                ModbusHWAddress commParams = new ModbusHWAddress();
                commParams.StationNumber = Convert.ToByte(realadresamoduluFC010);
                commParams.AnalogType = AnalogType.FourteenBitSigned;
                commParams.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
                commParams.ReadStartingAddress = startadress + i;
                // No write address or write function code is set here, so these variables are only
                // read; writes go through SetMaskValue instead.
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
        /// Reloads every shown setting. allowwrite stays false while controls are filled, so
        /// handlers that check it, such as CbBaudrate_SelectedIndexChanged, do not write the loaded
        /// values back.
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

            // Initialization is only offered when the configured address is 0 or 1; any higher
            // address disables the group.
            if (realadresamoduluFC010 > 1)
            {
                GbInitialization.Enabled = false;
            }

            allowwrite = true;
        }

        private void readfirmware() // Read firmware version
        {
            // Reads register 1 alone.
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
            // Shows the value in decimal with hex in brackets: 258 becomes "258 (102)".
            TbFirmwareHex.Text = Convert.ToString(value) + " (" + String.Format("{0:X}", value) + ")";
        }

        /// <summary>
        /// Reads register 0 and checks it against the FC010 type code. Its quality is not checked,
        /// so on a failed read the returned value is shown as it is.
        /// </summary>
        private void readmodule()  //Čtení modulu
        {
            CreateAndRegisterVariables100(0, 1);
            mDriver.UpdateItem(mStatusItem);
            long status = m100Variables[0].GetInt64(ValueSelection.Value, out attributes);

            // Only module type 0x0500 is labelled FC010. Any other type keeps the old label and is
            // shown in red.
            if (status == 0x0500) // FC010
            {
                // LbModul.Text is set only on a match. createresumedata and the register-list
                // forms use this label afterwards.
                LbModul.Text = "FC010";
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
            // One block read covers register 2 (status) and register 3 (address in the low byte).
            CreateAndRegisterVariables100(2, 2);
            mDriver.UpdateItem(mStatusItem);
            long status = m100Variables[0].GetInt64(ValueSelection.Value, out attributes);
            long address = m100Variables[1].GetInt64(ValueSelection.Value, out attributes);
            // Only the low byte is the address. For 0x0D05 in register 3, readadresamoduluFC010
            // becomes 5, and the high byte 0x0D is what readbaudrate decodes as the baud code.
            readadresamoduluFC010 = Convert.ToInt32(address & 0xFF);

            // Bit 0x100 of register 2 marks the INIT state. The address is then shown in yellow
            // and is not compared with the configured one.
            if ((status & 0x100) > 0)
            {
                TbAddress.Text = Convert.ToString(readadresamoduluFC010) + " (INIT)";
                TbAddress.BackColor = System.Drawing.Color.Yellow;
            }
            else
            {
                TbAddress.Text = Convert.ToString(readadresamoduluFC010);
                TbAddress.BackColor = System.Drawing.SystemColors.Control;

                // Red marks a device reporting a different address from the one this form polls
                // with.
                if (readadresamoduluFC010 != realadresamoduluFC010)
                {
                    TbAddress.BackColor = System.Drawing.Color.Red;
                }
            }

            // The title uses the configured address, but CbNewAddress is filled with the address
            // the device reported.
            this.Text = "FC010 (" + Convert.ToString(realadresamoduluFC010) + ")";
            CbNewAddress.Text = Convert.ToString(readadresamoduluFC010);
        }

        /// <summary>
        /// Decodes the baud code from the high byte of register 3. Codes 10 to 17 map to 1200
        /// through 115200; any other code leaves CbBaudrate.Text as it was.
        /// </summary>
        private void readbaudrate() //Čtení baudrate
        {
            CreateAndRegisterVariables100(3, 1);
            mDriver.UpdateItem(mStatusItem);
            value = m100Variables[0].GetInt64(ValueSelection.Value, out attributes);
            // Example: register 3 = 0x0D05 gives (0x0D05 & 0xFF00) >> 8 = 13, which is shown as
            // 9600.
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
        /// Sizes the window and shows or hides controls by Galsavel.FormMain.heslo. Values 0, 1 and
        /// 2 are handled; any other value changes nothing. Setting MinimumSize and MaximumSize to
        /// the same value pins the window to that size.
        /// </summary>
        private void readusermode()  //Čtení usermod
        {
            if (Galsavel.FormMain.heslo == 0)
            {
                // The compact size here adds no bordersize, unlike PbMinSize_Click, which adds it.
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

                // Value 1 gets the tallest window (640 high), because the initialization group is
                // shown as well.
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
        /// Wraps presencemode and allowedmodes with allowwrite false. Because it sets allowwrite
        /// back to true itself, allowwrite is already true when control returns to readsettings.
        /// </summary>
        private void readnastaveni()
        {
            allowwrite = false;

            presencemode();
            allowedmodes();

            allowwrite = true;
        }

        /// <summary>
        /// Sets bit 0 of register 2 to request the EEPROM write, then writes register 3 back
        /// unchanged, since mask 0 and value 0 keep every bit.
        /// </summary>
        private void writealltoeeprom()
        {
            // Polling stops for the whole sequence. That includes the modal message box, whose
            // message loop would otherwise let ticks run in between.
            ReadingTimer.Enabled = false;

            SetMaskValue(0x0001, 0x0001, 2);
            RuntimeValueAttributes attributes;
            // mStatus here is the register-2 variable left by the first SetMaskValue call. If it
            // failed, the second write and the message are skipped and polling restarts.
            mStatus.GetInt64(ValueSelection.Value, out attributes);
            if ((attributes.Quality & RuntimeValueQualities.CommunicationFailed) == RuntimeValueQualities.CommunicationFailed)
            {
                ReadingTimer.Enabled = true;
                return;
            }
            SetMaskValue(0x0000, 0x0000, 3);

            string errormessage = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
            string caption = "Writing to EEPROM finished";
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            DialogResult result = MessageBox.Show(errormessage, caption, buttons);

            ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// Order matters here. bordersize must be set before readusermode uses it.
        /// realadresamoduluFC010 must be set before readsettings, because every variable takes its
        /// station number from it. createresumedata needs LbModul.Text, which readmodule fills.
        /// </summary>
        private void FormFC010_Load(object sender, EventArgs e)
        {
            bordersize = System.Windows.Forms.SystemInformation.FrameBorderSize.Width;

            realadresamoduluFC010 = FormTransferChannel.adress;

            readusermode();
            readsettings();
            createresumedata();

            serialPort1 = Galsavel.FormMain.calibratorport;
            // Polling only starts after the first full read, so a tick never runs on unset
            // controls.
            ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// Releases what this form holds for its channel and address: the frmTransfer block and the
        /// Popis entry.
        /// </summary>
        private void FormFC010_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmTransfer.BlockRemove(realadresamoduluFC010);
            Popis fry = new Popis();
            fry.Remove(channel, realadresamoduluFC010);
        }

        /// <summary>
        /// F5 does the same as the Refresh menu item, and F8 does the same as the EEPROM write
        /// button and menu item.
        /// </summary>
        private void FormFC010_KeyDown(object sender, KeyEventArgs e)
        {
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

        /// <summary>
        /// Processes pending messages when the form is activated while minimized.
        /// </summary>
        private void FormFC010_Activated(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Remembers the text on entry, so an invalid entry can be put back.
        /// </summary>
        private void CbNewAdress_Enter(object sender, EventArgs e)
        {
            lastvalue = CbNewAddress.Text;
        }

        /// <summary>
        /// Validates and writes a new address. The same logic runs on Return and on Leave, so keep
        /// all three handlers in step when changing it.
        /// </summary>
        private void CbNewAdress_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The two tests cannot both be true, so the XOR works as an OR that rejects 0,
                // negatives and anything above 255. Non-numbers throw FormatException, and values
                // outside the short range throw OverflowException; both land in the catch, which
                // restores lastvalue.
                if ((Convert.ToInt16(CbNewAddress.Text) > 255) ^ (Convert.ToInt16(CbNewAddress.Text) <= 0))
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    ushort newadress = (ushort)Convert.ToInt16(CbNewAddress.Text);
                    // Mask 0x00FF replaces only the low byte of register 3 and keeps the baud code
                    // in the high byte. Entering 12 with 0x0D05 stored writes 0x0D0C.
                    SetMaskValue(0x00FF, newadress, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }

        /// <summary>
        /// Same validation and write as the selection handler, but only when Return is pressed.
        /// </summary>
        private void CbNewAdress_KeyDown(object sender, KeyEventArgs e)
        {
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
        /// Same validation and write again when focus leaves the combo box.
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

        /// <summary>
        /// Builds the summary row for this module and passes it to Galsavel.FormMain.FormResume.
        /// Row 1 names the values in the order of the slot indices 0 to 12 used in
        /// ReadingTimer_Tick.
        /// </summary>
        private void createresumedata()
        {
            // Row 0 holds channel, address, module name and point count. The count "13" must match
            // the thirteen names in row 1.
            String[,] data = new string[3, 13];

            data[0, 0] = Convert.ToString(channel);
            data[0, 1] = Convert.ToString(realadresamoduluFC010);
            data[0, 2] = LbModul.Text;
            data[0, 3] = "13";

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
            // Each click opens a new graph window.
            FormGraph FGraph = new FormGraph();
            FGraph.Show();
        }

        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This item and the one below open the same register-list form with the same module,
            // address and channel; they differ only in the last flag (false here, true there).
            FormRegisterList FRL = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluFC010, channel, false);
            FRL.Show();
        }

        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegisterList FRL = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluFC010, channel, true);
            FRL.Show();
        }

        /// <summary>
        /// Same steps as F5: reload the settings, then rerun both tab-change handlers so the
        /// visible tabs are read again.
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            readsettings();
            tabControl1_SelectedIndexChanged(sender, e);
            tabControl2_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Runs on each poll tick. It reads the controller register by register, so the order of
        /// Update calls decides which register a later bit test sees. Each m.Update slot index (0
        /// to 12) pairs one shown value with its own slot.
        /// </summary>
        private void ReadingTimer_Tick(Object sender, EventArgs e)
        {
            // RTC starts at index 3. Each later Update moves it to another index, and LongValue is
            // then the value for that index.
            Register RTC = new Register(channel, realadresamoduluFC010, 3);
            Popis m = new Popis();
            // An ErrorValue of 1 counts as disconnected; any other value shows "Connected...".
            toolStripStatusSTATUS.Text = RTC.ErrorValue == 1 ? "Disconnected!" : "Connected...";
            // Bit 0x0100 drives the INIT label and bit 0x8000 the commissioning label.
            toolStripStatusINIT.Visible = (RTC.LongValue & 0x0100) == 0
                ? false
                : true;
            if ((RTC.LongValue & 0x8000) > 0)
                toolStripStatusCOMMISSIONING.Visible = true;
            else
                toolStripStatusCOMMISSIONING.Visible = false;
            // In index 7, 0x0100 and 0x0200 are the two digital inputs, 0x0001 is heat, 0x0002 is
            // cool, and 0x0004, 0x0008 and 0x0010 are fan stages 1 to 3. A set bit turns its
            // button green; a clear bit sets Color.Empty.
            RTC.Update(channel, realadresamoduluFC010, 7);
            if ((RTC.LongValue & 0x0100) > 0)
            {
                btdi1.BackColor = Color.LightGreen;
                m.Update(channel, realadresamoduluFC010, "1", 0);
            }
            else
            {
                btdi1.BackColor = Color.Empty;
                m.Update(channel, realadresamoduluFC010, "0", 0);
            }
            if ((RTC.LongValue & 0x0200) > 0)
            {
                btdi2.BackColor = Color.LightGreen;
                m.Update(channel, realadresamoduluFC010, "1", 1);
            }
            else
            {
                btdi2.BackColor = Color.Empty;
                m.Update(channel, realadresamoduluFC010, "0", 1);
            }
            if ((RTC.LongValue & 0x0001) > 0)
            {
                btoutheat.BackColor = Color.LightGreen;
                m.Update(channel, realadresamoduluFC010, "1", 2);
            }
            else
            {
                btoutheat.BackColor = Color.Empty;
                m.Update(channel, realadresamoduluFC010, "0", 2);
            }
            if ((RTC.LongValue & 0x0002) > 0)
            {
                btoutcool.BackColor = Color.LightGreen;
                m.Update(channel, realadresamoduluFC010, "1", 3);
            }
            else
            {
                btoutcool.BackColor = Color.Empty;
                m.Update(channel, realadresamoduluFC010, "0", 3);
            }
            if ((RTC.LongValue & 0x0004) > 0)
            {
                btoutfan1.BackColor = Color.LightGreen;
                m.Update(channel, realadresamoduluFC010, "1", 4);
            }
            else
            {
                btoutfan1.BackColor = Color.Empty;
                m.Update(channel, realadresamoduluFC010, "0", 4);
            }
            if ((RTC.LongValue & 0x0008) > 0)
            {
                btoutfan2.BackColor = Color.LightGreen;
                m.Update(channel, realadresamoduluFC010, "1", 5);
            }
            else
            {
                btoutfan2.BackColor = Color.Empty;
                m.Update(channel, realadresamoduluFC010, "0", 5);
            }
            if ((RTC.LongValue & 0x0010) > 0)
            {
                btoutfan3.BackColor = Color.LightGreen;
                m.Update(channel, realadresamoduluFC010, "1", 6);
            }
            else
            {
                btoutfan3.BackColor = Color.Empty;
                m.Update(channel, realadresamoduluFC010, "0", 6);
            }

            // Indices 49 to 52 are packed BCD: each byte holds two decimal digits, with the tens
            // in the upper nibble.
            RTC.Update(channel, realadresamoduluFC010, 49);
            // Example: index 49 = 0x4523 gives seconds 3 + 2*10 = 23 from the low byte, and
            // minutes 5 + 4*10 = 45 from the high byte.
            Double Seconds = (RTC.LongValue & 0x000f) +
                ((RTC.LongValue & 0x00f0) >> 4) * 10;
            // Seconds and minutes are padded to two digits, but hours are not, so the clock reads
            // like 7:05:09.
            if (Seconds < 10) { cassec = "0" + Convert.ToString(Seconds); }
            else cassec = Convert.ToString(Seconds);
            Double Minutes =
                ((RTC.LongValue & 0x0f00) >> 8) + ((RTC.LongValue & 0xf000) >> 12) * 10;
            if (Minutes < 10) { casmin = "0" + Convert.ToString(Minutes); }
            else { casmin = Convert.ToString(Minutes); }
            RTC.Update(channel, realadresamoduluFC010, 50);
            Double Hours = (RTC.LongValue & 0x000f) +
                ((RTC.LongValue & 0x00f0) >> 4) * 10;
            Tb_RTC_Time.Text = Convert.ToString(Hours + ":" + casmin + ":" + cassec);
            // The day of the week is the BCD high byte of index 50. Only 1 to 7 map to Monday to
            // Sunday; any other value leaves Tb_RTC_Day as it was.
            Double DayInWeek =
                ((RTC.LongValue & 0x0f00) >> 8) + ((RTC.LongValue & 0xf000) >> 12) * 10;
            RTC.Update(channel, realadresamoduluFC010, 51);
            Double Daynumber = (RTC.LongValue & 0x000f) +
                ((RTC.LongValue & 0x00f0) >> 4) * 10;
            Double Month =
                ((RTC.LongValue & 0x0f00) >> 8) + ((RTC.LongValue & 0xf000) >> 12) * 10;

            RTC.Update(channel, realadresamoduluFC010, 52);
            // The year is two BCD digits; 2000 is added when the date is shown.
            Double Year = (RTC.LongValue & 0x000f) +
                ((RTC.LongValue & 0x00f0) >> 4) * 10;
            if (DayInWeek == 1)
                Tb_RTC_Day.Text = "Monday";
            else if (DayInWeek == 2)
                Tb_RTC_Day.Text = "Tuesday";
            else if (DayInWeek == 3)
                Tb_RTC_Day.Text = "Wednesday";
            else if (DayInWeek == 4)
                Tb_RTC_Day.Text = "Thursday";
            else if (DayInWeek == 5)
                Tb_RTC_Day.Text = "Friday";
            else if (DayInWeek == 6)
                Tb_RTC_Day.Text = "Saturday";
            else if (DayInWeek == 7)
                Tb_RTC_Day.Text = "Sunday";
            // The date is shown as day.month.year, without zero padding.
            Tb_RTC_Date.Text = Daynumber + "." + Month + "." + Convert.ToString(2000 + Year);

            //GBSynchroPCTime
            if (ChbSynchronizePCTime.Checked)
            {
                // While the checkbox is ticked, the synchronize fields follow the PC clock on each
                // tick. Seconds and minutes are padded, the hour is not, and the day name comes
                // from DayOfWeek.ToString, which gives English names.
                TbSynchronizeSeconds.Text = DateTime.Now.Second.ToString().PadLeft(2, '0');
                TbSynchronizeMinute.Text = DateTime.Now.Minute.ToString().PadLeft(2, '0');
                TbSynchronizeHour.Text = DateTime.Now.Hour.ToString();
                TbSynchronizeDaynumber.Text = DateTime.Now.Day.ToString();
                TbSynchronizeMonth.Text = DateTime.Now.Month.ToString();
                TbSynchronizeYear.Text = DateTime.Now.Year.ToString();
                CbSynchronizeDay.Text = DateTime.Now.DayOfWeek.ToString();
            }

            long Pidtempoutput;
            //nacteni PID hodnot Heat
            RTC.Update(channel, realadresamoduluFC010, 8);
            Pidtempoutput = ((RTC.LongValue & 0x00ff) >> 0);
            // The low byte of index 8 is read as a signed byte: 0x64 shows 100%, and 0xFF shows
            // -1%.
            sbyte PIDHeat = (sbyte)Pidtempoutput;
            TbPIDHeat.Text = Convert.ToString(PIDHeat) + "%";
            m.Update(channel, realadresamoduluFC010, Convert.ToString(PIDHeat), 7);

            //nacteni PID hodnot Cool
            RTC.Update(channel, realadresamoduluFC010, 8);
            // The cool output is the high byte of index 8, read the same way as the heat output.
            Pidtempoutput = (RTC.LongValue & 0xff00);
            Pidtempoutput = (Pidtempoutput >> 8);
            sbyte PIDCool = (sbyte)Pidtempoutput;
            TbPIDCool.Text = Convert.ToString(PIDCool) + "%";
            m.Update(channel, realadresamoduluFC010, Convert.ToString(PIDCool), 8);

            //nacteni fanspeed           
            RTC.Update(channel, realadresamoduluFC010, 9);
            // The low byte of index 9 is the fan speed, read as a signed byte. The high byte,
            // decoded next, is a communication state.
            long Fanspeed = ((RTC.LongValue & 0x00ff) >> 0);
            sbyte OFan = (sbyte)Fanspeed;
            TbFanspeed.Text = Convert.ToString(OFan);
            m.Update(channel, realadresamoduluFC010, TbFanspeed.Text, 9);

            //nacteni uctranpcomm
            long UCcomm = RTC.LongValue & 0xff00;
            UCcomm = UCcomm >> 8;
            // The text is cleared first, so codes other than 0 to 3 leave it empty, and slot 10 is
            // not updated for them.
            TbUCcommstate.Text = "";
            if (UCcomm == 0)
            {
                TbUCcommstate.Text = "OK";
                m.Update(channel, realadresamoduluFC010, "0", 10);
            }
            if (((RTC.LongValue & 0xff00) >> 8) == 1)
            {
                TbUCcommstate.Text = "Timeout";
                m.Update(channel, realadresamoduluFC010, "1", 10);
            }
            if (((RTC.LongValue & 0xff00) >> 8) == 2)
            {
                TbUCcommstate.Text = "MB exception";
                m.Update(channel, realadresamoduluFC010, "2", 10);
            }
            if (((RTC.LongValue & 0xff00) >> 8) == 3)
            {
                TbUCcommstate.Text = "MB error";
                m.Update(channel, realadresamoduluFC010, "3", 10);
            }

            //nacteni THtempinside
            long Temperaturevalue;
            RTC.Update(channel, realadresamoduluFC010, 21);
            // The cast to short sign-extends the low 16 bits. (~x + 1) is -x, and dividing by -100
            // then gives x / 100. Raw 2150 gives 21.50; raw 0xFF9C is -100 and gives -1.00.
            Temperaturevalue = (short)RTC.LongValue;
            double TempInside = (Convert.ToDouble(~Temperaturevalue + 1)) / -100;
            TbActTemp.Text = String.Format("{0:F2}", TempInside) + "°C";
            m.Update(channel, realadresamoduluFC010, String.Format("{0:F2}", TempInside), 11);

            //nacteni THtempoutside
            RTC.Update(channel, realadresamoduluFC010, 22);
            Temperaturevalue = (short)RTC.LongValue;
            double TempOutside = (Convert.ToDouble(~Temperaturevalue + 1)) / -100;
            TbOutsideTemp.Text = String.Format("{0:F2}", TempOutside);
            m.Update(channel, realadresamoduluFC010, String.Format("{0:F2}", TempOutside), 12);

            //vycteni modbus chyby
            RTC.Update(channel, realadresamoduluFC010, 25);
            // The high byte of index 25 is appended to the communication state: ",OK" for 0,
            // otherwise ",E" and the number.
            byte errorMB = (byte)((RTC.LongValue & 0xff00) >> 8);
            if (errorMB == 0)
            {
                TbUCcommstate.Text = TbUCcommstate.Text + ",OK";
            }
            else
            {
                TbUCcommstate.Text = TbUCcommstate.Text + ",E " + errorMB;
            }

            // The low bits of register 25 give the active presence mode; Comfort wins over
            // Precomfort and Precomfort over Economy.
            if ((RTC.LongValue & 0x01) > 0)
                TbActMode.Text = "Comfort/Day";
            else if ((RTC.LongValue & 0x02) > 0)
                TbActMode.Text = "Precomfort/Night";
            else if ((RTC.LongValue & 0x04) > 0)
                TbActMode.Text = "Economy/Depress";

            // Indices 12, 13 and 14 use the same signed hundredths decoding as the temperatures
            // above.
            RTC.Update(channel, realadresamoduluFC010, 12);
            Temperaturevalue = (short)RTC.LongValue;
            double setTempCorr = (Convert.ToDouble(~Temperaturevalue + 1)) / -100;
            TbSetTempCorr.Text = String.Format("{0:F2}", setTempCorr) + "°C";

            RTC.Update(channel, realadresamoduluFC010, 13);
            Temperaturevalue = (short)RTC.LongValue;
            double setpHeat = (Convert.ToDouble(~Temperaturevalue + 1)) / -100;
            TbSetptHeat.Text = String.Format("{0:F2}", setpHeat) + "°C";

            RTC.Update(channel, realadresamoduluFC010, 14);
            Temperaturevalue = (short)RTC.LongValue;
            double setpCool = (Convert.ToDouble(~Temperaturevalue + 1)) / -100;
            TbSetptCool.Text = String.Format("{0:F2}", setpCool) + "°C";

            // The raw value of index 6 is shown as a number.
            RTC.Update(channel, realadresamoduluFC010, 6);
            PictureEepromWrite.Text = RTC.LongValue.ToString();

            //Uptime
            RTC.Update(channel, realadresamoduluFC010, 1000);
            // Index 1000 is taken as the low word and index 1001 as the high word. With 5 and 2
            // the uptime shows 2 * 65536 + 5 = 131077.
            long time1 = RTC.LongValue;
            RTC.Update(channel, realadresamoduluFC010, 1001);
            long time2 = (RTC.LongValue << 16);
            toolStripStatusUPTIME.Text = "Uptime: " + Convert.ToString(time1 + time2);
        }

        /// <summary>
        /// Maps the chosen baud rate back to its code, the inverse of readbaudrate, and writes it
        /// to the high byte of register 3. It does nothing while allowwrite is false during
        /// loading.
        /// </summary>
        private void CbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (allowwrite)
            {
                if (CbBaudrate.Text == "1200") { br = 10; }
                if (CbBaudrate.Text == "2400") { br = 11; }
                if (CbBaudrate.Text == "4800") { br = 12; }
                if (CbBaudrate.Text == "9600") { br = 13; }
                if (CbBaudrate.Text == "19200") { br = 14; }
                if (CbBaudrate.Text == "38400") { br = 15; }
                if (CbBaudrate.Text == "57600") { br = 16; }
                if (CbBaudrate.Text == "115200") { br = 17; }
                // Example: 19200 gives code 14, so 0x0E00 replaces the high byte and leaves the
                // address byte alone. Text that matches no rate keeps the previous value of br.
                ushort baudHighByte = (ushort)(br << 8);
                SetMaskValue(0xff00, baudHighByte, 3);
                CbBaudrate.BackColor = SystemColors.Window;
            }
        }

        private void BtWriteAllToEeprom_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        /// <summary>
        /// Asks the device to initialize its EEPROM by setting bit 0x0010 of register 2, then
        /// re-reads register 2 and reports the result.
        /// </summary>
        private void BtInitialization_Click(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = false;
            TbInitialization.AppendText("");
            TbInitialization.AppendText("Initializating eeprom...\r\n");
            SetMaskValue(0x0010, 0x0010, 2);
            // Blocks the UI thread for 500 ms before the status is read back; with polling off, no
            // tick runs in the meantime.
            System.Threading.Thread.Sleep(500);
            CreateAndRegisterVariables100(2, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes aa;
            // This raw read of register 2 is tested for bit 0x0400. If the bit is set,
            // initialization is taken as done and all settings are reloaded.
            long initStatus = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value, out aa,
                ValueTransformation.Raw);

            if ((initStatus & 0x0400) > 0)
            {
                readsettings();
                TbInitialization.AppendText("Initialization eeprom: OK!" + "\r\n");
            }
            else
            {
                TbInitialization.AppendText("Initialization eeprom: ERROR!" + "\r\n");
            }
            ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// FormatException and OverflowException, the errors that Convert parsing throws, are shown
        /// in a message box; other exceptions are not caught here.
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
        /// Polling is paused while the field has focus. Each tick rewrites TbOutsideTemp.Text,
        /// which would overwrite what is being typed.
        /// </summary>
        private void TbOutsideTemp_Enter(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = false;
        }

        /// <summary>
        /// Every key press stops polling. Only Return validates, writes and restarts it; for other
        /// keys, polling stays off until TbOutsideTemp_Leave restarts it.
        /// </summary>
        private void TbOutsideTemp_KeyDown(object sender, KeyEventArgs e)
        {

            ReadingTimer.Enabled = false;
            long outsideTempHundredths;
            string messageBoxText;
            string caption2;
            MessageBoxButtons button2;
            DialogResult result;
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // v <= 199.99 XOR v < -199.99 is true only for -199.99 <= v <= 199.99. Below
                    // -199.99 both tests are true, and above 199.99 both are false, so both are
                    // rejected. Parsing uses the current culture.
                    if ((Convert.ToDouble(TbOutsideTemp.Text) <= 199.99 ^
                        Convert.ToDouble(TbOutsideTemp.Text) < -199.99))
                    {
                        Monitor.Enter(this);
                        // The value is stored in hundredths, so 21.5 becomes 2150. Convert.ToInt64
                        // rounds to the nearest whole number, so any third decimal place is
                        // rounded away.
                        outsideTempHundredths = Convert.ToInt64((Convert.ToDouble(TbOutsideTemp.Text) * 100));
                        SetMaskValue(0xffff, outsideTempHundredths, 21);
                        lastvalue = TbOutsideTemp.Text;
                        Monitor.Exit(this);
                    }
                        //chyba
                    else
                    {
                        messageBoxText = "Only number (-199,99 -> +199,99)";
                        caption2 = "Only number (-199,99 -> +199,99)";
                        button2 = MessageBoxButtons.OK;
                        result = MessageBox.Show(messageBoxText, caption2, button2);
                        TbOutsideTemp.Text = lastvalue;
                    }
                    // On Return, polling restarts whether the value was written or rejected; a
                    // parse failure restarts it in the catch instead.
                    ReadingTimer.Enabled = true;
                }
            }
            catch (Exception)
            {
                messageBoxText = "Only number (-199,99 -> +199,99)";
                caption2 = "Only number (-199,99 -> +199,99)";
                button2 = MessageBoxButtons.OK;
                result = MessageBox.Show(messageBoxText, caption2, button2);
                TbOutsideTemp.Text = lastvalue;
                ReadingTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Runs the same validation and write as the Return key. Polling always restarts at the
        /// end, which also ends the pause begun in Enter or KeyDown.
        /// </summary>
        private void TbOutsideTemp_Leave(object sender, EventArgs e)
        {
            long outsideTempHundredths;
            string messageBoxText;
            string caption2;
            MessageBoxButtons button2;
            DialogResult result;
            try
            {
                // Same range check as in KeyDown: only -199.99 to 199.99 is accepted.
                if ((Convert.ToDouble(TbOutsideTemp.Text) <= 199.99 ^
                    Convert.ToDouble(TbOutsideTemp.Text) < -199.99))
                {
                    //pouze dve desetinna mista !!!!!!
                    Monitor.Enter(this);
                    outsideTempHundredths = Convert.ToInt64((Convert.ToDouble(TbOutsideTemp.Text) * 100));
                    SetMaskValue(0xffff, outsideTempHundredths, 21);
                    lastvalue = TbOutsideTemp.Text;
                    Monitor.Exit(this);
                }
                    //chyba
                else
                {
                    messageBoxText = "Only number (-199,99 -> +199,99)";
                    caption2 = "Only number (-199,99 -> +199,99)";
                    button2 = MessageBoxButtons.OK;
                    result = MessageBox.Show(messageBoxText, caption2, button2);
                    TbOutsideTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                messageBoxText = "Only number (-199,99 -> +199,99)";
                caption2 = "Only number (-199,99 -> +199,99)";
                button2 = MessageBoxButtons.OK;
                result = MessageBox.Show(messageBoxText, caption2, button2);
                TbOutsideTemp.Text = lastvalue;
            }
            ReadingTimer.Enabled = true;
        }


        /// <summary>
        /// Reads the temperature settings in two blocks. The first is registers 11 to 19, of which
        /// 11 and 14 to 19 are used; the second is registers 32 to 38, of which 32 to 35 are used.
        /// Each value is a signed 16-bit count of hundredths.
        /// </summary>
        private void temperature()
        {
            CreateAndRegisterVariables100(11, 9);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attr;

            long temptemperature = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Raw);

            // The (Int16) cast makes raw 0xFF38 read as -200, shown as -2.00. Raw 2150 shows
            // 21.50.
            Double SetTempCorrection = Convert.ToDouble((Int16)temptemperature) / 100;
            Tb_Temperature_SetTempCorrection.Text = String.Format("{0:F2}", SetTempCorrection);
            temptemperature = ((CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.Value, out attr,
                ValueTransformation.Raw);
            Double Temperature_SetDayHeatingTemp = Convert.ToDouble((Int16)temptemperature) / 100;
            Tb_Temperature_SetDayHeatingTemp.Text = String.Format("{0:F2}", Temperature_SetDayHeatingTemp);
            temptemperature = ((CommunicationVariable)m100Variables[4]).GetInt64(ValueSelection.Value, out attr,
                ValueTransformation.Raw);
            Double Temperature_SetNightHeatingTemp = Convert.ToDouble((Int16)temptemperature) / 100;
            Tb_Temperature_SetNightHeatingTemp.Text = String.Format("{0:F2}", Temperature_SetNightHeatingTemp);
            temptemperature = ((CommunicationVariable)m100Variables[5]).GetInt64(ValueSelection.Value, out attr,
                ValueTransformation.Raw);
            Double Temperature_SetDepressionHeatingTemp = Convert.ToDouble((Int16)temptemperature) / 100;
            Tb_Temperature_SetDepressionHeatingTemp.Text = String.Format("{0:F2}", Temperature_SetDepressionHeatingTemp);
            temptemperature = ((CommunicationVariable)m100Variables[6]).GetInt64(ValueSelection.Value, out attr,
                ValueTransformation.Raw);
            Double Temperature_SetDayCoolingTemp = Convert.ToDouble((Int16)temptemperature) / 100;
            Tb_Temperature_SetDayCoolingTemp.Text = String.Format("{0:F2}", Temperature_SetDayCoolingTemp);
            temptemperature = ((CommunicationVariable)m100Variables[7]).GetInt64(ValueSelection.Value, out attr,
                ValueTransformation.Raw);
            Double Temperature_SetNightCoolingTemp = Convert.ToDouble((Int16)temptemperature) / 100;
            Tb_Temperature_SetNightCoolingTemp.Text = String.Format("{0:F2}", Temperature_SetNightCoolingTemp);
            temptemperature = ((CommunicationVariable)m100Variables[8]).GetInt64(ValueSelection.Value, out attr,
                ValueTransformation.Raw);
            Double Temperature_SetDepressionCoolingTemp = Convert.ToDouble((Int16)temptemperature) / 100;
            Tb_Temperature_SetDepressionCoolingTemp.Text = String.Format("{0:F2}", Temperature_SetDepressionCoolingTemp);

            // A second registration replaces m100Variables, so every use of the first block must
            // come before this line.
            CreateAndRegisterVariables100(32, 7);
            mDriver.UpdateItem(mStatusItem);
            temptemperature = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value, out attr,
                ValueTransformation.Raw);
            // The minimum is stored as a magnitude, so it is shown divided by -100: raw 300 gives
            // -3.00. Both limits are kept as the range for the set-temperature correction.
            Double SMinRelativeTempCorrection = Convert.ToDouble((Int16)temptemperature) / -100;
            Tb_Temperature_MinRelativeTempCorrection.Text = String.Format("{0:F2}", SMinRelativeTempCorrection);
            valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;
            temptemperature = ((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.Value, out attr,
                ValueTransformation.Raw);
            Double SMaxRelativeTempCorrection = Convert.ToDouble((Int16)temptemperature) / 100;
            Tb_Temperature_MaxRelativeTempCorrection.Text = String.Format("{0:F2}", SMaxRelativeTempCorrection);
            valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text;
            temptemperature = ((CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.Value, out attr,
                ValueTransformation.Raw);
            Double SMinUserSettingsTemp = Convert.ToDouble((Int16)temptemperature) / 100;
            Tb_Temperature_MinUserSettingsTemp.Text = String.Format("{0:F2}", SMinUserSettingsTemp);
            temptemperature = ((CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.Value, out attr,
                ValueTransformation.Raw);
            Double SMaxUserSettingsTemp = Convert.ToDouble((Int16)temptemperature) / 100;
            Tb_Temperature_MaxUserSettingsTemp.Text = String.Format("{0:F2}", SMaxUserSettingsTemp);
        }

        /// <summary>
        /// Register 46 holds which fan modes are allowed, and register 23 which mode is set. Both
        /// use the same bits: 0x01 Auto, 0x02 Off, 0x04, 0x08 and 0x10 Manual 1 to 3.
        /// </summary>
        private void fanmode()
        {
            CreateAndRegisterVariables100(46, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attr;
            long fmodeallowed = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Raw);

            // Each allowed bit ticks its checkbox and enables its radio button and pictures. A
            // clear bit disables them, so that mode cannot be picked.
            if ((fmodeallowed & 0x0001) > 0)
            {
                Chb_FanMode_Allowed_Auto.Checked = true;
                Rb_FanMode_Set_Auto.Enabled = true;
                pictureBox40.Enabled = true;
                pictureBox41.Enabled = true;
            }
            else
            {
                Chb_FanMode_Allowed_Auto.Checked = false;
                Rb_FanMode_Set_Auto.Enabled = false;
                pictureBox40.Enabled = false;
                pictureBox41.Enabled = false;
            }
            if ((fmodeallowed & 0x0002) > 0)
            {
                Chb_FanMode_Allowed_Off.Checked = true;
                Rb_FanMode_Set_Off.Enabled = true;
                pictureBox38.Enabled = true;
                pictureBox36.Enabled = true;
            }
            else
            {
                Chb_FanMode_Allowed_Off.Checked = false;
                Rb_FanMode_Set_Off.Enabled = false;
                pictureBox38.Enabled = false;
                pictureBox36.Enabled = false;
            }
            if ((fmodeallowed & 0x0004) > 0)
            {
                Chb_FanMode_Allowed_Man1.Checked = true;
                Rb_FanMode_Set_Man1.Enabled = true;
                pictureBox34.Enabled = true;
                pictureBox35.Enabled = true;
                pictureBox37.Enabled = true;


            }
            else
            {
                Chb_FanMode_Allowed_Man1.Checked = false;
                Rb_FanMode_Set_Man1.Enabled = false;
                pictureBox34.Enabled = false;
                pictureBox35.Enabled = false;
                pictureBox37.Enabled = false;
            }
            if ((fmodeallowed & 0x0008) > 0)
            {
                Chb_FanMode_Allowed_Man2.Checked = true;
                Rb_FanMode_Set_Man2.Enabled = true;
                pictureBox31.Enabled = true;
                pictureBox32.Enabled = true;
                pictureBox33.Enabled = true;
                pictureBox39.Enabled = true;
            }
            else
            {
                Chb_FanMode_Allowed_Man2.Checked = false;
                Rb_FanMode_Set_Man2.Enabled = false;
                pictureBox31.Enabled = false;
                pictureBox32.Enabled = false;
                pictureBox33.Enabled = false;
                pictureBox39.Enabled = false;
            }
            if ((fmodeallowed & 0x0010) > 0)
            {
                Chb_FanMode_Allowed_Man3.Checked = true;
                Rb_FanMode_Set_Man3.Enabled = true;
                pictureBox43.Enabled = true;
                pictureBox44.Enabled = true;
                pictureBox45.Enabled = true;
                pictureBox46.Enabled = true;
                pictureBox47.Enabled = true;

            }
            else
            {
                Chb_FanMode_Allowed_Man3.Checked = false;
                Rb_FanMode_Set_Man3.Enabled = false;
                pictureBox43.Enabled = false;
                pictureBox44.Enabled = false;
                pictureBox45.Enabled = false;
                pictureBox46.Enabled = false;
                pictureBox47.Enabled = false;
            }

            // Each radio button is set from its own bit, independently of the others.
            CreateAndRegisterVariables100(23, 1);
            mDriver.UpdateItem(mStatusItem);
            fmodeallowed = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Raw);

            if ((fmodeallowed & 0x0001) > 0)
            {
                Rb_FanMode_Set_Auto.Checked = true;
            }
            else
            {

                Rb_FanMode_Set_Auto.Checked = false;
            }
            if ((fmodeallowed & 0x0002) > 0)
            {
                Rb_FanMode_Set_Off.Checked = true;
            }
            else
            {


                Rb_FanMode_Set_Off.Checked = false;
            }
            if ((fmodeallowed & 0x0004) > 0)
            {
                Rb_FanMode_Set_Man1.Checked = true;
            }
            else
            {


                Rb_FanMode_Set_Man1.Checked = false;
            }
            if ((fmodeallowed & 0x0008) > 0)
            {
                Rb_FanMode_Set_Man2.Checked = true;
            }
            else
            {


                Rb_FanMode_Set_Man2.Checked = false;
            }
            if ((fmodeallowed & 0x0010) > 0)
            {
                Rb_FanMode_Set_Man3.Checked = true;
            }
            else
            {


                Rb_FanMode_Set_Man3.Checked = false;
            }
        }

        /// <summary>
        /// Reads registers 9 and 10 in one block: register 9 holds the override flags and fan
        /// stage, and register 10 the manual heat and cool values.
        /// </summary>
        private void outputs()
        {
            CreateAndRegisterVariables100(9, 2);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attr;
            long manual1 = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Raw);

            // The low bits of register 9 are the overrides: 0x0001 fan, 0x0002 heat, 0x0004 cool,
            // 0x0020 SWCO.
            if ((manual1 & 0x0001) > 0)
            {
                Chb_Outputs_ManualOverFan.Checked = true;
            }
            else
            {
                Chb_Outputs_ManualOverFan.Checked = false;
            }
            if ((manual1 & 0x0002) > 0)
            {
                Chb_Outputs_ManualOverHeat.Checked = true;
            }
            else
            {
                Chb_Outputs_ManualOverHeat.Checked = false;
            }
            if ((manual1 & 0x0004) > 0)
            {
                Chb_Outputs_ManualOverCool.Checked = true;
            }
            else
            {
                Chb_Outputs_ManualOverCool.Checked = false;
            }
            if ((manual1 & 0x0020) > 0)
            {
                ChbOutputsManualSWCO.Checked = true;
            }
            else
            {
                ChbOutputsManualSWCO.Checked = false;
            }

            // The high byte of register 9 is the fan stage, 0 to 3. Any other value leaves the
            // stage text as it was.
            if ((manual1 & 0xff00) == 0)
            {
                Cb_Outputs_ManualOverFan_Stage.Text = "Off";
            }
            if ((manual1 & 0xff00) == 0x0100)
            {
                Cb_Outputs_ManualOverFan_Stage.Text = "Stage 1";
            }
            if ((manual1 & 0xff00) == 0x0200)
            {
                Cb_Outputs_ManualOverFan_Stage.Text = "Stage 2";
            }
            if ((manual1 & 0xff00) == 0x0300)
            {
                Cb_Outputs_ManualOverFan_Stage.Text = "Stage 3";
            }

            manual1 = ((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.Value, out attr,
                ValueTransformation.Raw);
            // Register 10 carries two bytes: 0x3264 gives heat 100 from the low byte and cool 50
            // from the high byte.
            Cb_Outputs_ManualOverHeat_Value.Text = Convert.ToString(manual1 & 0x00ff);
            Cb_Outputs_ManualOverCool_Value.Text = Convert.ToString((manual1 & 0xff00) >> 8);
        }

        /// <summary>
        /// Decodes parity and stop bits from register 4.
        /// </summary>
        private void serialport()
        {
            CreateAndRegisterVariables100(4, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attr;
            long spsettings = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Raw);

            if ((spsettings & 0x0001) > 0)
            {
                Cb_SerialPortSettings_Parity.Text = "Even";
            }
            // This is tested after Even, so if both bits are set, Odd wins.
            if ((spsettings & 0x0010) > 0)
            {
                Cb_SerialPortSettings_Parity.Text = "Odd";
            }
            // None is shown only when the whole low byte is 0. If the low byte is non-zero but
            // neither parity bit is set (for example only 0x0002), the parity text stays as it
            // was.
            if ((spsettings & 0x00ff) == 0)
            {
                Cb_SerialPortSettings_Parity.Text = "None";
            }
            // Bit 0x0002 alone decides the stop bits: set means two, clear means one.
            if ((spsettings & 0x0002) > 0)
            {
                Cb_SerialPortSettings_StopBits.Text = "Two";
            }
            if ((spsettings & 0x0002) == 0)
            {
                Cb_SerialPortSettings_StopBits.Text = "One";
            }
        }

        /// <summary>
        /// Widens the window to the full 725-pixel layout. The 640 height and the initialization
        /// group apply only when Galsavel.FormMain.heslo is 1, matching readusermode.
        /// </summary>
        private void PbMaxSize_Click(object sender, System.EventArgs e)
        {
            FormFC010 f = this;

            f.MaximumSize = new Size(725 + bordersize, 515 + bordersize);
            f.MinimumSize = new Size(725 + bordersize, 515 + bordersize);
            f.Size = new Size(725 + bordersize, 515 + bordersize);
            PbMaxSize.Visible = false;
            PbMinSize.Visible = true;

            if (FormMain.heslo == 1)
            {
                f.MaximumSize = new Size(725 + bordersize, 640 + bordersize);
                f.MinimumSize = new Size(725 + bordersize, 640 + bordersize);
                f.Size = new Size(725 + bordersize, 640 + bordersize);
                GbInitialization.Visible = true;

            }


        }
        /// <summary>
        /// Shrinks the window to the 320-pixel layout plus border and always hides the
        /// initialization group, whatever the value of heslo.
        /// </summary>
        private void PbMinSize_Click(object sender, System.EventArgs e)
        {
            FormFC010 f = this;

            f.MaximumSize = new Size(320 + bordersize, 515 + bordersize);
            f.MinimumSize = new Size(320 + bordersize, 515 + bordersize);
            f.Size = new Size(320 + bordersize, 515 + bordersize);
            PbMinSize.Visible = false;
            PbMaxSize.Visible = true;

            GbInitialization.Visible = false;



        }
    }
}
