/*
 * Reads a UC230 controller's address and baud-rate registers and shows them in the form. It also
 * sizes the form to the current user level, saves settings to EEPROM, and handles form lifecycle,
 * keyboard and address-edit events. Every read follows one sequence:
 * CreateAndRegisterVariables100(start, count), then mDriver.UpdateItem(mStatusItem), then reading
 * current values from m100Variables. Writes go through SetMaskValue. The allowwrite flag stops
 * change handlers from writing back while settings are being loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

using ESG.RcWare.SCADA.Runtime.Shared.Data;

namespace Caldelio
{
    public partial class FormUC230 : Form
    {
        private void readaddress()
        {
            // UpdateItem refreshes the two registered variables before their current values are
            // read, so the reads see fresh data.
            this.CreateAndRegisterVariables100(2, 2);
            mDriver.UpdateItem(mStatusItem);
            long b1 = m100Variables[0].GetInt64(ValueSelection.CurrentValue, out attributes);
            long b2 = m100Variables[1].GetInt64(ValueSelection.CurrentValue, out attributes);

            // The address read back is the low byte of the second variable; for example, b2 =
            // 0x1234 gives 0x34 = 52.
            readadresamoduluUC230 = Convert.ToInt32(b2 & 0x00FF);

            // Bit 0x100 of the first variable shows "(INIT)" on a yellow background and skips the
            // mismatch check. Otherwise the box turns red when the read address differs from
            // realadresamoduluUC230, the address this form was opened for.
            if ((b1 & 0x100) > 0)
            {
                TbAddress.Text = Convert.ToString(readadresamoduluUC230) + " (INIT)";
                TbAddress.BackColor = System.Drawing.Color.Yellow;

            }
            else
            {
                TbAddress.Text = Convert.ToString(readadresamoduluUC230);
                TbAddress.BackColor = System.Drawing.SystemColors.Control;
                if (readadresamoduluUC230 != realadresamoduluUC230)
                {
                    TbAddress.BackColor = System.Drawing.Color.Red;
                }
            }
            // The title always shows the address the form was opened for, while the new-address
            // box is seeded with the address the controller reports.
            this.Text = "UC230 (" + Convert.ToString(realadresamoduluUC230) + ")";
            CbNewAddress.Text = Convert.ToString(readadresamoduluUC230);
        }

        private void readbaudrate()
        {
            this.CreateAndRegisterVariables100(3, 1);
            mDriver.UpdateItem(mStatusItem);

            // The colour is reset on every call, so a red mark from an earlier unknown code clears
            // once a valid code arrives.
            CbBaudrate.BackColor = System.Drawing.SystemColors.Window;
            longvalue = m100Variables[0].GetInt64(ValueSelection.CurrentValue, out attributes);
            // The baud code is the high byte; for example, longvalue = 0x0D05 gives br = 13, which
            // maps to "9600". Codes outside 10..17 keep the previous text and only turn the box
            // red.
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
        /// Levels 0, 1 and 2 each lock the form to a fixed size by setting minimum, maximum and
        /// current size alike. Any other value of heslo leaves the layout unchanged.
        /// </summary>
        private void readusermode()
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
                this.MaximumSize = new System.Drawing.Size(725, 630);
                this.MinimumSize = new System.Drawing.Size(725, 630);
                this.Size = new System.Drawing.Size(725, 630);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                GbInitialization.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
            }
            if (Galsavel.FormMain.heslo == 2)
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

        private void readnastaveni()
        {
            // Writes are disabled while presencemode and allowedmodes refresh the controls, so the
            // resulting change events do not send values back to the controller.
            allowwrite = false;
            presencemode();
            allowedmodes();
            allowwrite = true;
        }

        private void writealltoeeprom()
        {
            // Timer polling is paused so it does not interleave with the EEPROM handshake, and it
            // is re-enabled on both exit paths.
            this.ReadingTimer.Enabled = false;
            // The save is started with mask 0x01 set to 1. The code then polls up to three times,
            // 100 ms apart, for bit 0x200 in the first variable at index 2. This blocks the UI
            // thread for up to about 300 ms.
            SetMaskValue(0x01, 1, 2);
            for (int i = 0; i < 3; i++)
            {
                this.CreateAndRegisterVariables100(2, 1);
                mDriver.UpdateItem(mStatusItem);
                longvalue = m100Variables[0].GetInt64(ValueSelection.CurrentValue, out attributes);

                if ((longvalue & 0x200) > 0)
                {
                    // On success the request bit is cleared again before the user is told to
                    // reboot.
                    SetMaskValue(0x01, 0, 2);
                    string text = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
                    string caption = "Writing to EEPROM finished";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(text, caption, buttons);
                    this.ReadingTimer.Enabled = true;
                    return;
                }
                System.Threading.Thread.Sleep(100);
            }
            string text1 = "Cannot write to EEPROM!";
            string caption1 = "Writing to EEPROM finished";
            MessageBoxButtons buttons1 = MessageBoxButtons.OK;
            DialogResult result1;
            result1 = MessageBox.Show(text1, caption1, buttons1);
            this.ReadingTimer.Enabled = true;
        }

        private void FormUC230_Activated(object sender, EventArgs e)
        {
            // When activated while minimized, pending window messages are processed.
            if (this.WindowState == FormWindowState.Minimized)
            {
                Application.DoEvents();
            }
        }

        private void FormUC230_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On closing, the block for this address is released and its description entry for
            // this channel is removed.
            frmTransfer.BlockRemove(realadresamoduluUC230);
            FormUC230.Popis popis = new FormUC230.Popis();
            popis.Remove(channel, realadresamoduluUC230);
        }

        private void FormUC230_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // F5 re-reads the settings and refreshes both tab pages. F8 runs the same EEPROM
                // save as the menu item.
                readsettings();
                tabControl1_SelectedIndexChanged(sender, e);
                tabControl2_SelectedIndexChanged(sender, e);
            }
            if (e.KeyCode == Keys.F8)
            {
                writealltoeeprom();
            }
        }

        private void FormUC230_Load(object sender, EventArgs e)
        {
            // The real address must be set before readsettings and createresumedata use it. The
            // timer is started last, after serialPort1 is assigned.
            realadresamoduluUC230 = FormTransferChannel.adress;
            
            readusermode();
            readsettings();
             tabControl1_SelectedIndexChanged(sender, e);
            createresumedata();
            serialPort1 = Galsavel.FormMain.calibratorport;
            this.ReadingTimer.Enabled = true;
        }

        private void CbNewAdress_Enter(object sender, EventArgs e)
        {
            // The text on entry is kept so that invalid input can be restored to it.
            lastvalue = CbNewAddress.Text;
        }

        private void CbNewAdress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // Only 1..255 is accepted. For example, "17" writes SetMaskValue(0xFF, 17, 3),
                    // while "0" or "300" is reverted. Non-numeric text makes Convert.ToInt16
                    // throw, which the catch turns into a revert.
                    if (Convert.ToInt16(CbNewAddress.Text) > 255 || (Convert.ToInt16(CbNewAddress.Text) <= 0))
                    {
                        CbNewAddress.Text = lastvalue;
                    }
                    else
                    {
                        ushort value;
                        value = (ushort)Convert.ToInt16(CbNewAddress.Text);
                        SetMaskValue(0xFF, value, 3);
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
                // Leaving the box applies the same validation and write, so an edit takes effect
                // without pressing Enter.
                if (Convert.ToInt16(CbNewAddress.Text) > 255 || (Convert.ToInt16(CbNewAddress.Text) <= 0))
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    ushort value;
                    value = (ushort)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(0xFF, value, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }

        private void CbNewAdress_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selection change writes only while allowwrite is true, which keeps loads done
            // under readnastaveni from writing back.
            if (allowwrite == true)
            {
                try
                {
                    if (Convert.ToInt16(CbNewAddress.Text) > 255 || (Convert.ToInt16(CbNewAddress.Text) <= 0))
                    {
                        CbNewAddress.Text = lastvalue;
                    }
                    else
                    {
                        ushort value;
                        value = (ushort)Convert.ToInt16(CbNewAddress.Text);
                        SetMaskValue(0xFF, value, 3);
                        lastvalue = CbNewAddress.Text;
                    }
                }
                catch (Exception)
                {
                    CbNewAddress.Text = lastvalue;
                }
            }
        }

        private void createresumedata()
        {
            // Row 0 holds channel, address, module label and the signal count "8", which matches
            // the eight names in row 1. Row 2 is left unset here. The table is handed to
            // FormResume.
            string[,] resume = new string[3 , 8];
            resume[0,0] = channel.ToString();
            resume[0,1] = realadresamoduluUC230.ToString();
            resume[0,2] = LbModul.Text;
            resume[0,3] = "8";

            resume[1, 0] = "DI1";
            resume[1, 1] = "DI2";
            resume[1, 2] = "OUTHEAT";
            resume[1, 3] = "OUTCOOL";
            resume[1, 4] = "PIDOUTHEAT";
            resume[1, 5] = "PIDOUTCOOL";
            resume[1, 6] = "ACTUALTEMP";
            resume[1, 7] = "ACTUALOUTTEMP";


            Galsavel.FormMain.FormResume.Add(resume);

        }
        private void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click opens a new, separate graph window.
            graph_demo.FormGraph Graf = new graph_demo.FormGraph();
            Graf.Show();

        }
    }
}
