/*
 * Reads the configuration registers of one Modbus station through mDriver, shows them on the form
 * and writes changes back. On load the station number is taken from FormTransferChannel.adress,
 * and the layout is set by FormMain.heslo. readsettings then runs a fixed sequence of reads. Each
 * read rebuilds m100Variables and mStatusItem with CreateAndRegisterVariables100, registers them,
 * updates mStatusItem and reads the values. The methods share longvalue, attributes, br,
 * allowwrite and lastvalue. writealltoeeprom pauses ReadingTimer while it sends an EEPROM write
 * request and polls for confirmation.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using Galsavel;
namespace Caldelio
{
    public partial class FormUC210 : Form
    {
        #region Other

        /// <summary>
        /// Replaces m100Variables with a new array of length variables, where variable i is bound
        /// to holding register startadress + i on station realadresamoduluUC210. On the first pass
        /// it also creates a new mStatus and mStatusItem bound to the same address as variable 0,
        /// so each call discards the items built by the previous call. The readers below update
        /// only mStatusItem and then read the m100Variables entries.
        /// </summary>
        private void CreateAndRegisterVariables100(int startadress, int length)
        {
            m100Variables = new Int64CommunicationVariable[length];
            UpdaterItemsList UpdaterItems = new UpdaterItemsList();

            for (int i = 0; i < length; i++)
            {
                if (i == 0)
                {
                    mStatus = new ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable("M200 Stavy", "", ESG.RcWare.SCADA.Runtime.Shared.Data.ValueAccess.ReadWrite, 0);
                }

                m100Variables[i] = new Int64CommunicationVariable(Convert.ToString(i), "", ValueAccess.ReadWrite, 0);
                ModbusHWAddress ModbusAddress = new ModbusHWAddress();
                // Convert.ToByte throws OverflowException if the station address is outside 0–255.
                ModbusAddress.StationNumber = Convert.ToByte(realadresamoduluUC210);
                ModbusAddress.AnalogType = AnalogType.Int16;
                ModbusAddress.ReadFunctionCode = FunctionCode.Read_HoldingRegisters;
                ModbusAddress.ReadStartingAddress = startadress + i;
                // The quantity counts down from the item's own register to the end of the block,
                // for example with startadress 2 and length 2, item 0 reads 2 registers from 2 and
                // item 1 reads 1 register from 3.
                ModbusAddress.ReadQuantityInputs = length - i;

                if (i == 0)
                {
                    mStatus.CommunicationParameters = ModbusAddress;
                    mStatusItem = new UpdaterItem(mStatus);
                    UpdaterItems.Add(mStatusItem);
                }

                m100Variables[i].CommunicationParameters = ModbusAddress;
                UpdaterItem Item = new UpdaterItem(m100Variables[i]);
                UpdaterItems.Add(Item);
            }

            // All items of the block, including mStatusItem, are registered in one call.
            mDriver.RegisterData(UpdaterItems);
        }

        /// <summary>
        /// allowwrite is held false for the whole sequence and is set true again only after the
        /// last step returns, so an exception in any read leaves it false.
        /// </summary>
        private void readsettings()
        {
            allowwrite = false;

            //---firmware
            readfirmware();

            //---modul
            readmodule();

            //---adresa
            readaddress();

            //---baudrate
            readbaudrate();

            //---user mode
            readusermode();

            //---nastaveni
            readnastaveni();

            // Station addresses above 1 disable the initialization group, so it stays usable only
            // at addresses 0 and 1.
            if (realadresamoduluUC210 > 1)
            {
                GbInitialization.Enabled = false;
            }

            allowwrite = true;
        }

        private void readfirmware()
        {
            CreateAndRegisterVariables(1);
            mDriver.UpdateItem(mStatusItem);
            // The firmware value is read from mStatus after that item is updated, not from
            // m100Variables.
            longvalue = mStatus.GetInt64(ValueSelection.Read, out attributes, ValueTransformation.ScaleShortToInt64);

            // On a failed read no value is shown and no warning is raised.
            bool err = ((attributes.Quality & ESG.RcWare.SCADA.Runtime.Shared.VariableQuality.ClientDataAccessErrors) == ESG.RcWare.SCADA.Runtime.Shared.VariableQuality.ClientDataAccessErrors);
            // The test passes only when every bit of ClientDataAccessErrors is set in the quality.
            // In that case the labels show a read error and the version check below is skipped.
            if (err)
            {
                LbFirmware.Text = "Firmware: ";
                TbFirmwareHex.Text = "Read error!";
                return;
            }

            // Versions below 100 raise a modal warning and colour the hex box red, but the number
            // is still displayed. For example 99 shows "Firmware: 99" and "(63)".
            if (longvalue < 100)
            {
                string message = "Old version of firmware! Some functions may not be available.";
                string caption = "Old version of firmware!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);

                TbFirmwareHex.BackColor = Color.Red;
            }

            LbFirmware.Text = "Firmware: " + (Convert.ToString(longvalue));
            TbFirmwareHex.Text = "(" + String.Format("{0:X}", longvalue) + ")";
        }

        /// <summary>
        /// Reads holding register 0 as the module identifier. 771 (hex 303) is shown as UC210. Any
        /// other value is shown in red and leaves LbModul unchanged. The read quality is not
        /// checked here.
        /// </summary>
        private void readmodule()
        {
            CreateAndRegisterVariables100(0, 1);
            mDriver.UpdateItem(mStatusItem);
            long modul = m100Variables[0].GetInt64(ValueSelection.Read, out attributes, ValueTransformation.ScaleShortToInt64);

            if (modul == 771)
            {
                LbModul.Text = "UC210";
                TbModulHexa.Text = Convert.ToString(modul) + " (" + String.Format("{0:X}", modul) + ")";
                TbModulHexa.BackColor = SystemColors.Control;
            }
            else
            {
                TbModulHexa.Text = Convert.ToString(modul) + " (" + String.Format("{0:X}", modul) + ")";
                TbModulHexa.BackColor = Color.Red;
            }
        }

        private void readaddress()
        {
            CreateAndRegisterVariables100(2, 2);
            mDriver.UpdateItem(mStatusItem);
            // Register 2 is read into mask and register 3 into adresa, and only the low byte of
            // register 3 is the address. For example, 0x0D05 gives address 5.
            long mask = m100Variables[0].GetInt64(ValueSelection.Read, out attributes, ValueTransformation.ScaleShortToInt64);
            long adresa = m100Variables[1].GetInt64(ValueSelection.Read, out attributes, ValueTransformation.ScaleShortToInt64);
            readadresamoduluUC210 = Convert.ToInt32(adresa & 255);

            // Bit 8 (value 256) of register 2 marks the address as INIT, shown in yellow.
            // Otherwise the read address is compared with the station address used for
            // communication, and a mismatch is shown in red.
            if ((mask & 256) > 0)
            {
                TbAddress.Text = Convert.ToString(readadresamoduluUC210) + " (INIT)";
                TbAddress.BackColor = Color.Yellow;
            }
            else
            {
                TbAddress.Text = Convert.ToString(readadresamoduluUC210);
                TbAddress.BackColor = SystemColors.Control;

                if (readadresamoduluUC210 != realadresamoduluUC210)
                {
                    TbAddress.BackColor = Color.Red;
                }
            }

            // The title shows the station address used for communication, while the combo box is
            // preset to the address read from the device.
            this.Text = "UC210 (" + Convert.ToString(realadresamoduluUC210) + ")";
            CbNewAddress.Text = Convert.ToString(readadresamoduluUC210);
        }

        private void readbaudrate()
        {
            CreateAndRegisterVariables100(3, 1);
            mDriver.UpdateItem(mStatusItem);
            // The background is reset first, so a red mark from an earlier unknown code clears on
            // the next valid read.
            CbBaudrate.BackColor = SystemColors.Window;

            longvalue = m100Variables[0].GetInt64(ValueSelection.Read, out attributes, ValueTransformation.ScaleShortToInt64);
            // The baud code is the high byte of register 3, the same register whose low byte holds
            // the address. For example, 0x0D05 gives (0x0D00) >> 8 = 13, which is 9600.
            br = Convert.ToInt16((longvalue & 65280) >> 8);

            if (br == 10) { CbBaudrate.Text = "1200"; }
            else if (br == 11) { CbBaudrate.Text = "2400"; }
            else if (br == 12) { CbBaudrate.Text = "4800"; }
            else if (br == 13) { CbBaudrate.Text = "9600"; }
            else if (br == 14) { CbBaudrate.Text = "19200"; }
            else if (br == 15) { CbBaudrate.Text = "38400"; }
            else if (br == 16) { CbBaudrate.Text = "57600"; }
            else if (br == 17) { CbBaudrate.Text = "115200"; }
            else { CbBaudrate.BackColor = Color.Red; }
        }

        /// <summary>
        /// Setting MinimumSize and MaximumSize equal to Size fixes the window size. Level 0 is the
        /// narrow layout with the baud rate and initialization controls hidden. Level 1 shows
        /// everything at 725x630. Level 2 shows the baud rate at 725x515 but hides initialization.
        /// Any other value leaves the layout as it is.
        /// </summary>
        private void readusermode()
        {
            if (FormMain.heslo == 0)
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
            if (FormMain.heslo == 1)
            {
                this.MaximumSize = new System.Drawing.Size(725, 630);
                this.MinimumSize = new System.Drawing.Size(725, 630);
                this.Size = new System.Drawing.Size(725, 630);

                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                GbInitialization.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
            }
            if (FormMain.heslo == 2)
            {
                this.MaximumSize = new System.Drawing.Size(725, 515);
                this.MinimumSize = new System.Drawing.Size(725, 515);
                this.Size = new System.Drawing.Size(725, 515);

                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
                GbInitialization.Visible = false;
            }
        }

        /// <summary>
        /// Wraps presencemode and allowedmodes in allowwrite false. It sets allowwrite back to true
        /// itself, even when it is called from readsettings.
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
            // The timer is stopped so that periodic reads do not run between the write request and
            // the confirmation polls. It is re-enabled on both the success and the failure path.
            ReadingTimer.Enabled = false;
            SetMaskValue(1, 1, 2); //poslani povelu pro zapis do eeprom

            // Polls register 2 up to three times for bit 9 (value 512). Each failed check sleeps
            // 100 ms on the UI thread, so a failure blocks the form for about 300 ms before the
            // error box appears.
            for (int i = 0; i < 3; i++)
            {
                //overeni, zda se to povedlo
                CreateAndRegisterVariables100(2, 1);
                mDriver.UpdateItem(mStatusItem);
                longvalue = m100Variables[0].GetInt64(ValueSelection.Read, out attributes, ValueTransformation.ScaleShortToInt64);

                if ((longvalue & 512) > 0)
                {
                    // Clears the write request bit once the write is confirmed.
                    SetMaskValue(1, 0, 2);         //smazani masky

                    string message = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
                    string caption = "Writing to EEPROM finished";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(message, caption, buttons);
                    ReadingTimer.Enabled = true;
                    return;
                }
                else
                {
                    // A sleep follows the third failed check as well, before the loop gives up.
                    Thread.Sleep(100);
                }
            }

            string messagef = "Cannot write to EEPROM!";
            string captionf = "Writing to EEPROM finished";
            MessageBoxButtons buttonsf = MessageBoxButtons.OK;
            DialogResult resultf = MessageBox.Show(messagef, captionf, buttonsf);

            ReadingTimer.Enabled = true;
        }
        #endregion


        #region Load_Kill_Events

        private void FormUC210_Load(object sender, EventArgs e)
        {
            // The station address must be set before any read, because
            // CreateAndRegisterVariables100 uses it as the Modbus station number.
            realadresamoduluUC210 = FormTransferChannel.adress;

            //---grafika
            readusermode();

            //---nacteni dat
            readsettings();
            // The tab handler runs after readsettings so the selected tab loads with the settings
            // already read. createresumedata follows because it copies LbModul.Text, which
            // readmodule sets.
            tabControl1_SelectedIndexChanged(sender, e);
            createresumedata();

            //---nastaveni seriove linky
            serialPort1 = FormMain.calibratorport;

            //---posilani udalosti
            ReadingTimer.Enabled = true;
        }

        private void FormUC210_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases this station from the transfer form and removes its channel and address
            // entry through Popis.
            frmTransfer.BlockRemove(realadresamoduluUC210);
            Popis todel = new Popis();
            todel.Remove(channel, realadresamoduluUC210);
        }

        private void FormUC210_Activated(object sender, EventArgs e)
        {
            // Application.DoEvents is called only when the activated window is minimized.
            if (this.WindowState == FormWindowState.Minimized)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// F5 re-reads all settings and refreshes both tab controls. F8 starts the same EEPROM
        /// write as the menu item.
        /// </summary>
        private void FormUC210_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                readsettings();
                tabControl1_SelectedIndexChanged(sender, e);
                tabControl2_SelectedIndexChanged(sender, e);
            }
            if (e.KeyCode == Keys.F8)
            {
                writealltoeeprom();
            }
        }
        #endregion


        #region TabPage_Initialization

        private void CbNewAddress_Enter(object sender, EventArgs e)
        {
            // Stores the current text on focus so that an invalid entry can be restored to it.
            lastvalue = CbNewAddress.Text;
        }

        private void CbNewAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only 1–255 are accepted and sent. Out-of-range numbers such as 0 or 300 restore
                // lastvalue.
                if (Convert.ToInt16(CbNewAddress.Text) > 255 || Convert.ToInt16(CbNewAddress.Text) <= 0)
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    ushort newaddress = (ushort)Convert.ToInt16(CbNewAddress.Text);
                    // Register 3 is the register readaddress takes the address from (its low
                    // byte). The value is sent at once, and lastvalue is updated only after
                    // SetMaskValue returns.
                    SetMaskValue(255, newaddress, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                // Text that is not a number, or lies outside the Int16 range, throws in
                // Convert.ToInt16 and also restores lastvalue. For example, "abc" raises
                // FormatException.
                CbNewAddress.Text = lastvalue;
            }
        }

        private void CbNewAddress_KeyDown(object sender, KeyEventArgs e)
        {
            // Applies the same 1–255 check and send when Return is pressed.
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (Convert.ToInt16(CbNewAddress.Text) > 255 || Convert.ToInt16(CbNewAddress.Text) <= 0)
                    {
                        CbNewAddress.Text = lastvalue;
                    }
                    else
                    {
                        ushort newaddress = (ushort)Convert.ToInt16(CbNewAddress.Text);
                        SetMaskValue(255, newaddress, 3);
                        lastvalue = CbNewAddress.Text;
                    }
                }
                catch (Exception)
                {
                    CbNewAddress.Text = lastvalue;
                }
            }
        }

        private void CbNewAddress_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the box runs the same check and sends the value again, even if it equals
                // lastvalue, because no comparison with the previous value is made.
                if (Convert.ToInt16(CbNewAddress.Text) > 255 || Convert.ToInt16(CbNewAddress.Text) <= 0)
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    ushort newaddress = (ushort)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(255, newaddress, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }
        #endregion


        #region ToolStrip_Menu

        private void createresumedata()
        {
            // Row 0 holds the channel, station address, module label and "9". Row 1 holds nine
            // signal names. Row 2 is left null.
            string[,] data = new string[3, 9];
            //
            data[0, 0] = Convert.ToString(channel);
            data[0, 1] = Convert.ToString(realadresamoduluUC210);
            data[0, 2] = LbModul.Text;
            data[0, 3] = "9";
            //
            data[1, 0] = "DI1";
            data[1, 1] = "DI2";
            data[1, 2] = "OUTHEAT";
            data[1, 3] = "OUTCOOL";
            data[1, 4] = "PIDOUTHEAT";
            data[1, 5] = "PIDOUTCOOL";
            data[1, 6] = "FANSPEED";
            data[1, 7] = "ACTUALTEMP";
            data[1, 8] = "ACTUALOUTTEMP";

            FormMain.FormResume.Add(data);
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
            // Each click opens a new, non-modal graph window. Earlier windows are not reused.
            graph_demo.FormGraph graph = new graph_demo.FormGraph();
            graph.Show();
        }
        #endregion
    }
}
