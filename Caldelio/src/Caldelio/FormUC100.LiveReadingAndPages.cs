/*
 * Drives a Windows Forms window for one UC100 module: a timer polls live registers into the status
 * bar and readout boxes, and each settings tab reloads its own register block when selected. Live
 * values come through Register objects re-pointed with Update at register numbers, and some values
 * are also passed on through Popis.Update with an index. Tab loaders call
 * CreateAndRegisterVariables100 for a block, refresh it with mDriver.UpdateItem and then read
 * m100Variables by index. The shared allowwrite flag is lowered while loaders fill controls and
 * raised afterwards, so handlers such as CbBaudrate_SelectedIndexChanged only write to the module
 * after a user change. Buttons and menu items resize the form, open register list windows or send
 * relay and mask writes.
 */
namespace Caldelio
{
    using ESG.RcWare.SCADA.Runtime.Shared.Data;
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FormUC100 : Form
    {
        /// <summary>
        /// Opens a FormRegisterList for the same transfer form, module label, address and channel;
        /// the final false is the only argument that differs from
        /// openSettingFileToolStripMenuItem_Click.
        /// </summary>
        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegisterList list = new FormRegisterList(this.frmTransfer, this.LbModul.Text, this.realadresamoduluUC100, this.channel, false);
            list.Show();
        }

        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same window as the register file item, but with the final flag set to true.
            FormRegisterList list = new FormRegisterList(this.frmTransfer, this.LbModul.Text, this.realadresamoduluUC100, this.channel, true);
            list.Show();
        }

        /// <summary>
        /// Rereads the settings, then replays both tab handlers with the current selections, so the
        /// visible tab and sub-tab reload from the module without the user switching tabs.
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.readsettings();
            this.tabControl1_SelectedIndexChanged(sender, e);
            this.tabControl2_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Setting MinimumSize and MaximumSize to the same Size pins the form to that exact size.
        /// This handler expands the form and swaps the visibility of the two size buttons. When
        /// Galsavel.FormMain.heslo is 1, the form gets a taller height and the initialization group
        /// is shown.
        /// </summary>
        private void PbMaxSize_Click(object sender, EventArgs e)
        {
            base.MaximumSize = new Size(0x2d5, 510);
            base.MinimumSize = new Size(0x2d5, 510);
            this.PbMaxSize.Visible = false;
            this.PbMinSize.Visible = true;
            // The narrower height set just above stays in force whenever heslo is anything other
            // than 1.
            if (Galsavel.FormMain.heslo == 1)
            {
                base.MaximumSize = new Size(0x2d5, 630);
                base.MinimumSize = new Size(0x2d5, 630);
                this.GbInitialization.Visible = true;
            }
        }

        /// <summary>
        /// Collapses the form to the narrow fixed size and always hides the initialization group,
        /// whatever heslo holds.
        /// </summary>
        private void PbMinSize_Click(object sender, EventArgs e)
        {
            base.MaximumSize = new Size(320, 510);
            base.MinimumSize = new Size(320, 510);
            this.PbMinSize.Visible = false;
            this.PbMaxSize.Visible = true;
            this.GbInitialization.Visible = false;
        }

        /// <summary>
        /// Runs on each timer tick. One Register object is created for register 3 and then moved
        /// with Update through the other registers, so every LongValue read below belongs to the
        /// most recent Update. The order of Updates therefore matters: each block decodes the
        /// register fetched just before it.
        /// </summary>
        private void ReadingTimer_Tick(object sender, EventArgs e)
        {
            Register register = new Register(this.channel, this.realadresamoduluUC100, 3);
            Popis popis = new Popis();
            // Only ErrorValue 1 reports a disconnect; any other value shows Connected.
            if (register.ErrorValue == 1)
            {
                this.toolStripStatusSTATUS.Text = "Disconnected!";
            }
            else
            {
                this.toolStripStatusSTATUS.Text = "Connected...";
            }
            // Register 3 bit 0x100 drives the INIT indicator and bit 0x8000 drives the
            // COMMISSIONING indicator, each independently.
            if ((register.LongValue & ((long) 0x100L)) == 0L)
            {
                this.toolStripStatusINIT.Visible = false;
            }
            else
            {
                this.toolStripStatusINIT.Visible = true;
            }
            if ((register.LongValue & ((long) 0x8000L)) > 0L)
            {
                this.toolStripStatusCOMMISSIONING.Visible = true;
            }
            else
            {
                this.toolStripStatusCOMMISSIONING.Visible = false;
            }
            register.Update(this.channel, this.realadresamoduluUC100, 7);
            // Bit 0 of register 7 colours the heat button and sends "1" or "0" to Popis index 2.
            if ((register.LongValue & 1L) > 0L)
            {
                this.BtDOHeat.BackColor = Color.LightGreen;
                popis.Update(this.channel, this.realadresamoduluUC100, "1", 2);
            }
            else
            {
                this.BtDOHeat.BackColor = Color.Empty;
                popis.Update(this.channel, this.realadresamoduluUC100, "0", 2);
            }
            register.Update(this.channel, this.realadresamoduluUC100, 0x31);
            // Register 0x31 holds two BCD bytes. The low byte is read as seconds, low nibble plus
            // ten times the next nibble, and the high byte is read the same way as minutes. For
            // example, 0x3527 gives seconds 27 and minutes 35.
            double num = (register.LongValue & 15L) + (((register.LongValue & 240L) >> 4) * 10L);
            // Values below 10 get a leading zero, so 7 becomes "07". casmin is padded the same way
            // below.
            if (num < 10.0)
            {
                this.cassec = "0" + Convert.ToString(num);
            }
            else
            {
                this.cassec = Convert.ToString(num);
            }
            double num2 = ((register.LongValue & ((long) 0xf00L)) >> 8) + (((register.LongValue & ((long) 0xf000L)) >> 12) * 10L);
            if (num2 < 10.0)
            {
                this.casmin = "0" + Convert.ToString(num2);
            }
            else
            {
                this.casmin = Convert.ToString(num2);
            }
            // Register 50's low byte is the hour and is not padded, so 9 hours shows as "9:05:07".
            // Its high byte is kept in num5 for the weekday.
            register.Update(this.channel, this.realadresamoduluUC100, 50);
            double num3 = (register.LongValue & 15L) + (((register.LongValue & 240L) >> 4) * 10L);
            this.Tb_RTC_Time.Text = Convert.ToString(num3) + ":" + this.casmin + ":" + this.cassec;
            double num5 = ((register.LongValue & ((long) 0xf00L)) >> 8) + (((register.LongValue & ((long) 0xf000L)) >> 12) * 10L);
            // Register 0x33 gives the day in its low byte and the month in its high byte. Register
            // 0x34's low byte is a two-digit BCD year.
            register.Update(this.channel, this.realadresamoduluUC100, 0x33);
            double num9 = (register.LongValue & 15L) + (((register.LongValue & 240L) >> 4) * 10L);
            double num10 = ((register.LongValue & ((long) 0xf00L)) >> 8) + (((register.LongValue & ((long) 0xf000L)) >> 12) * 10L);
            register.Update(this.channel, this.realadresamoduluUC100, 0x34);
            double num12 = (register.LongValue & 15L) + (((register.LongValue & 240L) >> 4) * 10L);
            // Only weekday codes 1 to 7 map to names, 1 being Monday. Any other code leaves
            // Tb_RTC_Day showing the previous tick's text.
            if (num5 == 1.0)
            {
                this.Tb_RTC_Day.Text = "Monday";
            }
            else if (num5 == 2.0)
            {
                this.Tb_RTC_Day.Text = "Tuesday";
            }
            else if (num5 == 3.0)
            {
                this.Tb_RTC_Day.Text = "Wednesday";
            }
            else if (num5 == 4.0)
            {
                this.Tb_RTC_Day.Text = "Thursday";
            }
            else if (num5 == 5.0)
            {
                this.Tb_RTC_Day.Text = "Friday";
            }
            else if (num5 == 6.0)
            {
                this.Tb_RTC_Day.Text = "Saturday";
            }
            else if (num5 == 7.0)
            {
                this.Tb_RTC_Day.Text = "Sunday";
            }
            // Built as day.month.year without zero padding, with the BCD year added to 0x7d0, so
            // day 5 and month 3 show as "5.3." followed by the year.
            this.Tb_RTC_Date.Text = Convert.ToString(string.Concat(new object[] { num9, ".", num10, ".", 0x7d0 + num12 }));
            // While the checkbox is ticked, every tick copies the PC clock into the synchronize
            // fields. The weekday text is the English DayOfWeek enum name, for example "Monday".
            if (this.Chb_RTC_SynchronizePCTime.Checked)
            {
                this.TbSynchronizeSeconds.Text = DateTime.Now.Second.ToString();
                this.TbSynchronizeMinute.Text = DateTime.Now.Minute.ToString();
                this.TbSynchronizeHour.Text = DateTime.Now.Hour.ToString();
                this.TbSynchronizeDaynumber.Text = DateTime.Now.Day.ToString();
                this.TbSynchronizeMonth.Text = DateTime.Now.Month.ToString();
                this.TbSynchronizeYear.Text = DateTime.Now.Year.ToString();
                this.CbSynchronizeDay.Text = DateTime.Now.DayOfWeek.ToString();
            }
            // Register 8 packs two signed percentages. The low byte cast to sbyte is the heat
            // output, so 0x14 shows "20%" and 0xEC shows "-20%".
            register.Update(this.channel, this.realadresamoduluUC100, 8);
            sbyte pidHeat = (sbyte) (((short) register.LongValue) & 0xff);
            this.TbPIDHeat.Text = Convert.ToString(pidHeat) + "%";
            popis.Update(this.channel, this.realadresamoduluUC100, Convert.ToString(pidHeat), 7);
            // The cool output is the high byte of register 8, masked with 0xff00, shifted down by
            // 8 and cast to sbyte. For example, raw 0x9C14 gives 0x9C, which is -100.
            register.Update(this.channel, this.realadresamoduluUC100, 8);
            long rawPidCool = ((short) register.LongValue) & 0xff00L;
            rawPidCool = rawPidCool >> 8;
            sbyte pidCool = (sbyte) rawPidCool;
            this.TbPIDCool.Text = Convert.ToString(pidCool) + "%";
            popis.Update(this.channel, this.realadresamoduluUC100, Convert.ToString(pidCool), 8);
            register.Update(this.channel, this.realadresamoduluUC100, 0x15);
            // Temperatures are signed 16-bit hundredths. ~raw + 1 negates the value in int
            // arithmetic, and dividing by -100 negates it back. Raw -2000 (0xF830) becomes 2000,
            // then -20.00. The int promotion means raw -32768 yields -327.68 without overflow.
            short rawActTemp = (short) register.LongValue;
            double actTemp = Convert.ToDouble((long) ((~rawActTemp + 1)) / -100.0);
            this.TbActTemp.Text = string.Format("{0:F2}", actTemp) + "°C";
            popis.Update(this.channel, this.realadresamoduluUC100, string.Format("{0:F2}", actTemp), 11);
            register.Update(this.channel, this.realadresamoduluUC100, 0x16);
            short rawOutsideTemp = (short) register.LongValue;
            double outsideTemp = Convert.ToDouble((long) ((~rawOutsideTemp + 1)) / -100.0);
            // The outside temperature is formatted with two decimals like the others, but without
            // the °C suffix.
            this.TbOutsideTemp.Text = string.Format("{0:F2}", outsideTemp);
            popis.Update(this.channel, this.realadresamoduluUC100, string.Format("{0:F2}", outsideTemp), 12);
            // Register 0x19 bits are tested in priority order, with bit 0 first, then bit 1, then
            // bit 2. If none is set, TbActMode keeps its previous text.
            register.Update(this.channel, this.realadresamoduluUC100, 0x19);
            if ((register.LongValue & 1L) > 0L)
            {
                this.TbActMode.Text = "Comfort/Day";
            }
            else if ((register.LongValue & 2L) > 0L)
            {
                this.TbActMode.Text = "Precomfort/Night";
            }
            else if ((register.LongValue & 4L) > 0L)
            {
                this.TbActMode.Text = "Economy/Depress";
            }
            // The heat setpoint, cool setpoint and temperature correction in registers 13, 14 and
            // 12 use the same hundredths decoding as the temperatures above. They are only
            // displayed and are not passed to Popis.
            register.Update(this.channel, this.realadresamoduluUC100, 13);
            short rawHeatSetpoint = (short) register.LongValue;
            double heatSetpoint = Convert.ToDouble((long) ((~rawHeatSetpoint + 1)) / -100.0);
            this.TbSetptHeat.Text = string.Format("{0:F2}", heatSetpoint) + "°C";
            register.Update(this.channel, this.realadresamoduluUC100, 14);
            short rawCoolSetpoint = (short) register.LongValue;
            double coolSetpoint = Convert.ToDouble((long) ((~rawCoolSetpoint + 1)) / -100.0);
            this.TbSetptCool.Text = string.Format("{0:F2}", coolSetpoint) + "°C";
            register.Update(this.channel, this.realadresamoduluUC100, 12);
            short rawTempCorrection = (short) register.LongValue;
            double tempCorrection = Convert.ToDouble((long) ((~rawTempCorrection + 1)) / -100.0);
            this.TbSetTempCorr.Text = string.Format("{0:F2}", tempCorrection) + "°C";
            // Uptime is split across two registers. 0x3e8 is added as the low word and 0x3e9 is
            // shifted left by 16 as the high word. Low 0x0010 and high 0x0002 give 0x20010, which
            // shows as 131088.
            register.Update(this.channel, this.realadresamoduluUC100, 0x3e8);
            long uptimeLow = register.LongValue;
            register.Update(this.channel, this.realadresamoduluUC100, 0x3e9);
            long uptimeHigh = register.LongValue << 0x10;
            this.toolStripStatusUPTIME.Text = Convert.ToString(uptimeLow + uptimeHigh);
        }

        /// <summary>
        /// The write happens only when allowwrite is true, so the loaders that fill CbBaudrate do
        /// not send values back to the module.
        /// </summary>
        private void CbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.allowwrite)
            {
                // Each listed rate maps to a code from 10 to 0x11, for example 9600 to 13. Text
                // that matches none of them keeps the code already held in br from before.
                if (this.CbBaudrate.Text == "1200")
                {
                    this.br = 10;
                }
                if (this.CbBaudrate.Text == "2400")
                {
                    this.br = 11;
                }
                if (this.CbBaudrate.Text == "4800")
                {
                    this.br = 12;
                }
                if (this.CbBaudrate.Text == "9600")
                {
                    this.br = 13;
                }
                if (this.CbBaudrate.Text == "19200")
                {
                    this.br = 14;
                }
                if (this.CbBaudrate.Text == "38400")
                {
                    this.br = 15;
                }
                if (this.CbBaudrate.Text == "57600")
                {
                    this.br = 0x10;
                }
                if (this.CbBaudrate.Text == "115200")
                {
                    this.br = 0x11;
                }
                // The code is moved into the high byte, so 13 becomes 0x0D00, and passed to
                // SetMaskValue with mask 0xff00 and 3. The combo box background is then reset to
                // the window colour.
                ushort writeValue = (ushort) (this.br << 8);
                this.SetMaskValue(0xff00L, writeValue, 3);
                this.CbBaudrate.BackColor = SystemColors.Window;
            }
        }

        /// <summary>
        /// Passes mask 1, value 1 and 2 to SetMaskValue.
        /// </summary>
        private void iniceprom()
        {
            this.SetMaskValue(1L, 1, 2);
        }

        /// <summary>
        /// Loads the temperature tab from two register blocks. Each block is created, refreshed
        /// with UpdateItem and only then read, so reads before the UpdateItem would not see fresh
        /// values. The first block is 9 variables from 11. Indexes 0 and 3 to 8 are shown, and 1
        /// and 2 are not read. Values are signed hundredths, so raw 2150 shows as 21.50 and raw
        /// -150 as -1.50.
        /// </summary>
        private void temperature()
        {
            this.CreateAndRegisterVariables100(11, 9);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attributes;
            long rawTempCorrection = (short) this.m100Variables[0].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.Full);
            double tempCorrection = Convert.ToDouble(rawTempCorrection) / 100.0;
            this.Tb_Temperature_SetTempCorrection.Text = string.Format("{0:F2}", tempCorrection);
            long rawDayHeating = (short) this.m100Variables[3].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.Full);
            double dayHeating = Convert.ToDouble(rawDayHeating) / 100.0;
            this.Tb_Temperature_SetDayHeatingTemp.Text = string.Format("{0:F2}", dayHeating);
            long rawNightHeating = (short) this.m100Variables[4].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.Full);
            double nightHeating = Convert.ToDouble(rawNightHeating) / 100.0;
            this.Tb_Temperature_SetNightHeatingTemp.Text = string.Format("{0:F2}", nightHeating);
            long rawDepressionHeating = (short) this.m100Variables[5].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.Full);
            double depressionHeating = Convert.ToDouble(rawDepressionHeating) / 100.0;
            this.Tb_Temperature_SetDepressionHeatingTemp.Text = string.Format("{0:F2}", depressionHeating);
            long rawDayCooling = (short) this.m100Variables[6].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.Full);
            double dayCooling = Convert.ToDouble(rawDayCooling) / 100.0;
            this.Tb_Temperature_SetDayCoolingTemp.Text = string.Format("{0:F2}", dayCooling);
            long rawNightCooling = (short) this.m100Variables[7].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.Full);
            double nightCooling = Convert.ToDouble(rawNightCooling) / 100.0;
            this.Tb_Temperature_SetNightCoolingTemp.Text = string.Format("{0:F2}", nightCooling);
            long rawDepressionCooling = (short) this.m100Variables[8].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.Full);
            double depressionCooling = Convert.ToDouble(rawDepressionCooling) / 100.0;
            this.Tb_Temperature_SetDepressionCoolingTemp.Text = string.Format("{0:F2}", depressionCooling);
            // The second block is 7 variables starting at 0x20, and the reads after it index this
            // new block from 0. Only its first four entries are used.
            this.CreateAndRegisterVariables100(0x20, 7);
            this.mDriver.UpdateItem(this.mStatusItem);
            long rawMinCorrection = (short) this.m100Variables[0].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.Full);
            // Unlike the other fields, this one is divided by -100, so a raw 200 shows as -2.00.
            double minCorrection = Convert.ToDouble(rawMinCorrection) / -100.0;
            this.Tb_Temperature_MinRelativeTempCorrection.Text = string.Format("{0:F2}", minCorrection);
            // The displayed text is also kept in valueminreltempcorr. The max correction is
            // likewise kept in valuemaxreltempcorr.
            this.valueminreltempcorr = this.Tb_Temperature_MinRelativeTempCorrection.Text;
            long rawMaxCorrection = (short) this.m100Variables[1].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.Full);
            double maxCorrection = Convert.ToDouble(rawMaxCorrection) / 100.0;
            this.Tb_Temperature_MaxRelativeTempCorrection.Text = string.Format("{0:F2}", maxCorrection);
            this.valuemaxreltempcorr = this.Tb_Temperature_MaxRelativeTempCorrection.Text;
            long rawMinUserTemp = (short) this.m100Variables[2].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.Full);
            double minUserTemp = Convert.ToDouble(rawMinUserTemp) / 100.0;
            this.Tb_Temperature_MinUserSettingsTemp.Text = string.Format("{0:F2}", minUserTemp);
            long rawMaxUserTemp = (short) this.m100Variables[3].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.Full);
            double maxUserTemp = Convert.ToDouble(rawMaxUserTemp) / 100.0;
            this.Tb_Temperature_MaxUserSettingsTemp.Text = string.Format("{0:F2}", maxUserTemp);
        }

        /// <summary>
        /// Reads two registers starting at 9. Bit 1 (mask 2) of the first sets the manual overheat
        /// checkbox, and the second variable's low byte becomes the displayed value. For example,
        /// 0x0132 shows 50.
        /// </summary>
        private void outputs()
        {
            this.CreateAndRegisterVariables100(9, 2);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attributes;
            long int64 = this.m100Variables[0].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.Full);
            if ((int64 & 2L) > 0L)
            {
                this.Tb_Outputs_ManualOverheat.Checked = true;
            }
            else
            {
                this.Tb_Outputs_ManualOverheat.Checked = false;
            }
            long num2 = this.m100Variables[1].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.Full);
            this.Tb_Outputs_ManualOverheat_Value.Text = Convert.ToString(num2 & 0xffL);
        }

        /// <summary>
        /// Reads one register at 4 and sets the parity and stop-bit combo boxes from its bits.
        /// </summary>
        private void serialport()
        {
            this.CreateAndRegisterVariables100(4, 1);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attributes;
            long int64 = this.m100Variables[0].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.Full);
            // Register 4 encodes parity in bits 0 and 1, and odd wins when both are set. "None" is
            // chosen when neither parity bit is set, whatever another bit such as 4 holds.
            if ((int64 & 1L) > 0L)
            {
                this.CbSerialPortSettingsParity.Text = "Even";
            }
            if ((int64 & 2L) > 0L)
            {
                this.CbSerialPortSettingsParity.Text = "Odd";
            }
            if ((int64 & 3L) == 0L)
            {
                this.CbSerialPortSettingsParity.Text = "None";
            }
            // Bit 2 alone picks the stop bits, Two when set and One when clear, so both checks
            // together always set one of the two.
            if ((int64 & 4L) > 0L)
            {
                this.CbSerialPortSettingsStopBits.Text = "Two";
            }
            if ((int64 & 4L) == 0L)
            {
                this.CbSerialPortSettingsStopBits.Text = "One";
            }
        }

        /// <summary>
        /// Register 0x2d decides which presence mode radio buttons and their picture boxes are
        /// enabled. Register 0x16 then decides which are checked. Bits 0 to 4 map to Comfort/Day,
        /// Precomfort/Night, Economy/Depression, Auto and Party, and each pair shares a bit.
        /// </summary>
        private void setmodes()
        {
            this.CreateAndRegisterVariables100(0x2d, 1);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attributes;
            long int64 = this.m100Variables[0].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.Full);
            if ((int64 & 1L) > 0L)
            {
                this.Rb_PresenceMode_SET_Day.Enabled = true;
                this.pictureBox29.Enabled = true;
                this.pictureBox28.Enabled = true;
                this.pictureBox30.Enabled = true;
                this.Rb_PresenceMode_SET_Comfort.Enabled = true;
                this.pictureBox4.Enabled = true;
                this.pictureBox1.Enabled = true;
            }
            else
            {
                this.Rb_PresenceMode_SET_Day.Enabled = false;
                this.pictureBox29.Enabled = false;
                this.pictureBox28.Enabled = false;
                this.pictureBox30.Enabled = false;
                this.Rb_PresenceMode_SET_Comfort.Enabled = false;
                this.pictureBox4.Enabled = false;
                this.pictureBox1.Enabled = false;
            }
            if ((int64 & 2L) > 0L)
            {
                this.Rb_PresenceMode_SET_Night.Enabled = true;
                this.pictureBox27.Enabled = true;
                this.pictureBox26.Enabled = true;
                this.pictureBox20.Enabled = true;
                this.Rb_PresenceMode_SET_Precomfort.Enabled = true;
                this.pictureBox3.Enabled = true;
            }
            else
            {
                this.Rb_PresenceMode_SET_Night.Enabled = false;
                this.pictureBox27.Enabled = false;
                this.pictureBox26.Enabled = false;
                this.pictureBox20.Enabled = false;
                this.Rb_PresenceMode_SET_Precomfort.Enabled = false;
                this.pictureBox3.Enabled = false;
            }
            if ((int64 & 4L) > 0L)
            {
                this.Rb_PresenceMode_SET_Depression.Enabled = true;
                this.pictureBox9.Enabled = true;
                this.Rb_PresenceMode_SET_Economy.Enabled = true;
                this.pictureBox2.Enabled = true;
            }
            else
            {
                this.Rb_PresenceMode_SET_Depression.Enabled = false;
                this.pictureBox9.Enabled = false;
                this.Rb_PresenceMode_SET_Economy.Enabled = false;
                this.pictureBox2.Enabled = false;
            }
            if ((int64 & 8L) > 0L)
            {
                this.Rb_PresenceMode_SET_Auto.Enabled = true;
                this.pictureBox8.Enabled = true;
            }
            else
            {
                this.Rb_PresenceMode_SET_Auto.Enabled = false;
                this.pictureBox8.Enabled = false;
            }
            if ((int64 & 0x10L) > 0L)
            {
                this.Rb_PresenceMode_SET_Party.Enabled = true;
                this.pictureBox7.Enabled = true;
                this.pictureBox6.Enabled = true;
                this.pictureBox5.Enabled = true;
            }
            else
            {
                this.Rb_PresenceMode_SET_Party.Enabled = false;
                this.pictureBox7.Enabled = false;
                this.pictureBox6.Enabled = false;
                this.pictureBox5.Enabled = false;
            }
            // This reloads the variable block for register 0x16 and reuses int64 for its value.
            // From here on the bits set Checked rather than Enabled.
            this.CreateAndRegisterVariables100(0x16, 1);
            this.mDriver.UpdateItem(this.mStatusItem);
            int64 = this.m100Variables[0].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.Full);
            if ((int64 & 1L) > 0L)
            {
                this.Rb_PresenceMode_SET_Comfort.Checked = true;
                this.Rb_PresenceMode_SET_Day.Checked = true;
            }
            else
            {
                this.Rb_PresenceMode_SET_Comfort.Checked = false;
                this.Rb_PresenceMode_SET_Day.Checked = false;
            }
            if ((int64 & 2L) > 0L)
            {
                this.Rb_PresenceMode_SET_Precomfort.Checked = true;
                this.Rb_PresenceMode_SET_Night.Checked = true;
            }
            else
            {
                this.Rb_PresenceMode_SET_Precomfort.Checked = false;
                this.Rb_PresenceMode_SET_Night.Checked = false;
            }
            if ((int64 & 4L) > 0L)
            {
                this.Rb_PresenceMode_SET_Economy.Checked = true;
                this.Rb_PresenceMode_SET_Depression.Checked = true;
            }
            else
            {
                this.Rb_PresenceMode_SET_Economy.Checked = false;
                this.Rb_PresenceMode_SET_Depression.Checked = false;
            }
            if ((int64 & 8L) > 0L)
            {
                this.Rb_PresenceMode_SET_Auto.Checked = true;
            }
            else
            {
                this.Rb_PresenceMode_SET_Auto.Checked = false;
            }
            if ((int64 & 0x10L) > 0L)
            {
                this.Rb_PresenceMode_SET_Party.Checked = true;
            }
            else
            {
                this.Rb_PresenceMode_SET_Party.Checked = false;
            }
        }

        /// <summary>
        /// Reads the same register 0x2d as setmodes. The same five bits tick the allowed mode
        /// checkboxes, so a paired checkbox is always ticked or cleared together with its partner.
        /// </summary>
        private void allowedmodes()
        {
            this.CreateAndRegisterVariables100(0x2d, 1);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attributes;
            long int64 = this.m100Variables[0].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.Full);
            if ((int64 & 1L) > 0L)
            {
                this.Chb_PresenceMode_Allowed_Comfort.Checked = true;
                this.Chb_PresenceMode_Allowed_Day.Checked = true;
            }
            else
            {
                this.Chb_PresenceMode_Allowed_Comfort.Checked = false;
                this.Chb_PresenceMode_Allowed_Day.Checked = false;
            }
            if ((int64 & 2L) > 0L)
            {
                this.Chb_PresenceMode_Allowed_Night.Checked = true;
                this.Chb_PresenceMode_Allowed_Precomfort.Checked = true;
            }
            else
            {
                this.Chb_PresenceMode_Allowed_Night.Checked = false;
                this.Chb_PresenceMode_Allowed_Precomfort.Checked = false;
            }
            if ((int64 & 4L) > 0L)
            {
                this.Chb_PresenceMode_Allowed_Depression.Checked = true;
                this.Chb_PresenceMode_Allowed_Economy.Checked = true;
            }
            else
            {
                this.Chb_PresenceMode_Allowed_Depression.Checked = false;
                this.Chb_PresenceMode_Allowed_Economy.Checked = false;
            }
            if ((int64 & 8L) > 0L)
            {
                this.Chb_PresenceMode_Allowed_Auto.Checked = true;
            }
            else
            {
                this.Chb_PresenceMode_Allowed_Auto.Checked = false;
            }
            if ((int64 & 0x10L) > 0L)
            {
                this.Chb_PresenceMode_Allowed_Party.Checked = true;
            }
            else
            {
                this.Chb_PresenceMode_Allowed_Party.Checked = false;
            }
        }

        /// <summary>
        /// Register 0x2c holds one edit permission per bit, from bit 0 (temperature correction) to
        /// bit 8 (presence mode), with bit 10 for the time program. Bit 0x200 is not mapped to any
        /// checkbox here.
        /// </summary>
        private void allowedoperationsmodes()
        {
            this.CreateAndRegisterVariables100(0x2c, 1);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attributes;
            long int64 = this.m100Variables[0].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.Full);
            if ((int64 & 1L) > 0L)
            {
                this.Chb_EditModes_TempCorrection.Checked = true;
            }
            else
            {
                this.Chb_EditModes_TempCorrection.Checked = false;
            }
            if ((int64 & 2L) > 0L)
            {
                this.Chb_EditModes_DayTemp.Checked = true;
            }
            else
            {
                this.Chb_EditModes_DayTemp.Checked = false;
            }
            if ((int64 & 4L) > 0L)
            {
                this.Chb_EditModes_NightTemp.Checked = true;
            }
            else
            {
                this.Chb_EditModes_NightTemp.Checked = false;
            }
            if ((int64 & 8L) > 0L)
            {
                this.Chb_EditModes_DepressTemp.Checked = true;
            }
            else
            {
                this.Chb_EditModes_DepressTemp.Checked = false;
            }
            if ((int64 & 0x10L) > 0L)
            {
                this.Chb_EditModes_CoolingDayTemp.Checked = true;
            }
            else
            {
                this.Chb_EditModes_CoolingDayTemp.Checked = false;
            }
            if ((int64 & 0x20L) > 0L)
            {
                this.Chb_EditModes_CoolingNightTemp.Checked = true;
            }
            else
            {
                this.Chb_EditModes_CoolingNightTemp.Checked = false;
            }
            if ((int64 & 0x40L) > 0L)
            {
                this.Chb_EditModes_CoolingDepressTemp.Checked = true;
            }
            else
            {
                this.Chb_EditModes_CoolingDepressTemp.Checked = false;
            }
            if ((int64 & 0x80L) > 0L)
            {
                this.Chb_EditModes_Time.Checked = true;
            }
            else
            {
                this.Chb_EditModes_Time.Checked = false;
            }
            if ((int64 & 0x100L) > 0L)
            {
                this.Chb_EditModes_PresenceMode.Checked = true;
            }
            else
            {
                this.Chb_EditModes_PresenceMode.Checked = false;
            }
            if ((int64 & 0x400L) > 0L)
            {
                this.Chb_EditModes_TimeProgram.Checked = true;
            }
            else
            {
                this.Chb_EditModes_TimeProgram.Checked = false;
            }
        }

        private void presencemode()
        {
            // The writes that allowwrite guards stay blocked while the mode groups are toggled; the
            // caller turns them back on once every value of the tab is loaded.
            this.allowwrite = false;
            this.CreateAndRegisterVariables100(0x19, 1);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attributes;
            long int64 = this.m100Variables[0].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.Full);
            // Bit 0 of register 0x19, the same bit the timer shows as Comfort/Day, enables groups
            // 10 and 13 and disables 9 and 12. When the bit is clear, the opposite pair is
            // enabled, so exactly one group of each pair is active.
            if ((int64 & 1L) > 0L)
            {
                this.groupBox10.Enabled = true;
                this.groupBox9.Enabled = false;
                this.groupBox13.Enabled = true;
                this.groupBox12.Enabled = false;
            }
            else
            {
                this.groupBox9.Enabled = true;
                this.groupBox10.Enabled = false;
                this.groupBox12.Enabled = true;
                this.groupBox13.Enabled = false;
            }
        }

        /// <summary>
        /// Loads only the selected tab, 0 to 5, on each change and on refresh. Every loader except
        /// temperature (tab 3) runs between allowwrite false and true. On tab 0, presencemode runs
        /// first, then the allowed and set modes.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabControl1.SelectedIndex == 0)
            {
                this.allowwrite = false;
                this.presencemode();
                this.allowedmodes();
                this.setmodes();
                this.allowwrite = true;
            }
            if (this.tabControl1.SelectedIndex == 1)
            {
                this.allowwrite = false;
                this.allowedoperationsmodes();
                this.allowwrite = true;
            }
            if (this.tabControl1.SelectedIndex == 2)
            {
                this.allowwrite = false;
                this.readnastaveni();
                this.allowwrite = true;
            }
            if (this.tabControl1.SelectedIndex == 3)
            {
                this.temperature();
            }
            if (this.tabControl1.SelectedIndex == 4)
            {
                this.allowwrite = false;
                this.outputs();
                this.allowwrite = true;
            }
            if (this.tabControl1.SelectedIndex == 5)
            {
                this.allowwrite = false;
                this.serialport();
                this.allowwrite = true;
            }
        }

        /// <summary>
        /// Reloads the presence mode sub-tab shown in tabControl2. Index 0 shows the allowed modes
        /// and index 1 the set modes, again with allowwrite lowered during the load.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabControl2.SelectedIndex == 0)
            {
                this.allowwrite = false;
                this.allowedmodes();
                this.allowwrite = true;
            }
            if (this.tabControl2.SelectedIndex == 1)
            {
                this.allowwrite = false;
                this.setmodes();
                this.allowwrite = true;
            }
        }

        /// <summary>
        /// Each relay button passes a single distinct bit to SetRelayValue: 1 for heat, 2 for cool,
        /// and 4, 8 and 0x10 for fans 1 to 3.
        /// </summary>
        private void btoutheat_Click(object sender, EventArgs e)
        {
            this.SetRelayValue(1L);
        }

        private void btoutcool_Click(object sender, EventArgs e)
        {
            this.SetRelayValue(2L);
        }

        private void btoutfan1_Click(object sender, EventArgs e)
        {
            this.SetRelayValue(4L);
        }

        private void btoutfan2_Click(object sender, EventArgs e)
        {
            this.SetRelayValue(8L);
        }

        private void btoutfan3_Click(object sender, EventArgs e)
        {
            this.SetRelayValue(0x10L);
        }
    }
}
