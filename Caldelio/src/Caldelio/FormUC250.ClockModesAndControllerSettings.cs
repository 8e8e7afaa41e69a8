/*
 * Turns the controller page's inputs into SetMaskValue calls, each passing a bit mask, a value and
 * an item number, and sends the clock as four BCD-packed words. Check boxes and radio buttons set
 * or clear single bits of items 25, 28, 40, 44 and 45, while text boxes are parsed, range-checked
 * and scaled before they are written. Every check-box, radio-button and combo-box handler writes
 * only while the allowwrite field is true. The text boxes share one lastvalue field: their Enter
 * handler must run first to remember the text, so that KeyDown or Leave can put it back after bad
 * input. sortprogram reorders seven blocks of the SCHEDULE array in place.
 */
using System;
using System.Windows.Forms;
using System.Threading;


namespace Caldelio
{
    public partial class FormUC250 : Form
    {

        /// <summary>
        /// Writes date and time to items 48 to 51, from the PC clock when ChbSynchronizePCTime is
        /// checked and otherwise from the text boxes. Each digit is packed as BCD, one decimal
        /// digit per four bits, with two fields per word. A parse exception reaches the caller only
        /// after the finally block has restored the button and the timer; BtSynchronize_Click
        /// catches the format and overflow cases.
        /// </summary>
        private void TimeSynchronize()
        {
            // The button and ReadingTimer stay off until the finally block, however the sequence
            // ends.
            BtSynchronize.Enabled = false;
            ReadingTimer.Enabled = false;
            // Refresh repaints at once, so the greyed-out button shows before the Thread.Sleep
            // calls below block the UI thread.
            Refresh();
            try
            {
            // The check box is read once, at the start. Both branches send the same four words and
            // differ only in where the values come from and in how long they pause.
            if (ChbSynchronizePCTime.Checked)
            {
                // den holds the weekday, 1 for Monday up to 7 for Sunday. DayOfWeek.ToString
                // returns the enum name, which does not change with the culture, so one of the
                // seven branches always matches here.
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

                // Minutes go in the high byte and seconds in the low byte, both as BCD. The
                // seconds are sent one ahead and capped at 59. At 10:34:56 this gives 0x3400 +
                // 0x57 = 0x3457.
                long timedata1 = (System.DateTime.Now.Minute / 10 << 12) + (System.DateTime.Now.Minute % 10 << 8)
                    + (Math.Min(System.DateTime.Now.Second + 1, 59) / 10 << 4) + (Math.Min(System.DateTime.Now.Second + 1, 59) % 10);
                // SetMaskValue(1, 1, 2) comes before each of the four word writes in both
                // branches. Keep it paired with every write when changing the sequence.
                SetMaskValue(1, 1, 2);
                SetMaskValue(65535, (ushort)timedata1, 48);
                // Each write is followed by a pause, 300 ms in this branch and 500 ms in the
                // manual one, and the UI thread is blocked for that time.
                System.Threading.Thread.Sleep(300);

                // The high byte is den and the low byte is the BCD hour. Wednesday at 09 h gives
                // (3 << 8) + 0x09 = 0x0309, and Sunday at 23 h gives 0x0723.
                long timedata2 = (den << 8) + ((System.DateTime.Now.Hour / 10 << 4) + System.DateTime.Now.Hour % 10);
                SetMaskValue(1, 1, 2);
                SetMaskValue(65535, (ushort)timedata2, 49);
                System.Threading.Thread.Sleep(300);

                // Year as a two-digit BCD offset from 2000. 2024 gives 0x24 = 36.
                long timedata3 = ((System.DateTime.Now.Year - 2000) / 10 << 4) + ((System.DateTime.Now.Year - 2000) % 10);
                SetMaskValue(1, 1, 2);
                SetMaskValue(65535, (ushort)timedata3, 51);
                System.Threading.Thread.Sleep(300);

                // The month goes in the high byte and the day of the month in the low byte, both
                // BCD. 12 November gives 0x1100 + 0x12 = 0x1112.
                long timedata4 = (System.DateTime.Now.Month / 10 << 12) + (System.DateTime.Now.Month % 10 << 8) + ((System.DateTime.Now.Day / 10 << 4) + (System.DateTime.Now.Day % 10));
                SetMaskValue(1, 1, 2);
                SetMaskValue(65535, (ushort)timedata4, 50);
                System.Threading.Thread.Sleep(300);
            }
            else    //POUŽIVATEL MUSI ZADAT DATA
            {
                // Every field is parsed from text, so empty or non-numeric input throws; the
                // button and the timer are re-enabled all the same.
                long timedata1 = (Convert.ToInt16(TbSynchronizeMinute.Text) / 10 << 12) + (Convert.ToInt16(TbSynchronizeMinute.Text) % 10 << 8) + (Math.Min(Convert.ToInt16(TbSynchronizeSeconds.Text) + 1, 59) / 10 << 4) + (Math.Min(Convert.ToInt16(TbSynchronizeSeconds.Text) + 1, 59) % 10);
                // The PC branch writes items 48, 49, 51 and 50 in that order, and this branch
                // writes 48, 49, 50 and 51, with each word packed the same way. Typed values are
                // not range-checked apart from the seconds cap, so a minute of 75 is packed as
                // 0x75 in the high byte.
                SetMaskValue(1, 1, 2);
                SetMaskValue(65535, (ushort)timedata1, 48);
                System.Threading.Thread.Sleep(300);

                // If CbSynchronizeDay holds none of the seven names, no branch runs and den keeps
                // its value from the previous call, so that older weekday is the one sent.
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
                // Same layout as in the PC branch: den in the high byte and the BCD hour in the
                // low byte.
                long timedata2 = (den << 8) + ((Convert.ToInt16(TbSynchronizeHour.Text) / 10 << 4) + Convert.ToInt16(TbSynchronizeHour.Text) % 10);
                SetMaskValue(1, 1, 2);
                SetMaskValue(65535, (ushort)timedata2, 49);
                // Pauses here are 500 ms instead of 300 ms, so this branch sleeps 2 s in total
                // against 1.2 s.
                System.Threading.Thread.Sleep(500);

                // TbSynchronizeMonth fills the high byte and TbSynchronizeDaynumber the
                // day-of-month low byte.
                long timedata4 = (Convert.ToInt16(TbSynchronizeMonth.Text) / 10 << 12) + (Convert.ToInt16(TbSynchronizeMonth.Text) % 10 << 8) + ((Convert.ToInt16(TbSynchronizeDaynumber.Text) / 10 << 4) + (Convert.ToInt16(TbSynchronizeDaynumber.Text) % 10));
                SetMaskValue(1, 1, 2);
                SetMaskValue(65535, (ushort)timedata4, 50);
                System.Threading.Thread.Sleep(500);

                // The year is typed in full and reduced by 2000, so only 2000 to 2099 fit the two
                // BCD digits; 2031 is sent as 0x31.
                long timedata3 = ((Convert.ToInt16(TbSynchronizeYear.Text) - 2000) / 10 << 4) + ((Convert.ToInt16(TbSynchronizeYear.Text) - 2000) % 10);
                SetMaskValue(1, 1, 2);
                SetMaskValue(65535, (ushort)timedata3, 51);
                System.Threading.Thread.Sleep(500);
            }
            }
            finally
            {
                BtSynchronize.Enabled = true;
                ReadingTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Sorts seven blocks of SCHEDULE in place. Each block is six (key, value) pairs, with the
        /// key at an even index and its value at the next odd one: 54 to 65, 66 to 77, 78 to 89, 90
        /// to 101, 102 to 113, 114 to 125 and 126 to 137. Pairs are put in ascending key order, and
        /// a value always moves with its key. SCHEDULE must hold at least 138 elements.
        /// </summary>
        private void sortprogram()
        {
            long laterKey;
            long laterValue;
            // j is also incremented in the body, so it runs 1, 3, 5, 7 and 9. That gives five
            // passes, which is enough for a bubble sort over six pairs.
            for (int j = 1; j < 11; j++)    //bubble sort for program
            {
                // With the extra i++ in the body, i takes 54, 56, 58, 60 and 62. The last
                // comparison is therefore between the keys at 62 and 64, and 65 is the highest
                // index touched.
                for (int i = 54; i < 64; i++)
                {
                    // Strict greater-than leaves pairs with equal keys in their order, so the sort
                    // is stable. For example, key 30 at 54 and key 10 at 56 swap, and their values
                    // at 55 and 57 swap with them.
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        laterKey = SCHEDULE[i + 2];
                        laterValue = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = laterKey;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = laterValue;
                    }
                    // Steps past the value slot so that the next comparison starts at the
                    // following key.
                    i++;
                }
                j++;
            }
            // The remaining six loops run the same sort, each on the next block of twelve
            // elements, starting 12 higher.
            for (int j = 1; j < 11; j++)
            {
                for (int i = 66; i < 76; i++)
                {
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        laterKey = SCHEDULE[i + 2];
                        laterValue = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = laterKey;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = laterValue;
                    }
                    i++;
                }
                j++;
            }
            for (int j = 1; j < 11; j++)
            {
                for (int i = 78; i < 88; i++)
                {
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        laterKey = SCHEDULE[i + 2];
                        laterValue = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = laterKey;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = laterValue;
                    }
                    i++;
                }
                j++;
            }
            for (int j = 1; j < 11; j++)
            {
                for (int i = 90; i < 100; i++)
                {
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        laterKey = SCHEDULE[i + 2];
                        laterValue = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = laterKey;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = laterValue;
                    }
                    i++;
                }
                j++;
            }
            for (int j = 1; j < 11; j++)
            {
                for (int i = 102; i < 112; i++)
                {
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        laterKey = SCHEDULE[i + 2];
                        laterValue = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = laterKey;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = laterValue;
                    }
                    i++;
                }
                j++;
            }
            for (int j = 1; j < 11; j++)
            {
                for (int i = 114; i < 124; i++)
                {
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        laterKey = SCHEDULE[i + 2];
                        laterValue = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = laterKey;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = laterValue;
                    }
                    i++;
                }
                j++;
            }
            for (int j = 1; j < 11; j++)
            {
                for (int i = 126; i < 136; i++)
                {
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        laterKey = SCHEDULE[i + 2];
                        laterValue = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = laterKey;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = laterValue;
                    }
                    i++;
                }
                j++;
            }
        }

        /// <summary>
        /// Pauses ReadingTimer while the outside temperature is being edited. Only the Leave
        /// handler turns the timer back on; a Return in KeyDown leaves it off.
        /// </summary>
        private void TbOutsideTemp_Enter(object sender, EventArgs e)       // Outside Sensor Bypass
        {
            ReadingTimer.Enabled = false;
            // lastvalue is shared by all the text boxes, so it always holds the text of the box
            // entered last.
            lastvalue = TbOutsideTemp.Text;
        }

        /// <summary>
        /// Only Return commits the value; other keys pass through untouched. Parsing uses the
        /// current culture. Any exception, such as text that is not a number, shows the same
        /// message as an out-of-range value and puts the saved text back.
        /// </summary>
        private void TbOutsideTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The XOR accepts exactly -199.99 to 199.99 inclusive. At 150 it is true XOR
                    // false; at 250 it is false XOR false, and at -250 true XOR true, so both of
                    // those give false.
                    if (Convert.ToDouble(TbOutsideTemp.Text) <= 199.99 ^ Convert.ToDouble(TbOutsideTemp.Text) < -199.99)
                    {
                        Monitor.Enter(this);

                        // The value is sent in hundredths as a 16-bit two's-complement word to
                        // item 21. 21.5 becomes 2150, and -12.5 becomes -1250, which the unchecked
                        // cast turns into 64286. Convert.ToInt16 rounds the product to the nearest
                        // integer.
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(TbOutsideTemp.Text) * 100));
                        SetMaskValue(65535, ushortvalue, 21);

                        // lastvalue changes only after a successful write, so a later rejection
                        // brings back this accepted text.
                        lastvalue = TbOutsideTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        String message = "Only number (-199,99 -> +199,99)";
                        String caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                        // Restores the last accepted text after the message is dismissed.
                        TbOutsideTemp.Text = lastvalue;
                    }
                }
            }
            catch(Exception)
            {
                // Parse failures such as empty text or letters land here and get the same message
                // and restore as an out-of-range number.
                String message = "Only number (-199,99 -> +199,99)";
                String caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                TbOutsideTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Checks and writes the same way as KeyDown, then turns ReadingTimer back on whatever the
        /// outcome, ending the pause that Enter began. A value already confirmed with Return is
        /// written a second time here when focus leaves.
        /// </summary>
        private void TbOutsideTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(TbOutsideTemp.Text) <= 199.99 ^ Convert.ToDouble(TbOutsideTemp.Text) < -199.99)
                {
                    Monitor.Enter(this);

                    ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(TbOutsideTemp.Text) * 100));
                    SetMaskValue(65535, ushortvalue, 21);

                    lastvalue = TbOutsideTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String message = "Only number (-199,99 -> +199,99)";
                    String caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    TbOutsideTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                String message = "Only number (-199,99 -> +199,99)";
                String caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                TbOutsideTemp.Text = lastvalue;
            }
            ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// Only the two exception types below are shown in a message box; any other exception is
        /// not caught here. By the time they arrive, TimeSynchronize has already turned the button
        /// and the timer back on.
        /// </summary>
        private void BtSynchronize_Click(object sender, EventArgs e)       // "Time synchronize" button
        {
            try
            {
                TimeSynchronize();
            }
            catch (FormatException ex)
            {
                // An empty or non-numeric synchronize field raises a FormatException, and a number
                // outside -32768 to 32767 raises an OverflowException from Convert.ToInt16.
                MessageBox.Show(ex.Message, "Synchronize", MessageBoxButtons.OK);
            }
            catch (OverflowException ex)
            {
                MessageBox.Show(ex.Message, "Synchronize", MessageBoxButtons.OK);
            }
        }

        private void BtWriteAllToEeprom_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        /// <summary>
        /// The presence-mode check boxes each set or clear one bit of item 45. When checked, the
        /// bit value is passed as both the first and second argument; when unchecked, the second
        /// argument is 0. While allowwrite is false, a change writes nothing.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Comfort_CheckedChanged(object sender, EventArgs e)
        {

            if (allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Comfort.Checked)
                {
                    SetMaskValue(1, 1, 45);
                }
                else
                {
                    SetMaskValue(1, 0, 45);
                }
            }
        }

        private void Chb_PresenceMode_Allowed_Precomfort_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Precomfort.Checked)
                {
                    SetMaskValue(2, 2, 45);
                }
                else
                {
                    SetMaskValue(2, 0, 45);
                }
            }
        }

        private void Chb_PresenceMode_Allowed_Economy_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Economy.Checked)
                {
                    SetMaskValue(4, 4, 45);
                }
                else
                {
                    SetMaskValue(4, 0, 45);
                }
            }
        }

        /// <summary>
        /// Day shares bit value 1 with Comfort, Night shares 2 with Precomfort, and Depression
        /// shares 4 with Economy, so each of these pairs of check boxes writes the same bit.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Day_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Day.Checked)
                {
                    SetMaskValue(1, 1, 45);
                }
                else
                {
                    SetMaskValue(1, 0, 45);
                }
            }
        }

        private void Chb_PresenceMode_Allowed_Night_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Night.Checked)
                {
                    SetMaskValue(2, 2, 45);
                }
                else
                {
                    SetMaskValue(2, 0, 45);
                }
            }
        }

        private void Chb_PresenceMode_Allowed_Depression_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Depression.Checked)
                {
                    SetMaskValue(4, 4, 45);
                }
                else
                {
                    SetMaskValue(4, 0, 45);
                }
            }
        }

        /// <summary>
        /// Auto and Party use bit values 8 and 16, which no other handler here writes to item 45.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Auto_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Auto.Checked)
                {
                    SetMaskValue(8, 8, 45);
                }
                else
                {
                    SetMaskValue(8, 0, 45);
                }
            }
        }

        private void Chb_PresenceMode_Allowed_Party_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Party.Checked)
                {
                    SetMaskValue(16, 16, 45);
                }
                else
                {
                    SetMaskValue(16, 0, 45);
                }
            }
        }

        /// <summary>
        /// These radio buttons choose the presence mode by writing a whole word to item 22: 32768
        /// plus the same bit the Allowed check boxes use. Comfort sends 32769 (0x8001) and Party
        /// sends 32784 (0x8010). Writing only when Checked skips the CheckedChanged event of the
        /// button being unchecked, so one selection makes one write.
        /// </summary>
        private void Rb_PresenceMode_SET_Comfort_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Comfort.Checked)
                {
                    SetMaskValue(65535, 32769, 22);
                }
            }
        }

        private void Rb_PresenceMode_SET_Precomfort_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Precomfort.Checked)
                {
                    SetMaskValue(65535, 32770, 22);
                }
            }
        }

        private void Rb_PresenceMode_SET_Economy_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Economy.Checked)
                {
                    SetMaskValue(1048575, 32772, 22);
                }
            }
        }

        /// <summary>
        /// Day, Night and Depression send the same words as Comfort, Precomfort and Economy.
        /// </summary>
        private void Rb_PresenceMode_SET_Day_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Day.Checked)
                {
                    SetMaskValue(65535, 32769, 22);
                }
            }
        }

        private void Rb_PresenceMode_SET_Night_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Night.Checked)
                {
                    SetMaskValue(65535, 32770, 22);
                }
            }
        }

        private void Rb_PresenceMode_SET_Depression_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Depression.Checked)
                {
                    SetMaskValue(65535, 32772, 22);
                }
            }
        }

        /// <summary>
        /// Auto sends 0x8008.
        /// </summary>
        private void Rb_PresenceMode_SET_Auto_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Auto.Checked)
                {
                    SetMaskValue(65535, 32776, 22);
                }
            }
        }

        private void Rb_PresenceMode_SET_Party_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Party.Checked)
                {
                    SetMaskValue(65535, 32784, 22);
                }
            }
        }

        //------------------------------------------------------- EDIT MODES ---------------------------------------------------------------------

        private void Chb_EditModes_TempCorrection_CheckedChanged(object sender, EventArgs e)           // Temporary correction
        {

            // Each edit-mode check box owns one bit of item 44: TempCorrection 1, DayTemp 2,
            // NightTemp 4, DepressTemp 8, the three cooling temperatures 16, 32 and 64, and Time
            // 128. Checking sets the bit and unchecking clears it, but only while allowwrite is
            // true.
            if (allowwrite)
            {
                if (Chb_EditModes_TempCorrection.Checked)
                {
                    SetMaskValue(1, 1, 44);
                }
                else
                {
                    SetMaskValue(1, 0, 44);
                }
            }
        }

        private void Chb_EditModes_DayTemp_CheckedChanged(object sender, EventArgs e)         
        {
            if (allowwrite)
            {
                if (Chb_EditModes_DayTemp.Checked)
                {
                    SetMaskValue(2, 2, 44);
                }
                else
                {
                    SetMaskValue(2, 0, 44);
                }
            }
        }

        private void Chb_EditModes_NightTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_NightTemp.Checked)
                {
                    SetMaskValue(4, 4, 44);
                }
                else
                {
                    SetMaskValue(4, 0, 44);
                }
            }
        }

        private void Chb_EditModes_DepressTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_DepressTemp.Checked)
                {
                    SetMaskValue(8, 8, 44);
                }
                else
                {
                    SetMaskValue(8, 0, 44);
                }
            }
        }

        private void Chb_EditModes_CoolingDayTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_CoolingDayTemp.Checked)
                {
                    SetMaskValue(16, 16, 44);
                }
                else
                {
                    SetMaskValue(16, 0, 44);
                }
            }
        }

        private void Chb_EditModes_CoolingNightTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_CoolingNightTemp.Checked)
                {
                    SetMaskValue(32, 32, 44);
                }
                else
                {
                    SetMaskValue(32, 0, 44);
                }
            }
        }

        private void Chb_EditModes_CoolingDepressTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_CoolingDepressTemp.Checked)
                {
                    SetMaskValue(64, 64, 44);
                }
                else
                {
                    SetMaskValue(64, 0, 44);
                }
            }
        }

        private void Chb_EditModes_Time_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_Time.Checked)
                {
                    SetMaskValue(128, 128, 44);
                }
                else
                {
                    SetMaskValue(128, 0, 44);
                }
            }
        }

        /// <summary>
        /// TimeProgram uses bit value 1024 and PresenceMode below uses 256, so neither of these
        /// follows on from Time's 128.
        /// </summary>
        private void Chb_EditModes_TimeProgram_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_TimeProgram.Checked)
                {
                    SetMaskValue(1024, 1024, 44);
                }
                else
                {
                    SetMaskValue(1024, 0, 44);
                }
            }
        }

        private void Chb_EditModes_PresenceMode_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_PresenceMode.Checked)
                {
                    SetMaskValue(256, 256, 44);
                }
                else
                {
                    SetMaskValue(256, 0, 44);
                }
            }
        }

        //-------------------------------------------------------- CONTROLLER SETTING --------------------------------------------------------------------------

        private void Rb_ControllerSettings_PresenceMode_Hotel_CheckedChanged(object sender, EventArgs e)
        {
            // The logic is inverted: checking Hotel clears bit 1 of item 25, and unchecking sets
            // it. The group boxes swap so that only groupBox9 is usable while Hotel is chosen and
            // only groupBox10 otherwise. The swap sits inside the allowwrite check, so it does not
            // happen while allowwrite is false.
            if (allowwrite)
            {
                if (Rb_ControllerSettings_PresenceMode_Hotel.Checked)
                {
                    SetMaskValue(1, 0, 25);
                    groupBox9.Enabled = true;
                    groupBox10.Enabled = false;
                }
                else
                {
                    SetMaskValue(1, 1, 25);
                    groupBox10.Enabled = true;
                    groupBox9.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Item 25 holds several controller options, one bit each: TempCorr Absolute 2,
        /// ValveExercise On 16, ValvePolarity NO 32 and RegTypeOnOff 128. Each handler sets its bit
        /// when its button becomes checked and clears it when the button becomes unchecked.
        /// </summary>
        private void Rb_ControllerSettings_TempCorr_Absolute_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_ControllerSettings_TempCorr_Absolute.Checked)
                {
                    SetMaskValue(2, 2, 25);
                }
                else
                {
                    SetMaskValue(2, 0, 25);
                }
            }
        }

        private void Rb_ControllerSettings_ValveExercise_On_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_ControllerSettings_ValveExercise_On.Checked)
                {
                    SetMaskValue(16, 16, 25);
                }
                else
                {
                    SetMaskValue(16, 0, 25);
                }
            }
        }

        /// <summary>
        /// Item 40 gets one bit per check box: ShowMode Temp 1, ChbSmOutTemp 2 and ChbSmTime 4.
        /// </summary>
        private void Chb_ControllerSettings_ShowMode_Temp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_ControllerSettings_ShowMode_Temp.Checked)
                {
                    SetMaskValue(1, 1, 40);
                }
                else
                {
                    SetMaskValue(1, 0, 40);
                }
            }
        }

        private void ChbSmOutTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (ChbSmOutTemp.Checked)
                {
                    SetMaskValue(2, 2, 40);
                }
                else
                {
                    SetMaskValue(2, 0, 40);
                }
            }
        }

        private void ChbSmTime_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (ChbSmTime.Checked)
                {
                    SetMaskValue(4, 4, 40);
                }
                else
                {
                    SetMaskValue(4, 0, 40);
                }
            }
        }

        private void RbRegTypeOnOff_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (RbRegTypeOnOff.Checked)
                {
                    SetMaskValue(128, 128, 25);
                }
                else
                {
                    SetMaskValue(128, 0, 25);
                }
            }
        }

        private void Rb_ControllerSettings_ValvePolarity_NO_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_ControllerSettings_ValvePolarity_NO.Checked)
                {
                    SetMaskValue(32, 32, 25);
                }
                else
                {
                    SetMaskValue(32, 0, 25);
                }
            }
        }

        /// <summary>
        /// HeatOnly and CoolOnly write bits 16 and 32 of item 28. Each handler sets its bit when
        /// checked and clears it otherwise.
        /// </summary>
        private void Rb_ControllerSettings_HeatOnly_Enable_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_ControllerSettings_HeatOnly_Enable.Checked)
                {
                    SetMaskValue(16, 16, 28);
                }
                else
                {
                    SetMaskValue(16, 0, 28);
                }
            }
        }

        private void Rb_ControllerSettings_CoolOnly_Enable_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_ControllerSettings_CoolOnly_Enable.Checked)
                {
                    SetMaskValue(32, 32, 28);
                }
                else
                {
                    SetMaskValue(32, 0, 28);
                }
            }
        }

        /// <summary>
        /// Maps the selected text to the low byte of item 42: None 0, Presence 1, Fan mode 2. The
        /// match is on exact text, so any other entry, or a renamed item, writes nothing.
        /// </summary>
        private void Cb_ControllerSettings_QuickEditMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_ControllerSettings_QuickEditMode.Text == "None")
                {
                    SetMaskValue(255, 0, 42);
                }
                if (Cb_ControllerSettings_QuickEditMode.Text == "Presence")
                {
                    SetMaskValue(255, 1, 42);
                }
                if (Cb_ControllerSettings_QuickEditMode.Text == "Fan mode")
                {
                    SetMaskValue(255, 2, 42);
                }
            }
        }

        /// <summary>
        /// Saves the current text so that it can be restored after a rejected entry. Unlike the
        /// outside temperature box, this one leaves ReadingTimer running.
        /// </summary>
        private void Tb_ControllerSettings_ShowTime_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_ShowTime.Text;
        }

        /// <summary>
        /// Commits on Return only. The value is sent in tenths to the low byte of item 41: 2.5
        /// becomes 25, and the maximum of 25.5 becomes 255, the largest value one byte holds.
        /// </summary>
        private void Tb_ControllerSettings_ShowTime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Accepts 0 to 25.5. Empty or non-numeric text throws and is handled by the
                    // catch.
                    if (Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) >= 0)
                    {
                        Monitor.Enter(this);

                        // Convert.ToInt64 rounds the product to the nearest whole tenth, so 1.26
                        // is sent as 13.
                        ushort shortvalue = (ushort)Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) * 10);
                        SetMaskValue(255, shortvalue, 41);

                        lastvalue = Tb_ControllerSettings_ShowTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        String message = "Only number (0 -> 25,5)";
                        String caption = "Show time";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                        Tb_ControllerSettings_ShowTime.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                String message = "Only number (0 -> 25,5)";
                String caption = "Show time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_ShowTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Runs the KeyDown check and write again when focus leaves, so tabbing away commits the
        /// value without pressing Return.
        /// </summary>
        private void Tb_ControllerSettings_ShowTime_Leave(object sender, EventArgs e)
        {
            try
            {
                // -0.1 fails the second test and 25.6 fails the first; both show the message and
                // restore the text.
                if (Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) >= 0)
                {
                    Monitor.Enter(this);

                    ushort shortvalue = (ushort)Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) * 10);
                    SetMaskValue(255, shortvalue, 41);

                    lastvalue = Tb_ControllerSettings_ShowTime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String message = "Only number (0 -> 25,5)";
                    String caption = "Show time";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    Tb_ControllerSettings_ShowTime.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                String message = "Only number (0 -> 25,5)";
                String caption = "Show time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_ShowTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Follows the same pattern as Show time, but the tenths value goes to item 43 instead of
        /// 41.
        /// </summary>
        private void Tb_ControllerSettings_LongPushTime_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_LongPushTime.Text;
        }

        private void Tb_ControllerSettings_LongPushTime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) >= 0)
                    {
                        Monitor.Enter(this);

                        // For example, 1.5 is written as 15 into the low byte of item 43.
                        ushort shortvalue = (ushort)Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) * 10);
                        SetMaskValue(255, shortvalue, 43);

                        lastvalue = Tb_ControllerSettings_LongPushTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        String message = "Only number (0 -> 25,5)";
                        String caption = "Long push time";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                        Tb_ControllerSettings_LongPushTime.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                String message = "Only number (0 -> 25,5)";
                String caption = "Long push time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_LongPushTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave path for the long push time, the same as KeyDown apart from the Return check.
        /// </summary>
        private void Tb_ControllerSettings_LongPushTime_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) >= 0)
                {
                    Monitor.Enter(this);

                    ushort shortvalue = (ushort)Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) * 10);
                    SetMaskValue(255, shortvalue, 43);

                    lastvalue = Tb_ControllerSettings_LongPushTime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String message = "Only number (0 -> 25,5)";
                    String caption = "Long push time";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    Tb_ControllerSettings_LongPushTime.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                String message = "Only number (0 -> 25,5)";
                String caption = "Long push time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_LongPushTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Stores the current text in the shared lastvalue, replacing whatever the previously
        /// entered box left there.
        /// </summary>
        private void Tb_ControllerSettings_SuperLongPushTime_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
        }
    }
}
