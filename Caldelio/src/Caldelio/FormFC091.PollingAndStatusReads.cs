/*
 * Polls one device module at channel and realadresamoduluFC091, and loads and writes its settings.
 * On each ReadingTimer tick one reused Register object reads address after address; bit flags, BCD
 * clock bytes and signed hundredths are decoded into the form and into m.Update slots 0–14. The
 * button and text-box handlers write values back through SetMaskValue, and they switch
 * ReadingTimer off while they run so a tick cannot overwrite what the user typed or interleave
 * with an initialization. The temperature, fanmode, outputs and serialport loaders all follow the
 * same order: CreateAndRegisterVariables100, then mDriver.UpdateItem, then raw reads from
 * m100Variables.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;

namespace Caldelio
{
    public partial class FormFC091 : Form
    {
        /// <summary>
        /// Runs on every ReadingTimer tick, on the UI thread. Each RTC.Update call is followed by
        /// masks and shifts on RTC.LongValue, so every decode block must stay directly after its
        /// own Update. Reordering the blocks would decode the wrong address.
        /// </summary>
        private void ReadingTimer_Tick(Object sender, EventArgs e)
        {
            // RTC is read at address 3 first; its ErrorValue decides the connection text and its
            // bits 0x0100 and 0x8000 decide the two status indicators.
            Register RTC = new Register(channel, realadresamoduluFC091, 3);
            Popis m = new Popis();
            // ErrorValue is compared only with 1; any other value shows "Connected...".
            toolStripStatusSTATUS.Text = RTC.ErrorValue == 1 ? "Disconnected!" : "Connected...";
            toolStripStatusINIT.Visible = (RTC.LongValue & 0x0100) == 0
                ? false
                : true;
            if ((RTC.LongValue & 0x8000) > 0)
                toolStripStatusCOMMISSIONING.Visible = true;
            else
                toolStripStatusCOMMISSIONING.Visible = false;
            // At address 7, the high bits 0x0100 and 0x0200 drive the two input buttons, and bits
            // 0x0001–0x0010 drive the heat, cool and three fan output buttons. Each bit is also
            // passed to m as "1" or "0" at slots 0–6.
            RTC.Update(channel, realadresamoduluFC091, 7);
            if ((RTC.LongValue & 0x0100) > 0)
            {
                btdi1.BackColor = Color.LightGreen;
                m.Update(channel, realadresamoduluFC091, "1", 0);
            }
            else
            {
                btdi1.BackColor = Color.Empty;
                m.Update(channel, realadresamoduluFC091, "0", 0);
            }
            if ((RTC.LongValue & 0x0200) > 0)
            {
                btdi2.BackColor = Color.LightGreen;
                m.Update(channel, realadresamoduluFC091, "1", 1);
            }
            else
            {
                btdi2.BackColor = Color.Empty;
                m.Update(channel, realadresamoduluFC091, "0", 1);
            }
            if ((RTC.LongValue & 0x0001) > 0)
            {
                btoutheat.BackColor = Color.LightGreen;
                m.Update(channel, realadresamoduluFC091, "1", 2);
            }
            else
            {
                btoutheat.BackColor = Color.Empty;
                m.Update(channel, realadresamoduluFC091, "0", 2);
            }
            if ((RTC.LongValue & 0x0002) > 0)
            {
                btoutcool.BackColor = Color.LightGreen;
                m.Update(channel, realadresamoduluFC091, "1", 3);
            }
            else
            {
                btoutcool.BackColor = Color.Empty;
                m.Update(channel, realadresamoduluFC091, "0", 3);
            }
            if ((RTC.LongValue & 0x0004) > 0)
            {
                btoutfan1.BackColor = Color.LightGreen;
                m.Update(channel, realadresamoduluFC091, "1", 4);
            }
            else
            {
                btoutfan1.BackColor = Color.Empty;
                m.Update(channel, realadresamoduluFC091, "0", 4);
            }
            if ((RTC.LongValue & 0x0008) > 0)
            {
                btoutfan2.BackColor = Color.LightGreen;
                m.Update(channel, realadresamoduluFC091, "1", 5);
            }
            else
            {
                btoutfan2.BackColor = Color.Empty;
                m.Update(channel, realadresamoduluFC091, "0", 5);
            }
            if ((RTC.LongValue & 0x0010) > 0)
            {
                btoutfan3.BackColor = Color.LightGreen;
                m.Update(channel, realadresamoduluFC091, "1", 6);
            }
            else
            {
                btoutfan3.BackColor = Color.Empty;
                m.Update(channel, realadresamoduluFC091, "0", 6);
            }

            // The clock fields are BCD, two digits per byte: the low nibble is the units and the
            // next nibble is the tens. For example, 0x3725 at address 49 gives seconds 5 + 2*10 =
            // 25 from the low byte and minutes 7 + 3*10 = 37 from the high byte.
            RTC.Update(channel, realadresamoduluFC091, 49);
            Double Seconds = (RTC.LongValue & 0x000f) +
                ((RTC.LongValue & 0x00f0) >> 4) * 10;
            // Seconds and minutes are zero-padded to two characters here. Hours, day and month are
            // printed without padding, so the time 9:37:05 shows as "9:37:05".
            if (Seconds < 10) { cassec = "0" + Convert.ToString(Seconds); }
            else cassec = Convert.ToString(Seconds);
            Double Minutes =
                ((RTC.LongValue & 0x0f00) >> 8) + ((RTC.LongValue & 0xf000) >> 12) * 10;
            if (Minutes < 10) { casmin = "0" + Convert.ToString(Minutes); }
            else { casmin = Convert.ToString(Minutes); }
            // Address 50 holds hours in its low byte and the day of the week in its high byte.
            RTC.Update(channel, realadresamoduluFC091, 50);
            Double Hours = (RTC.LongValue & 0x000f) +
                ((RTC.LongValue & 0x00f0) >> 4) * 10;
            Tb_RTC_Time.Text = Convert.ToString(Hours + ":" + casmin + ":" + cassec);
            Double DayInWeek =
                ((RTC.LongValue & 0x0f00) >> 8) + ((RTC.LongValue & 0xf000) >> 12) * 10;
            // Address 51 holds the day of the month in its low byte and the month in its high
            // byte. Address 52 holds a two-digit year in its low byte.
            RTC.Update(channel, realadresamoduluFC091, 51);
            Double Daynumber = (RTC.LongValue & 0x000f) +
                ((RTC.LongValue & 0x00f0) >> 4) * 10;
            Double Month =
                ((RTC.LongValue & 0x0f00) >> 8) + ((RTC.LongValue & 0xf000) >> 12) * 10;

            RTC.Update(channel, realadresamoduluFC091, 52);
            Double Year = (RTC.LongValue & 0x000f) +
                ((RTC.LongValue & 0x00f0) >> 4) * 10;
            // Only values 1–7 are mapped, with 1 = Monday. Any other value leaves the previous day
            // text unchanged.
            if (DayInWeek == 1)
                Tb_RTC_Day.Text = "Monday";
            else if (DayInWeek == 2)
                Tb_RTC_Day.Text = "Tuesday";
            else if (DayInWeek == 3)
                Tb_RTC_Day.Text = "Wednesday";
            else if (DayInWeek == 4)
                Tb_RTC_Day.Text = "Thursday";
            else if (DayInWeek == 5)
                Tb_RTC_Day.Text = "Friday";
            else if (DayInWeek == 6)
                Tb_RTC_Day.Text = "Saturday";
            else if (DayInWeek == 7)
                Tb_RTC_Day.Text = "Sunday";
            // The year byte is an offset from 2000, so a BCD year byte of 0x24 becomes 24 and
            // prints as 2024.
            Tb_RTC_Date.Text = Daynumber + "." + Month + "." + Convert.ToString(2000 + Year);

            //GBSynchroPCTime
            if (ChbSynchronizePCTime.Checked)
            {
                // While the checkbox is ticked, each tick overwrites the synchronize fields with
                // the PC clock. Any manual edits to those fields are therefore replaced about
                // every timer interval. DayOfWeek.ToString gives English names, the same spellings
                // as the list above.
                TbSynchronizeSeconds.Text = DateTime.Now.Second.ToString().PadLeft(2, '0');
                TbSynchronizeMinute.Text = DateTime.Now.Minute.ToString().PadLeft(2, '0');
                TbSynchronizeHour.Text = DateTime.Now.Hour.ToString();
                TbSynchronizeDaynumber.Text = DateTime.Now.Day.ToString();
                TbSynchronizeMonth.Text = DateTime.Now.Month.ToString();
                TbSynchronizeYear.Text = DateTime.Now.Year.ToString();
                CbSynchronizeDay.Text = DateTime.Now.DayOfWeek.ToString();
            }

            long Pidtempoutput;
            //nacteni PID hodnot Heat
            RTC.Update(channel, realadresamoduluFC091, 8);
            // The low byte of address 8 is cast to sbyte, so bytes 0x80–0xFF read as negative. For
            // example, 0xC8 shows as "-56%".
            Pidtempoutput = ((RTC.LongValue & 0x00ff) >> 0);
            sbyte PIDHeat = (sbyte)Pidtempoutput;
            TbPIDHeat.Text = Convert.ToString(PIDHeat) + "%";
            // The heat and cool outputs are passed to m at slots 7 and 8 as signed text.
            m.Update(channel, realadresamoduluFC091, Convert.ToString(PIDHeat), 7);

            //nacteni PID hodnot Cool
            RTC.Update(channel, realadresamoduluFC091, 8);
            // The high byte of the same address 8 is shifted down before the sbyte cast. For
            // example, 0x1400 becomes 0x14, which is 20.
            Pidtempoutput = (RTC.LongValue & 0xff00);
            Pidtempoutput = (Pidtempoutput >> 8);
            sbyte PIDCool = (sbyte)Pidtempoutput;
            TbPIDCool.Text = Convert.ToString(PIDCool) + "%";
            m.Update(channel, realadresamoduluFC091, Convert.ToString(PIDCool), 8);

            //nacteni fanspeed           
            RTC.Update(channel, realadresamoduluFC091, 9);
            // Address 9 packs two bytes: the fan speed in the low byte (signed, sent to slot 9)
            // and a communication state code in the high byte.
            long Fanspeed = ((RTC.LongValue & 0x00ff) >> 0);
            sbyte OFan = (sbyte)Fanspeed;
            TbFanspeed.Text = Convert.ToString(OFan);
            m.Update(channel, realadresamoduluFC091, TbFanspeed.Text, 9);

            //nacteni uctranpcomm
            long UCcomm = RTC.LongValue & 0xff00;
            UCcomm = UCcomm >> 8;
            // The text is cleared first, so a high-byte code above 3 leaves it empty, and slot 10
            // of m is not updated that tick.
            TbUCcommstate.Text = "";
            if (UCcomm == 0)
            {
                TbUCcommstate.Text = "OK";
                m.Update(channel, realadresamoduluFC091, "0", 10);
            }
            if (((RTC.LongValue & 0xff00) >> 8) == 1)
            {
                TbUCcommstate.Text = "Timeout";
                m.Update(channel, realadresamoduluFC091, "1", 10);
            }
            if (((RTC.LongValue & 0xff00) >> 8) == 2)
            {
                TbUCcommstate.Text = "MB exception";
                m.Update(channel, realadresamoduluFC091, "2", 10);
            }
            if (((RTC.LongValue & 0xff00) >> 8) == 3)
            {
                TbUCcommstate.Text = "MB error";
                m.Update(channel, realadresamoduluFC091, "3", 10);
            }

            //nacteni THtempinside
            long Temperaturevalue;
            // Temperatures are signed 16-bit hundredths. ~T + 1 equals -T, and dividing by -100
            // gives T/100. For example, raw 0xFF38 casts to -200, becomes 200, and 200 / -100
            // gives "-2.00°C".
            RTC.Update(channel, realadresamoduluFC091, 21);
            Temperaturevalue = (short)RTC.LongValue;
            double TempInside = (Convert.ToDouble(~Temperaturevalue + 1)) / -100;
            TbActTemp.Text = String.Format("{0:F2}", TempInside) + "°C";
            m.Update(channel, realadresamoduluFC091, String.Format("{0:F2}", TempInside), 11);

            //nacteni THtempoutside
            RTC.Update(channel, realadresamoduluFC091, 22);
            Temperaturevalue = (short)RTC.LongValue;
            double TempOutside = (Convert.ToDouble(~Temperaturevalue + 1)) / -100;
            TbOutsideTemp.Text = String.Format("{0:F2}", TempOutside);
            m.Update(channel, realadresamoduluFC091, String.Format("{0:F2}", TempOutside), 12);

            //nacteni RH
            RTC.Update(channel, realadresamoduluFC091, 19);
            long relhumi = ((RTC.LongValue & 0x00ff) >> 0);
            sbyte RH = (sbyte)relhumi;
            TbRH.Text = Convert.ToString(RH) + "%";

            //nacteni CO2 sec
            RTC.Update(channel, realadresamoduluFC091, 20);
            long CO2sec = ((RTC.LongValue & 0x00ff) >> 0);
            sbyte COsec = (sbyte)CO2sec;
            Tb_sec_CO2.Text = Convert.ToString(COsec) + "%";
            m.Update(channel, realadresamoduluFC091, Convert.ToString(COsec), 13);

            //nacteni CO2 prim
            RTC.Update(channel, realadresamoduluFC091, 20);
            long CO2prim = ((RTC.LongValue & 0xff00) >> 8);
            sbyte COprim = (sbyte)CO2prim;
            Tb_prim_CO2.Text = Convert.ToString(COprim) + "%";
            m.Update(channel, realadresamoduluFC091, Convert.ToString(COprim), 14);

            //vycteni modbus chyby
            RTC.Update(channel, realadresamoduluFC091, 25);
            byte errorMB = (byte)((RTC.LongValue & 0xff00) >> 8);
            if (errorMB == 0)
            {
                TbUCcommstate.Text = TbUCcommstate.Text + ",OK";
            }
            else
            {
                TbUCcommstate.Text = TbUCcommstate.Text + ",E " + errorMB;
            }

            // Addresses 32, 13 and 14 use the same hundredths decode as the temperatures, but they
            // are only displayed and are not passed to m.
            RTC.Update(channel, realadresamoduluFC091, 32);
            Temperaturevalue = (short)RTC.LongValue;
            double ActOut = (Convert.ToDouble(~Temperaturevalue + 1)) / -100;
            Tb_Act_Output.Text = String.Format("{0:F2}", ActOut);

            RTC.Update(channel, realadresamoduluFC091, 13);
            Temperaturevalue = (short)RTC.LongValue;
            double setpHeat = (Convert.ToDouble(~Temperaturevalue + 1)) / -100;
            TbSetptHeat.Text = String.Format("{0:F2}", setpHeat) + "°C";

            RTC.Update(channel, realadresamoduluFC091, 14);
            Temperaturevalue = (short)RTC.LongValue;
            double setpCool = (Convert.ToDouble(~Temperaturevalue + 1)) / -100;
            TbSetptCool.Text = String.Format("{0:F2}", setpCool) + "°C";

            // Address 6 is shown as its raw decimal value with no decoding.
            RTC.Update(channel, realadresamoduluFC091, 6);
            PictureEepromWrite.Text = RTC.LongValue.ToString();

            //Uptime
            RTC.Update(channel, realadresamoduluFC091, 1000);
            long time1 = RTC.LongValue;
            RTC.Update(channel, realadresamoduluFC091, 1001);
            long time2 = (RTC.LongValue << 16);
            toolStripStatusUPTIME.Text = "Uptime: " + Convert.ToString(time1 + time2);
        }

        /// <summary>
        /// Maps the selected baud text to a code in br and writes it into the high byte at address
        /// 3. When allowwrite is false, nothing is written and the back color is left as it is.
        /// </summary>
        private void CbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (allowwrite)
            {
                // Text that matches none of the eight strings leaves br at whatever value it held
                // before, and that value is written.
                if (CbBaudrate.Text == "1200") { br = 10; }
                if (CbBaudrate.Text == "2400") { br = 11; }
                if (CbBaudrate.Text == "4800") { br = 12; }
                if (CbBaudrate.Text == "9600") { br = 13; }
                if (CbBaudrate.Text == "19200") { br = 14; }
                if (CbBaudrate.Text == "38400") { br = 15; }
                if (CbBaudrate.Text == "57600") { br = 16; }
                if (CbBaudrate.Text == "115200") { br = 17; }
                // The code is shifted to match the 0xff00 mask. For example, 9600 gives 13, which
                // becomes 0x0D00.
                ushort baudHighByte = (ushort)(br << 8);
                SetMaskValue(0xff00, baudHighByte, 3);
                CbBaudrate.BackColor = SystemColors.Window;
            }
        }

        private void BtWriteAllToEeprom_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        /// <summary>
        /// Polling is stopped for the whole sequence so ticks cannot read or update the display in
        /// the middle of it. It is switched back on at the end on both the OK and the ERROR path.
        /// </summary>
        private void BtInitialization_Click(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = false;
            TbInitialization.AppendText("");
            TbInitialization.AppendText("Initializating eeprom...\r\n");
            // Sets bit 0x0010 at address 2, then waits 500 ms on the UI thread before reading the
            // status back. The form does not repaint during that wait.
            SetMaskValue(0x0010, 0x0010, 2);
            System.Threading.Thread.Sleep(500);
            // Refreshes a single value for address 2 and reads it raw. Bit 0x0400 then decides
            // between success and error.
            CreateAndRegisterVariables100(2, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes aa;
            long initStatus = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value, out aa,
                ValueTransformation.Raw);

            if ((initStatus & 0x0400) > 0)
            {
                // Settings are reloaded only after a successful initialization, so the form shows
                // the values the device now holds.
                readsettings();
                TbInitialization.AppendText("Initialization eeprom: OK!" + "\r\n");
            }
            else
            {
                TbInitialization.AppendText("Initialization eeprom: ERROR!" + "\r\n");
            }
            ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// Only FormatException and OverflowException from TimeSynchronize are turned into a
        /// message box. Any other exception type is not caught here.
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
        /// Polling is paused once the box takes focus, because every tick rewrites
        /// TbOutsideTemp.Text from the device. Without this, typing would be overwritten.
        /// </summary>
        private void TbOutsideTemp_Enter(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = false;
        }

        /// <summary>
        /// Every key press keeps polling off. Only Return, or a parse error, switches it back on
        /// here. Otherwise the Leave handler re-enables it.
        /// </summary>
        private void TbOutsideTemp_KeyDown(object sender, KeyEventArgs e)
        {

            ReadingTimer.Enabled = false;
            long outsideTempHundredths;
            string messageBoxText;
            string caption2;
            MessageBoxButtons button2;
            DialogResult result;
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The XOR accepts exactly -199.99 to 199.99. For 250, both sides are false, so
                    // it is rejected. For -250, both sides are true, so it is rejected. For 21.5,
                    // only the first side is true, so it is accepted. Text that does not parse
                    // under the current culture throws and lands in the catch below.
                    if ((Convert.ToDouble(TbOutsideTemp.Text) <= 199.99 ^
                        Convert.ToDouble(TbOutsideTemp.Text) < -199.99))
                    {
                        // Locks on the form instance so the write and the lastvalue update happen
                        // together with respect to any other code that locks this form.
                        Monitor.Enter(this);
                        try
                        {
                            // The value is scaled to hundredths and rounded by Convert.ToInt64, so
                            // 21.5 is written as 2150 with a full 16-bit mask at address 21.
                            outsideTempHundredths = Convert.ToInt64((Convert.ToDouble(TbOutsideTemp.Text) * 100));
                            SetMaskValue(0xffff, outsideTempHundredths, 21);
                            // lastvalue keeps the last accepted text; the rejection paths restore
                            // the box to it.
                            lastvalue = TbOutsideTemp.Text;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                    }
                        //chyba
                    else
                    {
                        messageBoxText = "Only number (-199,99 -> +199,99)";
                        caption2 = "Only number (-199,99 -> +199,99)";
                        button2 = MessageBoxButtons.OK;
                        result = MessageBox.Show(messageBoxText, caption2, button2);
                        // Polling is still off at this point and is switched back on just below.
                        TbOutsideTemp.Text = lastvalue;
                    }
                    ReadingTimer.Enabled = true;
                }
            }
            catch (Exception)
            {
                messageBoxText = "Only number (-199,99 -> +199,99)";
                caption2 = "Only number (-199,99 -> +199,99)";
                button2 = MessageBoxButtons.OK;
                result = MessageBox.Show(messageBoxText, caption2, button2);
                TbOutsideTemp.Text = lastvalue;
                ReadingTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Validates and writes the same way as the Return key path in the KeyDown handler. The
        /// difference is that polling is switched back on in every case, including after a
        /// rejection or an exception.
        /// </summary>
        private void TbOutsideTemp_Leave(object sender, EventArgs e)
        {
            long outsideTempHundredths;
            string messageBoxText;
            string caption2;
            MessageBoxButtons button2;
            DialogResult result;
            try
            {
                if ((Convert.ToDouble(TbOutsideTemp.Text) <= 199.99 ^
                    Convert.ToDouble(TbOutsideTemp.Text) < -199.99))
                {
                    //pouze dve desetinna mista !!!!!!
                    Monitor.Enter(this);
                    try
                    {
                        outsideTempHundredths = Convert.ToInt64((Convert.ToDouble(TbOutsideTemp.Text) * 100));
                        SetMaskValue(0xffff, outsideTempHundredths, 21);
                        lastvalue = TbOutsideTemp.Text;
                    }
                    finally
                    {
                        Monitor.Exit(this);
                    }
                }
                    //chyba
                else
                {
                    messageBoxText = "Only number (-199,99 -> +199,99)";
                    caption2 = "Only number (-199,99 -> +199,99)";
                    button2 = MessageBoxButtons.OK;
                    result = MessageBox.Show(messageBoxText, caption2, button2);
                    TbOutsideTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                messageBoxText = "Only number (-199,99 -> +199,99)";
                caption2 = "Only number (-199,99 -> +199,99)";
                button2 = MessageBoxButtons.OK;
                result = MessageBox.Show(messageBoxText, caption2, button2);
                TbOutsideTemp.Text = lastvalue;
            }
            ReadingTimer.Enabled = true;
        }


        /// <summary>
        /// Sets only bit 0x0001 at address 2, unlike the initialization button, which uses bit
        /// 0x0010.
        /// </summary>
        private void iniceprom()
        {
            SetMaskValue(0x0001, 0x0001, 2);
        }

        /// <summary>
        /// Loads setpoints from two blocks; each block is fetched with
        /// CreateAndRegisterVariables100 and mDriver.UpdateItem before m100Variables is read. Each
        /// raw value is cast to Int16 before dividing by 100, so 0xFF9C shows as "-1.00" rather
        /// than 655.32.
        /// </summary>
        private void temperature()
        {
            CreateAndRegisterVariables100(11, 9);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attr;

            // Only indices 0 and 3–8 of this nine-entry block are shown; indices 1 and 2 are not
            // read.
            long temptemperature = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Raw);

            Double SetTempCorrection = Convert.ToDouble((Int16)temptemperature) / 100;
            Tb_Temperature_SetTempCorrection.Text = String.Format("{0:F2}", SetTempCorrection);
            temptemperature = ((CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.Value, out attr,
                ValueTransformation.Raw);
            Double Temperature_SetDayHeatingTemp = Convert.ToDouble((Int16)temptemperature) / 100;
            Tb_Temperature_SetDayHeatingTemp.Text = String.Format("{0:F2}", Temperature_SetDayHeatingTemp);
            temptemperature = ((CommunicationVariable)m100Variables[4]).GetInt64(ValueSelection.Value, out attr,
                ValueTransformation.Raw);
            Double Temperature_SetNightHeatingTemp = Convert.ToDouble((Int16)temptemperature) / 100;
            Tb_Temperature_SetNightHeatingTemp.Text = String.Format("{0:F2}", Temperature_SetNightHeatingTemp);
            temptemperature = ((CommunicationVariable)m100Variables[5]).GetInt64(ValueSelection.Value, out attr,
                ValueTransformation.Raw);
            Double Temperature_SetDepressionHeatingTemp = Convert.ToDouble((Int16)temptemperature) / 100;
            Tb_Temperature_SetDepressionHeatingTemp.Text = String.Format("{0:F2}", Temperature_SetDepressionHeatingTemp);
            temptemperature = ((CommunicationVariable)m100Variables[6]).GetInt64(ValueSelection.Value, out attr,
                ValueTransformation.Raw);
            Double Temperature_SetDayCoolingTemp = Convert.ToDouble((Int16)temptemperature) / 100;
            Tb_Temperature_SetDayCoolingTemp.Text = String.Format("{0:F2}", Temperature_SetDayCoolingTemp);
            temptemperature = ((CommunicationVariable)m100Variables[7]).GetInt64(ValueSelection.Value, out attr,
                ValueTransformation.Raw);
            Double Temperature_SetNightCoolingTemp = Convert.ToDouble((Int16)temptemperature) / 100;
            Tb_Temperature_SetNightCoolingTemp.Text = String.Format("{0:F2}", Temperature_SetNightCoolingTemp);
            temptemperature = ((CommunicationVariable)m100Variables[8]).GetInt64(ValueSelection.Value, out attr,
                ValueTransformation.Raw);
            Double Temperature_SetDepressionCoolingTemp = Convert.ToDouble((Int16)temptemperature) / 100;
            Tb_Temperature_SetDepressionCoolingTemp.Text = String.Format("{0:F2}", Temperature_SetDepressionCoolingTemp);

            // The second block replaces the contents of m100Variables, so none of the first
            // block's entries can be read after this point.
            CreateAndRegisterVariables100(32, 7);
            mDriver.UpdateItem(mStatusItem);
            temptemperature = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value, out attr,
                ValueTransformation.Raw);
            Double SMinRelativeTempCorrection = Convert.ToDouble((Int16)temptemperature) / 100;
            Tb_Temperature_MinRelativeTempCorrection.Text = String.Format("{0:F2}", SMinRelativeTempCorrection);
            // valueminreltempcorr keeps the formatted text exactly as it was loaded.
            valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;
            temptemperature = ((CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.Value, out attr,
                ValueTransformation.Raw);
            Double SMinUserSettingsTemp = Convert.ToDouble((Int16)temptemperature) / 100;
            Tb_Temperature_MinUserSettingsTemp.Text = String.Format("{0:F2}", SMinUserSettingsTemp);
            temptemperature = ((CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.Value, out attr,
                ValueTransformation.Raw);
            Double SMaxUserSettingsTemp = Convert.ToDouble((Int16)temptemperature) / 100;
            Tb_Temperature_MaxUserSettingsTemp.Text = String.Format("{0:F2}", SMaxUserSettingsTemp);
        }

        /// <summary>
        /// Bits 0x0001–0x0010 of the first value mark which of the five fan modes are allowed. Each
        /// bit ticks its checkbox and enables or disables that mode's radio button and picture
        /// boxes together.
        /// </summary>
        private void fanmode()
        {
            CreateAndRegisterVariables100(46, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attr;
            long fmodeallowed = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Raw);

            if ((fmodeallowed & 0x0001) > 0)
            {
                Chb_FanMode_Allowed_Auto.Checked = true;
                Rb_FanMode_Set_Auto.Enabled = true;
                pictureBox40.Enabled = true;
                pictureBox41.Enabled = true;
            }
            else
            {
                Chb_FanMode_Allowed_Auto.Checked = false;
                Rb_FanMode_Set_Auto.Enabled = false;
                pictureBox40.Enabled = false;
                pictureBox41.Enabled = false;
            }
            if ((fmodeallowed & 0x0002) > 0)
            {
                Chb_FanMode_Allowed_Off.Checked = true;
                Rb_FanMode_Set_Off.Enabled = true;
                pictureBox38.Enabled = true;
                pictureBox36.Enabled = true;
            }
            else
            {
                Chb_FanMode_Allowed_Off.Checked = false;
                Rb_FanMode_Set_Off.Enabled = false;
                pictureBox38.Enabled = false;
                pictureBox36.Enabled = false;
            }
            if ((fmodeallowed & 0x0004) > 0)
            {
                Chb_FanMode_Allowed_Man1.Checked = true;
                Rb_FanMode_Set_Man1.Enabled = true;
                pictureBox34.Enabled = true;
                pictureBox35.Enabled = true;
                pictureBox37.Enabled = true;


            }
            else
            {
                Chb_FanMode_Allowed_Man1.Checked = false;
                Rb_FanMode_Set_Man1.Enabled = false;
                pictureBox34.Enabled = false;
                pictureBox35.Enabled = false;
                pictureBox37.Enabled = false;
            }
            if ((fmodeallowed & 0x0008) > 0)
            {
                Chb_FanMode_Allowed_Man2.Checked = true;
                Rb_FanMode_Set_Man2.Enabled = true;
                pictureBox31.Enabled = true;
                pictureBox32.Enabled = true;
                pictureBox33.Enabled = true;
                pictureBox39.Enabled = true;
            }
            else
            {
                Chb_FanMode_Allowed_Man2.Checked = false;
                Rb_FanMode_Set_Man2.Enabled = false;
                pictureBox31.Enabled = false;
                pictureBox32.Enabled = false;
                pictureBox33.Enabled = false;
                pictureBox39.Enabled = false;
            }
            if ((fmodeallowed & 0x0010) > 0)
            {
                Chb_FanMode_Allowed_Man3.Checked = true;
                Rb_FanMode_Set_Man3.Enabled = true;
                pictureBox43.Enabled = true;
                pictureBox44.Enabled = true;
                pictureBox45.Enabled = true;
                pictureBox46.Enabled = true;
                pictureBox47.Enabled = true;

            }
            else
            {
                Chb_FanMode_Allowed_Man3.Checked = false;
                Rb_FanMode_Set_Man3.Enabled = false;
                pictureBox43.Enabled = false;
                pictureBox44.Enabled = false;
                pictureBox45.Enabled = false;
                pictureBox46.Enabled = false;
                pictureBox47.Enabled = false;
            }

            // The value read at 23 uses the same bit order to mark the selected mode. Each radio
            // button is set from its own bit, so the radios follow whichever bits are set.
            CreateAndRegisterVariables100(23, 1);
            mDriver.UpdateItem(mStatusItem);
            fmodeallowed = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Raw);

            if ((fmodeallowed & 0x0001) > 0)
            {
                Rb_FanMode_Set_Auto.Checked = true;
            }
            else
            {

                Rb_FanMode_Set_Auto.Checked = false;
            }
            if ((fmodeallowed & 0x0002) > 0)
            {
                Rb_FanMode_Set_Off.Checked = true;
            }
            else
            {


                Rb_FanMode_Set_Off.Checked = false;
            }
            if ((fmodeallowed & 0x0004) > 0)
            {
                Rb_FanMode_Set_Man1.Checked = true;
            }
            else
            {


                Rb_FanMode_Set_Man1.Checked = false;
            }
            if ((fmodeallowed & 0x0008) > 0)
            {
                Rb_FanMode_Set_Man2.Checked = true;
            }
            else
            {


                Rb_FanMode_Set_Man2.Checked = false;
            }
            if ((fmodeallowed & 0x0010) > 0)
            {
                Rb_FanMode_Set_Man3.Checked = true;
            }
            else
            {


                Rb_FanMode_Set_Man3.Checked = false;
            }
        }

        /// <summary>
        /// The first value holds override flags in its low byte (bits 0x0001, 0x0002, 0x0004 and
        /// 0x0020) and the fan stage in its high byte.
        /// </summary>
        private void outputs()
        {
            CreateAndRegisterVariables100(9, 2);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attr;
            long manual1 = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Raw);

            if ((manual1 & 0x0001) > 0)
            {
                Chb_Outputs_ManualOverFan.Checked = true;
            }
            else
            {
                Chb_Outputs_ManualOverFan.Checked = false;
            }
            if ((manual1 & 0x0002) > 0)
            {
                Chb_Outputs_ManualOverHeat.Checked = true;
            }
            else
            {
                Chb_Outputs_ManualOverHeat.Checked = false;
            }
            if ((manual1 & 0x0004) > 0)
            {
                Chb_Outputs_ManualOverCool.Checked = true;
            }
            else
            {
                Chb_Outputs_ManualOverCool.Checked = false;
            }
            if ((manual1 & 0x0020) > 0)
            {
                ChbOutputsManualSWCO.Checked = true;
            }
            else
            {
                ChbOutputsManualSWCO.Checked = false;
            }

            // Only high-byte values 0–3 are mapped. Any other value leaves the stage text
            // unchanged.
            if ((manual1 & 0xff00) == 0)
            {
                Cb_Outputs_ManualOverFan_Stage.Text = "Off";
            }
            if ((manual1 & 0xff00) == 0x0100)
            {
                Cb_Outputs_ManualOverFan_Stage.Text = "Stage 1";
            }
            if ((manual1 & 0xff00) == 0x0200)
            {
                Cb_Outputs_ManualOverFan_Stage.Text = "Stage 2";
            }
            if ((manual1 & 0xff00) == 0x0300)
            {
                Cb_Outputs_ManualOverFan_Stage.Text = "Stage 3";
            }

            // The second value packs the heat override value in its low byte and the cool value in
            // its high byte. For example, 0x3C14 gives heat 20 and cool 60.
            manual1 = ((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.Value, out attr,
                ValueTransformation.Raw);
            Cb_Outputs_ManualOverHeat_Value.Text = Convert.ToString(manual1 & 0x00ff);
            Cb_Outputs_ManualOverCool_Value.Text = Convert.ToString((manual1 & 0xff00) >> 8);
        }

        /// <summary>
        /// Decodes parity and stop bits from one settings value.
        /// </summary>
        private void serialport()
        {
            CreateAndRegisterVariables100(4, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attr;
            long spsettings = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Raw);

            if ((spsettings & 0x0001) > 0)
            {
                Cb_SerialPortSettings_Parity.Text = "Even";
            }
            // This is tested after Even, so if both bits are set, Odd wins.
            if ((spsettings & 0x0010) > 0)
            {
                Cb_SerialPortSettings_Parity.Text = "Odd";
            }
            // "None" needs the whole low byte to be zero. A low byte with only 0x0002 set matches
            // neither parity bit, so the parity text is left unchanged.
            if ((spsettings & 0x00ff) == 0)
            {
                Cb_SerialPortSettings_Parity.Text = "None";
            }
            // Stop bits depend only on bit 0x0002, so one of the two branches always runs.
            if ((spsettings & 0x0002) > 0)
            {
                Cb_SerialPortSettings_StopBits.Text = "Two";
            }
            if ((spsettings & 0x0002) == 0)
            {
                Cb_SerialPortSettings_StopBits.Text = "One";
            }
        }
    }
}
