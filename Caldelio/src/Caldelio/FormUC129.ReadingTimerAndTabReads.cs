/*
 * Polls a device module at realadresamoduluUC129 over channel and shows its registers on this
 * form. A timer tick reads status flags, the input terminal, the BCD real-time clock, heating and
 * cooling percentages, temperatures, the active mode and uptime. Each tab change loads one
 * settings group into that tab's controls. Tab loaders call CreateAndRegisterVariables100, then
 * mDriver.UpdateItem(mStatusItem), then read m100Variables, in that order. The allowwrite field is
 * shared: loaders run with it false so change handlers such as the baud-rate handler do not write
 * back values just read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galsavel;

//comunication
using ESG.RcWare.SCADA.Runtime.Shared.Data;

namespace Caldelio
{
    public partial class FormUC129 : Form
    {

        /// <summary>
        /// Opens a non-modal FormRegisterList for this module's label text, address and channel,
        /// with false as the last argument; the settings-file item below differs only in passing
        /// true.
        /// </summary>
        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // frmTransfer, the module label, the address and the channel are handed over as they
            // are now, so the opened list keeps using these values even if the form changes later.
            FormRegisterList fnvrl = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUC129, channel, false);
            fnvrl.Show();
        }

        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegisterList  fnvrl = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUC129, channel, true);
            fnvrl.Show();
        }

        /// <summary>
        /// Re-reads the settings, then re-runs both tab handlers so the selected tab of each
        /// control is loaded again; the handlers ignore sender and e, so passing the menu's
        /// arguments is harmless.
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // readsettings runs first so the tab loaders that follow see the freshly read
            // settings.
            readsettings();
            tabControl1_SelectedIndexChanged(sender, e);
            tabControl2_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Switches to the wide layout by setting both maximum and minimum size to the same value,
        /// which pins the window to exactly that size.
        /// </summary>
        private void PbMaxSize_Click(object sender, EventArgs e)
        {
            // Maximum and minimum are set together; setting only one would let the user drag the
            // window to another size.
            this.MaximumSize = new System.Drawing.Size(725, 510);
            this.MinimumSize = new System.Drawing.Size(725, 510);
            PbMaxSize.Visible = false;
            PbMinSize.Visible = true;
            // When FormMain.heslo is 1 the window is made 120 pixels taller (630 instead of 510)
            // so the initialization group box, shown here, fits; otherwise it stays hidden from
            // earlier state or the narrow layout.
            if (FormMain.heslo == 1)
            {
                this.MaximumSize = new System.Drawing.Size(725, 630);
                this.MinimumSize = new System.Drawing.Size(725, 630);
                GbInitialization.Visible = true;
            }

        }

        /// <summary>
        /// Returns to the narrow 320-pixel layout, swaps which size button is visible and always
        /// hides the initialization group, whatever FormMain.heslo holds.
        /// </summary>
        private void PbMinSize_Click(object sender, EventArgs e)
        {
            this.MaximumSize = new System.Drawing.Size(320, 510);
            this.MinimumSize = new System.Drawing.Size(320, 510);
            PbMinSize.Visible = false;
            PbMaxSize.Visible = true;
            GbInitialization.Visible = false;
        }

        /// <summary>
        /// Timer handler that polls the module on each tick, creating a fresh Register for each
        /// register number it needs and using its LongValue straight away. It updates the status
        /// strip, the input button, the clock fields, the heating and cooling figures, the
        /// temperature and mode boxes and the uptime. Where a Popis.Update call follows a value,
        /// that value's text is passed under a fixed index (0, 7, 8, 11 or 12).
        /// </summary>
        private void ReadingTimer_Tick(object sender, EventArgs e)
        {

            // Register 3 supplies the connection state through ErrorValue and two flag bits in
            // LongValue: 0x0100 drives the INIT label and 0x8000 the commissioning label.
            Register peripheralerror = new Register(channel, realadresamoduluUC129, 3);
            Popis popis = new Popis();
            //--------------------------------------------------

            //ERROR STAV
            if (peripheralerror.ErrorValue == 1)
            {
                // An ErrorValue of 1 is the only case shown as disconnected; any other value
                // counts as connected.
                toolStripStatusSTATUS.Text = "Disconnected!";
            }
            else
            {
                toolStripStatusSTATUS.Text = "Connected...";
            }

            // Bit 8 (0x0100) clear hides the INIT label; for example a LongValue of 0x0100 or
            // 0x8100 shows it.
            if ((peripheralerror.LongValue & (Int64)0x0100) == 0)
            {
                toolStripStatusINIT.Visible = false;
            }
            else
            {
                toolStripStatusINIT.Visible = true;
            }

            //COMMISIONING
            if ((peripheralerror.LongValue & (Int64)0x8000) > 0) //commisioning mode jsem nastavil na 15. bit vlajky status byte 0 - nevim jestli na 100% spravne ale vypada to OK
            {
                // Bit 15 (0x8000) set shows the commissioning label; the test uses > 0 because the
                // value is a 64-bit Int64, so bit 15 never makes it negative.
                toolStripStatusCOMMISSIONING.Visible = true;
            }
            else
            {
               toolStripStatusCOMMISSIONING.Visible = false;
            }

            //--------------------------------------------------
            //--------------POPIS_VSTUPNI_SVORKOVNICE-----------

            Register Settings_4 = new Register(channel, realadresamoduluUC129, (UInt16)7);

            // Register 7 bit 8 is the digital input state: set turns btdi1 light green and sends
            // "1" to Popis index 0, clear resets the color and sends "0".
            if ((Settings_4.LongValue & 0x0100) > 0)
            {
                btdi1.BackColor = Color.LightGreen;
                popis.Update(channel, realadresamoduluUC129, "1", 0);
            }
            else
            {
                btdi1.BackColor = Color.Empty;
                popis.Update(channel, realadresamoduluUC129, "0", 0);
            }
            //----------------------------------------------------
            //---------Time-And-Date------------------------------
            Register Settings_11 = new Register(channel, realadresamoduluUC129, (UInt16)49);
            // Register 49 holds packed BCD: the low byte is seconds and the high byte minutes, one
            // decimal digit per nibble. Example 0x3527: seconds = 0x7 + 10*0x2 = 27, minutes = 0x5
            // + 10*0x3 = 35.
            double ReadSeconds = ((Settings_11.LongValue & 0x000f) + 10 * ((Settings_11.LongValue & 0x00f0) >> 4));
            // Seconds and minutes are padded to two digits, so 7 becomes "07"; hours are not
            // padded, giving for example "9:05:07".
            if (ReadSeconds < 10)
            {
                cassec = "0" + Convert.ToString(ReadSeconds);
            }
            else
            {
                cassec = Convert.ToString(ReadSeconds);
            }
            double ReadMinutes = ((Settings_11.LongValue & 0x0f00) >> 8) + 10 * ((Settings_11.LongValue & 0xf000) >> 12);
            if (ReadMinutes < 10)
            {
                casmin = "0" + Convert.ToString(ReadMinutes);
            }
            else
            {
                casmin = Convert.ToString(ReadMinutes);
            }
            Register Settings_12 = new Register(channel, realadresamoduluUC129, (UInt16)50);
            // Register 50 uses the same BCD layout: low byte is the hour, high byte the day of
            // week.
            Int64 ReadHours = ((Settings_12.LongValue & 0x000f) + 10 * ((Settings_12.LongValue & 0x00f0) >> 4));
            Tb_RTC_Time.Text = Convert.ToString(ReadHours)+":"+casmin+":"+cassec;
            // Day of week is decoded like minutes, from the high byte of register 50; 0x0312 gives
            // hour 12 and day 3.
            Int64 ReadDayOfWeek = ((Settings_12.LongValue & 0x0f00) >> 8) + 10 * ((Settings_12.LongValue & 0xf000) >> 12);
            Register Settings_13 = new Register(channel, realadresamoduluUC129, (UInt16)51);
            // Register 51 gives the day of month in the low byte and the month in the high byte,
            // both BCD; register 52's low byte is a two-digit BCD year.
            Int64 ReadDayNumber = (Settings_13.LongValue & 0x000f) + 10 * ((Settings_13.LongValue & 0x00f0) >> 4);
            Int64 ReadMonth = ((Settings_13.LongValue & 0x0f00) >> 8) + 10 * ((Settings_13.LongValue & 0xf000) >> 12);
            Register Settings_14 = new Register(channel, realadresamoduluUC129, (UInt16)52);
            Int64 ReadYear = (Settings_14.LongValue & 0x000f) + 10 * ((Settings_14.LongValue & 0x00f0) >> 4);
            // Days 1 to 7 map to Monday to Sunday; any other decoded value leaves Tb_RTC_Day
            // showing whatever it had before.
            if (ReadDayOfWeek == 1) { Tb_RTC_Day.Text = "Monday"; }
            else if (ReadDayOfWeek == 2) { Tb_RTC_Day.Text = "Tuesday"; }
            else if (ReadDayOfWeek == 3) { Tb_RTC_Day.Text = "Wednesday"; }
            else if (ReadDayOfWeek == 4) { Tb_RTC_Day.Text = "Thursday"; }
            else if (ReadDayOfWeek == 5) { Tb_RTC_Day.Text = "Friday"; }
            else if (ReadDayOfWeek == 6) { Tb_RTC_Day.Text = "Saturday"; }
            else if (ReadDayOfWeek == 7) { Tb_RTC_Day.Text = "Sunday"; }
            // The date is built as day.month.year with no zero padding and the year offset by
            // 2000, so day 5, month 3, year 0x24 shows as "5.3.2024".
            Tb_RTC_Date.Text = Convert.ToString(ReadDayNumber) + "." + ReadMonth + "." + Convert.ToString(2000 + ReadYear) ;

            //----------SYNCHRONIZE-WITH-PC-TIME----------
            if (Chb_RTC_SynchronizePCTime.Checked)
            {
                // While synchronizing is ticked, every tick overwrites the synchronize boxes with
                // the PC's local clock so they follow the current time; DayOfWeek.ToString()
                // yields English names such as "Monday".
                TbSynchronizeSeconds.Text = System.DateTime.Now.Second.ToString();
                TbSynchronizeMinute.Text = System.DateTime.Now.Minute.ToString();
                TbSynchronizeHour.Text = System.DateTime.Now.Hour.ToString();
                TbSynchronizeDaynumber.Text = System.DateTime.Now.Day.ToString();
                TbSynchronizeMonth.Text = System.DateTime.Now.Month.ToString();
                TbSynchronizeYear.Text = System.DateTime.Now.Year.ToString();
                CbSynchronizeDay.Text = System.DateTime.Now.DayOfWeek.ToString();
            }
            //--------confituring byte temperature-------
            Register MeasuredValues_1 = new Register(channel, realadresamoduluUC129, (UInt16)8);
            // Register 8's low byte is the heating percentage as a signed byte: the mask leaves 0
            // to 255 and the (sbyte) cast below reads it as -128 to 127, so 0xF6 shows as "-10%".
            Int64 ReadHeatingPercent = (Int16)(MeasuredValues_1.LongValue & 0x00FF);
            TbPIDHeat.Text = Convert.ToString((sbyte)ReadHeatingPercent) + "%";

            // The same signed heating text is sent to Popis index 7.
            popis.Update(channel, realadresamoduluUC129, Convert.ToString((sbyte)ReadHeatingPercent), 7);

            // Register 8 is updated again before the cooling byte is taken, so cooling comes from
            // this second read and not from the value used for heating.
            MeasuredValues_1.Update(channel, realadresamoduluUC129, (UInt16)8);
            // Masking 0xFF00 and casting to Int16 makes the high byte the sign-bearing top half;
            // the arithmetic shift right by 8 then keeps the sign. Example 0xF000: (Int16) gives
            // -4096, >> 8 gives -16, shown as "-16%".
            Int64 ReadCoolingPercent = (Int16)(MeasuredValues_1.LongValue & 0xFF00);
            ReadCoolingPercent = ReadCoolingPercent >> 8;
            TbPIDCool.Text = Convert.ToString((sbyte)ReadCoolingPercent) + "%";
            // The cooling text goes to Popis index 8.
            popis.Update(channel, realadresamoduluUC129, Convert.ToString((sbyte)ReadCoolingPercent), 8);
            //-------------------------------------------------------
            //--------actual-temperature---------------------
            Register Settings_5 = new Register(channel, realadresamoduluUC129, (UInt16)21);
            // Register 21 is the inside temperature as a signed 16-bit value in hundredths of a
            // degree; the (Int16) cast turns raw 0xFF38 (65336) into -200.
            Int64 ReadSensorInside = (Int16)Settings_5.LongValue;
            // ~x + 1 equals -x in two's complement, so dividing by -100 gives x / 100: -200
            // becomes -2.00 and 2150 becomes 21.50.
            Double DisplayValueSensorInside = Convert.ToDouble(~ReadSensorInside+1) / -100; ;
            TbActTemp.Text = String.Format("{0:F2}", DisplayValueSensorInside) + "°C";
            // The two-decimal inside temperature without the unit goes to Popis index 11.
            popis.Update(channel, realadresamoduluUC129, String.Format("{0:F2}", DisplayValueSensorInside), 11);
            //-----actual-outddor-temperature----------------
            Register Settings_6 = new Register(channel, realadresamoduluUC129, (UInt16)22);
            // Register 22, the outside temperature, is decoded the same way as the inside one; its
            // box shows no °C suffix, and the text goes to Popis index 12.
            Int64 ReadSensorOutside = (Int16)Settings_6.LongValue;
            Double DisplayValueSensorOutside = Convert.ToDouble((~ReadSensorOutside)+1) / -100; ;
            TbOutsideTemp.Text = String.Format("{0:F2}", DisplayValueSensorOutside);
            popis.Update(channel, realadresamoduluUC129, String.Format("{0:F2}", DisplayValueSensorOutside), 12);
            //----------------------------------------
            Register Settings_9 = new Register(channel, realadresamoduluUC129, (UInt16)25); // actual mode
            // Register 25 bits 0, 1 and 2 are tested in that order and only the first set bit
            // decides the text, so 0x0003 shows "Comfort/Day"; if none is set, TbActMode keeps its
            // previous text.
            if ((Settings_9.LongValue & 0x0001) > 0) { TbActMode.Text = "Comfort/Day"; }
            else if ((Settings_9.LongValue & 0x0002) > 0) { TbActMode.Text = "Precomfort/Night"; }
            else if ((Settings_9.LongValue & 0x0004) > 0) { TbActMode.Text = "Economy/Depress"; }                     
            //----------actual settings values ---------------------
            //-------Heat
            Register Settings_10 = new Register(channel, realadresamoduluUC129, (UInt16)13);
            // Registers 13 (heating setpoint), 14 (cooling setpoint) and 12 (temperature
            // correction) use the same signed hundredths format as the temperature readings, so
            // raw 2200 shows as "22.00°C".
            Int64 HeatTemp = (Int16)Settings_10.LongValue;
            Double HeatTemp2 = Convert.ToDouble((~HeatTemp) + 1) / -100; ; 
            TbSetptHeat.Text = String.Format("{0:F2}", HeatTemp2) + "°C";
            //-------Cool
            Register Settings_16 = new Register(channel, realadresamoduluUC129, (UInt16)14);
            Int64 CoolTemp = (Int16)Settings_16.LongValue;
            Double CoolTemp2 = Convert.ToDouble((~CoolTemp) + 1) / -100; ; 
            TbSetptCool.Text = String.Format("{0:F2}", CoolTemp2) + "°C";  
            //-------Correction
            Register Settings_12_5 = new Register(channel, realadresamoduluUC129, (UInt16)12);
            Int64 CorrectTemp = (Int16)Settings_12_5.LongValue;
            Double CorrectTemp2 = Convert.ToDouble((~CorrectTemp) + 1) / -100; ; 
            TbSetTempCorr.Text = String.Format("{0:F2}", CorrectTemp2) + "°C";
            //----------------------------------------
            //-------------------- UPTIME --------------------
            Register SystemCoreTimerLSL = new Register(channel, realadresamoduluUC129, (UInt16)1000);
            // Uptime is a 32-bit count split over two 16-bit registers: 1000 is the low word and
            // 1001 the high word.
            Int64 SystemCoreTimerDataL = SystemCoreTimerLSL.LongValue;
            Register SystemCoreTimerMSL = new Register(channel, realadresamoduluUC129, (UInt16)1001);
            // Shifting the high word left by 16 and adding the low word rebuilds the count: high
            // 0x0002 and low 0x0005 give 2*65536 + 5 = 131077.
            Int64 SystemCoreTimerDataM = SystemCoreTimerMSL.LongValue<<16;
            toolStripStatusUPTIME.Text = Convert.ToString(SystemCoreTimerDataL+SystemCoreTimerDataM);
            //--------------------------------------
        }

        /// <summary>
        /// Turns the chosen baud rate into a code from 10 (1200) to 17 (115200), shifts it into the
        /// high byte and passes it to SetMaskValue with mask 0xFF00 and 3. Nothing is written while
        /// allowwrite is false, which is the case while tab loaders fill the controls.
        /// </summary>
        private void CbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {

                // Text that matches none of the listed rates leaves br at its previous value, so
                // that older code is what gets written.
                if (CbBaudrate.Text == "1200") { br = 10; }
                if (CbBaudrate.Text == "2400") { br = 11; }
                if (CbBaudrate.Text == "4800") { br = 12; }
                if (CbBaudrate.Text == "9600") { br = 13; }
                if (CbBaudrate.Text == "19200") { br = 14; }
                if (CbBaudrate.Text == "38400") { br = 15; }
                if (CbBaudrate.Text == "57600") { br = 16; }
                if (CbBaudrate.Text == "115200") { br = 17; }
                // Shifting by 8 puts the code in the high byte: 9600 gives 13 << 8 = 0x0D00, which
                // fits the 0xFF00 mask.
                UInt16 writeValue = (UInt16)(br << 8);

                SetMaskValue(0xFF00, writeValue, 3);

                // After the write the combo box background is reset to the normal window color.
                this.CbBaudrate.BackColor = System.Drawing.SystemColors.Window;

            }
        }

        /// <summary>
        /// Calls SetMaskValue with mask 0x0001, value 1 and 2, so only bit 0 is involved.
        /// </summary>
        private void iniceprom()
        {
            SetMaskValue(0x0001, 1, 2);
        }

        /// <summary>
        /// Loads the temperature tab in two batches. Each batch creates a variable set, refreshes
        /// it through mDriver.UpdateItem, then reads entries from m100Variables. Every value is
        /// cast to Int16 so raw values above 32767 become negative, then scaled from hundredths to
        /// a two-decimal string.
        /// </summary>
        void temperature()
        {

            // First batch: set (11, 9); entries 0 and 3 to 8 are read below, entries 1 and 2 are
            // not read here.
            CreateAndRegisterVariables100(11, 9);
            // UpdateItem runs before any GetInt64 call so the reads return the values of the set
            // just created.
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes m_currentAttributes;

            Int64 Read_YYY_zero = (Int16)((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value,
                              out m_currentAttributes,
                              ValueTransformation.Scaled);

            // Example: raw 65436 becomes -100 after the Int16 cast and shows as "-1.00".
            Double Display1 = Convert.ToDouble(Read_YYY_zero) / (100);
            Tb_Temperature_SetTempCorrection.Text = String.Format("{0:F2}", Display1);

            Int64 Read_YYY_zero1 = (Int16)((CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.Value,
                 out m_currentAttributes,
                 ValueTransformation.Scaled);

            Double Display2 = Convert.ToDouble(Read_YYY_zero1) / (100);
            Tb_Temperature_SetDayHeatingTemp.Text = String.Format("{0:F2}", Display2);

            Int64 Read_YYY_zero2 = (Int16)((CommunicationVariable)m100Variables[4]).GetInt64(ValueSelection.Value,
                                out m_currentAttributes,
                                ValueTransformation.Scaled);

            Double Display3 = Convert.ToDouble(Read_YYY_zero2) / (100);
            Tb_Temperature_SetNightHeatingTemp.Text = String.Format("{0:F2}", Display3);

            Int64 Read_YYY_zero3 = (Int16)((CommunicationVariable)m100Variables[5]).GetInt64(ValueSelection.Value,
                              out m_currentAttributes,
                              ValueTransformation.Scaled);

            Double Display4 = Convert.ToDouble(Read_YYY_zero3) / (100);
            Tb_Temperature_SetDepressionHeatingTemp.Text = String.Format("{0:F2}", Display4);

            Int64 Read_YYY_zero4 = (Int16)((CommunicationVariable)m100Variables[6]).GetInt64(ValueSelection.Value,
                                                          out m_currentAttributes,
                                                          ValueTransformation.Scaled);

            Double Display5 = Convert.ToDouble(Read_YYY_zero4) / (100);
            Tb_Temperature_SetDayCoolingTemp.Text = String.Format("{0:F2}", Display5);

            Int64 Read_YYY_zero5 = (Int16)((CommunicationVariable)m100Variables[7]).GetInt64(ValueSelection.Value,
                                                      out m_currentAttributes,
                                                      ValueTransformation.Scaled);

            Double Display6 = Convert.ToDouble(Read_YYY_zero5) / (100);
            Tb_Temperature_SetNightCoolingTemp.Text = String.Format("{0:F2}", Display6);

            Int64 Read_YYY_zero6 = (Int16)((CommunicationVariable)m100Variables[8]).GetInt64(ValueSelection.Value,
                                                  out m_currentAttributes,
                                                  ValueTransformation.Scaled);

            Double Display7 = Convert.ToDouble(Read_YYY_zero6) / (100);
            Tb_Temperature_SetDepressionCoolingTemp.Text = String.Format("{0:F2}", Display7);

            // Second batch: set (32, 7) replaces the first, so m100Variables indices from here on
            // refer to the new set.
            CreateAndRegisterVariables100(32, 7);
            mDriver.UpdateItem(mStatusItem);

            Int64 Read_YYY_zero7 = (Int16)((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value,
                              out m_currentAttributes,
                              ValueTransformation.Scaled);

            // This value alone is divided by -100, so its sign is flipped: raw 200 shows as
            // "-2.00" and raw -150 as "1.50".
            Double Display8 = Convert.ToDouble(Read_YYY_zero7) / (-100);
            Tb_Temperature_MinRelativeTempCorrection.Text = String.Format("{0:F2}", Display8);
            // The shown texts of the minimum and maximum relative corrections are kept in
            // valueminreltempcorr and valuemaxreltempcorr for use elsewhere in the form.
            valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;

            Int64 Read_YYY_zero8 = (Int16)((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.Value,
                                              out m_currentAttributes,
                                              ValueTransformation.Scaled);

            Double Display9 = Convert.ToDouble(Read_YYY_zero8) / (100);
            Tb_Temperature_MaxRelativeTempCorrection.Text = String.Format("{0:F2}", Display9);
            valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text;

            Int64 Read_YYY_zero9 = (Int16)((CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.Value,
                                            out m_currentAttributes,
                                            ValueTransformation.Scaled);

            Double Display10 = Convert.ToDouble(Read_YYY_zero9) / (100);
            Tb_Temperature_MinUserSettingsTemp.Text = String.Format("{0:F2}", Display10);

            Int64 Read_YYY_zero10 = (Int16)((CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.Value,
                              out m_currentAttributes,
                              ValueTransformation.Scaled);

            Double Display11 = Convert.ToDouble(Read_YYY_zero10) / (100);
            Tb_Temperature_MaxUserSettingsTemp.Text = String.Format("{0:F2}", Display11);
        }

        /// <summary>
        /// Loads the outputs tab from set (9, 2): bit 1 (0x0002) of the first value ticks the
        /// manual overheat box, and the low byte of the second value is shown as an unsigned number
        /// from 0 to 255.
        /// </summary>
        void outputs()
        {

            CreateAndRegisterVariables100(9, 2);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes m_currentAttributes;
            Int64 Read_YYY_zero = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value,
                                            out m_currentAttributes,
                                            ValueTransformation.Scaled);

            if ((Read_YYY_zero & 0x0002) > 0){ Tb_Outputs_ManualOverheat.Checked = true; }
            else { Tb_Outputs_ManualOverheat.Checked = false; }

            Read_YYY_zero = ((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.Value,
                                            out m_currentAttributes,
                                            ValueTransformation.Scaled);

            // Only the low byte is shown, so raw 0x0132 shows as "50".
            Tb_Outputs_ManualOverheat_Value.Text = Convert.ToString(Read_YYY_zero&0x00FF);
        }

        /// <summary>
        /// Loads the serial-port tab from set (4, 1): bits 0 and 1 choose the parity text and bit 2
        /// the stop-bit text.
        /// </summary>
        void serialport()
        {
            CreateAndRegisterVariables100(4, 1);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes m_currentAttributes;
            Int64 Read_YYY_zero = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value,
                                            out m_currentAttributes,
                                            ValueTransformation.Scaled);


            // The order of these checks matters. If both parity bits are set, "Odd" wins because
            // it is assigned later. "None" is set only when neither parity bit is set.
            if ((Read_YYY_zero & 0x0001) > 0){ CbSerialPortSettingsParity.Text = "Even"; }
            if ((Read_YYY_zero & 0x0002) > 0){ CbSerialPortSettingsParity.Text = "Odd"; }
            if ((Read_YYY_zero & 0x0003) == 0){ CbSerialPortSettingsParity.Text = "None"; }

            // The two stop-bit tests cover every value, so the box always gets "Two" or "One".
            if ((Read_YYY_zero & 0x0004) > 0){ CbSerialPortSettingsStopBits.Text = "Two"; }
            if ((Read_YYY_zero & 0x0004) == 0){ CbSerialPortSettingsStopBits.Text = "One"; }


        }

        /// <summary>
        /// Loads the input tab from set (25, 1): bit 8 (0x0100) sets regulation enable or disable
        /// for DI1, and bit 10 (0x0400) sets normally open when set or normally close when clear;
        /// bit 9 is not tested.
        /// </summary>
        void inputss()
        {
            CreateAndRegisterVariables100(25, 1);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes m_currentAttributes;
            Int64 Read_YYY_zero = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value,
                                            out m_currentAttributes,
                                            ValueTransformation.Scaled);

            if ((Read_YYY_zero & 0x0100) > 0)
            {
                CbInputsDI1regulationDI1.Text = "Regulation enable";
            }
            else
            {
                CbInputsDI1regulationDI1.Text = "Regulation disable";
            }

            if ((Read_YYY_zero & 0x0400) > 0)
            {
                CbInputsNormalStateDI1.Text = "Normally open";
            }
            else
            {
                CbInputsNormalStateDI1.Text = "Normally close";
            }
        }

        /// <summary>
        /// Fills the set-mode tab in two steps. The value from set (45, 1) enables or disables each
        /// mode's radio buttons and their pictures. The value from set (22, 1) then checks the
        /// buttons of the current mode. Both use the same bit layout: bit 0 comfort/day, 1
        /// precomfort/night, 2 economy/depression, 3 auto, 4 party.
        /// </summary>
        void setmodes()
        {
            CreateAndRegisterVariables100(45, 1);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes m_currentAttributes;
            Int64 Read_YYY_zero = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value,
                                            out m_currentAttributes,
                                            ValueTransformation.Scaled);

            // Each bit governs a fixed group of controls; for example 0x0005 enables the
            // comfort/day and economy/depression groups and disables night, auto and party.
            if ((Read_YYY_zero & 0x0001) > 0)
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

            if ((Read_YYY_zero & 0x0002) > 0)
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

            if ((Read_YYY_zero & 0x0004) > 0)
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

            if ((Read_YYY_zero & 0x0008) > 0)
            {
                Rb_PresenceMode_SET_Auto.Enabled = true;
                pictureBox8.Enabled = true;
            }
            else
            {
                Rb_PresenceMode_SET_Auto.Enabled = false;
                pictureBox8.Enabled = false;
            }

            if ((Read_YYY_zero & 0x0010) > 0)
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

            // Switching to set (22, 1) replaces the set read above, so m100Variables[0] now holds
            // this second value.
            CreateAndRegisterVariables100(22, 1);
            mDriver.UpdateItem(mStatusItem);

            Read_YYY_zero = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value,
                                            out m_currentAttributes,
                                            ValueTransformation.Scaled);

            // Setting Checked raises the radio buttons' change events; callers run this with
            // allowwrite false so those events do not write back.
            if ((Read_YYY_zero & 0x0001) > 0)
            {
                Rb_PresenceMode_SET_Comfort.Checked = true;
                Rb_PresenceMode_SET_Day.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Comfort.Checked = false;
                Rb_PresenceMode_SET_Day.Checked = false;
            }

            if ((Read_YYY_zero & 0x0002) > 0)
            {
                Rb_PresenceMode_SET_Precomfort.Checked = true;
                Rb_PresenceMode_SET_Night.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Precomfort.Checked = false;
                Rb_PresenceMode_SET_Night.Checked = false;
            }

            if ((Read_YYY_zero & 0x0004) > 0)
            {
                Rb_PresenceMode_SET_Economy.Checked = true;
                Rb_PresenceMode_SET_Depression.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Economy.Checked = false;
                Rb_PresenceMode_SET_Depression.Checked = false;
            }

            if ((Read_YYY_zero & 0x0008) > 0)
            {
                Rb_PresenceMode_SET_Auto.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Auto.Checked = false;
            }

            if ((Read_YYY_zero & 0x0010) > 0)
            {
                Rb_PresenceMode_SET_Party.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Party.Checked = false;
            }

        }

        /// <summary>
        /// Ticks the allowed-mode check boxes from set (45, 1), the same value and bit layout
        /// setmodes uses to enable its radio buttons, so both tabs agree on which modes are
        /// allowed.
        /// </summary>
        void allowedmodes()
        {
            CreateAndRegisterVariables100(45, 1);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes m_currentAttributes;
            Int64 Read_YYY_zero = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value,
                                            out m_currentAttributes,
                                            ValueTransformation.Scaled);


            if ((Read_YYY_zero & 0x0001) > 0)
            {
                Chb_PresenceMode_Allowed_Comfort.Checked = true;
                Chb_PresenceMode_Allowed_Day.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Comfort.Checked = false;
                Chb_PresenceMode_Allowed_Day.Checked = false;
            }

            if ((Read_YYY_zero & 0x0002) > 0)
            {
                Chb_PresenceMode_Allowed_Night.Checked = true;
                Chb_PresenceMode_Allowed_Precomfort.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Night.Checked = false;
                Chb_PresenceMode_Allowed_Precomfort.Checked = false;
            }

            if ((Read_YYY_zero & 0x0004) > 0)
            {
                Chb_PresenceMode_Allowed_Depression.Checked = true;
                Chb_PresenceMode_Allowed_Economy.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Depression.Checked = false;
                Chb_PresenceMode_Allowed_Economy.Checked = false;
            }

            if ((Read_YYY_zero & 0x0008) > 0)
            {
                Chb_PresenceMode_Allowed_Auto.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Auto.Checked = false;
            }

            if ((Read_YYY_zero & 0x0010) > 0)
            {
                Chb_PresenceMode_Allowed_Party.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Party.Checked = false;
            }

        }

        /// <summary>
        /// Ticks the edit-permission check boxes from set (44, 1): bits 0 to 8 map in order to
        /// correction, the three heating and three cooling temperatures, time and presence mode,
        /// and bit 10 (0x0400) to the time program; bit 9 is not tested.
        /// </summary>
        void allowedoperationsmodes()
        {
            CreateAndRegisterVariables100(44, 1);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes m_currentAttributes;
            Int64 Read_YYY_zero = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value,
                                            out m_currentAttributes,
                                            ValueTransformation.Scaled);


            if ((Read_YYY_zero & 0x0001) > 0)
            {
                Chb_EditModes_TempCorrection.Checked = true;
            }
            else
            {
                Chb_EditModes_TempCorrection.Checked = false;
            }

            if ((Read_YYY_zero & 0x0002) > 0)
            {
                Chb_EditModes_DayTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_DayTemp.Checked = false;
            }

            if ((Read_YYY_zero & 0x0004) > 0)
            {
                Chb_EditModes_NightTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_NightTemp.Checked = false;
            }

            if ((Read_YYY_zero & 0x0008) > 0)
            {
                Chb_EditModes_DepressTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_DepressTemp.Checked = false;
            }

            if ((Read_YYY_zero & 0x0010) > 0)
            {
                Chb_EditModes_CoolingDayTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_CoolingDayTemp.Checked = false;
            }

            if ((Read_YYY_zero & 0x0020) > 0)
            {
                Chb_EditModes_CoolingNightTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_CoolingNightTemp.Checked = false;
            }

            if ((Read_YYY_zero & 0x0040) > 0)
            {
                Chb_EditModes_CoolingDepressTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_CoolingDepressTemp.Checked = false;
            }

            if ((Read_YYY_zero & 0x0080) > 0)
            {
                Chb_EditModes_Time.Checked = true;
            }
            else
            {
                Chb_EditModes_Time.Checked = false;
            }

            if ((Read_YYY_zero & 0x0100) > 0)
            {
                Chb_EditModes_PresenceMode.Checked = true;
            }
            else
            {
                Chb_EditModes_PresenceMode.Checked = false;
            }

            if ((Read_YYY_zero & 0x0400) > 0)
            {
                Chb_EditModes_TimeProgram.Checked = true;
            }
            else
            {
                Chb_EditModes_TimeProgram.Checked = false;
            }

        }

        /// <summary>
        /// Reads set (25, 1) and uses bit 0 to enable exactly one of groupBox9 and groupBox10 and
        /// one of groupBox12 and groupBox13: set enables 10 and 13, clear enables 9 and 12.
        /// </summary>
        void presencemode()
        {
            // Writing stays blocked while the group boxes are switched, so change handlers do not
            // write to the device. The previous write state is restored at the end.
            bool previousallowwrite = allowwrite;
            allowwrite = false;
            CreateAndRegisterVariables100(25, 1);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes m_currentAttributes;
            Int64 Read_YYY_zero = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value,
                                            out m_currentAttributes,
                                            ValueTransformation.Scaled);

            if ((Read_YYY_zero & 0x0001) > 0)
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
            allowwrite = previousallowwrite;
        }

        /// <summary>
        /// Loads the newly selected tab of tabControl1, indices 0 to 6; other indices do nothing.
        /// Each loader except temperature() is wrapped in allowwrite = false and then true.
        /// Afterwards allowwrite is true whatever it was before, since its old value is not kept.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (tabControl1.SelectedIndex == 0)
            {
                allowwrite = false;
                // For index 0, presencemode, allowedmodes and setmodes all run, so the presence
                // tab shows group states, allowed modes and current mode together.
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
                // readnastaveni is called for index 2 under the same write block as the other
                // loaders.
                readnastaveni();
                allowwrite = true;
            }

            if (tabControl1.SelectedIndex == 3)
            {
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
                allowwrite = false;
                serialport();
                allowwrite = true;
            }

            if (tabControl1.SelectedIndex == 6)
            {
                allowwrite = false;
                inputss();
                allowwrite = true;
            }

        }

        /// <summary>
        /// Loads the two presence sub-tabs of tabControl2: index 0 reads the allowed modes and
        /// index 1 the set modes, each with writing blocked and then re-enabled.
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
        /// Each output button passes one bit to SetRelayValue: heat 0x01, cool 0x02, fan levels 1
        /// to 3 are 0x04, 0x08 and 0x10.
        /// </summary>
        private void btoutheat_Click(object sender, EventArgs e)
        {
            SetRelayValue(0x1); 
        }

        private void btoutcool_Click(object sender, EventArgs e)
        {
            SetRelayValue(0x02); 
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
