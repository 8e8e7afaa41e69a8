/*
 * Drives the per-module settings window: it picks which panels suit a board id, reads address,
 * baud rate, user mode and temperature settings from the device, saves them to EEPROM, and handles
 * window lifetime and the new-address box. Device reads follow one pattern: register variables,
 * call mDriver.UpdateItem(mStatusItem), then read raw Int64 values from m100Variables or mStatus
 * and decode bit fields or hundredths. FormUI_Load sets bordersize and realadresamoduluUI before
 * the user-mode and settings reads and starts ReadingTimer last. writealltoeeprom pauses that
 * timer while it polls. Form fields such as attributes, longvalue, br and lastvalue carry values
 * between these methods.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;

namespace Caldelio
{
    public partial class FormUI : Form
    {
        /// <summary>
        /// Shows or hides groups of controls by testing the board id against each list below in
        /// turn. Later blocks can undo earlier ones, so their order matters. Gbox_Digital is hidden
        /// for non-analog ids but shown again by the digital-output, latch or DO3 blocks.
        /// Panel_DI2, shown by the latch block, is hidden again for DO3 boards. An id in no list
        /// ends with every optional group hidden and the address and baud rate panels shown.
        /// </summary>
        private void showcontrol(ushort id)
        {
            // Each array is a membership list, and one id can sit in several: 0x245, for example,
            // is in the analog, T, H, digital-output, latch and counter lists.
            ushort[] AnalogBoards = { 0x200,0x201,0x202,0x220,0x241,0x242,0x245,
                                      0x601,0x602,0x620,0x641,0x642,0x645,
                                      0x701,0x702,0x720,0x741,0x742,0x745,};

            ushort[] TBoards = { 0x202,0x220,0x242,0x245,0x252,0x255,0x262,0x265,0x272,0x275,0x282,0x285,0x602,
                                 0x620,0x642,0x645,0x652,0x655,0x662,0x665,0x672,0x675,0x682,0x685,0x702,
                                 0x720,0x742,0x745,0x752,0x755,0x762,0x765,0x772,0x775,0x782,0x785,0x1220,0x1245};

            ushort[] HBoards = { 0x241,0x242,0x245,0x261,0x262,0x265,0x281,0x282,0x285,
                                 0x641,0x642,0x645,0x661,0x662,0x665,0x681,0x682,0x685,
                                 0x741,0x742,0x745,0x761,0x762,0x765,0x781,0x782,0x785};

            ushort[] DOutBoards = { 0x202,0x220,0x242,0x245,0x252,0x255,0x262,0x265,0x272,0x275,0x282,0x285,
                                    0x602,0x620,0x642,0x645,0x652,0x655,0x662,0x665,0x672,0x675,0x682,0x685,
                                    0x702,0x720,0x742,0x745,0x752,0x755,0x762,0x765,0x772,0x775,0x782,0x785,0x1201,0x1220,0x1241,0x1245 };

            ushort[] LatchBoards = { 0x220, 0x245, 0x255, 0x265, 0x275, 0x285,
                                     0x620, 0x645, 0x655, 0x665, 0x675, 0x685,
                                     0x720, 0x745, 0x755, 0x765, 0x775, 0x785, 0x1201, 0x1220, 0x1241, 0x1245 };
            ushort[] DO3Boards = { 0x1201, 0x1220, 0x1241, 0x1245 };
            ushort[] firmwareBoards = { 0x601, 0x602, 0x620, 0x641, 0x642, 0x645, 0x651, 0x652, 0x655, 0x661, 0x662, 0x665, 0x671, 0x672, 0x675, 0x681, 0x682, 0x685,
                                        0x701, 0x702, 0x720, 0x741, 0x742, 0x745, 0x751, 0x752, 0x755, 0x761, 0x762, 0x765, 0x771, 0x772, 0x775, 0x781, 0x782, 0x785 };

            // Analog ids show the push-button, latch-push, knob and digital-input groups. The else
            // branch also hides Gbox_Digital, which the output, latch and DO3 blocks may show
            // again.
            if (AnalogBoards.Contains(id))
            {
                Panel_PushButton.Show();
                PanelLatchPUSH.Show();
                GbKnobSettings.Show();
                Gb_Digital_Digitalinputs.Show();
            }
            else
            {
                Panel_PushButton.Hide();
                PanelLatchPUSH.Hide();
                GbKnobSettings.Hide();
                Gb_Digital_Digitalinputs.Hide();
                Gbox_Digital.Hide();
            }

            // T boards get the RTC and TPO groups and the time schedule menu item.
            if (TBoards.Contains(id))
            {
                GboxRTC.Show();
                Gbox_TPO.Show();
                timeScheduleToolStripMenuItem.Visible = true;

            }
            else
            {
                GboxRTC.Hide();
                Gbox_TPO.Hide();
                timeScheduleToolStripMenuItem.Visible = false;
            }

            if (HBoards.Contains(id))
            {
                GbHumidity.Show();
                GboxRH.Show();
            }
            else
            {
                GbHumidity.Hide();
                GboxRH.Hide();
            }

            // Digital-output boards show the first output panels and the shared Gbox_Digital
            // group.
            if (DOutBoards.Contains(id))
            {
                Panel_DO1.Show();
                PanelDO1.Show();
                Gb_Digital_DigitalOutputs.Show();
                Gbox_Digital.Show();
            }
            else
            {
                Panel_DO1.Hide();
                PanelDO1.Hide();
                Gb_Digital_DigitalOutputs.Hide();
            }

            // The latch block also re-shows Gb_Digital_Digitalinputs, so non-analog latch ids such
            // as 0x1201 still get the digital-input group.
            if (LatchBoards.Contains(id))
            {
                PanelLatchDI1.Show();
                PanelLatchDI2.Show();
                Panel_DI1.Show();
                Panel_DI2.Show();
                Panel_DO2.Show();
                PanelDO2.Show();
                Gb_Digital_Digitalinputs.Show();
                Gbox_Digital.Show();

            }
            else
            {
                PanelLatchDI1.Hide();
                PanelLatchDI2.Hide();
                Panel_DI1.Hide();
                Panel_DI2.Hide();
                Panel_DO2.Hide();
                PanelDO2.Hide();
            }

            // DO3 boards show the third output panel, then hide the second digital-input panels
            // that the latch block showed. All four DO3 ids are also latch ids, so for them DI2
            // always ends hidden.
            if (DO3Boards.Contains(id))
            {
                Panel_DO3.Show();
                Gbox_Digital.Show();

                Panel_DI2.Hide();
                PanelLatchDI2.Hide();
            }
            else
            {
                // For other ids, whichever page is currently at index 13 is removed. The empty
                // catch swallows the exception thrown when the tab control has fewer than fourteen
                // pages.
                try
                {
                    tabControl1.TabPages.RemoveAt(13);
                }
                catch { }
                Panel_DO3.Hide();
            }

            // Firmware boards swap the address, new-address and baud rate panels for the firmware
            // panel, and every other id gets the reverse.
            if (firmwareBoards.Contains(id))
            {
                Panel_CFFirmware.Show();
                Panel_Address.Hide();
                Panel_NewAddress.Hide();
                Panel_Address.Hide();
                Panel_Baudrate.Hide();
            }
            else
            {
                Panel_CFFirmware.Hide();
                Panel_Address.Show();
                Panel_NewAddress.Show();
                Panel_Address.Show();
                Panel_Baudrate.Show();
            }

            // Only ids in this list show the DI1, DI2 and push counter labels.
            ushort[] boardsWithDiCounters = { 0x202, 0x220, 0x242, 0x245, 0x252, 0x255, 0x262, 0x265, 0x272, 0x275, 0x282, 0x285, 0x1201, 0x1220, 0x1241, 0x1245 };
            if (boardsWithDiCounters.Contains(id))
            {
                LbDI1Count.Show();
                LbDI2Count.Show();
                LbPushCount.Show();

            }
            else
            {
                LbDI1Count.Hide();
                LbDI2Count.Hide();
                LbPushCount.Hide();
            }
        }

        /// <summary>
        /// Registers with CreateAndRegisterVariables100(2, 2), refreshes through
        /// mDriver.UpdateItem, then reads m100Variables[0] and [1]. The address is the low byte of
        /// the second value, and bit 0x0100 of the first marks INIT. Example: values 0x0100 and
        /// 0x1205 give address 5, shown as "5 (INIT)" on yellow. With the first value 0, the box
        /// shows "5" on the control colour, or on red if realadresamoduluUI is not 5.
        /// </summary>
        private void readaddress()
        {
            CreateAndRegisterVariables100(2, 2);
            mDriver.UpdateItem(mStatusItem);
            Int64 pomval1 = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Current, out attributes, ValueTransformation.Raw);
            Int64 pomval2 = ((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.Current, out attributes, ValueTransformation.Raw);

            readadresamoduluUI = Convert.ToInt32(pomval2 & 0x00FF);
            if ((pomval1 & 0x0100) > 0)
            {
                TbAddress.Text = Convert.ToString(readadresamoduluUI) + " (INIT)";
                TbAddress.BackColor = Color.Yellow;
            }
            else
            {
                TbAddress.Text = Convert.ToString(readadresamoduluUI);
                TbAddress.BackColor = SystemColors.Control;
                if (readadresamoduluUI != realadresamoduluUI) { TbAddress.BackColor = Color.Red; }
            }
            // The new-address box is seeded with the address just read, in both branches.
            CbNewAddress.Text = Convert.ToString(readadresamoduluUI);
        }

        /// <summary>
        /// Decodes the baud rate from the high byte of the value read via
        /// CreateAndRegisterVariables100(3, 1). Codes 10 to 17 map to 1200 through 115200; e.g. raw
        /// 0x0D00 shifts to 13 and shows 9600. Any other code leaves the previous text and turns
        /// the box red. The back colour is reset to the window colour first, so red from an earlier
        /// read does not persist after a valid one.
        /// </summary>
        private void readbaudrate()
        {
            CreateAndRegisterVariables100(3, 1);
            mDriver.UpdateItem(mStatusItem);
            CbBaudrate.BackColor = SystemColors.Window;
            longvalue = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Current, out attributes, ValueTransformation.Raw);
            br = Convert.ToInt16((longvalue & 0xFF00) >> 8);
            if (br == 10) { CbBaudrate.Text = "1200"; }
            else if (br == 11) { CbBaudrate.Text = "2400"; }
            else if (br == 12) { CbBaudrate.Text = "4800"; }
            else if (br == 13) { CbBaudrate.Text = "9600"; }
            else if (br == 14) { CbBaudrate.Text = "19200"; }
            else if (br == 15) { CbBaudrate.Text = "38400"; }
            else if (br == 16) { CbBaudrate.Text = "57600"; }
            else if (br == 17) { CbBaudrate.Text = "115200"; }
            else CbBaudrate.BackColor = Color.Red; ;
        }

        /// <summary>
        /// Sizes and trims the window by Galsavel.FormMain.heslo, adding bordersize to each
        /// dimension. 0 gives 320 by 465 with baud rate, initialization, size buttons and tabs
        /// hidden. 1 gives 770 by 590 with all of them shown. 2 gives 770 by 465 with all but the
        /// initialization group. Setting MinimumSize and MaximumSize equal to Size fixes the window
        /// at that size. bordersize must already be set, and any other heslo value changes nothing.
        /// </summary>
        private void readusermode()
        {
            FormUI f = this;
            if (Galsavel.FormMain.heslo == 0)
            {
                f.MinimumSize = new Size(320 + bordersize, 465 + bordersize); f.MaximumSize = new Size(320 + bordersize, 465 + bordersize); f.Size = new Size(320 + bordersize, 465 + bordersize);
                LbBaudrate.Visible = false;
                CbBaudrate.Visible = false;
                GbInitialization.Visible = false;
                PbMinSize.Visible = false;
                PbMaxSize.Visible = false;
                tabControl1.Visible = false;
            }
            if (Galsavel.FormMain.heslo == 1)
            { 
                f.MinimumSize = new Size(770 + bordersize, 590 + bordersize); f.MaximumSize = new Size(770 + bordersize, 590 + bordersize); f.Size = new Size(770 + bordersize, 590 + bordersize);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                GbInitialization.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
                tabControl1.Visible = true;
            }
            if (Galsavel.FormMain.heslo == 2)
            {
                f.MinimumSize = new Size(770 + bordersize, 465 + bordersize); f.MaximumSize = new Size(770 + bordersize, 465 + bordersize); f.Size = new Size(770 + bordersize, 465 + bordersize);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
                GbInitialization.Visible = false;
                tabControl1.Visible = true;
            }
        }

        /// <summary>
        /// Only delegates to readtemperature.
        /// </summary>
        private void readnastaveni()
        {
            readtemperature();
        }

        /// <summary>
        /// Asks the device to save to EEPROM and waits for confirmation. ReadingTimer is turned off
        /// first, so its ticks do not run in between, and turned back on at the end on both
        /// outcomes. SetMaskValue(1, 1, 2) starts the request, and the loop then reads with
        /// CreateAndRegisterVariables100(2, 1), looking for bit 0x200.
        /// </summary>
        private void writealltoeeprom()
        {
            ReadingTimer.Enabled = false;
            SetMaskValue(1, 1, 2);
            int timeout = 0;

            // At most three reads, with a 100 ms sleep after each one lacking the bit, so the UI
            // thread blocks for roughly 300 ms before giving up.
            while (timeout < 3)
            {
                CreateAndRegisterVariables100(2, 1);
                mDriver.UpdateItem(mStatusItem);
                longvalue = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Current, out attributes, ValueTransformation.Raw);
                // Once bit 0x200 appears, SetMaskValue is called with 0 in place of the earlier 1.
                // break then leaves timeout below 3, which skips the failure message.
                if ((longvalue & 0x200) > 0)
                {
                    SetMaskValue(1, 0, 2);
                    string message = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
                    string caption = "Writing to EEPROM finished";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.

                    result = MessageBox.Show(message, caption, buttons);
                    break;
                }
                else
                {
                    System.Threading.Thread.Sleep(100);
                }
                timeout++;
            }

            // timeout reaches 3 only when none of the three reads saw bit 0x200.
            if (timeout == 3)
            {
                string message = "Cannot write to EEPROM!";
                string caption = "Writing to EEPROM finished";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);
            }
            ReadingTimer.Enabled = true;
        }


        /// <summary>
        /// Sets up the form in a fixed order. bordersize is stored before readusermode, which adds
        /// it to every window size. realadresamoduluUI is taken from FormTransferChannel.adress
        /// before readsettings and createresumedata, and createresumedata stores it in the summary
        /// row. ReadingTimer is enabled only after these first reads.
        /// </summary>
        private void FormUI_Load(object sender, EventArgs e)
        {
            bordersize = System.Windows.Forms.SystemInformation.FrameBorderSize.Width;
            realadresamoduluUI = FormTransferChannel.adress;
            readusermode();
            readsettings();
            createresumedata();
            ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// Removes this module's entries keyed by realadresamoduluUI, from frmTransfer and,
        /// together with channel, from a new Popis, then stops ReadingTimer.
        /// </summary>
        private void FormUI_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmTransfer.BlockRemove(realadresamoduluUI);
            Popis p = new Popis();
            p.Remove(channel, realadresamoduluUI);
            ReadingTimer.Enabled = false;
        }

        /// <summary>
        /// When activated while minimized, the form lets Application.DoEvents process pending
        /// window messages.
        /// </summary>
        private void FormUI_Activated(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// F5 refreshes by replaying the tab-change handler with the key event arguments and then
        /// calling readsettings. F8 runs the EEPROM save. A single key code cannot match both
        /// checks.
        /// </summary>
        private void FormUI_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                tabControl1_SelectedIndexChanged(sender, e);
                readsettings();
            }
            if (e.KeyCode == Keys.F8)
            {
                writealltoeeprom();
            }
        }


        /// <summary>
        /// Remembers the text on entry, so an invalid edit can be rolled back to it.
        /// </summary>
        private void CbNewAddress_Enter(object sender, EventArgs e)
        {
            lastvalue = CbNewAddress.Text;
        }

        /// <summary>
        /// On Return, validates and sends the typed address. The XOR of "&gt;255" and "&lt;=0" acts
        /// as an OR, because both cannot be true at once, so only 1 to 255 is passed to
        /// SetMaskValue(255, m, 3) and becomes the new rollback value. Text such as "0" or "300" is
        /// rolled back to lastvalue. So is text Convert.ToInt16 cannot parse, such as "abc" or
        /// "40000", which throws into the catch.
        /// </summary>
        private void CbNewAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (Convert.ToInt16(CbNewAddress.Text) > 255 ^ Convert.ToInt16(CbNewAddress.Text) <= 0)
                    {
                        CbNewAddress.Text = lastvalue;
                    }
                    else
                    {
                        ushort m;
                        m = (ushort)Convert.ToInt16(CbNewAddress.Text);
                        SetMaskValue(255, m, 3);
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
        /// Same validation and send as the Return handler, run when focus leaves the box, so an
        /// edit is committed without pressing Return.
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
                    ushort m;
                    m = (ushort)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(255, m, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }

        /// <summary>
        /// Same validation and send again, run when an entry is picked from the list.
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
                    ushort m;
                    m = (ushort)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(255, m, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }

        /// <summary>
        /// Builds a 3 by 10 summary table for this module and adds it to
        /// Galsavel.FormMain.FormResume. Row 0 holds channel, realadresamoduluUI, the module label
        /// and "10", the same as the number of labels in row 1. Row 1 names the ten columns, and
        /// row 2 keeps its null entries.
        /// </summary>
        private void createresumedata()
        {
            string[,] pom = new string[3, 10];
            pom[0, 0] = channel.ToString();
            pom[0, 1] = realadresamoduluUI.ToString();
            pom[0, 2] = LbModul.Text;
            pom[0, 3] = "10";

            pom[1, 0] = "RELAY1";
            pom[1, 1] = "RELAY2";
            pom[1, 2] = "RELAY3";
            pom[1, 3] = "DI1";
            pom[1, 4] = "DI2";
            pom[1, 5] = "PUSH";
            pom[1, 6] = "SET TEMP";
            pom[1, 7] = "ACTUAL TEMP";
            pom[1, 8] = "SET RH";
            pom[1, 9] = "ACTUAL RH";

            Galsavel.FormMain.FormResume.Add(pom);
        }

        /// <summary>
        /// Reads the temperature settings block by block, each as register, UpdateItem, then decode
        /// into the text boxes. The Monitor lock on the form keeps other code that locks the same
        /// form from interleaving its reads with this sequence.
        /// </summary>
        private void readtemperature()
        {
            System.Threading.Monitor.Enter(this);

            CreateAndRegisterVariables100(settemp, 6);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attr;

            // The cast to Int16 sign-extends a 16-bit register. ~val + 1 negates it and dividing
            // by -100 negates again, so the result is the signed value in hundredths. Example: raw
            // 0xFF38 becomes -200, ~(-200)+1 gives 200, and 200 / -100 shows -2.00; raw 2150 shows
            // 21.50.
            Int64 val = (Int16)((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Current, out attr, ValueTransformation.Raw);
            double pomfl = Convert.ToDouble(~val + 1) / (-100);
            Tb_Temperature_SetTemp.Text = string.Format("{0:F2}", pomfl);

            val = (Int16)((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.Current, out attr, ValueTransformation.Raw);
            pomfl = Convert.ToDouble(~val + 1) / (-100);
            Tb_Temperature_SetDayTemp.Text = string.Format("{0:F2}", pomfl);

            val = (Int16)((CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.Current, out attr, ValueTransformation.Raw);
            pomfl = Convert.ToDouble(~val + 1) / (-100);
            Tb_Temperature_SetNightTemp.Text = string.Format("{0:F2}", pomfl);

            val = (Int16)((CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.Current, out attr, ValueTransformation.Raw);
            pomfl = Convert.ToDouble(~val + 1) / (-100);
            Tb_Temperature_SetOutsideTemp.Text = string.Format("{0:F2}", pomfl);

            val = (Int16)((CommunicationVariable)m100Variables[4]).GetInt64(ValueSelection.Current, out attr, ValueTransformation.Raw);
            pomfl = Convert.ToDouble(~val + 1) / (-100);
            Tb_Temperature_SetDHWTemp.Text = string.Format("{0:F2}", pomfl);

            // The sixth value of this block is shown as an unscaled integer with no Int16 cast,
            // unlike the five temperatures before it.
            val = ((CommunicationVariable)m100Variables[5]).GetInt64(ValueSelection.Current, out attr, ValueTransformation.Raw);
            Tb_Temperature_SetHeatingCurve.Text = string.Format("{0:F0}", val);




            // The mintemp block fills three min and max pairs in order, set, outside and DHW
            // temperature, each decoded as signed hundredths.
            CreateAndRegisterVariables100(mintemp, 6);
            mDriver.UpdateItem(mStatusItem);
            val = (Int16)((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Current, out attr, ValueTransformation.Raw);
            pomfl = Convert.ToDouble(~val + 1) / (-100);
            Tb_Temperature_SetTemp_Min.Text = string.Format("{0:F2}", pomfl);
            val = (Int16)((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.Current, out attr, ValueTransformation.Raw);
            pomfl = Convert.ToDouble(~val + 1) / (-100);
            Tb_Temperature_SetTemp_Max.Text = string.Format("{0:F2}", pomfl);

            val = (Int16)((CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.Current, out attr, ValueTransformation.Raw);
            pomfl = Convert.ToDouble(~val + 1) / (-100);
            Tb_Temperature_SetOutsideTemp_Min.Text = string.Format("{0:F2}", pomfl);
            val = (Int16)((CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.Current, out attr, ValueTransformation.Raw);
            pomfl = Convert.ToDouble(~val + 1) / (-100);
            Tb_Temperature_SetOutsideTemp_Max.Text = string.Format("{0:F2}", pomfl);

            val = (Int16)((CommunicationVariable)m100Variables[4]).GetInt64(ValueSelection.Current, out attr, ValueTransformation.Raw);
            pomfl = Convert.ToDouble(~val + 1) / (-100);
            Tb_Temperature_SetDHWTemp_Min.Text = string.Format("{0:F2}", pomfl);
            val = (Int16)((CommunicationVariable)m100Variables[5]).GetInt64(ValueSelection.Current, out attr, ValueTransformation.Raw);
            pomfl = Convert.ToDouble(~val + 1) / (-100);
            Tb_Temperature_SetDHWTemp_Max.Text = string.Format("{0:F2}", pomfl);


            // Bit 0 of the settings word picks the unit: clear shows °C, set shows °F.
            CreateAndRegisterVariables(settings);
            mDriver.UpdateItem(mStatusItem);
            Int64 pomval = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Current, out attr, ValueTransformation.Raw);
            if ((pomval & 0x0001) == 0)
            {
                Cb_Temperature_OperationMode.Text = "°C";
            }
            else
            {
                Cb_Temperature_OperationMode.Text = "°F";
            }

            // The low nibble gives the shown decimal places and bits 8 to 11 the set decimal
            // places. Only 0, 1 or 2 update a box, so 0x0102 shows 2 and 1, while a nibble of 3 or
            // more leaves the previous text.
            CreateAndRegisterVariables(decplaces1);
            mDriver.UpdateItem(mStatusItem);
            pomval = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Current, out attr, ValueTransformation.Raw);
            if ((pomval & 0x000F) == 0x0000)
            {
                Tb_Temperature_DecShowPlace.Text = "0";
            }
            if ((pomval & 0x000F) == 0x0001)
            {
                Tb_Temperature_DecShowPlace.Text = "1";
            }
            if ((pomval & 0x000F) == 0x0002)
            {
                Tb_Temperature_DecShowPlace.Text = "2";
            }

            if ((pomval & 0x0F00) == 0x0000)
            {
                Tb_Temperature_DecSetPlace.Text = "0";
            }
            if ((pomval & 0x0F00) == 0x0100)
            {
                Tb_Temperature_DecSetPlace.Text = "1";
            }
            if ((pomval & 0x0F00) == 0x0200)
            {
                Tb_Temperature_DecSetPlace.Text = "2";
            }



            // The correction uses the same signed hundredths decoding as the set points.
            CreateAndRegisterVariables(corrtemp);
            mDriver.UpdateItem(mStatusItem);
            val = (Int16)((CommunicationVariable)mStatus).GetInt64(ValueSelection.Current, out attr, ValueTransformation.Raw);
            pomfl = Convert.ToDouble(~val + 1) / (-100);
            Tb_Temperature_Corr.Text = string.Format("{0:F2}", pomfl);

            // The step is the low byte read unsigned and divided by 100, so 0x0032 (50) shows 0.50
            // and the high byte is ignored.
            CreateAndRegisterVariables(step1);
            mDriver.UpdateItem(mStatusItem);
            val = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Current, out attr, ValueTransformation.Raw);
            val = val & 0x00FF;
            pomfl = Convert.ToDouble(val) / 100;
            Tb_Temperature_Step.Text = string.Format("{0:F2}", pomfl);

            // Releases the lock taken at the start.
            System.Threading.Monitor.Exit(this);
        }

        /// <summary>
        /// Decodes parity and stop bits from one settings word. Bit 0 gives Even and bit 1 Odd; if
        /// both are set, Odd wins because it is assigned later, and with neither set parity is
        /// None. Bit 2 selects two stop bits, otherwise one.
        /// </summary>
        private void serialport()
        {
            CreateAndRegisterVariables(serialportsettings);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attr;
            Int64 pomval = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Current, out attr, ValueTransformation.Raw);
            if ((pomval & 0x0001) > 0) Cb_Settings_SerialPort_Parity.Text = "Even";
            if ((pomval & 0x0002) > 0) Cb_Settings_SerialPort_Parity.Text = "Odd";
            if ((pomval & 0x0003) == 0) Cb_Settings_SerialPort_Parity.Text = "None";
            if ((pomval & 0x0004) > 0) Cb_Settings_SerialPort__StopBits.Text = "Two";
            if ((pomval & 0x0004) == 0) Cb_Settings_SerialPort__StopBits.Text = "One";
        }

        /// <summary>
        /// Sorts seven groups in SCHEDULE by key in ascending order, each group a run of six key
        /// and value pairs, keeping each value next to its key. The groups start at 0x36, 0x42,
        /// 0x4E, 0x5A, 0x66, 0x72 and 0x7E, twelve entries apart, so the last reaches index 0x89.
        /// </summary>
        private void sortprogram()
        {
            // Both counters advance twice per round, once in the for header and once in the body.
            // j runs 1, 3, 5, 7, 9 for five passes, and i visits the even offsets 0x36 to 0x3E,
            // comparing each key with the next pair's key. Five bubble passes over six pairs are
            // enough to order them fully.
            for (int j = 1; j < 11; j++)
            {
                for (int i = 0x36; i < 0x40; i++)
                {
                    // Strict > keeps pairs with equal keys in their order. Example: key 30 at 0x36
                    // and key 10 at 0x38 swap, along with their values at 0x37 and 0x39.
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        Int64 val1 = SCHEDULE[i + 2];
                        Int64 val2 = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = val1;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = val2;
                    }
                    i++;
                }
                j++;
            }

            // Same five passes over the group starting at 0x42.
            for (int j = 1; j < 11; j++)
            {
                for (int i = 0x42; i < 0x4c; i++)
                {
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        Int64 val1 = SCHEDULE[i + 2];
                        Int64 val2 = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = val1;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = val2;
                    }
                    i++;
                }
                j++;
            }

            // Same five passes over the group starting at 0x4E.
            for (int j = 1; j < 11; j++)
            {
                for (int i = 0x4e; i < 0x58; i++)
                {
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        Int64 val1 = SCHEDULE[i + 2];
                        Int64 val2 = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = val1;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = val2;
                    }
                    i++;
                }
                j++;
            }

            // Same five passes over the group starting at 0x5A.
            for (int j = 1; j < 11; j++)
            {
                for (int i = 0x5A; i < 0x64; i++)
                {
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        Int64 val1 = SCHEDULE[i + 2];
                        Int64 val2 = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = val1;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = val2;
                    }
                    i++;
                }
                j++;
            }

            // Same five passes over the group starting at 0x66.
            for (int j = 1; j < 11; j++)
            {
                for (int i = 0x66; i < 0x70; i++)
                {
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        Int64 val1 = SCHEDULE[i + 2];
                        Int64 val2 = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = val1;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = val2;
                    }
                    i++;
                }
                j++;
            }

            // Same five passes over the group starting at 0x72.
            for (int j = 1; j < 11; j++)
            {
                for (int i = 0x72; i < 0x7c; i++)
                {
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        Int64 val1 = SCHEDULE[i + 2];
                        Int64 val2 = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = val1;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = val2;
                    }
                    i++;
                }
                j++;
            }

            // Same five passes over the last group, starting at 0x7E, whose final swap touches
            // index 0x89.
            for (int j = 1; j < 11; j++)
            {
                for (int i = 0x7E; i < 0x88; i++)
                {
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        Int64 val1 = SCHEDULE[i + 2];
                        Int64 val2 = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = val1;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = val2;
                    }
                    i++;
                }
                j++;
            }
        }
    }
}
