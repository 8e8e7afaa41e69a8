/*
 * Sends clock, mode and temperature settings from the form's controls to a device, each change
 * going out as a SetMaskValue call with a mask, a value and a register number. TimeSynchronize
 * packs either the PC clock or the typed fields into BCD words for registers 48 to 51, with the
 * synchronize button and ReadingTimer switched off around the writes. The checkbox handlers set or
 * clear single bits in registers 44 and 45, and the radio button handlers write a whole word to
 * register 22, all of them only while the shared allowwrite field is true. The setpoint text boxes
 * check typed temperatures on Enter and again on leaving the box, write them as hundredths to
 * registers 11, 14, 15 and 16, and restore the last accepted text from the shared lastvalue field
 * when the input is rejected. sortprogram only reorders the in-memory SCHEDULE array and sends
 * nothing itself.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace Caldelio
{
    /// <summary>
    /// Display.
    /// </summary>
    public partial class FormUC150 : Form
    {
        /// <summary>
        /// Writes the controller clock to registers 48 to 51. The source is either the PC clock or
        /// the typed fields. The button and the reading timer are disabled for the whole sequence
        /// so that polling cannot interleave with these writes. The Refresh call shows the disabled
        /// button before the blocking sleeps start.
        /// </summary>
        private void TimeSynchronize()
        {
            BtSynchronize.Enabled = false;
            ReadingTimer.Enabled = false;
            this.Refresh();
            try
            {
            // value is a long, so the shifted sums are built without casts, and each write narrows
            // it with (ushort). For in-range clock fields the largest word built here is 0x5959
            // (59 minutes, 59 seconds), so nothing above 16 bits is lost.
            long value;

            // DateTime.Now is read again for every field, so a write that straddles a minute or
            // day boundary can mix two moments.
            if (ChbSynchronizePCTime.Checked)
            {
                // Maps the weekday to 1 for Monday through 7 for Sunday. The day is stored in bits
                // 8 and up of register 49, above the BCD hour.
                if (System.DateTime.Now.DayOfWeek.ToString() == "Monday")
                {
                    // den is not declared in this method, so its value outlives each call and is
                    // shared by both branches. Enum ToString returns the English member name
                    // whatever the Windows language, so these string tests do not depend on the
                    // locale.
                    den = 1;
                }
                else
                    if (System.DateTime.Now.DayOfWeek.ToString() == "Tuesday")
                    {
                        den = 2;
                    }
                    else
                        if (System.DateTime.Now.DayOfWeek.ToString() == "Wednesday")
                        {
                            den = 3;
                        }
                        else
                            if (System.DateTime.Now.DayOfWeek.ToString() == "Thursday")
                            {
                                den = 4;
                            }
                            else
                                if (System.DateTime.Now.DayOfWeek.ToString() == "Friday")
                                {
                                    den = 5;
                                }
                                else
                                    if (System.DateTime.Now.DayOfWeek.ToString() == "Saturday")
                                    {
                                        den = 6;
                                    }
                                    else
                                        if (System.DateTime.Now.DayOfWeek.ToString() == "Sunday")
                                        {
                                            den = 7;
                                        }

                // The clock is written as BCD nibbles. Minute tens go in bits 12-15, minute units
                // in 8-11, second tens in 4-7 and units in 0-3, one second ahead (59 stays 59). For
                // example, 37 minutes and 42 seconds gives (3<<12)+(7<<8)+(4<<4)+3 = 0x3743.
                value = ((System.DateTime.Now.Minute / 10) << 12) + ((System.DateTime.Now.Minute % 10) << 8) + ((Math.Min(System.DateTime.Now.Second + 1, 59) / 10) << 4) + (Math.Min(System.DateTime.Now.Second + 1, 59) % 10);
                // This same (1, 1, 2) write is repeated before every clock register write in both
                // branches, so each write is preceded by it. The sleep after each write spaces out
                // the commands. The manual branch waits 500 ms per step instead of 300.
                SetMaskValue(1, 1, 2);
                // The 65535 mask covers all 16 bits, so register 48 is replaced as a whole. With 5
                // minutes and 58 seconds the seconds part becomes min(59, 59) = 59 and the word is
                // (0<<12)+(5<<8)+(5<<4)+9 = 0x0559.
                SetMaskValue(65535, (ushort)value, 48);
                System.Threading.Thread.Sleep(300);

                // Day and hour together: for Wednesday at 14:00, (3<<8)+(1<<4)+4 = 0x0314.
                value = (den << 8) + (((System.DateTime.Now.Hour / 10) << 4) + System.DateTime.Now.Hour % 10);
                SetMaskValue(1, 1, 2);
                // den is 1 to 7, so the high byte is 0x01 to 0x07, and the BCD hour fills the low
                // byte up to 0x23. Sunday at 23:00 gives (7<<8)+(2<<4)+3 = 0x0723.
                SetMaskValue(65535, (ushort)value, 49);
                System.Threading.Thread.Sleep(300);

                // The year is sent as two BCD digits counted from 2000. For example, 2024 gives
                // (2<<4)+4 = 0x24. Only years 2000-2099 fit this form.
                value = (((System.DateTime.Now.Year - 2000) / 10) << 4) + (System.DateTime.Now.Year - 2000) % 10;
                SetMaskValue(1, 1, 2);
                // The PC branch writes the year (51) before the date (50). The manual branch
                // writes them the other way round.
                SetMaskValue(65535, (ushort)value, 51);
                System.Threading.Thread.Sleep(300);

                // Month in the high byte and day of month in the low byte, both BCD. For example,
                // 9 March gives (0<<12)+(3<<8)+(0<<4)+9 = 0x0309.
                value = ((System.DateTime.Now.Month / 10) << 12) + ((System.DateTime.Now.Month % 10) << 8) + (((System.DateTime.Now.Day / 10) << 4) + System.DateTime.Now.Day % 10);
                SetMaskValue(1, 1, 2);
                // Register 50 is the last of the four writes in this branch. For 31 December the
                // word is (1<<12)+(2<<8)+(3<<4)+1 = 0x1231.
                SetMaskValue(65535, (ushort)value, 50);
                System.Threading.Thread.Sleep(300);
            }
            else
            {
                // The typed fields are parsed with Convert.ToInt16. Empty or non-numeric text
                // throws out of this method; the button and timer are turned back on all the same.
                value = ((System.Convert.ToInt16(TbSynchronizeMinute.Text) / 10) << 12) + ((System.Convert.ToInt16(TbSynchronizeMinute.Text) % 10) << 8) + ((Math.Min(System.Convert.ToInt16(TbSynchronizeSeconds.Text) + 1, 59) / 10) << 4) + (Math.Min(System.Convert.ToInt16(TbSynchronizeSeconds.Text) + 1, 59) % 10);
                // Each text box is converted again for every digit it supplies. Typed seconds of
                // 30 become 31, packed as 0x31 in the low byte, and with a typed minute of 45 the
                // whole word is 0x4500 + 0x31 = 0x4531.
                SetMaskValue(1, 1, 2);
                SetMaskValue(65535, (ushort)value, 48);
                System.Threading.Thread.Sleep(300);

                // If the combo text matches none of the seven names, den keeps whatever value it
                // last held.
                if (CbSynchronizeDay.Text == "Monday")
                {
                    // String == is an exact, case-sensitive comparison, so text such as "monday"
                    // or "Monday " with a trailing space matches none of the seven names.
                    den = 1;
                }
                else
                    if (CbSynchronizeDay.Text == "Tuesday")
                    {
                        den = 2;
                    }
                    else
                        if (CbSynchronizeDay.Text == "Wednesday")
                        {
                            den = 3;
                        }
                        else
                            if (CbSynchronizeDay.Text == "Thursday")
                            {
                                den = 4;
                            }
                            else
                                if (CbSynchronizeDay.Text == "Friday")
                                {
                                    den = 5;
                                }
                                else
                                    if (CbSynchronizeDay.Text == "Saturday")
                                    {
                                        den = 6;
                                    }
                                    else
                                        if (CbSynchronizeDay.Text == "Sunday")
                                        {
                                            den = 7;
                                        }

                // Friday with the hour typed as 7 gives (5<<8)+(0<<4)+7 = 0x0507. The day comes
                // from the combo box through den, and the hour comes from its own text box.
                value = (den << 8) + (((System.Convert.ToInt16(TbSynchronizeHour.Text) / 10) << 4) + System.Convert.ToInt16(TbSynchronizeHour.Text) % 10);
                SetMaskValue(1, 1, 2);
                SetMaskValue(65535, (ushort)value, 49);
                System.Threading.Thread.Sleep(500);

                // Month 12 and day 25 give (1<<12)+(2<<8)+(2<<4)+5 = 0x1225, the same layout as
                // the PC branch uses for register 50.
                value = ((System.Convert.ToInt16(TbSynchronizeMonth.Text) / 10) << 12) + ((System.Convert.ToInt16(TbSynchronizeMonth.Text) % 10) << 8) + (((System.Convert.ToInt16(TbSynchronizeDaynumber.Text) / 10) << 4) + System.Convert.ToInt16(TbSynchronizeDaynumber.Text) % 10);
                SetMaskValue(1, 1, 2);
                SetMaskValue(65535, (ushort)value, 50);
                System.Threading.Thread.Sleep(500);

                // A typed year of 2031 becomes 31 and is packed as (3<<4)+1 = 0x31.
                value = (((System.Convert.ToInt16(TbSynchronizeYear.Text) - 2000) / 10) << 4) + (System.Convert.ToInt16(TbSynchronizeYear.Text) - 2000) % 10;
                SetMaskValue(1, 1, 2);
                SetMaskValue(65535, (ushort)value, 51);
                System.Threading.Thread.Sleep(500);
            }

            }
            finally
            {
                // Polling and the button are turned back on also when a text box does not convert.
                BtSynchronize.Enabled = true;
                // ReadingTimer is turned back on only after the last sleep, so polling stays
                // stopped for at least 1.2 s in the PC branch (four sleeps of 300 ms) or 1.8 s in
                // the manual branch (300 ms plus three times 500 ms), plus the time the writes
                // themselves take.
                ReadingTimer.Enabled = true;
            }
        }

        #region Program timer
        /// <summary>
        /// Keeps the weekly schedule in time order. SCHEDULE holds seven blocks of twelve entries,
        /// starting at 54, 66, 78, 90, 102, 114 and 126. Each block is six pairs, with the compared
        /// key at the even index and its partner value at the next index. Each block is sorted on
        /// its own, and pairs never move across a block boundary.
        /// </summary>
        private void sortprogram()
        {
            // j is declared once, and each of the seven block sorts below sets it back to 1 before
            // its own passes. Each inner loop declares its own i.
            int j = 1;
            // j also steps by two, so each block gets five bubble passes (j = 1, 3, 5, 7, 9). Five
            // passes is exactly enough to order six pairs, so fewer passes could leave a block
            // unsorted.
            for (; j < 11; j++)
            {
                int i = 54;
                // The loop header adds one to i and the body adds another, so i only visits the
                // key slots: 54, 56, 58, 60 and 62. The last compare reads index 64 and may swap
                // 65, so the upper bound has to stay two below the block end.
                for (; i < 64; i++)
                {
                    // Key and partner are swapped together, so each value stays with its own key.
                    // Equal keys are not swapped, which keeps their order.
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        // The later pair is saved before it is overwritten. For keys 30 and 10
                        // with partners 5 and 7 at indices 54 to 57, one swap leaves (10, 7) at 54
                        // and 55 and (30, 5) at 56 and 57.
                        long temp1 = SCHEDULE[i + 2];
                        long temp2 = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] =SCHEDULE[i];
                        SCHEDULE[i] = temp1;
                        SCHEDULE[i + 3] =SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = temp2;
                    }
                    i = i + 1;
                }
                // After the pass with j = 9, this step makes it 10 and the header makes it 11, so
                // the loop ends after five passes.
                j = j + 1;
            }

            // Second block, indices 66 to 77. The inner bound 76 again sits two below the next
            // block start, so the last compare reads 76 and may swap 77.
            j = 1;
            for (; j < 11; j++)
            {
                int i = 66;
                for (; i < 76; i++)
                {
                    if (SCHEDULE[i] >SCHEDULE[i + 2])
                    {
                        long temp1 = SCHEDULE[i + 2];
                        long temp2 = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = temp1;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = temp2;
                    }
                    i = i + 1;
                }
                j = j + 1;
            }

            // Third block, indices 78 to 89, with inner bound 88.
            j = 1;
            for (; j < 11; j++)
            {
                int i = 78;
                for (; i < 88; i++)
                {
                    if (SCHEDULE[i] >SCHEDULE[i + 2])
                    {
                        long temp1 = SCHEDULE[i + 2];
                        long temp2 = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] =SCHEDULE[i];
                        SCHEDULE[i] = temp1;
                        SCHEDULE[i + 3] =SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = temp2;
                    }
                    i = i + 1;
                }
                j = j + 1;
            }

            // Fourth block, indices 90 to 101, with inner bound 100.
            j = 1;
            for (; j < 11; j++)
            {
                int i = 90;
                for (; i < 100; i++)
                {
                    if (SCHEDULE[i] >SCHEDULE[i + 2])
                    {
                        long temp1 = SCHEDULE[i + 2];
                        long temp2 = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] =SCHEDULE[i];
                        SCHEDULE[i] = temp1;
                        SCHEDULE[i + 3] =SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = temp2;
                    }
                    i = i + 1;
                }
                j = j + 1;
            }

            // Fifth block, indices 102 to 113, with inner bound 112.
            j = 1;
            for (; j < 11; j++)
            {
                int i = 102;
                for (; i < 112; i++)
                {
                    if (SCHEDULE[i] >SCHEDULE[i + 2])
                    {
                        long temp1 = SCHEDULE[i + 2];
                        long temp2 = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] =SCHEDULE[i];
                        SCHEDULE[i] = temp1;
                        SCHEDULE[i + 3] =SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = temp2;
                    }
                    i = i + 1;
                }
                j = j + 1;
            }

            // Sixth block, indices 114 to 125, with inner bound 124.
            j = 1;
            for (; j < 11; j++)
            {
                int i = 114;
                for (; i < 124; i++)
                {
                    if (SCHEDULE[i] >SCHEDULE[i + 2])
                    {
                        long temp1 = SCHEDULE[i + 2];
                        long temp2 = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] =SCHEDULE[i];
                        SCHEDULE[i] = temp1;
                        SCHEDULE[i + 3] =SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = temp2;
                    }
                    i = i + 1;
                }
                j = j + 1;
            }

            // Seventh block, indices 126 to 137. The last swap touches index 137, so SCHEDULE
            // needs at least 138 entries for this method to run without an index error.
            j = 1;
            for (; j < 11; j++)
            {
                int i = 126;
                for (; i < 136; i++)
                {
                    if (SCHEDULE[i] >SCHEDULE[i + 2])
                    {
                        long temp1 =SCHEDULE[i + 2];
                        long temp2 =SCHEDULE[i + 3];
                        SCHEDULE[i + 2] =SCHEDULE[i];
                        SCHEDULE[i] = temp1;
                        SCHEDULE[i + 3] =SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = temp2;
                    }
                    i = i + 1;
                }
                j = j + 1;
            }
        }
        #endregion

        #region Edit Modes Part
        /// <summary>
        /// Edit modes part:-v.v v.po.mod.,-ko.mod.,-den.prov.ch-t,-noc.pr.ch-t,-proh.ch-t,-den.prov.ch-t,-noc.pr.ch-t,-proh.ch-t,-pol.ch-t,-čas
        /// </summary>

        private void Chb_PresenceMode_Allowed_Comfort_CheckedChanged(object sender, EventArgs e)
        {
            // While allowwrite is false, a change of this box, whether made by the user or by
            // code, only changes the screen and sends nothing.
            if (allowwrite == true)
            {
                if (Chb_PresenceMode_Allowed_Comfort.Checked == true)
                {
                    // The mask limits the change to this bit, and 1 sets it while 0 clears it. The
                    // same pattern is used by every checkbox in this region.
                    SetMaskValue(1, 1, 45);
                }
                else
                {
                    SetMaskValue(1, 0, 45);
                }
            }
        }

        /// <summary>
        /// Bit 2 of register 45. The mask 2 leaves bits 1, 4, 8 and 16 as they were.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Precomfort_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_PresenceMode_Allowed_Precomfort.Checked == true)
                {
                    SetMaskValue(2, 2, 45);
                }
                else
                {
                    SetMaskValue(2, 0, 45);
                }
            }
        }

        /// <summary>
        /// Bit 4 of register 45, set or cleared on its own.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Economy_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_PresenceMode_Allowed_Economy.Checked == true)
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
        /// This box writes bit 1 of register 45, the same bit as the Comfort box. Both boxes drive
        /// one bit, and the last one changed decides its value.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Day_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_PresenceMode_Allowed_Day.Checked == true)
                {
                    SetMaskValue(1, 1, 45);
                }
                else
                {
                    SetMaskValue(1, 0, 45);
                }
            }
        }

        /// <summary>
        /// Bit 2 of register 45, the same bit as the Precomfort box.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Night_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_PresenceMode_Allowed_Night.Checked == true)
                {
                    SetMaskValue(2, 2, 45);
                }
                else
                {
                    SetMaskValue(2, 0, 45);
                }
            }
        }

        /// <summary>
        /// Bit 4 of register 45, the same bit as the Economy box.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Depression_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_PresenceMode_Allowed_Depression.Checked == true)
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
        /// Bit 8 of register 45. No other box in this region writes it.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Auto_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_PresenceMode_Allowed_Auto.Checked == true)
                {
                    SetMaskValue(8, 8, 45);
                }
                else
                {
                    SetMaskValue(8, 0, 45);
                }
            }
        }

        /// <summary>
        /// Bit 16 of register 45, the highest bit these checkboxes write.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Party_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_PresenceMode_Allowed_Party.Checked == true)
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
        /// Register 22 holds the active presence mode. Bit 32768 is always set, together with the
        /// mode bit: 32769 is bit 1, 32770 bit 2, 32772 bit 4, 32776 bit 8 and 32784 bit 16. Only
        /// the button that became checked writes. The one being unchecked sends nothing.
        /// </summary>
        private void Rb_PresenceMode_SET_Comfort_CheckedChanged(object sender, EventArgs e)
        {
            // Checking Comfort while Party was checked raises CheckedChanged on both buttons. Only
            // this handler passes its Checked test and sends 32769 = 32768 + 1.
            if (allowwrite == true)
            {
                if (Rb_PresenceMode_SET_Comfort.Checked == true)
                {
                    SetMaskValue(65535, 32769, 22);
                }
            }
        }

        private void Rb_PresenceMode_SET_Precomfort_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Rb_PresenceMode_SET_Precomfort.Checked == true)
                {
                    // 32770 = 32768 + 2.
                    SetMaskValue(65535, 32770, 22);
                }
            }
        }

        private void Rb_PresenceMode_SET_Economy_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Rb_PresenceMode_SET_Economy.Checked == true)
                {
                    // 32772 = 32768 + 4.
                    SetMaskValue(1048575, 32772, 22);
                }
            }
        }

        private void Rb_PresenceMode_SET_Day_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Rb_PresenceMode_SET_Day.Checked == true)
                {
                    // Day sends 32769, the same word as Comfort, so both buttons leave register 22
                    // in the same state.
                    SetMaskValue(65535, 32769, 22);
                }
            }
        }

        private void Rb_PresenceMode_SET_Night_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Rb_PresenceMode_SET_Night.Checked == true)
                {
                    // Night sends 32770, the same word as Precomfort.
                    SetMaskValue(65535, 32770, 22);
                }
            }
        }

        private void Rb_PresenceMode_SET_Depression_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Rb_PresenceMode_SET_Depression.Checked == true)
                {
                    // Depression sends 32772, the same word as Economy.
                    SetMaskValue(65535, 32772, 22);
                }
            }
        }

        private void Rb_PresenceMode_SET_Auto_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Rb_PresenceMode_SET_Auto.Checked == true)
                {
                    // 32776 = 32768 + 8.
                    SetMaskValue(65535, 32776, 22);
                }
            }
        }

        private void Rb_PresenceMode_SET_Party_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Rb_PresenceMode_SET_Party.Checked == true)
                {
                    // 32784 = 32768 + 16, the highest mode bit written to register 22 here.
                    SetMaskValue(65535, 32784, 22);
                }
            }
        }

        /// <summary>
        /// Register 44 holds one bit per editable item. Correction is 1, day, night and depression
        /// heating are 2, 4 and 8, and the three cooling values are 16, 32 and 64. Time is 128,
        /// presence mode is 256 and time program is 1024.
        /// </summary>
        private void Chb_EditModes_TempCorrection_CheckedChanged(object sender, EventArgs e)
        {
            // Mask and value name the same single bit, so only bit 1 of register 44 changes. The
            // other edit bits keep whatever state the device holds.
            if (allowwrite == true)
            {
                if (Chb_EditModes_TempCorrection.Checked == true)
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
            if (allowwrite == true)
            {
                if (Chb_EditModes_DayTemp.Checked == true)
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
            if (allowwrite == true)
            {
                if (Chb_EditModes_NightTemp.Checked == true)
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
            if (allowwrite == true)
            {
                if (Chb_EditModes_DepressTemp.Checked == true)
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
            if (allowwrite == true)
            {
                if (Chb_EditModes_CoolingDayTemp.Checked == true)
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
            if (allowwrite == true)
            {
                if (Chb_EditModes_CoolingNightTemp.Checked == true)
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
            if (allowwrite == true)
            {
                if (Chb_EditModes_CoolingDepressTemp.Checked == true)
                {
                    SetMaskValue(64, 64, 44);
                }
                else
                {
                    SetMaskValue(64, 0, 44);
                }
            }
        }

        /// <summary>
        /// Bit 128 of register 44. The bits above it that this region writes are 256 and 1024, and
        /// no handler here writes 512.
        /// </summary>
        private void Chb_EditModes_Time_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_Time.Checked == true)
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
        /// Time program uses bit 1024, two places above presence mode at 256.
        /// </summary>
        private void Chb_EditModes_TimeProgram_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_TimeProgram.Checked == true)
                {
                    SetMaskValue(1024, 1024, 44);
                }
                else
                {
                    SetMaskValue(1024, 0, 44);
                }
            }
        }

        /// <summary>
        /// Presence mode uses bit 256 of register 44. Like the other edit boxes, it writes nothing
        /// while allowwrite is false.
        /// </summary>
        private void Chb_EditModes_PresenceMode_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_PresenceMode.Checked == true)
                {
                    SetMaskValue(256, 256, 44);
                }
                else
                {
                    SetMaskValue(256, 0, 44);
                }
            }
        }

        #endregion

        #region Temperature
        /// <summary>
        /// lastvalue is a single field shared by every setpoint box. Each Enter handler stores its
        /// box text, so a rejected entry can be put back. That only works because just one box has
        /// focus at a time.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_Enter(object sender, EventArgs e)
        {
            // The text is stored before any typing, and this stored text is what a later rejection
            // puts back into the box.
            lastvalue = Tb_Temperature_SetTempCorrection.Text;
        }

        /// <summary>
        /// The value is checked and written on Enter, and again when the box loses focus. The same
        /// text can therefore be sent twice.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_KeyDown(object sender, KeyEventArgs e)
        {
            string message;
            string caption;
            MessageBoxButtons buttons;
            DialogResult result;

            try
            {
                // Other keys leave the handler at once, so the box keeps unchecked text until
                // Enter is pressed or focus leaves it.
                if (e.KeyCode == Keys.Enter)
                {

                    // The limits come from valueminreltempcorr and valuemaxreltempcorr, and both
                    // ends are inclusive. Parsing uses the current culture, so the decimal
                    // separator follows Windows settings.
                    if ((Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) <= Convert.ToDouble(valuemaxreltempcorr)) && (Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) >= Convert.ToDouble(valueminreltempcorr)))
                    {


                      
                            // ushortvalue is a form field. It is filled, sent and followed by the
                            // lastvalue update while the form object is locked, so other code that
                            // locks the form waits until SetMaskValue returns.
                            lock (this)
                            {
                                // The register takes hundredths as a signed 16-bit value. For
                                // example, 1.5 gives 150 and -1.5 gives 0xFF6A.
                                ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) * 100));

                                // The 65535 mask replaces all of register 11 with the signed
                                // hundredths value.
                                SetMaskValue(65535, ushortvalue, 11);

                                // lastvalue moves forward only after SetMaskValue returns without
                                // throwing, so the next rejection restores this text rather than
                                // an older one.
                                lastvalue = Tb_Temperature_SetTempCorrection.Text;
                            }
                        
                    }
                    else
                    {
                        message = "Only number ("+valueminreltempcorr+" ->"+ valuemaxreltempcorr+ ")";
                        caption = "Value out of range";
                        buttons = MessageBoxButtons.OK;
                        result = MessageBox.Show(message, caption, buttons);

                        // Restores the last accepted text so that the box never shows a value that
                        // was not written.
                        Tb_Temperature_SetTempCorrection.Text = lastvalue;

                        return;
                    }



                }
            }
            catch (Exception)
            {
                // Any exception from the try block ends here, such as a FormatException for empty
                // or non-numeric text or one thrown by SetMaskValue, and it gets the same range
                // message and the same restore.
                message = "Only number ("+valueminreltempcorr+" ->"+valuemaxreltempcorr+")";
                caption = "Value out of range";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(message, caption, buttons);

                Tb_Temperature_SetTempCorrection.Text = lastvalue;
            }
        }

        /// <summary>
        /// No key test is made here: whatever text the box holds when focus moves away is checked
        /// and written, including text that was never confirmed with Enter.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_Leave(object sender, EventArgs e)
        {
            string message;
            string caption;
            MessageBoxButtons buttons;
            DialogResult result;

            try
            {
                if ((Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) <= Convert.ToDouble(valuemaxreltempcorr)) && (Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) >= Convert.ToDouble(valueminreltempcorr)))
                {



                   
                            lock (this)
                            {
                                // Convert.ToInt16 rounds to the nearest whole number instead of
                                // cutting off, so 0.29, whose product with 100 is
                                // 28.999999999999996, is still sent as 29.
                                ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) * 100));

                                SetMaskValue(65535, ushortvalue, 11);

                                lastvalue = Tb_Temperature_SetTempCorrection.Text;
                            }
                        
                    
                }
                else
                {
                    message = "Only number ("+valueminreltempcorr+" ->"+valuemaxreltempcorr+")";
                    caption = "Value out of range";
                    buttons = MessageBoxButtons.OK;
                    result = MessageBox.Show(message, caption, buttons);

                    // Leave cannot keep focus in the box, so after a rejection focus still moves
                    // on and only the text is put back.
                    Tb_Temperature_SetTempCorrection.Text = lastvalue;

                    return;
                }
            }
            catch (Exception)
            {
                message = "Only number ("+valueminreltempcorr+" ->"+valuemaxreltempcorr+")";
                caption = "Value out of range";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(message, caption, buttons);

                Tb_Temperature_SetTempCorrection.Text = lastvalue;
            }

           
        }

        /// <summary>
        /// Same use of the shared lastvalue as the correction box, for register 14.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
        }

        private void Tb_Temperature_SetDayHeatingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            string message;
            string caption;
            MessageBoxButtons buttons;
            DialogResult result;

            try
            {
                // Only Enter starts the check and the write for register 14.
                if (e.KeyCode == Keys.Enter)
                {
                    // Accepts values from -199.99 and up to 199.99, which matches the message. The
                    // write still goes through UInt16, so the limit of that conversion applies on
                    // top of this check.
                    if ((Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) <= (200 - 0.01)) && (Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) >= (-199.99)))
                    {



                        
                            // The lowest accepted value, -199.99, becomes -19999 after multiplying
                            // by 100, which fits Int16 and turns into 45537 (0xB1E1) after the
                            // unchecked cast. The highest, 199.99, becomes 19999 (0x4E1F).
                            lock (this)
                            {
                                // Day heating setpoint in hundredths, written to register 14. For
                                // example, 21.5 gives 2150.
                                ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) * 100));

                                // The 65535 mask replaces all of register 14.
                                SetMaskValue(65535, ushortvalue, 14);

                                lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
                            }
                        
                    }
                    else
                    {
                        // Message and caption carry the same text, written with a comma as decimal
                        // mark, while parsing follows the current culture's separator.
                        message = "Only number (-199,99 -> +199,99)";
                        caption = "Only number (-199,99 -> +199,99)";
                        buttons = MessageBoxButtons.OK;
                        result = MessageBox.Show(message, caption, buttons);

                        Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;

                        return;
                    }
                }
            }
            catch (Exception)
            {
                message = "Only number (-199,99 -> +199,99)";
                caption = "Only number (-199,99 -> +199,99)";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(message, caption, buttons);

                Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// This check is the only one made for register 14 when the user tabs or clicks away
        /// without pressing Enter.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_Leave(object sender, EventArgs e)
        {
            string message;
            string caption;
            MessageBoxButtons buttons;
            DialogResult result;

            try
            {
                if ((Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) <= (200 - 0.01)) && (Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) >= (-199.99)))
                {
                        lock (this)
                        {
                            // The unchecked cast keeps negative setpoints in two's complement: -5
                            // gives -500 and then 65036 (0xFE0C).
                            ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) * 100));

                            SetMaskValue(65535, ushortvalue, 14);

                            lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
                        }
                    
                }
                else
                {
                    message = "Only number (-199,99 -> +199,99)";
                    caption = "Only number (-199,99 -> +199,99)";
                    buttons = MessageBoxButtons.OK;
                    result = MessageBox.Show(message, caption, buttons);

                    Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;

                    return;
                }

            }
            catch (Exception)
            {
                message = "Only number (-199,99 -> +199,99)";
                caption = "Only number (-199,99 -> +199,99)";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(message, caption, buttons);

                Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Stores the night box text in the shared lastvalue for a later rejection.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
        }

        /// <summary>
        /// Same flow as the day box, with register 15 and the same -199.99 to 199.99 limits.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            string message;
            string caption;
            MessageBoxButtons buttons;
            DialogResult result;

            try
            {
                if (e.KeyCode == Keys.Enter)
                {

                    if ((Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) <= (200 - 0.01)) && (Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) >= (-199.99)))
                    {
                        
                            lock (this)
                            {

                                // Night heating setpoint in hundredths, written to register 15.
                                // For example, 18 gives 1800.
                                ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) * 100));

                                // The 65535 mask replaces all of register 15.
                                SetMaskValue(65535, ushortvalue, 15);

                                lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
                            }
                        
                    }
                    else
                    {
                        message = "Only number (-199,99 -> +199,99)";
                        caption = "Only number (-199,99 -> +199,99)";
                        buttons = MessageBoxButtons.OK;
                        result = MessageBox.Show(message, caption, buttons);

                        Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;

                        return;
                    }

                }
            }
            catch (Exception)
            {
                message = "Only number (-199,99 -> +199,99)";
                caption = "Only number (-199,99 -> +199,99)";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(message, caption, buttons);

                Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Checks and writes register 15 on any focus change, with the same message and restore as
        /// on Enter.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_Leave(object sender, EventArgs e)
        {
            string message;
            string caption;
            MessageBoxButtons buttons;
            DialogResult result;

            try
            {
                if ((Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) <= (200 - 0.01)) && (Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) >= (-199.99)))
                {
                   
                        lock (this)
                        {

                            // Same hundredths conversion as on Enter: 18.25 gives 1825.
                            ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) * 100));

                            SetMaskValue(65535, ushortvalue, 15);

                            lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
                        }
                    
                }
                else
                {
                    message = "Only number (-199,99 -> +199,99)";
                    caption = "Only number (-199,99 -> +199,99)";
                    buttons = MessageBoxButtons.OK;
                    result = MessageBox.Show(message, caption, buttons);

                    Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;

                    return;
                }

            }
            catch (Exception)
            {
                message = "Only number (-199,99 -> +199,99)";
                caption = "Only number (-199,99 -> +199,99)";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(message, caption, buttons);

                Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Stores the depression box text in the shared lastvalue for a later rejection.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
        }

        /// <summary>
        /// Same flow as the day and night boxes, with register 16.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            string message;
            string caption;
            MessageBoxButtons buttons;
            DialogResult result;

            try
            {
                if (e.KeyCode == Keys.Enter)
                {

                    if ((Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) <= (200 - 0.01)) && (Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) >= (-199.99)))
                    {



                        
                            lock (this)
                            {
                                // Depression heating setpoint in hundredths, written to register
                                // 16.
                                ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) * 100));

                                // For example, 12.3 gives 1230 (0x04CE), which replaces all of
                                // register 16.
                                SetMaskValue(65535, ushortvalue, 16);

                                lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
                            }
                        
                    }
                    else
                    {
                        message = "Only number (-199,99 -> +199,99)";
                        caption = "Only number (-199,99 -> +199,99)";
                        buttons = MessageBoxButtons.OK;
                        result = MessageBox.Show(message, caption, buttons);

                        Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;

                        return;
                    }
                }
            }
            catch (Exception)
            {
                message = "Only number (-199,99 -> +199,99)";
                caption = "Only number (-199,99 -> +199,99)";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(message, caption, buttons);

                Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Checks and writes register 16 when focus leaves the box, with or without a prior Enter.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_Leave(object sender, EventArgs e)
        {
            string message;
            string caption;
            MessageBoxButtons buttons;
            DialogResult result;

            try
            {
                if ((Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) <= (200 - 0.01)) && (Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) >= (-199.99)))
                {
                    

                        
                            lock (this)
                            {
                                // Same conversion as on Enter, so a negative value such as -2 is
                                // sent as -200, that is 65336 (0xFF38).
                                ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) * 100));

                                SetMaskValue(65535, ushortvalue, 16);

                                lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
                            }
                        
                    
                }
                else
                {
                    message = "Only number (-199,99 -> +199,99)";
                    caption = "Only number (-199,99 -> +199,99)";
                    buttons = MessageBoxButtons.OK;
                    result = MessageBox.Show(message, caption, buttons);

                    Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;

                    return;
                }

            }
            catch (Exception)
            {
                message = "Only number (-199,99 -> +199,99)";
                caption = "Only number (-199,99 -> +199,99)";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(message, caption, buttons);

                Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Only stores the current text for the shared lastvalue. No check or write for this box is
        /// made here.
        /// </summary>
        private void Tb_Temperature_SetDayCoolingTemp_Enter(object sender, EventArgs e)
        {
            // The Enter handler of whichever setpoint box gets focus next overwrites this stored
            // value.
            lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;
        }
        #endregion
    }
}
