/*
 * Polls a controller module on a timer, reads a fixed set of registers through one reused Register
 * object, and decodes each one into status labels, button colours, clock text, percentages and
 * temperatures. Many of the decoded values are also passed to pp.Update, each with its own index.
 * When the user changes tabs, the settings loader for the selected tab runs with allowwrite set to
 * false, and the flag is set back to true afterwards. TimeSynchronize stops the reading timer
 * while it writes BCD clock values to registers 48–51, using either the PC clock or the typed
 * fields, and restarts the timer in its finally block.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

using graph_demo;
using Caldelio;


namespace Caldelio
{
    public partial class FormUS100 : Form
    {
        private void ReadingTimer_Tick(object sender, EventArgs e)
        {
            // The Register is created with register number 1, and its ErrorValue alone decides
            // whether the status strip shows Disconnected or Connected.
            Register r = new Register(channel, realadresamoduluUS100, 1);
            Popis pp = new Popis();

            if (r.ErrorValue == 1)
            {
                toolStripStatusSTATUS.Text = "Disconnected!";
            }
            else
            {
                toolStripStatusSTATUS.Text = "Connected...";
            }

            // The same Register r is reused for every read. Each Update replaces LongValue, so
            // each value has to be pulled out before the next Update call.
            r.Update(channel, realadresamoduluUS100, 3);
            
            // Bit 15 of register 3 (mask 0x8000) is the only bit that decides whether the
            // commissioning label is shown.
            if ((r.LongValue & 0x8000) > 0)
            {
                toolStripStatusCOMMISSIONING.Visible = true; 
            }
            else
            {
                toolStripStatusCOMMISSIONING.Visible = false; 
            }

            r.Update(channel, realadresamoduluUS100, 4);
            long uptime;
            uptime = r.LongValue;

            r.Update(channel, realadresamoduluUS100, 5);
            // The uptime shown is the plain sum of registers 4 and 5; the two are not combined as
            // a high word and a low word.
            uptime += r.LongValue;
            toolStripStatusUPTIME.Text = uptime.ToString();

            // Register 7 is a bit field. Bits 0, 1, 2, 8, 10 and 11 each colour one button and
            // send "1" or "0" to pp at indices 3, 4, 5, 0, 1 and 2.
            r.Update(channel, realadresamoduluUS100, 7);
            
            if ((r.LongValue & (1 << 0)) > 0)	
            {
                btoutheat.BackColor = Color.LightGreen;
                pp.Update(channel, realadresamoduluUS100, "1", 3);
            
            }
            else
            {
                btoutheat.BackColor = System.Drawing.Color.Empty;
                pp.Update(channel, realadresamoduluUS100, "0", 3);
            }

            if ((r.LongValue & (1 << 1)) > 0)	
            {
                btSBUP.BackColor = Color.LightGreen;
                pp.Update(channel, realadresamoduluUS100, "1", 4);
            }
            else
            {
                btSBUP.BackColor = System.Drawing.Color.Empty;
                pp.Update(channel, realadresamoduluUS100, "0", 4);
            }

            if ((r.LongValue & (1 << 2)) > 0)	
            {
                BtSBDOWN.BackColor = Color.LightGreen;
                pp.Update(channel, realadresamoduluUS100, "1", 5);
            }
            else
            {
                BtSBDOWN.BackColor = System.Drawing.Color.Empty;
                pp.Update(channel, realadresamoduluUS100, "0", 5);
            }


            if ((r.LongValue & (1 << 8)) > 0)	
            {
                btdi1.BackColor = Color.LightGreen;
                pp.Update(channel, realadresamoduluUS100, "1", 0);
            }
            else
            {
                btdi1.BackColor = System.Drawing.Color.Empty;
                pp.Update(channel, realadresamoduluUS100, "0", 0);
            }

            if ((r.LongValue & (1 << 10)) > 0)	
            {
                btHEAT.BackColor = Color.LightGreen;
                pp.Update(channel, realadresamoduluUS100, "1", 1);
            }
            else
            {
                btHEAT.BackColor = System.Drawing.Color.Empty;
                pp.Update(channel, realadresamoduluUS100, "0", 1);
            }

            if ((r.LongValue & (1 << 11)) > 0)	
            {
                BtCOOL.BackColor = Color.LightGreen;
                pp.Update(channel, realadresamoduluUS100, "1", 2);
            }
            else
            {
                BtCOOL.BackColor = System.Drawing.Color.Empty;
                pp.Update(channel, realadresamoduluUS100, "0", 2);
            }

            r.Update(channel, realadresamoduluUS100, 49);
            // Decodes the low byte as two BCD digits, tens in bits 4–7 and units in bits 0–3. For
            // example, 0x47 gives 7 + 4*10 = 47, and values below 10 are zero-padded for display.
            double sec = ((r.LongValue & 15) + ((r.LongValue & 240) >> 4) * 10);

            if (sec < 10)
                cassec = "0" + System.Convert.ToString(sec);
            else
                cassec = System.Convert.ToString(sec);

            // Masks 3840 and 61440 are 0x0F00 and 0xF000, so this decodes the high byte as BCD.
            // For example, 0x2300 gives 3 + 2*10 = 23.
            double min = (((r.LongValue & 3840) >> 8) + ((r.LongValue & 61440) >> 12) * 10);

            if (min < 10)
            {
                casmin = "0" + System.Convert.ToString(min);
            }
            else
            {
                casmin=(System.Convert.ToString(min));                 
            }
            r.Update(channel, realadresamoduluUS100, 50);
            // The low-byte BCD value of register 50 is shown as the first field of textBox52,
            // ahead of the two fields decoded from register 49.
            double year = ((r.LongValue & 15) + ((r.LongValue & 240) >> 4) * 10);

            textBox52.Text = Convert.ToString(year) + ":" + casmin + ":" + cassec;

            // This value must be taken from register 50 before the next Update overwrites r. It
            // later selects the weekday name.
            double month = (((r.LongValue & 3840) >> 8) + ((r.LongValue & 61440) >> 12) * 10);
            r.Update(channel, realadresamoduluUS100, 51);

            double denn = ((r.LongValue & 15) + ((r.LongValue & 240) >> 4) * 10);

            double day = (((r.LongValue & 3840) >> 8) + ((r.LongValue & 61440) >> 12) * 10);
            r.Update(channel, realadresamoduluUS100, 52);

            double mesic = ((r.LongValue & 15) + ((r.LongValue & 240) >> 4) * 10);

            // Only the values 1 to 7 map to a name, starting from Monday. Any other value leaves
            // textBox51 showing its previous text.
            if (month == 1)
                textBox51.Text = "Monday";
            else
              if (month == 2)
                  textBox51.Text = "Tuesday";
              else
                  if (month == 3)
                      textBox51.Text = "Wednesday";
                  else
                      if (month == 4)
                          textBox51.Text = "Thursday";
                      else
                          if (month == 5)
                              textBox51.Text = "Friday";
                          else
                              if (month == 6)
                                  textBox51.Text = "Saturday";
                                  else
                                      if (month == 7)
                                        textBox51.Text = "Sunday";

            // Shows the low and high BCD bytes of register 51 and the low byte of register 52 plus
            // 2000, with no zero padding. For example, bytes 5, 3 and 24 give "5.3.2024".
            textBox50.Text = Convert.ToString(denn) + "." + Convert.ToString(day) + "." + Convert.ToString(mesic + 2000);


            // While the box is checked, the sync fields follow the PC clock on every tick.
            // DayOfWeek.ToString() yields English names such as "Monday", which are the same
            // strings compared in TimeSynchronize.
            if (ChbSynchronizePCTime.Checked)
            {
                TbSynchronizeSeconds.Text  = DateTime.Now.Second.ToString();
                TbSynchronizeMinute.Text   = DateTime.Now.Minute.ToString();
                TbSynchronizeHour.Text     = DateTime.Now.Hour.ToString();
                TbSynchronizeDaynumber.Text= DateTime.Now.Day.ToString();
                TbSynchronizeMonth.Text    = DateTime.Now.Month.ToString();
                TbSynchronizeYear.Text     = DateTime.Now.Year.ToString();
                CbSynchronizeDay.Text      = DateTime.Now.DayOfWeek.ToString();
            }

            r.Update(channel, realadresamoduluUS100, 8);
            // Each PID output byte is cast to sbyte, so raw values 128..255 show as negative
            // percentages.
            long rawPidHeat = r.LongValue & (0xff);
            sbyte pidHeat = (sbyte)rawPidHeat;
            textBox4.Text = Convert.ToString(pidHeat) + "%";
 

            // Register 8 is read again, and its high byte (0xFF00 >> 8) is the cooling value. For
            // example, 0x1E00 gives 30%.
            r.Update(channel, realadresamoduluUS100, 8);
            long rawPidCool = (r.LongValue & (0xff00)) >> 8;

            sbyte pidCool = (sbyte)rawPidCool;
            textBox5.Text = Convert.ToString(pidCool) + "%";

            
            // Only the low byte of register 9 is used. The signed percentage is both displayed and
            // sent to pp at index 6.
            r.Update(channel, realadresamoduluUS100, 9);
            long pos = (r.LongValue & 0xff);
            sbyte Pos = (sbyte)pos;

            TbSBposition.Text = Convert.ToString(Pos) + "%";
            pp.Update(channel, realadresamoduluUS100, Convert.ToString(Pos), 6);
            

            r.Update(channel, realadresamoduluUS100, 21);
            // Casting to short sign-extends the 16-bit raw value. ~tp + 1 equals -tp, and
            // multiplying by -1 restores tp before dividing by 100. For example, 0xFF38 gives
            // -200, which becomes -2.00 °C.
            long tp = (short)r.LongValue;
            double TroomSensorPoint = Convert.ToDouble(~tp + 0x000001) * (-1) / 100;
            textBox23.Text = String.Format("{0:F2}", TroomSensorPoint) + "°C";
            pp.Update(channel, realadresamoduluUS100, String.Format("{0:F2}", TroomSensorPoint), 7);


            r.Update(channel, realadresamoduluUS100, 22);
            // Register 22 is decoded the same way as the room sensor in hundredths of a degree.
            // The display has no unit suffix, and the value goes to pp at index 8.
            long tp2 = (short)r.LongValue;
            double outsidsense = Convert.ToDouble(~tp2 + 0x000001) * (-1) / 100;
            Tb_Outside_Temp.Text = String.Format("{0:F2}", outsidsense);
            pp.Update(channel, realadresamoduluUS100, String.Format("{0:F2}", outsidsense), 8);

            r.Update(channel, realadresamoduluUS100, 25);

            
            // The bits of register 25 are checked in priority order: bit 0, then bit 1, then bit
            // 2. If none is set, TbActRegMode keeps its last text.
            if ((r.LongValue & (1 <<0)) > 0)
            {
                TbActRegMode.Text = "Comfort/Day";
            }
            else
            {
                if ((r.LongValue & (1 <<1)) > 0)
                {
                    TbActRegMode.Text = "Precomfort/Night";
                }
                else
                {
                    if((r.LongValue & (1 <<2)) > 0)
                    {
                         TbActRegMode.Text = "Economy/Depress";
                    }
                }                
            }


            // Registers 13, 14 and 12 are decoded as signed hundredths of a degree, like the
            // sensors, but they are only displayed and not sent to pp.
            r.Update(channel, realadresamoduluUS100, 13);
            long tp3 = (short)r.LongValue;
            double heatSetpoint = Convert.ToDouble(~tp3 + 0x000001) * (-1) / 100;
            textBox19.Text = String.Format("{0:F2}", heatSetpoint) + "°C";

            
            r.Update(channel, realadresamoduluUS100, 14);
            long tp4 = (short)r.LongValue;
            double coolSetpoint = Convert.ToDouble(~tp4 + 0x000001) * (-1) / 100;
            textBox20.Text = String.Format("{0:F2}", coolSetpoint) + "°C";

            
            r.Update(channel, realadresamoduluUS100, 12);
            long tp5 = (short)r.LongValue;
            double setTempCorrection = Convert.ToDouble(~tp5 + 0x000001) * (-1) / 100;
            textBox36.Text = String.Format("{0:F2}", setTempCorrection) + "°C";
   
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 3 calls temperature() without changing allowwrite. Every other index runs its
            // loader or loaders with allowwrite false and sets it back to true afterwards.
            if (tabControl1.SelectedIndex == 3)
            {
                temperature();
            }
			
			//outputs---------------------------
            if (tabControl1.SelectedIndex == 5)
            {
                allowwrite = false;
                outputs();
                
                allowwrite = true; 
            }
			
			//persmode--------------
			if (tabControl1.SelectedIndex == 0)
            {
                allowwrite = false;
                // For tab 0, the loaders run in this order: presencemode first, then allowedmodes,
                // both inside the same allowwrite window.
                presencemode();
                allowedmodes();
                allowwrite = true;     
            }
			
			//regmodes------------
			 if (tabControl1.SelectedIndex == 2)
            {
                allowwrite = false;
                regulatorsett();
                 allowwrite = true;
            }
			
			//serialport---------
			if (tabControl1.SelectedIndex == 6)
            {
                allowwrite = false;
                serialport();
                allowwrite = true;
            }
			
			//inputssetting-------
			if (tabControl1.SelectedIndex == 4)
            {
                allowwrite = false;
                inputss();
                allowwrite = true;
            }
			
			//operationmodes-----
			if (tabControl1.SelectedIndex == 1)
            {
                allowwrite = false;
                allowedoperationsmodes();
                allowwrite = true;
            }
			
			//blindsettings---------
			if (tabControl1.SelectedIndex == 7)
            {
                allowwrite = false;
                blindsettings();
                allowwrite = true;
            }
			
        }

        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            //persentalles----------
            if (tabControl2.SelectedIndex == 0)
            {
                // Tab 0 of the inner tab control reloads allowedmodes and tab 1 reloads setmodes,
                // each with allowwrite cleared for the duration of the call.
                allowwrite = false;
                allowedmodes();
                allowwrite = true;
            }
            //persetnwrite-----------
            if (tabControl2.SelectedIndex == 1)
            {
                allowwrite = false;
                setmodes();
                allowwrite = true;

            }
        }


        private void btoutheat_Click(object sender, EventArgs e)
        {
            // Each relay button passes a distinct single bit, 1, 2, 4, 8 or 16, to SetRelayValue.
            SetRelayValue(1);
        }

        private void btoutcool_Click(object sender, EventArgs e)
        {
            SetRelayValue(2);
        }

        private void btoutfan1_Click(object sender, EventArgs e)
        {
            SetRelayValue(4);
        }

        private void btoutfan2_Click(object sender, EventArgs e)
        {
            SetRelayValue(8);
        }

        private void btoutfan3_Click(object sender, EventArgs e)
        {
            SetRelayValue(16);
        }

        private void TimeSynchronize()
        {
            // The button and the timer are disabled so that no poll can interleave with the clock
            // writes. Refresh() repaints the disabled state before the blocking sleeps start.
            BtSynchronize.Enabled = false;
            ReadingTimer.Enabled = false;
            Refresh();
            try
            {

            if (ChbSynchronizePCTime.Checked)
            {
                // Maps the PC weekday to 1 (Monday) through 7 (Sunday) in the den field. That
                // value ends up in the high byte of register 49.
                if (DateTime.Now.DayOfWeek.ToString() == "Monday")
                    den = 1;
                else
                    if (DateTime.Now.DayOfWeek.ToString() == "Tuesday")
                        den = 2;
                    else
                        if (DateTime.Now.DayOfWeek.ToString() == "Wednesday")
                            den = 3;
                        else
                            if (DateTime.Now.DayOfWeek.ToString() == "Thursday")
                                den = 4;
                            else
                                if (DateTime.Now.DayOfWeek.ToString() == "Friday")
                                    den = 5;
                                else
                                    if (DateTime.Now.DayOfWeek.ToString() == "Saturday")
                                        den = 6;
                                    else
                                        if (DateTime.Now.DayOfWeek.ToString() == "Sunday")
                                            den = 7;

                // Packs minutes and seconds as BCD for register 48. The seconds go one ahead (59
                // stays 59), so 12:34 is sent as 0x1235.
                var intval = (DateTime.Now.Minute / 10 << 12) | (DateTime.Now.Minute % 10 << 8) | (Math.Min(DateTime.Now.Second + 1, 59) / 10 << 4) | (Math.Min(DateTime.Now.Second + 1, 59) % 10);
                // Each clock register write is preceded by SetMaskValue(1, 1, 2), which writes bit
                // 0 of register 2. A 0xFFFF mask then replaces the whole register, and a pause
                // follows each pair of writes.
                SetMaskValue(1, 1, 2);
                SetMaskValue(0xffff, intval, 48);
                System.Threading.Thread.Sleep(300);

                // Day number in bits 8 and up, hour as BCD in the low byte. For example, Wednesday
                // at 09 h gives 3<<8 | 0<<4 | 9 = 0x0309.
                var intval2 = den << 8 | (DateTime.Now.Hour / 10 << 4) | DateTime.Now.Hour % 10;
                SetMaskValue(1, 1, 2);
                SetMaskValue(0xffff, intval2, 49);
                System.Threading.Thread.Sleep(300);

                // Only the last two digits of the year are sent, as BCD. For example, 2024 gives
                // 24, which becomes 0x24.
                var intval3 = (((Convert.ToInt16(DateTime.Now.Year) % 100) / 10) << 4) | ((Convert.ToInt16(DateTime.Now.Year) % 100) % 10);
                SetMaskValue(1, 1, 2);
                SetMaskValue(0xffff, intval3, 51);
                System.Threading.Thread.Sleep(300);

                // Month BCD in the high byte and day BCD in the low byte. For example, 11 March
                // gives 0x0311. In this branch, register 51 is written before register 50.
                var intval4 = (DateTime.Now.Month / 10 << 12) | (DateTime.Now.Month % 10 << 8) | (DateTime.Now.Day / 10 << 4) | (DateTime.Now.Day % 10);
                SetMaskValue(1, 1, 2);
                SetMaskValue(0xffff, intval4, 50);
                System.Threading.Thread.Sleep(300);
            }
            else
            {

                // Typed values go through Convert.ToInt16. Empty or non-numeric text throws before
                // the clock is written. Values above 99 overflow their nibble, and the shifted
                // tens digit can spill into the next field.
                var intval = (Convert.ToInt16(TbSynchronizeMinute.Text) / 10 << 12) | (Convert.ToInt16(TbSynchronizeMinute.Text) % 10 << 8) | (Math.Min(Convert.ToInt16(TbSynchronizeSeconds.Text) + 1, 59) / 10 << 4) | (Math.Min(Convert.ToInt16(TbSynchronizeSeconds.Text) + 1, 59) % 10);
                SetMaskValue(1, 1, 2);              
                SetMaskValue(0xffff, intval, 48);
                System.Threading.Thread.Sleep(300);


                // The comparison needs an exact, case-sensitive weekday name. Any other text
                // leaves den at the value it held from an earlier call.
                if (CbSynchronizeDay.Text == "Monday")
                    den = 1;
                else
                    if (CbSynchronizeDay.Text == "Tuesday")
                        den = 2;
                    else
                        if (CbSynchronizeDay.Text == "Wednesday")
                            den = 3;
                        else
                            if (CbSynchronizeDay.Text == "Thursday")
                                den = 4;
                            else
                                if (CbSynchronizeDay.Text == "Friday")
                                    den = 5;
                                else
                                    if (CbSynchronizeDay.Text == "Saturday")
                                        den = 6;
                                    else
                                        if (CbSynchronizeDay.Text == "Sunday")
                                            den = 7;


                // Uses the same layout as the PC branch. An hour above 99 would carry its tens
                // digit past bit 7 into the day number.
                var intval2 = den << 8| (Convert.ToInt16(TbSynchronizeHour.Text) / 10 << 4) | Convert.ToInt16(TbSynchronizeHour.Text) % 10;
                SetMaskValue(1, 1, 2);
                SetMaskValue(0xffff, intval2, 49);
                // The typed branch waits 500 ms after each write, where the PC branch waits 300
                // ms, and it writes register 50 before register 51.
                System.Threading.Thread.Sleep(500);
                
                var intval3 = (Convert.ToInt16(TbSynchronizeMonth.Text) / 10 << 12) | (Convert.ToInt16(TbSynchronizeMonth.Text) % 10 << 8) | (Convert.ToInt16(TbSynchronizeDaynumber.Text) / 10 << 4) | Convert.ToInt16(TbSynchronizeDaynumber.Text) % 10;
                SetMaskValue(1, 1, 2);
                SetMaskValue(0xffff, intval3, 50);
                System.Threading.Thread.Sleep(500);

                // Only the year modulo 100 is sent. For example, "2031" gives 31, which becomes
                // 0x31.
                var intval4 = ((Convert.ToInt16(TbSynchronizeYear.Text) % 100) / 10 << 4) | (Convert.ToInt16(TbSynchronizeYear.Text) % 100) % 10;
                SetMaskValue(1, 1, 2);
                SetMaskValue(0xffff, intval4, 51);
                System.Threading.Thread.Sleep(500);
            }
            }
            finally
            {
                // Runs even when a Convert.ToInt16 call throws on bad input, so the button and the
                // polling timer are always turned back on.
                BtSynchronize.Enabled = true;
                ReadingTimer.Enabled = true;
            }
        }

        private void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click creates and shows a new modeless FormGraph, so several graph windows can
            // be open at the same time.
            FormGraph A = new FormGraph();
            A.Show();
        }
    }
}
