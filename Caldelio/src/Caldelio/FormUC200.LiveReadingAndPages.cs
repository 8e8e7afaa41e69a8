/*
 * Drives the live view and settings pages of a form for one module, addressed by
 * realadresamoduluUC200 on channel. A timer tick polls status, input, output, temperature, mode,
 * clock and uptime registers through one Register object. It decodes bit flags, signed hundredths
 * and BCD fields into controls, and mirrors several results to a Popis object by index. Each page
 * loader rebuilds a block with CreateAndRegisterVariables100, refreshes it through
 * mDriver.UpdateItem, then reads m100Variables entries into text, check and enable states. Writes
 * go out through SetMaskValue with a mask, a value and a register number, and the baud-rate write
 * is gated by the shared allowwrite flag that presencemode clears.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using Galsavel;



namespace Caldelio
{
    public partial class FormUC200 : System.Windows.Forms.Form
    {
        #region Key definitions
        /// <summary>
        /// Opens a FormRegisterList for the current module and channel with its last argument
        /// false; openSettingFileToolStripMenuItem_Click passes true instead, which is the only
        /// difference between the two handlers. Show opens the window modeless, so this form stays
        /// usable while it is open.
        /// </summary>
        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegisterList RegList = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUC200, channel, false);
            RegList.Show();
        }

        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegisterList RegList = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUC200, channel, true);
            RegList.Show();
        }

        /// <summary>
        /// Reloads the settings first and then re-runs both tab selection handlers with the same
        /// sender and arguments, so the pages selected on each tab control are read again without
        /// the user switching tabs.
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            readsettings();
            tabControl1_SelectedIndexChanged(sender, e);
            tabControl2_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Setting MaximumSize and MinimumSize to the same value fixes the window size so the user
        /// cannot drag it. The wide layout is 725 by 515; when FormMain.heslo equals 1 both limits
        /// are raised to 725 by 630 to make room for GbInitialization, which is only shown in that
        /// case. The two picture boxes swap visibility so only the opposite action is offered.
        /// </summary>
        private void PbMaxSize_Click(object sender, EventArgs e)
        {
            this.MaximumSize = new Size(725, 515);
            this.MinimumSize = new Size(725, 515);
            PbMaxSize.Visible = false;
            PbMinSize.Visible = true;
            
            if (FormMain.heslo == 1)
            {
                this.MaximumSize = new Size(725, 630);
                this.MinimumSize = new Size(725, 630);
                GbInitialization.Visible = true;
            }
            
        }

        /// <summary>
        /// Narrows to a fixed 320 by 515 and hides GbInitialization whatever FormMain.heslo holds,
        /// so the initialization group only reappears when the wide layout is chosen again.
        /// </summary>
        private void PbMinSize_Click(object sender, EventArgs e)
        {
            this.MaximumSize = new Size(320, 515);
            this.MinimumSize = new Size(320, 515);
            PbMinSize.Visible = false;
            PbMaxSize.Visible = true;
            GbInitialization.Visible = false;
        }
        #endregion

        #region Reading sensors and status information
        /// <summary>
        /// Polls the module on each tick and refreshes the live panel. One Register object is
        /// created for address 3 and then re-pointed with Update to each further address in turn,
        /// so every value below comes from the address of the most recent Update. Description
        /// receives values by index in a fixed order: 0 DI1, 1 DI2, 2 heat output, 3 cool output, 4
        /// PID heat, 5 PID cool, 6 actual temperature, 7 outside temperature.
        /// </summary>
        private void ReadingTimer_Tick(object sender, EventArgs e)
        {
            Register SensorsReg = new Register(channel, realadresamoduluUC200, 3);
            Popis Description = new Popis();
            // Only the first read, address 3, decides the connection text; errors on later reads
            // in the same tick do not change it, and decoding goes on whatever ErrorValue holds.
            if (SensorsReg.ErrorValue == 1)
            {
                toolStripStatusSTATUS.Text = "Disconnected!";
            }
            else
            {
                toolStripStatusSTATUS.Text = "Connected...";
            }


            // Bit 0x0100 of address 3 shows the INIT indicator and bit 0x8000 the COMMISSIONING
            // indicator; each is tested on its own, so both can be visible at once.
            if ((Int64.Parse(SensorsReg.LongValue.ToString()) & 0x0100) == 0x0000)
            {
                toolStripStatusINIT.Visible = false;
            }
            else
            {
                toolStripStatusINIT.Visible = true;
            }

            if ((Int64.Parse(SensorsReg.LongValue.ToString()) & 0x8000) > 0x0000)
            {
                toolStripStatusCOMMISSIONING.Visible = true;

            }
            else
            {
                toolStripStatusCOMMISSIONING.Visible = false;
            }
            // Address 4 is copied into the uptime field as an Int32; Convert.ToInt32 throws
            // OverflowException if the value does not fit.
            SensorsReg.Update(channel, realadresamoduluUC200, 4);
            uptime = Convert.ToInt32(SensorsReg.LongValue);

            // Address 7 packs the digital inputs in the high byte (0x0100 for DI1, 0x0200 for DI2)
            // and the heat and cool outputs in the low byte (0x0001, 0x0002). A set bit colours
            // the button light green and sends "1" to Description; a clear bit resets the colour
            // with Color.Empty and sends "0".
            SensorsReg.Update(channel, realadresamoduluUC200, 7);
            if ((Int64.Parse(SensorsReg.LongValue.ToString()) & 0x0100) > 0x0000)
            {
                btdi1.BackColor = Color.LightGreen;
                Description.Update(channel, realadresamoduluUC200, "1", 0);
            }
            else
            {
                btdi1.BackColor = Color.Empty;
                Description.Update(channel, realadresamoduluUC200, "0", 0);
            }

            if ((Int64.Parse(SensorsReg.LongValue.ToString()) & 0x0200) > 0x0000)
            {
                btdi2.BackColor = Color.LightGreen;
                Description.Update(channel, realadresamoduluUC200, "1", 1);
            }
            else
            {
                btdi2.BackColor = Color.Empty;
                Description.Update(channel, realadresamoduluUC200, "0", 1);
            }

            if ((Int64.Parse(SensorsReg.LongValue.ToString()) & 0x0001) > 0x0000)
            {
                btoutheat.BackColor = Color.LightGreen;
                Description.Update(channel, realadresamoduluUC200, "1", 2);
            }
            else
            {
                btoutheat.BackColor = Color.Empty;
                Description.Update(channel, realadresamoduluUC200, "0", 2);
            }

            if ((Int64.Parse(SensorsReg.LongValue.ToString()) & 0x0002) > 0x0000)
            {
                btoutcool.BackColor = Color.LightGreen;
                Description.Update(channel, realadresamoduluUC200, "1", 3);
            }
            else
            {
                btoutcool.BackColor = Color.Empty;
                Description.Update(channel, realadresamoduluUC200, "0", 3);
            }



            // Address 8 holds two signed bytes, heat in the low byte and cool in the high byte.
            // Masking keeps eight bits and the sbyte cast restores the sign: for a raw 0xFE32 the
            // heat part 0x32 shows 50% and the cool part 0xFE shows -2%. The register is read
            // again before the cool part, so the two halves come from separate reads.
            SensorsReg.Update(channel, realadresamoduluUC200, 8);
            long registerValue1 = ((short)SensorsReg.LongValue & 0xff);
            sbyte number1 = (sbyte)registerValue1;
            TbPIDHeat.Text = Convert.ToString(number1) + "%";
            Description.Update(channel, realadresamoduluUC200, Convert.ToString(number1), 4);

            SensorsReg.Update(channel, realadresamoduluUC200, 8);
            long registerValue2 = ((short)SensorsReg.LongValue & 0xff00);
            registerValue2 = registerValue2 >> 8;
            sbyte number2 = (sbyte)registerValue2;
            TbPIDCool.Text = Convert.ToString(number2) + "%";
            Description.Update(channel, realadresamoduluUC200, Convert.ToString(number2), 5);


            // ~x + 1 is the two's-complement negation -x, and dividing by -100 negates it back, so
            // the result is the signed register value in hundredths of a degree. A raw 0xFF38
            // becomes the short -200, then 200, then -2.00; a raw 2150 gives 21.50. Addresses 13,
            // 14, 21 and 22 use the same step.
            SensorsReg.Update(channel, realadresamoduluUC200, 12);
            long registerValue3 = ((short)SensorsReg.LongValue);
            double temp = Convert.ToDouble(~registerValue3 + 1) / -100;
            TbSetTempCorr.Text = String.Format("{0:F2}", temp) + "°C";


            SensorsReg.Update(channel, realadresamoduluUC200, 13);
            long registerValue4 = (short)SensorsReg.LongValue;
            double temp1 = Convert.ToDouble(~registerValue4 + 1) / -100;
            TbSetptHeat.Text = String.Format("{0:F2}", temp1) + "°C";

            SensorsReg.Update(channel, realadresamoduluUC200, 14);
            long registerValue5 = (short)SensorsReg.LongValue;
            double temp2 = Convert.ToDouble(~registerValue5 + 1)/ -100;
            TbSetptCool.Text =  String.Format("{0:F2}", temp2) + "°C";

            SensorsReg.Update(channel, realadresamoduluUC200, 21);
            long registerValue6 = (short)SensorsReg.LongValue;
            double temp3 = Convert.ToDouble(~registerValue6 + 1) / -100;
            TbActTemp.Text = String.Format("{0:F2}", temp3) + "°C";
            Description.Update(channel, realadresamoduluUC200, String.Format("{0:F2}", temp3), 6);


            SensorsReg.Update(channel, realadresamoduluUC200, 22);
            long registerValue7 = (short)SensorsReg.LongValue;
            double temp4 = Convert.ToDouble(~registerValue7 + 1) / -100;
            // Unlike the other temperatures, the outside temperature is shown without the °C
            // suffix; the same two-decimal string goes to Description at index 7.
            TbOutsideTemp.Text = String.Format("{0:F2}", temp4);
            Description.Update(channel, realadresamoduluUC200, String.Format("{0:F2}", temp4), 7);


            // Address 25 picks the mode text by the first set bit of 0x0001, 0x0002 and 0x0004, in
            // that order, so Comfort/Day wins if several are set. If none of the three is set,
            // TbActMode keeps the text it had.
            SensorsReg.Update(channel, realadresamoduluUC200, 25);
            if ((Int64.Parse(SensorsReg.LongValue.ToString()) & 0x0001) > 0x0000)
            {
                TbActMode.Text = "Comfort/Day";
               
            }
            else if ((Int64.Parse(SensorsReg.LongValue.ToString()) & 0x0002) > 0x0000)
            {
                TbActMode.Text = "Precomfort/Night";
            }

            else if ((Int64.Parse(SensorsReg.LongValue.ToString()) & 0x0004) > 0x0000)
            {
                TbActMode.Text = "Economy/Depress";
            }

            // Either bit 0x0010 or bit 0x0020 of address 29 shows the output information icon and
            // label; with both clear they are hidden.
            SensorsReg.Update(channel, realadresamoduluUC200, 29);
            if (((Int64.Parse(SensorsReg.LongValue.ToString()) & 0x0010) > 0x0000) || ((Int64.Parse(SensorsReg.LongValue.ToString()) & 0x0020) > 0x0000))
            {
                PbOutInfo.Visible = true;
                LbOutInfo.Visible = true;
                
            }
            else
            {
                PbOutInfo.Visible = false;
                LbOutInfo.Visible = false;
            }

            // Address 49 holds seconds in the low byte and minutes in the high byte as packed BCD,
            // one decimal digit per nibble. For 0x4537 the low nibbles give 7 + 3*10 = 37 seconds
            // and the high nibbles 5 + 4*10 = 45 minutes. Values below 10 get a leading zero, so 7
            // seconds becomes "07". cassec and casmin are fields, filled here and joined into the
            // time text below.
            SensorsReg.Update(channel, realadresamoduluUC200, 49);
            Double temp5 = (((Int64.Parse(SensorsReg.LongValue.ToString()) & 0x0F) + (((Int64.Parse(SensorsReg.LongValue.ToString()) & 0xF0) >> 4)) * 10));

            if (temp5 < 10)
            {
                cassec = "0" + Convert.ToString(temp5);
            }
            else
            {
                cassec = Convert.ToString(temp5);
            }



            Double temp6 = (((Int64.Parse(SensorsReg.LongValue.ToString()) & 0x0F00) >> 8) + (((Int64.Parse(SensorsReg.LongValue.ToString()) & 0xF000) >> 12) * 10));
            if (temp6 < 10)
            {
                casmin = "0" + Convert.ToString(temp6);
            }
            else
            {
                casmin = Convert.ToString(temp6);
            }

            // Address 50 carries the hour in its low byte as BCD, shown without padding, so nine
            // o'clock reads "9:05:07". Its high byte, decoded the same way into TbRTCHour, is used
            // below as the weekday number.
            SensorsReg.Update(channel, realadresamoduluUC200, 50);
            Double temp7 = (((Int64.Parse(SensorsReg.LongValue.ToString()) & 0x0F) + (((Int64.Parse(SensorsReg.LongValue.ToString()) & 0xF0) >> 4)) * 10));
            TbRTCTime.Text = Convert.ToString(temp7) + ":" + casmin + ":" + cassec;

            Double TbRTCHour = (((Int64.Parse(SensorsReg.LongValue.ToString()) & 0x0F00) >> 8) + (((Int64.Parse(SensorsReg.LongValue.ToString()) & 0xF000) >> 12) * 10));
            


            // Address 51 holds the day of month in the low byte and the month in the high byte,
            // and address 52 the two-digit year in its low byte, all as BCD. The date is joined as
            // day.month.year with 2000 added to the year and no zero padding, so 0x0312 and 0x0024
            // give "12.3.2024".
            SensorsReg.Update(channel, realadresamoduluUC200, 51);
            Double RTCDate = (((Int64.Parse(SensorsReg.LongValue.ToString()) & 0x0F) + (((Int64.Parse(SensorsReg.LongValue.ToString()) & 0xF0) >> 4)) * 10));
            Double TbRTCMonth = (((Int64.Parse(SensorsReg.LongValue.ToString()) & 0x0F00) >> 8) + (((Int64.Parse(SensorsReg.LongValue.ToString()) & 0xF000) >> 12) * 10));

            SensorsReg.Update(channel, realadresamoduluUC200, 52);
            Double TbRTCYear = (((Int64.Parse(SensorsReg.LongValue.ToString()) & 0x0F) + (((Int64.Parse(SensorsReg.LongValue.ToString()) & 0xF0) >> 4)) * 10));

            // TbRTCHour values 1 to 7 map to Monday through Sunday; any other value leaves
            // TbRTCDay as it was after the previous tick.
            if (TbRTCHour == 1)
            {
                TbRTCDay.Text = "Monday";
            }
            else if (TbRTCHour == 2)
            {
                TbRTCDay.Text = "Tuesday";
            }
            else if (TbRTCHour == 3)
            {
                TbRTCDay.Text = "Wednesday";
            }
            else if (TbRTCHour == 4)
            {
                TbRTCDay.Text = "Thursday";
            }
            else if (TbRTCHour == 5)
            {
                TbRTCDay.Text = "Friday";
            }
            else if (TbRTCHour == 6)
            {
                TbRTCDay.Text = "Saturday";
            }
            else if (TbRTCHour == 7)
            {
                TbRTCDay.Text = "Sunday";
            }

            TbRTCDate.Text = Convert.ToString(RTCDate) + "." + Convert.ToString(TbRTCMonth) + "." + Convert.ToString(2000 + TbRTCYear);


            // While the checkbox is ticked the synchronization fields follow the PC clock on each
            // tick, so the user sees the time that would be sent. DayOfWeek.ToString gives the
            // English day name, such as "Monday", for the combo box text.
            if (ChbSynchronizePCTime.Checked)
            {
                TbSynchronizeSeconds.Text = System.DateTime.Now.Second.ToString();
                TbSynchronizeMinute.Text = System.DateTime.Now.Minute.ToString();
                TbSynchronizeHour.Text = System.DateTime.Now.Hour.ToString();
                TbSynchronizeDaynumber.Text = System.DateTime.Now.Day.ToString();
                TbSynchronizeMonth.Text = System.DateTime.Now.Month.ToString();
                TbSynchronizeYear.Text = System.DateTime.Now.Year.ToString();
                CbSynchronizeDay.Text = System.DateTime.Now.DayOfWeek.ToString();
            }

            // Uptime is a 32-bit count split across two registers: 1000 is the low word and 1001
            // is shifted left 16 bits before adding. For Low 5 and Hi 1 the status bar shows
            // 65541.
            SensorsReg.Update(channel, realadresamoduluUC200, 1000);
            Int64 Low = SensorsReg.LongValue;

            SensorsReg.Update(channel, realadresamoduluUC200, 1001);
            Int64 Hi = SensorsReg.LongValue << 16;
            toolStripStatusUPTIME.Text = "Uptime: " + Convert.ToString(Low + Hi);
        }
        #endregion

        #region Baudrate
        /// <summary>
        /// Runs only while allowwrite is true, so filling the combo box from the device does not
        /// write the value straight back. Each baud rate text maps to a code from 10 for 1200 up to
        /// 17 for 115200; text outside that list leaves br at its earlier value. The code is
        /// shifted into the high byte, so 9600 gives 13 &lt;&lt; 8 = 0x0D00, and is written to
        /// register 3 with mask 0xff00. The background colour is then reset to the normal window
        /// colour.
        /// </summary>
        private void CbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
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

                ushort baudrate = (ushort)(br << 8);
                SetMaskValue(0xff00, baudrate, 3);
                CbBaudrate.BackColor = SystemColors.Window;
            }
        }
        #endregion

        #region Initialize EEprom
        /// <summary>
        /// Calls SetMaskValue with mask and value both 0x0001 on register 2, the same mask, value
        /// and register form the baud-rate write uses with 0xff00 on register 3.
        /// </summary>
        private void iniceprom()
        {
            SetMaskValue(0x0001, 0x0001, 2);
        }
        #endregion
        
        #region Temperature
        /// <summary>
        /// Reads the temperature page in two blocks. Each block is set up by
        /// CreateAndRegisterVariables100 and refreshed through mDriver.UpdateItem before any
        /// m100Variables entry is read, and the indices restart at 0 for the second block. From the
        /// first block entries 0 and 3 to 8 are used; 1 and 2 are skipped.
        /// </summary>
        private void temperature()
        {
            CreateAndRegisterVariables100(11, 9);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;

            // Values arrive unsigned, so the cast to short recovers the sign before scaling to
            // hundredths: a raw 65336 becomes -200 and shows as -2.00, while 2150 shows as 21.50.
            Int64 num1 = Convert.ToInt64(m100Variables[0].GetInt64(0, out attributes, ValueTransformation.Unsigned));
            short regvalue1 = (short)num1;
            double temperature1 = Convert.ToDouble(regvalue1) / 100;
            Tb_Temperature_SetTempCorrection.Text = String.Format("{0:F2}", temperature1);

            Int64 num2 = Convert.ToInt64(m100Variables[3].GetInt64(0, out attributes, ValueTransformation.Unsigned));
            short regvalue2 = (short)num2;
            double temperature2 = Convert.ToDouble(regvalue2) / 100;
            Tb_Temperature_SetDayHeatingTemp.Text = String.Format("{0:F2}", temperature2);

            Int64 num3 = Convert.ToInt64(m100Variables[4].GetInt64(0, out attributes, ValueTransformation.Unsigned));
            short regvalue3 = (short)num3;
            double temperature3 = Convert.ToDouble(regvalue3) / 100;
            Tb_Temperature_SetNightHeatingTemp.Text = String.Format("{0:F2}", temperature3);

            Int64 num4 = Convert.ToInt64(m100Variables[5].GetInt64(0, out attributes, ValueTransformation.Unsigned));
            short regvalue4 = (short)num4;
            double temperature4 = Convert.ToDouble(regvalue4) / 100;
            Tb_Temperature_SetDepressionHeatingTemp.Text = String.Format("{0:F2}", temperature4);

            Int64 num5 = Convert.ToInt64(m100Variables[6].GetInt64(0, out attributes, ValueTransformation.Unsigned));
            short regvalue5 = (short)num5;
            double temperature5 = Convert.ToDouble(regvalue5) / 100;
            Tb_Temperature_SetDayCoolingTemp.Text = String.Format("{0:F2}", temperature5);

            Int64 num6 = Convert.ToInt64(m100Variables[7].GetInt64(0, out attributes, ValueTransformation.Unsigned));
            short regvalue6 = (short)num6;
            double temperature6 = Convert.ToDouble(regvalue6) / 100;
            Tb_Temperature_SetNightCoolingTemp.Text = String.Format("{0:F2}",temperature6);

            Int64 num7 = Convert.ToInt64(m100Variables[8].GetInt64(0, out attributes, ValueTransformation.Unsigned));
            short regvalue7 = (short)num7;
            double temperature7 = Convert.ToDouble(regvalue7) / 100;
            Tb_Temperature_SetDepressionCoolingTemp.Text = String.Format("{0:F2}", temperature7);


            CreateAndRegisterVariables100(32, 7);
            mDriver.UpdateItem(mStatusItem);

            Int64 num8 = Convert.ToInt64(m100Variables[0].GetInt64(0, out attributes, ValueTransformation.Unsigned));
            short regvalue8 = (short)num8;
            // This entry alone is divided by -100, so its sign is flipped for display: a raw 300
            // shows as -3.00 and a raw 65236 (-300) as 3.00. The displayed text of this and the
            // next value is also kept in valueminreltempcorr and valuemaxreltempcorr.
            double temperature8 = Convert.ToDouble(regvalue8) / -100;
            Tb_Temperature_MinRelativeTempCorrection.Text = String.Format("{0:F2}", temperature8);
            valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;

            Int64 num9 = Convert.ToInt64(m100Variables[1].GetInt64(0, out attributes, ValueTransformation.Unsigned));
            short regvalue9 = (short)num9;
            double temperature9 = Convert.ToDouble(regvalue9) / 100;
            Tb_Temperature_MaxRelativeTempCorrection.Text = String.Format("{0:F2}", temperature9);
            valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text;

            Int64 num10 = Convert.ToInt64(m100Variables[2].GetInt64(0, out attributes, ValueTransformation.Unsigned));
            short regvalue10 = (short)num10;
            double temperature10 = Convert.ToDouble(regvalue10) / 100;
            Tb_Temperature_MinUserSettingsTemp.Text = String.Format("{0:F2}", temperature10);

            Int64 num11 = Convert.ToInt64(m100Variables[3].GetInt64(0, out attributes, ValueTransformation.Unsigned));
            short regvalue11 = (short)num11;
            double temperature11 = Convert.ToDouble(regvalue11) / 100;
            Tb_Temperature_MaxUserSettingsTemp.Text = String.Format("{0:F2}", temperature11);
            
        }
        #endregion
        
        #region Outputs
        /// <summary>
        /// Reads two entries for the manual override page. Bits 0x0002 and 0x0004 of the first tick
        /// the heating and cooling override checkboxes. The second packs both override values as
        /// unsigned bytes, heating low and cooling high, so 0x1E50 shows 80 and 30; the live PID
        /// readout in ReadingTimer_Tick treats its bytes as signed instead.
        /// </summary>
        private void outputs()
        {
            CreateAndRegisterVariables100(9, 2);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;

            Int64 num1 = Convert.ToInt64(m100Variables[0].GetInt64(0, out attributes, ValueTransformation.Unsigned));
            if ((num1 & 0x0002) > 0x0000)
            {
                ChbManualOverheat.Checked = true;
            }
            else
            {
                ChbManualOverheat.Checked = false;
            }

            if ((num1 & 0x0004) > 0x0000)
            {
                ChbManualOverCool.Checked = true;
            }
            else
            {
                ChbManualOverCool.Checked = false;
            }

            Int64 num2 = Convert.ToInt64(m100Variables[1].GetInt64(0, out attributes, ValueTransformation.Unsigned));
            Tb_Outputs_ManualOverHeat_Value.Text = Convert.ToString(num2 & 0xff);
            Tb_Outputs_ManualOverCool_Value.Text = Convert.ToString((num2 & 0xff00) >> 8);

        }
        #endregion

        #region SerialPort
        private void serialport()
        {
            CreateAndRegisterVariables100(4, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;

            Int64 num1 = Convert.ToInt64(m100Variables[0].GetInt64(0, out attributes, ValueTransformation.Unsigned));
            // The order matters here. Odd is tested after Even, so it wins if both bits are set.
            // Neither bit set then forces None.
            if ((num1 & 0x0001) > 0x0000)
            {
                CbSerialPortSettingsParity.Text = "Even";
            }

            if ((num1 & 0x0010) > 0x0000)
            {
                CbSerialPortSettingsParity.Text = "Odd";
            }

            if ((num1 & 0x0011) == 0x0000)
            {
                CbSerialPortSettingsParity.Text = "None";
            }

            // Bit 0x0002 alone decides the stop bits, Two when set and One when clear; the two
            // tests exclude each other, so exactly one text is set.
            if ((num1 & 0x0002) > 0x0000)
            {
                CbSerialPortSettingsStopBits.Text = "Two";
            }
            
            if ((num1 & 0x0002) == 0x0000)
            {
                CbSerialPortSettingsStopBits.Text = "One";
            }
        }
        #endregion

        #region Set and allowed Modes - Presence Mode
        /// <summary>
        /// Fills the presence mode selection in two passes. The first reads the block at 45 and
        /// enables or disables each radio button with its icons by bit: 0x0001 Comfort and Day,
        /// 0x0002 Precomfort and Night, 0x0004 Economy and Depression, 0x0008 Auto, 0x0010 Party.
        /// allowedmodes reads the same block with the same bits into checkboxes.
        /// </summary>
        private void setmodes()
        {
            CreateAndRegisterVariables100(45, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;

            Int64 num1 = Convert.ToInt64(m100Variables[0].GetInt64(0, out attributes, ValueTransformation.Unsigned));
            if ((num1 & 0x0001) > 0x0000)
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

            if ((num1 & 0x0002) > 0x0000)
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

            if ((num1 & 0x0004) > 0x0000)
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

            if ((num1 & 0x0008) > 0x0000)
            {
                Rb_PresenceMode_SET_Auto.Enabled = true;
                pictureBox8.Enabled = true;
            }
            else
            {
                Rb_PresenceMode_SET_Auto.Enabled = false;
                pictureBox8.Enabled = false;
            }

            if ((num1 & 0x0010) > 0x0000)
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


            // The second pass reads the block at 22 and sets the Checked state with the same bit
            // layout, where Comfort and Day, Precomfort and Night, and Economy and Depression
            // again share one bit each. The passes are independent, so a button disabled above can
            // still be set checked here.
            CreateAndRegisterVariables100(22, 1);
            mDriver.UpdateItem(mStatusItem);

            num1 = Convert.ToInt64(m100Variables[0].GetInt64(0, out attributes, ValueTransformation.Unsigned));
            if ((num1 & 0x0001) > 0x0000)
            {
                Rb_PresenceMode_SET_Comfort.Checked = true;
                Rb_PresenceMode_SET_Day.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Comfort.Checked = false;
                Rb_PresenceMode_SET_Day.Checked = false;
            }
            if ((num1 & 0x0002) > 0x0000)
            {
                Rb_PresenceMode_SET_Precomfort.Checked = true;
                Rb_PresenceMode_SET_Night.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Precomfort.Checked = false;
                Rb_PresenceMode_SET_Night.Checked = false;
            }
            if ((num1 & 0x0004) > 0x0000)
            {
                Rb_PresenceMode_SET_Economy.Checked = true;
                Rb_PresenceMode_SET_Depression.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Economy.Checked = false;
                Rb_PresenceMode_SET_Depression.Checked = false;
            }
            if ((num1 & 0x0008) > 0x0000)
            {
                Rb_PresenceMode_SET_Auto.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Auto.Checked = false;
            }
            if ((num1 & 0x0010) > 0x0000)
            {
                Rb_PresenceMode_SET_Party.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Party.Checked = false;
            }
        }

        /// <summary>
        /// Ticks the allowed-mode checkboxes from the block at 45 with the same bits as setmodes;
        /// each pair of alternative mode names follows one bit, so the two of a pair are always
        /// ticked together.
        /// </summary>
        private void allowedmodes()
        {
            CreateAndRegisterVariables100(45, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;

            Int64 num1 = Convert.ToInt64(m100Variables[0].GetInt64(0, out attributes, ValueTransformation.Unsigned));
            if ((num1 & 0x0001) > 0x0000)
            {
                Chb_PresenceMode_Allowed_Comfort.Checked = true;
                Chb_PresenceMode_Allowed_Day.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Comfort.Checked = false;
                Chb_PresenceMode_Allowed_Day.Checked = false;
            }
            if ((num1 & 0x0002) > 0x0000)
            {
                Chb_PresenceMode_Allowed_Night.Checked = true;
                Chb_PresenceMode_Allowed_Precomfort.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Night.Checked = false;
                Chb_PresenceMode_Allowed_Precomfort.Checked = false;
            }
            if ((num1 & 0x0004) > 0x0000)
            {
                Chb_PresenceMode_Allowed_Depression.Checked = true;
                Chb_PresenceMode_Allowed_Economy.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Depression.Checked = false;
                Chb_PresenceMode_Allowed_Economy.Checked = false;
            }
            if ((num1 & 0x0008) > 0x0000)
            {
                Chb_PresenceMode_Allowed_Auto.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Auto.Checked = false;
            }
            if ((num1 & 0x0010) > 0x0000)
            {
                Chb_PresenceMode_Allowed_Party.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Party.Checked = false;
            }
           
        }
        #endregion

        #region Allowed operations modes
        /// <summary>
        /// Maps bits of the block at 44 to the edit permission checkboxes, 0x0001 through 0x0100 in
        /// order from temperature correction to presence mode, then 0x0400 for the time program;
        /// bit 0x0200 is not read here.
        /// </summary>
        private void allowedoperationsmodes()
        {
            CreateAndRegisterVariables100(44, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            Int64 num1 = Convert.ToInt64(m100Variables[0].GetInt64(0, out attributes, ValueTransformation.Unsigned));
            if ((num1 & 0x0001) > 0x0000)
            {
                Chb_EditModes_TempCorrection.Checked = true;
            }
            else
            {
                Chb_EditModes_TempCorrection.Checked = false;
            }

            if ((num1 & 0x0002) > 0x0000)
            {
                Chb_EditModes_DayTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_DayTemp.Checked = false;
            }

            if ((num1 & 0x0004) > 0x0000)
            {
                Chb_EditModes_NightTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_NightTemp.Checked = false;
            }

            if ((num1 & 0x0008) > 0x0000)
            {
                Chb_EditModes_DepressTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_DepressTemp.Checked = false;
            }

            if ((num1 & 0x0010) > 0x0000)
            {
                Chb_EditModes_CoolingDayTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_CoolingDayTemp.Checked = false;
            }

            if ((num1 & 0x0020) > 0x0000)
            {
                Chb_EditModes_CoolingNightTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_CoolingNightTemp.Checked = false;
            }

            if ((num1 & 0x0040) > 0x0000)
            {
                Chb_EditModes_CoolingDepressTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_CoolingDepressTemp.Checked = false;
            }

            if ((num1 & 0x0080) > 0x0000)
            {
                Chb_EditModes_Time.Checked = true;
            }
            else
            {
                Chb_EditModes_Time.Checked = false;
            }

            if ((num1 & 0x0100) > 0x0000)
            {
                Chb_EditModes_PresenceMode.Checked = true;
            }
            else
            {
                Chb_EditModes_PresenceMode.Checked = false;
            }

            if ((num1 & 0x0400) > 0x0000)
            {
                Chb_EditModes_TimeProgram.Checked = true;
            }
            else
            {
                Chb_EditModes_TimeProgram.Checked = false;
            }

        }
        #endregion

        #region Presence mode
        private void presencemode()
        {
            // Writes are blocked while the group boxes are toggled; the caller allows them again
            // once every value is loaded.
            allowwrite = false;
            CreateAndRegisterVariables100(25, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;

            Int64 num1 = Convert.ToInt64(m100Variables[0].GetInt64(0, out attributes, ValueTransformation.Unsigned));
            // Bit 0x0001 of the block at 25 enables groupBox10 and groupBox13 and disables
            // groupBox9 and groupBox12; with the bit clear the roles swap, so exactly one box of
            // each pair is enabled.
            if ((num1 & 0x0001) > 0x0000)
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
        #endregion

        #region Set inputs
        /// <summary>
        /// Reads the high byte of the same block at 25 that presencemode reads. Bits 0x0100 and
        /// 0x0200 give regulation enable or disable for DI1 and DI2. Bits 0x0400 and 0x0800 choose
        /// Normally open when set and Normally close when clear.
        /// </summary>
        private void inputss()
        {
            CreateAndRegisterVariables100(25, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;

            Int64 num1 = Convert.ToInt64(m100Variables[0].GetInt64(0, out attributes, ValueTransformation.Unsigned));
            if ((num1 & 0x0100) > 0x0000)
            {
                CbInputsDI1regulationDI1.Text = "Regulation enable";
            }
            else
            {
                CbInputsDI1regulationDI1.Text = "Regulation disable";
            }

            if ((num1 & 0x0200) > 0x0000)
            {
                CbInputsDI1regulationDI2.Text = "Regulation enable";
            }
            else
            {
                CbInputsDI1regulationDI2.Text = "Regulation disable";
            }

            if ((num1 & 0x0400) > 0x0000)
            {
                CbInputsNormalStateDI1.Text = "Normally open";
            }
            else
            {
                CbInputsNormalStateDI1.Text = "Normally close";
            }

            if ((num1 & 0x0800) > 0x0000)
            {
                CbInputsNormalStateDI2.Text = "Normally open";
            }
            else
            {
                CbInputsNormalStateDI2.Text = "Normally close";
            }
        }
        #endregion
    }
}
