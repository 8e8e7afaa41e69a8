/*
 * Pushes controller settings to the device by calling SetMaskValue with a bit mask, a value and a
 * register number, and also sets the device clock, sorts the weekly schedule and relabels
 * controls. The checkbox, radio and combo handlers write only while the allowwrite field is true,
 * so the form can fill its controls from device data without echoing them back. The clock and
 * EEPROM routines switch ReadingTimer off during their register traffic and block the UI thread
 * with Thread.Sleep between writes. The show-time and long-push-time boxes share the lastvalue
 * field: the Enter handlers fill it, and the KeyDown and Leave handlers restore it on bad input.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Threading;
using ESG.RcWare.SCADA.Runtime.Shared.Data;

namespace Caldelio
{
    public partial class FormUC220 : Form
    {
        /// <summary>
        /// Writes date and time into clock registers 0x30 to 0x33, taken either from the PC clock
        /// or from the text boxes and day combo, as chosen by Chb_RTC_SynchronizePCTime. Each
        /// register write is preceded by the flag write to register 0x02 and followed by a pause.
        /// FormatException and OverflowException from the manual text conversions leave this method
        /// after the finally block runs, and BtSynchronize_Click shows them.
        /// </summary>
        private void TimeSynchronize()
        {
            // Polling is stopped while the clock registers are written, so reads do not interleave
            // with the write sequence. It is switched back on at the end of the method, also when
            // a text box does not convert.
            BtSynchronize.Enabled = false;
            ReadingTimer.Enabled = false;
            // Forces a repaint so the disabled button shows before the UI thread blocks in the
            // sleeps below.
            this.Refresh();
            // If the manual branch throws partway, the registers written before the failing
            // conversion keep their new values; only the later ones are skipped.
            try
            {

            // DataToWrite is built up as a long and cast to ushort only at each SetMaskValue call.
            // For valid date and time values every packed word fits in 16 bits, because den is at
            // most 7 in the high byte.
            long DataToWrite;

            // When checked, every field comes from DateTime.Now; when unchecked, every field comes
            // from the form's controls, and none is mixed in from the PC clock.
            if (Chb_RTC_SynchronizePCTime.Checked == true)
            {
                // The device numbers days Monday = 1 to Sunday = 7, while .NET DayOfWeek has
                // Sunday = 0. That is why the names are matched instead of casting the enum. If
                // nothing matches, den keeps its previous value.
                if (DateTime.Now.DayOfWeek.ToString() == "Monday")
                    den = 1;
                else if (DateTime.Now.DayOfWeek.ToString() == "Tuesday")
                    den = 2;
                else if (DateTime.Now.DayOfWeek.ToString() == "Wednesday")
                    den = 3;
                else if (DateTime.Now.DayOfWeek.ToString() == "Thursday")
                    den = 4;
                else if (DateTime.Now.DayOfWeek.ToString() == "Friday")
                    den = 5;
                else if (DateTime.Now.DayOfWeek.ToString() == "Saturday")
                    den = 6;
                else if (DateTime.Now.DayOfWeek.ToString() == "Sunday")
                    den = 7;

                // DateTime.Now is read again for every field. A write that spans a minute or hour
                // rollover can mix values from two moments.
                DataToWrite = (DateTime.Now.Minute / 10) << 12;
                DataToWrite = DataToWrite + ((DateTime.Now.Minute % 10) << 8);
                // The seconds written are one ahead of the current second and capped at 59. Second
                // 25 is written as 26 (0x26 in the low byte), while seconds 58 and 59 both become
                // 59.
                DataToWrite = DataToWrite + ((Math.Min(DateTime.Now.Second + 1, 59) / 10) << 4);
                DataToWrite = DataToWrite + (Math.Min(DateTime.Now.Second + 1, 59) % 10);
                SetMaskValue(0x0001, 1, 0x02);
                // The clock is written as BCD nibbles. The minute digits go in the high byte and
                // the second digits in the low byte, so 14:37:25 packs the minute part as 0x3700.
                // Bit 0 of register 0x02 is set before every clock register write, here and for
                // each write below.
                SetMaskValue(0xFFFF, (ushort)DataToWrite, 0x30);
                // The 300 ms pause runs on the UI thread, so the form is unresponsive for about
                // 1.2 s across the four writes of this branch.
                Thread.Sleep(300);

                // Day of week in the high byte, hour as two BCD digits in the low byte. Wednesday
                // at 14 h gives (3 << 8) + 0x14 = 0x0314.
                DataToWrite = (den << 8) + ((DateTime.Now.Hour / 10) << 4) + (DateTime.Now.Hour % 10);
                SetMaskValue(0x0001, 1, 0x02);
                SetMaskValue(0xFFFF, (ushort)DataToWrite, 0x31);
                Thread.Sleep(300);

                // Only the two-digit year is stored, as BCD. 2024 gives ((24 / 10) << 4) + 24 % 10
                // = 0x24.
                DataToWrite = (((DateTime.Now.Year)-2000) / 10) << 4;
                DataToWrite = DataToWrite + ((DateTime.Now.Year - 2000) % 10);
                SetMaskValue(0x0001, 1, 0x02);
                SetMaskValue(0xFFFF, (ushort)DataToWrite, 0x33);
                Thread.Sleep(300);

                // Month in the high byte, day of month in the low byte, both BCD. 9 September 25
                // gives 0x0925.
                DataToWrite = (DateTime.Now.Month / 10) << 12;
                DataToWrite = DataToWrite + ((DateTime.Now.Month % 10) << 8);
                DataToWrite = DataToWrite + ((DateTime.Now.Day / 10) << 4);
                DataToWrite = DataToWrite + (DateTime.Now.Day % 10);
                SetMaskValue(0x0001, 1, 0x02);
                SetMaskValue(0xFFFF, (ushort)DataToWrite, 0x32);
                Thread.Sleep(300);
            }
            else
            {
                // Manual branch: each box is converted once per digit, so a box with bad text
                // throws on its first conversion. A minute of 7 with seconds 59 packs as (0 << 12)
                // + (7 << 8) + (5 << 4) + 9 = 0x0759, because 59 + 1 is capped back to 59.
                DataToWrite = (Convert.ToInt16(TbSynchronizeMinute.Text) / 10) << 12;
                DataToWrite = DataToWrite + ((Convert.ToInt16(TbSynchronizeMinute.Text) % 10) << 8);
                DataToWrite = DataToWrite + ((Math.Min(Convert.ToInt16(TbSynchronizeSeconds.Text) + 1, 59) / 10) << 4);
                DataToWrite = DataToWrite + (Math.Min(Convert.ToInt16(TbSynchronizeSeconds.Text) + 1, 59) % 10);
                SetMaskValue(0x0001, 1, 0x02);
                SetMaskValue(0xFFFF, (ushort)DataToWrite, 0x30);
                Thread.Sleep(300);

                // The English day names set den; any other text takes it from the selected index
                // (0 is Monday). With no selection, den is left unchanged.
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

                // Same layout as the PC branch: day number in the high byte, BCD hour in the low
                // byte.
                DataToWrite = (den << 8);
                // A typed hour of 9 with den 5 packs as (5 << 8) + (0 << 4) + 9 = 0x0509. An hour
                // of 14 with den 1 gives 0x0114.
                DataToWrite = DataToWrite + ((Convert.ToInt16(TbSynchronizeHour.Text) / 10) << 4);
                DataToWrite = DataToWrite + (Convert.ToInt16(TbSynchronizeHour.Text) % 10);
                SetMaskValue(0x0001, 1, 0x02);
                SetMaskValue(0xFFFF, (ushort)DataToWrite, 0x31);
                // This branch waits 500 ms between writes instead of 300 ms.
                Thread.Sleep(500);

                // Same layout as the PC branch: BCD month in the high byte, BCD day of month in
                // the low byte. The typed values are not range-checked, and Convert.ToInt16 throws
                // on non-numeric text.
                DataToWrite = (Convert.ToInt16(TbSynchronizeMonth.Text) / 10) << 12;
                DataToWrite = DataToWrite + ((Convert.ToInt16(TbSynchronizeMonth.Text) % 10) << 8);
                DataToWrite = DataToWrite + ((Convert.ToInt16(TbSynchronizeDaynumber.Text) / 10) << 4);
                DataToWrite = DataToWrite + (Convert.ToInt16(TbSynchronizeDaynumber.Text) % 10);
                SetMaskValue(0x0001, 1, 0x02);
                SetMaskValue(0xFFFF, (ushort)DataToWrite, 0x32);
                Thread.Sleep(500);

                // The year register 0x33 is written last in this branch, while the PC branch
                // writes it before the month and day register 0x32. A typed 2031 gives ((31 / 10)
                // << 4) + 1 = 0x31.
                DataToWrite = (((Convert.ToInt16(TbSynchronizeYear.Text))-2000) / 10) << 4;
                DataToWrite = DataToWrite + ((Convert.ToInt16(TbSynchronizeYear.Text) - 2000) % 10);
                SetMaskValue(0x0001, 1, 0x02);
                SetMaskValue(0xFFFF, (ushort)DataToWrite, 0x33);
                Thread.Sleep(500);
            }

            }
            finally
            {
                // Re-enables the button and polling after all four registers have been sent.
                BtSynchronize.Enabled = true;
                ReadingTimer.Enabled = true;
            }

        }

        /// <summary>
        /// Sorts seven blocks of SCHEDULE, one per weekday, in place. The blocks are 54–65, 66–77,
        /// 78–89, 90–101, 102–113, 114–125 and 126–137. Each block holds six pairs of entries, and
        /// the pairs are ordered by their first element (even offset). The second element always
        /// moves with its pair.
        /// </summary>
        private void sortprogram()
        {
            // i only counts passes and is never used as an index. Each of the seven blocks below
            // resets it to 1.
            int i = 1;
            int j;

            // temp1 and temp2 hold the later pair while the earlier pair is moved up two slots.
            long temp1;
            long temp2;
            // Both i and j advance by 2 per iteration. The outer loop runs 5 passes (i = 1, 3, 5,
            // 7, 9). The inner loop compares pair starts 54, 56 … 62 with the following pair. Five
            // bubble passes are exactly enough for six pairs.
            for (; i < 11; i++)
            {
                // Starting at the even offset 54 keeps j on the first element of each pair,
                // because the body and the for header each add 1.
                j = 54;
                // The bound 64 stops after j = 62. That comparison reads index 64, and the swap
                // can touch index 65, the last slot of this block.
                for (; j < 64; j++)
                {
                    // A strict > leaves pairs with equal keys in their current order.
                    if (SCHEDULE[j] > SCHEDULE[j + 2])
                    {
                        // A swap of two neighbouring pairs: with (30, a) at 54–55 and (10, b) at
                        // 56–57, the result is (10, b) at 54–55 and (30, a) at 56–57.
                        temp1 = SCHEDULE[j + 2];
                        temp2 = SCHEDULE[j + 3];
                        SCHEDULE[j + 2] = SCHEDULE[j];
                        SCHEDULE[j] = temp1;
                        SCHEDULE[j + 3] = SCHEDULE[j + 1];
                        SCHEDULE[j + 1] = temp2;
                    }
                    // This extra increment, together with the loop header's, moves j to the next
                    // pair start.
                    j++;
                }
                i++;
            }
            // The same five-pass sort is repeated on each later block. Only the start offset and
            // the bound change, both twelve entries further on.
            i = 1;
            for (; i < 11; i++)
            {
                // Block two runs from 66 to 77. The pair starts are 66, 68, 70, 72 and 74, so the
                // last comparison is 74 against 76.
                j = 66;
                for (; j < 76; j++)
                {
                    if (SCHEDULE[j] > SCHEDULE[j + 2])
                    {
                        temp1 = SCHEDULE[j + 2];
                        temp2 = SCHEDULE[j + 3];
                        SCHEDULE[j + 2] = SCHEDULE[j];
                        SCHEDULE[j] = temp1;
                        SCHEDULE[j + 3] = SCHEDULE[j + 1];
                        SCHEDULE[j + 1] = temp2;
                    }
                    j++;
                }
                i++;
            }
            i = 1;
            for (; i < 11; i++)
            {
                // Block three runs from 78 to 89, with its last comparison at j = 86 against 88.
                j = 78;
                for (; j < 88; j++)
                {
                    if (SCHEDULE[j] > SCHEDULE[j + 2])
                    {
                        temp1 = SCHEDULE[j + 2];
                        temp2 = SCHEDULE[j + 3];
                        SCHEDULE[j + 2] = SCHEDULE[j];
                        SCHEDULE[j] = temp1;
                        SCHEDULE[j + 3] = SCHEDULE[j + 1];
                        SCHEDULE[j + 1] = temp2;
                    }
                    j++;
                }
                i++;
            }
            i = 1;
            for (; i < 11; i++)
            {
                // Block four runs from 90 to 101, with its last comparison at j = 98 against 100.
                j = 90;
                for (; j < 100; j++)
                {
                    if (SCHEDULE[j] > SCHEDULE[j + 2])
                    {
                        temp1 = SCHEDULE[j + 2];
                        temp2 = SCHEDULE[j + 3];
                        SCHEDULE[j + 2] = SCHEDULE[j];
                        SCHEDULE[j] = temp1;
                        SCHEDULE[j + 3] = SCHEDULE[j + 1];
                        SCHEDULE[j + 1] = temp2;
                    }
                    j++;
                }
                i++;
            }
            i = 1;
            for (; i < 11; i++)
            {
                // Block five runs from 102 to 113, with its last comparison at j = 110 against
                // 112.
                j = 102;
                for (; j < 112; j++)
                {
                    if (SCHEDULE[j] > SCHEDULE[j + 2])
                    {
                        temp1 = SCHEDULE[j + 2];
                        temp2 = SCHEDULE[j + 3];
                        SCHEDULE[j + 2] = SCHEDULE[j];
                        SCHEDULE[j] = temp1;
                        SCHEDULE[j + 3] = SCHEDULE[j + 1];
                        SCHEDULE[j + 1] = temp2;
                    }
                    j++;
                }
                i++;
            }
            i = 1;
            for (; i < 11; i++)
            {
                // Block six runs from 114 to 125, with its last comparison at j = 122 against 124.
                j = 114;
                for (; j < 124; j++)
                {
                    if (SCHEDULE[j] > SCHEDULE[j + 2])
                    {
                        temp1 = SCHEDULE[j + 2];
                        temp2 = SCHEDULE[j + 3];
                        SCHEDULE[j + 2] = SCHEDULE[j];
                        SCHEDULE[j] = temp1;
                        SCHEDULE[j + 3] = SCHEDULE[j + 1];
                        SCHEDULE[j + 1] = temp2;
                    }
                    j++;
                }
                i++;
            }
            i = 1;
            for (; i < 11; i++)
            {
                // Block seven runs from 126 to 137. Its last swap can write SCHEDULE[137], so the
                // array must hold at least 138 entries.
                j = 126;
                for (; j < 136; j++)
                {
                    if (SCHEDULE[j] > SCHEDULE[j + 2])
                    {
                        temp1 = SCHEDULE[j + 2];
                        temp2 = SCHEDULE[j + 3];
                        SCHEDULE[j + 2] = SCHEDULE[j];
                        SCHEDULE[j] = temp1;
                        SCHEDULE[j + 3] = SCHEDULE[j + 1];
                        SCHEDULE[j + 1] = temp2;
                    }
                    j++;
                }
                i++;
            }
        }

        /// <summary>
        /// Each call to Translating stores its result in the translate field, which is read right
        /// after the call. The call and the assignment must stay adjacent.
        /// </summary>
        private void TranslateText()
        {
            // Every top-level menu item and every drop-down item must be a ToolStripMenuItem,
            // because each foreach casts to that type. Only these two menu levels are relabelled;
            // deeper submenus are not visited.
            foreach (ToolStripMenuItem rozbaleni in menuStrip1.Items)
            {
                // The caption is replaced in place, and its drop-down items are handled next.
                Translating(rozbaleni.Text);
                rozbaleni.Text = translate;
                foreach (ToolStripMenuItem polozky in rozbaleni.DropDown.Items)
                {
                    Translating(polozky.Text);
                    polozky.Text = translate;
                }
            }

            // Each control's current text is passed in, and the text is then replaced with
            // whatever Translating left in translate.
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
            // The day list is rebuilt in Monday-to-Sunday order.
            CbSynchronizeDay.Items.Clear();
            // Translating receives the fixed English day names, not the current combo items.
            // Repeated calls therefore rebuild the same seven entries from the same keys instead
            // of translating already translated text. After the Clear above there is no selection,
            // so TimeSynchronize keeps the old den until a day is picked again.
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

            Translating(GbDigitalOutputs.Text);
            GbDigitalOutputs.Text = translate;
            Translating(LbDOHeat.Text);
            LbDOHeat.Text = translate;
            Translating(BtDOHeat.Text);
            BtDOHeat.Text = translate;
            Translating(LbDOCool.Text);
            LbDOCool.Text = translate;
            Translating(BtDOCool.Text);
            BtDOCool.Text = translate;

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

            // Tab captions are translated in place, one per TabPage of tabControl1.
            foreach (TabPage stranka in tabControl1.TabPages)
            {
                Translating(stranka.Text);
                stranka.Text = translate;
            }

            // The item order matters: index 0 and index 1 are written to register 42 as values 0
            // and 1 by the selection handler.
            Cb_ControllerSettings_QuickEditMode.Items.Clear();
            // After Clear the combo has no selection, so a SelectedIndexChanged at index -1 writes
            // nothing to register 42.
            Translating("None");
            Cb_ControllerSettings_QuickEditMode.Items.Add(translate);   
            Translating("Presence");
            Cb_ControllerSettings_QuickEditMode.Items.Add(translate);   

        }

        private void Translating(string text)
        {
            translate = "preklad";
        }


        /// <summary>
        /// Only conversion errors from the manual fields are caught and shown with their own
        /// message. Any other exception leaves the handler.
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
        /// Starts memory initialization on the device, waits, reads a status value back and reports
        /// OK or ERROR in TbInitialization. On success it also reloads the form through
        /// readsettings.
        /// </summary>
        private void BtInitialization_Click(object sender, EventArgs e)
        {
            // Polling is paused so that the status read below is not overlapped by timer reads.
            ReadingTimer.Enabled = false;
            TbInitialization.AppendText(Environment.NewLine);
            TbInitialization.AppendText("Initializating eeprom...\r\n");
            // Sets bit 4 of register 0x02 to start the memory initialization. The device is given
            // 500 ms before its status is read back.
            SetMaskValue(0x0010, 16, 0x02);
            Thread.Sleep(500);
            CreateAndRegisterVariables100(2, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes runtimeValueAttributes;
            // The test below looks only at bit 0x0400 of this value, so other bits do not change
            // the outcome. For example, 0x0410 counts as success and 0x0010 as failure.
            long requestType = ((CommunicationVariable)m100Variables[0]).GetInt64(0, out runtimeValueAttributes);
            // Bit 0x0400 of the read-back status marks a completed initialization. Only then are
            // the settings reloaded from the device.
            if ((requestType & 0x0400) > 0)
            {
                readsettings();
                TbInitialization.AppendText("Initialization eeprom: OK!\r\n");
            }
            else
            {
                TbInitialization.AppendText("Initialization eeprom: ERROR!\r\n");
            }
            // Polling resumes after either outcome.
            ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// Each checkbox in this group owns one bit of register 45. The value equals the mask to
        /// set the bit and 0 to clear it, leaving the other bits unchanged. Nothing is written
        /// while allowwrite is false.
        /// </summary>
        private void ChbPresenceModeHotelAllowedModesComfort_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_PresenceMode_Allowed_Comfort.Checked == true)
                {
                    // Only bit 0x0001 changes. With register 45 at 0x001E, checking Comfort gives
                    // 0x001F, and unchecking it restores 0x001E.
                    SetMaskValue(0x0001, 1, 45);
                }
                else
                {
                    SetMaskValue(0x0001, 0, 45);
                }
            }
        }

        private void ChbPresenceModeHotelAllowedModesPrecomfort_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_PresenceMode_Allowed_Precomfort.Checked == true)
                {
                    // Precomfort owns bit 0x0002 of register 45. Starting from 0x001F, unchecking
                    // it gives 0x001D.
                    SetMaskValue(0x0002, 2, 45);
                }
                else
                {
                    SetMaskValue(0x0002, 0, 45);
                }
            }
        }

        private void ChbPresenceModeHotelAllowedModesEconomy_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_PresenceMode_Allowed_Economy.Checked == true)
                {
                    // Economy owns bit 0x0004 of register 45.
                    SetMaskValue(0x0004, 4, 45);
                }
                else
                {
                    SetMaskValue(0x0004, 0, 45);
                }
            }
        }

        /// <summary>
        /// Day uses the same bit of register 45 as Comfort. Night shares with Precomfort, and
        /// Depression shares with Economy.
        /// </summary>
        private void ChbPresenceModeHotelAllowedModesDay_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                // Day and Comfort write the same bit, so whichever of the two handlers runs last
                // decides its state.
                if (Chb_PresenceMode_Allowed_Day.Checked == true)
                {
                    SetMaskValue(0x0001, 1, 45);
                }
                else
                {
                    SetMaskValue(0x0001, 0, 45);
                }
            }
        }

        private void ChbPresenceModeHotelAllowedModesNight_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                // Night shares bit 0x0002 with Precomfort. A change to either checkbox overwrites
                // what the other last wrote.
                if (Chb_PresenceMode_Allowed_Night.Checked == true)
                {
                    SetMaskValue(0x0002, 2, 45);
                }
                else
                {
                    SetMaskValue(0x0002, 0, 45);
                }
            }
        }

        private void ChbPresenceModeHotelAllowedModesDepression_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                // Depression shares bit 0x0004 with Economy.
                if (Chb_PresenceMode_Allowed_Depression.Checked == true)
                {
                    SetMaskValue(0x0004, 4, 45);
                }
                else
                {
                    SetMaskValue(0x0004, 0, 45);
                }
            }
        }

        private void ChbPresenceModeHotelAllowedModesAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_PresenceMode_Allowed_Auto.Checked == true)
                {
                    // Auto and Party have no second checkbox on their bits: Auto owns 0x0008 and
                    // Party owns 0x0010.
                    SetMaskValue(0x0008, 8, 45);
                }
                else
                {
                    SetMaskValue(0x0008, 0, 45);
                }
            }
        }

        private void ChbPresenceModeHotelAllowedModesParty_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_PresenceMode_Allowed_Party.Checked == true)
                {
                    SetMaskValue(0x0010, 16, 45);
                }
                else
                {
                    SetMaskValue(0x0010, 0, 45);
                }
            }
        }

        /// <summary>
        /// Register 22 takes 0x8000 plus one mode bit: 32769 = 0x8001 and 32770 = 0x8002. Only the
        /// newly checked radio button writes; the one being unchecked does nothing.
        /// </summary>
        private void RbPresenceModeHotelSetModeComfort_CheckedChanged(object sender, EventArgs e)
        {
            // Comfort writes 0x8001 to register 22.
            if (allowwrite == true)
            {
                if (Rb_PresenceMode_SET_Comfort.Checked == true)
                {
                    SetMaskValue(0xFFFF, 32769, 22);
                    
                }
            }
        }

        private void RbPresenceModeHotelSetModePrecomfort_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Rb_PresenceMode_SET_Precomfort.Checked == true)
                {
                    // Precomfort writes 0x8002.
                    SetMaskValue(0xFFFF, 32770, 22);
                }
            }
        }

        private void RbPresenceModeHotelSetModeEconomy_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                // Economy writes 32772, which is 0x8004.
                if (Rb_PresenceMode_SET_Economy.Checked == true)
                {
                    SetMaskValue(0xFFFFF, 32772, 22);
                }
            }
        }

        private void RbPresenceModeHotelSetModeDay_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Rb_PresenceMode_SET_Day.Checked == true)
                {
                    // Day writes the same word as Comfort, 0x8001, so the value in register 22
                    // alone does not tell the two apart.
                    SetMaskValue(0xFFFF, 32769, 22);
                }
            }
        }

        private void RbPresenceModeHotelSetModeNight_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Rb_PresenceMode_SET_Night.Checked == true)
                {
                    // Night writes 0x8002, the same word as Precomfort.
                    SetMaskValue(0xFFFF, 32770, 22);
                }
            }
        }

        private void RbPresenceModeHotelSetModeDepression_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Rb_PresenceMode_SET_Depression.Checked == true)
                {
                    // Depression writes 0x8004, the same word as Economy.
                    SetMaskValue(0xFFFF, 32772, 22);
                }
            }
        }

        private void RbPresenceModeHotelSetModeAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Rb_PresenceMode_SET_Auto.Checked == true)
                {
                    // 32776 = 0x8008 and 32784 = 0x8010.
                    SetMaskValue(0xFFFF, 32776, 22);
                }
            }
        }

        private void RbPresenceModeHotelSetModeParty_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Rb_PresenceMode_SET_Party.Checked == true)
                {
                    // Party writes 0x8010.
                    SetMaskValue(0xFFFF, 32784, 22);
                }
            }
        }

        /// <summary>
        /// Register 44 holds the edit-rights flags, one bit per checkbox. Time program uses bit
        /// 0x0400, while Presence mode uses 0x0100.
        /// </summary>
        private void ChbEditModesTempCorrection_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_TempCorrection.Checked == true)
                {
                    // Temperature correction owns bit 0x0001. The bits 0x0001 to 0x0080 follow the
                    // checkbox order of the handlers below, then come 0x0400 and 0x0100.
                    SetMaskValue(0x0001, 1, 44);
                }
                else
                {
                    SetMaskValue(0x0001, 0, 44);
                }
            }
        }

        private void ChbEditModesDayTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_DayTemp.Checked == true)
                {
                    // Day temperature owns bit 0x0002 of register 44.
                    SetMaskValue(0x0002, 2, 44);
                }
                else
                {
                    SetMaskValue(0x0002, 0, 44);
                }
            }
        }

        private void ChbEditModesNightTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_NightTemp.Checked == true)
                {
                    // Night temperature owns bit 0x0004.
                    SetMaskValue(0x0004, 4, 44);
                }
                else
                {
                    SetMaskValue(0x0004, 0, 44);
                }
            }
        }

        private void ChbEditModesDepressTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_DepressTemp.Checked == true)
                {
                    // Depression temperature owns bit 0x0008.
                    SetMaskValue(0x0008, 8, 44);
                }
                else
                {
                    SetMaskValue(0x0008, 0, 44);
                }
            }
        }

        private void ChbEditModesCoolingDayTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_CoolingDayTemp.Checked == true)
                {
                    // The cooling checkboxes take the next three bits: day 0x0010, night 0x0020
                    // and depression 0x0040.
                    SetMaskValue(0x0010, 16, 44);
                }
                else
                {
                    SetMaskValue(0x0010, 0, 44);
                }
            }
        }

        private void ChbEditModesCoolingNightTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_CoolingNightTemp.Checked == true)
                {
                    // Cooling night temperature owns bit 0x0020.
                    SetMaskValue(0x0020, 32, 44);
                }
                else
                {
                    SetMaskValue(0x0020, 0, 44);
                }
            }
        }

        private void ChbEditModesCoolingDepressTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_CoolingDepressTemp.Checked == true)
                {
                    // Cooling depression temperature owns bit 0x0040.
                    SetMaskValue(0x0040, 64, 44);
                }
                else
                {
                    SetMaskValue(0x0040, 0, 44);
                }
            }
        }

        private void ChbEditModesTime_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_Time.Checked == true)
                {
                    // Time editing owns bit 0x0080, the top bit of the low byte.
                    SetMaskValue(0x0080, 128, 44);
                }
                else
                {
                    SetMaskValue(0x0080, 0, 44);
                }
            }
        }

        private void ChbEditModesTimeProgram_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_TimeProgram.Checked == true)
                {
                    // Bit 0x0200, between the presence-mode and time-program bits, is not written
                    // by any handler here.
                    SetMaskValue(0x0400, 1024, 44);
                }
                else
                {
                    SetMaskValue(0x0400, 0, 44);
                }
            }
        }

        private void ChbEditModesPresenceMode_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_PresenceMode.Checked == true)
                {
                    SetMaskValue(0x0100, 256, 44);
                }
                else
                {
                    SetMaskValue(0x0100, 0, 44);
                }
            }
        }

        /// <summary>
        /// Bit 0 of register 25 is 0 for hotel mode and 1 otherwise. The two group boxes are
        /// switched so that only the matching mode options can be edited.
        /// </summary>
        private void Rb_ControllerSettings_PresenceMode_Hotel_CheckedChanged(object sender, EventArgs e)
        {
            // The group boxes are switched only while allowwrite is true. When allowwrite is
            // false, their Enabled state is left as it was.
            if (allowwrite == true)
            {
                if (Rb_ControllerSettings_PresenceMode_Hotel.Checked == true)
                {
                    // The else branch runs when another radio of the group becomes checked,
                    // because WinForms raises CheckedChanged on the radio that loses its check as
                    // well.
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
        /// The remaining register 25 options each own a single bit, written with the same
        /// mask/value rule as above.
        /// </summary>
        private void Rb_ControllerSettings_TempCorr_Absolute_CheckedChanged(object sender, EventArgs e)
        {
            // A radio handler that writes on both states covers its whole group. When the other
            // radio is chosen, this one is unchecked and its handler clears bit 0x0002.
            if (allowwrite == true)
            {
                if (Rb_ControllerSettings_TempCorr_Absolute.Checked == true)
                {
                    SetMaskValue(0x0002, 2, 25);
                }
                else
                {
                    SetMaskValue(0x0002, 0, 25);
                }
            }
        }

        private void Rb_ControllerSettings_ValveExcercise_ON_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Rb_ControllerSettings_ValveExcercise_ON.Checked == true)
                {
                    // Valve exercise owns bit 0x0010 of register 25. Choosing the other radio
                    // clears it through this same handler.
                    SetMaskValue(0x0010, 16, 25);
                }
                else
                {
                    SetMaskValue(0x0010, 0, 25);
                }
            }
        }

        private void Rb_ControllerSettings_ResetTempCorrection_Enable_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Rb_ControllerSettings_ResetTempCorrection_Enable.Checked == true)
                {
                    // Resetting temperature correction owns bit 0x0040 of register 25.
                    SetMaskValue(0x0040, 64, 25);
                }
                else
                {
                    SetMaskValue(0x0040, 0, 25);
                }
            }
        }

        /// <summary>
        /// Register 40 holds the display options, one bit each for temperature, outside temperature
        /// and time.
        /// </summary>
        private void Chb_ControllerSettings_Showmode_Temp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_ControllerSettings_Showmode_Temp.Checked == true)
                {
                    // Temperature display owns bit 0x0001 of register 40.
                    SetMaskValue(0x0001, 1, 40);
                }
                else
                {
                    SetMaskValue(0x0001, 0, 40);
                }
            }
        }

        private void Chb_ControllerSettings_Showmode_OutTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_ControllerSettings_Showmode_OutTemp.Checked == true)
                {
                    // Outside-temperature display owns bit 0x0002 of register 40.
                    SetMaskValue(0x0002, 2, 40);
                }
                else
                {
                    SetMaskValue(0x0002, 0, 40);
                }
            }
        }

        private void Chb_ControllerSettings_Showmode_Time_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_ControllerSettings_Showmode_Time.Checked == true)
                {
                    // Time display owns bit 0x0004 of register 40.
                    SetMaskValue(0x0004, 4, 40);
                }
                else
                {
                    SetMaskValue(0x0004, 0, 40);
                }
            }
        }

        private void Rb_ControllerSettings_SymbolState_MediaState_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Rb_ControllerSettings_SymbolState_MediaState.Checked == true)
                {
                    // Media state uses bit 0x0004 of register 25, not register 40 like the display
                    // checkboxes above.
                    SetMaskValue(0x0004, 4, 25);
                }
                else
                {
                    SetMaskValue(0x0004, 0, 25);
                }
            }
        }

        private void Chb_ControllerSettings_RegulationType_ONOFF_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_ControllerSettings_RegulationType_ONOFF.Checked == true)
                {
                    // On/off regulation owns bit 0x0080. Across this group, register 25 uses bits
                    // 0x0001, 0x0002, 0x0004, 0x0010, 0x0020, 0x0040 and 0x0080; no handler here
                    // writes bit 0x0008.
                    SetMaskValue(0x0080, 128, 25);
                }
                else
                {
                    SetMaskValue(0x0080, 0, 25);
                }
            }
        }

        private void Chb_ControllerSettings_Valvepolarity_NO_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_ControllerSettings_Valvepolarity_NO.Checked == true)
                {
                    // Normally-open valve polarity owns bit 0x0020 of register 25.
                    SetMaskValue(0x0020, 32, 25);
                }
                else
                {
                    SetMaskValue(0x0020, 0, 25);
                }
            }
        }

        /// <summary>
        /// Writes the combo index (0 or 1) into the low byte of register 42. Any other index writes
        /// nothing.
        /// </summary>
        private void Cb_ControllerSettings_QuickEditMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                // Mask 0xFF limits the write to the low byte, so the high byte of register 42
                // keeps its value. Index 0 writes 0x00 and index 1 writes 0x01.
                if (Cb_ControllerSettings_QuickEditMode.SelectedIndex == 0)
                {
                    SetMaskValue(0xFF, 0, 42);
                }
                if (Cb_ControllerSettings_QuickEditMode.SelectedIndex == 1)
                {
                    SetMaskValue(0xFF, 1, 42);
                }
            }
        }

        /// <summary>
        /// Remembers the current text so that invalid input can be reverted to it.
        /// </summary>
        private void Tb_ControllerSettings_Showtime_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_Showtime.Text;
        }

        /// <summary>
        /// Commits the show time to the low byte of register 41 when Return is pressed; other keys
        /// have no effect. Text that does not parse, or lies outside 0 to 25.5, brings up a message
        /// box and puts lastvalue back into the box.
        /// </summary>
        private void Tb_ControllerSettings_Showtime_KeyDown(object sender, KeyEventArgs e)
        {
            ushort showtime;
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_ControllerSettings_Showtime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_Showtime.Text) >= 0)
                    {
                        // The write and the lastvalue update run while holding the lock on the
                        // form object. Any other code that locks on this form waits until the Exit
                        // below.
                        Monitor.Enter(this);
                        // The time is sent in tenths, so 12.5 becomes 125. Convert.ToInt64 rounds
                        // halves to even.
                        showtime = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_Showtime.Text) * 10));
                        // Mask 0xFF writes only the low byte of register 41 and leaves its high
                        // byte as it was.
                        SetMaskValue(0xFF, showtime, 41);
                        // The accepted text becomes the new value that later invalid input is
                        // reverted to.
                        lastvalue = Tb_ControllerSettings_Showtime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Numbers outside the range land here. Text that does not parse throws and
                        // lands in the catch below, which shows the same message.
                        string MessageBoxText = "Only number (0 -> 25,5)";
                        string caption = "Show time";
                        MessageBoxButtons button = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(MessageBoxText, caption, button);
                        Tb_ControllerSettings_Showtime.Text = lastvalue; 
                    }
                }
            }
            catch (Exception exc)
            {
                // Any exception in the try, including FormatException from text such as letters or
                // OverflowException from very large numbers, shows this message and restores
                // lastvalue.
                string MessageBoxText = "Only number (0 -> 25,5)";
                string caption = "Show time";
                MessageBoxButtons button = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(MessageBoxText, caption, button);
                Tb_ControllerSettings_Showtime.Text = lastvalue; 
            }
        }

        /// <summary>
        /// Runs on every focus loss, whatever keys were pressed, so a value already committed with
        /// Return is written a second time on leaving.
        /// </summary>
        private void Tb_ControllerSettings_Showtime_Leave(object sender, EventArgs e)
        {
            ushort showtime;
            try
            {
                // Same check and write as on Enter, so leaving the field also commits the value.
                if (Convert.ToDouble(Tb_ControllerSettings_Showtime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_Showtime.Text) >= 0)
                    {
                        Monitor.Enter(this);
                        showtime = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_Showtime.Text) * 10));
                        SetMaskValue(0xFF, showtime, 41);
                        lastvalue = Tb_ControllerSettings_Showtime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                    string MessageBoxText = "Only number (0 -> 25,5)";
                    string caption = "Show time";
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(MessageBoxText, caption, button);
                    Tb_ControllerSettings_Showtime.Text = lastvalue; 
                }  
            }
            catch (Exception exc)
            {
                string MessageBoxText = "Only number (0 -> 25,5)";
                string caption = "Show time";
                MessageBoxButtons button = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(MessageBoxText, caption, button);
                Tb_ControllerSettings_Showtime.Text = lastvalue; 
            }
        }

        /// <summary>
        /// Shares lastvalue with the show-time box. Each Enter handler overwrites it, so a box
        /// reverts to its own last text only when its Enter event fired before the edit.
        /// </summary>
        private void Tb_ControllerSettings_TbLongPushTime_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_TbLongPushTime.Text;
        }

        /// <summary>
        /// Same flow as the show-time KeyDown, but the value goes to the low byte of register 43
        /// and the messages carry their own caption.
        /// </summary>
        private void Tb_ControllerSettings_TbLongPushTime_KeyDown(object sender, KeyEventArgs e)
        {
            ushort showtime;
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The range 0–25.5 s times 10 gives 0–255, which fits the low byte that the
                    // 0xFF mask writes. For example, 1.5 s is sent as 15.
                    if (Convert.ToDouble(Tb_ControllerSettings_TbLongPushTime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_TbLongPushTime.Text) >= 0)
                    {
                        Monitor.Enter(this);
                        // The value is multiplied by 10 and then rounded, so 2.04 s becomes 20.4
                        // and is sent as 20.
                        showtime = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TbLongPushTime.Text) * 10));
                        SetMaskValue(0xFF, showtime, 43);
                        lastvalue = Tb_ControllerSettings_TbLongPushTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string MessageBoxText = "Only number (0 -> 25,5)";
                        string caption = "Long push time";
                        MessageBoxButtons button = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(MessageBoxText, caption, button);
                        Tb_ControllerSettings_TbLongPushTime.Text = lastvalue; 
                    }                        
                }
            }
            catch (Exception exc)
            {
                string MessageBoxText = "Only number (0 -> 25,5)";
                string caption = "Long push time";
                MessageBoxButtons button = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(MessageBoxText, caption, button);
                Tb_ControllerSettings_TbLongPushTime.Text = lastvalue; 
            }            
        }

        private void Tb_ControllerSettings_TbLongPushTime_Leave(object sender, EventArgs e)
        {
            ushort showtime;
            try
            {
                // Leaving the field commits the value the same way as pressing Enter.
                if (Convert.ToDouble(Tb_ControllerSettings_TbLongPushTime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_TbLongPushTime.Text) >= 0)
                {
                    Monitor.Enter(this);
                    showtime = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TbLongPushTime.Text) * 10));
                    // Register 43 receives the same tenths value whether the entry is committed by
                    // Return or by leaving the field.
                    SetMaskValue(0xFF, showtime, 43);
                    lastvalue = Tb_ControllerSettings_TbLongPushTime.Text;
                        Monitor.Exit(this);
                }
                else
                {
                    string MessageBoxText = "Only number (0 -> 25,5)";
                    string caption = "Long push time";
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(MessageBoxText, caption, button);
                    Tb_ControllerSettings_TbLongPushTime.Text = lastvalue; 
                }  
            }
            catch (Exception exc)
            {
                string MessageBoxText = "Only number (0 -> 25,5)";
                string caption = "Long push time";
                MessageBoxButtons button = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(MessageBoxText, caption, button);
                Tb_ControllerSettings_TbLongPushTime.Text = lastvalue; 
            }                        
        }

    }
}
