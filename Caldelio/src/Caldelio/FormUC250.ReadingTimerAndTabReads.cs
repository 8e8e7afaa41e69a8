/*
 * Polls the module at realadresamoduluUC250 on channel and mirrors its registers into the form.
 * ReadingTimer_Tick refreshes the connection state, input and output lamps, the BCD clock, the PID
 * outputs and the temperatures on every tick. Each tab change runs a loader that reads a block of
 * registers in a fixed order: CreateAndRegisterVariables100, then mDriver.UpdateItem, then
 * GetInt64 on m100Variables. Loaders run with allowwrite cleared, so setting Checked or Text does
 * not make the change handlers write values back to the device. Menu items, the size buttons, the
 * EEPROM initialization and the relay buttons each start one action.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;


using ESG.RcWare.SCADA.Runtime.Shared.Data;

using Display_V2;


namespace Caldelio
{
    public partial class FormUC250 : Form
    {


        /// <summary>
        /// Both register-list menu items build the same FormRegisterList and differ only in the
        /// final flag: false here, true in openSettingFileToolStripMenuItem_Click. Show does not
        /// block, so this form and its timer keep running while the list window is open.
        /// </summary>
        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegisterList i2 = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUC250, channel, false);
            i2.Show();
        }




        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegisterList i2 = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUC250, channel, true);
            i2.Show();
        }

        private void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        /// <summary>
        /// Runs the same readsettings call as selecting tab 2, but without clearing allowwrite
        /// around it.
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            readsettings();
        }
        private void PbMinSize_Click(object sender, EventArgs e)
        {
            // Setting MinimumSize and MaximumSize to the same value fixes the form at 320 x 510,
            // narrower than the 725-wide layout from PbMaxSize_Click. The two size buttons swap
            // visibility, so only the one that changes the size is offered.
            this.MaximumSize = new System.Drawing.Size(320, 510);
            this.MinimumSize = new System.Drawing.Size(320, 510);
            PbMinSize.Visible = false;
            PbMaxSize.Visible = true;
            GbInitialization.Visible = false;
        }
        private void PbMaxSize_Click(object sender, EventArgs e)
        {
            // Widens to 725 x 510 and hides the initialization group first. Only when
            // Galsavel.FormMain.heslo equals 1 does the height grow to 635 and the group appear,
            // so the extra 125 pixels exist only while the group is visible.
            this.MaximumSize = new System.Drawing.Size(725, 510);
            this.MinimumSize = new System.Drawing.Size(725, 510);
            PbMaxSize.Visible = false;
            PbMinSize.Visible = true;
            GbInitialization.Visible = false;

            if (Galsavel.FormMain.heslo == 1)
            {
                this.MaximumSize = new System.Drawing.Size(725, 635);
                this.MinimumSize = new System.Drawing.Size(725, 635);
                GbInitialization.Visible = true;
            }
        }


        private void ReadingTimer_Tick(object sender, EventArgs e)
        {
             // A new Register and Popis are built on every tick. Each register.Update call with a
             // new number replaces LongValue before the following bits are tested, so an Update
             // must stay ahead of the tests that use it. Popis receives each displayed value with
             // its own index from 0 to 9, and each index is used once per tick.
             Register register = new Register(channel, realadresamoduluUC250, 1);
            Popis popis = new Popis();

            // Only an ErrorValue of exactly 1 shows Disconnected; every other value shows
            // Connected. The rest of the tick runs in either case.
            if (register.ErrorValue == 1)
            {
                toolStripStatusSTATUS.Text = "Disconnected!";
            }
            else
            {
                toolStripStatusSTATUS.Text = "Connected...";
            }

            //-------------------------------------------------------Stavovy registr1---------------------------------------------------------------------

            register.Update(channel, realadresamoduluUC250, 3);

            // Bit 15 of register 3 alone decides whether the commissioning label is visible.
            if ((register.LongValue & 0x8000) > 0)
            {
                toolStripStatusCOMMISSIONING.Visible = true;
            }
            else
            {
                toolStripStatusCOMMISSIONING.Visible = false;
            }

            //------------------------------------------------------------uptimedevice------------------------------------------------------------------------
            register.Update(channel, realadresamoduluUC250, 4);
            // Uptime spans two 16-bit registers: register 4 is the low word, and register 5 is the
            // high word shifted left 16 bits and added. For register 4 = 4660 and register 5 = 2,
            // the box shows 4660 + 131072 = 135732. The result is written into TbAddress.
            uptime = Convert.ToInt32(register.LongValue);
            register.Update(channel, realadresamoduluUC250, 5);
            TbAddress.Text = Convert.ToString(uptime + Convert.ToInt32(register.LongValue << 16) );

            //------------------------------------------------------------------------------outputs/inputs----------------------------------------------------------------
            register.Update(channel, realadresamoduluUC250, 7);
            // Register 7 carries six flags, each tested on its own: 0x0001 heat output, 0x0002
            // cool output, 0x0100 and 0x0200 the two digital inputs, 0x0400 heat request and
            // 0x0800 cool request. A set bit paints its button LightGreen and passes "1" to popis.
            // A clear bit restores Color.Empty and passes "0".
            if ((register.LongValue & 0x0001) > 0)
            {
                btoutheat.BackColor = Color.LightGreen;
                popis.Update(channel, realadresamoduluUC250, "1", 2);
            }
            else
            {
                btoutheat.BackColor = Color.Empty;
                popis.Update(channel, realadresamoduluUC250, "0", 2);
            }
            if ((register.LongValue & 0x0002) > 0)
            {
                btoutcool.BackColor = Color.LightGreen;
                popis.Update(channel, realadresamoduluUC250, "1", 3);
            }
            else
            {
                btoutcool.BackColor = Color.Empty;
                popis.Update(channel, realadresamoduluUC250, "0", 3);
            }

            if ((register.LongValue & 0x0100) > 0)
            {
                btdi1.BackColor = Color.LightGreen;
                popis.Update(channel, realadresamoduluUC250, "1", 0);
            }
            else
            {
                btdi1.BackColor = Color.Empty;
                popis.Update(channel, realadresamoduluUC250, "0", 0);
            }
            if ((register.LongValue & 0x0200) > 0)
            {
                btdi2.BackColor = Color.LightGreen;
                popis.Update(channel, realadresamoduluUC250, "1", 1);
            }
            else
            {
                btdi2.BackColor = Color.Empty;
                popis.Update(channel, realadresamoduluUC250, "0", 1);
            }
            if ((register.LongValue & 0x0400) > 0)
            {
                BtHeatRequest.BackColor = Color.LightGreen;
                popis.Update(channel, realadresamoduluUC250, "1", 4);
            }
            else
            {
                BtHeatRequest.BackColor = Color.Empty;
                popis.Update(channel, realadresamoduluUC250, "0", 4);
            }
            if ((register.LongValue & 0x0800) > 0)
            {
                BtCoolRequest.BackColor = Color.LightGreen;
                popis.Update(channel, realadresamoduluUC250, "1", 5);
            }
            else
            {
                BtCoolRequest.BackColor = Color.Empty;
                popis.Update(channel, realadresamoduluUC250, "0", 5);
            }

            register.Update(channel, realadresamoduluUC250, 49);
            // Registers 49 to 52 hold the clock in packed BCD, one decimal digit per nibble, with
            // the lower nibble of each byte the units digit. For register 49 = 0x0537, sec = 7 +
            // 3*10 = 37 and min = 5 + 0*10 = 5, which is padded to "05". Seconds and minutes below
            // 10 get a leading zero but the hour does not, so the box shows 9:05:37.
            double sec = ((register.LongValue & 0x000F) + ((register.LongValue & 0x00F0) >> 4) * 10);
            if (sec < 10)
            {
                cassec = "0" + Convert.ToString(sec);
            }
            else cassec = Convert.ToString(sec);
            double min = (((register.LongValue & 0x0F00) >> 8) + ((register.LongValue & 0xF000) >> 12) * 10);
            if (min < 10)
            {
                casmin = "0" + Convert.ToString(min);
            }
            else
            {
                casmin = Convert.ToString(min);
            }

            register.Update(channel, realadresamoduluUC250, 50);
            // Register 50 holds the hour in its low byte and the weekday number in its high byte.
            // The time string is built here from the minute and second padded above.
            double ho1 = ((register.LongValue & 0x000F) + ((register.LongValue & 0x00F0) >> 4) * 10);
            textBox52.Text = Convert.ToString(ho1) + ":" + casmin + ":" + cassec;
            double den = (((register.LongValue & 0x0F00) >> 8) + ((register.LongValue & 0xF000) >> 12) * 10);
            register.Update(channel, realadresamoduluUC250, 51);
            // Register 51 holds the day of month in its low byte and the month in its high byte.
            // Register 52 holds only the two-digit year in its low byte, which is added to 2000.
            // Day and month are not padded, so 0x0307 and 0x0024 show 7.3.2024.
            double para1 = (register.LongValue & 0x000F) + ((register.LongValue & 0x00F0) >> 4) * 10;
            double mes = (((register.LongValue & 0x0F00) >> 8) + ((register.LongValue & 0xF000) >> 12) * 10);


            register.Update(channel, realadresamoduluUC250, 52);
            double rok = (register.LongValue & 0x000F) + ((register.LongValue & 0x00F0) >> 4) * 10;
            // Weekday numbers 1 to 7 map to Monday through Sunday. Any other value, such as 0,
            // leaves textBox51 showing its previous text.
            if (den == 1)
            {
                textBox51.Text = "Monday";
            }
            if (den == 2)
            {
                textBox51.Text = "Tuesday";
            }
            if (den == 3)
            {
                textBox51.Text = "Wednesday";
            }
            if (den == 4)
            {
                textBox51.Text = "Thursday";
            }
            if (den == 5)
            {
                textBox51.Text = "Friday";
            }
            if (den == 6)
            {
                textBox51.Text = "Saturday";
            }
            if (den == 7)
            {
                textBox51.Text = "Sunday";
            }
            textBox50.Text = Convert.ToString(Convert.ToString(para1) + "." + Convert.ToString(mes) + "." + Convert.ToString(2000 + rok));


            //synchronized with pc
            if (ChbSynchronizePCTime.Checked)
            {
                // While the checkbox is ticked, every tick overwrites the synchronize boxes with
                // the PC clock, so anything typed into them is replaced within one timer interval.
                // The values are not padded, and CbSynchronizeDay gets the DayOfWeek enum name.
                TbSynchronizeSeconds.Text = DateTime.Now.Second.ToString();
                TbSynchronizeMinute.Text = DateTime.Now.Minute.ToString();
                TbSynchronizeHour.Text = DateTime.Now.Hour.ToString();
                TbSynchronizeDaynumber.Text = DateTime.Now.Day.ToString();
                TbSynchronizeMonth.Text = DateTime.Now.Month.ToString();
                TbSynchronizeYear.Text = DateTime.Now.Year.ToString();
                CbSynchronizeDay.Text = DateTime.Now.DayOfWeek.ToString();
            }

            //-----------------------------------------------------------pid/temp---------------------------------------------------------------


            register.Update(channel, realadresamoduluUC250, 8);//pid
            // Register 8 packs two signed PID outputs: the low byte for heat and the high byte for
            // cool, each read as sbyte. For 0x0A32, heat is 0x32 = 50% and cool is 0x0A = 10%. A
            // byte of 0xF6 shows as -10%.
            long pidheat = (short)register.LongValue & 0x00ff;
            sbyte speedheat = (sbyte)pidheat;
            TbPIDHeat.Text = Convert.ToString(speedheat) + "%";
            popis.Update(channel, realadresamoduluUC250, Convert.ToString(speedheat), 6);
            // The short cast sign-extends a set top bit, but the 0xFF00 mask and the shift by 8
            // still leave only the high byte, 0 to 255, which the sbyte cast then reads as signed.
            long pidfloat = (short)register.LongValue & 0xFF00;
            pidfloat >>= 8;
            sbyte pidcool = (sbyte)pidfloat;
            TbPIDCool.Text = Convert.ToString(pidcool) + "%";
            popis.Update(channel, realadresamoduluUC250, Convert.ToString(pidcool), 7);

            register.Update(channel, realadresamoduluUC250, 21);//temp
            // Temperatures are signed hundredths of a degree. ~temp + 1 is the two's complement
            // negation of temp, and dividing by -100 negates it back, so the result equals temp /
            // 100. Raw 2200 gives 22.00, and raw 0xFF38, read as short -200, gives -2.00.
            long temp = (short)register.LongValue;
            double temperaturevalue = Convert.ToDouble((~temp + 1)) / (-100);
            TbActualTemp.Text = string.Format("{0:F2}", temperaturevalue) + "°C";
            popis.Update(channel, realadresamoduluUC250, string.Format("{0:F2}", temperaturevalue), 8);
            register.Update(channel, realadresamoduluUC250, 22);
            // Register 22 uses the same scaling, but its box gets no °C suffix.
            long tempoutside = (short)register.LongValue;
            double temperatureoutside = Convert.ToDouble((~tempoutside + 1)) / (-100);
            TbOutsideTemp.Text = string.Format("{0:F2}", temperatureoutside);
            popis.Update(channel, realadresamoduluUC250, string.Format("{0:F2}", temperatureoutside), 9);



            register.Update(channel, realadresamoduluUC250, 25);//actualmode
            // The bits of register 25 are checked in the order 0x0001, 0x0002, 0x0004, and the
            // first set bit wins. When none is set, TbActMode keeps its previous text.
            if ((register.LongValue & 0x0001) > 0)
            {
                TbActMode.Text = "Comfort/Day";
            }
            else if ((register.LongValue & 0x0002) > 0)
            {
                TbActMode.Text = "Precomfort/Night";
            }
            else if ((register.LongValue & 0x0004) > 0)
            {
                TbActMode.Text = "Economy/Depress";
            }



            register.Update(channel, realadresamoduluUC250, 12); //nastavena teplota
            // Registers 12, 13 and 14 use the same signed hundredths scaling as register 21.
            long temperaturesettemp = (short)register.LongValue;
            double settemp = Convert.ToDouble((~temperaturesettemp + 1)) / (-100);
            TbSetTempCorr.Text = string.Format("{0:F2}", settemp) + "°C";

            register.Update(channel, realadresamoduluUC250, 13);
            long tempheatset = (short)register.LongValue;
            double heatset = Convert.ToDouble((~tempheatset + 1)) / (-100);
            TbSetptHeat.Text = string.Format("{0:F2}", heatset) + "°C";
            register.Update(channel, realadresamoduluUC250, 14);
            long tempcoolset = (short)register.LongValue;
            double coolset = Convert.ToDouble((~tempcoolset + 1)) / (-100);
            TbSetptCool.Text = string.Format("{0:F2}", coolset) + "°C";

        }
        //-------------------------------------------------------- Inicializations eeprom -------------------------------------

        private void BtInitialization_Click(object sender, EventArgs e)
        {
            // The timer is stopped so that its tick does not run its own register reads between
            // the trigger write and the read-back below.
            ReadingTimer.Enabled = false;
            textBox43.AppendText("");
            textBox43.AppendText("Initializating eeprom..." + "\r\n");
            // Sets bit 0x10 of register 2, waits 500 ms, then reads register 2 back on its own.
            // Bit 0x400 of that value decides the result: when set, readsettings reloads the form
            // and OK is logged; when clear, ERROR is logged.
            SetMaskValue(16, 16, 2);
            System.Threading.Thread.Sleep(500);
            CreateAndRegisterVariables100(2, 1);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attributes10;
            // Index 0 of m100Variables is read only after mDriver.UpdateItem, the same order that
            // every loader below follows.
            long initaleprom = this.m100Variables[0].GetInt64(0, out attributes10, ((ValueTransformation)2));
            if ((initaleprom & 0x400) > 0)
            {
                readsettings();
                textBox43.AppendText("Initialization eeprom: OK!" + "\r\n");
            }
            else
            {
                textBox43.AppendText("Initialization eeprom: ERROR!" + "\r\n");
            }
            ReadingTimer.Enabled = true;
        }
        //---------------------------------------------------------------- Regulator -----------------------------

        private void temperature()
        {

            //zobrazovanie + aktualizacia temp

            CreateAndRegisterVariables100(11, 9);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attributes10;
            // The block registered from 11 with nine entries is read at indexes 0 and 3 to 8. Each
            // value is cast to short so that the sign is kept, then divided by 100: raw 2150 shows
            // 21.50, and raw 0xFF9C (short -100) shows -1.00.
            long temp213 = (short)this.m100Variables[0].GetInt64(0, out attributes10, ((ValueTransformation)2));
            double temp214 = Convert.ToDouble(temp213) / (100);
            Tb_Temperature_SetTempCorrection.Text = string.Format("{0:F2}", temp214);
            long temp313 = (short)this.m100Variables[3].GetInt64(0, out attributes10, ((ValueTransformation)2));
            double temp314 = Convert.ToDouble(temp313) / (100);
            Tb_Temperature_SetDayHeatingTemp.Text = string.Format("{0:F2}", temp314);
            long temp413 = (short)this.m100Variables[4].GetInt64(0, out attributes10, ((ValueTransformation)2));
            double temp414 = Convert.ToDouble(temp413) / (100);
            Tb_Temperature_SetNightHeatingTemp.Text = string.Format("{0:F2}", temp414);
            long temp513 = (short)this.m100Variables[5].GetInt64(0, out attributes10, ((ValueTransformation)2));
            double temp514 = Convert.ToDouble(temp513) / (100);
            Tb_Temperature_SetDepressionHeatingTemp.Text = string.Format("{0:F2}", temp514);
            long temp613 = (short)this.m100Variables[6].GetInt64(0, out attributes10, ((ValueTransformation)2));
            double temp614 = Convert.ToDouble(temp613) / (100);
            Tb_Temperature_SetDayCoolingTemp.Text = string.Format("{0:F2}", temp614);
            long temp713 = (short)this.m100Variables[7].GetInt64(0, out attributes10, ((ValueTransformation)2));
            double temp714 = Convert.ToDouble(temp713) / (100);
            Tb_Temperature_SetNightCoolingTemp.Text = string.Format("{0:F2}", temp714);
            long temp813 = (short)this.m100Variables[8].GetInt64(0, out attributes10, ((ValueTransformation)2));
            double temp814 = Convert.ToDouble(temp813) / (100);
            Tb_Temperature_SetDepressionCoolingTemp.Text = string.Format("{0:F2}", temp814);

            CreateAndRegisterVariables100(32, 7);
            this.mDriver.UpdateItem(this.mStatusItem);
            long temp913 = (short)this.m100Variables[0].GetInt64(0, out attributes10, ((ValueTransformation)2));
            // The minimum relative correction is divided by -100, which flips the sign that the
            // other values keep. Raw 150 shows -1.50, and raw -150 shows 1.50.
            double temp914 = Convert.ToDouble(temp913) / (-100);
            Tb_Temperature_MinRelativeTempCorrection.Text = string.Format("{0:F2}", temp914);
            lastvalue = Tb_Temperature_MinRelativeTempCorrection.Text;
            long temp1013 = (short)this.m100Variables[1].GetInt64(0, out attributes10, ((ValueTransformation)2));
            double temp1014 = Convert.ToDouble(temp1013) / (100);
            Tb_Temperature_MaxRelativeTempCorrection.Text = string.Format("{0:F2}", temp1014);
            // lastvalue is assigned twice, so after this method it holds the maximum relative
            // correction text.
            lastvalue = Tb_Temperature_MaxRelativeTempCorrection.Text;
            long temp1113 = (short)this.m100Variables[2].GetInt64(0, out attributes10, ((ValueTransformation)2));
            double temp1114 = Convert.ToDouble(temp1113) / (100);
            Tb_Temperature_MinUserSettingsTemp.Text = string.Format("{0:F2}", temp1114);
            long temp1213 = (short)this.m100Variables[3].GetInt64(0, out attributes10, ((ValueTransformation)2));
            double temp1214 = Convert.ToDouble(temp1213) / (100);
            Tb_Temperature_MaxUserSettingsTemp.Text = string.Format("{0:F2}", temp1214);
        }

        //---------------------------------------------------------------------------------------------outputs-----------------------------------

        private void outputs()
        {
            // Reads two values starting at register 9. Index 0 holds the flag bits, where 0x0004
            // is the bit that Chb_Outputs_ManualOverCool_CheckedChanged writes in register 9.
            // Index 1 holds register 10, whose low byte is the heat percentage and high byte the
            // cool percentage.
            CreateAndRegisterVariables100(9, 2);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attributes10;
            long outputsfan = this.m100Variables[0].GetInt64(0, out attributes10, ((ValueTransformation)2));
            if ((outputsfan & 0x0002) > 0)
            {
                Chb_Outputs_ManualOverHeat.Checked = true;
            }
            else
            {
                Chb_Outputs_ManualOverHeat.Checked = false;
            }
            if ((outputsfan & 0x0004) > 0)
            {
                // Assigning Checked raises CheckedChanged. The tab handler clears allowwrite
                // before calling outputs, so here Chb_Outputs_ManualOverCool_CheckedChanged does
                // nothing, instead of writing bit 0x0004 and forcing the cool value to 100.
                Chb_Outputs_ManualOverCool.Checked = true;
            }
            else
            {
                Chb_Outputs_ManualOverCool.Checked = false;
            }

            long outputs10 = this.m100Variables[1].GetInt64(0, out attributes10, ((ValueTransformation)2));
            // Splits register 10 back into the two percentages. For example, 0x4B32 gives heat 50
            // and cool 75.
            Tb_Outputs_ManualOverHeat_Value.Text = Convert.ToString(outputs10 & 0x00FF);
            Tb_Outputs_ManualOverCool_Value.Text = Convert.ToString((outputs10 & 0xFF00) >> 8);
        }

        //-------------------------------------------------------- set modes---------

        private void setmodes()
        {
            // Register 45 sets which presence-mode radio buttons and their pictures are enabled,
            // one bit per mode group: 0x0001 Comfort and Day, 0x0002 Precomfort and Night, 0x0004
            // Economy and Depression, 0x0008 Auto, 0x0010 Party. allowedmodes reads the same
            // register into checkboxes.
            CreateAndRegisterVariables100(45, 1);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attributes10;
            long setmodes1 = this.m100Variables[0].GetInt64(0, out attributes10, ((ValueTransformation)2));

            if ((setmodes1 & 0x0001) > 0)//set comfort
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

            if ((setmodes1 & 0x0002) > 0)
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


            if ((setmodes1 & 0x0004) > 0)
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


            if ((setmodes1 & 0x0008) > 0)
            {
                Rb_PresenceMode_SET_Auto.Enabled = true;
                pictureBox8.Enabled = true;
            }
            else
            {
                Rb_PresenceMode_SET_Auto.Enabled = false;
                pictureBox8.Enabled = false;
            }



            if ((setmodes1 & 0x0010) > 0)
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

            // setmodes1 is reused for register 22, which sets which of the same buttons are
            // checked, with the same bit layout. Both buttons of a pair follow one bit.
            CreateAndRegisterVariables100(22, 1);
            this.mDriver.UpdateItem(this.mStatusItem);
            setmodes1 = this.m100Variables[0].GetInt64(0, out attributes10, ((ValueTransformation)2));
            if ((setmodes1 & 0x0001) > 0)
            {
                Rb_PresenceMode_SET_Comfort.Checked = true;
                Rb_PresenceMode_SET_Day.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Comfort.Checked = false;
                Rb_PresenceMode_SET_Day.Checked = false;
            }
            if ((setmodes1 & 0x0002) > 0)
            {
                Rb_PresenceMode_SET_Precomfort.Checked = true;
                Rb_PresenceMode_SET_Night.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Precomfort.Checked = false;
                Rb_PresenceMode_SET_Night.Checked = false;
            }
            if ((setmodes1 & 0x0004) > 0)
            {
                Rb_PresenceMode_SET_Economy.Checked = true;
                Rb_PresenceMode_SET_Depression.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Economy.Checked = false;
                Rb_PresenceMode_SET_Depression.Checked = false;
            }
            if ((setmodes1 & 0x0008) > 0)
            {
                Rb_PresenceMode_SET_Auto.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Auto.Checked = false;
            }
            if ((setmodes1 & 0x0010) > 0)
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
            // Each of bits 0x0001 to 0x0004 of register 45 ticks a pair of checkboxes, while bits
            // 0x0008 and 0x0010 tick one checkbox each.
            CreateAndRegisterVariables100(45, 1);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attributes10;
            long modes = this.m100Variables[0].GetInt64(0, out attributes10, ((ValueTransformation)2));
            if ((modes & 0x0001) > 0)
            {
                Chb_PresenceMode_Allowed_Comfort.Checked = true;
                Chb_PresenceMode_Allowed_Day.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Comfort.Checked = false;
                Chb_PresenceMode_Allowed_Day.Checked = false;
            }
            if ((modes & 0x0002) > 0)
            {
                Chb_PresenceMode_Allowed_Night.Checked = true;
                Chb_PresenceMode_Allowed_Precomfort.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Night.Checked = false;
                Chb_PresenceMode_Allowed_Precomfort.Checked = false;
            }
            if ((modes & 0x0004) > 0)
            {
                Chb_PresenceMode_Allowed_Depression.Checked = true;
                Chb_PresenceMode_Allowed_Economy.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Depression.Checked = false;
                Chb_PresenceMode_Allowed_Economy.Checked = false;
            }
            if ((modes & 0x0008) > 0)
            {
                Chb_PresenceMode_Allowed_Auto.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Auto.Checked = false;
            }
            if ((modes & 0x0010) > 0)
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
            // Register 44 carries one bit per editable setting, 0x0001 to 0x0100 and 0x0400. Bit
            // 0x0200 drives no checkbox here.
            CreateAndRegisterVariables100(44, 1);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attributes10;
            long opermodes = this.m100Variables[0].GetInt64(0, out attributes10, ((ValueTransformation)2));
            if ((opermodes & 0x01) > 0)
            {
                Chb_EditModes_TempCorrection.Checked = true;
            }
            else
            {
                Chb_EditModes_TempCorrection.Checked = false;
            }
            if ((opermodes & 0x0002) > 0)
            {
                Chb_EditModes_DayTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_DayTemp.Checked = false;
            }
            if ((opermodes & 0x0004) > 0)
            {
                Chb_EditModes_NightTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_NightTemp.Checked = false;
            }
            if ((opermodes & 0x0008) > 0)
            {
                Chb_EditModes_DepressTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_DepressTemp.Checked = false;
            }
            if ((opermodes & 0x0010) > 0)
            {
                Chb_EditModes_CoolingDayTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_CoolingDayTemp.Checked = false;
            }
            if ((opermodes & 0x0020) > 0)
            {
                Chb_EditModes_CoolingNightTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_CoolingNightTemp.Checked = false;
            }
            if ((opermodes & 0x0040) > 0)
            {
                Chb_EditModes_CoolingDepressTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_CoolingDepressTemp.Checked = false;
            }
            if ((opermodes & 0x0080) > 0)
            {
                Chb_EditModes_Time.Checked = true;
            }
            else
            {
                Chb_EditModes_Time.Checked = false;
            }
            if ((opermodes & 0x0100) > 0)
            {
                Chb_EditModes_PresenceMode.Checked = true;
            }
            else
            {
                Chb_EditModes_PresenceMode.Checked = false;
            }



            if ((opermodes & 0x0400) > 0)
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
            // Clears allowwrite and leaves it cleared. tabControl1_SelectedIndexChanged sets it
            // back to true after allowedmodes returns.
            allowwrite = false;

            CreateAndRegisterVariables100(25, 1);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attributes10;
            long presence = this.m100Variables[0].GetInt64(0, out attributes10, ((ValueTransformation)2));
            // Bit 0x0001 of register 25, the bit the timer shows as Comfort/Day, enables
            // groupBox10 and groupBox13 and disables groupBox9 and groupBox12. Otherwise the
            // enabled boxes swap, so exactly one box of each pair is enabled.
            if ((presence & 0x0001) > 0)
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



        //inputs
        private void inputss()
        {
            // Reads register 25 again and uses its upper byte. Bits 0x0100 and 0x0200 choose
            // regulation enable or disable for DI1 and DI2, and bits 0x0400 and 0x0800 choose
            // normally open or normally closed. Only the combo boxes' Text is set.
            CreateAndRegisterVariables100(25, 1);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attributes10;
            long inputs = this.m100Variables[0].GetInt64(0, out attributes10, ((ValueTransformation)2));
            if ((inputs & 0x00000100) > 0)
            {
                Cb_Inputs_DI1_regulation.Text = "Regulation enable";
            }
            else
            {
                Cb_Inputs_DI1_regulation.Text = "Regulation disable";
            }
            if ((inputs & 0x00000200) > 0)
            {
                Cb_Inputs_DI2_regulation.Text = "Regulation enable";
            }
            else
            {
                Cb_Inputs_DI2_regulation.Text = "Regulation disable";
            }
            if ((inputs & 0x00000400) > 0)
            {
                Cb_Inputs_DI1_NormalState.Text = "Normally open";
            }
            else
            {
                Cb_Inputs_DI1_NormalState.Text = "Normally close";
            }
            if ((inputs & 0x00000800) > 0)
            {
                Cb_Inputs_DI2_NormalState.Text = "Normally open";
            }
            else
            {
                Cb_Inputs_DI2_NormalState.Text = "Normally close";
            }
        }



        private void iniceprom()
        {
            // Sets bit 0x0001 of register 2, the same register whose bit 0x10
            // BtInitialization_Click sets.
            SetMaskValue(1, 1, 2);
        }






        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab index runs its own loader, so these settings are read from the device only
            // when a tab is selected, not on every timer tick. The indexes are tested with
            // separate ifs, and at most one of them matches. allowwrite is cleared around each
            // loader so that Checked and Text changes made while filling the controls are not
            // written back.
            if (tabControl1.SelectedIndex == 0)//operation
            {
                allowwrite = false;
                presencemode();
                allowedmodes();
                allowwrite = true;
            }
            if (tabControl1.SelectedIndex == 1)//Settings
            {
                allowwrite = false;
                allowedoperationsmodes();
                allowwrite = true;
            }
            if (tabControl1.SelectedIndex == 2)//System
            {
                allowwrite = false;
                readsettings();
                allowwrite = true;
            }
            if (tabControl1.SelectedIndex == 3)//Temperature
            {
                // Unlike the other tabs, this one leaves allowwrite at its current value while
                // temperature() fills the boxes.
                temperature();
            }
            if (tabControl1.SelectedIndex == 4)//Inputs
            {
                allowwrite = false;
                inputss();
                allowwrite = true;
            }
            if (tabControl1.SelectedIndex == 5)//Outputs
            {
                allowwrite = false;
                outputs();
                allowwrite = true;
            }

        }

        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The inner tab control loads the allowed modes at index 0 and the enabled and checked
            // modes at index 1, each under the same allowwrite guard as the outer tabs.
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
            // Each relay button passes a different single-bit value to SetRelayValue: 1, 2, 4, 8
            // and 16 for the heat, cool and three fan buttons. The heat and cool values equal the
            // register 7 bits that the timer reads for btoutheat and btoutcool.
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



    }


}
