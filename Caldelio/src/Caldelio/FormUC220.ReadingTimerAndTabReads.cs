/*
 * Implements the UC220 module form's live polling and its tab-page reads. A timer tick reads a
 * series of device registers through FormUC220.Register. It decodes status bits, BCD clock digits,
 * signed bytes and signed hundredths into status-strip and text-box values, and forwards several
 * of them to vystup2.Update with a slot number. Each tab-page reader registers a block with
 * CreateAndRegisterVariables100, calls mDriver.UpdateItem, and decodes m100Variables at once,
 * before the next reader re-registers. The tab handlers clear the shared allowwrite flag around
 * most readers, so change handlers such as CbBaudrate_SelectedIndexChanged do not write back
 * values that are only being loaded. Menu, resize and relay handlers open register list windows,
 * fix the form size, or pass single-bit masks to SetRelayValue and SetMaskValue.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using ESG.RcWare.SCADA.Runtime.Shared.Data;


namespace Caldelio
{
	public partial class FormUC220 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Opens a non-modal FormRegisterList for the current module label, address and channel. It
        /// differs from openSettingFileToolStripMenuItem_Click only in passing false as the last
        /// argument.
        /// </summary>
        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegisterList vystup = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUC220, channel, false);
            vystup.Show();
        }
        /// <summary>
        /// Same window as createRegisterFileToolStripMenuItem_Click, but with true as the last
        /// constructor argument.
        /// </summary>
        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegisterList vystup = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUC220, channel, true);
            vystup.Show();
        }
        /// <summary>
        /// Reloads settings through readsettings. It then replays both tab-change handlers with the
        /// current selections, so whichever pages are showing re-read their register blocks without
        /// the user switching tabs.
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            readsettings();
            tabControl1_SelectedIndexChanged(sender, e);
            tabControl2_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Giving MaximumSize and MinimumSize the same value fixes the form at exactly 725x510.
        /// Swapping the two picture boxes leaves only the opposite resize action visible.
        /// </summary>
        private void PbMaxSize_Click(object sender, EventArgs e)
        {
            this.MaximumSize = new Size(725, 510);
            this.MinimumSize = new Size(725, 510);
            PbMaxSize.Visible = false;
            PbMinSize.Visible = true;

            // When Galsavel.FormMain.heslo equals 1, the size is overridden to a taller fixed
            // 725x630 so the GbInitialization group can be shown below the rest.
            if (Galsavel.FormMain.heslo == 1)
            {
                this.MaximumSize = new Size(725, 630);
                this.MinimumSize = new Size(725, 630);
                GbInitialization.Visible = true;
            }
        }

        /// <summary>
        /// Collapses the form to a fixed 320x510 and always hides GbInitialization, whatever heslo
        /// holds, so the next expand decides again whether it appears.
        /// </summary>
        private void PbMinSize_Click(object sender, EventArgs e)
        {
            this.MaximumSize = new Size(320, 510);
            this.MinimumSize = new Size(320, 510);
            PbMinSize.Visible = false;
            PbMaxSize.Visible = true;

            GbInitialization.Visible = false;
        }
        /// <summary>
        /// Polls the module on each timer tick. The single vystup1 object is re-pointed with Update
        /// before each read, so every LongValue test refers only to the most recent address.
        /// </summary>
        private void ReadingTimer_Tick(object sender, EventArgs e)
        {
            // Reads address 3 once and uses it three ways: ErrorValue 1 means Disconnected and any
            // other value Connected, bit 0x100 drives the INIT label, and bit 0x8000 drives the
            // COMMISSIONING label.
            FormUC220.Register vystup1 = new FormUC220.Register(channel, realadresamoduluUC220, 3);
            FormUC220.Popis vystup2 = new FormUC220.Popis();
            if (vystup1.ErrorValue == 1)
            {
                toolStripStatusSTATUS.Text = "Disconnected!";
            }
            else
            {
                toolStripStatusSTATUS.Text = "Connected...";
            }

            if ((vystup1.LongValue & 0x100) == 0)
            {
                toolStripStatusINIT.Visible = false;
            }
            else
            {
                toolStripStatusINIT.Visible = true;
            }
            if ((vystup1.LongValue & 0x8000) > 0)
            {
                toolStripStatusCOMMISSIONING.Visible = true;
            }
            else
            {
                toolStripStatusCOMMISSIONING.Visible = false;
            }

            // Bits 0x100 and 0x200 of address 7 light DI1 and DI2. Each state is also sent to
            // vystup2 as "1" or "0", with slot 0 for DI1 and slot 1 for DI2.
            vystup1.Update(channel, realadresamoduluUC220, 7);
            if ((vystup1.LongValue & 0x100) > 0)
            {
                btdi1.BackColor = Color.LightGreen; // DI1 ON
                vystup2.Update(channel, realadresamoduluUC220, "1", 0);
            }
            else
            {
                btdi1.BackColor = Color.Empty; // DI1 OFF
                vystup2.Update(channel, realadresamoduluUC220, "0", 0);
            }

            if ((vystup1.LongValue & 0x200) > 0)
            {
                btdi2.BackColor = Color.LightGreen; // DI2 ON
                vystup2.Update(channel, realadresamoduluUC220, "1", 1);
            }
            else
            {
                btdi2.BackColor = Color.Empty; // DI2 OFF
                vystup2.Update(channel, realadresamoduluUC220, "0", 1);
            }
            vystup1.Update(channel, realadresamoduluUC220, 49);
            // The clock words are packed BCD, two digits per byte: low nibble is units, next
            // nibble is tens. For example a low byte of 0x59 gives 9 + 5*10 = 59 seconds.
            double sec = ((vystup1.LongValue & 0xF) + (((vystup1.LongValue & 0xF0) >> 4) * 10));

            // Seconds and minutes are zero-padded to two characters, so 7 becomes "07". The hour
            // is not padded, giving text such as 9:05:07.
            if (sec < 10)
            {
                cassec = "0" + Convert.ToString(sec);
            }
            else
            {
                cassec = Convert.ToString(sec);
            }

            // Minutes come from the high byte of the same address-49 word as the seconds: 0x3045
            // yields 30 minutes and 45 seconds.
            double min = (((vystup1.LongValue & 0xF00) >> 8) + (((vystup1.LongValue & 0xF000) >> 12) * 10));

            if (min < 10)
            {
                casmin = "0" + Convert.ToString(min);
            }
            else
            {
                casmin = Convert.ToString(min);
            }

            vystup1.Update(channel, realadresamoduluUC220, 50);
            double hour = ((vystup1.LongValue & 0xF) + (((vystup1.LongValue & 0xF0) >> 4) * 10));

            Tb_RTC_Time.Text = Convert.ToString(hour) + ":" + casmin + ":" + cassec;

            // Address 50 carries the hour in its low byte and the weekday number in its high byte.
            // Address 51 carries day in its low byte and month in its high byte, and address 52
            // carries the two-digit year in its low byte.
            double dayofweeknumber = (((vystup1.LongValue & 0xF00) >> 8) + (((vystup1.LongValue & 0xF000) >> 12) * 10));
            vystup1.Update(channel, realadresamoduluUC220, 51);
            double daynumber = ((vystup1.LongValue & 0xF) + (((vystup1.LongValue & 0xF0) >> 4) * 10));
            double month = (((vystup1.LongValue & 0xF00) >> 8) + (((vystup1.LongValue & 0xF000) >> 12) * 10));
            vystup1.Update(channel, realadresamoduluUC220, 52);
            double year = ((vystup1.LongValue & 0xF) + (((vystup1.LongValue & 0xF0) >> 4) * 10));

            // Weekday numbers 1 to 7 map to Monday to Sunday. Any other value, including 0, leaves
            // Tb_RTC_Day showing whatever it held before.
            if (dayofweeknumber == 1)
            {
                Tb_RTC_Day.Text = "Monday";
            }
            else if (dayofweeknumber == 2)
            {
                Tb_RTC_Day.Text = "Tuesday";
            }
            else if (dayofweeknumber == 3)
            {
                Tb_RTC_Day.Text = "Wednesday";
            }
            else if (dayofweeknumber == 4)
            {
                Tb_RTC_Day.Text = "Thursday";
            }
            else if (dayofweeknumber == 5)
            {
                Tb_RTC_Day.Text = "Friday";
            }
            else if (dayofweeknumber == 6)
            {
                Tb_RTC_Day.Text = "Saturday";
            }
            else if (dayofweeknumber == 7)
            {
                Tb_RTC_Day.Text = "Sunday";
            }
            // Builds day.month.year without padding; day 0x07 and month 0x03 give "7.3." followed
            // by the BCD year plus 2000. Because the first operand is a double, the + operators
            // perform string concatenation, not addition.
            Tb_RTC_Date.Text = Convert.ToString(daynumber + "." + month + "." + (year + 2000));

            // Synchronize PC Time
            if (Chb_RTC_SynchronizePCTime.Checked)
            {
                // While the box is checked, every tick copies the PC clock into the synchronize
                // fields. DayOfWeek.ToString yields English names such as Monday, the same
                // spelling used for Tb_RTC_Day.
                TbSynchronizeSeconds.Text = DateTime.Now.Second.ToString();
                TbSynchronizeMinute.Text = DateTime.Now.Minute.ToString();
                TbSynchronizeHour.Text = DateTime.Now.Hour.ToString();
                TbSynchronizeDaynumber.Text = DateTime.Now.Day.ToString();
                TbSynchronizeMonth.Text = DateTime.Now.Month.ToString();
                TbSynchronizeYear.Text = DateTime.Now.Year.ToString();
                CbSynchronizeDay.Text = System.DateTime.Now.DayOfWeek.ToString();
            }

            vystup1.Update(channel, realadresamoduluUC220, 8);
            // The low byte of address 8 is reinterpreted as a signed byte, so 0x32 shows "50%" and
            // 0xF6 shows "-10%". The value is also sent to vystup2 slot 7.
            long vystupsbyte = (((short)vystup1.LongValue) & 0xFF);
            sbyte vypocetsbyte = (sbyte)vystupsbyte;
            TbPIDHeat.Text = Convert.ToString(vypocetsbyte) + "%";
            vystup2.Update(channel, realadresamoduluUC220, System.Convert.ToString(vypocetsbyte), 7);

            vystup1.Update(channel, realadresamoduluUC220, 8);
            // Address 8 is read again for the high byte. The short cast sign-extends, but masking
            // with 0xFF00 keeps only bits 8 to 15, so the shift gives 0 to 255 before the sbyte
            // cast. For example 0x9C00 gives 156 and then -100.
            long vystupsbyte1 = (((short)vystup1.LongValue) & 0xFF00);
            vystupsbyte1 = (vystupsbyte1 >> 8);
            sbyte vypocetsbyte1 = (sbyte)vystupsbyte1;
            TbPIDCool.Text = Convert.ToString(vypocetsbyte1) + "%";
            vystup2.Update(channel, realadresamoduluUC220, System.Convert.ToString(vypocetsbyte1), 8);

            vystup1.Update(channel, realadresamoduluUC220, 21);
            long vystupushort21 = (((short)vystup1.LongValue));
            // Two's complement negation (~x + 1) followed by multiplying by -1 cancels out, so the
            // result is the signed 16-bit value divided by 100. For example 2150 gives 21.50, and
            // 0xFFFF becomes -1 after the short cast and gives -0.01.
            double vypocetushort21 = (Convert.ToDouble(~vystupushort21 + 1) / 100) * (-1);
            TbActTemp.Text = String.Format("{0:F2}", vypocetushort21) + "°C";
            // The actual and outside temperatures go to vystup2 slots 11 and 12 as two-decimal
            // text. The setpoints and correction below are only displayed.
            vystup2.Update(channel, realadresamoduluUC220, String.Format("{0:F2}", vypocetushort21), 11);

            vystup1.Update(channel, realadresamoduluUC220, 22);
            long vystupushort22 = (((short)vystup1.LongValue));
            double vypocetushort22 = (Convert.ToDouble(~vystupushort22 + 1) / 100) * (-1);
            TbOutsideTemp.Text = String.Format("{0:F2}", vypocetushort22);
            vystup2.Update(channel, realadresamoduluUC220, String.Format("{0:F2}", vypocetushort22), 12);

            vystup1.Update(channel, realadresamoduluUC220, 25);
            // Bits are tested from 0x1 upward, so the lowest set bit wins when several are set. If
            // none of the three bits is set, TbActMode keeps its previous text.
            if ((vystup1.LongValue & 1) > 0)
            {
                TbActMode.Text = "Comfort/Day";
            }
            else if ((vystup1.LongValue & 2) > 0)
            {
                TbActMode.Text = "Precomfort/Night";
            }
            else if ((vystup1.LongValue & 4) > 0)
            {
                TbActMode.Text = "Economy/Depress";
            }

            // Addresses 13, 14 and 12 use the same signed-hundredths decoding as the temperatures
            // above.
            vystup1.Update(channel, realadresamoduluUC220, 13);
            long vystupushort23 = (((short)vystup1.LongValue));
            double vypocetushort23 = (Convert.ToDouble(~vystupushort23 + 1) / 100) * (-1);
            TbSetptHeat.Text = String.Format("{0:F2}", vypocetushort23) + "°C";

            vystup1.Update(channel, realadresamoduluUC220, 14);
            long vystupushort24 = (((short)vystup1.LongValue));
            double vypocetushort24 = (Convert.ToDouble(~vystupushort24 + 1) / 100) * (-1);
            TbSetptCool.Text = String.Format("{0:F2}", vypocetushort24) + "°C";

            vystup1.Update(channel, realadresamoduluUC220, 12);
            long vystupushort12 = (((short)vystup1.LongValue));
            double vypocetushort12 = (Convert.ToDouble(~vystupushort12 + 1) / 100) * (-1);
            TbSetTempCorr.Text = String.Format("{0:F2}", vypocetushort12) + "°C";

            // UPTIME
            vystup1.Update(channel, realadresamoduluUC220, 1000);
            // Uptime is split across two words: the low word at 1000 and the high word at 1001,
            // shifted left 16 bits and added. A low word of 16 and a high word of 2 give 131072 +
            // 16 = 131088.
            long UpTimeL = vystup1.LongValue;
            vystup1.Update(channel, realadresamoduluUC220, 1001);
            long UpTimeH = (vystup1.LongValue << 16);
            toolStripStatusUPTIME.Text = Convert.ToString(UpTimeL + UpTimeH);
        }
        private void CbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only while allowwrite is true, so selections made by the readers while loading
            // a tab do not trigger a write.
            if (allowwrite == true)
            {
                // Maps the displayed rate to a code from 10 for 1200 up to 17 for 115200. Text
                // matching none of the eight entries leaves br at its previous value.
                if (CbBaudrate.Text == "1200") { br = 10; }
                if (CbBaudrate.Text == "2400") { br = 11; }
                if (CbBaudrate.Text == "4800") { br = 12; }
                if (CbBaudrate.Text == "9600") { br = 13; }
                if (CbBaudrate.Text == "19200") { br = 14; }
                if (CbBaudrate.Text == "38400") { br = 15; }
                if (CbBaudrate.Text == "57600") { br = 16; }
                if (CbBaudrate.Text == "115200") { br = 17; }

                // The code is placed in the high byte and passed with mask 0xFF00 for address 3.
                // For example 9600 gives 13 << 8 = 0x0D00.
                ushort value = (ushort)(br << 8);
                SetMaskValue(0xFF00, value, 3);
                CbBaudrate.BackColor = System.Drawing.SystemColors.Window;
            }
        }
        /// <summary>
        /// Passes mask 1 and value 1 for address 2 to SetMaskValue.
        /// </summary>
        private void iniceprom()
        {
            SetMaskValue(1, 1, 2);
        }

        /// <summary>
        /// Reads the temperature page from two blocks in sequence. Each m100Variables value is cut
        /// to 16 bits by the short cast and divided by 100, so 0x0834 shows "21.00" and 0xFF38
        /// shows "-2.00".
        /// </summary>
        private void temperature()
        {
            // MODBUS_MV_TEMP_TEMP_CORR - 9
            CreateAndRegisterVariables100(11, 9);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes vystups;
            // R_MV_TEMP_TEMP_CORR // SetTempCorrection
            long datavystup0 = (short)((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.USExtractedValue, out vystups, ValueTransformation.SignedExtended);
            // Index 0 of the block starting at 11 is the correction. Indices 1 and 2 are not
            // displayed, and indices 3 to 8 are the six heating and cooling setpoints.
            double vypocet0 = System.Convert.ToDouble(datavystup0) / 100;
            Tb_Temperature_SetTempCorrection.Text = string.Format("{0:F2}", vypocet0);

            // R_MV_TEMP_USER_SET_DAY_HEATING_TEMP // SetDayHeatingTemp
            long datavystup3 = (short)((CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.USExtractedValue, out vystups, ValueTransformation.SignedExtended);
            double vypocet3 = System.Convert.ToDouble(datavystup3) / 100;
            Tb_Temperature_SetDayHeatingTemp.Text = String.Format("{0:F2}", vypocet3);

            // R_MV_TEMP_USER_SET_NIGHT_HEATING_TEMP // SetNightHeatingTemp
            long datavystup4 = (short)((CommunicationVariable)m100Variables[4]).GetInt64(ValueSelection.USExtractedValue, out vystups, ValueTransformation.SignedExtended);
            double vypocet4 = System.Convert.ToDouble(datavystup4) / 100;
            Tb_Temperature_SetNightHeatingTemp.Text = String.Format("{0:F2}", vypocet4);

            // R_MV_TEMP_USER_SET_DEPRESSION_HEATING_TEMP // SetDepressionHeatingTemp
            long datavystup5 = (short)((CommunicationVariable)m100Variables[5]).GetInt64(ValueSelection.USExtractedValue, out vystups, ValueTransformation.SignedExtended);
            double vypocet5 = System.Convert.ToDouble(datavystup5) / 100;
            Tb_Temperature_SetDepressionHeatingTemp.Text = String.Format("{0:F2}", vypocet5);

            // R_MV_TEMP_USER_SET_DAY_COOLING_TEMP // SetDayCoolingTemp
            long datavystup6 = (short)((CommunicationVariable)m100Variables[6]).GetInt64(ValueSelection.USExtractedValue, out vystups, ValueTransformation.SignedExtended);
            double vypocet6 = System.Convert.ToDouble(datavystup6) / 100;
            Tb_Temperature_SetDayCoolingTemp.Text = String.Format("{0:F2}", vypocet6);

            // R_MV_TEMP_USER_SET_NIGHT_COOLING_TEMP // SetNightCoolingTemp
            long datavystup7 = (short)((CommunicationVariable)m100Variables[7]).GetInt64(ValueSelection.USExtractedValue, out vystups, ValueTransformation.SignedExtended);
            double vypocet7 = System.Convert.ToDouble(datavystup7) / 100;
            Tb_Temperature_SetNightCoolingTemp.Text = String.Format("{0:F2}", vypocet7);

            // R_MV_TEMP_USER_SET_DEPRESSION_COOLING_TEMP // SetDepressionCoolingTemp
            long datavystup8 = (short)((CommunicationVariable)m100Variables[8]).GetInt64(ValueSelection.USExtractedValue, out vystups, ValueTransformation.SignedExtended);
            double vypocet8 = System.Convert.ToDouble(datavystup8) / 100;
            Tb_Temperature_SetDepressionCoolingTemp.Text = String.Format("{0:F2}", vypocet8);

            // MODBUS_MV_TEMP_LEVELS_LIMITS - 7
            CreateAndRegisterVariables100(32, 7);
            mDriver.UpdateItem(mStatusItem);
            // R_MV_TEMP_MIN_TEMP_CORR //MinRelativeTempCorrection
            long datavystup32 = (short)((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.USExtractedValue, out vystups, ValueTransformation.SignedExtended);
            // Unlike the others, this value is divided by -100, so a stored 150 shows "-1.50". The
            // formatted text, not the number, is also kept in valueminreltempcorr.
            double vypocet32 = System.Convert.ToDouble(datavystup32) / (-100);
            Tb_Temperature_MinRelativeTempCorrection.Text = String.Format("{0:F2}", vypocet32);
            valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;

            // R_MV_TEMP_MAX_TEMP_CORR //MaxRealtiveTempCorrection
            long datavystup33 = (short)((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.USExtractedValue, out vystups, ValueTransformation.SignedExtended);
            double vypocet33 = System.Convert.ToDouble(datavystup33) / 100;
            Tb_Temperature_MaxRelativeTempCorrection.Text = String.Format("{0:F2}", vypocet33);
            // The max correction text is likewise kept in valuemaxreltempcorr for use outside this
            // method.
            valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text;

            // R_MV_TEMP_MIN_USER_SETS_TEMP //Minimum users setting temperature _TempMinUsers
            long datavystup34 = (short)((CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.USExtractedValue, out vystups, ValueTransformation.SignedExtended);
            double vypocet34 = System.Convert.ToDouble(datavystup34) / 100;
            Tb_Temperature_MinUserSettingsTemp.Text = String.Format("{0:F2}", vypocet34);

            // R_MV_TEMP_MAX_USER_SETS_TEMP //Maximum users setting temperature _TempMaxUsers
            long datavystup35 = (short)((CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.USExtractedValue, out vystups, ValueTransformation.SignedExtended);
            double vypocet35 = System.Convert.ToDouble(datavystup35) / 100;
            Tb_Temperature_MaxUserSettingsTemp.Text = String.Format("{0:F2}", vypocet35);

        }
        /// <summary>
        /// Reads two words from the block starting at 9. In word 0, bits 0x2 and 0x4 set the manual
        /// heat and cool overrides. Word 1 packs the two PWM values as bytes.
        /// </summary>
        private void outputs()
        {
            CreateAndRegisterVariables100(9, 2);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes vystups;
            long datavystup0 = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.USExtractedValue, out vystups, ValueTransformation.SignedExtended);
            if ((datavystup0 & 0x2) > 0)
            {
                Tb_Outputs_ManualOverheat.Checked = true; // OvrHeat
            }
            else
            {
                Tb_Outputs_ManualOverheat.Checked = false; // OvrHeat
            }
            if ((datavystup0 & 0x4) > 0)
            {
                ChbManualOverCool.Checked = true; // OvrCool
            }
            else
            {
                ChbManualOverCool.Checked = false; // OvrCool
            }
            long datavystup1 = ((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.USExtractedValue, out vystups, ValueTransformation.SignedExtended);
            // The heat value is the low byte and the cool value the high byte, each 0 to 255. For
            // example 0x3264 shows 100 for heat and 50 for cool.
            Tb_Outputs_ManualOverheat_Value.Text = Convert.ToString((0xFF & datavystup1)); // HeatPWM
            Tb_Outputs_ManualOverCool_Value.Text = Convert.ToString(((0xFF00 & datavystup1) >> 8)); // CoolPWM
        }
        /// <summary>
        /// Decodes one word from the block starting at 4 into parity and stop-bit text.
        /// </summary>
        private void serialport()
        {
            CreateAndRegisterVariables100(4, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes vystups;
            long datavystup0 = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.USExtractedValue, out vystups, ValueTransformation.SignedExtended);

            // The order of these checks matters. If both parity bits are set, Odd wins because it
            // is tested second. None is chosen when neither parity bit is set, whatever the other
            // bits of the low byte, such as the stop bit 0x4, hold.
            if ((datavystup0 & 0x001) > 0)
            {
                CbSerialPortSettingsParity.Text = ("Even"); // ser_btev_parity 0001
            }
            if ((datavystup0 & 0x002) > 0)
            {
                CbSerialPortSettingsParity.Text = ("Odd"); // ser_btev_parity 0010
            }
            if ((datavystup0 & 0x003) == 0)
            {
                CbSerialPortSettingsParity.Text = ("None"); // ser_btev_parity 0000
            }
            // Bit 0x4 alone chooses the stop bits: set shows Two, clear shows One, independent of
            // the parity bits.
            if ((datavystup0 & 0x004) > 0)
            {
                CbSerialPortSettingsStopBits.Text = ("Two"); // ser_btev_stop_bit
            }
            if ((datavystup0 & 0x004) == 0)
            {
                CbSerialPortSettingsStopBits.Text = ("One"); // ser_btev_stop_bit
            }
        }
        /// <summary>
        /// Reads one word from the block starting at 25 and decodes bits 0x100 to 0x800 into the
        /// DI1 and DI2 combo boxes. For example 0x0500 gives DI1 regulation enabled and normally
        /// open, and DI2 regulation disabled and normally closed.
        /// </summary>
        private void inputss()
        {
            CreateAndRegisterVariables100(25, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes vystups;
            long datavystup0 = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.USExtractedValue, out vystups, ValueTransformation.SignedExtended);

            if ((datavystup0 & 0x100) > 0)
            {
                CbInputsDI1regulationDI1.Text = ("Regulation enable"); // in_btcfg_diA_signals 00000001
            }
            else
            {
                CbInputsDI1regulationDI1.Text = ("Regulation disable"); // in_btcfg_diA_signals
            }

            if ((datavystup0 & 0x200) > 0)
            {
                CbInputsDI1regulationDI2.Text = ("Regulation enable"); // in_btcfg_diB_signals 00000010
            }
            else
            {
                CbInputsDI1regulationDI2.Text = ("Regulation disable"); // in_btcfg_diB_signals
            }


            if ((datavystup0 & 0x400) > 0)
            {
                CbInputsNormalStateDI1.Text = ("Normally open"); // in_btcfg_diA_config 00000100
            }
            else
            {
                CbInputsNormalStateDI1.Text = ("Normally close"); // in_btcfg_diA_config
            }

            if ((datavystup0 & 0x800) > 0)
            {
                CbInputsNormalStateDI2.Text = ("Normally open"); // in_btcfg_diB_config 00001000
            }
            else
            {
                CbInputsNormalStateDI2.Text = ("Normally close"); // in_btcfg_diB_config
            }
        }
        /// <summary>
        /// Reads twice, re-registering in between. Block 45 decides which mode radio buttons and
        /// their picture boxes are enabled, and block 22 then decides which are checked. Both use
        /// the same bit layout: 0x1 Day/Comfort, 0x2 Night/Precomfort, 0x4 Depression/Economy, 0x8
        /// Auto, 0x10 Party.
        /// </summary>
        private void setmodes()
        {

            CreateAndRegisterVariables100(45, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes vystups;
            long datavystup0 = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.USExtractedValue, out vystups, ValueTransformation.SignedExtended);
            //Day mode
            if ((datavystup0 & 0x1) > 0)
            {
                Rb_PresenceMode_SET_Day.Enabled = true;
                pictureBox29.Enabled = true;
                pictureBox28.Enabled = true;
                pictureBox30.Enabled = true;

                Rb_PresenceMode_SET_Comfort.Enabled = true;
                pictureBox4.Enabled = true;
                pictureBox1.Enabled = true;

            }
            else
            {
                Rb_PresenceMode_SET_Day.Enabled = false;
                pictureBox29.Enabled = false;
                pictureBox28.Enabled = false;
                pictureBox30.Enabled = false;

                Rb_PresenceMode_SET_Comfort.Enabled = false;
                pictureBox4.Enabled = false;
                pictureBox1.Enabled = false;
            }

            // Night mode, Precomfort mode
            if ((datavystup0 & 0x2) > 0)
            {
                Rb_PresenceMode_SET_Night.Enabled = true;
                pictureBox27.Enabled = true;
                pictureBox26.Enabled = true;
                pictureBox20.Enabled = true;

                Rb_PresenceMode_SET_Precomfort.Enabled = true;
                pictureBox3.Enabled = true;
            }
            else
            {
                Rb_PresenceMode_SET_Night.Enabled = false;
                pictureBox27.Enabled = false;
                pictureBox26.Enabled = false;
                pictureBox20.Enabled = false;

                Rb_PresenceMode_SET_Precomfort.Enabled = false;
                pictureBox3.Enabled = false;
            }

            // Depression, Economy
            if ((datavystup0 & 0x4) > 0)
            {
                Rb_PresenceMode_SET_Depression.Enabled = true;
                pictureBox9.Enabled = true;

                Rb_PresenceMode_SET_Economy.Enabled = true;
                pictureBox2.Enabled = true;
            }
            else
            {
                Rb_PresenceMode_SET_Depression.Enabled = false;
                pictureBox9.Enabled = false;

                Rb_PresenceMode_SET_Economy.Enabled = false;
                pictureBox2.Enabled = false;
            }

            // Auto
            if ((datavystup0 & 0x8) > 0)
            {
                Rb_PresenceMode_SET_Auto.Enabled = true;
                pictureBox8.Enabled = true;
            }
            else
            {
                Rb_PresenceMode_SET_Auto.Enabled = false;
                pictureBox8.Enabled = false;
            }

            // Party - button
            if ((datavystup0 & 0x10) > 0)
            {
                Rb_PresenceMode_SET_Party.Enabled = true;
                pictureBox7.Enabled = true;
                pictureBox6.Enabled = true;
                pictureBox5.Enabled = true;
            }
            else
            {
                Rb_PresenceMode_SET_Party.Enabled = false;
                pictureBox7.Enabled = false;
                pictureBox6.Enabled = false;
                pictureBox5.Enabled = false;
            }

            // The variable list is registered again for the block starting at 22 before index 0 is
            // read. Without this, datavystup0 would re-read the block-45 word.
            CreateAndRegisterVariables100(22, 1);
            mDriver.UpdateItem(mStatusItem);
            datavystup0 = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.USExtractedValue, out vystups, ValueTransformation.SignedExtended);
            //Day mode
            if ((datavystup0 & 0x1) > 0)
            {
                // Each bit sets or clears a pair of radio buttons together, so both members of a
                // pair always show the same checked state.
                Rb_PresenceMode_SET_Comfort.Checked = true;
                Rb_PresenceMode_SET_Day.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Comfort.Checked = false;
                Rb_PresenceMode_SET_Day.Checked = false;
            }

            // Night mode, Precomfort mode
            if ((datavystup0 & 0x2) > 0)
            {
                Rb_PresenceMode_SET_Precomfort.Checked = true;
                Rb_PresenceMode_SET_Night.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Precomfort.Checked = false;
                Rb_PresenceMode_SET_Night.Checked = false;
            }

            // Depression, Economy
            if ((datavystup0 & 0x4) > 0)
            {
                Rb_PresenceMode_SET_Economy.Checked = true;
                Rb_PresenceMode_SET_Depression.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Economy.Checked = false;
                Rb_PresenceMode_SET_Depression.Checked = false;
            }

            // Auto
            if ((datavystup0 & 0x8) > 0)
            {
                Rb_PresenceMode_SET_Auto.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Auto.Checked = false;
            }

            // Party
            if ((datavystup0 & 0x10) > 0)
            {
                Rb_PresenceMode_SET_Party.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Party.Checked = false;
            }
        }
        /// <summary>
        /// Reads the same block-45 word as the first half of setmodes, but mirrors each bit into
        /// the Allowed checkboxes instead of enabling controls. Paired modes share one bit, so they
        /// are always checked together.
        /// </summary>
        private void allowedmodes()
        {

            CreateAndRegisterVariables100(45, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes vystups;
            long datavystup0 = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.USExtractedValue, out vystups, ValueTransformation.SignedExtended);
            //Day mode
            if ((datavystup0 & 0x1) > 0)
            {
                Chb_PresenceMode_Allowed_Comfort.Checked = true;
                Chb_PresenceMode_Allowed_Day.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Comfort.Checked = false;
                Chb_PresenceMode_Allowed_Day.Checked = false;
            }

            // Night mode, Precomfort mode
            if ((datavystup0 & 0x2) > 0)
            {
                Chb_PresenceMode_Allowed_Night.Checked = true;
                Chb_PresenceMode_Allowed_Precomfort.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Night.Checked = false;
                Chb_PresenceMode_Allowed_Precomfort.Checked = false;
            }

            // Depression, Economy
            if ((datavystup0 & 0x4) > 0)
            {
                Chb_PresenceMode_Allowed_Depression.Checked = true;
                Chb_PresenceMode_Allowed_Economy.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Depression.Checked = false;
                Chb_PresenceMode_Allowed_Economy.Checked = false;
            }

            // Auto
            if ((datavystup0 & 0x8) > 0)
            {
                Chb_PresenceMode_Allowed_Auto.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Auto.Checked = false;
            }

            // Party
            if ((datavystup0 & 0x10) > 0)
            {
                Chb_PresenceMode_Allowed_Party.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Party.Checked = false;
            }
        }
        /// <summary>
        /// Reads one word from the block starting at 44. Each bit from 0x1 to 0x100, plus 0x400,
        /// sets one edit-mode checkbox. For example 0x0103 checks TempCorrection, DayTemp and
        /// PresenceMode and clears the rest.
        /// </summary>
        private void allowedoperationsmodes()
        {

            CreateAndRegisterVariables100(44, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes vystups;
            long datavystup0 = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.USExtractedValue, out vystups, ValueTransformation.SignedExtended);

            // R_MV_SERVICE_CAPABILITIES_EDIT_MODES //TempCorrection
            if ((datavystup0 & 0x1) > 0)
            {
                Chb_EditModes_TempCorrection.Checked = true;
            }
            else
            {
                Chb_EditModes_TempCorrection.Checked = false;
            }
            // R_MV_SERVICE_CAPABILITIES_EDIT_MODES //DayTemp
            if ((datavystup0 & 0x2) > 0)
            {
                Chb_EditModes_DayTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_DayTemp.Checked = false;
            }
            // R_MV_SERVICE_CAPABILITIES_EDIT_MODES //NightTemp
            if ((datavystup0 & 0x4) > 0)
            {
                Chb_EditModes_NightTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_NightTemp.Checked = false;
            }
            // R_MV_SERVICE_CAPABILITIES_EDIT_MODES //DepressTemp
            if ((datavystup0 & 0x8) > 0)
            {
                Chb_EditModes_DepressTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_DepressTemp.Checked = false;
            }
            // R_MV_SERVICE_CAPABILITIES_EDIT_MODES //CoolingDayTemp
            if ((datavystup0 & 0x10) > 0)
            {
                Chb_EditModes_CoolingDayTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_CoolingDayTemp.Checked = false;
            }
            // R_MV_SERVICE_CAPABILITIES_EDIT_MODES //CoolingNightTemp
            if ((datavystup0 & 0x20) > 0)
            {
                Chb_EditModes_CoolingNightTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_CoolingNightTemp.Checked = false;
            }
            // R_MV_SERVICE_CAPABILITIES_EDIT_MODES //CoolingDepressTemp
            if ((datavystup0 & 0x40) > 0)
            {
                Chb_EditModes_CoolingDepressTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_CoolingDepressTemp.Checked = false;
            }
            // R_MV_SERVICE_CAPABILITIES_EDIT_MODES //Time
            if ((datavystup0 & 0x80) > 0)
            {
                Chb_EditModes_Time.Checked = true;
            }
            else
            {
                Chb_EditModes_Time.Checked = false;
            }
            // R_MV_SERVICE_CAPABILITIES_EDIT_MODES //PresenceMode
            if ((datavystup0 & 0x100) > 0)
            {
                Chb_EditModes_PresenceMode.Checked = true;
            }
            else
            {
                Chb_EditModes_PresenceMode.Checked = false;
            }
            // R_MV_SERVICE_CAPABILITIES_EDIT_MODES //TimeProgram
            if ((datavystup0 & 0x400) > 0)
            {
                Chb_EditModes_TimeProgram.Checked = true;
            }
            else
            {
                Chb_EditModes_TimeProgram.Checked = false;
            }
        }
        /// <summary>
        /// Clears allowwrite itself and does not restore it; the caller in
        /// tabControl1_SelectedIndexChanged sets it back to true after the remaining readers.
        /// </summary>
        private void presencemode()
        {
            allowwrite = false;
            CreateAndRegisterVariables100(25, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes vystups;
            long datavystup0 = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.USExtractedValue, out vystups, ValueTransformation.SignedExtended);
            // Bit 0x1 of the block-25 word picks which pair of group boxes is enabled: set enables
            // the Day pair, clear enables the Night pair. Exactly one pair is enabled either way.
            if ((datavystup0 & 0x1) > 0)
            {
                groupBox10.Enabled = true;	// Set_Day
                groupBox9.Enabled = false;	// Set_Night
                groupBox13.Enabled = true;	// Act_Day	
                groupBox12.Enabled = false;	// Act_Night
            }
            else
            {
                groupBox9.Enabled = true;	// Set_Night
                groupBox10.Enabled = false;	// Set_Day		
                groupBox12.Enabled = true;	// Act_Night
                groupBox13.Enabled = false;	// Act_Day
            }
        }

        /// <summary>
        /// Loads the page that was just selected; indices outside 0 to 6 read nothing. The
        /// independent if checks mean only the branch matching the current index runs. Each reader
        /// re-registers its own block, so on page 0 the three readers run one after another, each
        /// decoding before the next replaces m100Variables.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                allowwrite = false;
                presencemode();
                allowedmodes();
                setmodes();
                allowwrite = true;
            }
            if (tabControl1.SelectedIndex == 1)
            {
                allowwrite = false;
                allowedoperationsmodes();
                allowwrite = true;
            }
            if (tabControl1.SelectedIndex == 2)
            {
                allowwrite = false;
                readnastaveni();
                allowwrite = true;
            }
            if (tabControl1.SelectedIndex == 3)
            {
                // Page 3 calls temperature without changing allowwrite, so the flag keeps its
                // current value during this read.
                temperature();
            }
            if (tabControl1.SelectedIndex == 4)
            {
                // Outputs
                allowwrite = false;
                outputs();
                allowwrite = true;
            }
            if (tabControl1.SelectedIndex == 5)
            {
                // Serial Port Settings
                allowwrite = false;
                serialport();
                allowwrite = true;
            }
            if (tabControl1.SelectedIndex == 6)
            {
                // Inputs
                allowwrite = false;
                inputss();
                allowwrite = true;
            }
        }
        /// <summary>
        /// Loads the inner tab's page: 0 shows the allowed modes and 1 the set modes. Each is
        /// wrapped in allowwrite false/true so loading does not trigger writes.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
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
        /// The five relay buttons pass one distinct bit each to SetRelayValue: 0x1 heat, 0x2 cool,
        /// and 0x4, 0x8, 0x10 for fans 1 to 3.
        /// </summary>
        private void btoutheat_Click(object sender, EventArgs e)
        {
            SetRelayValue(0x1);
        }
        private void btoutcool_Click(object sender, EventArgs e)
        {
            SetRelayValue(0x2);
        }
        private void btoutfan1_Click(object sender, EventArgs e)
        {
            SetRelayValue(0x4);
        }
        private void btoutfan2_Click(object sender, EventArgs e)
        {
            SetRelayValue(0x8);
        }
        private void btoutfan3_Click(object sender, EventArgs e)
        {
            SetRelayValue(0x10);
        }
    }
}
