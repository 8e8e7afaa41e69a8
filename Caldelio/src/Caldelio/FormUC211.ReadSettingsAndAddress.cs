/*
 * Loads a UC211 module's firmware, module code, address, baud rate and settings into this form
 * over the driver, fits the layout to the user's access level, and sends address and EEPROM-write
 * commands back to the module. Each read registers a block of variables with
 * CreateAndRegisterVariables100(start, count), calls mDriver.UpdateItem, then reads m100Variables
 * from index 0, whatever the start word was. realadresamoduluUC211 is the address the form was
 * opened for. It is set on load before any read, compared with the address the module reports, and
 * used on close to release the module. allowwrite is cleared while controls are being filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using Galsavel;

namespace Caldelio
{
    public partial class FormUC211 : Form
    {
        #region load values
        /// <summary>
        /// Runs the reads in a fixed order with allowwrite cleared. readnastaveni sets allowwrite
        /// back to true before it returns, so the GbInitialization check below already runs with
        /// allowwrite true.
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

            // Uses the address the form was opened for, not the one just read. Address 3 disables
            // the initialization group; address 1 leaves it as it was. Nothing here enables it
            // again.
            if (realadresamoduluUC211 > 1)
            {
                GbInitialization.Enabled = false;
            }

            allowwrite = true;
        }

        /// <summary>
        /// Unlike the other reads, this one uses mStatus rather than m100Variables and checks the
        /// CommLost quality bit.
        /// </summary>
        private void readfirmware()
        {
            CreateAndRegisterVariables(1);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(ValueSelection.ActualValue, out attributes, ValueTransformation.None);
            // On a failed read no value is shown and no warning is raised.
            if ((attributes.Quality & ValueQuality.CommLost) == ValueQuality.CommLost)
            {
                LbFirmware.Text = "Firmware: ";
                TbFirmwareHex.Text = "Read error!";
                return;
            }
            // A version below 100 shows a warning box and turns the field red, but the value is
            // still displayed. For example, 95 shows "Firmware: 95" and "(5F)".
            if (longvalue < 100)
            {
                string message = "Old version of firmware! Some functions may not be available.";
                string caption = "Old version of firmware!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                TbFirmwareHex.BackColor = Color.Red;
            }

            LbFirmware.Text = "Firmware: " + Convert.ToString(longvalue);
            TbFirmwareHex.Text = "(" + string.Format("{0:X}", longvalue) + ")";
        }

        /// <summary>
        /// Word 0 holds the module code. 772 is shown as "772 (304)". On any other code, LbModul
        /// keeps its previous text, and createresumedata later copies that text into the summary.
        /// </summary>
        private void readmodule()
        {
            CreateAndRegisterVariables100(0, 1);
            mDriver.UpdateItem(mStatusItem);
            long longvalue = m100Variables[0].GetInt64(ValueSelection.ActualValue, out attributes, ValueTransformation.None);

            if (longvalue == 772 ) //UC211
            {
                LbModul.Text = "UC211";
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
        /// Word 2 carries status flags and word 3 holds the address in its low byte. For example,
        /// if word 3 is 0x1203, the address is 3. If word 2 has bit 0x100 set, the box shows "3
        /// (INIT)" in yellow. Otherwise it is red when 3 differs from the address the form was
        /// opened for.
        /// </summary>
        private void readaddress()
        {
            CreateAndRegisterVariables100(2, 2);
            mDriver.UpdateItem(mStatusItem);

            long longvalue = m100Variables[0].GetInt64(ValueSelection.ActualValue, out attributes, ValueTransformation.None),
                 longvalue2 = m100Variables[1].GetInt64(ValueSelection.ActualValue, out attributes, ValueTransformation.None);

            readadresamoduluUC211 = Convert.ToInt32(longvalue2 & 0xFF);

            if ((longvalue & 0x100) > 0)
            {
                TbAddress.Text = Convert.ToString(readadresamoduluUC211) + " (INIT)";
                TbAddress.BackColor = System.Drawing.Color.Yellow;
            } else
            {
                TbAddress.Text = Convert.ToString(readadresamoduluUC211);
                TbAddress.BackColor = System.Drawing.SystemColors.Control;
                if (readadresamoduluUC211 != realadresamoduluUC211)
                {
                   TbAddress.BackColor = Color.Red;
                }
            }
            // The title always shows the opening address, while CbNewAddress receives the address
            // read from the module.
            this.Text = "UC211 (" + Convert.ToString(realadresamoduluUC211) + ")";
            CbNewAddress.Text = Convert.ToString(readadresamoduluUC211);
        }

         /// <summary>
         /// The baud-rate code is the high byte of word 3. For example, 0x0D01 gives (0x0D01 &amp;
         /// 0xFF00) &gt;&gt; 8 = 13, which shows "9600". The back color is reset first so a valid
         /// read clears an earlier red. An unknown code leaves the previous text and turns the box
         /// red.
         /// </summary>
         private void readbaudrate()
         {
             CreateAndRegisterVariables100(3, 1);
             mDriver.UpdateItem(mStatusItem);

            CbBaudrate.BackColor = SystemColors.Window;

             longvalue = m100Variables[0].GetInt64(ValueSelection.ActualValue, out attributes, ValueTransformation.None);
 
             br = Convert.ToInt16((longvalue & 0xFF00) >> 8);
             if (br == 10) { CbBaudrate.Text = "1200"; } else
             if (br == 11) { CbBaudrate.Text = "2400"; } else
             if (br == 12) { CbBaudrate.Text = "4800"; } else
             if (br == 13) { CbBaudrate.Text = "9600"; } else
             if (br == 14) { CbBaudrate.Text = "19200"; } else
             if (br == 15) { CbBaudrate.Text = "38400"; } else
             if (br == 16) { CbBaudrate.Text = "57600"; } else
             if (br == 17) { CbBaudrate.Text = "115200"; } else CbBaudrate.BackColor = System.Drawing.Color.Red;
         }

        /// <summary>
        /// FormMain.heslo 0, 1 or 2 picks the window size and which controls are visible. Any other
        /// value changes nothing. Minimum, maximum and current size are set to the same value, so
        /// the window can't be resized. This runs on load both directly and through readsettings.
        /// </summary>
        private void readusermode()
        {
            // user mode
            if (FormMain.heslo == 0)
            {
                MaximumSize = new Size(320, 510);
                MinimumSize = new Size(320, 510);
                Size = new System.Drawing.Size(320, 510);
                LbBaudrate.Visible = false;
                CbBaudrate.Visible = false;
                GbInitialization.Visible = false;
                PbMinSize.Visible = false;
                PbMaxSize.Visible = false;
            }

            // engineer mode
            if (FormMain.heslo == 1)
            {
                MaximumSize = new Size(725, 625);
                MinimumSize = new Size(725, 625);
                Size = new System.Drawing.Size(725, 625);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                GbInitialization.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
            }


            // service mode
            if (FormMain.heslo == 2)
            {
                MaximumSize = new Size(725, 510);
                MinimumSize = new Size(725, 510);
                Size = new System.Drawing.Size(725, 510);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
                GbInitialization.Visible = false;
            }
        }

        /// <summary>
        /// Loads the presence and allowed-mode settings with allowwrite cleared, and sets it to
        /// true on return whatever the caller had.
        /// </summary>
        private void readnastaveni()
        {
            allowwrite = false;
            presencemode();
            allowedmodes();
            allowwrite = true;
        }
        #endregion

        /// <summary>
        /// Write to EEPROM
        /// </summary>
        private void writealltoeeprom()
        {
            // The timer stays off for the whole write and is turned back on in both the success
            // path and the failure path.
            ReadingTimer.Enabled = false;
            // Sets the write request. Word 2 is then polled; it is the same word whose bit 0x100
            // readaddress reads as INIT.
            SetMaskValue(0x01, 1, 2);           //Write to EEPROM

           //wait for write to finish 
            for (int i = 0; i < 3; i++)
            {
                CreateAndRegisterVariables100(2, 1);
                mDriver.UpdateItem(mStatusItem);
                longvalue = m100Variables[0].GetInt64(ValueSelection.ActualValue, out attributes, ValueTransformation.None);
                if ((longvalue & 0x0200) > 0)   //Write finished
                {
                    SetMaskValue(0x01, 0, 2);   //Disable write to eeprom
                    string message = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
                    string caption = "Writing to EEPROM finished";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    ReadingTimer.Enabled = true;
                    return;
                }
                Thread.Sleep(100);
            }

            // cannot write
            string message2 = "Cannot write to EEPROM!";
            string caption2 = "Writing to EEPROM finished";
            MessageBoxButtons buttons2 = MessageBoxButtons.OK;
            DialogResult result2;
            // Displays the MessageBox.
            result2 = MessageBox.Show(message2, caption2, buttons2);
            ReadingTimer.Enabled = true;
        } 

        #region Form_events
        /// <summary>
        /// The opening address must be set before readsettings compares against it.
        /// createresumedata runs after readsettings so that LbModul has already been filled. The
        /// serial port and the timer are set last.
        /// </summary>
        private void FormUC211_Load(object sender, EventArgs e)
        {
            realadresamoduluUC211 = FormTransferChannel.adress;
            readusermode();
            readsettings();
            tabControl1_SelectedIndexChanged(sender, e);
            createresumedata();

            serialPort1 = FormMain.calibratorport;
            ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// Releases this module's address in frmTransfer and in Popis under the form's channel.
        /// </summary>
        private void FormUC211_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmTransfer.BlockRemove(realadresamoduluUC211);
            Popis popis = new Popis();
            popis.Remove(channel, realadresamoduluUC211);
        }

        private void FormUC211_Activated(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// F5 reloads every setting and refreshes both tab pages. F8 does the same EEPROM write as
        /// the menu item.
        /// </summary>
        private void FormUC211_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                readsettings();
                tabControl1_SelectedIndexChanged(sender, e);
                tabControl2_SelectedIndexChanged(sender, e);
            }

            if (e.KeyCode == Keys.F8)
            {
                this.writealltoeeprom();
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Only validates and never writes. A value above 255, 0, text that is not a number, or a
        /// value outside the Int16 range (which throws and is caught) resets the box to "1".
        /// </summary>
        private void CbNewAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt16(CbNewAddress.Text) > 255 | Convert.ToInt16(CbNewAddress.Text) == 0)
                {
                    CbNewAddress.Text = "1";
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = "1";
            }
        }

        /// <summary>
        /// Saves the text the Return and Leave handlers fall back to.
        /// </summary>
        private void CbNewAddress_Enter(object sender, EventArgs e)
        {
            lastvalue = CbNewAddress.Text;
        }

        /// <summary>
        /// A value from 1 to 255 is written into the low byte of word 3 (mask 0xFF) and becomes the
        /// new fallback. For example, "12" writes 12, while "300" or "abc" restores the saved text.
        /// The new address only applies after an EEPROM write and a reboot.
        /// </summary>
        private void CbNewAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (Convert.ToInt16(CbNewAddress.Text) > 255 | Convert.ToInt16(CbNewAddress.Text) <= 0)
                    {
                        CbNewAddress.Text = lastvalue;
                    }
                    else
                    {
                        UInt16 bt = (UInt16)Convert.ToInt16(CbNewAddress.Text);
                        SetMaskValue(0xFF, bt, 3);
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
        /// Repeats the Return logic. After Return, leaving the box writes the same valid value
        /// again.
        /// </summary>
        private void CbNewAddress_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt16(CbNewAddress.Text) > 255 | Convert.ToInt16(CbNewAddress.Text) <= 0)
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    UInt16 bt = (UInt16)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(0xFF, bt, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }
        #endregion

        #region Data_do_hlavniho_okna
        /// <summary>
        /// Row 0 holds the channel, the opening address, the module label and the signal count
        /// "14", which matches the 14 names in row 1. Row 2 is left null.
        /// </summary>
        private void createresumedata()
        {
            string[,] data = new string[3,14];
            data[0, 0] = channel.ToString();
            data[0, 1] = realadresamoduluUC211.ToString();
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
            data[1, 10] = "FANPERCENTAGE";
            data[1, 11] = "UCCOMSTATE";
            data[1, 12] = "ACTUALTEMP";
            data[1, 13] = "ACTUALOUTTEMP";
            FormMain.FormResume.Add(data);
        }
        #endregion

        private void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.writealltoeeprom();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each click opens another independent, non-modal graph window.
        /// </summary>
        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            graph_demo.FormGraph child = new graph_demo.FormGraph();
            child.Show();
        }

    }
}
