/*
 * Drives the UC120 module window: a timer tick polls live registers and the tab handlers load one
 * settings page at a time. The tick goes through a reused Register object, reading channel at
 * realadresamoduluUC120 register by register, and shows status bits, the digital input, BCD-coded
 * RTC time, PID outputs, temperatures, mode and run hours, passing some of the same text on to
 * popls. Each settings page calls CreateAndRegisterVariables100 and then mDriver.UpdateItem before
 * reading m100Variables, and turns bits into checkbox, radio button and enabled states. Most page
 * loads run with allowwrite false, so the baud-rate handler does not write while a page is being
 * filled. The remaining handlers send writes through SetMaskValue and SetRelayValue, open
 * FormRegisterList, and switch the window between a narrow and a wide fixed size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;

namespace Caldelio
{
    public partial class FormUC120 : Form
    {
        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)//Form with directory of module register
        {
            // Opens the register list without blocking this form; the two menu handlers differ
            // only in the final flag, false here and true for the settings-file item.
            FormRegisterList frmRegList = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUC120, channel, false);
            frmRegList.Show();
        }

        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)//Form with directory of module register
        {
            // Same constructor arguments as the register-file item except the last flag, which is
            // true here; Show is non-modal, so several lists can be open at once.
            FormRegisterList frmRegList = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUC120, channel, true);
            frmRegList.Show();
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Re-reads the settings first, then runs both tab handlers with the current
            // selections, so whichever pages are showing are filled again from the module.
            readsettings();
            tabControl1_SelectedIndexChanged(sender, e);
            tabControl2_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// The enlarged height of 630 and the initialization group box are used only when
        /// Galsavel.FormMain.heslo equals 1.
        /// </summary>
        private void PbMaxSize_Click(object sender, EventArgs e)//Maximalize
        {
            // Setting MaximumSize and MinimumSize to the same value fixes the window at that size;
            // 725x510 is the wide layout, which the block below may replace.
            MaximumSize = new System.Drawing.Size(725, 510);
            MinimumSize = new System.Drawing.Size(725, 510);

            PbMaxSize.Visible = false;
            PbMinSize.Visible = true;

            if (Galsavel.FormMain.heslo == 1)
            {
                // Overrides the size set just above, so with heslo equal to 1 the window ends at
                // 725x630 rather than 725x510.
                MaximumSize = new System.Drawing.Size(725, 630);
                MinimumSize = new System.Drawing.Size(725, 630);
                GbInitialization.Visible = true;
            }
        }

        private void PbMinSize_Click(object sender, EventArgs e)//Minimalize
        {
            // Narrow fixed layout of 320x510; the initialization box is hidden whatever heslo
            // holds, so a later widening shows it again only when heslo is 1.
            MaximumSize = new System.Drawing.Size(320, 510);
            MinimumSize = new System.Drawing.Size(320, 510);

            PbMinSize.Visible = false;
            PbMaxSize.Visible = true;

            GbInitialization.Visible = false;
        }

        /// <summary>
        /// Each tick reads about a dozen registers in sequence through one Register object; every
        /// LongValue read below reflects the most recent Update call, so moving a read above its
        /// Update would show the previous register's value.
        /// </summary>
        private void ReadingTimer_Tick(object sender, EventArgs e)//timer readnow
        {
            //variable reading - 1s

            double secondvalue;
            double minutevalue;
            double hourvalue;
            double weekday;
            double dayvalue;
            double monthvalue;
            double yearvalue;

            //--general variables

            Register regVariables = new Register(channel, realadresamoduluUC120, 3);
            Popis popls = new Popis();

            // regVariables was just created for register 3; its ErrorValue of 1 only changes the
            // status text, and the bit tests below still run on whatever LongValue holds.
            if (regVariables.ErrorValue == 1)
            {
                toolStripStatusSTATUS.Text = "Disconnected!";
            }
            else
            {
                toolStripStatusSTATUS.Text = "Connected...";
            }

            // Bit 0x100 of register 3 shows or hides the INIT label; bit 0x8000 below does the
            // same for the COMMISSIONING label.
            if ((regVariables.LongValue & 0x100) == 0)
            {
                toolStripStatusINIT.Visible = false;
            }
            else
            {
                toolStripStatusINIT.Visible = true;
            }

            if ((regVariables.LongValue & 0x8000) > 0)
            {
                toolStripStatusCOMMISSIONING.Visible = true;
            }
            else
            {
                toolStripStatusCOMMISSIONING.Visible = false;
            }

            regVariables.Update(channel, realadresamoduluUC120, 7); //digital inputs state

            // Bit 0x100 of register 7 colours btdi1 green and sends "1" with the number 0 to
            // popls; with the bit clear the colour returns to the default and "0" is sent.
            if ((regVariables.LongValue & 0x100) > 0)
            {
                btdi1.BackColor = Color.LightGreen;
                popls.Update(channel, realadresamoduluUC120, "1", 0);
            }
            else
            {
                btdi1.BackColor = Color.Empty;
                popls.Update(channel, realadresamoduluUC120, "0", 0);
            }

            //datum a čas RTC - 1s

            regVariables.Update(channel, realadresamoduluUC120, 49);//second and minute - BCD

            // Each nibble holds one decimal digit: the low byte carries seconds and the high byte
            // minutes. For LongValue 0x3745, seconds = 5 + 4*10 = 45 and minutes = 7 + 3*10 = 37.
            secondvalue = (regVariables.LongValue & 0xf) + (((regVariables.LongValue & 0xf0) >> 4) * 10);

            // Seconds and minutes are padded to two digits; the hour below is not, so 9 h 5 min 7
            // s shows as 9:05:07.
            if (secondvalue < 10)
            {
                cassec = "0" + Convert.ToString(secondvalue);
            }
            else
            {
                cassec = Convert.ToString(secondvalue);
            }

            minutevalue = ((regVariables.LongValue & 0xf00) >> 8) + (((regVariables.LongValue & 0xf000) >> 12) * 10);

            if (minutevalue < 10)
            {
                casmin = "0" + Convert.ToString(minutevalue);
            }
            else
            {
                casmin = Convert.ToString(minutevalue);
            }

            regVariables.Update(channel, realadresamoduluUC120, 50); //hour and day of week - BCD

            // Register 50 uses the same BCD layout: hour in the low byte, weekday digit in the
            // high byte.
            hourvalue = (regVariables.LongValue & 0xf) + (((regVariables.LongValue & 0xf0) >> 4) * 10);

            Tb_RTC_Time.Text = Convert.ToString(hourvalue) + ":" + casmin + ":" + cassec;

            weekday = ((regVariables.LongValue & 0xf00) >> 8) + (((regVariables.LongValue & 0xf000) >> 12) * 10);

            regVariables.Update(channel, realadresamoduluUC120, 51); //date - BCD

            // Register 51 holds the day in the low byte and the month in the high byte, both BCD;
            // 0x1231 gives day 31 and month 12.
            dayvalue = (regVariables.LongValue & 0xf) + (((regVariables.LongValue & 0xf0) >> 4) * 10);
            monthvalue = ((regVariables.LongValue & 0xf00) >> 8) + (((regVariables.LongValue & 0xf000) >> 12) * 10);

            regVariables.Update(channel, realadresamoduluUC120, 52); //year - BCD

            // Only the low byte of register 52 is decoded, as two BCD digits that are added to
            // 2000 below, so 0x24 becomes year 2024.
            yearvalue = (regVariables.LongValue & 0xf) + (((regVariables.LongValue & 0xf0) >> 4) * 10);

            // Weekday codes 1 to 7 map Monday to Sunday; any other value leaves Tb_RTC_Day showing
            // the last day written.
            if (weekday == 1)
            {
                Tb_RTC_Day.Text = "Monday";
            }
            else if (weekday == 2)
            {
                Tb_RTC_Day.Text = "Tuesday";
            }
            else if (weekday == 3)
            {
                Tb_RTC_Day.Text = "Wednesday";
            }
            else if (weekday == 4)
            {
                Tb_RTC_Day.Text = "Thursday";
            }
            else if (weekday == 5)
            {
                Tb_RTC_Day.Text = "Friday";
            }
            else if (weekday == 6)
            {
                Tb_RTC_Day.Text = "Saturday";
            }
            else if (weekday == 7)
            {
                Tb_RTC_Day.Text = "Sunday";
            }

            // Day and month have no zero padding, so 5 March of year 0x24 shows as 5.3.2024.
            Tb_RTC_Date.Text = (Convert.ToString(dayvalue) + "." + Convert.ToString(monthvalue) + "." + Convert.ToString(2000 + yearvalue));

            // While the box is ticked, every tick copies the PC clock into the synchronize fields.
            // DayOfWeek.ToString gives the English enum name, such as "Monday".
            if (Chb_RTC_SynchronizePCTime.Checked == true)
            {
                TbSynchronizeSeconds.Text = DateTime.Now.Second.ToString();
                TbSynchronizeMinute.Text = DateTime.Now.Minute.ToString();
                TbSynchronizeHour.Text = DateTime.Now.Hour.ToString();
                TbSynchronizeDaynumber.Text = DateTime.Now.Day.ToString();
                TbSynchronizeMonth.Text = DateTime.Now.Month.ToString();
                TbSynchronizeYear.Text = DateTime.Now.Year.ToString();
                CbSynchronizeDay.Text = DateTime.Now.DayOfWeek.ToString();
            }

            //feedback variables

            regVariables.Update(channel, realadresamoduluUC120, 8); //PID Heating (0..100%)
            // The low byte of register 8 is taken as a signed byte: 0x64 shows as 100%, while 0xC8
            // would show as -56%.
            long valueheat = (Int16)(regVariables.LongValue) & 0xff;
            sbyte actingheat = (sbyte)valueheat;
            TbPIDHeat.Text = Convert.ToString(actingheat) + "%";
            popls.Update(channel, realadresamoduluUC120, Convert.ToString(actingheat), 7);

            // Register 8 is read a second time for the high byte. The Int16 cast sign-extends, but
            // the 0xff00 mask keeps only bits 8 to 15, so 0xC8xx shifts down to 200 and then casts
            // to sbyte -56.
            regVariables.Update(channel, realadresamoduluUC120, 8); //PID Cooling (0..100%)
            long valuecool = (Int16)(regVariables.LongValue) & 0xff00;
            valuecool = valuecool >> 8;
            sbyte actingcool = (sbyte)valuecool;
            TbPIDCool.Text = Convert.ToString(actingcool) + "%";
            popls.Update(channel, realadresamoduluUC120, Convert.ToString(actingcool), 8);

            regVariables.Update(channel, realadresamoduluUC120, 21); //Actual temperature °C
            long valuetempact = (Int16)(regVariables.LongValue);//read real temperature by 0.01°C
            // ~v + 1 equals -v, and dividing by -100 cancels the sign, so the result is the signed
            // raw value in hundredths. 2150 gives 21.50, and raw 0xFF9C casts to -100 and gives
            // -1.00.
            double actualvaluetemp = (Convert.ToDouble(~valuetempact + 1)) / -100;
            TbActTemp.Text = String.Format("{0:F2}", actualvaluetemp) + "°C";
            popls.Update(channel, realadresamoduluUC120, String.Format("{0:F2}", actualvaluetemp), 11);

            // Register 22 uses the same signed hundredths scaling as register 21, but the text box
            // gets no unit suffix here.
            regVariables.Update(channel, realadresamoduluUC120, 22); //Outside temperature °C
            long valueOutsidetemp = (Int16)(regVariables.LongValue);//read real actual aussentemperature by 0.01Celsius
            double actualOutsidevaluetemp = (Convert.ToDouble(~valueOutsidetemp + 1)) / -100;
            TbOutsideTemp.Text = String.Format("{0:F2}", actualOutsidevaluetemp);
            popls.Update(channel, realadresamoduluUC120, String.Format("{0:F2}", actualOutsidevaluetemp), 12);

            regVariables.Update(channel, realadresamoduluUC120, 25); //Actual mode
            // The first set bit wins, in the order 0x1, 0x2, 0x4; if none of the three is set,
            // TbActMode keeps its previous text.
            if ((regVariables.LongValue & 0x1) > 0)
            {
                TbActMode.Text = "Comfort/Day";
            }
            else if ((regVariables.LongValue & 0x2) > 0)
            {
                TbActMode.Text = "Precomfort/Night";
            }
            else if ((regVariables.LongValue & 0x4) > 0)
            {
                TbActMode.Text = "Economy/Depress";
            }

            // The two setpoints and the correction use the same signed hundredths decoding; unlike
            // the readings above, they are only shown and not passed to popls.
            regVariables.Update(channel, realadresamoduluUC120, 13); //Setpoint heating /°C
            long valuetemp = (Int16)(regVariables.LongValue);//read value of temperature by 0.01°C
            double actualvalue = (Convert.ToDouble(~valuetemp + 1)) / -100;
            TbSetptHeat.Text = String.Format("{0:F2}", actualvalue) + "°C";

            regVariables.Update(channel, realadresamoduluUC120, 14); //Setpoint cooling /°C
            long valuetemp1 = (Int16)(regVariables.LongValue);//read value of temperature by 0.01°C
            double actualvalue1 = (Convert.ToDouble(~valuetemp1 + 1)) / -100;
            TbSetptCool.Text = String.Format("{0:F2}", actualvalue1) + "°C";

            regVariables.Update(channel, realadresamoduluUC120, 12); //Temperature correction
            long valuetemp2 = (Int16)(regVariables.LongValue);//read value of temperature by 0.01°C
            double actualvalue2 = (Convert.ToDouble(~valuetemp2 + 1)) / -100;
            TbSetTempCorr.Text = String.Format("{0:F2}", actualvalue2) + "°C";

            //runtime

            regVariables.Update(channel, realadresamoduluUC120, 1000);
            // Register 1000 is the low 16 bits and register 1001 the high 16 bits of the run-hour
            // counter. 1001 = 2 and 1000 = 5 give 2*65536 + 5 = 131077.
            long valueRT1 = (regVariables.LongValue);//read operation hour value
            regVariables.Update(channel, realadresamoduluUC120, 1001);
            long valueRT2 = (regVariables.LongValue << 16);//read operation hour value
            toolStripStatusUPTIME.Text = Convert.ToString(valueRT1 + valueRT2);//summary value

        }

        private void CbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The write happens only while allowwrite is true; the tab loaders clear it while they
            // fill controls, so setting the combo text during a page load does not send a value.
            if (allowwrite == true)
            {
                // Each rate text sets br to a code from 10 for 1200 up to 17 for 115200; a text
                // matching none of them leaves br unchanged, and that value is still written
                // below.
                if (CbBaudrate.Text == "1200")
                {
                    br = 10;
                }
                if (CbBaudrate.Text == "2400")
                {
                    br = 11;
                }
                if (CbBaudrate.Text == "4800")
                {
                    br = 12;
                }
                if (CbBaudrate.Text == "9600")
                {
                    br = 13;
                }
                if (CbBaudrate.Text == "19200")
                {
                    br = 14;
                }
                if (CbBaudrate.Text == "38400")
                {
                    br = 15;
                }
                if (CbBaudrate.Text == "57600")
                {
                    br = 16;
                }
                if (CbBaudrate.Text == "115200")
                {
                    br = 17;
                }

                // The code goes into the high byte, matching the 0xff00 mask passed next: code 13
                // gives 0x0D00.
                ushort wBaudrate = (ushort)(br << 8);
                SetMaskValue(0xff00, wBaudrate, 3);
                CbBaudrate.BackColor = System.Drawing.SystemColors.Window;
            }
        }

        private void iniceprom()
        {
            // Same SetMaskValue call shape as the baud-rate handler, with 0x01 as both of the
            // first two arguments and 2 as the last.
            SetMaskValue(0x01, 0x01, 2);
        }

        private void temperature()
        {
            // CreateAndRegisterVariables100 and mDriver.UpdateItem must both run before
            // m100Variables is read; this first block reads indexes 0 and 3 to 8.
            CreateAndRegisterVariables100(11, 9);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes Attributes;

            // Each value is cast to Int16 so it keeps its sign, then divided by 100: raw -250
            // shows as -2.50.
            long rawTempCorrection = (Int16)((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Actual, out Attributes, ValueTransformation.NoTransformation);
            double tempCorrection = Convert.ToDouble(rawTempCorrection) / 100;
            Tb_Temperature_SetTempCorrection.Text = String.Format("{0:F2}", tempCorrection);

            long rawDayHeating = (Int16)((CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.Actual, out Attributes, ValueTransformation.NoTransformation);
            double dayHeating = Convert.ToDouble(rawDayHeating) / 100;
            Tb_Temperature_SetDayHeatingTemp.Text = String.Format("{0:F2}", dayHeating);

            long rawNightHeating = (Int16)((CommunicationVariable)m100Variables[4]).GetInt64(ValueSelection.Actual, out Attributes, ValueTransformation.NoTransformation);
            double nightHeating = Convert.ToDouble(rawNightHeating) / 100;
            Tb_Temperature_SetNightHeatingTemp.Text = String.Format("{0:F2}", nightHeating);

            long rawDepressionHeating = (Int16)((CommunicationVariable)m100Variables[5]).GetInt64(ValueSelection.Actual, out Attributes, ValueTransformation.NoTransformation);
            double depressionHeating = Convert.ToDouble(rawDepressionHeating) / 100;
            Tb_Temperature_SetDepressionHeatingTemp.Text = String.Format("{0:F2}", depressionHeating);

            long rawDayCooling = (Int16)((CommunicationVariable)m100Variables[6]).GetInt64(ValueSelection.Actual, out Attributes, ValueTransformation.NoTransformation);
            double dayCooling = Convert.ToDouble(rawDayCooling) / 100;
            Tb_Temperature_SetDayCoolingTemp.Text = String.Format("{0:F2}", dayCooling);

            long rawNightCooling = (Int16)((CommunicationVariable)m100Variables[7]).GetInt64(ValueSelection.Actual, out Attributes, ValueTransformation.NoTransformation);
            double nightCooling = Convert.ToDouble(rawNightCooling) / 100;
            Tb_Temperature_SetNightCoolingTemp.Text = String.Format("{0:F2}", nightCooling);

            long rawDepressionCooling = (Int16)((CommunicationVariable)m100Variables[8]).GetInt64(ValueSelection.Actual, out Attributes, ValueTransformation.NoTransformation);
            double depressionCooling = Convert.ToDouble(rawDepressionCooling) / 100;
            Tb_Temperature_SetDepressionCoolingTemp.Text = String.Format("{0:F2}", depressionCooling);

            //--------------------------------------------------------

            CreateAndRegisterVariables100(32, 7);
            // m100Variables is read again from index 0 after the second
            // CreateAndRegisterVariables100 and update, this time for indexes 0 to 3.
            mDriver.UpdateItem(mStatusItem);

            long rawMinCorrection = (Int16)((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Actual, out Attributes, ValueTransformation.NoTransformation);
            // The minimum correction is divided by -100 instead of 100, so its sign is flipped:
            // raw 150 shows as -1.50. The shown text is also saved in valueminreltempcorr.
            double minCorrection = Convert.ToDouble(rawMinCorrection) / -100;
            Tb_Temperature_MinRelativeTempCorrection.Text = String.Format("{0:F2}", minCorrection);
            valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;

            long rawMaxCorrection = (Int16)((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.Actual, out Attributes, ValueTransformation.NoTransformation);
            double maxCorrection = Convert.ToDouble(rawMaxCorrection) / 100;
            Tb_Temperature_MaxRelativeTempCorrection.Text = String.Format("{0:F2}", maxCorrection);
            // The formatted maximum is saved in valuemaxreltempcorr exactly as displayed, two
            // decimals included.
            valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text;

            long rawMinUserTemp = (Int16)((CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.Actual, out Attributes, ValueTransformation.NoTransformation);
            double minUserTemp = Convert.ToDouble(rawMinUserTemp) / 100;
            Tb_Temperature_MinUserSettingsTemp.Text = String.Format("{0:F2}", minUserTemp);

            long rawMaxUserTemp = (Int16)((CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.Actual, out Attributes, ValueTransformation.NoTransformation);
            double maxUserTemp = Convert.ToDouble(rawMaxUserTemp) / 100;
            Tb_Temperature_MaxUserSettingsTemp.Text = String.Format("{0:F2}", maxUserTemp);
        }

        private void outputs()
        {
            CreateAndRegisterVariables100(9, 2);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes Attributes;

            // Bit 0x2 of the first value ticks the manual overheat box; the low byte of the second
            // value is shown in decimal, so 0x1234 shows as 52.
            long x = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Actual, out Attributes, ValueTransformation.NoTransformation);
            if ((x & 0x2) > 0)
            {
                Tb_Outputs_ManualOverheat.Checked = true;
            }
            else
            {
                Tb_Outputs_ManualOverheat.Checked = false;
            }

            long y = ((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.Actual, out Attributes, ValueTransformation.NoTransformation);
            Tb_Outputs_ManualOverheat_Value.Text = Convert.ToString((y & 0xff));
        }

        private void serialport()
        {
            CreateAndRegisterVariables100(4, 1);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes Attributes;

            long y = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Actual, out Attributes, ValueTransformation.NoTransformation);
            // The checks run in order and each overwrites the last: if both 0x01 and 0x02 are set,
            // "Odd" is shown because it is assigned second.
            if ((y & 0x01) > 0)
            {
                CbSerialPortSettingsParity.Text = "Even";
            }
            if ((y & 0x02) > 0)
            {
                CbSerialPortSettingsParity.Text = "Odd";
            }
            // None is chosen when neither parity bit is set, whatever the stop bit (0x04) holds.
            if ((y & 0x03) == 0x00)
            {
                CbSerialPortSettingsParity.Text = "None";
            }
            // Bit 0x04 alone decides the stop bits, independent of the parity bits.
            if ((y & 0x04) > 0)
            {
                CbSerialPortSettingsStopBits.Text = "Two";
            }
            if ((y & 0x04) == 0x00)
            {
                CbSerialPortSettingsStopBits.Text = "One";
            }
        }

        private void inputss()
        {
            CreateAndRegisterVariables100(25, 1);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes Attributes;

            long y = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Actual, out Attributes, ValueTransformation.NoTransformation);
            // The same register that presencemode reads is used here: bit 0x0100 sets the
            // regulation text and bit 0x0400 sets the normal-state text.
            if ((y & 0x0100) > 0)
            {
                CbInputsDI1regulationDI1.Text = "Regulation enable";
            }
            else
            {
                CbInputsDI1regulationDI1.Text = "Regulation disable";
            }
            if ((y & 0x0400) > 0)
            {
                CbInputsNormalStateDI1.Text = "Normally open";
            }
            else
            {
                CbInputsNormalStateDI1.Text = "Normally close";
            }
        }

        private void setmodes()
        {
            CreateAndRegisterVariables100(45, 1);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes Attributes;

            //presence mode control
            long x = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Actual, out Attributes, ValueTransformation.NoTransformation);
            // Each bit of the first value enables or disables one group of radio buttons and
            // picture boxes. Comfort and Day share 0x1, Precomfort and Night share 0x2, Economy
            // and Depression share 0x4, then Auto is 0x8 and Party is 0x10.
            if ((x & 0x1) > 0)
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

            if ((x & 0x2) > 0)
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

            if ((x & 0x4) > 0)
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

            if ((x & 0x8) > 0)
            {
                Rb_PresenceMode_SET_Auto.Enabled = true;
                pictureBox8.Enabled = true;
            }
            else
            {
                Rb_PresenceMode_SET_Auto.Enabled = false;
                pictureBox8.Enabled = false;
            }

            if ((x & 0x10) > 0)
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

            // The second read uses the same bit pairing, this time to set Checked instead of
            // Enabled, so a mode can show as selected while its button is disabled.
            CreateAndRegisterVariables100(22, 1);
            mDriver.UpdateItem(mStatusItem);

            long y = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Actual, out Attributes, ValueTransformation.NoTransformation);
            if ((y & 0x1) > 0)
            {
                Rb_PresenceMode_SET_Comfort.Checked = true;
                Rb_PresenceMode_SET_Day.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Comfort.Checked = false;
                Rb_PresenceMode_SET_Day.Checked = false;
            }

            if ((y & 0x2) > 0)
            {
                Rb_PresenceMode_SET_Precomfort.Checked = true;
                Rb_PresenceMode_SET_Night.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Precomfort.Checked = false;
                Rb_PresenceMode_SET_Night.Checked = false;
            }

            if ((y & 0x4) > 0)
            {
                Rb_PresenceMode_SET_Economy.Checked = true;
                Rb_PresenceMode_SET_Depression.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Economy.Checked = false;
                Rb_PresenceMode_SET_Depression.Checked = false;
            }

            if ((y & 0x8) > 0)
            {
                Rb_PresenceMode_SET_Auto.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Auto.Checked = false;
            }

            if ((y & 0x10) > 0)
            {
                Rb_PresenceMode_SET_Party.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Party.Checked = false;
            }
        }

        private void allowedmodes()
        {
            CreateAndRegisterVariables100(45, 1);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes Attributes;

            //presence mode control
            long x = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Actual, out Attributes, ValueTransformation.NoTransformation);
            // Uses the same bit-to-mode pairing as setmodes, applied to the allowed-mode
            // checkboxes; each bit sets both boxes of its pair together.
            if ((x & 0x1) > 0)
            {
                Chb_PresenceMode_Allowed_Comfort.Checked = true;
                Chb_PresenceMode_Allowed_Day.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Comfort.Checked = false;
                Chb_PresenceMode_Allowed_Day.Checked = false;
            }

            if ((x & 0x2) > 0)
            {
                Chb_PresenceMode_Allowed_Night.Checked = true;
                Chb_PresenceMode_Allowed_Precomfort.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Night.Checked = false;
                Chb_PresenceMode_Allowed_Precomfort.Checked = false;
            }

            if ((x & 0x4) > 0)
            {
                Chb_PresenceMode_Allowed_Depression.Checked = true;
                Chb_PresenceMode_Allowed_Economy.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Depression.Checked = false;
                Chb_PresenceMode_Allowed_Economy.Checked = false;
            }

            if ((x & 0x8) > 0)
            {
                Chb_PresenceMode_Allowed_Auto.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Auto.Checked = false;
            }

            if ((x & 0x10) > 0)
            {
                Chb_PresenceMode_Allowed_Party.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Party.Checked = false;
            }

        }

        private void allowedoperationsmodes()
        {
            CreateAndRegisterVariables100(44, 1);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes Attributes;

            //edit allowed modes
            long x = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Actual, out Attributes, ValueTransformation.NoTransformation);
            // Bits 0x1 through 0x100 and 0x400 each drive one edit-permission checkbox; bit 0x200
            // is not read here.
            if ((x & 0x1) > 0)
            {
                Chb_EditModes_TempCorrection.Checked = true;
            }
            else
            {
                Chb_EditModes_TempCorrection.Checked = false;
            }
            if ((x & 0x2) > 0)
            {
                Chb_EditModes_DayTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_DayTemp.Checked = false;
            }
            if ((x & 0x4) > 0)
            {
                Chb_EditModes_NightTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_NightTemp.Checked = false;
            }
            if ((x & 0x8) > 0)
            {
                Chb_EditModes_DepressTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_DepressTemp.Checked = false;
            }
            if ((x & 0x10) > 0)
            {
                Chb_EditModes_CoolingDayTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_CoolingDayTemp.Checked = false;
            }
            if ((x & 0x20) > 0)
            {
                Chb_EditModes_CoolingNightTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_CoolingNightTemp.Checked = false;
            }
            if ((x & 0x40) > 0)
            {
                Chb_EditModes_CoolingDepressTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_CoolingDepressTemp.Checked = false;
            }
            if ((x & 0x80) > 0)
            {
                Chb_EditModes_Time.Checked = true;
            }
            else
            {
                Chb_EditModes_Time.Checked = false;
            }
            if ((x & 0x100) > 0)
            {
                Chb_EditModes_PresenceMode.Checked = true;
            }
            else
            {
                Chb_EditModes_PresenceMode.Checked = false;
            }
            if ((x & 0x400) > 0)
            {
                Chb_EditModes_TimeProgram.Checked = true;
            }
            else
            {
                Chb_EditModes_TimeProgram.Checked = false;
            }
        }

        private void presencemode()
        {
            allowwrite = false;

            CreateAndRegisterVariables100(25, 1);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes Attributes;
            //Tlačítko komfort/útlum - jaký režim
            long y = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Actual, out Attributes, ValueTransformation.NoTransformation);

            // Bit 0x1 picks which box of each pair is enabled: set enables groupBox10 and
            // groupBox13, clear enables groupBox9 and groupBox12, so exactly one of each pair is
            // active.
            if ((y & 0x1) > 0)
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

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index checks are separate ifs, but only one can match the current index. Each
            // load is wrapped in allowwrite false then true, so the change handlers it triggers do
            // not write.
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

            // This page is loaded without touching allowwrite, so it keeps whatever value it
            // already had.
            if (tabControl1.SelectedIndex == 3)
            {
                //registers for profile temperature
                temperature();
            }

            if (tabControl1.SelectedIndex == 4)
            {
                allowwrite = false;
                outputs();
                allowwrite = true;
            }

            if (tabControl1.SelectedIndex == 5)
            {
                //registers for serial port settings
                allowwrite = false;
                serialport();
                allowwrite = true;
            }

            if (tabControl1.SelectedIndex == 6)
            {
                //registers for input1
                allowwrite = false;
                inputss();
                allowwrite = true;
            }
        }

        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The inner tab control reloads only its own page; index 0 shows the allowed-mode
            // checkboxes and index 1 the set-mode radio buttons.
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

        private void btoutheat_Click(object sender, EventArgs e)
        {
            // The five relay buttons each pass one bit: heat 0x01, cool 0x02, then fan1 to fan3 as
            // 0x04, 0x08 and 0x10.
            SetRelayValue(0x01);
        }

        private void btoutcool_Click(object sender, EventArgs e)
        {
            SetRelayValue(0x02);
        }

        private void btoutfan1_Click(object sender, EventArgs e)
        {
            SetRelayValue(0x04);
        }

        private void btoutfan2_Click(object sender, EventArgs e)
        {
            SetRelayValue(0x08);
        }

        private void btoutfan3_Click(object sender, EventArgs e)
        {
            SetRelayValue(0x10);
        }
    }
}
