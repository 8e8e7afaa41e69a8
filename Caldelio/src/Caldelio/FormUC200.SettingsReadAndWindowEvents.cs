/*
 * Reads and edits the settings of one UC200 module and handles the window's lifetime and key
 * events. Each read asks CreateAndRegisterVariables100 for registers, refreshes mStatusItem
 * through mDriver, then decodes bit fields from m100Variables into the controls. Writes go through
 * SetMaskValue, which changes only the masked bits of a register. Load fixes the module address,
 * sizes the form for the user level, reads settings and starts ReadingTimer last. The EEPROM save
 * stops the timer for its own register traffic. The allowwrite flag keeps handlers from writing
 * back while settings are being loaded into the controls.
 */
namespace Caldelio
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO.Ports;
    using System.Threading;
    using System.Windows.Forms;
    using ESG.RcWare.SCADA.Runtime.Shared.Data;
    using graph_demo;
    using Galsavel;

    public partial class FormUC200 : Form
    {
        private void readaddress()
        {
            // Both values are read after mDriver.UpdateItem refreshes the status item, so the
            // decode below sees current data.
            CreateAndRegisterVariables100(2, 2);
            mDriver.UpdateItem(mStatusItem);
            long i = m100Variables[0].GetInt64(0L, out attributes, ValueTransformation.Scaled);
            long j = m100Variables[1].GetInt64(0L, out attributes, ValueTransformation.Scaled);
            // The address is the low byte of the second value. For example, j = 0x1A05 gives
            // address 5.
            readadresamoduluUC200 = Convert.ToInt32((j & 0x000000FF));
            // Bit 8 of the first value marks an initialising module. It shows yellow and skips the
            // comparison with the expected address.
            if ((i & 0x00000100) > 0)
            {
                TbAddress.Text = Convert.ToString(readadresamoduluUC200) + " (INIT)";
                TbAddress.BackColor = Color.Yellow;
            }
            else
            {
                TbAddress.Text = Convert.ToString(readadresamoduluUC200);
                TbAddress.BackColor = SystemColors.Control;
                // Red means the module reports an address other than realadresamoduluUC200, the
                // one this form was opened for.
                if (readadresamoduluUC200 != realadresamoduluUC200) TbAddress.BackColor = Color.Red;
            }
            Text = "UC200 (" + Convert.ToString(realadresamoduluUC200) + ")";
            // Prefills the editor with the reported address, so lastvalue starts from what the
            // device holds.
            CbNewAddress.Text = Convert.ToString(readadresamoduluUC200);
        }

        private void readbaudrate()
        {
            CreateAndRegisterVariables100(3, 1);
            mDriver.UpdateItem(mStatusItem);
            CbBaudrate.BackColor = SystemColors.Window;
            longvalue = m100Variables[0].GetInt64(0L, out attributes, ValueTransformation.Scaled);
            // The baud code is bits 8–15. For example, longvalue = 0x0D00 gives br = 0x0D, shown
            // as 9600. Codes 0x0A to 0x11 map in order to 1200 to 115200.
            br = Convert.ToInt16((longvalue & 0x0000FF00) >> 8);
            if (br == 0x000A)
            {
                CbBaudrate.Text = "1200";
            }
            else if (br == 0x00B)
            {
                CbBaudrate.Text = "2400";
            }
            else if (br == 0x00C)
            {
                CbBaudrate.Text = "4800";
            }
            else if (br == 0x00D)
            {
                CbBaudrate.Text = "9600";
            }
            else if (br == 0x0E)
            {
                CbBaudrate.Text = "19200";
            }
            else if (br == 0x0F)
            {
                CbBaudrate.Text = "38400";
            }
            else if (br == 0x00010)
            {
                CbBaudrate.Text = "57600";
            }
            else if (br == 0x011)
            {
                CbBaudrate.Text = "115200";
            }
            else CbBaudrate.BackColor = Color.Red;
        }

        private void readusermode()
        {
            // Equal minimum and maximum sizes lock the window size. Level 0 gets a compact view
            // without the baud rate or initialization controls. Any level other than 0, 1 or 2
            // leaves the layout unchanged.
            if (FormMain.heslo == 0)
            {
                MaximumSize = new Size(320, 515);
                MinimumSize = new Size(320, 515);
                Size = new Size(320, 515);
                LbBaudrate.Visible = false;
                CbBaudrate.Visible = false;
                GbInitialization.Visible = false;
                PbMinSize.Visible = false;
                PbMaxSize.Visible = false;
            }
            if (FormMain.heslo == 1)
            {
                MaximumSize = new Size(725, 630);
                MinimumSize = new Size(725, 630);
                Size = new Size(725, 630);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                GbInitialization.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
            }
            if (FormMain.heslo == 2)
            {
                // Level 2 is the wide layout without the initialization group, so the height is
                // smaller than for level 1.
                MaximumSize = new Size(725, 515);
                MinimumSize = new Size(725, 515);
                Size = new Size(725, 515);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
                GbInitialization.Visible = false;
            }
        }

        private void readnastaveni()
        {
            // With allowwrite false, handlers that check it, such as
            // CbNewAdress_SelectedIndexChanged, do not write to the module while these calls fill
            // the controls.
            allowwrite = false;
            presencemode();
            allowedmodes();
            allowwrite = true;
        }

        private void writealltoeeprom()
        {
            // Stopping polling keeps timer reads from running between the request and the status
            // checks below.
            ReadingTimer.Enabled = false;
            // Sets the same bit that the success branch clears, which asks the module to save.
            SetMaskValue(1L, 1L, 2);
            int i = 0;
            // Runs at most three checks, for i = 0, 1 and 2, with 100 ms between them. This blocks
            // the UI thread for that time.
            while (i++ < 3)
            {
                CreateAndRegisterVariables100(2, 1);
                mDriver.UpdateItem(mStatusItem);
                longvalue = m100Variables[0].GetInt64(0L, out attributes, ValueTransformation.Scaled);
                // Bit 9 of the first value read confirms that the save completed.
                if ((longvalue & 0x00000200) > 0)
                {
                    // On success the save request, bit 0 of register 2, is cleared again.
                    SetMaskValue(1L, 0L, 2);
                    DialogResult result =
                        MessageBox.Show(
                            "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.",
                            "Writing to EEPROM finished", MessageBoxButtons.OK);
                    ReadingTimer.Enabled = true;
                    return;
                }
                Thread.Sleep(100);
            }
            // Reached when three checks never saw bit 9. The timer is still restarted afterwards.
            DialogResult result2 = MessageBox.Show("Cannot write to EEPROM!", "Writing to EEPROM finished",
                                        MessageBoxButtons.OK);
            ReadingTimer.Enabled = true;
        }

        private void FormUC200_Load(object sender, EventArgs e)
        {
            // The address must be set before anything else here, because the title, the red
            // mismatch check and the resume data all use it.
            realadresamoduluUC200 = FormTransferChannel.adress;
            readusermode();
            readsettings();
            tabControl1_SelectedIndexChanged(sender, e);
            createresumedata();
            serialPort1 = FormMain.calibratorport;
            // The timer starts only after the first reads, the resume registration and the port
            // assignment.
            ReadingTimer.Enabled = true;
        }

        private void FormUC200_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases this address in the transfer form and removes its Popis entry for the
            // channel, so another window can use the module.
            frmTransfer.BlockRemove(realadresamoduluUC200);

            Popis popis = new Popis();
            popis.Remove(channel, realadresamoduluUC200);
        }

        private void FormUC200_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 rereads all settings and refreshes both tab pages. F8 runs the same EEPROM save
            // as the menu item.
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

        private void FormUC200_Activated(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                Application.DoEvents();
            }
        }

        private void CbNewAdress_Enter(object sender, EventArgs e)
        {
            // Remembers the text on entry, so invalid input can be rolled back to it.
            lastvalue = CbNewAddress.Text;
        }

        private void CbNewAdress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // XOR of the two checks rejects above 255 and zero or below; both can never be
                    // true together, so this acts as an OR. Non-numeric text or values outside the
                    // Int16 range throw and restore the last accepted value.
                    if ((Convert.ToInt16(CbNewAddress.Text) > 255) ^ (Convert.ToInt16(CbNewAddress.Text) <= 0))
                    {
                        CbNewAddress.Text = lastvalue;
                    }
                    else
                    {
                        ushort reg = (ushort)Convert.ToInt16(CbNewAddress.Text);
                        SetMaskValue(0x0000FF, reg, 3);
                        // Updating lastvalue only after the write means later rollbacks return to
                        // the last value sent.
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
                // Same check and write as on Return, so an edit is also applied when focus leaves
                // the box.
                if ((Convert.ToInt16(CbNewAddress.Text) > 255) ^ (Convert.ToInt16(CbNewAddress.Text) <= 0))
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    ushort reg = (ushort)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(0x0000FF, reg, 3);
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
            // Skipped while readnastaveni is filling the controls.
            if (allowwrite)
            {
                try
                {
                    if ((Convert.ToInt16(CbNewAddress.Text) > 255) ^ (Convert.ToInt16(CbNewAddress.Text) <= 0))
                    {
                        CbNewAddress.Text = lastvalue;
                    }
                    else
                    {
                        ushort reg = (ushort)Convert.ToInt16(CbNewAddress.Text);
                        SetMaskValue(0x0000FF, reg, 3);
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
            // Row 0 holds the channel, the address, the module label and the count of names, which
            // is "8" for the eight names in row 1. Row 2 is left null.
            string[,] resumelist = new string[3, 8];
            resumelist[0, 0] = Convert.ToString(channel);
            resumelist[0, 1] = realadresamoduluUC200.ToString();
            resumelist[0, 2] = LbModul.Text;
            resumelist[0, 3] = "8";
            resumelist[1, 0] = "DI1";
            resumelist[1, 1] = "DI2";
            resumelist[1, 2] = "OUTHEAT";
            resumelist[1, 3] = "OUTCOOL";
            resumelist[1, 4] = "PIDOUTHEAT";
            resumelist[1, 5] = "PIDOUTCOOL";
            resumelist[1, 6] = "ACTUALTEMP";
            resumelist[1, 7] = "ACTUALOUTTEMP";

            FormMain.FormResume.Add(resumelist);
        }

        private void writeAllToEepromToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            writealltoeeprom();
        }

        private void closeToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void graphToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            // Each click opens a new, separate graph window that is not modal.
            FormGraph showgraph = new FormGraph();
            showgraph.Show();
        }

    }
}
