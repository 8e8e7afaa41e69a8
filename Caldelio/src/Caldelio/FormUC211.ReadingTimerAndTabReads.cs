/*
 * Polls the module at realadresamoduluUC211 over channel and shows its registers on this form. On
 * each tick, ReadingTimer_Tick reads status, inputs, outputs, clock, PID and temperature
 * registers. It decodes packed bits, BCD clock fields and signed fixed-point values into text and
 * colours, and passes several of the shown values to a Popis object. The setup readers
 * (temperature, fanmode, outputs, serialport, setmodes, allowedmodes) each call
 * CreateAndRegisterVariables100, refresh with mDriver.UpdateItem, and only then unpack
 * m100Variables by index into check boxes, radio buttons and text boxes. The shared allowwrite
 * flag is cleared during a refresh, so handlers such as the baud-rate selector write back only
 * outside readsettings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using ESG.RcWare.SCADA.Runtime.Shared.Data;

namespace Caldelio
{
    public partial class FormUC211 : Form
    {
        /// <summary>
        /// Opens a non-modal FormRegisterList for the current module name, address and channel. The
        /// final false is the only difference from the open-file handler below, which passes true.
        /// </summary>
        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)//vytvoření souboru registru
        {
            FormRegisterList frmsaverestore = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUC211, channel, false);//kopírování nastavení
            frmsaverestore.Show();
        }

        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)//otevření souboru registru
        {
            FormRegisterList frmsaverestore = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUC211, channel, true);//kopírování nastavení
            frmsaverestore.Show();
        }
        /// <summary>
        /// Clears allowwrite around readsettings so that control changes made while loading values
        /// do not trigger write-back handlers such as CbBaudrate_SelectedIndexChanged. Setting it
        /// back to true afterwards re-arms those handlers for user edits.
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            allowwrite = false;
            readsettings();//načtení registrů
            allowwrite = true;
        }
        /// <summary>
        /// Fixes the form size by setting MaximumSize and MinimumSize to the same value, so the
        /// user cannot resize it. The wide layout is 725 by 510, or 725 by 625 with
        /// GbInitialization shown when FormMain.heslo equals 1.
        /// </summary>
        private void PbMaxSize_Click(object sender, EventArgs e)
        {
            this.MaximumSize = new Size(725, 510);//velikost formu
            this.MinimumSize = new Size(725, 510);
            PbMinSize.Visible = true;
            PbMaxSize.Visible = false;
            GbInitialization.Visible = false;//skupina nastavení inicializace

            if (Galsavel.FormMain.heslo == 1)
            {
                this.MaximumSize = new Size(725, 625);//velikost formu při povolení nastavení inicializace
                this.MinimumSize = new Size(725, 625);
                GbInitialization.Visible = true;//skupina nastavení inicializace
            }
        }

        /// <summary>
        /// Shrinks the form to a fixed 320 by 510 and swaps which size button is visible.
        /// GbInitialization's visibility is left as it was.
        /// </summary>
        private void PbMinSize_Click(object sender, EventArgs e)
        {
            this.MaximumSize = new Size(320, 510);//velikost formu
            this.MinimumSize = new Size(320, 510);
            PbMinSize.Visible = false;
            PbMaxSize.Visible = true;

        }

        /// <summary>
        /// Runs on each timer tick and reads every register anew; the Register object is reused by
        /// calling Update with another register number. Each block below overwrites reg.LongValue,
        /// so a bit test always refers to the most recent Update.
        /// </summary>
        private void ReadingTimer_Tick(object sender, EventArgs e)//čtení registrů a zobrazení jejich hodnot
        {
            Register reg = new Register(channel, realadresamoduluUC211, 3);
            Popis popis = new Popis();

            // ErrorValue 1 is the only case shown as disconnected; any other value counts as
            // connected. The bit tests below still run on whatever LongValue holds.
            if (reg.ErrorValue == 1)//modul je ve statusu disconnected
            {
                toolStripStatusSTATUS.Text = "Disconnected!";
            }
            else
            {
                toolStripStatusSTATUS.Text = "Connected...";
            }

            // Bit 8 (256) of register 3 toggles the INIT status label. Bit 15 (0x8000) is tested
            // separately, so both labels can show at once.
            if ((reg.LongValue & 256) == 0)//kontroluje jestli je aktivní nastavení
            {
                toolStripStatusINIT.Visible = false;
            }
            else
            {
                toolStripStatusINIT.Visible = true;
            }

            if ((reg.LongValue & 0x8000) > 0)//kontroluje jestli probíhá commissioning waiting
            {
                toolStripStatusCOMMISSIONING.Visible = true;
            }
            else
            {
                toolStripStatusCOMMISSIONING.Visible = false;
            }




            // Register 7 packs inputs and outputs. Bit 8 drives DI1, bits 10 and 11 the setpoint
            // buttons, bits 0 and 1 the heating and cooling outputs. The Popis slot index (0, 2,
            // 3) follows each one.
            reg.Update(channel, realadresamoduluUC211, 7);//stav vstupů
            if ((reg.LongValue & 256) > 0)//DI1
            {
                btdi1.BackColor = Color.LightGreen;                
                popis.Update(channel, realadresamoduluUC211, "1", 0);
            }
            else
            {
                btdi1.BackColor = Color.Empty;                
                popis.Update(channel, realadresamoduluUC211, "0", 0);
            }

            // Reads register 7 again before testing bits 10, 11, 0 and 1, so these use a fresh
            // value rather than the one from the DI1 test.
            reg.Update(channel, realadresamoduluUC211, 7);//stav vstupů
            if ((reg.LongValue & 1024) > 0)//heating setpoint
            {
                BtPozHeat.BackColor = Color.LightGreen;
            }
            else
            {
                BtPozHeat.BackColor = Color.Empty;
            }

            if ((reg.LongValue & 2048) > 0)//coolinng setpoint
            {
                BtPozCOOL.BackColor = Color.LightGreen;
            }
            else
            {

                BtPozCOOL.BackColor = Color.Empty;
            }

            if ((reg.LongValue & 1) > 0)//outputs heating
            {
                btoutheat.BackColor = Color.LightGreen;
                popis.Update(channel, realadresamoduluUC211, "1", 2);
            }
            else
            {
                btoutheat.BackColor = Color.Empty;
                popis.Update(channel, realadresamoduluUC211, "0", 2);
            }

            if ((reg.LongValue & 2) > 0)//outputs cool
            {
                btoutcool.BackColor = Color.LightGreen;
                popis.Update(channel, realadresamoduluUC211, "1", 3);
            }
            else
            {
                btoutcool.BackColor = Color.Empty;
                popis.Update(channel, realadresamoduluUC211, "0", 3);
            }

            reg.Update(channel, realadresamoduluUC211, 9);//výstupy
            // The cast to short applies to LongValue before the mask, and the low byte is then
            // reinterpreted as signed. For example, a low byte of 0xC8 gives temp 200 and x -56.
            long temp = (short)reg.LongValue & 0xff;
            sbyte x = (sbyte)temp;
            TbFanSpeed.Text = Convert.ToString(x);
            popis.Update(channel, realadresamoduluUC211, TbFanSpeed.Text, 9);



            reg.Update(channel, realadresamoduluUC211, 49);//minuty a sekundy
            // Seconds are BCD in the low byte: the low nibble is units and the next nibble tens.
            // For example, 0x45 gives 5 + 4*10 = 45.
            double casSek = (reg.LongValue & 0xF) + ((reg.LongValue & 0xF0) >> 4) * 10;//sekundy
            // Pads single digits with a leading zero, so 7 seconds becomes "07". cassec and casmin
            // are fields kept until the hour is read from register 50.
            if (casSek < 10)//ochrana
            {
                cassec = "0" + Convert.ToString(casSek);
            }
            else
            {
                cassec = Convert.ToString(casSek);
            }

            // Minutes are BCD in the upper byte of register 49. For example, register value 0x3045
            // gives minutes 30 and seconds 45.
            double casMin = ((reg.LongValue & 0xF00) >> 8) + ((reg.LongValue & 0xF000) >> 12) * 10;//minuty
            if (casMin < 10)//ochrana
            {
                casmin = "0" + Convert.ToString(casMin);
            }
            else
            {
                casmin = Convert.ToString(casMin);
            }


            //CAS

            reg.Update(channel, realadresamoduluUC211, 50);//hodiny a den v týdnu
            // The hour is BCD in the low byte of register 50 and is not zero-padded, so 9 shows as
            // "9:05:07".
            double hodiny = (reg.LongValue & 0xF) + ((reg.LongValue & 0xF0) >> 4) * 10;//hh
            textBox52.Text = Convert.ToString(hodiny) + ":" + casmin + ":" + cassec;

            // The day of the week is BCD in the upper byte of register 50. Values 1 to 7 map to
            // Monday to Sunday below; any other value leaves textBox51 showing its previous text.
            double den = ((reg.LongValue & 0xF00) >> 8) + ((reg.LongValue & 0xF000) >> 12) * 10;//den

            //DATUM
            reg.Update(channel, realadresamoduluUC211, 51);//den v měsíci a měsíc
            // Register 51 holds the day of month (low byte) and the month (upper byte), both BCD.
            // For example, 0x1225 gives day 25 and month 12.
            double denMesice = (reg.LongValue & 0xF) + ((reg.LongValue & 0xF0) >> 4) * 10;//den v měsíci
            double mesic = ((reg.LongValue & 0xF00) >> 8) + ((reg.LongValue & 0xF000) >> 12) * 10;//mesic
            reg.Update(channel, realadresamoduluUC211, 52);//rok
            // Only the low byte of register 52 is decoded as a two-digit BCD year and is added to
            // 2000 when the date is shown.
            double rok = (reg.LongValue & 0xF) + ((reg.LongValue & 0xF0) >> 4) * 10;//rok

            if (den == 1)
            {
                textBox51.Text = "Monday";
            }
            else if (den == 2)
            {
                textBox51.Text = "Tuesday";
            }
            else if (den == 3)
            {
                textBox51.Text = "Wednesday";
            }
            else if (den == 4)
            {
                textBox51.Text = "Thursday";
            }
            else if (den == 5)
            {
                textBox51.Text = "Friday";
            }
            else if (den == 6)
            {
                textBox51.Text = "Saturday";
            }
            else if (den == 7)
            {
                textBox51.Text = "Sunday";
            }


            // Day and month are not zero-padded, so the date appears as "5.3." followed by the
            // year, not "05.03.".
            textBox50.Text = Convert.ToString(denMesice) + "." + Convert.ToString(mesic) + "." + Convert.ToString(2000 + rok);




            //MODULGUI
            //casovac na synchronizaci času
            if (ChbSynchronizePCTime.Checked == true)
            {
                // While ChbSynchronizePCTime is checked, each tick overwrites these boxes with the
                // PC clock, so any value typed into them is replaced on the next tick.
                // DayOfWeek.ToString yields English names such as "Monday".
                TbSynchronizeSeconds.Text = DateTime.Now.Second.ToString();//vteřiny
                TbSynchronizeMinute.Text = DateTime.Now.Minute.ToString();//minuty
                TbSynchronizeHour.Text = DateTime.Now.Hour.ToString();//hodiny
                TbSynchronizeDaynumber.Text = DateTime.Now.Day.ToString();//den
                TbSynchronizeMonth.Text = DateTime.Now.Month.ToString();//měsíc
                TbSynchronizeYear.Text = DateTime.Now.Year.ToString();//rok
                CbSynchronizeDay.Text = DateTime.Now.DayOfWeek.ToString();//den       
            }



            reg.Update(channel, realadresamoduluUC211, 8);//PID řízení topení
            // The heating PID output is the signed low byte of register 8. For example, low byte
            // 0x64 shows "100%" and 0x9C shows "-100%".
            long master = (short)reg.LongValue & 0xff;
            sbyte heating = (sbyte)master;
            TbPIDHeat.Text = Convert.ToString(heating) + "%";
            popis.Update(channel, realadresamoduluUC211, Convert.ToString(heating), 7);


            reg.Update(channel, realadresamoduluUC211, 8);//PID řízení chlazení
            // The cooling output is the signed upper byte. For register value 0x9C00, the short is
            // negative and sign-extends, but & 0xff00 keeps 0x9C00. Shifting by 8 gives 156, and
            // the sbyte cast gives -100.
            long pom = (short)reg.LongValue & 0xff00;
            pom >>= 8;
            sbyte cooling = (sbyte)pom;

            TbPIDCool.Text = Convert.ToString(cooling) + "%";
            popis.Update(channel, realadresamoduluUC211, Convert.ToString(cooling), 8);



            reg.Update(channel, realadresamoduluUC211, 9);//výstupní regulace ventilátoru
            // Register 9 holds the fan level in its low byte (shown above) and the fan percentage
            // in its upper byte, decoded the same way as the cooling output.
            long pom1 = (short)reg.LongValue & 0xff00;
            pom1 >>= 8;
            sbyte Frout = (sbyte)pom1;

            TbFanSpeedPercent.Text = Convert.ToString(Frout) + "%";
            popis.Update(channel, realadresamoduluUC211, Convert.ToString(Frout), 10);


            reg.Update(channel, realadresamoduluUC211, 21);//měřená teplota v místnosti
            // The cast to short makes raw values above 0x7FFF negative. ~temprm + 1 is the
            // two's-complement negation, and dividing by -100 undoes it, so the result is temprm /
            // 100. Raw 2150 shows 21.50, and 0xFF38 (-200) shows -2.00.
            long temprm = (short)reg.LongValue;
            double roomtemp = Convert.ToDouble(~temprm + 1) / -100;//výpočet hodnoty
            TbActTemp.Text = String.Format("{0:F2}", roomtemp) + "°C";
            popis.Update(channel, realadresamoduluUC211, String.Format("{0:F2}", roomtemp), 12);


            reg.Update(channel, realadresamoduluUC211, 22);//venkovní teplota
            long outtemp = (short)reg.LongValue;
            double outsidetemp = Convert.ToDouble(~outtemp + 1) / -100;//výpočet hodnoty
            TbOutsideTemp.Text = String.Format("{0:F2}", outsidetemp);//zobrazení max 2 desetin
            popis.Update(channel, realadresamoduluUC211, String.Format("{0:F2}", outsidetemp), 13);

            reg.Update(channel, realadresamoduluUC211, 25);//mód místnosti
            // Register 25 bits 0, 1 and 2 are tested in that order, and the first set bit wins. If
            // none is set, TbActMode keeps its previous text.
            if ((reg.LongValue & 0x1) > 0)
            {
                TbActMode.Text = "Comfort/Day";
            }
            else if ((reg.LongValue & 0x2) > 0)
            {
                TbActMode.Text = "Precomfort/Night";
            }
            else if ((reg.LongValue & 0x4) > 0)
            {
                TbActMode.Text = "Economy/Depress";
            }

            reg.Update(channel, realadresamoduluUC211, 13);//set point topení
            // Setpoints (registers 13 and 14) and the correction (register 12) use the same signed
            // hundredths scaling as the temperatures above, so raw 2200 shows 22.00°C.
            long temphea = (short)reg.LongValue;
            double setp = Convert.ToDouble(~temphea + 1) / -100;//výpočet hodnoty
            TbSetptHeat.Text = String.Format("{0:F2}", setp) + "°C";


            reg.Update(channel, realadresamoduluUC211, 14);//set point chlazení
            long tempcool = (short)reg.LongValue;
            double setc = Convert.ToDouble(~tempcool + 1) / -100;//výpočet hodnoty
            TbSetptCool.Text = String.Format("{0:F2}", setc) + "°C";


            reg.Update(channel, realadresamoduluUC211, 12);//korekce
            long TempCor = (short)reg.LongValue;
            double tempcorr = Convert.ToDouble(~TempCor + 1) / -100;//výpočet hodnoty
            TbSetTempCorr.Text = String.Format("{0:F2}", tempcorr) + "°C";



        }

        /// <summary>
        /// Does nothing while allowwrite is false. The chosen rate maps to a code from 10 (1200) to
        /// 17 (115200); text matching none of these leaves br with its earlier value.
        /// </summary>
        private void CbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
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
                // Moves the code into the upper byte and passes it with mask 0xFF00 and register
                // number 3. For example, 9600 gives code 13 and value 0x0D00 (3328).
                ushort integerbr = (ushort)(br << 8);
                SetMaskValue(0xFF00, integerbr, 3);
                // Resets the combo colour to the system window colour after the write call.
                CbBaudrate.BackColor = SystemColors.Window;
            }
        }

        private void iniceprom()//inicializace eeprom
        {
            // Passes mask 0x1 with value 1 for register number 2, touching bit 0 only.
            SetMaskValue(0X1, 1, 2);
        }



        /// <summary>
        /// Reads two variable blocks in turn. Every m100Variables read below comes after its own
        /// CreateAndRegisterVariables100 and UpdateItem pair, because the second call to
        /// CreateAndRegisterVariables100 precedes reading the second set of values.
        /// </summary>
        private void temperature()//nastavení teplot
        {
            CreateAndRegisterVariables100(11, 9);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes _attributes1;
            // Each raw value is cast to short so that values above 0x7FFF become negative, then
            // divided by 100 and shown with two decimals. Raw 2100 shows 21.00, and 0xFF9C shows
            // -1.00.
            long x1 = (short)m100Variables[0].GetInt64(ValueSelection.Actual, out _attributes1, ValueTransformation.Raw);
            double tempcor1 = Convert.ToDouble(x1) / 100;
            Tb_Temperature_SetTempCorrection.Text = String.Format("{0:F2}", tempcor1);


            // Indices 1 and 2 of the nine requested values are not read. The six entries from
            // index 3 to 8 fill the day, night and depression heating and cooling fields in that
            // order.
            long x4 = (short)m100Variables[3].GetInt64(ValueSelection.Actual, out _attributes1, ValueTransformation.Raw);
            double tempcor4 = Convert.ToDouble(x4) / 100;
            Tb_Temperature_SetDayHeatingTemp.Text = String.Format("{0:F2}", tempcor4);


            long x5 = (short)m100Variables[4].GetInt64(ValueSelection.Actual, out _attributes1, ValueTransformation.Raw);
            double tempcor5 = Convert.ToDouble(x5) / 100;
            Tb_Temperature_SetNightHeatingTemp.Text = String.Format("{0:F2}", tempcor5);


            long x6 = (short)m100Variables[5].GetInt64(ValueSelection.Actual, out _attributes1, ValueTransformation.Raw);
            double tempcor6 = Convert.ToDouble(x6) / 100;
            Tb_Temperature_SetDepressionHeatingTemp.Text = String.Format("{0:F2}", tempcor6);


            long x7 = (short)m100Variables[6].GetInt64(ValueSelection.Actual, out _attributes1, ValueTransformation.Raw);
            double tempcor7 = Convert.ToDouble(x7) / 100;
            Tb_Temperature_SetDayCoolingTemp.Text = String.Format("{0:F2}", tempcor7);


            long x8 = (short)m100Variables[7].GetInt64(ValueSelection.Actual, out _attributes1, ValueTransformation.Raw);
            double tempcor8 = Convert.ToDouble(x8) / 100;
            Tb_Temperature_SetNightCoolingTemp.Text = String.Format("{0:F2}", tempcor8);

            long x9 = (short)m100Variables[8].GetInt64(ValueSelection.Actual, out _attributes1, ValueTransformation.Raw);
            double tempcor9 = Convert.ToDouble(x9) / 100;
            Tb_Temperature_SetDepressionCoolingTemp.Text = String.Format("{0:F2}", tempcor9);


            //teploty
            CreateAndRegisterVariables100(32, 7);
            mDriver.UpdateItem(mStatusItem);

            long x10 = (short)m100Variables[0].GetInt64(ValueSelection.Actual, out _attributes1, ValueTransformation.Raw);
            // This value alone is divided by -100, so its sign is flipped: raw 150 shows -1.50,
            // and raw -150 shows 1.50.
            double tempcor10 = Convert.ToDouble(x10) / -100;
            Tb_Temperature_MinRelativeTempCorrection.Text = String.Format("{0:F2}", tempcor10);
            lastvalue = Tb_Temperature_MinRelativeTempCorrection.Text;

            long x11 = (short)m100Variables[1].GetInt64(ValueSelection.Actual, out _attributes1, ValueTransformation.Raw);
            double tempcor11 = Convert.ToDouble(x11) / 100;
            Tb_Temperature_MaxRelativeTempCorrection.Text = String.Format("{0:F2}", tempcor11);
            lastvalue = Tb_Temperature_MaxRelativeTempCorrection.Text;

            long x12 = (short)m100Variables[2].GetInt64(ValueSelection.Actual, out _attributes1, ValueTransformation.Raw);
            double tempcor12 = Convert.ToDouble(x12) / 100;
            Tb_Temperature_MinUserSettingsTemp.Text = String.Format("{0:F2}", tempcor12);


            long x13 = (short)m100Variables[3].GetInt64(ValueSelection.Actual, out _attributes1, ValueTransformation.Raw);
            double tempcor13 = Convert.ToDouble(x13) / 100;
            Tb_Temperature_MaxUserSettingsTemp.Text = String.Format("{0:F2}", tempcor13);
        }

        /// <summary>
        /// Reads the allowed fan modes first, then the current fan mode. Bits 0 to 4 map to Auto,
        /// Off, Man1, Man2 and Man3 in both reads.
        /// </summary>
        private void fanmode()//nastavení režimu ventilátoru
        {
            CreateAndRegisterVariables100(46, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes _attributes;
            // No short cast is applied here because only single bits are tested.
            long x = m100Variables[0].GetInt64(ValueSelection.Actual, out _attributes, ValueTransformation.Raw);


            // Each allowed-mode bit sets its check box and enables or disables the matching radio
            // button and its picture boxes together, so a mode that is not allowed cannot be
            // selected.
            if ((x & 0x1) > 0)
            {
                Chb_FanMode_Allowed_Auto.Checked = true;//povolení režimu auto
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

            if ((x & 0x2) > 0)
            {
                Chb_FanMode_Allowed_Off.Checked = true;//povolení režimu off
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

            if ((x & 0x4) > 0)
            {
                Chb_FanMode_Allowed_Man1.Checked = true;//povolení režimu man1 ventilátoru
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


            if ((x & 0x8) > 0)
            {
                Chb_FanMode_Allowed_Man2.Checked = true;//povolení režimu man2 ventilátoru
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


            if ((x & 0x10) > 0)
            {
                Chb_FanMode_Allowed_Man3.Checked = true;//povolení režimu man3 ventilátoru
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


            // The second read sets each radio button's Checked state from its bit. Each bit is
            // handled independently, so this code does not itself enforce that only one bit is
            // set.
            CreateAndRegisterVariables100(23, 1);
            mDriver.UpdateItem(mStatusItem);
            x = m100Variables[0].GetInt64(ValueSelection.Actual, out _attributes, ValueTransformation.Raw);

            if ((x & 0x1) > 0)
            {
                Rb_FanMode_Set_Auto.Checked = true;//režim auto
            }
            else
            {
                Rb_FanMode_Set_Auto.Checked = false;
            }

            if ((x & 0x2) > 0)
            {
                Rb_FanMode_Set_Off.Checked = true;//režim vypnuto
            }
            else
            {
                Rb_FanMode_Set_Off.Checked = false;
            }


            if ((x & 0x4) > 0)
            {
                Rb_FanMode_Set_Man1.Checked = true;//režim man1
            }
            else
            {
                Rb_FanMode_Set_Man1.Checked = false;
            }

            if ((x & 0x8) > 0)
            {
                Rb_FanMode_Set_Man2.Checked = true;//režim man2
            }
            else
            {
                Rb_FanMode_Set_Man2.Checked = false;
            }

            if ((x & 0x10) > 0)
            {
                Rb_FanMode_Set_Man3.Checked = true;//režim man3
            }
            else
            {
                Rb_FanMode_Set_Man3.Checked = false;
            }



        }



        /// <summary>
        /// Reads two values. The first holds manual-override flags in bits 0 to 2 and a fan stage
        /// in its upper byte. The second holds the manual heating and cooling values.
        /// </summary>
        private void outputs()//nastavení výstupů
        {
            CreateAndRegisterVariables100(9, 2);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes _attributes;
            long x = m100Variables[0].GetInt64(ValueSelection.Actual, out _attributes, ValueTransformation.Raw);

            if ((x & 0x1) > 0)
            {
                Chb_Outputs_ManualOverFan.Checked = true;//nastavení ručního režimu pro ventilátor
            }
            else
            {
                Chb_Outputs_ManualOverFan.Checked = false;
            }

            if ((x & 0x2) > 0)
            {
                Chb_Outputs_ManualOverHeat.Checked = true;//nastavení ručního režimu pro topení
            }
            else
            {
                Chb_Outputs_ManualOverHeat.Checked = false;
            }

            if ((x & 0x4) > 0)
            {
                Chb_Outputs_ManualOverCool.Checked = true;//nastavení ručního režimu pro chlazení
            }
            else
            {
                Chb_Outputs_ManualOverCool.Checked = false;
            }


            // The upper byte is compared as a whole: 0x0000 to 0x0300 map to Off and Stage 1 to 3.
            // Any other stage value leaves CbManualoverfan's text unchanged.
            if ((x & 0xFF00) == 0)
            {
                CbManualoverfan.Text = "Off";
            }
            if ((x & 0xFF00) == 0x100)
            {
                CbManualoverfan.Text = "Stage 1";
            }
            if ((x & 0xFF00) == 0x200)
            {
                CbManualoverfan.Text = "Stage 2";
            }
            if ((x & 0xFF00) == 0x300)
            {
                CbManualoverfan.Text = "Stage 3";
            }

            x = m100Variables[1].GetInt64(ValueSelection.Actual, out _attributes, ValueTransformation.Raw);
            // The low byte is the heating value and the upper byte the cooling value, both
            // unsigned. For example, 0x3250 shows heating 80 and cooling 50.
            Tb_Outputs_ManualOverHeat_Value.Text = Convert.ToString(x & 0xff);
            Tb_Outputs_ManualOverCool_Value.Text = Convert.ToString((x & 0xff00) >> 8);
        }

        private void serialport()//nastavení sériové linky
        {

            // Reads one value whose bits 0 and 4 select parity and whose bit 1 selects stop bits.
            CreateAndRegisterVariables100(4, 1);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes _attributes;
            long x = m100Variables[0].GetInt64(ValueSelection.Actual, out _attributes, ValueTransformation.Raw);

            // If bits 0 and 4 are both set, Mark wins because it is assigned later. None is shown
            // when neither bit 0 nor bit 4 is set, whatever the stop bit 0x2 holds.
            if ((x & 0x1) > 0)
            {
                Cb_SerialPortSettings_Parity.Text = "Even";
            }

            if ((x & 0x10) > 0)
            {
                Cb_SerialPortSettings_Parity.Text = "Mark";
            }

            if ((x & 0x11) == 0)
            {
                Cb_SerialPortSettings_Parity.Text = "None";
            }

            // Bit 1 set shows Two stop bits and clear shows One; these two tests cover every
            // value.
            if ((x & 0x2) > 0)
            {
                Cb_SerialPortSettings_StopBits.Text = "Two";
            }

            if ((x & 0x2) == 0)
            {
                Cb_SerialPortSettings_StopBits.Text = "One";
            }


        }



        /// <summary>
        /// Reads the allowed presence modes and then the current one. Bit 0 covers both the Day and
        /// Comfort controls, bit 1 Night and Precomfort, bit 2 Depression and Economy, bit 3 Auto
        /// and bit 4 Party.
        /// </summary>
        private void setmodes()//nastavení módu místnosti
        {


            CreateAndRegisterVariables100(45, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes _attributes;
            long x = m100Variables[0].GetInt64(ValueSelection.Actual, out _attributes, ValueTransformation.Raw);

            // Allowed bits only enable or disable the radio buttons and their picture boxes; the
            // Checked state comes from the second read below.
            if ((x & 0x1) > 0)
            {
                Rb_PresenceMode_SET_Day.Enabled = true;//den-komfort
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
                Rb_PresenceMode_SET_Night.Enabled = true;//noc-předkomfort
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
                Rb_PresenceMode_SET_Depression.Enabled = true;//deprese-econ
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
                Rb_PresenceMode_SET_Auto.Enabled = true;//režim auto
                pictureBox8.Enabled = true;
            }
            else
            {
                Rb_PresenceMode_SET_Auto.Enabled = false;
                pictureBox8.Enabled = false;
            }

            if ((x & 0x10) > 0)
            {
                Rb_PresenceMode_SET_Party.Enabled = true;//režim party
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

            // Each set bit checks both radio buttons of its pair, and each clear bit unchecks
            // them. Bits are processed from 0 to 4 independently.
            CreateAndRegisterVariables100(22, 1);
            mDriver.UpdateItem(mStatusItem);
            x = m100Variables[0].GetInt64(ValueSelection.Actual, out _attributes, ValueTransformation.Raw);

            if ((x & 0x1) > 0)
            {
                Rb_PresenceMode_SET_Comfort.Checked = true;//den-komfort
                Rb_PresenceMode_SET_Day.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Comfort.Checked = false;
                Rb_PresenceMode_SET_Day.Checked = false;
            }

            if ((x & 0x2) > 0)
            {
                Rb_PresenceMode_SET_Precomfort.Checked = true;//noc-předkomfort
                Rb_PresenceMode_SET_Night.Checked = true;

            }
            else
            {
                Rb_PresenceMode_SET_Precomfort.Checked = false;
                Rb_PresenceMode_SET_Night.Checked = false;
            }

            if ((x & 0x4) > 0)
            {
                Rb_PresenceMode_SET_Economy.Checked = true;//deprese-econ
                Rb_PresenceMode_SET_Depression.Checked = true;

            }
            else
            {
                Rb_PresenceMode_SET_Economy.Checked = false;
                Rb_PresenceMode_SET_Depression.Checked = false;

            }

            if ((x & 0x8) > 0)
            {
                Rb_PresenceMode_SET_Auto.Checked = true;//režim auto

            }
            else
            {
                Rb_PresenceMode_SET_Auto.Checked = false;

            }

            if ((x & 0x10) > 0)
            {
                Rb_PresenceMode_SET_Party.Checked = true;//režim party

            }
            else
            {
                Rb_PresenceMode_SET_Party.Checked = false;

            }



        }


        /// <summary>
        /// Reads the same value that setmodes uses for enabling controls, but mirrors it into the
        /// allowed-mode check boxes. Each of bits 0 to 2 sets two check boxes at once, and bits 3
        /// and 4 set one check box each.
        /// </summary>
        private void allowedmodes()//povolené módy místnosti
        {


            CreateAndRegisterVariables100(45, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes _attributes;
            long x = m100Variables[0].GetInt64(ValueSelection.Actual, out _attributes, ValueTransformation.Raw);

            if ((x & 0x1) > 0)
            {
                Chb_PresenceMode_Allowed_Comfort.Checked = true;//den-komfort povoleno

                Chb_PresenceMode_Allowed_Day.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Comfort.Checked = false;

                Chb_PresenceMode_Allowed_Day.Checked = false;
            }

            if ((x & 0x2) > 0)
            {
                Chb_PresenceMode_Allowed_Night.Checked = true;//noc-předkomfort povoleno
                Chb_PresenceMode_Allowed_Precomfort.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Night.Checked = false;

                Chb_PresenceMode_Allowed_Precomfort.Checked = false;
            }

            if ((x & 0x4) > 0)
            {
                Chb_PresenceMode_Allowed_Depression.Checked = true;//deprese--econ povolene
                Chb_PresenceMode_Allowed_Economy.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Depression.Checked = false;

                Chb_PresenceMode_Allowed_Economy.Checked = false;
            }

            if ((x & 0x8) > 0)
            {
                Chb_PresenceMode_Allowed_Auto.Checked = true; //režim auto povolen
            }
            else
            {
                Chb_PresenceMode_Allowed_Auto.Checked = false;
            }

            if ((x & 0x10) > 0)
            {
                Chb_PresenceMode_Allowed_Party.Checked = true;//režim party povolen
            }
            else
            {
                Chb_PresenceMode_Allowed_Party.Checked = false;
            }


        }

    }
}
