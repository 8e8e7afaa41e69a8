/*
 * Turns the form's clock, initialization and controller-setting input into SetMaskValue calls,
 * each giving a mask, a value and a register index. TimeSynchronize packs either the PC time or
 * the typed fields into BCD words for registers 48 to 51. Most checkbox and radio handlers set or
 * clear one bit of register 25, 40, 44 or 45, and they write only while the allowwrite field is
 * true. The show-time and long-push-time boxes scale a 0 to 25.5 entry by ten into one byte, and
 * restore the text held in the shared lastvalue field when an entry is rejected. sortprogram
 * orders key/value pairs inside SCHEDULE, and TranslateText rewrites control captions by pairing
 * each Translating call with a read of the translate field.
 */
namespace Caldelio
{
    using ESG.RcWare.SCADA.Runtime.Shared.Data;
    using System;
    using System.Data;
    using System.IO.Ports;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;

    public partial class FormUC129 : Form
    {
        #region TimeSynchronize
        /// <summary>
        /// Writes the device clock as four BCD-packed 16-bit registers (48 to 51). The button and
        /// the polling timer stay disabled for the whole sequence so that neither a second click
        /// nor a poll can interleave with the writes. Both are re-enabled when the sequence ends,
        /// also when a Convert call throws.
        /// </summary>
        private void TimeSynchronize()
        {
            BtSynchronize.Enabled = false;
            ReadingTimer.Enabled = false;
            // Refresh repaints at once, so the disabled button is drawn before the Thread.Sleep
            // calls block the UI thread. Those pauses add up to 1.2 s on the PC-time path and 1.8
            // s on the manual path.
            Refresh();
            try
            {
            // When checked, minutes, seconds, weekday, hour, month, day and year come from the PC
            // clock.
            if (Chb_RTC_SynchronizePCTime.Checked)
            {
                // DayOfWeek.ToString returns the enum member name, which is English in every
                // culture, so exactly one branch matches and den always ends in the range 1
                // (Monday) to 7 (Sunday) on this path.
                if (System.DateTime.Now.DayOfWeek.ToString() == "Monday")
                    den = 1;
                else if (System.DateTime.Now.DayOfWeek.ToString() == "Tuesday")
                    den = 2;
                else if (System.DateTime.Now.DayOfWeek.ToString() == "Wednesday")
                    den = 3;
                else if (System.DateTime.Now.DayOfWeek.ToString() == "Thursday")
                    den = 4;
                else if (System.DateTime.Now.DayOfWeek.ToString() == "Friday")
                    den = 5;
                else if (System.DateTime.Now.DayOfWeek.ToString() == "Saturday")
                    den = 6;
                else if (System.DateTime.Now.DayOfWeek.ToString() == "Sunday")
                    den = 7;

                long rtc_value;

                // Register 48 holds the minute as two BCD digits in the high byte, and its low
                // byte is built from the two seconds digits. For minute 37 the high byte gives (3
                // << 12) + (7 << 8) = 0x3700.
                rtc_value = (((System.DateTime.Now.Minute / 10) << 12) + ((System.DateTime.Now.Minute % 10) << 8) + ((System.DateTime.Now.Second / 10) << 4) + ((System.DateTime.Now.Second % 10) + 1));
                // Every clock-register write is preceded by setting bit 0 of register 2. The full
                // 0xffff mask then replaces all 16 bits of the target register, and the sleep
                // spaces the writes 300 ms apart.
                SetMaskValue(1, 1, 2); SetMaskValue(0xffff, (ushort)rtc_value, 48);
                Thread.Sleep(300);

                // Register 49 carries den in the high byte and the hour as BCD in the low byte.
                // Wednesday (den 3) at hour 14 gives 0x0300 + (1 << 4) + 4 = 0x0314.
                rtc_value = ((den << 8) + (((System.DateTime.Now.Hour / 10) << 4) + (System.DateTime.Now.Hour % 10)));
                SetMaskValue(1, 1, 2); SetMaskValue(0xffff, (ushort)rtc_value, 49);
                Thread.Sleep(300);

                // Register 51 holds the year minus 2000 (0x7d0) as two BCD digits. A year of 2000
                // + 17 gives 0x17.
                rtc_value = (((System.DateTime.Now.Year - 0x7d0) / 10) << 4) + ((System.DateTime.Now.Year - 0x7d0) % 10);
                SetMaskValue(1, 1, 2); SetMaskValue(0xffff, (ushort)rtc_value, 51);
                Thread.Sleep(300);

                // The PC-time path writes register 51 before register 50, while the manual path
                // writes 50 and then 51. Register 50 holds the month in BCD in the high byte and
                // the day of month in the low byte, so month 11, day 5 gives 0x1105.
                rtc_value = (((System.DateTime.Now.Month / 10) << 12) + ((System.DateTime.Now.Month % 10) << 8) + (((System.DateTime.Now.Day / 10) << 4) + (System.DateTime.Now.Day % 10)));
                SetMaskValue(1, 1, 2); SetMaskValue(0xffff, (ushort)rtc_value, 50);
                Thread.Sleep(300);
            }
            else
            {
                long rtc_value;

                // Each field is parsed with Convert.ToInt16. Non-numeric text throws
                // FormatException, and a value outside Int16 throws OverflowException; both reach
                // BtSynchronize_Click after the finally block runs. Registers written before the
                // failing field keep their new values, so a bad hour still leaves register 48
                // written. Values are not range-checked, so minute 75 is packed as digits 7 and 5.
                rtc_value = (((Convert.ToInt16(TbSynchronizeMinute.Text) / 10) << 12) + ((Convert.ToInt16(TbSynchronizeMinute.Text) % 10) << 8) + ((Convert.ToInt16(TbSynchronizeSeconds.Text) / 10) << 4) + ((Convert.ToInt16(TbSynchronizeSeconds.Text) % 10) + 1));
                SetMaskValue(1, 1, 2); SetMaskValue(0xffff, (ushort)rtc_value, 48);
                Thread.Sleep(300);

                // If the combo text matches none of these names, the selected index (0 is Monday)
                // gives den. With no selection, den keeps whatever value it held before.
                if (CbSynchronizeDay.Text == "Monday")
                    den = 1;
                else if (CbSynchronizeDay.Text == "Tuesday")
                    den = 2;
                else if (CbSynchronizeDay.Text == "Wednesday")
                    den = 3;
                else if (CbSynchronizeDay.Text == "Thursday")
                    den = 4;
                else if (CbSynchronizeDay.Text == "Friday")
                    den = 5;
                else if (CbSynchronizeDay.Text == "Saturday")
                    den = 6;
                else if (CbSynchronizeDay.Text == "Sunday")
                    den = 7;
                else if (CbSynchronizeDay.SelectedIndex >= 0)
                    den = CbSynchronizeDay.SelectedIndex + 1;

                // den is a field, so when the combo gives no weekday this word carries the weekday
                // from an earlier synchronization.
                rtc_value = ((den << 8) + (((Convert.ToInt16(TbSynchronizeHour.Text) / 10) << 4) + (Convert.ToInt16(this.TbSynchronizeHour.Text) % 10)));
                SetMaskValue(1, 1, 2); SetMaskValue(0xffff, (ushort)rtc_value, 49);
                Thread.Sleep(500);

                rtc_value = (((Convert.ToInt16(TbSynchronizeMonth.Text) / 10) << 12) + ((Convert.ToInt16(TbSynchronizeMonth.Text) % 10) << 8) + (((Convert.ToInt16(TbSynchronizeDaynumber.Text) / 10) << 4) + (Convert.ToInt16(TbSynchronizeDaynumber.Text) % 10)));
                SetMaskValue(1, 1, 2); SetMaskValue(0xffff, (ushort)rtc_value, 50);
                Thread.Sleep(500);

                rtc_value = (((Convert.ToInt16(this.TbSynchronizeYear.Text) - 0x7d0) / 10) << 4) + ((Convert.ToInt16(this.TbSynchronizeYear.Text) - 0x7d0) % 10);
                SetMaskValue(1, 1, 2); SetMaskValue(0xffff, (ushort)rtc_value, 51);
                Thread.Sleep(500);
            }
            }
            finally
            {
                // Running in finally guarantees the button and polling come back even when a
                // Convert call throws part-way through the writes.
                BtSynchronize.Enabled = true;
                ReadingTimer.Enabled = true;
            }
        }
        #endregion

        #region sort programs
        /// <summary>
        /// Sorts seven blocks of SCHEDULE, at 54..65, 66..77, 78..89, 90..101, 102..113, 114..125
        /// and 126..137, in place. Each block holds six (key, value) pairs with the key at the even
        /// offset, and each is bubble-sorted ascending by key. The highest index read is 137, so
        /// SCHEDULE needs at least 138 entries.
        /// </summary>
        private void sortprogram()
        {
            // i is also incremented inside the body, so it takes the values 1, 3, 5, 7, 9. That
            // gives five passes, which is enough for six pairs because each pass carries the
            // largest remaining key to the end of the block.
            int i = 1, y;
            long x, s;
            for (; i < 11; i++)
            {
                // The extra y++ makes y step by two, through 54, 56, 58, 60, 62, so each key is
                // compared with the next pair's key at y + 2. The final comparison reads 62
                // against 64.
                for (y = 54; y < 64; y++)
                {
                    // A swap moves the key and the value that follows it together, so pairs stay
                    // intact. If keys 30 and 10 sit at 54 and 56, they are exchanged, and the
                    // values at 55 and 57 are exchanged with them.
                    if (SCHEDULE[y] > SCHEDULE[y + 2])
                    {
                        x = SCHEDULE[y + 2]; s = SCHEDULE[y + 3];
                        SCHEDULE[y + 2] = SCHEDULE[y]; SCHEDULE[y] = x;
                        SCHEDULE[y + 3] = SCHEDULE[y + 1]; SCHEDULE[y + 1] = s;
                    }
                    y++;
                }
                i++;
            }

            // Same five-pass pair sort as above, applied to the block 66..77. The blocks that
            // follow repeat it for each further twelve-entry block.
            i = 1;
            for (; i < 11; i++)
            {
                for (y = 66; y < 76; y++)
                {
                    if (SCHEDULE[y] > SCHEDULE[y + 2])
                    {
                        x = SCHEDULE[y + 2]; s = SCHEDULE[y + 3];
                        SCHEDULE[y + 2] = SCHEDULE[y]; SCHEDULE[y] = x;
                        SCHEDULE[y + 3] = SCHEDULE[y + 1];
                        SCHEDULE[y + 1] = s;
                    }
                    y++;
                }
                i++;
            }

            i = 1;
            for (; i < 11; i++)
            {
                for (y = 78; y < 88; y++)
                {
                    if (SCHEDULE[y] > SCHEDULE[y + 2])
                    {
                        x = SCHEDULE[y + 2]; s = SCHEDULE[y + 3];
                        SCHEDULE[y + 2] = SCHEDULE[y]; SCHEDULE[y] = x;
                        SCHEDULE[y + 3] = SCHEDULE[y + 1];
                        SCHEDULE[y + 1] = s;
                    }
                    y++;
                }
                i++;
            }

            i = 1;
            for (; i < 11; i++)
            {
                for (y = 90; y < 100; y++)
                {
                    if (SCHEDULE[y] > SCHEDULE[y + 2])
                    {
                        x = SCHEDULE[y + 2]; s = SCHEDULE[y + 3];
                        SCHEDULE[y + 2] = SCHEDULE[y]; SCHEDULE[y] = x;
                        SCHEDULE[y + 3] = SCHEDULE[y + 1];
                        SCHEDULE[y + 1] = s;
                    }
                    y++;
                }
                i++;
            }

            i = 1;
            for (; i < 11; i++)
            {
                for (y = 102; y < 112; y++)
                {
                    if (SCHEDULE[y] > SCHEDULE[y + 2])
                    {
                        x = SCHEDULE[y + 2]; s = SCHEDULE[y + 3];
                        SCHEDULE[y + 2] = SCHEDULE[y]; SCHEDULE[y] = x;
                        SCHEDULE[y + 3] = SCHEDULE[y + 1];
                        SCHEDULE[y + 1] = s;
                    }
                    y++;
                }
                i++;
            }

            i = 1;
            for (; i < 11; i++)
            {
                for (y = 114; y < 124; y++)
                {
                    if (SCHEDULE[y] > SCHEDULE[y + 2])
                    {
                        x = SCHEDULE[y + 2]; s = SCHEDULE[y + 3];
                        SCHEDULE[y + 2] = SCHEDULE[y]; SCHEDULE[y] = x;
                        SCHEDULE[y + 3] = SCHEDULE[y + 1];
                        SCHEDULE[y + 1] = s;
                    }
                    y++;
                }
                i++;
            }

            i = 1;
            for (; i < 11; i++)
            {
                for (y = 126; y < 136; y++)
                {
                    if (SCHEDULE[y] > SCHEDULE[y + 2])
                    {
                        x = SCHEDULE[y + 2]; s = SCHEDULE[y + 3];
                        SCHEDULE[y + 2] = SCHEDULE[y]; SCHEDULE[y] = x;
                        SCHEDULE[y + 3] = SCHEDULE[y + 1];
                        SCHEDULE[y + 1] = s;
                    }
                    y++;
                }
                i++;
            }
        }
        #endregion

        #region Translate
        /// <summary>
        /// Walks the menu, the settings, clock and temperature labels, the tab pages and two combo
        /// boxes, and replaces each caption with the result of Translating.
        /// </summary>
        private void TranslateText()
        {
            // Every top-level menu item and every drop-down entry is cast to ToolStripMenuItem by
            // the foreach, so a separator or any other item type would throw InvalidCastException
            // here.
            foreach (ToolStripMenuItem tsmi in menuStrip1.Items)
            {
                Translating(tsmi.Text);
                tsmi.Text = translate;
                foreach (ToolStripMenuItem tsmi2 in tsmi.DropDown.Items)
                {
                    Translating(tsmi2.Text);
                    tsmi2.Text = translate;
                }
            }

            Translating(GbSettings.Text);
            GbSettings.Text = translate;
            Translating(LbFirmware.Text);
            LbFirmware.Text = translate;
            Translating(LbAddress.Text);
            LbAddress.Text = translate;
            Translating(LbNewAddress.Text);
            LbNewAddress.Text = translate;
            Translating(LbBaudrate.Text);
            LbBaudrate.Text = translate;
            Translating(BtWriteAllToEeprom.Text);
            BtWriteAllToEeprom.Text = translate;


            Translating(GbRTC.Text);
            GbRTC.Text = translate;
            Translating(LbTime.Text);
            LbTime.Text = translate;
            Translating(LbDay.Text);
            LbDay.Text = translate;
            Translating(LbDate.Text);
            LbDate.Text = translate;
            Translating(Chb_RTC_SynchronizePCTime.Text);
            Chb_RTC_SynchronizePCTime.Text = translate;
            // The weekday list is rebuilt from Monday to Sunday, so index 0 is Monday.
            // TimeSynchronize takes the weekday from that index when CbSynchronizeDay.Text is none
            // of the English names.
            CbSynchronizeDay.Items.Clear();
            // Each Translating call overwrites the translate field, so its result must be read
            // before the next call, as every pair here does.
            Translating("Monday");
            CbSynchronizeDay.Items.Add(translate);
            Translating("Tuesday");
            CbSynchronizeDay.Items.Add(translate);
            Translating("Wednesday");
            CbSynchronizeDay.Items.Add(translate);
            Translating("Thursday");
            CbSynchronizeDay.Items.Add(translate);
            Translating("Friday");
            CbSynchronizeDay.Items.Add(translate);
            Translating("Saturday");
            CbSynchronizeDay.Items.Add(translate);
            Translating("Sunday");
            CbSynchronizeDay.Items.Add(translate);
            Translating(BtSynchronize.Text);
            BtSynchronize.Text = translate;


            Translating(LbPIDHeat.Text);
            LbPIDHeat.Text = translate;
            Translating(LbPIDCool.Text);
            LbPIDCool.Text = translate;
            Translating(LbSetpointHeat.Text);
            LbSetpointHeat.Text = translate;
            Translating(LbSetpointCool.Text);
            LbSetpointCool.Text = translate;
            Translating(LbActualTemp.Text);
            LbActualTemp.Text = translate;
            Translating(LbOutsideTemp.Text);
            LbOutsideTemp.Text = translate;

            Translating(LbActualMode.Text);
            LbActualMode.Text = translate;
            Translating(LbTempCorrection.Text);
            LbTempCorrection.Text = translate;


            // The loop variable is a TabPage despite its name; each tab's caption is replaced in
            // turn.
            foreach (TabPage tsmi in this.tabControl1.TabPages)
            {
                Translating(tsmi.Text);
                tsmi.Text = translate;
            }

            // The list is rebuilt with None at index 0 and Presence at index 1, which is the order
            // Cb_ControllerSettings_QuickEditMode_SelectedIndexChanged relies on. After the
            // rebuild no item is selected, so SelectedIndex is -1 until the user picks one.
            Cb_ControllerSettings_QuickEditMode.Items.Clear();
            Translating("None");
            Cb_ControllerSettings_QuickEditMode.Items.Add(translate);
            Translating("Presence");
            Cb_ControllerSettings_QuickEditMode.Items.Add(translate);

        }
        /// <summary>
        /// Returns nothing; its result is handed back through the translate field, which every
        /// caller reads straight after the call.
        /// </summary>
        private void Translating(string text)
        {
            translate = "preklad";
        }
        #endregion

        #region BtSynchronize
        /// <summary>
        /// Only FormatException and OverflowException from the text-box parsing are caught and
        /// shown in a box titled Synchronize. Any other exception propagates out of the handler.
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
        #endregion

        #region BtInitialization
        /// <summary>
        /// Pauses polling, sets bit 4 (0x0010) of register 2, waits 500 ms (0x1f4), refreshes the
        /// status item, and then tests bit 0x400 of the first value in m100Variables. When that bit
        /// is set it reloads the settings through readsettings and reports OK; otherwise it reports
        /// ERROR.
        /// </summary>
        private void BtInitialization_Click(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = false;
            this.TbInitialization.AppendText(""); 
            this.TbInitialization.AppendText("Initializating eeprom...\r\n");
            SetMaskValue(0x0010, 0x0010, 2);
            Thread.Sleep(0x1f4);
            CreateAndRegisterVariables100(2, 1);
            // The status item is updated before the read below, so the bit test sees a value
            // fetched after the 500 ms wait.
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attributes1;
            long num4 = ((CommunicationVariable)this.m100Variables[0]).GetInt64((ValueSelection)0, out attributes1, (ValueTransformation)2L);
            // Only bit 0x400 decides the outcome. A status of 0x0403 passes, while 0x03FF fails
            // even though every lower bit is set.
            if ((num4 & 0x400) > 0)
            {
                readsettings();
                this.TbInitialization.AppendText("Initialization eeprom: OK!\r\n");
            }
            else
            {
                this.TbInitialization.AppendText("Initialization eeprom: ERROR!\r\n");
            }

            ReadingTimer.Enabled = true;
        }
        #endregion

        #region PresenceMode Settings

        #region Hotel
        /// <summary>
        /// Each allowed-mode box writes only its mask bit of register 45: the value equals the mask
        /// when checked and is 0 when unchecked. While allowwrite is false, changing the box sends
        /// nothing.
        /// </summary>
        private void ChbPresenceModeHotelAllowedModesComfort_CheckedChanged(object sender, EventArgs e)
        {
            if(allowwrite) 
                if(Chb_PresenceMode_Allowed_Comfort.Checked)
                    SetMaskValue(0x0001, 0x0001, 45);
                else
                    SetMaskValue(0x0001, 0x0000, 45);
        }
        private void ChbPresenceModeHotelAllowedModesPrecomfort_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Chb_PresenceMode_Allowed_Precomfort.Checked)
                    SetMaskValue(0x0002, 0x0002, 45);
                else
                    SetMaskValue(0x0002, 0x0000, 45);
        }
        private void ChbPresenceModeHotelAllowedModesEconomy_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Chb_PresenceMode_Allowed_Economy.Checked)
                    SetMaskValue(0x0004, 0x0004, 45);
                else
                    SetMaskValue(0x0004, 0x0000, 45);
        }
        private void ChbPresenceModeHotelAllowedModesDay_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Chb_PresenceMode_Allowed_Day.Checked)
                    SetMaskValue(0x0001, 0x0001, 45);
                else
                    SetMaskValue(0x0001, 0x0000, 45);
        }
        private void ChbPresenceModeHotelAllowedModesNight_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Chb_PresenceMode_Allowed_Night.Checked)
                    SetMaskValue(0x0002, 0x0002, 45);
                else
                    SetMaskValue(0x0002, 0x0000, 45);
        }
        private void ChbPresenceModeHotelAllowedModesDepression_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Chb_PresenceMode_Allowed_Depression.Checked)
                    SetMaskValue(0x0004, 0x0004, 45);
                else
                    SetMaskValue(0x0004, 0x0000, 45);
        }
        private void ChbPresenceModeHotelAllowedModesAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Chb_PresenceMode_Allowed_Auto.Checked)
                    SetMaskValue(0x0008, 0x0008, 45);
                else
                    SetMaskValue(0x0008, 0x0000, 45);
        }
        private void ChbPresenceModeHotelAllowedModesParty_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Chb_PresenceMode_Allowed_Party.Checked)
                    SetMaskValue(0x0010, 0x0010, 45);
                else
                    SetMaskValue(0x0010, 0x0000, 45);
        }

        /// <summary>
        /// CheckedChanged fires both on the radio being cleared and on the one being set. Writing
        /// only when Checked means a single write per switch: 0x8000 together with the chosen mode
        /// bit, sent to register 22.
        /// </summary>
        private void RbPresenceModeHotelSetModeComfort_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Rb_PresenceMode_SET_Comfort.Checked)
                    SetMaskValue(0xffff, 0x8001, 22);
        }
        private void RbPresenceModeHotelSetModePrecomfort_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Rb_PresenceMode_SET_Precomfort.Checked)
                    SetMaskValue(0xffff, 0x8002, 22);
        }
        private void RbPresenceModeHotelSetModeEconomy_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Rb_PresenceMode_SET_Economy.Checked) 
                    SetMaskValue(0xfffff, 0x8004, 22);
        }
        private void RbPresenceModeHotelSetModeDay_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Rb_PresenceMode_SET_Day.Checked)
                    SetMaskValue(0xffff, 0x8001, 22);
        }
        private void RbPresenceModeHotelSetModeNight_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Rb_PresenceMode_SET_Night.Checked)
                    SetMaskValue(0xffff, 0x8002, 22);
        }
        private void RbPresenceModeHotelSetModeDepression_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Rb_PresenceMode_SET_Depression.Checked)
                    SetMaskValue(0xffff, 0x8004, 22);
        }
        private void RbPresenceModeHotelSetModeAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Rb_PresenceMode_SET_Auto.Checked)
                    SetMaskValue(0xffff, 0x8008, 22);
        }
        private void RbPresenceModeHotelSetModeParty_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Rb_PresenceMode_SET_Party.Checked)
                    SetMaskValue(0xffff, 0x8010, 22);
        }
        #endregion

        #endregion

        #region Editing modes

        /// <summary>
        /// The edit-mode boxes each own one bit of register 44: 0x01 to 0x80 cover temperature
        /// correction through time, 0x100 is presence mode and 0x400 is time program.
        /// </summary>
        private void ChbEditModesTempCorrection_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Chb_EditModes_TempCorrection.Checked)
                    SetMaskValue(0x0001, 0x0001, 44);
                else
                    SetMaskValue(0x0001, 0x0000, 44);
        }
        private void ChbEditModesDayTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Chb_EditModes_DayTemp.Checked)
                    SetMaskValue(0x0002, 0x0002, 44);
                else
                    SetMaskValue(0x0002, 0x0000, 44);
        }
        private void ChbEditModesNightTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Chb_EditModes_NightTemp.Checked)
                    SetMaskValue(0x0004, 0x0004, 44);
                else
                    SetMaskValue(0x0004, 0x0000, 44);
        }
        private void ChbEditModesDepressTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Chb_EditModes_DepressTemp.Checked)
                    SetMaskValue(0x0008, 0x0008, 44);
                else
                    SetMaskValue(0x0008, 0x0000, 44);
        }
        private void ChbEditModesCoolingDayTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Chb_EditModes_CoolingDayTemp.Checked)
                    SetMaskValue(0x0010, 0x0010, 44);
                else
                    SetMaskValue(0x0010, 0x0000, 44);
        }
        private void ChbEditModesCoolingNightTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Chb_EditModes_CoolingNightTemp.Checked)
                    SetMaskValue(0x0020, 0x0020, 44);
                else
                    SetMaskValue(0x0020, 0x0000, 44);
        }
        private void ChbEditModesCoolingDepressTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Chb_EditModes_CoolingDepressTemp.Checked)
                    SetMaskValue(0x0040, 0x0040, 44);
                else
                    SetMaskValue(0x0040, 0x0000, 44);
        }
        private void ChbEditModesTime_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Chb_EditModes_Time.Checked)
                    SetMaskValue(0x0080, 0x0080, 44);
                else
                    SetMaskValue(0x0080, 0x0000, 44);
        }
        private void ChbEditModesTimeProgram_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Chb_EditModes_TimeProgram.Checked)
                    SetMaskValue(0x0400, 0x0400, 44);
                else
                    SetMaskValue(0x0400, 0x0000, 44);
        }
        private void ChbEditModesPresenceMode_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Chb_EditModes_PresenceMode.Checked)
                    SetMaskValue(0x0100, 0x0100, 44);
                else
                    SetMaskValue(0x0100, 0x0000, 44);
        }


        /// <summary>
        /// The bit is inverted here: Hotel checked clears bit 0 of register 25 and unchecked sets
        /// it. The same handler swaps which of groupBox9 and groupBox10 is enabled, and that
        /// happens only while allowwrite is true.
        /// </summary>
        private void Rb_ControllerSettings_PresenceMode_Hotel_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_ControllerSettings_PresenceMode_Hotel.Checked)
                {
                    SetMaskValue(0x0001, 0x0000, 25);
                    this.groupBox9.Enabled = true; this.groupBox10.Enabled = false;
                }
                else
                {
                    SetMaskValue(0x0001, 0x0001, 25);
                    this.groupBox10.Enabled = true; this.groupBox9.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Register 25 bits used in this group: 0x02 absolute temperature correction, 0x04
        /// media-state symbol, 0x10 valve exercise, 0x20 valve polarity NO, 0x40 reset temperature
        /// correction, and 0x80 on/off regulation.
        /// </summary>
        private void Rb_ControllerSettings_TempCorr_Absolute_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Rb_ControllerSettings_TempCorr_Absolute.Checked)
                    SetMaskValue(0x0002, 0x0002, 25);
                else
                    SetMaskValue(0x0002, 0x0000, 25);
        }
        private void Rb_ControllerSettings_ValveExcercise_ON_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Rb_ControllerSettings_ValveExcercise_ON.Checked)
                    SetMaskValue(0x0010, 0x0010, 25);
                else
                    SetMaskValue(0x0010, 0x0000, 25);
        }
        private void Rb_ControllerSettings_ResetTempCorrection_Enable_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Rb_ControllerSettings_ResetTempCorrection_Enable.Checked)
                    SetMaskValue(0x0040, 0x0040, 25);
                else
                    SetMaskValue(0x0040, 0x0000, 25);
        }

        /// <summary>
        /// The show-mode boxes control bits 0x01 (temperature), 0x02 (outside temperature) and 0x04
        /// (time) of register 40.
        /// </summary>
        private void Chb_ControllerSettings_Showmode_Temp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Chb_ControllerSettings_Showmode_Temp.Checked)
                    SetMaskValue(0x0001, 0x0001, 40);
                else
                    SetMaskValue(0x0001, 0x0000, 40);
        }
        private void Chb_ControllerSettings_Showmode_OutTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Chb_ControllerSettings_Showmode_OutTemp.Checked)
                    SetMaskValue(0x0002, 0x0002, 40);
                else
                    SetMaskValue(0x0002, 0x0000, 40);
        }
        private void Chb_ControllerSettings_Showmode_Time_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Chb_ControllerSettings_Showmode_Time.Checked)
                    SetMaskValue(0x0004, 0x0004, 40);
                else
                    SetMaskValue(0x0004, 0x0000, 40);
        }
        private void Rb_ControllerSettings_SymbolState_MediaState_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Rb_ControllerSettings_SymbolState_MediaState.Checked)
                    SetMaskValue(0x0004, 0x0004, 25);
                else
                    SetMaskValue(0x0004, 0x0000, 25);
        }
        private void Chb_ControllerSettings_RegulationType_ONOFF_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Chb_ControllerSettings_RegulationType_ONOFF.Checked)
                    SetMaskValue(0x0080, 0x0080, 25);
                else
                    SetMaskValue(0x0080, 0x0000, 25);
        }
        private void Chb_ControllerSettings_Valvepolarity_NO_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
                if (Chb_ControllerSettings_Valvepolarity_NO.Checked)
                    SetMaskValue(0x0020, 0x0020, 25);
                else
                    SetMaskValue(0x0020, 0x0000, 25);
        }
        /// <summary>
        /// Only the low byte of register 42 is written, 0 for None and 1 for Presence. Any other
        /// index, including -1 when nothing is selected, writes nothing.
        /// </summary>
        private void Cb_ControllerSettings_QuickEditMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_ControllerSettings_QuickEditMode.SelectedIndex == 0)
                    SetMaskValue(0x00ff, 0x0000, 42);
                if (Cb_ControllerSettings_QuickEditMode.SelectedIndex == 1)
                    SetMaskValue(0x00ff, 0x0001, 42);
            }
        }

        /// <summary>
        /// lastvalue is one field shared by the show-time, long-push and super-long-push boxes, so
        /// it holds the text of whichever box was entered most recently. A rejected entry is
        /// restored from it.
        /// </summary>
        private void Tb_ControllerSettings_Showtime_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_Showtime.Text;
        }
        private void Tb_ControllerSettings_Showtime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    // The 0 to 25.5 range guarantees that after scaling by ten the value fits the
                    // 0x00ff byte mask, topping out at 255.
                    if (Convert.ToDouble(Tb_ControllerSettings_Showtime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_Showtime.Text) >= 0)
                    {
                        Monitor.Enter(this);
                        // The entry is multiplied by ten and rounded by Convert.ToInt64, so 12.3
                        // becomes 123 and is written into the low byte of register 41.
                        ushort showTime = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_Showtime.Text) * (double)10));
                        SetMaskValue(0x00ff, showTime, 41);
                        // Saving the accepted text lets a later invalid entry fall back to this
                        // value instead of the one held when the box was entered.
                        lastvalue = Tb_ControllerSettings_Showtime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message, caption;
                        MessageBoxButtons buttons;
                        DialogResult result;
                        message = "Only number (0 -> 25,5)";
                        caption = "Show time";
                        buttons = MessageBoxButtons.OK;
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_ControllerSettings_Showtime.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string message, caption;
                MessageBoxButtons buttons;
                DialogResult result;
                message = "Only number (0 -> 25,5)";
                caption = "Show time";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_Showtime.Text = lastvalue;
            }
        }
        /// <summary>
        /// Repeats the Enter-key validation on losing focus. Pressing Enter and then leaving the
        /// box therefore writes register 41 twice with the same value.
        /// </summary>
        private void Tb_ControllerSettings_Showtime_Leave(object sender, EventArgs e)
        {
            try
            {
                    if (Convert.ToDouble(Tb_ControllerSettings_Showtime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_Showtime.Text) >= 0)
                    {
                        Monitor.Enter(this);
                        ushort showTime = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_Showtime.Text) * (double)10));
                        SetMaskValue(0x00ff, showTime, 41);
                        lastvalue = Tb_ControllerSettings_Showtime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message, caption;
                        MessageBoxButtons buttons;
                        DialogResult result;
                        message = "Only number (0 -> 25,5)";
                        caption = "Show time";
                        buttons = MessageBoxButtons.OK;
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_ControllerSettings_Showtime.Text = lastvalue;
                    }
            }
            catch (Exception ex)
            {
                string message, caption;
                MessageBoxButtons buttons;
                DialogResult result;
                message = "Only number (0 -> 25,5)";
                caption = "Show time";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_Showtime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Stores the box text in the shared lastvalue so a rejected long-push entry can be
        /// restored.
        /// </summary>
        private void Tb_ControllerSettings_TbLongPushTime_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_TbLongPushTime.Text;

        }
        /// <summary>
        /// Same handling as the show-time box, but the scaled value goes to the low byte of
        /// register 43. For example, 1.5 is written as 15.
        /// </summary>
        private void Tb_ControllerSettings_TbLongPushTime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    if (Convert.ToDouble(Tb_ControllerSettings_TbLongPushTime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_TbLongPushTime.Text) >= 0)
                    {
                        Monitor.Enter(this);
                        ushort longPushTime = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TbLongPushTime.Text) * (double)10));
                        SetMaskValue(0x00ff, longPushTime, 43);
                        lastvalue = Tb_ControllerSettings_TbLongPushTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message, caption;
                        MessageBoxButtons buttons;
                        DialogResult result;
                        message = "Only number (0 -> 25,5)";
                        caption = "Long push time";
                        buttons = MessageBoxButtons.OK;
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_ControllerSettings_TbLongPushTime.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string message, caption;
                MessageBoxButtons buttons;
                DialogResult result;
                message = "Only number (0 -> 25,5)";
                caption = "Long push time";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_TbLongPushTime.Text = lastvalue;
            }
        }
        /// <summary>
        /// Validates again on focus loss and writes register 43 when the entry is in range;
        /// otherwise it shows the message and restores lastvalue.
        /// </summary>
        private void Tb_ControllerSettings_TbLongPushTime_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_TbLongPushTime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_TbLongPushTime.Text) >= 0)
                {
                    Monitor.Enter(this);
                    ushort longPushTime = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TbLongPushTime.Text) * (double)10));
                    SetMaskValue(0x00ff, longPushTime, 43);
                    lastvalue = Tb_ControllerSettings_TbLongPushTime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message, caption;
                    MessageBoxButtons buttons;
                    DialogResult result;
                    message = "Only number (0 -> 25,5)";
                    caption = "Long push time";
                    buttons = MessageBoxButtons.OK;
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_ControllerSettings_TbLongPushTime.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message, caption;
                MessageBoxButtons buttons;
                DialogResult result;
                message = "Only number (0 -> 25,5)";
                caption = "Long push time";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_TbLongPushTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Only records the current text in lastvalue; this part does not write register 43 or any
        /// other register.
        /// </summary>
        private void Tb_ControllerSettings_SuperLongPushTime_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
        }
        #endregion
    }
}
