/*
 * Reads and writes the registers of one addressed module and mirrors them into this form. Two
 * access paths are used: SBdata, iniceprom and BtInitialization_Click register variables and then
 * update or write mStatusItem through mDriver, while ReadingTimer_Tick reads one address at a time
 * with a Register object and passes decoded values to a Popis object by slot index.
 * ReadingTimer_Tick and the two Leave handlers lock the form with Monitor, so a setpoint write
 * does not interleave with a poll. TimeSynchronize stops the timer while it writes the real-time
 * clock as BCD words and starts it again afterwards. The clock layout it writes matches the layout
 * the tick decodes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Data;
using System.Drawing.Imaging;

using ESG.RcWare.SCADA.Runtime.Shared.Data;

namespace Caldelio
{
    public partial class FormUI : Form

    {
        /// <summary>
        /// Fills the rotation tab from five words. Each word carries two byte fields: the low byte
        /// is read with &amp; 0xff. The high byte is read with (w &amp; 0x00ff &lt;&lt; 8) &gt;&gt;
        /// 8; since &lt;&lt; binds tighter than &amp;, this is (w &amp; 0xff00) &gt;&gt; 8. For w =
        /// 0x1234 the low byte is 0x34 = 52 and the high byte is 0x12 = 18.
        /// </summary>
        void SBdata()
        {
            #region Rotace

            // Registers the variables filled below and updates them before m100Variables[0..4] are
            // read; reading first would show stale values.
            this.CreateAndRegisterVariables100(199, 5);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes attribs;

            // attribs is needed only to satisfy the out parameter; the same variable is reused for
            // each word.
            long registerWord = m100Variables[0].GetInt64(0, out attribs);

            Tb_SB_ActualPosition.Text = Convert.ToString((registerWord & (0x00ff)));

            registerWord = m100Variables[1].GetInt64(0, out attribs);

            if ((registerWord & (1)) > 0)
            {
                Chb_SB_ManualControl.Checked = true;
            }
            else
            {
                Chb_SB_ManualControl.Checked = false;
            }

            // High byte of word 1, while bit 0 of the same word holds the manual flag.
            Tb_SB_PositionCommand.Text = Convert.ToString((registerWord & (0x00ff) << 8) >> 8);

            registerWord = m100Variables[2].GetInt64(0, out attribs);

            // The three checks are independent, not else-if. With bits 0 and 1 both set, Up and
            // then Down are assigned, so Down is assigned last. With only bit 1 set, None and then
            // Down are assigned.
            if ((registerWord & (1)) == 0)
            {
                Rb_SB_None.Checked = true;
            }
            
            if ((registerWord & (1)) > 0)
            {
                Rb_SB_Up.Checked = true;
            }

            if ((registerWord & (2)) > 0)
            {
                Rb_SB_Down.Checked = true;
            }

            // The high byte is tenths of a unit, so a byte of 25 is shown as "2.5".
            double rotationtime = Convert.ToDouble(((registerWord & (0x00ff) << 8) >> 8) / 10.0000);
            Tb_SB_RotationTime.Text = string.Format("{0:F1}", rotationtime);


            registerWord = m100Variables[3].GetInt64(0, out attribs);

            // Whole-position time is the plain low byte, shown with no decimals; the high byte of
            // the same word is in tenths.
            double wholeposition = Convert.ToDouble((registerWord & (0x00ff)));
            Tb_SB_WholePositionTime.Text = string.Format("{0:F0}", wholeposition);

            double switchpositiontime = Convert.ToDouble((registerWord & (0x00ff) << 8) >> 8) / 10.0000;
            Tb_SB_SwitchShortTime.Text = string.Format("{0:F1}", switchpositiontime);


            registerWord = m100Variables[4].GetInt64(0, out attribs);

            // In word 4 both bytes are in tenths: 0x1E0A shows 1.0 for the low byte and 3.0 for
            // the high byte.
            double moveshorttime = Convert.ToDouble((registerWord & (0x00ff))) / 10.0000;
            Tb_SB_MoveShortTime.Text = string.Format("{0:F1}", moveshorttime);


            double waitingtime = Convert.ToDouble((registerWord & (0x00ff) << 8) >> 8) / 10.0000;
            Tb_SB_WaitingTimeUpDown.Text = string.Format("{0:F1}", waitingtime);

            #endregion
        }

        /// <summary>
        /// Writes the value 1 to the statusLSB item. The shared field longvalue is set first and
        /// then copied into the written word; ReadingTimer_Tick also uses longvalue as scratch.
        /// </summary>
        void iniceprom() //inicializace eeprom
        {
            longvalue = 1;

            this.CreateAndRegisterVariables(statusLSB);
            RuntimeValueAttributes attribs;
            // This read supplies attribs for the write that follows; its returned value is
            // discarded straight away.
            long registerWord = mStatus.GetInt64(0, out attribs); // pristup p1
            registerWord = longvalue;
            mStatus.SetInt64Value(ValueSelection.WriteValue, registerWord, attribs);  // zapis p2
            mDriver.WriteItem(mStatusItem);
        }
        /// <summary>
        /// One poll of the module. Each CP.Update reads one address into CP.LongValue, which is
        /// decoded at once before the next Update replaces it. The order of the blocks therefore
        /// matters. E1 receives display strings by slot: relays use 0 to 2, inputs 3 to 5,
        /// temperatures 6 and 7, and humidity 8 and 9.
        /// </summary>
        void ReadingTimer_Tick(object sender, EventArgs e)
        {
            Register CP;
            Popis E1;
            CP = new Register(channel, realadresamoduluUI, 1); // status
            E1 = new Popis();

            // The same lock is taken by the setpoint Leave handlers; finally releases it even if a
            // read throws.
            Monitor.Enter(this);
            try
            {
            // The connection status comes from the error flag of the read of address 3. The same
            // word drives the init picture (bit 8) and the write-lock picture (bit 11 or bit 12).
            CP.Update(channel, realadresamoduluUI, 3);

            if (CP.ErrorValue == 1) { toolStripStatusSTATUS.Text = "Disconnected!"; }
            else { toolStripStatusSTATUS.Text = "Connected..."; }
            if ((CP.LongValue & 0x0100) == 0) { PictureInit.Visible = false; }
            else { PictureInit.Visible = true; }
            if (((CP.LongValue & (1 << 11)) == 0) & ((CP.LongValue & (1 << 12)) == 0)) { PictureWriteLock.Visible = false; }
            else { PictureWriteLock.Visible = true; }

            long ii;
            // Serial channels read uptime at 1000/1001 and other channel types at 4/5. Both pairs
            // are combined as low + (high << 16), so a low of 16 and a high of 2 give 131088.
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "Serial")
            {
                CP.Update(channel, realadresamoduluUI, 1000); //uptime LSB, 16 bitu
                // longvalue is the shared field, used here as scratch for the low half.
                longvalue = Convert.ToInt64(CP.LongValue);
                CP.Update(channel, realadresamoduluUI, 1001); //uptime MSB, 16 bitu
                ii = Convert.ToInt64(longvalue + Convert.ToInt64(CP.LongValue << 16));

                toolStripStatusUPTIME.Text = Convert.ToString(ii);
            }
            else
            {
                CP.Update(channel, realadresamoduluUI, 4); //MAC_uptime_lo, 16 bitu
                longvalue = Convert.ToInt64(CP.LongValue);
                CP.Update(channel, realadresamoduluUI, 5); //MAC_uptime_h, 16 bitu
                ii = Convert.ToInt64(longvalue + Convert.ToInt64(CP.LongValue << 16));

                toolStripStatusUPTIME.Text = Convert.ToString(ii);
            }

            long ii2;
            CP.Update(channel, realadresamoduluUI, 8);
            ii2 = CP.LongValue;
            TbTPO.Text = ii2.ToString();

            CP.Update(channel, realadresamoduluUI, 9); //počet zápisů do EEPROM
            ii2 = CP.LongValue;
            PictureEepromWrite.Text = ii2.ToString();

            // One word packs two 8-bit counters: 0x0305 gives DI1 = 5 and DI2 = 3.
            CP.Update(channel, realadresamoduluUI, 205); //Counters - DI2|DI1
            ii2 = (CP.LongValue & 0x00ff);
            LbDI1Count.Text = ii2.ToString();
            ii2 = (CP.LongValue & 0xff00) >> 8;
            LbDI2Count.Text = ii2.ToString();

            CP.Update(channel, realadresamoduluUI, 206); //Counters - PUSH
            ii2 = (CP.LongValue & 0x00ff);
            LbPushCount.Text = ii2.ToString();

            // Bits 0 to 2 of address 10 are the live states of DI1, DI2 and Push. Each bit colors
            // its button and sends "1" or "0" to E1 slots 3 to 5.
            CP.Update(channel, realadresamoduluUI, 10);
            if ((CP.LongValue & 1) > 0)
            {
                BtDI1.BackColor = Color.LightGreen;
                E1.Update(channel, realadresamoduluUI, "1", 3);
            }
            else { BtDI1.BackColor = Color.Empty; E1.Update(channel, realadresamoduluUI, "0", 3); }
            if ((CP.LongValue & 2) > 0)
            {
                BtDI2.BackColor = Color.LightGreen;
                E1.Update(channel, realadresamoduluUI, "1", 4);
            }
            else { BtDI2.BackColor = Color.Empty; E1.Update(channel, realadresamoduluUI, "0", 4); }
            if ((CP.LongValue & 4) > 0)
            {
                BtPush.BackColor = Color.LightGreen;
                E1.Update(channel, realadresamoduluUI, "1", 5);
            }
            else { BtPush.BackColor = Color.Empty; E1.Update(channel, realadresamoduluUI, "0", 5); }

            // Bits 8 to 10 of the same word are the latch states. They are only painted while tab
            // 2 is selected, so latch colors elsewhere keep their last value.
            if (tabControl1.SelectedIndex == 2)
            {
                if ((CP.LongValue & 256) > 0) { BtLatchDI1.BackColor = Color.LightGreen; }
                else { BtLatchDI1.BackColor = Color.Empty; }
                if ((CP.LongValue & 512) > 0) { BtLatchDI2.BackColor = Color.LightGreen; }
                else { BtLatchDI2.BackColor = Color.Empty; }
                if ((CP.LongValue & 1024) > 0) { BtLatchPush.BackColor = Color.LightGreen; }
                else { BtLatchPush.BackColor = Color.Empty; }
            }

            // Bits 0 to 2 of address 7 are the three relays, sent to E1 slots 0 to 2.
            CP.Update(channel, realadresamoduluUI, 7);
            if ((CP.LongValue & 1) > 0)
            {
                BTRelay1.BackColor = Color.LightGreen;
                E1.Update(channel, realadresamoduluUI, "1", 0);
            }
            else { BTRelay1.BackColor = Color.Empty; E1.Update(channel, realadresamoduluUI, "0", 0); }
            if ((CP.LongValue & 2) > 0)
            {
                BtRelay2.BackColor = Color.LightGreen;
                E1.Update(channel, realadresamoduluUI, "1", 1);
            }
            else { BtRelay2.BackColor = Color.Empty; E1.Update(channel, realadresamoduluUI, "0", 1); }
            if ((CP.LongValue & 4) > 0)
            {
                BtRelay3.BackColor = Color.LightGreen;
                E1.Update(channel, realadresamoduluUI, "1", 2);
            }
            else { BtRelay3.BackColor = Color.Empty; E1.Update(channel, realadresamoduluUI, "0", 2); }

            CP.Update(channel, realadresamoduluUI, 11);
            // The cast to short makes the 16-bit word signed.
            short iii = (short)CP.LongValue;
            // (~iii + 1) is -iii in int arithmetic, so the result is iii / 100. For 0xFF38, iii is
            // -200 and the display is -2.00°C. The int promotion also keeps -32768 from
            // overflowing.
            double si2 = Convert.ToDouble((~iii + 1) / (-100.0000));
            TbTimeSetTemp.Text = string.Format("{0:F2}", si2) + "°C";
            E1.Update(channel, realadresamoduluUI, string.Format("{0:F2}", si2), 6);

            CP.Update(channel, realadresamoduluUI, 17);
            iii = (short)CP.LongValue;
            double si3 = Convert.ToDouble((~iii + 1) / (-100.0000));
            TbTimeActualTemp.Text = string.Format("{0:F2}", si3) + "°C";
            E1.Update(channel, realadresamoduluUI, string.Format("{0:F2}", si3), 7);

            // Humidity words are unsigned hundredths: 4550 is shown as 45.50%.
            CP.Update(channel, realadresamoduluUI, 18);
            long si4 = CP.LongValue;
            double si5 = Convert.ToDouble(si4 / 100.0000);
            TbTimeSetRH.Text = string.Format("{0:F2}", si5) + "%";
            E1.Update(channel, realadresamoduluUI, string.Format("{0:F2}", si5), 8);

            CP.Update(channel, realadresamoduluUI, 19);
            long si6 = CP.LongValue;
            double si7 = Convert.ToDouble(si6 / 100.0000);
            TbTimeActualRH.Text = string.Format("{0:F2}", si7) + "%";
            E1.Update(channel, realadresamoduluUI, string.Format("{0:F2}", si7), 9);

            double s, m;

            // Clock words are BCD. The seconds are in the low byte and the minutes in the high
            // byte. For 0x3407, s = 7 + 0*10 = 7, padded to "07", and m = 4 + 3*10 = 34.
            CP.Update(channel, realadresamoduluUI, rtcsekundy + 1);
            s = (CP.LongValue & 0x000f) + (((CP.LongValue & 0x00f0) >> 4) * 10);
            if (s < 10)
            {
                cassec = "0" + Convert.ToString(s);
            }
            else
            {
                cassec = Convert.ToString(s);
            }
            m = ((CP.LongValue & 0x0f00) >> 8) + (((CP.LongValue & 0xf000) >> 12) * 10);
            if (m < 10)
            {
                casmin = "0" + Convert.ToString(m);
            }
            else
            {
                casmin = Convert.ToString(m);
            }

            // Hours are the low BCD byte and are shown without zero padding, so 9:05:07 is
            // displayed instead of 09:05:07.
            CP.Update(channel, realadresamoduluUI, rtchodiny + 1);
            double ii8 = (CP.LongValue & 0x000f) + (((CP.LongValue & 0x00f0) >> 4) * 10);
            this.TbTime.Text = Convert.ToString(ii8) + ":" + casmin + ":" + cassec;

            // The weekday is taken from the high byte, as 1 (Monday) to 7 (Sunday); the date's day
            // is taken from the low byte of its word.
            CP.Update(channel, realadresamoduluUI, rtcden + 1);
            double den = ((CP.LongValue & 0x0f00) >> 8) + (((CP.LongValue & 0xf000) >> 12) * 10);

            CP.Update(channel, realadresamoduluUI, rtcdatum + 1);
            double datum = (CP.LongValue & 0x000f) + (((CP.LongValue & 0x00f0) >> 4) * 10);

            CP.Update(channel, realadresamoduluUI, rtcmesic + 1);
            // The month is taken from the high byte, and the two-digit year from the low byte of
            // the next word.
            double mesic = ((CP.LongValue & 0x0f00) >> 8) + (((CP.LongValue & 0xf000) >> 12) * 10);

            CP.Update(channel, realadresamoduluUI, rtcrok + 1);
            double rok = (CP.LongValue & 0x000f) + (((CP.LongValue & 0x00f0) >> 4) * 10);

            // A weekday outside 1 to 7 leaves TbDay showing its previous text.
            if (den == 1) { this.TbDay.Text = "Monday"; }
            else if (den == 2) { this.TbDay.Text = "Tuesday"; }
            else if (den == 3) { this.TbDay.Text = "Wednesday"; }
            else if (den == 4) { this.TbDay.Text = "Thursday"; }
            else if (den == 5) { this.TbDay.Text = "Friday"; }
            else if (den == 6) { this.TbDay.Text = "Saturday"; }
            else if (den == 7) { this.TbDay.Text = "Sunday"; }

            // The date is built as day.month.year with no padding, the year being 2000 plus the
            // BCD byte: "5.3.2024".
            this.TbDate.Text = Convert.ToString(datum + "." + mesic + "." + Convert.ToString(2000 + rok));

            // While PC sync is ticked, the manual fields follow the PC clock every tick.
            if (ChbSynchronizePCTime.Checked == true)
            {
                if (DateTime.Now.Second < 10)
                {
                    this.TbSynchronizeSeconds.Text = "0" + Convert.ToString(DateTime.Now.Second);
                }
                else
                {
                    this.TbSynchronizeSeconds.Text = Convert.ToString(DateTime.Now.Second);
                }
                if (DateTime.Now.Minute < 10)
                {
                    this.TbSynchronizeMinute.Text = "0" + Convert.ToString(DateTime.Now.Minute);
                }
                else
                {
                    this.TbSynchronizeMinute.Text = Convert.ToString(DateTime.Now.Minute);
                }

                // Only the seconds and minutes are zero-padded; the hour and date fields are
                // written as plain numbers.
                this.TbSynchronizeHour.Text = Convert.ToString(DateTime.Now.Hour);
                this.TbSynchronizeDaynumber.Text = Convert.ToString(DateTime.Now.Day);
                this.TbSynchronizeMonth.Text = Convert.ToString(DateTime.Now.Month);
                this.TbSynchronizeYear.Text = Convert.ToString(DateTime.Now.Year);
                // Writes the English enum name, such as "Monday", which is the exact text the
                // manual branch of TimeSynchronize compares against.
                this.CbSynchronizeDay.Text = Convert.ToString(DateTime.Now.DayOfWeek);
            }
            }
            finally
            {
                Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Writes the module clock as four BCD words to addresses 76 to 79. It takes the values
        /// from the PC clock when sync is ticked and from the text boxes otherwise. Each word is
        /// preceded by SetMaskValue(1, 1, 2), which sets bit 0 of address 2, and followed by a
        /// pause.
        /// </summary>
        void TimeSynchronize()
        {
            this.BtSynchronize.Enabled = false;
            // Polling is paused so the tick does not read the clock while it is being written;
            // Refresh repaints the disabled button first.
            this.ReadingTimer.Enabled = false;
            this.Refresh();
            try
            {

            long seconds;

            if (this.ChbSynchronizePCTime.Checked == true)
            {
                // den is not declared here, so a weekday that matches none of the names leaves its
                // previous value in place.
                if (Convert.ToString(DateTime.Now.DayOfWeek) == "Monday") { den = 1; }
                else if (Convert.ToString(DateTime.Now.DayOfWeek) == "Tuesday") { den = 2; }
                else if (Convert.ToString(DateTime.Now.DayOfWeek) == "Wednesday") { den = 3; }
                else if (Convert.ToString(DateTime.Now.DayOfWeek) == "Thursday") { den = 4; }
                else if (Convert.ToString(DateTime.Now.DayOfWeek) == "Friday") { den = 5; }
                else if (Convert.ToString(DateTime.Now.DayOfWeek) == "Saturday") { den = 6; }
                else if (Convert.ToString(DateTime.Now.DayOfWeek) == "Sunday") { den = 7; }

                // Minutes go in the high byte and seconds in the low byte, as BCD, the seconds one
                // ahead (59 stays 59); for example 12:34 gives 0x1235.
                seconds = ((DateTime.Now.Minute / 10) << 12) + ((DateTime.Now.Minute % 10) << 8) + ((Math.Min(DateTime.Now.Second + 1, 59) / 10) << 4) + (Math.Min(DateTime.Now.Second + 1, 59) % 10);
                SetMaskValue(1, 1, 2);
                SetMaskValue(65535, seconds, 76);
                System.Threading.Thread.Sleep(300);

                // The weekday goes in the high byte and the BCD hour in the low byte: Wednesday at
                // 09h gives 0x0309.
                seconds = (den << 8) + ((DateTime.Now.Hour / 10) << 4) + (DateTime.Now.Hour % 10);
                SetMaskValue(1, 1, 2);
                SetMaskValue(65535, seconds, 77);
                System.Threading.Thread.Sleep(300);

                // The month goes in the high byte and the day in the low byte, both BCD: 25
                // December gives 0x1225.
                seconds = ((DateTime.Now.Month / 10) << 12) + ((DateTime.Now.Month % 10) << 8) + (((DateTime.Now.Day / 10) << 4) + (DateTime.Now.Day % 10));
                SetMaskValue(1, 1, 2);
                SetMaskValue(65535, seconds, 78);
                System.Threading.Thread.Sleep(300);

                // Only two BCD digits are stored, so the year must lie from 2000 to 2099: 2024
                // gives 0x24.
                seconds = (((DateTime.Now.Year - 2000) / 10) << 4) + ((DateTime.Now.Year - 2000) % 10);
                SetMaskValue(1, 1, 2);
                SetMaskValue(65535, seconds, 79);
                System.Threading.Thread.Sleep(300);
            }
            else
            {
                // Same encoding as above, but taken from the text boxes. Convert.ToInt16 throws on
                // non-numeric text, and the exception leaves this method after the finally block.
                if (CbSynchronizeDay.Text == "Monday") { den = 1; }
                else if (CbSynchronizeDay.Text == "Tuesday") { den = 2; }
                else if (CbSynchronizeDay.Text == "Wednesday") { den = 3; }
                else if (CbSynchronizeDay.Text == "Thursday") { den = 4; }
                else if (CbSynchronizeDay.Text == "Friday") { den = 5; }
                else if (CbSynchronizeDay.Text == "Saturday") { den = 6; }
                else if (CbSynchronizeDay.Text == "Sunday") { den = 7; }

                // The seconds are again incremented by one and capped at 59, as in the PC branch.
                seconds = ((Convert.ToInt16(TbSynchronizeMinute.Text) / 10) << 12) + ((Convert.ToInt16(TbSynchronizeMinute.Text) % 10) << 8)
                    + ((Math.Min(Convert.ToInt16(TbSynchronizeSeconds.Text) + 1, 59) / 10) << 4) + (Math.Min(Convert.ToInt16(TbSynchronizeSeconds.Text) + 1, 59) % 10);
                SetMaskValue(1, 1, 2);
                SetMaskValue(65535, seconds, 76);
                System.Threading.Thread.Sleep(300);

                seconds = (den << 8) + ((Convert.ToInt16(TbSynchronizeHour.Text) / 10) << 4) + (Convert.ToInt16(TbSynchronizeHour.Text) % 10);
                SetMaskValue(1, 1, 2);
                SetMaskValue(65535, seconds, 77);
                System.Threading.Thread.Sleep(500);

                seconds = ((Convert.ToInt16(TbSynchronizeMonth.Text) / 10) << 12) + ((Convert.ToInt16(TbSynchronizeMonth.Text) % 10) << 8)
                    + (((Convert.ToInt16(TbSynchronizeDaynumber.Text) / 10) << 4) + (Convert.ToInt16(TbSynchronizeDaynumber.Text) % 10));
                SetMaskValue(1, 1, 2);
                SetMaskValue(65535, seconds, 78);
                System.Threading.Thread.Sleep(500);

                seconds = (((Convert.ToInt16(TbSynchronizeYear.Text) - 2000) / 10) << 4) + ((Convert.ToInt16(TbSynchronizeYear.Text) - 2000) % 10);
                SetMaskValue(1, 1, 2);
                SetMaskValue(65535, seconds, 79);
                System.Threading.Thread.Sleep(500);
            }
            }
            finally
            {
                // Also when a text box does not convert.
                this.BtSynchronize.Enabled = true;
                this.ReadingTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Writes 0xFFFF with a full mask to the address in remote1symbols0, setting all 16 bits.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            SetMaskValue(0xFFFF, 0xFFFF, this.remote1symbols0);
        }

        /// <summary>
        /// The opposite of pictureBox2_Click: clears all 16 bits of the same address.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            SetMaskValue(0xFFFF, 0, this.remote1symbols0);
        }

        /// <summary>
        /// Sends the EEPROM initialization request, waits, and reads the status back. Settings are
        /// reloaded only when bit 10 reports success.
        /// </summary>
        private void BtInitialization_Click(object sender, EventArgs e)
        {
            TbInitialization.AppendText("");
            TbInitialization.AppendText("Initializating eeprom...\r\n");

            // Bit 4 of the statusMSB word, the value 16.
            long ii = ((1 << 4));

            this.CreateAndRegisterVariables(statusMSB); // nemazat, jinak se nezapise zadna data

            RuntimeValueAttributes attribs;
            long registerWord = mStatus.GetInt64(0, out attribs); // pristup p1
            registerWord = ii;
            mStatus.SetInt64Value(ValueSelection.WriteValue, registerWord, attribs);  // zapis p2
            mDriver.WriteItem(mStatusItem);

            // Gives the module one second to act before the status is read back.
            System.Threading.Thread.Sleep(1000);
            this.CreateAndRegisterVariables(statusMSB);

            mDriver.UpdateItem(mStatusItem);
            string ii3 = Convert.ToString(mStatus.GetInt64(0, out attribs, ValueTransformation.None));
            {
                // Bit 10 of the read-back word is the success flag; readsettings refreshes the
                // form from the module after a successful write.
                if ((Convert.ToInt32(ii3) & (1 << 10)) > 0)
                {
                    readsettings();
                    TbInitialization.AppendText("Initialization eeprom: OK!\r\n");
                }
                else
                {
                    TbInitialization.AppendText("Initialization eeprom: Failed!\r\n");
                }
            }
        }

        /// <summary>
        /// Ignored while allowwrite is false. This lets the box be filled without writing to the
        /// module.
        /// </summary>
        private void CbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                // Maps the rate to codes 10 to 17; text matching none of them leaves br at its
                // previous value.
                if (CbBaudrate.Text == "1200") { br = 10; }
                if (CbBaudrate.Text == "2400") { br = 11; }
                if (CbBaudrate.Text == "4800") { br = 12; }
                if (CbBaudrate.Text == "9600") { br = 13; }
                if (CbBaudrate.Text == "19200") { br = 14; }
                if (CbBaudrate.Text == "38400") { br = 15; }
                if (CbBaudrate.Text == "57600") { br = 16; }
                if (CbBaudrate.Text == "115200") { br = 17; }

                // The code goes into the high byte and the 0xFF00 mask leaves the low byte of
                // address 3 untouched: 9600 gives 13, sent as 0x0D00.
                ushort msg3 = (ushort)(br << 8); // posun o 8
                SetMaskValue(0xFF00, msg3, 3);
                CbBaudrate.BackColor = SystemColors.Window;
            }
        }

        /// <summary>
        /// Validates and writes the remote 2 maximum when the box loses focus. Accepted text
        /// becomes lastvalue. Text out of range or unparsable is replaced by lastvalue after a
        /// message. Parsing follows the current culture.
        /// </summary>
        private void TbRemote2Max_Leave(object sender, EventArgs e)
        {
            long h;
            string MyMessage, MyCaption;
            MessageBoxButtons MyButtons;
            DialogResult MyResult;
            try
            {
                // The XOR accepts -199.99 <= v <= 199.99; the value is stored in hundredths, so 12.5
                // is sent as 1250.
                if ((Convert.ToDouble(Tb_Rem2_Max.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Rem2_Max.Text) < -199.99))
                {
                    // Taken so the write does not run in the middle of a ReadingTimer_Tick poll.
                    Monitor.Enter(this);
                    // Convert.ToInt64 rounds to the nearest integer instead of truncating the
                    // scaled value.
                    h = Convert.ToInt64(Convert.ToDouble(Tb_Rem2_Max.Text) * 100);
                    SetValue(h, maxremote2);
                    lastvalue = Tb_Rem2_Max.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    MyMessage = "Only number (-199,99 -> +199,99)";
                    MyCaption = "Only number (-199,99 -> +199,99)";
                    MyButtons = MessageBoxButtons.OK;
                    MyResult = MessageBox.Show(MyMessage, MyCaption, MyButtons);
                    Tb_Rem2_Max.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                MyMessage = "Only number (-199,99 -> +199,99)";
                MyCaption = "Only number (-199,99 -> +199,99)";
                MyButtons = MessageBoxButtons.OK;
                MyResult = MessageBox.Show(MyMessage, MyCaption, MyButtons);
                Tb_Rem2_Max.Text = lastvalue;
            }
        }

        /// <summary>
        /// Same range and hundredths scaling as TbRemote2Max_Leave, written to minremote4. Rejected
        /// text stays in the box, and lastvalue is neither read nor set here.
        /// </summary>
        private void TbRemote4Min_Leave(object sender, EventArgs e)
        {
            long h;
            string MyMessage, MyCaption;
            MessageBoxButtons MyButtons;
            DialogResult MyResult;
            try
            {
                // The XOR accepts -199.99 <= v <= 199.99, as in the remote 2 handler.
                if ((Convert.ToDouble(Tb_Rem4_Min.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Rem4_Min.Text) < -199.99))
                {
                    Monitor.Enter(this);
                    h = Convert.ToInt64(Convert.ToDouble(Tb_Rem4_Min.Text) * 100);
                    SetValue(h, minremote4);
                    Monitor.Exit(this);
                }
                else
                {
                    MyMessage = "Only number (-199,99 -> +199,99)";
                    MyCaption = "Only number (-199,99 -> +199,99)";
                    MyButtons = MessageBoxButtons.OK;
                    MyResult = MessageBox.Show(MyMessage, MyCaption, MyButtons);
                }
            }
            catch (Exception)
            {
                MyMessage = "Only number (-199,99 -> +199,99)";
                MyCaption = "Only number (-199,99 -> +199,99)";
                MyButtons = MessageBoxButtons.OK;
                MyResult = MessageBox.Show(MyMessage, MyCaption, MyButtons);
            }
        }
    }
}
