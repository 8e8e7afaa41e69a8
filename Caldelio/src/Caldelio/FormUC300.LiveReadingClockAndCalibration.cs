/*
 * Reads and writes a UC300 module's settings and live values for this form, mostly by turning
 * single bits into checkbox, group box or text states. Most reads follow the same sequence:
 * register variable n with CreateAndRegisterVariables100(n, 1), refresh it through
 * mDriver.UpdateItem(mStatusItem), then take the last value from m100Variables[0]. The tab
 * handlers clear allowwrite while these reads change controls and set it again afterwards.
 * ReadingTimer_Tick polls registers through Register objects to show status, clock, outputs and
 * temperatures. TimeSynchronize packs a clock into BCD words for SetMaskValue, and kalibruj steps
 * a calibrator on serialPort1 and checks the deviation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
namespace Caldelio
{
    /// <summary>
    /// Summary description for FormUC300.
    /// </summary>
    public partial class FormUC300 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets the allowed presence-mode checkboxes from variable 45, one bit per group, and sets
        /// every box in both branches so no earlier state survives. Bit 0 drives Comfort and Day
        /// together, bit 1 Night and Precomfort, bit 2 Depression and Economy, bit 3 Auto and bit 4
        /// Party. For example, 0x13 (binary 10011) checks Comfort, Day, Night, Precomfort and Party
        /// and clears the rest. Higher bits are ignored.
        /// </summary>
        private void allowedmodes()
        {
            CreateAndRegisterVariables100(45, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes value_attributes;
            Int64 user1 = m100Variables[0].GetInt64(ValueSelection.Last, out value_attributes);
            if ((user1 & 1) > 0)
            {
                Chb_PresenceMode_Allowed_Comfort.Checked = true;
                Chb_PresenceMode_Allowed_Day.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Comfort.Checked = false;
                Chb_PresenceMode_Allowed_Day.Checked = false;
            }
            if ((user1 & 2) > 0)
            {
                Chb_PresenceMode_Allowed_Night.Checked = true;
                Chb_PresenceMode_Allowed_Precomfort.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Night.Checked = false;
                Chb_PresenceMode_Allowed_Precomfort.Checked = false;
            }
            if ((user1 & 4) > 0)
            {
                Chb_PresenceMode_Allowed_Depression.Checked = true;
                Chb_PresenceMode_Allowed_Economy.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Depression.Checked = false;
                Chb_PresenceMode_Allowed_Economy.Checked = false;
            }
            if ((user1 & 8) > 0)
            {
                Chb_PresenceMode_Allowed_Auto.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Auto.Checked = false;
            }
            if ((user1 & 16) > 0)
            {
                Chb_PresenceMode_Allowed_Party.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Party.Checked = false;
            }
        }

        /// <summary>
        /// Sets the editable-operation checkboxes from variable 44, one bit each: bits 0 to 3 for
        /// temperature correction, day, night and depression temperature, bit 7 for time, bit 8 for
        /// presence mode and bit 10 for the time program. Bits 4 to 6 and 9 reach no control here.
        /// For example, 0x0481 checks TempCorrection, Time and TimeProgram and clears the other
        /// four.
        /// </summary>
        private void allowedoperationsmodes()
        {
            CreateAndRegisterVariables100(44, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes value_attributes;
            Int64 user2 = m100Variables[0].GetInt64(ValueSelection.Last, out value_attributes);
            if ((user2 & 1) > 0)
            {
                Chb_EditModes_TempCorrection.Checked = true;
            }
            else
            {
                Chb_EditModes_TempCorrection.Checked = false;
            }
            if ((user2 & 2) > 0)
            {
                Chb_EditModes_DayTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_DayTemp.Checked = false;
            }
            if ((user2 & 4) > 0)
            {
                Chb_EditModes_NightTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_NightTemp.Checked = false;
            }
            if ((user2 & 8) > 0)
            {
                Chb_EditModes_DepressTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_DepressTemp.Checked = false;
            }
            if ((user2 & 128) > 0)
            {
                Chb_EditModes_Time.Checked = true;
            }
            else
            {
                Chb_EditModes_Time.Checked = false;
            }
            if ((user2 & 256) > 0)
            {
                Chb_EditModes_PresenceMode.Checked = true;
            }
            else
            {
                Chb_EditModes_PresenceMode.Checked = false;
            }
            if ((user2 & 1024) > 0)
            {
                Chb_EditModes_TimeProgram.Checked = true;
            }
            else
            {
                Chb_EditModes_TimeProgram.Checked = false;
            }
        }

        /// <summary>
        /// Picks one group box of each pair by bit 0 of variable 25: when it is set, groupBox10 and
        /// groupBox13 are enabled and groupBox9 and groupBox12 are disabled, and otherwise the
        /// reverse. One box of each pair is always enabled.
        /// </summary>
        private void presencemode()
        {
            // allowwrite is false while controls are changed from device data; the caller sets it
            // back to true once allowedmodes, called after it on tab 0, has run too.
            allowwrite = false;
            CreateAndRegisterVariables100(25, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes value_attributes;
            Int64 user = m100Variables[0].GetInt64(ValueSelection.Last, out value_attributes);
            if ((user & 1) > 0)
            {
                groupBox10.Enabled = true;
                groupBox9.Enabled = false;

                groupBox13.Enabled = true;
                groupBox12.Enabled = false;

            }
            else
            {
                groupBox9.Enabled = true;
                groupBox10.Enabled = false;

                groupBox12.Enabled = true;
                groupBox13.Enabled = false;
            }
        }

        /// <summary>
        /// Reads variable 25 again, separately from presencemode, and sets the DI1 combo box texts
        /// from two of its bits. Bit 0x100 picks "Regulation enable" or "Regulation disable", and
        /// bit 0x400 picks "Normally open" or "Normally close". The Text property is assigned
        /// directly, so these strings must match the combo box items for an item to appear
        /// selected.
        /// </summary>
        private void inputss()
        {
            CreateAndRegisterVariables100(25, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes value_attributes;
            Int64 user7 = m100Variables[0].GetInt64(ValueSelection.Last, out value_attributes);
            if ((user7 & 0x100) > 0)
            {
                Cb_Inputs_DI1_regulation.Text = "Regulation enable";
            }
            else
            {
                Cb_Inputs_DI1_regulation.Text = "Regulation disable";
            }
            if ((user7 & 0x400) > 0)
            {
                Cb_Inputs_DI1_NormalState.Text = "Normally open";
            }
            else
            {
                Cb_Inputs_DI1_NormalState.Text = "Normally close";
            }
        }

        /// <summary>
        /// Runs a blocking Pt1000 check on AI1, all on the UI thread. It sets the calibrator to 0,
        /// then 1600, then 1000 ohm, with the module steps in between, and then judges the
        /// deviation the module reports. The sleeps total about 18 seconds, during which the form
        /// does not repaint.
        /// </summary>
        private void kalibruj() 
        {
            string message =
            "Connect calibrator on AI1.";
            string caption = "Connect calibrator on AI1.";
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            DialogResult result;
            // Displays the MessageBox.
            result = MessageBox.Show(message, caption, buttons);
            // The port is opened only after the message box has been acknowledged, so the user can
            // connect the calibrator first. Every command sent below ends in a newline.
            serialPort1.Open();
            Thread.Sleep(1000);    
            serialPort1.Write("REM" + "\n");
            TbInitialization.AppendText("Calibrator connected" + "\r" + "\n");
            TbInitialization.AppendText("Calibrating..." + "\r" + "\n");
            // The 0 ohm and 1600 ohm points are each followed by the same SetMaskValue pair on
            // register 0x02, which differ only in the value under mask 0x00F0 (0x0020, then
            // 0x0040). The 3 s waits on either side give the calibrator and the module time to
            // settle between steps.
            serialPort1.Write("RANGE_OUT OHM5000" + "\n");
            serialPort1.Write("OUT 0.0000e+0000" + "\n");
            Thread.Sleep(3000);
            SetMaskValue(0x0080, 0x0080, 0x02);
            SetMaskValue(0x00F0, 0x0020, 0x02);
            Thread.Sleep(3000);
            serialPort1.Write("OUT +1.6000e+0003" + "\n");
            Thread.Sleep(3000);
            SetMaskValue(0x0080, 0x0080, 0x02);
            SetMaskValue(0x00F0, 0x0040, 0x02);
            Thread.Sleep(3000);
            serialPort1.Write("OUT +1.0000e+0003" + "\n");
            Thread.Sleep(5000);
            // The deviation is read only after the calibrator has been set to 1000 ohm and left
            // for 5 s.
            CreateAndRegisterVariables(21);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes value_attributes;
            // The cast to Int16 sign-extends the 16-bit reading, so a raw 0xFF38 becomes -200 and
            // Math.Abs gives 200, which passes the check below.
            Int64 user8 = (Int16)mStatus.GetInt64(ValueSelection.Last, out value_attributes);
            double a = Math.Abs(user8);
            // The threshold is the absolute raw count: 249 or less is logged as OK, and 250 or
            // more as BAD.
            if (a < 250)
            {
                TbInitialization.AppendText("AI1 Range: Pt1000   , Deviation: " + a + "|OK|" + "\r" + "\n");
            
            }
            else
            {
                TbInitialization.AppendText("AI1 Range: Pt1000    , Deviation: " + a + "|BAD|" + "\r" + "\n");
            }
            // This sends the final command and closes the port so the next calibration run can
            // open it again.
            serialPort1.Write("LOC" + "\n");
            serialPort1.Close();
        }

        /// <summary>
        /// Sorts each of seven 12-entry blocks of SCHEDULE (starting at 54, 66, 78, 90, 102, 114
        /// and 126, and ending at 137) as six pairs, ordered by the first value of each pair. The
        /// second value of a pair moves along with the first.
        /// </summary>
        private void sortprogram()
        {
             //Pondeli
            int g = 1;
            // This is a bubble sort: the outer loop runs five passes (g = 1, 3, 5, 7, 9), enough
            // for six pairs, and each pass compares the five neighbouring pairs from 54 to 62. For
            // example, keys 600, 300, 900 become 300, 600, 900 in the first pass. The same loop is
            // repeated below for each block with a base 12 higher.
            while (g < 11)
            {
                int i = 54;
                while (i < 64)
                {
                    // The test uses strict >, so pairs with equal keys keep their order. The swap
                    // exchanges both the key and its companion value.
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        Int64 temp1 = SCHEDULE[i + 2];
                        Int64 temp2 = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = temp1;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = temp2;
                    }
                i = i + 2;
                }
            g = g + 2;
            }
            //Uterý
            g = 1;
            while (g < 11)
            {
                int i = 66;
                while (i < 76)
                {
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        Int64 temp1 = SCHEDULE[i + 2];
                        Int64 temp2 = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = temp1;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = temp2;
                    }
                  i = i + 2;
                }
                g = g + 2;
            }
            //Stra
            g = 1;
            while (g < 11)
            {
                int i = 78;
                while (i < 88)
                {
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        Int64 temp1 = SCHEDULE[i + 2];
                        Int64 temp2 = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = temp1;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = temp2;
                    }
                    i = i + 2;
                }
                g = g + 2;
            }
            //Ctvrtek
            g = 1;
            while (g < 11)
            {
                int i = 90;
                while (i < 100)
                {
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        Int64 temp1 = SCHEDULE[i + 2];
                        Int64 temp2 = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = temp1;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = temp2;
                    }
                i = i + 2;
                }
                g = g + 2;
            }
            //Patek
            g = 1;
            while (g < 11)
            {
                int i = 102;
                while (i < 112)
                {
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        Int64 temp1 = SCHEDULE[i + 2];
                        Int64 temp2 = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = temp1;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = temp2;
                    }
                    i = i + 2;
                }
                g = g + 2;
            }
            //Sobota
            g = 1;
            while (g < 11)
            {
                int i = 114;
                while (i < 124)
                {
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        Int64 temp1 = SCHEDULE[i + 2];
                        Int64 temp2 = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = temp1;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = temp2;
                    }
                i = i + 2;
                }
                g = g + 2;
            }
            //Nedele
            g = 1;
            while (g < 11)
            {
                int i = 126;
                while (i < 136)
                {
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        Int64 temp1 = SCHEDULE[i + 2];
                        Int64 temp2 = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = temp1;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = temp2;
                    }
                i = i + 2;
                }
                g = g + 2;
            }
        }
        /// <summary>
        /// The ifs are independent, but since the selected index has one value only one branch
        /// runs. Tab 3 calls temperature() without changing allowwrite. Every other tab clears
        /// allowwrite around its reads so that control-change handlers do not write values back
        /// while the device data is loaded.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (tabControl1.SelectedIndex == 3)
            {
                temperature();
            }
            if (tabControl1.SelectedIndex == 5)
            {
                allowwrite = false;
                outputs();
                allowwrite = true;
            }
            if (tabControl1.SelectedIndex == 0)
            {
                allowwrite = false;
                presencemode();
                allowedmodes();
                allowwrite = true;
            }
            if (tabControl1.SelectedIndex == 2)
            {
                allowwrite = false;
                readnastaveni();
                allowwrite = true;
            }
            if (tabControl1.SelectedIndex == 6)
            {
                allowwrite = false;
                serialport();
                allowwrite = true;
            }
            if (tabControl1.SelectedIndex == 4)
            {
                allowwrite = false;
                inputss();
                allowwrite = true;
            }
            if (tabControl1.SelectedIndex == 1)
            {

                allowwrite = false;
                allowedoperationsmodes();
                allowwrite = true;
            }
        }

        /// <summary>
        /// This mirrors the outer tab handler for the inner tab control: page 0 reloads the allowed
        /// modes and page 1 calls setmodes, each with allowwrite cleared while they run.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            
            if (tabControl2.SelectedIndex == 0)
            {
                allowwrite = false;
                allowedmodes();
                allowwrite = true;
            }
            if (tabControl2.SelectedIndex == 1)
            {
                allowwrite = false;
                setmodes();
                allowwrite = true;
            }


        }
        /// <summary>
        /// Each output button passes one bit to SetRelayValue: heat 1, cool 2, fan1 4, fan2 8 and
        /// fan3 16.
        /// </summary>
        private void btoutheat_Click(object sender, System.EventArgs e)
        {
            SetRelayValue(1);
        }

        private void btoutcool_Click(object sender, System.EventArgs e)
        {
            SetRelayValue(2);
        }

        private void btoutfan1_Click(object sender, System.EventArgs e)
        {
            SetRelayValue(4);
        }

        private void btoutfan2_Click(object sender, System.EventArgs e)
        {
            SetRelayValue(8);
        }

        private void btoutfan3_Click(object sender, System.EventArgs e)
        {
            SetRelayValue(16);
        }
        /// <summary>
        /// Writes a clock to the module as four BCD words: minute/second to 48, hour plus weekday
        /// code to 49, month/day to 50 and two-digit year to 51. Each word is preceded by the same
        /// SetMaskValue on register 0x02. The source is the PC clock when ChbSynchronizePCTime is
        /// checked and the text boxes otherwise. The PC branch writes 48, 49, 51, 50 with 300 ms
        /// pauses, and the manual branch writes 48, 49, 50, 51 with 500 ms pauses after the first
        /// word.
        /// </summary>
        private void TimeSynchronize()
        {
            BtSynchronize.Enabled = false;
            ReadingTimer.Enabled = false;
            // Polling is stopped and the disabled button is repainted before the blocking writes
            // begin, since the Sleep calls keep the form from processing messages.
            this.Refresh();
            try
            {
            Int64 data;
            if (ChbSynchronizePCTime.Checked)
            {
                // DayOfWeek.ToString returns the English enum name whatever the culture, so these
                // comparisons map Monday to 1 through Sunday to 7 in den, which is used in the
                // hour word.
                if (System.DateTime.Now.DayOfWeek.ToString() == "Monday")
                {
                    den = 1;
                }
                else if (System.DateTime.Now.DayOfWeek.ToString() == "Tuesday")
                {
                    den = 2;
                }
                else if (System.DateTime.Now.DayOfWeek.ToString() == "Wednesday")
                {
                    den = 3;
                }
                else if (System.DateTime.Now.DayOfWeek.ToString() == "Thursday")
                {
                    den = 4;
                }
                else if (System.DateTime.Now.DayOfWeek.ToString() == "Friday")
                {
                    den = 5;
                }
                else if (System.DateTime.Now.DayOfWeek.ToString() == "Saturday")
                {
                    den = 6;
                }
                else if (System.DateTime.Now.DayOfWeek.ToString() == "Sunday")
                {
                    den = 7;
                }

                // Minute and second go out as packed BCD, one decimal digit per nibble, the second
                // one ahead (59 stays 59). For example, 37 min 42 s gives 0x3700 + 0x0040 + 3 =
                // 0x3743. The same layout is used in the manual branch.
                data = (((System.DateTime.Now.Minute / 10) << 12) + ((System.DateTime.Now.Minute % 10) << 8) + ((Math.Min(System.DateTime.Now.Second + 1, 59) / 10) << 4) + (Math.Min(System.DateTime.Now.Second + 1, 59) % 10));
                SetMaskValue(0x0001, 0x0001, 0x02);
                SetMaskValue(0xFFFF, (ushort)data, 48);
                System.Threading.Thread.Sleep(300);

                // The hour goes in the low byte as BCD, and den goes in the high byte. For
                // example, 14 h on a Wednesday gives 0x10 + 4 + (3 << 8) = 0x0314.
                data = ((System.DateTime.Now.Hour / 10) << 4) + (System.DateTime.Now.Hour % 10) + (den << 8);
                SetMaskValue(0x0001, 0x0001, 0x02);
                SetMaskValue(0xFFFF, (ushort)data, 49);
                System.Threading.Thread.Sleep(300);

                // Division binds tighter than <<, so this is ((Year - 2000) / 10) << 4 plus the
                // units digit. It forms a two-digit BCD year only for the years 2000 to 2099.
                data = ((System.DateTime.Now.Year - 2000) / 10 << 4) + ((System.DateTime.Now.Year - 2000) % 10);
                SetMaskValue(0x0001, 0x0001, 0x02);
                SetMaskValue(0xFFFF, (ushort)data, 51);
                System.Threading.Thread.Sleep(300);

                // The month goes in the high byte and the day of the month in the low byte, each
                // as two BCD digits. For example, month 11 and day 5 give 0x1105.
                data = (((System.DateTime.Now.Month / 10) << 12) + ((System.DateTime.Now.Month % 10) << 8) + ((System.DateTime.Now.Day / 10) << 4) + (System.DateTime.Now.Day % 10));
                SetMaskValue(0x0001, 0x0001, 0x02);
                SetMaskValue(0xFFFF, (ushort)data, 50);
                System.Threading.Thread.Sleep(300);

            }
            else
            {
                // Convert.ToInt16 throws on empty or non-numeric text. BtSynchronize and
                // ReadingTimer are turned back on all the same.
                data = ((Convert.ToInt16(TbSynchronizeMinute.Text) / 10) << 12) + ((Convert.ToInt16(TbSynchronizeMinute.Text) % 10) << 8) + ((Math.Min(Convert.ToInt16(TbSynchronizeSeconds.Text) + 1, 59) / 10) << 4) + (Math.Min(Convert.ToInt16(TbSynchronizeSeconds.Text) + 1, 59) % 10);
                SetMaskValue(0x0001, 0x0001, 0x02);
                SetMaskValue(0xFFFF, (ushort)data, 48);
                System.Threading.Thread.Sleep(300);

                // den is a field, so a day text matching none of these names leaves the value from
                // the previous call in the hour word.
                if (CbSynchronizeDay.Text == "Monday")
                {
                    den = 1;
                }
                else if (CbSynchronizeDay.Text == "Tuesday")
                {
                    den = 2;
                }
                else if (CbSynchronizeDay.Text == "Wednesday")
                {
                    den = 3;
                }
                else if (CbSynchronizeDay.Text == "Thursday")
                {
                    den = 4;
                }
                else if (CbSynchronizeDay.Text == "Friday")
                {
                    den = 5;
                }
                else if (CbSynchronizeDay.Text == "Saturday")
                {
                    den = 6;
                }
                else if (CbSynchronizeDay.Text == "Sunday")
                {
                    den = 7;
                }

                // The hour word is built as in the PC branch, from the hour text and den.
                data = ((Convert.ToInt16(TbSynchronizeHour.Text) / 10) << 4) + (Convert.ToInt16(TbSynchronizeHour.Text) % 10) + (den << 8);
                SetMaskValue(0x0001, 0x0001, 0x02);
                SetMaskValue(0xFFFF, (ushort)data, 49);
                System.Threading.Thread.Sleep(500);


                data = ((Convert.ToInt16(TbSynchronizeMonth.Text) / 10) << 12) + ((Convert.ToInt16(TbSynchronizeMonth.Text) % 10) << 8) + ((Convert.ToInt16(TbSynchronizeDaynumber.Text) / 10) << 4) + (Convert.ToInt16(TbSynchronizeDaynumber.Text) % 10);
                SetMaskValue(0x0001, 0x0001, 0x02);
                SetMaskValue(0xFFFF, (ushort)data, 50);
                System.Threading.Thread.Sleep(500);


                // Only the year's offset from 2000 is sent. For example, text 2015 gives (1 << 4)
                // + 5 = 0x15.
                data = ((Convert.ToInt16(TbSynchronizeYear.Text) - 2000) / 10 << 4) + ((Convert.ToInt16(TbSynchronizeYear.Text) - 2000) % 10);
                SetMaskValue(0x0001, 0x0001, 0x02);
                SetMaskValue(0xFFFF, (ushort)data, 51);
                System.Threading.Thread.Sleep(500);
            }
            }
            finally
            {
                // This re-enables the button and resumes periodic reading once all four clock
                // registers are written or a text box does not convert.
                BtSynchronize.Enabled = true;
                ReadingTimer.Enabled = true;
            }

        }

        /// <summary>
        /// Runs on each ReadingTimer tick and reads registers in sequence through one Register
        /// object, updating the status strip, input and output indicators, the module clock and the
        /// measured values. Several values are also passed to a Popis object with an index from
        /// 0x0000 to 0x0005.
        /// </summary>
        private void ReadingTimer_Tick(object sender, System.EventArgs e)
        {
            
            // Register 0x0003 gives the link state through ErrorValue, and its bits 0x0100 and
            // 0x8000 show or hide the INIT and COMMISSIONING labels.
            Register RR1A = new Register(channel, realadresamoduluUC300, 0x0003);
            Popis pop = new Popis();

            if (RR1A.ErrorValue == 1)
            {
                toolStripStatusSTATUS.Text = ("Disconnected!");
     
            }
            else
            {
                toolStripStatusSTATUS.Text = ("Connected...");
            }
            if ((RR1A.LongValue & 0x0100) == 0)
            {
                toolStripStatusINIT.Visible = false;

            }
            else
            {
                toolStripStatusINIT.Visible = true;
            }
            if ((RR1A.LongValue & 0x8000) > 0)
            {
                toolStripStatusCOMMISSIONING.Visible = true;
            }
            else
            {
                toolStripStatusCOMMISSIONING.Visible = false;
            }
           

            // In register 0x0007, bit 0x0100 is shown as the DI1 state, and bit 0x0001 (read again
            // below) as the heat output. Each state is also passed to pop as "1" or "0".
            RR1A.Update(channel, realadresamoduluUC300, 0x0007);
           
            


            if ((RR1A.LongValue & 0x0100) > 0)
            {

                btdi1.BackColor = System.Drawing.Color.LightGreen;
                pop.Update(channel, realadresamoduluUC300, "1", 0x0000);
            }
            else
            {
                btdi1.BackColor = System.Drawing.Color.Empty;
                pop.Update(channel, realadresamoduluUC300, "0", 0x0000);
            }
           
            RR1A.Update(channel, realadresamoduluUC300, 0x0007);
            if ((RR1A.LongValue & 0x0001) > 0)
            {

                btoutheat.BackColor = System.Drawing.Color.LightGreen;
                pop.Update(channel, realadresamoduluUC300, "1", 0x0002);

            }
            else
            {

                btoutheat.BackColor = System.Drawing.Color.Empty;
                pop.Update(channel, realadresamoduluUC300, "0", 0x0002);

            }




            RR1A.Update(channel, realadresamoduluUC300, 0x0031);

            // Register 0x0031 holds BCD seconds in the low byte and BCD minutes in the high byte.
            // For example, 0x3742 decodes to 42 s and 37 min, and both are padded to two digits.
            double pomsec = (RR1A.LongValue & 0x000F) + (((RR1A.LongValue) & 0x00F0) >> 4) * 10;
            cassec = pomsec.ToString().PadLeft(2, '0');
            double pommin = (((RR1A.LongValue) & 0x0F00) >> 8) + (((RR1A.LongValue) & 0xF000) >> 12) * 10;
            casmin = pommin.ToString().PadLeft(2, '0');

            RR1A.Update(channel, realadresamoduluUC300, 0x0032);
            // Register 0x0032 holds the BCD hour in the low byte. The displayed hour uses pomhod
            // without padding, so 9 h shows as "9:05:07", while cashod keeps the padded form.
            double pomhod = (RR1A.LongValue & 0x000F) + (((RR1A.LongValue) & 0x00F0) >> 4) * 10;
            cashod = pomhod.ToString().PadLeft(2, '0');
            TbTime.Text = Convert.ToString(pomhod) + ":" + casmin + ":" + cassec;

            // The high byte of register 0x0032 is the weekday code, 1 to 7, matching the den
            // values written by TimeSynchronize.
            double pom = (((RR1A.LongValue) & 0x0F00) >> 8 ) + (((RR1A.LongValue) & 0xF000) >> 12) * 10;
            
            RR1A.Update(channel, realadresamoduluUC300, 0x0033);
            double day = (RR1A.LongValue & 0x000F) + (((RR1A.LongValue) & 0x00F0) >> 4) * 10;
            double month = (((RR1A.LongValue) & 0x0F00) >> 8) + (((RR1A.LongValue) & 0xF000) >> 12) * 10;

            RR1A.Update(channel, realadresamoduluUC300, 0x0034);
            double year = (RR1A.LongValue & 0x000F) + (((RR1A.LongValue) & 0x00F0) >> 4) * 10;
            

            // A weekday code outside 1 to 7 matches no branch and leaves TbDay showing its
            // previous text.
            if (pom == 1)
            {
                TbDay.Text = ("Monday");
            }
            else if (pom == 2)
            {
                TbDay.Text = ("Tuesday");
            }
            else if (pom == 3)
            {
                TbDay.Text = ("Wednesday");
            }
            else if (pom == 4)
            {
                TbDay.Text = ("Thursday");
            }
            else if (pom == 5)
            {
                TbDay.Text = ("Friday");
            }
            else if (pom == 6)
            {
                TbDay.Text = ("Saturday");
            }
            else if (pom == 7)
            {
                TbDay.Text = ("Sunday");
            }
            // The date is shown as day.month.year with no padding, and the year is the BCD value
            // from the low byte of 0x0034 plus 2000.
            TbDate.Text=(Convert.ToString(day) + "." + month + "." + Convert.ToString(2000+year));  
           
          // While PC time is selected, every tick copies the PC clock into the manual fields. The
          // weekday name is written in the same English form that TimeSynchronize compares
          // against.
          if (ChbSynchronizePCTime.Checked == true)
                {
                    TbSynchronizeSeconds.Text = System.DateTime.Now.Second.ToString();
                    TbSynchronizeMinute.Text = System.DateTime.Now.Minute.ToString();
                    TbSynchronizeHour.Text = System.DateTime.Now.Hour.ToString();
                    TbSynchronizeDaynumber.Text = System.DateTime.Now.Day.ToString();
                    TbSynchronizeMonth.Text = System.DateTime.Now.Month.ToString();
                    TbSynchronizeYear.Text = System.DateTime.Now.Year.ToString();
                    CbSynchronizeDay.Text = System.DateTime.Now.DayOfWeek.ToString();
                }
          RR1A.Update(channel, realadresamoduluUC300, 0x0008);
            // Only the low byte of register 0x0008 is kept, and the SByte cast below reads it as
            // signed. For example, 0x00F6 gives -10, shown as "-10%".
            Int64 rawPidHeat = (Int16)(RR1A.LongValue) & 0x00FF;

            SByte pidHeat = (SByte)rawPidHeat;

            TbPIDHeat.Text = Convert.ToString(pidHeat) + "%";
            
            pop.Update(channel, realadresamoduluUC300, Convert.ToString(pidHeat), 0x0003);

            RR1A.Update(channel, realadresamoduluUC300, 0x0015);
            
            Int64 r15 = (Int16)RR1A.LongValue;

            // r15 is sign-extended from 16 bits, ~r15 + 1 is its negation, and dividing by -100
            // negates it back, so the result is r15 / 100. For example, raw 2345 shows 23.45 °C
            // and raw 0xFF9C shows -1.00 °C.
            double cas1 = ((Convert.ToDouble(~r15 + 1)) / -100);
            textBox23.Text = string.Format("{0:F2}", cas1) + "°C";
            pop.Update(channel, realadresamoduluUC300, string.Format("{0:F2}", cas1), 0x0004);

            RR1A.Update(channel, realadresamoduluUC300, 0x0016);

            Int64 r16 = (Int16)RR1A.LongValue;

            double cas2 = ((Convert.ToDouble(~r16 + 1)) / -100);
            // Register 0x0016 is scaled the same way as 0x0015 but shown without a unit.
            textBox24.Text = string.Format("{0:F2}", cas2);
            pop.Update(channel, realadresamoduluUC300, string.Format("{0:F2}", cas2), 0x0005);

            RR1A.Update(channel, realadresamoduluUC300, 0x0019);
            // Only the first set bit among 0x0001, 0x0002 and 0x0004 names the mode. If none is
            // set, textBox42 keeps its previous text.
            if ((RR1A.LongValue & 0x0001) > 0)
            {
                textBox42.Text = ("Comfort/Day");
            }
            else if ((RR1A.LongValue & 0x0002) > 0)
            {
                textBox42.Text = ("Precomfort/Night");
            }
            else if ((RR1A.LongValue & 0x0004) > 0)
            {
                textBox42.Text = ("Economy/Depress");
            }
            RR1A.Update(channel, realadresamoduluUC300, 0x000D);
            Int64 r13 = (Int16)RR1A.LongValue;
            // Registers 0x000D and 0x000C are signed hundredths, so raw -150 shows -1.50 °C.
            double cas4 = ((Convert.ToDouble(r13 )) / 100);
            textBox19.Text = string.Format("{0:F2}", cas4) + "°C";

            RR1A.Update(channel, realadresamoduluUC300, 0x000C);

            Int64 r12 = (Int16)RR1A.LongValue;

            double cas3 = ((Convert.ToDouble(r12 )) / 100);
            textBox36.Text = string.Format("{0:F2}", cas3) + "°C";
           

        }

        private void BtWriteAllToEeprom_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        /// <summary>
        /// Periodic reading is paused while the module initialises its EEPROM and, when ChbPt1000
        /// is checked, while the calibration runs. The timer is turned back on at the end in either
        /// case.
        /// </summary>
        private void BtInitialization_Click(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = false;
            TbInitialization.AppendText("");
            TbInitialization.AppendText("Initializating eeprom...\r\n");
            // This sets bit 0x0010 of register 0x02 and gives the module 500 ms before its status
            // is checked.
            SetMaskValue(0x0010, 0x0010, 0x02);
            System.Threading.Thread.Sleep(500);

            CreateAndRegisterVariables100(2, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes value_attributes;
            Int64 status1 = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Last, out value_attributes);

            // Bit 0x0400 of variable 2 decides success. Only on success are the settings reloaded
            // and the optional Pt1000 calibration run.
            if ((status1 & 0x0400) > 0)
            {
                readsettings();
                TbInitialization.AppendText("Initialization eeprom: OK!\r\n");
                if (ChbPt1000.Checked == true)
                {
                    kalibruj();
                }
                
            }
            else
            {TbInitialization.AppendText("Initialization eeprom: ERROR!\r\n");
            }

            // This is reached only if nothing above throws, so an exception in readsettings or
            // kalibruj leaves polling stopped.
            ReadingTimer.Enabled = true;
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
       
            // Each click opens a new, non-modal graph window.
            graph_demo.FormGraph graph = new graph_demo.FormGraph();
            graph.Show();
        }
    }
}
