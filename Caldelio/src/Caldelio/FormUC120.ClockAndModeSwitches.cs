/*
 * Writes the controller's clock and settings from this form through SetMaskValue(mask, value,
 * register) calls made by WinForms event handlers. TimeSynchronize packs either the PC clock or
 * the entered fields as BCD into registers 48 to 51, pausing between writes while ReadingTimer is
 * off, and BtSynchronize_Click runs it and reports conversion errors. BtInitialization_Click sets
 * an initialisation bit in register 2, reads a status word back and reloads the settings when bit
 * 0x0400 is set. The checkbox, radio and combo handlers each write one bit or field of registers
 * 22, 25, 40, 42, 44 or 45, but only while the shared allowwrite flag is true. The text-box
 * handlers check a 0 to 25.5 value, write it times ten, and restore the shared lastvalue on bad
 * input. sortprogram orders the pairs of each day's block in SCHEDULE, and TranslateText rebuilds
 * captions and combo items through Translating, which leaves its result in the translate field.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;

namespace Caldelio
{
    public partial class FormUC120 : System.Windows.Forms.Form
    {                                
                /// <summary>
                /// timesynchronize
                /// </summary>
                private void TimeSynchronize()
                {
                    // The button and the reading timer stay off while the clock is written, so
                    // polling and a second click cannot interleave with the register writes. Both
                    // are turned back on at the end, also when a text box does not convert.
                    BtSynchronize.Enabled = false;
                    ReadingTimer.Enabled = false;
                    // Refresh repaints the form at once, so the disabled button is drawn before
                    // the UI thread blocks in the Thread.Sleep calls below. Without it the repaint
                    // would wait for the message loop, which does not run again until this method
                    // returns.
                    this.Refresh();
                    // The try covers every conversion and write, so an exception from
                    // Convert.ToInt16 passes through the finally before BtSynchronize_Click
                    // catches it. The method sleeps 4 x 300 ms = 1.2 s with PC time and 300 + 3 x
                    // 500 ms = 1.8 s with entered values, all on the calling thread.
                    try
                    {

                    // tmp is long so the shifted BCD fields can be combined before being truncated
                    // to UInt16 for the 16-bit register.
                    long tmp;

                    // When the box is ticked, every field comes from DateTime.Now and no text box
                    // or the day combo is read. Now is read again for each word, so the hour is
                    // read about 300 ms after the minute, the year about 600 ms and the month and
                    // day about 900 ms after it.
                    if (Chb_RTC_SynchronizePCTime.Checked)
                    {
                        // The day of week is matched on its English enum name. Monday is 1 through
                        // Sunday 7, unlike DayOfWeek, which counts from Sunday as 0. If nothing
                        // matches, den keeps whatever value it held before.
                        if (System.DateTime.Now.DayOfWeek.ToString() == "Monday")
                        {
                            // den is a field, not a local, so the value set here outlives the
                            // call. It is used only in the high byte of the register 49 word.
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

                        // Minute and second are packed as BCD, one decimal digit per nibble with
                        // the minute tens digit in the top nibble. The seconds go one ahead (59
                        // stays 59), so 12:34 gives 0x1235. The manual branch adds the same +1,
                        // so both paths send the same encoding.
                        tmp = (((System.DateTime.Now.Minute / 10) << 12) + ((System.DateTime.Now.Minute % 10) << 8) + ((Math.Min(System.DateTime.Now.Second + 1, 59) / 10) << 4) + (Math.Min(System.DateTime.Now.Second + 1, 59) % 10));

                        // Each clock register write is preceded by setting bit 0 of register 2.
                        // The 300 ms sleep after each write gives the controller time to accept
                        // one register before the next is sent.
                        this.SetMaskValue(1, 1, 2);
                        // The 65535 mask covers all 16 bits, so register 48 is replaced whole by
                        // the minute/second word. Example: 07:05:09 gives minute digits 0 and 5
                        // and seconds 9 + 1 = 10, so (0 << 12) + (5 << 8) + (1 << 4) + 0 = 0x0510.
                        // The +1 carries into the tens nibble here.
                        this.SetMaskValue(65535, (UInt16)tmp, 48);

                        System.Threading.Thread.Sleep(300);

                        //hour aj day week
                        tmp = ((long)den << 8) + ((System.DateTime.Now.Hour / 10) << 4) + (System.DateTime.Now.Hour % 10);

                        // Register 49 carries the day of week in the high byte and the BCD hour in
                        // the low byte. Example: Wednesday (den 3) at 14 h gives (3 << 8) + (1 <<
                        // 4) + 4 = 0x0314.
                        this.SetMaskValue(1, 1, 2);
                        // For any real clock value the word stays small, at most 0x0723 for Sunday
                        // at 23 h, so the (UInt16) cast of the long drops no bits.
                        this.SetMaskValue(65535, (UInt16)tmp, 49);

                        System.Threading.Thread.Sleep(300);

                        //year
                        tmp = (Convert.ToInt16(System.DateTime.Now.Year - 2000) / 10 << 4) + (System.DateTime.Now.Year - 2000) % 10;

                        // Only the year minus 2000 is sent, as two BCD digits in the low byte of
                        // register 51. An offset of 37 gives (3 << 4) + 7 = 0x37. The century
                        // itself is not encoded anywhere.
                        this.SetMaskValue(1, 1, 2);
                        this.SetMaskValue(65535, (UInt16)tmp, 51);

                        System.Threading.Thread.Sleep(300);

                        //month aj day
                        tmp = ((System.DateTime.Now.Month / 10) << 12) + ((System.DateTime.Now.Month % 10) << 8) + (((System.DateTime.Now.Day) / 10) << 4) + ((System.DateTime.Now.Day) % 10);

                        // Month goes to the high byte and day of month to the low byte, both as
                        // BCD. Month 9 with day 23 gives 0x0923, and month 12 with day 1 gives
                        // 0x1201.
                        this.SetMaskValue(1, 1, 2);
                        this.SetMaskValue(65535, (UInt16)tmp, 50);

                        // This last pause comes before the finally, so the button and the timer
                        // return only 300 ms after the month/day write.
                        System.Threading.Thread.Sleep(300);
                    }

                    else
                    {
                        //min aj sec
                        tmp = (((Convert.ToInt16(TbSynchronizeMinute.Text) / 10) << 12) + ((Convert.ToInt16(TbSynchronizeMinute.Text) % 10) << 8) + ((Math.Min(Convert.ToInt16(TbSynchronizeSeconds.Text) + 1, 59) / 10) << 4) + (Math.Min(Convert.ToInt16(TbSynchronizeSeconds.Text) + 1, 59) % 10));

                        // In this branch each Convert.ToInt16 throws FormatException for empty or
                        // non-numeric text and OverflowException outside -32768 to 32767. Minute
                        // and seconds are converted before the first write, so a bad value there
                        // sends nothing. A bad hour, month, day or year is found only after the
                        // earlier registers were written, and those writes stay sent. Example:
                        // minute 7 and seconds 30 give 0x0731.
                        this.SetMaskValue(1, 1, 2);
                        this.SetMaskValue(65535, (UInt16)tmp, 48);

                        // The first pause in this branch is still 300 ms. The 500 ms waits apply
                        // only to the writes after it.
                        System.Threading.Thread.Sleep(300);

                        //hour aj day week
                        if (CbSynchronizeDay.Text == "Monday")
                        {
                            // The day text is first compared with the seven English names. These
                            // match only while the combo still holds the untranslated items.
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
                        else if (CbSynchronizeDay.SelectedIndex >= 0)
                        {
                            // This branch is reached when the Text is none of the seven English
                            // names, as happens after TranslateText has replaced the items. Index
                            // 0, the entry added for Monday, gives den 1, and index 6 gives 7.
                            // With no selection (index -1) and an unknown text, den keeps the
                            // value of the last call.
                            den = CbSynchronizeDay.SelectedIndex + 1;
                        }

                        // This is the same hour/day layout as the PC-time branch, built from the
                        // entered hour.
                        tmp = ((long)den << 8) + ((Convert.ToInt16(TbSynchronizeHour.Text) / 10 << 4) + Convert.ToInt16(TbSynchronizeHour.Text) % 10);

                        // Example: Sunday (den 7) with hour text 9 gives (7 << 8) + (0 << 4) + 9 =
                        // 0x0709 for register 49.
                        this.SetMaskValue(1, 1, 2);
                        this.SetMaskValue(65535, (UInt16)tmp, 49);

                        // Manual mode waits 500 ms between writes instead of 300 ms. It also
                        // writes month/day (50) before year (51), which is the reverse of the
                        // PC-time order.
                        System.Threading.Thread.Sleep(500);

                        //month aj day
                        tmp = ((Convert.ToInt16(TbSynchronizeMonth.Text) / 10 << 12) + (Convert.ToInt16(TbSynchronizeMonth.Text) % 10 << 8) + (Convert.ToInt16(TbSynchronizeDaynumber.Text) / 10 << 4) + Convert.ToInt16(TbSynchronizeDaynumber.Text) % 10);

                        // Example: month text 3 with day text 15 gives (0 << 12) + (3 << 8) + (1
                        // << 4) + 5 = 0x0315 for register 50.
                        this.SetMaskValue(1, 1, 2);
                        this.SetMaskValue(65535, (UInt16)tmp, 50);

                        System.Threading.Thread.Sleep(500);

                        //year
                        tmp = (Convert.ToInt16(Convert.ToInt16(TbSynchronizeYear.Text) - 2000) / 10 << 4) + (Convert.ToInt16(TbSynchronizeYear.Text) - 2000) % 10;

                        // Example: a year text 31 above 2000 gives offset 31 and (3 << 4) + 1 =
                        // 0x31 for register 51.
                        this.SetMaskValue(1, 1, 2);
                        this.SetMaskValue(65535, (UInt16)tmp, 51);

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
        /// Sorting program
        /// </summary>
        private void sortprogram()
        {
            // a only counts passes. It takes 1, 3, 5, 7 and 9, so each day gets five bubble
            // passes, and it is reset to 1 before each day's loop.
            int a = 1, b;
            // min and actual hold the later pair's two entries while the earlier pair is moved up
            // into its place.
            Int64 min, actual;

            //pondelok
            while (a<=10)
            {
                //od
                for (b=54; b<=63; b += 2)
                {
                    // Only a strictly greater start swaps, so equal starts keep their relative
                    // order.
                    if (SCHEDULE[b] > SCHEDULE[(b + 2)])
                    {
                        //cas
                        min = SCHEDULE[b + 2];
                        actual = SCHEDULE[b + 3];

                        // The later pair is saved first, then the earlier pair is copied up and
                        // the saved pair written down. Both entries of a pair therefore move
                        // together, and the odd entry never separates from the even one it belongs
                        // to.
                        SCHEDULE[b + 2] = SCHEDULE[b];
                        SCHEDULE[b] = min;

                        SCHEDULE[b + 3] = SCHEDULE[b+1];
                        SCHEDULE[b + 1] = actual;
                    }
                }
                // Each day's block is twelve entries, six pairs compared on their even index, and
                // five passes are enough to sort six items. Example: starts 50, 10, 40, 20, 60, 30
                // become 10, 40, 20, 50, 30, 60 after the first pass, with 60 already at the end.
                a += 2;
            }

            //utorok
            a = 1;
            // Tuesday uses the same passes on indices 66 to 77. b runs 66 to 74, so the last
            // comparison is pair 74/75 against 76/77. Each block begins twelve entries after the
            // previous one, so no two days share an index and the day order does not matter.
            while (a <= 10)
            {
                //od
                for (b = 66; b <= 75; b += 2)
                {
                    if (SCHEDULE[b] > SCHEDULE[(b + 2)])
                    {
                        //cas
                        min = SCHEDULE[b + 2];
                        actual = SCHEDULE[b + 3];

                        SCHEDULE[b + 2] = SCHEDULE[b];
                        SCHEDULE[b] = min;

                        SCHEDULE[b + 3] = SCHEDULE[b + 1];
                        SCHEDULE[b + 1] = actual;
                    }
                }
                a += 2;
            }

            //streda
            a = 1;
            // Wednesday covers indices 78 to 89, with b running 78 to 86.
            while (a <= 10)
            {
                //od
                for (b = 78; b <= 87; b += 2)
                {
                    if (SCHEDULE[b] > SCHEDULE[(b + 2)])
                    {
                        //cas
                        min = SCHEDULE[b + 2];
                        actual = SCHEDULE[b + 3];

                        SCHEDULE[b + 2] = SCHEDULE[b];
                        SCHEDULE[b] = min;

                        SCHEDULE[b + 3] = SCHEDULE[b + 1];
                        SCHEDULE[b + 1] = actual;
                    }
                }
                a += 2;
            }

            //stvrtok
            a = 1;
            // Thursday covers indices 90 to 101, with b running 90 to 98.
            while (a <= 10)
            {
                //od
                for (b = 90; b <= 99; b += 2)
                {
                    if (SCHEDULE[b] > SCHEDULE[(b + 2)])
                    {
                        //cas
                        min = SCHEDULE[b + 2];
                        actual = SCHEDULE[b + 3];

                        SCHEDULE[b + 2] = SCHEDULE[b];
                        SCHEDULE[b] = min;

                        SCHEDULE[b + 3] = SCHEDULE[b + 1];
                        SCHEDULE[b + 1] = actual;
                    }
                }
                a += 2;
            }

            //piatok
            a = 1;
            // Friday covers indices 102 to 113, with b running 102 to 110.
            while (a <= 10)
            {
                //od
                for (b = 102; b <= 111; b += 2)
                {
                    if (SCHEDULE[b] > SCHEDULE[(b + 2)])
                    {
                        //cas
                        min = SCHEDULE[b + 2];
                        actual = SCHEDULE[b + 3];

                        SCHEDULE[b + 2] = SCHEDULE[b];
                        SCHEDULE[b] = min;

                        SCHEDULE[b + 3] = SCHEDULE[b + 1];
                        SCHEDULE[b + 1] = actual;
                    }
                }
                a += 2;
            }

            //sobota
            a = 1;
            // Saturday covers indices 114 to 125, with b running 114 to 122.
            while (a <= 10)
            {
                //od
                for (b = 114; b <= 123; b += 2)
                {
                    if (SCHEDULE[b] > SCHEDULE[(b + 2)])
                    {
                        //cas
                        min = SCHEDULE[b + 2];
                        actual = SCHEDULE[b + 3];

                        SCHEDULE[b + 2] = SCHEDULE[b];
                        SCHEDULE[b] = min;

                        SCHEDULE[b + 3] = SCHEDULE[b + 1];
                        SCHEDULE[b + 1] = actual;
                    }
                }
                a += 2;
            }

            //nedela
            a = 1;
            // Sunday covers indices 126 to 137, with b running 126 to 134. Entries below 54 and
            // above 137 are never touched by this method.
            while (a <= 10)
            {
                //od
                for (b = 126; b <= 135; b += 2)
                {
                    if (SCHEDULE[b] > SCHEDULE[(b + 2)])
                    {
                        //cas
                        min = SCHEDULE[b + 2];
                        actual = SCHEDULE[b + 3];

                        SCHEDULE[b + 2] = SCHEDULE[b];
                        SCHEDULE[b] = min;

                        SCHEDULE[b + 3] = SCHEDULE[b + 1];
                        SCHEDULE[b + 1] = actual;
                    }
                }
                a += 2;
            }
        }

        /// <summary>
        /// TranslateText
        /// </summary>
        private void TranslateText()
        {
            //***********************************************************************************************
            //common
            foreach (ToolStripMenuItem m in menuStrip1.Items)
            {
                // Translating returns nothing and leaves its result in the translate field. Each
                // call must therefore be read back before the next call overwrites it, and every
                // caption here follows this call-then-assign order.
                Translating(m.Text);
                m.Text = translate;
                // The foreach casts each drop-down entry to ToolStripMenuItem. Only the top level
                // and one level of drop-downs are visited, and deeper submenus are left as they
                // are.
                foreach (ToolStripMenuItem s in m.DropDown.Items)
                {
                    Translating(s.Text);
                    s.Text = translate;
                }
            }

            // Each caption is passed in as its own current text, starting with the settings group
            // box and its labels.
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

            // The RTC group, its labels and the PC-time checkbox come next, before the day list is
            // rebuilt.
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
            // The day combo is rebuilt in Monday..Sunday order. TimeSynchronize takes the day from
            // the selected index when its Text is not an English name, so the order matters there.
            CbSynchronizeDay.Items.Clear();
            // The list was emptied just before, so calling TranslateText again does not append a
            // second set of seven days.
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
            // The synchronize button caption is replaced after the day list, then the temperature
            // and PID labels follow.
            Translating(BtSynchronize.Text);
            BtSynchronize.Text = translate;

            // These labels are translated in the same call-then-assign order as above. Nothing
            // here touches the values they stand beside.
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


            //***********************************************************************************************
            //edit modes            

            foreach (TabPage t in tabControl1.TabPages)
            {
                // Every tab page of tabControl1 is retitled, whatever its number.
                Translating(t.Text);
                t.Text = translate;
            }

            // Index 0 must stay "None" and index 1 "Presence".
            // Cb_ControllerSettings_QuickEditMode_SelectedIndexChanged writes 0 or 1 to register
            // 42 by index.
            Cb_ControllerSettings_QuickEditMode.Items.Clear();
            // The list is emptied before the two entries are added, so repeated calls leave
            // exactly two items with None first.
            Translating("None");
            Cb_ControllerSettings_QuickEditMode.Items.Add(translate);
            Translating("Presence");
            Cb_ControllerSettings_QuickEditMode.Items.Add(translate);

        }

        /// <summary>
        /// Translating
        /// </summary>
        /// <param name="text"></param>
        private void Translating(string text)
        {
            // The text argument is ignored, so every caption becomes the same fixed string.
            translate = "preklad";
        }

        /// <summary>
        /// call the function (time synchronize) when the user clicks the button
        /// </summary>
        private void BtSynchronize_Click(object sender, EventArgs e)
        {
            // Only the two exceptions Convert.ToInt16 raises on bad text are caught here. Any
            // other exception from TimeSynchronize or SetMaskValue goes on to the caller of the
            // event.
            try
            {
                TimeSynchronize();
            }
            catch (FormatException ex)
            {
                // FormatException means a box is empty or holds non-numeric text, for example 12a.
                // The box shows the framework's own message text under the caption Synchronize.
                MessageBox.Show(ex.Message, "Synchronize", MessageBoxButtons.OK);
            }
            catch (OverflowException ex)
            {
                // OverflowException means a number outside the Int16 range, for example 40000 in
                // the year box.
                MessageBox.Show(ex.Message, "Synchronize", MessageBoxButtons.OK);
            }
        }


        

        //***********************************************************************************************
        /// <summary>
        /// Writes to eeprom - initialization
        /// </summary>
        private void BtInitialization_Click(object sender, EventArgs e)
        {
            // Polling is stopped first, so the timer does not read or write during the
            // initialisation command and the 500 ms wait.
            ReadingTimer.Enabled = false;
            TbInitialization.AppendText("");
            // The log line ends with \r\n, so the OK or ERROR line later appended goes below it in
            // the box.
            TbInitialization.AppendText("Initializating eeprom...\r\n");

            // Setting bit 4 of register 2 starts the memory initialisation. The 500 ms wait gives
            // the controller time before its status is read back.
            this.SetMaskValue(0x10, 0x10, 2);

            // The sleep blocks the UI thread. The status is then read once, with no retry if the
            // bit is not yet set.
            System.Threading.Thread.Sleep(500);

            // The status word is read back raw from the online value. Bit 10 (0x0400) set means
            // the memory holds data. In that case the settings are reloaded into the form before
            // OK is reported.
            CreateAndRegisterVariables100(2, 1);
            // mDriver.UpdateItem(mStatusItem) is called after the variable is set up and before
            // the value is taken from the online side. Both steps must stay in this order for the
            // check below to use the updated item.
            mDriver.UpdateItem(mStatusItem);
            // The attributes returned through dummy are not examined; only the raw value decides
            // the result.
            RuntimeValueAttributes dummy;
            // The first entry of m100Variables is cast to CommunicationVariable and read as a raw
            // Int64, with no scaling applied.
            Int64 bitarrayfromeeprom_test = ((CommunicationVariable)this.m100Variables[0]).GetInt64(ValueSelection.Online,
            out dummy, ValueTransformation.Raw);

            //data is in eeprom
            if ((bitarrayfromeeprom_test & 0x0400) > 0)
            {
                // Example: a status of 0x0410 has bit 0x0400 set and comes here, while 0x0010 does
                // not and logs ERROR.
                readsettings();
                TbInitialization.AppendText("Initialization eeprom: OK!\r\n");
            }
                //init is wrong
            else
            {
                // No settings are reloaded on this path, so the form keeps showing what it held
                // before the click.
                TbInitialization.AppendText("Initialization eeprom: ERROR!\r\n");
            }
            // The timer restarts on both the OK and the ERROR path.
            ReadingTimer.Enabled = true;
        }
        //***********************************************************************************************

        

        #region PresenceModes

        //***********************************************************************************************
        // Chb_PresenceMode_Allowed_Comfort_CheckedChanged //
        //***********************************************************************************************
        private void ChbPresenceModeHotelAllowedModesComfort_CheckedChanged(object sender, EventArgs e)
        {
            // allowwrite gates every handler in these regions. While it is false, changes to
            // controls (for example while filling them from read data) are not sent to the
            // controller.
            if (allowwrite)
            {
                // CheckedChanged fires both when the box is ticked and when it is cleared, so the
                // else branch is what removes the bit. Example: with register 45 holding 0x1F,
                // clearing this box sends mask 0x01 with value 0, leaving 0x1E if SetMaskValue
                // keeps the bits outside the mask.
                if (this.Chb_PresenceMode_Allowed_Comfort.Checked == true)
                {
                    // Register 45 holds the allowed presence modes as a bitmask. Each handler
                    // changes only its own bit, so other checkboxes keep their state.
                    this.SetMaskValue(0x01, 0x01, 45);
                }

                else
                {
                    this.SetMaskValue(0x01, 0x00, 45);
                }
            }
        }

        //***********************************************************************************************
        // Chb_PresenceMode_Allowed_Precomfort_CheckedChanged //
        //***********************************************************************************************
        private void ChbPresenceModeHotelAllowedModesPrecomfort_CheckedChanged(object sender, EventArgs e)
        {
            // Precomfort owns bit 0x02 of register 45. It is set when the box is ticked and
            // cleared when it is unticked.
            if (allowwrite)
            {
                if (this.Chb_PresenceMode_Allowed_Precomfort.Checked == true)
                {
                    this.SetMaskValue(0x02, 0x02, 45);
                }

                else
                {
                    this.SetMaskValue(0x02, 0x00, 45);
                }
            }
        }

        //***********************************************************************************************
        // Chb_PresenceMode_Allowed_Economy_CheckedChanged //
        //***********************************************************************************************
        private void ChbPresenceModeHotelAllowedModesEconomy_CheckedChanged(object sender, EventArgs e)
        {
            // Economy owns bit 0x04 of register 45, set and cleared like the two before it.
            if (allowwrite)
            {
                if (this.Chb_PresenceMode_Allowed_Economy.Checked == true)
                {
                    this.SetMaskValue(0x04, 0x04, 45);
                }

                else
                {
                    this.SetMaskValue(0x04, 0x00, 45);
                }
            }
        }

        //***********************************************************************************************
        // Chb_PresenceMode_Allowed_Day_CheckedChanged //
        //***********************************************************************************************
        private void ChbPresenceModeHotelAllowedModesDay_CheckedChanged(object sender, EventArgs e)
        {
            // Each handler reads only its own checkbox. If Day is ticked and Comfort then cleared,
            // bit 0x01 ends up as the last of the two handlers wrote it.
            if (allowwrite)
            {
                if (this.Chb_PresenceMode_Allowed_Day.Checked == true)
                {
                    // The day, night and depression boxes share bits 0x01, 0x02 and 0x04 with
                    // comfort, precomfort and economy. Both groups therefore write to the same
                    // bits of register 45.
                    this.SetMaskValue(0x01, 0x01, 45);
                }

                else
                {
                    this.SetMaskValue(0x01, 0x00, 45);
                }
            }
        }

        //***********************************************************************************************
        // Chb_PresenceMode_Allowed_Night_CheckedChanged //
        //***********************************************************************************************
        private void ChbPresenceModeHotelAllowedModesNight_CheckedChanged(object sender, EventArgs e)
        {
            // Night writes bit 0x02, the same bit as precomfort.
            if (allowwrite)
            {
                if (this.Chb_PresenceMode_Allowed_Night.Checked == true)
                {
                    this.SetMaskValue(0x02, 0x02, 45);
                }

                else
                {
                    this.SetMaskValue(0x02, 0x00, 45);
                }
            }
        }

        //***********************************************************************************************
        // Chb_PresenceMode_Allowed_Depression_CheckedChanged //
        //***********************************************************************************************
        private void ChbPresenceModeHotelAllowedModesDepression_CheckedChanged(object sender, EventArgs e)
        {
            // Depression writes bit 0x04, the same bit as economy.
            if (allowwrite)
            {
                if (this.Chb_PresenceMode_Allowed_Depression.Checked == true)
                {
                    this.SetMaskValue(0x04, 0x04, 45);
                }

                else
                {
                    this.SetMaskValue(0x04, 0x00, 45);
                }
            }
        }

        //***********************************************************************************************
        // Chb_PresenceMode_Allowed_Auto_CheckedChanged //
        //***********************************************************************************************
        private void ChbPresenceModeHotelAllowedModesAuto_CheckedChanged(object sender, EventArgs e)
        {
            // Auto owns bit 0x08. No other checkbox here writes it, and with bits 0x01 to 0x10 all
            // set the register holds 0x1F in these bits.
            if (allowwrite)
            {
                if (this.Chb_PresenceMode_Allowed_Auto.Checked == true)
                {
                    this.SetMaskValue(0x08, 0x08, 45);
                }

                else
                {
                    this.SetMaskValue(0x08, 0x00, 45);
                }
            }
        }

        //***********************************************************************************************
        // Chb_PresenceMode_Allowed_Party_CheckedChanged //
        //***********************************************************************************************
        private void ChbPresenceModeHotelAllowedModesParty_CheckedChanged(object sender, EventArgs e)
        {
            // Party owns bit 0x10, the highest allowed-mode bit written in this region.
            if (allowwrite)
            {
                if (this.Chb_PresenceMode_Allowed_Party.Checked == true)
                {
                    this.SetMaskValue(0x10, 0x10, 45);
                }

                else
                {
                    this.SetMaskValue(0x10, 0x00, 45);
                }
            }
        }

        //***********************************************************************************************
        // Rb_PresenceMode_SET_Comfort_CheckedChanged //
        //***********************************************************************************************
        private void RbPresenceModeHotelSetModeComfort_CheckedChanged(object sender, EventArgs e)
        {
            // While allowwrite is false, the radio button still changes on screen but register 22
            // keeps its old value.
            if (allowwrite)
            {
                if (this.Rb_PresenceMode_SET_Comfort.Checked == true)
                {
                    // Register 22 is written whole. Bit 15 (0x8000) is set along with one mode
                    // bit: 1, 2, 4, 8 or 0x10. Only the newly checked radio button writes, so the
                    // unchecked one's event sends nothing.
                    this.SetMaskValue(0xffff, 0x8001, 22);
                }

            }
        }

        //***********************************************************************************************
        // Rb_PresenceMode_SET_Precomfort_CheckedChanged //
        //***********************************************************************************************
        private void RbPresenceModeHotelSetModePrecomfort_CheckedChanged(object sender, EventArgs e)
        {
            // Precomfort sends 0x8002, bit 15 plus mode bit 0x02.
            if (allowwrite)
            {
                if (this.Rb_PresenceMode_SET_Precomfort.Checked == true)
                {
                    this.SetMaskValue(0xffff, 0x8002, 22);
                }
 
            }
        }

        //***********************************************************************************************
        // Rb_PresenceMode_SET_Economy_checked_changed //
        //***********************************************************************************************
        private void RbPresenceModeHotelSetModeEconomy_CheckedChanged(object sender, EventArgs e)
        {
            // Economy sends 0x8004, bit 15 plus mode bit 0x04.
            if (allowwrite)
            {
                if (this.Rb_PresenceMode_SET_Economy.Checked == true)
                {
                    // The mask here is 0xfffff, while the other mode handlers use 0xffff.
                    this.SetMaskValue(0xfffff, 0x8004, 22);
                }

            }
        }

        //***********************************************************************************************
        // Rb_PresenceMode_SET_Day_CheckedChanged //
        //***********************************************************************************************
        private void RbPresenceModeHotelSetModeDay_CheckedChanged(object sender, EventArgs e)
        {
            // Day is sent as 0x8001, the same word as comfort.
            if (allowwrite)
            {
                if (this.Rb_PresenceMode_SET_Day.Checked == true)
                {
                    // Day, night and depression send the same codes as comfort, precomfort and
                    // economy: 0x8001, 0x8002 and 0x8004.
                    this.SetMaskValue(0xffff, 0x8001, 22);
                }

            }
        }

        //***********************************************************************************************
        // Rb_PresenceMode_SET_Night_CheckedChanged //
        //***********************************************************************************************
        private void RbPresenceModeHotelSetModeNight_CheckedChanged(object sender, EventArgs e)
        {
            // Night sends 0x8002, the same word as precomfort, so the register value does not tell
            // the two apart.
            if (allowwrite)
            {
                if (this.Rb_PresenceMode_SET_Night.Checked == true)
                {
                    this.SetMaskValue(0xffff, 0x8002, 22);
                }

            }
        }

        //***********************************************************************************************
        // Rb_PresenceMode_SET_Depression_checked_changed //
        //***********************************************************************************************
        private void RbPresenceModeHotelSetModeDepression_CheckedChanged(object sender, EventArgs e)
        {
            // Depression sends 0x8004, the same word as economy.
            if (allowwrite)
            {
                if (this.Rb_PresenceMode_SET_Depression.Checked == true)
                {
                    this.SetMaskValue(0xffff, 0x8004, 22);
                }

            }
        }

        //***********************************************************************************************
        // Rb_PresenceMode_SET_Auto_checked_changed //
        //***********************************************************************************************
        private void RbPresenceModeHotelSetModeAuto_CheckedChanged(object sender, EventArgs e)
        {
            // Auto sends 0x8008. No other radio button here uses mode bit 0x08.
            if (allowwrite)
            {
                if (this.Rb_PresenceMode_SET_Auto.Checked == true)
                {
                    this.SetMaskValue(0xffff, 0x8008, 22);
                }

            }
        }

        //***********************************************************************************************
        // Rb_PresenceMode_SET_Party_checked_changed //
        //***********************************************************************************************
        private void RbPresenceModeHotelSetModeParty_CheckedChanged(object sender, EventArgs e)
        {
            // Party sends 0x8010, the highest mode bit written to register 22.
            if (allowwrite)
            {
                if (this.Rb_PresenceMode_SET_Party.Checked == true)
                {
                    this.SetMaskValue(0xffff, 0x8010, 22);
                }

            }
        }

        #endregion

        #region EeditModes

        //***********************************************************************************************
        // Chb_EditModes_TempCorrection_CheckedChanged //
        //***********************************************************************************************
        private void ChbEditModesTempCorrection_CheckedChanged(object sender, EventArgs e)
        {
            // No edit-permission handler writes while allowwrite is false. Filling the checkboxes
            // from read data then leaves register 44 unchanged.
            if (allowwrite)
            {
                if (this.Chb_EditModes_TempCorrection.Checked == true)
                {
                    // Register 44 holds edit permissions as a bitmask, with bits 0x01 through 0x80
                    // for the temperatures and time. Time program is 0x0400 and presence mode is
                    // 0x0100. Each handler changes only its own bit.
                    this.SetMaskValue(0x01, 0x01, 44);
                }

                else
                {
                    this.SetMaskValue(0x01, 0x00, 44);
                }
            }
        }

        //***********************************************************************************************
        // Chb_EditModes_DayTemp_CheckedChanged //
        //***********************************************************************************************
        private void ChbEditModesDayTemp_CheckedChanged(object sender, EventArgs e)
        {
            // Day temperature owns bit 0x02 of register 44.
            if (allowwrite)
            {
                if (this.Chb_EditModes_DayTemp.Checked == true)
                {
                    this.SetMaskValue(0x02, 0x02, 44);
                }

                else
                {
                    this.SetMaskValue(0x02, 0x00, 44);
                }
            }
        }

        //***********************************************************************************************
        // Chb_EditModes_NightTemp_CheckedChanged //
        //***********************************************************************************************
        private void ChbEditModesNightTemp_CheckedChanged(object sender, EventArgs e)
        {
            // Night temperature owns bit 0x04 of register 44.
            if (allowwrite)
            {
                if (this.Chb_EditModes_NightTemp.Checked == true)
                {
                    this.SetMaskValue(0x04, 0x04, 44);
                }

                else
                {
                    this.SetMaskValue(0x04, 0x00, 44);
                }
            }
        }

        //***********************************************************************************************
        // Chb_EditModes_DepressTemp_CheckedChanged //
        //***********************************************************************************************
        private void ChbEditModesDepressTemp_CheckedChanged(object sender, EventArgs e)
        {
            // Depression temperature owns bit 0x08 of register 44.
            if (allowwrite)
            {
                if (this.Chb_EditModes_DepressTemp.Checked == true)
                {
                    this.SetMaskValue(0x08, 0x08, 44);
                }

                else
                {
                    this.SetMaskValue(0x08, 0x00, 44);
                }
            }
        }

        //***********************************************************************************************
        // Chb_EditModes_CoolingDayTemp_CheckedChanged //
        //***********************************************************************************************
        private void ChbEditModesCoolingDayTemp_CheckedChanged(object sender, EventArgs e)
        {
            // Cooling day temperature owns bit 0x10 of register 44, the first of the three cooling
            // bits.
            if (allowwrite)
            {
                if (this.Chb_EditModes_CoolingDayTemp.Checked == true)
                {
                    this.SetMaskValue(0x10, 0x10, 44);
                }

                else
                {
                    this.SetMaskValue(0x10, 0x00, 44);
                }
            }
        }

        //***********************************************************************************************
        // Chb_EditModes_CoolingNightTemp_CheckedChanged //
        //***********************************************************************************************
        private void ChbEditModesCoolingNightTemp_CheckedChanged(object sender, EventArgs e)
        {
            // Cooling night temperature owns bit 0x20 of register 44.
            if (allowwrite)
            {
                if (this.Chb_EditModes_CoolingNightTemp.Checked == true)
                {
                    this.SetMaskValue(0x20, 0x20, 44);
                }

                else
                {
                    this.SetMaskValue(0x20, 0x00, 44);
                }
            }
        }

        //***********************************************************************************************
        // Chb_EditModes_CoolingDepressTemp_CheckedChanged //
        //***********************************************************************************************
        private void ChbEditModesCoolingDepressTemp_CheckedChanged(object sender, EventArgs e)
        {
            // Cooling depression temperature owns bit 0x40 of register 44.
            if (allowwrite)
            {
                if (this.Chb_EditModes_CoolingDepressTemp.Checked == true)
                {
                    this.SetMaskValue(0x40, 0x40, 44);
                }

                else
                {
                    this.SetMaskValue(0x40, 0x00, 44);
                }
            }
        }

        //***********************************************************************************************
        // Chb_EditModes_Time_CheckedChanged //
        //***********************************************************************************************
        private void ChbEditModesTime_CheckedChanged(object sender, EventArgs e)
        {
            // Time editing owns bit 0x80. With this and the seven temperature boxes ticked, the
            // low byte of register 44 reads 0xFF.
            if (allowwrite)
            {
                if (this.Chb_EditModes_Time.Checked == true)
                {
                    this.SetMaskValue(0x80, 0x80, 44);
                }

                else
                {
                    this.SetMaskValue(0x80, 0x00, 44);
                }
            }
        }

        //***********************************************************************************************
        // Chb_EditModes_TimeProgram_CheckedChanged //
        //***********************************************************************************************
        private void ChbEditModesTimeProgram_CheckedChanged(object sender, EventArgs e)
        {
            // Time program uses 0x0400 and skips 0x0200. No handler here writes bit 0x0200 or any
            // bit above 0x0400.
            if (allowwrite)
            {
                if (this.Chb_EditModes_TimeProgram.Checked == true)
                {
                    this.SetMaskValue(0x0400, 0x0400, 44);
                }

                else
                {
                    this.SetMaskValue(0x0400, 0x00, 44);
                }
            }
        }

        //***********************************************************************************************
        // Chb_EditModes_PresenceMode_CheckedChanged //
        //***********************************************************************************************
        private void ChbEditModesPresenceMode_CheckedChanged(object sender, EventArgs e)
        {
            // Presence mode uses 0x0100. Example: all ten edit boxes ticked give 0xFF + 0x0100 +
            // 0x0400 = 0x05FF in register 44.
            if (allowwrite)
            {
                if (this.Chb_EditModes_PresenceMode.Checked == true)
                {
                    this.SetMaskValue(0x0100, 0x0100, 44);
                }

                else
                {
                    this.SetMaskValue(0x0100, 0x00, 44);
                }
            }
        }

        #endregion

        #region ControllerSettings

        //***********************************************************************************************
        // PresenceMode HOTEL checked changed//
        //***********************************************************************************************
        private void Rb_ControllerSettings_PresenceMode_Hotel_CheckedChanged(object sender, EventArgs e)
        {
            // This one handler serves both radio buttons. It also runs when Hotel becomes
            // unchecked because House was chosen, and that case takes the else branch.
            if (allowwrite)
            {
                if (Rb_ControllerSettings_PresenceMode_Hotel.Checked == true)
                {
                    // Bit 0 of register 25 is 0 for hotel and 1 for house. The opposite group box
                    // is disabled so only the matching mode controls can be edited.
                    this.SetMaskValue(0x01, 0, 25);    // Hotel
                    // Because this is inside the allowwrite check, groupBox9 and groupBox10 are
                    // not switched while allowwrite is false, even though the radio button
                    // changes.
                    groupBox9.Enabled = true;
                    groupBox10.Enabled = false;
                }
                else
                {
                    // House sets bit 0x01. Example: house with absolute correction and valve
                    // exercise gives 0x01 + 0x02 + 0x10 = 0x13 in those bits of register 25.
                    this.SetMaskValue(0x01, 1, 25);    // House
                    groupBox10.Enabled = true;
                    groupBox9.Enabled = false;
                }
                
            }
        }

        //***********************************************************************************************
        // Rb_ControllerSettings_TempCorr_Absolute_CheckedChanged//
        //***********************************************************************************************
        private void Rb_ControllerSettings_TempCorr_Absolute_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_ControllerSettings_TempCorr_Absolute.Checked == true)
                {
                    // Register 25 gathers the device options by bit: 0x02 absolute temperature
                    // correction, 0x04 symbol shows media state, 0x10 valve exercise, 0x20 valve
                    // polarity NO, 0x40 reset correction, 0x80 on/off regulation.
                    this.SetMaskValue(0x02, 0x02, 25);    // Absolute
                }
                else
                {
                    // Choosing relative unchecks the absolute radio, and that event clears bit
                    // 0x02.
                    this.SetMaskValue(0x02, 0, 25);    // relative
                }
            }
        }

        //***********************************************************************************************
        // Rb_ControllerSettings_ValveExcercise_ON_CheckedChanged//
        //***********************************************************************************************
        private void Rb_ControllerSettings_ValveExcercise_ON_CheckedChanged(object sender, EventArgs e)
        {
            // Valve exercise on sets 0x10 of register 25, and choosing the other button clears it
            // through this same handler.
            if (allowwrite)
            {
                if (Rb_ControllerSettings_ValveExcercise_ON.Checked == true)
                {
                    this.SetMaskValue(0x10, 0x10, 25);    // ON
                }
                else
                {
                    this.SetMaskValue(0x10, 0x00, 25);    // OFF
                }
            }
        }

        //***********************************************************************************************
        // Rb_ControllerSettings_ResetTempCorrection_Enable_CheckedChanged//
        //***********************************************************************************************
        private void Rb_ControllerSettings_ResetTempCorrection_Enable_CheckedChanged(object sender, EventArgs e)
        {
            // Reset of temperature correction owns bit 0x40 of register 25, set for Yes and
            // cleared for No.
            if (allowwrite)
            {
                if (Rb_ControllerSettings_ResetTempCorrection_Enable.Checked == true)
                {
                    this.SetMaskValue(0x40, 0x40, 25);    // Yes
                }
                else
                {
                    this.SetMaskValue(0x40, 0x00, 25);    // No
                }
            }
        }

        //***********************************************************************************************
        // Chb_ControllerSettings_Showmode_Temp_CheckedChanged//
        //***********************************************************************************************
        private void Chb_ControllerSettings_Showmode_Temp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_ControllerSettings_Showmode_Temp.Checked == true)
                {
                    // In register 40, bits 0x01, 0x02 and 0x04 choose whether temperature, outside
                    // temperature and time are shown.
                    this.SetMaskValue(0x01, 0x01, 40);    // Yes
                }
                else
                {
                    this.SetMaskValue(0x01, 0x00, 40);    // No
                }
            }
        }

        //***********************************************************************************************
        // Chb_ControllerSettings_Showmode_OutTemp_CheckedChanged//
        //***********************************************************************************************
        private void Chb_ControllerSettings_Showmode_OutTemp_CheckedChanged(object sender, EventArgs e)
        {
            // The outside-temperature option owns bit 0x02 of register 40.
            if (allowwrite)
            {
                if (Chb_ControllerSettings_Showmode_OutTemp.Checked == true)
                {
                    this.SetMaskValue(0x02, 0x02, 40);    // Yes
                }
                else
                {
                    this.SetMaskValue(0x02, 0x00, 40);    // No
                }
            }
        }

        //***********************************************************************************************
        // Chb_ControllerSettings_Showmode_Time_CheckedChanged//
        //***********************************************************************************************
        private void Chb_ControllerSettings_Showmode_Time_CheckedChanged(object sender, EventArgs e)
        {
            // The time option owns bit 0x04. All three show options ticked give 0x07 in the low
            // bits of register 40.
            if (allowwrite)
            {
                if (Chb_ControllerSettings_Showmode_Time.Checked == true)
                {
                    this.SetMaskValue(0x04, 0x04, 40);    // Yes
                }
                else
                {
                    this.SetMaskValue(0x04, 0x00, 40);    // No
                }
            }
        }

        //***********************************************************************************************
        // Rb_ControllerSettings_SymbolState_MediaState_CheckedChanged//
        //***********************************************************************************************
        private void Rb_ControllerSettings_SymbolState_MediaState_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing switch state unchecks this radio, and that event clears 0x04. As with the
            // hotel handler, one handler covers both buttons.
            if (allowwrite)
            {
                if (Rb_ControllerSettings_SymbolState_MediaState.Checked == true)
                {
                    this.SetMaskValue(0x04, 0x04, 25);    // Media state
                }
                else
                {
                    this.SetMaskValue(0x04, 0x00, 25);    // Switch state
                }
            }
        }
            
        //***********************************************************************************************
        // Chb_ControllerSettings_RegulationType_ONOFF_CheckedChanged//
        //***********************************************************************************************
        private void Chb_ControllerSettings_RegulationType_ONOFF_CheckedChanged(object sender, EventArgs e)
        {
            // On/off regulation owns the top bit of the low byte of register 25, 0x80.
            if (allowwrite)
            {
                if (Chb_ControllerSettings_RegulationType_ONOFF.Checked == true)
                {
                    this.SetMaskValue(0x80, 0x80, 25);    // Yes
                }
                else
                {
                    this.SetMaskValue(0x80, 0x00, 25);    // No
                }
            }
        }

        //***********************************************************************************************
        // Chb_ControllerSettings_Valvepolarity_NO_CheckedChanged//
        //***********************************************************************************************
        private void Chb_ControllerSettings_Valvepolarity_NO_CheckedChanged(object sender, EventArgs e)
        {
            // Valve polarity NO owns 0x20 of register 25. No handler here writes bit 0x08 of that
            // register.
            if (allowwrite)
            {
                if (Chb_ControllerSettings_Valvepolarity_NO.Checked == true)
                {
                    this.SetMaskValue(0x20, 0x20, 25);    // Yes
                }
                else
                {
                    this.SetMaskValue(0x20, 0x00, 25);    // No
                }
            }
        }

        //***********************************************************************************************
        // Cb_ControllerSettings_QuickEditMode_SelectedIndexChanged//
        //***********************************************************************************************
        private void Cb_ControllerSettings_QuickEditMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Register 42 takes the combo index as its low byte. Any index other than 0 or 1
                // writes nothing.
                if (Cb_ControllerSettings_QuickEditMode.SelectedIndex == 0)  // none
                { 
                    // Mask 0xFF limits the write to the low byte of register 42.
                    this.SetMaskValue(0xff, 0x00, 42);  
                }

                // This is a separate if rather than else-if, but the two indices exclude each
                // other, so at most one write happens. Index -1, as after the item list is
                // cleared, sends nothing.
                if (Cb_ControllerSettings_QuickEditMode.SelectedIndex == 1)  // presence
                { 
                    this.SetMaskValue(0xff, 0x01, 42);
                }

            }
        }

        //***********************************************************************************************
        // Tb_ControllerSettings_Showtime Leave and keydown //
        //***********************************************************************************************
        private void Tb_ControllerSettings_Showtime_Enter(object sender, EventArgs e)
        {
            // The text on entry is kept so an invalid entry can be put back.
            lastvalue = this.Tb_ControllerSettings_Showtime.Text;
        }

        /// <summary>
        /// Only Return starts the check; every other key passes through without a conversion or a
        /// write.
        /// </summary>
        private void Tb_ControllerSettings_Showtime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Return)
                {
                    // Accepted range is 0 to 25.5. The value is sent times ten, so 12.5 becomes
                    // 125, and 25.5 gives 255, which fits the low byte under the 0xFF mask.
                    if ((Convert.ToDouble(this.Tb_ControllerSettings_Showtime.Text) <= 25.5) && (Convert.ToDouble(this.Tb_ControllerSettings_Showtime.Text) >= 0))
                    {
                        // Monitor.Enter is not in a try/finally. If SetMaskValue throws, the catch
                        // below runs and the lock on this is left held.
                        Monitor.Enter(this);
                        UInt16 value = (UInt16)(Convert.ToInt64(Convert.ToDouble(this.Tb_ControllerSettings_Showtime.Text) * 10));
                        // Register 41 takes the show time in its low byte. 25.5 gives 255 (0xFF)
                        // and 0 gives 0.
                        this.SetMaskValue(0xFF, value, 41);
                        // lastvalue changes only after the write, so a later invalid entry goes
                        // back to this accepted text.
                        lastvalue = this.Tb_ControllerSettings_Showtime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Numbers outside the range, such as 30 or -1, land here; the message is
                        // shown and then the text reverts.
                        string message = Convert.ToString("Only number (0 -> 25,5)");
                        string caption = Convert.ToString("Show time");
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);

                        this.Tb_ControllerSettings_Showtime.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                {
                    string message = Convert.ToString("Only number (0 -> 25,5)");
                    string caption = Convert.ToString("Show time");
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);

                    this.Tb_ControllerSettings_Showtime.Text = lastvalue;
                }
            }
        }

        /// <summary>
        /// Leave runs even after Return has already reverted the text, so the check then finds the
        /// restored value and writes it again.
        /// </summary>
        private void Tb_ControllerSettings_Showtime_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leave repeats the Return handling, so the value is sent whether the user presses
                // Return or moves focus. After Return, leaving the box sends it a second time.
                if ((Convert.ToDouble(this.Tb_ControllerSettings_Showtime.Text) <= 25.5) && (Convert.ToDouble(this.Tb_ControllerSettings_Showtime.Text) >= 0))
                {
                    // Same conversion and the same register 41 as the Return path in the KeyDown
                    // handler.
                    Monitor.Enter(this);
                    UInt16 value = (UInt16)(Convert.ToInt64(Convert.ToDouble(this.Tb_ControllerSettings_Showtime.Text) * 10));
                    this.SetMaskValue(0xFF, value, 41);
                    lastvalue = this.Tb_ControllerSettings_Showtime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // On focus loss the message box appears while the user is moving to another
                    // control, and the text is put back before focus settles.
                    string message = Convert.ToString("Only number (0 -> 25,5)");
                    string caption = Convert.ToString("Show time");
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);

                    this.Tb_ControllerSettings_Showtime.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                {
                    // Any exception, including a FormatException from the conversion, shows the
                    // same message and restores lastvalue.
                    string message = Convert.ToString("Only number (0 -> 25,5)");
                    string caption = Convert.ToString("Show time");
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);

                    this.Tb_ControllerSettings_Showtime.Text = lastvalue;
                }
            }
        }

        //***********************************************************************************************
        // Tb_ControllerSettings_Long_Push Leave and keydown //
        //***********************************************************************************************
        private void Tb_ControllerSettings_TbLongPushTime_Enter(object sender, EventArgs e)
        {
            // lastvalue is one field shared by the show time, long push and super long push boxes.
            // It holds the text from the last Enter or the last accepted write, whichever came
            // later.
            lastvalue = this.Tb_ControllerSettings_TbLongPushTime.Text;
        }

        private void Tb_ControllerSettings_TbLongPushTime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                // As with the show time, nothing happens until Return is pressed.
                if (e.KeyCode == Keys.Return)
                {
                    // Same 0 to 25.5 range as the show time, but the value times ten goes to
                    // register 43 instead of 41.
                    if ((Convert.ToDouble(this.Tb_ControllerSettings_TbLongPushTime.Text) <= 25.5) && (Convert.ToDouble(this.Tb_ControllerSettings_TbLongPushTime.Text) >= 0))
                    {
                        Monitor.Enter(this);
                        // Example: 2.5 becomes 25 (0x19) in the low byte of register 43. The
                        // rounding and culture rules are the same as for the show time.
                        UInt16 value = (UInt16)(Convert.ToInt64(Convert.ToDouble(this.Tb_ControllerSettings_TbLongPushTime.Text) * 10));
                        this.SetMaskValue(0xFF, value, 43);
                        lastvalue = this.Tb_ControllerSettings_TbLongPushTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = Convert.ToString("Only number (0 -> 25,5)");
                        // Only the caption differs from the show-time messages; the text still
                        // reads 0 -> 25,5.
                        string caption = Convert.ToString("Long push time");
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);

                        this.Tb_ControllerSettings_TbLongPushTime.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                {
                    // Non-numeric text or any exception after the lock is taken ends here and
                    // restores the last accepted text.
                    string message = Convert.ToString("Only number (0 -> 25,5)");
                    string caption = Convert.ToString("Long push time");
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);

                    this.Tb_ControllerSettings_TbLongPushTime.Text = lastvalue;
                }
            }
        }

        /// <summary>
        /// Leave repeats the Return check for this box too, so leaving after Return sends register
        /// 43 a second time.
        /// </summary>
        private void Tb_ControllerSettings_TbLongPushTime_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToDouble(this.Tb_ControllerSettings_TbLongPushTime.Text) <= 25.5) && (Convert.ToDouble(this.Tb_ControllerSettings_TbLongPushTime.Text) >= 0))
                {
                    Monitor.Enter(this);
                    UInt16 value = (UInt16)(Convert.ToInt64(Convert.ToDouble(this.Tb_ControllerSettings_TbLongPushTime.Text) * 10));
                    // Register 43 is written under the same Monitor.Enter(this) lock as the other
                    // two boxes' writes.
                    this.SetMaskValue(0xFF, value, 43);
                    lastvalue = this.Tb_ControllerSettings_TbLongPushTime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // Out-of-range values on leaving show the message and put back lastvalue.
                    string message = Convert.ToString("Only number (0 -> 25,5)");
                    string caption = Convert.ToString("Long push time");
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);

                    this.Tb_ControllerSettings_TbLongPushTime.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                {
                    string message = Convert.ToString("Only number (0 -> 25,5)");
                    string caption = Convert.ToString("Long push time");
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);

                    // The text is put back from lastvalue, which Enter on this box set unless a
                    // write since then replaced it.
                    this.Tb_ControllerSettings_TbLongPushTime.Text = lastvalue;
                }
            }
        }

        //***********************************************************************************************
        // Tb_ControllerSettings_Super_Long_Push Leave and keydown //
        //***********************************************************************************************
        private void Tb_ControllerSettings_SuperLongPushTime_Enter(object sender, EventArgs e)
        {
            // The text is kept on entry for restoring after invalid input.
            lastvalue = this.Tb_ControllerSettings_SuperLongPushTime.Text;
        }

        #endregion
    }
}
