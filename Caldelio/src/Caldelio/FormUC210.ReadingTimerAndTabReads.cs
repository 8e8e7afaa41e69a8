/*
 * Polls and decodes the UC210 module's registers and paints the results into this form. A timer
 * handler reads status, I/O, clock, PID, temperature, setpoint and uptime registers through one
 * reused Register object, and fills status-strip items and text boxes. It also passes several of
 * these values to zaznamova together with a slot index. A set of reader methods each call
 * CreateAndRegisterVariables100 with a start and a count, refresh mStatusItem through mDriver, and
 * then decode bit fields of m100Variables into check boxes, radio buttons, combo texts and enabled
 * states. Writes go through SetMaskValue with a mask, and the baud-rate write only runs while
 * allowwrite is true, a flag that presencemode clears. Menu and picture-box handlers open
 * register-list windows, reload the settings and switch the form between two fixed sizes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Xml.Serialization;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using System.Drawing.Drawing2D;
using Galsavel;

namespace Caldelio
{
    public partial class FormUC210 : System.Windows.Forms.Form
    {
        #region hodnota.op
        private void createRegisterFileToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            // The create and open handlers build the same FormRegisterList from the module label,
            // the module address and the channel. They differ only in the final flag: false here,
            // true for the open-setting-file item. Show opens the window without blocking, so
            // several lists can be open at once.
            FormRegisterList soubor = new FormRegisterList(frmTransfer, LbModul.Text, this.realadresamoduluUC210, this.channel, false);
            soubor.Show();
        }

        private void openSettingFileToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            FormRegisterList soubor = new FormRegisterList(frmTransfer, LbModul.Text, this.realadresamoduluUC210, this.channel, true);
            soubor.Show();
        }

        private void refreshToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The settings are reloaded first, and then both tab handlers are called directly with
            // the menu's sender and arguments. The tab currently selected in each control then
            // re-reads its registers from the refreshed settings, without the user switching tabs.
            readsettings();
            tabControl1_SelectedIndexChanged(sender, e);
            tabControl2_SelectedIndexChanged(sender, e);
        }

        private void PbMaxSize_Click(object sender, System.EventArgs e)
        {
            // Setting MaximumSize and MinimumSize to the same value locks the form at exactly that
            // size. The user then cannot drag it larger or smaller, and these two picture boxes
            // are the only way to switch layouts.
            this.MaximumSize = new System.Drawing.Size(725, 515);
            this.MinimumSize = new System.Drawing.Size(725, 515);
            // The expand and collapse picture boxes swap visibility, so only the one that leads to
            // the other layout is shown.
            PbMaxSize.Visible = false;
            PbMinSize.Visible = true;
            

            // When FormMain.heslo equals 1, the locked height grows from 515 to 630 to make room
            // for GbInitialization, which is hidden again on collapse.
            if (FormMain.heslo == 1)
            {
                this.MaximumSize = new System.Drawing.Size(725, 630);
                this.MinimumSize = new System.Drawing.Size(725, 630);
                GbInitialization.Visible = true;
            }
        }

        private void PbMinSize_Click(object sender, System.EventArgs e)
        {
            // The collapsed layout is locked at 320×515, and GbInitialization is hidden whatever
            // heslo holds. Expanding again shows it only if heslo is 1 at that moment.
            this.MaximumSize = new System.Drawing.Size(320, 515);
            this.MinimumSize = new System.Drawing.Size(320, 515);
            PbMinSize.Visible = false;
            PbMaxSize.Visible = true;
            GbInitialization.Visible = false;
        }


        #endregion

        #region Registers

        private void ReadingTimer_Tick(object sender, System.EventArgs e)
        {
            // The constructor reads register 3, and each later Update on the same object reads
            // another register into it. LongValue therefore always holds the most recent read.
            // ErrorValue is tested only here, after the first read; a value of 1 shows
            // Disconnected!, and anything else shows Connected.
            Register status = new Register(this.channel, this.realadresamoduluUC210, 3);
            Popis zaznamova = new Popis();

            if (status.ErrorValue == 1)
            {
                toolStripStatusSTATUS.Text = "Disconnected!";
            }
            else
            {
                toolStripStatusSTATUS.Text = "Connected...";
            }

            // Bit 8 (0x0100) of register 3 shows or hides the INIT item, and bit 15 (0x8000) shows
            // or hides COMMISSIONING. Each item is set both ways on every tick, so it follows the
            // current register value.
            if (0 == (status.LongValue & 0x0100)) //INIT
            {
                toolStripStatusINIT.Visible = false;
            }
            else
            {
                toolStripStatusINIT.Visible = true;
            }

            if (((status.LongValue & 0x8000) > 0)) //COMMISSIONING
            {
                toolStripStatusCOMMISSIONING.Visible = true;
            }
            else
            {
                toolStripStatusCOMMISSIONING.Visible = false;
            }


            status.Update(this.channel, this.realadresamoduluUC210, 4);

            // Register 4 is stored in the uptime field. Convert.ToInt32 throws OverflowException
            // for a value outside the Int32 range.
            uptime = Convert.ToInt32(status.LongValue);
            
            status.Update(this.channel, this.realadresamoduluUC210, 7); //INPUTS_OUTPUTS

            // In register 7, bits 8 and 9 are DI1 and DI2, and bits 0 and 1 are DO1 and DO2. A set
            // bit paints its button LightGreen, and a clear bit sets Color.Empty, which restores
            // the default colour. Slots 0 to 3 of zaznamova receive "1" or "0" in the order DI1,
            // DI2, DO1, DO2.
            if ((status.LongValue & 0x0100) > 0) // DI1
            {

                btdi1.BackColor = Color.LightGreen;
                zaznamova.Update(this.channel, this.realadresamoduluUC210, "1", 0);
            }
            else
            {

                btdi1.BackColor = Color.Empty;
                zaznamova.Update(this.channel, this.realadresamoduluUC210, "0", 0);
            }

            if ((status.LongValue & 0x0200) > 0) // DI2
            {

                btdi2.BackColor = Color.LightGreen;
                zaznamova.Update(this.channel, this.realadresamoduluUC210, "1", 1);
            }
            else
            {

                btdi2.BackColor = Color.Empty;
                zaznamova.Update(this.channel, this.realadresamoduluUC210, "0", 1);
            }


            if ((status.LongValue & 0x0001) > 0) // DO1
            {
                
                BtDO1.BackColor = Color.LightGreen;
                zaznamova.Update(this.channel, this.realadresamoduluUC210, "1", 2);
            }
            else
            {
 
                BtDO1.BackColor = Color.Empty;
                zaznamova.Update(this.channel, this.realadresamoduluUC210, "0", 2);
            }

             if ((status.LongValue & 0x0002) > 0) // DO2
            {

                BtDO2.BackColor = Color.LightGreen;
                zaznamova.Update(this.channel, this.realadresamoduluUC210, "1", 3);
            }
            else
            {
                 
                BtDO2.BackColor = Color.Empty;
                zaznamova.Update(this.channel, this.realadresamoduluUC210, "0", 3);
            }


            //--------------
            status.Update(this.channel, this.realadresamoduluUC210, 49); //TIME-SS-MM

            // Register 49 holds BCD digits: seconds in the low byte and minutes in the high byte,
            // with the tens digit in the upper nibble. For example, 0x4537 gives 7 + 3×10 = 37
            // seconds and 5 + 4×10 = 45 minutes.
            double sseccas = (status.LongValue & 0x000f) + ((status.LongValue & 0x00f0) >> 4) * 10;
            // Seconds and minutes are zero-padded to two characters, but the hour is not, so the
            // clock reads like 9:05:07.
            if (sseccas < 10)
            {
                this.cassec = "0" + System.Convert.ToString(sseccas);
            }
            else this.cassec = System.Convert.ToString(sseccas);

            double ssmincas = ((status.LongValue & 0x0f00) >> 8) + ((status.LongValue & 0xf000) >> 12) * 10;
            if (ssmincas < 10)
            {
                this.casmin = "0" + System.Convert.ToString(ssmincas);
            }
            else
            {
                this.casmin = System.Convert.ToString(ssmincas);
            }

            status.Update(this.channel, this.realadresamoduluUC210, 50); //TIME-HH-DAY

            // The low byte of register 50 is the BCD hour, and its high byte is the BCD
            // day-of-week number decoded just below.
            double sshodincas = (status.LongValue & 0x000f) + ((status.LongValue & 0x00f0) >> 4) * 10;


            this.Tb_RTC_Time.Text = System.Convert.ToString(sshodincas) + ":" + this.casmin + ":" + this.cassec;
            
            //DAY_WEEKNUM;
            double ssdenvtydnu = ((status.LongValue & 0x0f00) >> 8) + ((status.LongValue & 0xf000) >> 12) * 10;

            //DATE_DAY;	

            status.Update(this.channel, this.realadresamoduluUC210, 51);

            // Register 51 carries the BCD day in its low byte and the BCD month in its high byte.
            // The low byte of register 52 is a two-digit BCD year, and 2000 is added to it. The
            // date is written as day.month.year without zero padding.
            double ssdatenday = (status.LongValue & 0x000f) + ((status.LongValue & 0x00f0) >> 4) * 10;
            double ssdatemonth = ((status.LongValue & 0x0f00) >> 8) + ((status.LongValue & 0xf000) >> 12) * 10;

                // DATE_YEAR;
                status.Update(this.channel, this.realadresamoduluUC210, 52);

                double ssdateyear = (status.LongValue & 0x000f) + ((status.LongValue & 0x00f0) >> 4) * 10;

                // Day numbers 1 to 7 map to Monday through Sunday. Any other value, including 0,
                // leaves Tb_RTC_Day showing whatever it held before.
                if (ssdenvtydnu==1)
                {
                    Tb_RTC_Day.Text = "Monday";
                }
                else if (ssdenvtydnu==2)
                {
                    Tb_RTC_Day.Text="Tuesday";
                }
                else if (ssdenvtydnu == 3)
                {
                    Tb_RTC_Day.Text = "Wednesday";
                }
                else if (ssdenvtydnu == 4)
                {
                    Tb_RTC_Day.Text = "Thursday";
                }
                else if (ssdenvtydnu == 5)
                {
                    Tb_RTC_Day.Text = "Friday";
                }
                else if (ssdenvtydnu == 6)
                {
                    Tb_RTC_Day.Text = "Saturday";
                }
                else if (ssdenvtydnu == 7)
                {
                    Tb_RTC_Day.Text = "Sunday";
                }


              
                this.Tb_RTC_Date.Text = System.Convert.ToString(ssdatenday) + "." + System.Convert.ToString(ssdatemonth) + "." + System.Convert.ToString(ssdateyear + 2000);
                //synchronizacia hodin
                if (ChbSynchronizePCTime.Checked)
                {
                    // While ChbSynchronizePCTime is checked, every tick overwrites the synchronize
                    // boxes with the PC clock, so a value typed into them is replaced on the next
                    // tick. CbSynchronizeDay receives the English DayOfWeek name, for example
                    // "Monday".
                    TbSynchronizeSeconds.Text = DateTime.Now.Second.ToString();
                    TbSynchronizeMinute.Text = DateTime.Now.Minute.ToString();
                    TbSynchronizeHour.Text = DateTime.Now.Hour.ToString();
                    TbSynchronizeDaynumber.Text = DateTime.Now.Day.ToString();
                    TbSynchronizeMonth.Text = DateTime.Now.Month.ToString();
                    TbSynchronizeYear.Text = DateTime.Now.Year.ToString();
                    CbSynchronizeDay.Text = DateTime.Now.DayOfWeek.ToString();
                }

            // Plus_Minus_Heat_Cool + Plus_Minus_Fan_speed;
                status.Update(this.channel, this.realadresamoduluUC210, 8);

                // The low byte of register 8 is taken as a signed byte for the heat percentage.
                // For example, 0x00F6 masks to 246, and the sbyte cast (unchecked by default)
                // gives -10, which is shown as -10%.
                long ssplusminustep = (short)status.LongValue & 0x00FF;
                SByte ssplusminusstep1 = (sbyte)ssplusminustep;
                this.TbPIDHeat.Text = System.Convert.ToString(ssplusminusstep1) + "%";
                zaznamova.Update(this.channel, this.realadresamoduluUC210, System.Convert.ToString(ssplusminusstep1), 4);


                ///
                status.Update(this.channel, this.realadresamoduluUC210, 8);

                // Register 8 is read again, and its high byte gives the signed cool percentage.
                // For example, 0xF600 becomes (short) -2560; masking with 0xFF00 gives 0xF600, the
                // shift leaves 0xF6, and the sbyte cast gives -10.
                long ssplusminustep11 = (short)status.LongValue & 0xFF00;
                ssplusminustep11 = ssplusminustep11 >> 8;
                SByte ssplusminusstep12 = (sbyte)ssplusminustep11;
                this.TbPIDCool.Text = System.Convert.ToString(ssplusminusstep12) + "%";
                zaznamova.Update(this.channel, this.realadresamoduluUC210, System.Convert.ToString(ssplusminusstep12), 5);


                ///
                status.Update(this.channel, this.realadresamoduluUC210, 9);

                // The low byte of register 9 uses the same signed decode, but it is shown without
                // a percent sign. The text box's string is what goes to zaznamova slot 6.
                long ssplusminus = (short)status.LongValue & 0x00FF;
                SByte sssplusminus = (sbyte)ssplusminus;
                this.TbFanspeed.Text = System.Convert.ToString(sssplusminus);
                zaznamova.Update(this.channel, this.realadresamoduluUC210, this.TbFanspeed.Text, 6);
               
                //---------------------------------teploty------------------
                // ROOM_TEMP
                status.Update(this.channel, this.realadresamoduluUC210, 21);
                Int64 teplota7;
                teplota7 = (short)status.LongValue;
                // ~x + 1 equals -x, so dividing by -100 gives x/100. For example, raw 0xFF38 casts
                // to -200, negates to 200, and 200 / -100 shows -2.00°C. The short cast
                // sign-extends 16-bit values. String.Format uses the current culture, so the
                // decimal separator can be a comma.
                Double ssteplota7 = System.Convert.ToDouble(~teplota7 + 1) / -100;
                this.TbActTemp.Text = String.Format("{0:F2}", ssteplota7) +"°C";
                zaznamova.Update(this.channel, this.realadresamoduluUC210, String.Format("{0:F2}", ssteplota7), 7);

                // OUTSIDE_TEMP
                status.Update(this.channel, this.realadresamoduluUC210, 22);
                Int64 teplota1;
                teplota1 = (short)status.LongValue;
                Double ssteplota1 = System.Convert.ToDouble(~teplota1 + 1) / -100;
                // Outside temperature uses the same decode as room temperature, but without the °C
                // suffix. It goes to zaznamova slot 8, the last slot used on this tick.
                this.TbOutsideTemp.Text = String.Format("{0:F2}", ssteplota1);
                zaznamova.Update(this.channel, this.realadresamoduluUC210, String.Format("{0:F2}", ssteplota1), 8);

                //PRESENCE_OP_MODE = COMFORT
                //PRESENCE_OP_MODE = ECONOMY
                status.Update(this.channel, this.realadresamoduluUC210, 25);

                // Bits 0 to 2 of register 25 are tested in order, and the first set bit decides
                // the text. If none of the three is set, TbActMode keeps its previous text.
                if ((status.LongValue & 0x01) > 0) //PRESENCE_OP_MODE = COMFORT
                {
                    this.TbActMode.Text = "Comfort/Day";
                }
                else if ((status.LongValue & 0x02) > 0) //PRESENCE_OP_MODE = PRECOMFORT
                {
                    this.TbActMode.Text = "Precomfort/Night";
                }
                else if ((status.LongValue & 0x04) > 0) //PRESENCE_OP_MODE = ECONOMY
                {
                    this.TbActMode.Text = "Economy/Depress";
                }


                //--------------------------------------
                // HEATING_TEMP_SETPOINT;
                status.Update(this.channel, this.realadresamoduluUC210, 13);
                Int64 teplota7HS;
                teplota7HS = (short)status.LongValue;
                // The two setpoints and the room correction (registers 13, 14 and 12) use the same
                // signed hundredths decode. They are only displayed and are not passed to
                // zaznamova.
                Double ssteplota7HS = System.Convert.ToDouble(~teplota7HS + 1) / -100;
                this.TbSetptHeat.Text = String.Format("{0:F2}", ssteplota7HS) + "°C";

                // COOLING_TEMP_SETPOINT;
                status.Update(this.channel, this.realadresamoduluUC210, 14);
                Int64 teplota7CS;
                teplota7CS = (short)status.LongValue;
                Double ssteplota7CS = System.Convert.ToDouble(~teplota7CS + 1) / -100;
                this.TbSetptCool.Text = String.Format("{0:F2}", ssteplota7CS) + "°C";

                // ROOM_TEMP_CORRECTION;
                status.Update(this.channel, this.realadresamoduluUC210, 12);
                Int64 teplota2;
                teplota2 = (short)status.LongValue;
                Double ssteplota2 = System.Convert.ToDouble(~teplota2 + 1) / -100;
                this.TbSetTempCorr.Text = String.Format("{0:F2}", ssteplota2) + "°C";
                
                // UPTIME_SECONDS = INT32
                status.Update(this.channel, this.realadresamoduluUC210, 1000);
                // Register 1000 is the low half and register 1001 the high half of the uptime. The
                // high value is shifted left 16 bits and added, so low 16 with high 1 gives 65536
                // + 16 = 65552 seconds.
                Int64 uptimeLow;
                uptimeLow = status.LongValue;
                status.Update(this.channel, this.realadresamoduluUC210, 1001);
                Int64 uptimeHigh;
                uptimeHigh = status.LongValue << (2 * 8);

                this.toolStripStatusUPTIME.Text = "Uptime: " + System.Convert.ToString(uptimeLow + uptimeHigh);
        }

        #endregion

        #region TemperatureConfiguration

        private void CbBaudrate_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Changes are only written to the module while allowwrite is true. With it false,
            // picking a baud rate changes the combo text but sends nothing.
            if (allowwrite == true)
            {
                // Each supported baud text maps to a code from 10 (1200) to 17 (115200). Text
                // matching none of them leaves br at its previous value, and that value is written
                // again.
                if (CbBaudrate.Text == "1200")
                {
                    this.br = 10;
                }
                if (CbBaudrate.Text == "2400")
                {
                    this.br = 11;
                }
                if (CbBaudrate.Text == "4800")
                {
                    this.br = 12;
                }
                if (CbBaudrate.Text == "9600")
                {
                    this.br = 13;
                }
                if (CbBaudrate.Text == "19200")
                {
                    this.br = 14;
                }
                if (CbBaudrate.Text == "38400")
                {
                    this.br = 15;
                }
                if (CbBaudrate.Text == "57600")
                {
                    this.br = 16;
                }
                if (CbBaudrate.Text == "115200")
                {
                    this.br = 17;
                }
                // The code is moved into the high byte, so 9600 gives 13 << 8 = 0x0D00. It is
                // passed with mask 0x00FF00 and last argument 3, so only bits 8 to 15 are
                // targeted.
                System.UInt16 g = (System.UInt16)(this.br << 8);
                SetMaskValue(0x00ff00, g, 3);
                // The combo's background is reset to the normal window colour after the write has
                // been issued.
                CbBaudrate.BackColor = SystemColors.Window;
            }

        }



        #endregion

        #region Initialization
        private void iniceprom()
        {
            // The mask and the value are both 0x0001, so only bit 0 is targeted and it is set,
            // with 2 as the last argument.
            SetMaskValue(0x0001, 0x0001, 2);

        }
        #endregion

        #region Delenie registrov
        private void temperature()
        {
            // Each reader here follows the same order: CreateAndRegisterVariables100(start,
            // count), then mDriver.UpdateItem(mStatusItem), then reads m100Variables from index 0.
            // Because every reader reuses m100Variables, its values must be read before another
            // reader runs. This call asks for 9 variables from 11; indices 0 and 3 to 8 are read,
            // and 1 and 2 are skipped. The attributes in q are ignored.
            this.CreateAndRegisterVariables100(11, 9);
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes q;
            this.mDriver.UpdateItem(this.mStatusItem);

            Int64 teplota;
            // The short cast sign-extends the 16-bit raw value, and dividing by 100 yields
            // degrees. For example, raw 0xFFCE gives -50, shown as -0.50.
            teplota = (short)((CommunicationVariable)this.m100Variables[0]).GetInt64((ValueSelection)0, out q, (ValueTransformation)2);
            Double tmpteplota;
            tmpteplota = System.Convert.ToDouble(teplota) / 100;
            Tb_Temperature_SetTempCorrection.Text = String.Format("{0:F2}", tmpteplota);

            Int64 teplota1;
            teplota1 = (short)((CommunicationVariable)this.m100Variables[3]).GetInt64((ValueSelection)0, out q, (ValueTransformation)2);
            Double tmpteplota1;
            tmpteplota1 = System.Convert.ToDouble(teplota1) / 100;
            Tb_Temperature_SetDayHeatingTemp.Text = String.Format("{0:F2}", tmpteplota1);

            Int64 teplota2;
            teplota2 = (short)((CommunicationVariable)this.m100Variables[4]).GetInt64((ValueSelection)0, out q, (ValueTransformation)2);
            Double tmpteplota2;
            tmpteplota2 = System.Convert.ToDouble(teplota2) / 100;
            Tb_Temperature_SetNightHeatingTemp.Text = String.Format("{0:F2}", tmpteplota2);

            Int64 teplota3;
            teplota3 = (short)((CommunicationVariable)this.m100Variables[5]).GetInt64((ValueSelection)0, out q, (ValueTransformation)2);
            Double tmpteplota3;
            tmpteplota3 = System.Convert.ToDouble(teplota3) / 100;
            Tb_Temperature_SetDepressionHeatingTemp.Text = String.Format("{0:F2}", tmpteplota3);

            Int64 teplota4;
            teplota4 = (short)((CommunicationVariable)this.m100Variables[6]).GetInt64((ValueSelection)0, out q, (ValueTransformation)2);
            Double tmpteplota4;
            tmpteplota4 = System.Convert.ToDouble(teplota4) / 100;
            Tb_Temperature_SetDayCoolingTemp.Text = String.Format("{0:F2}", tmpteplota4);

            Int64 teplota5;
            teplota5 = (short)((CommunicationVariable)this.m100Variables[7]).GetInt64((ValueSelection)0, out q, (ValueTransformation)2);
            Double tmpteplota5;
            tmpteplota5 = System.Convert.ToDouble(teplota5) / 100;
            Tb_Temperature_SetNightCoolingTemp.Text = String.Format("{0:F2}", tmpteplota5);

            Int64 teplota6;
            teplota6 = (short)((CommunicationVariable)this.m100Variables[8]).GetInt64((ValueSelection)0, out q, (ValueTransformation)2);
            Double tmpteplota6;
            tmpteplota6 = System.Convert.ToDouble(teplota6) / 100;
            Tb_Temperature_SetDepressionCoolingTemp.Text = String.Format("{0:F2}", tmpteplota6);

            #region REGISTERS32-38
            // A second batch of 7 from 32 replaces the first, so index 0 now refers to this batch.
            // Only indices 0 to 3 are read from it.
            this.CreateAndRegisterVariables100(32, 7);
            this.mDriver.UpdateItem(this.mStatusItem);

            Int64 ss7MinimumRelativeTempCorrection;
            ss7MinimumRelativeTempCorrection = (short)((CommunicationVariable)this.m100Variables[0]).GetInt64((ValueSelection)0, out q, (ValueTransformation)2);
            Double ssa7MinimumRelativeTempCorrection;
            // The minimum relative correction divides by -100 instead of 100, so raw 150 is shown
            // as -1.50. The displayed text, not the number, is kept in valueminreltempcorr.
            ssa7MinimumRelativeTempCorrection = System.Convert.ToDouble(ss7MinimumRelativeTempCorrection) / -100;
            Tb_Temperature_MinRelativeTempCorrection.Text = String.Format("{0:F2}", ssa7MinimumRelativeTempCorrection);
            this.valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;

            Int64 ss7MaximumRelativeTempCorrection;
            ss7MaximumRelativeTempCorrection = (short)((CommunicationVariable)this.m100Variables[1]).GetInt64((ValueSelection)0, out q, (ValueTransformation)2);
            Double ssa7MaximumRelativeTempCorrection;
            ssa7MaximumRelativeTempCorrection = System.Convert.ToDouble(ss7MaximumRelativeTempCorrection) / 100;
            Tb_Temperature_MaxRelativeTempCorrection.Text = String.Format("{0:F2}", ssa7MaximumRelativeTempCorrection);
            // The maximum relative correction divides by +100, and its formatted text is kept in
            // valuemaxreltempcorr alongside the minimum.
            this.valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text;

            Int64 ss7MinimumUserSettingsTemp;
            ss7MinimumUserSettingsTemp = (short)((CommunicationVariable)this.m100Variables[2]).GetInt64((ValueSelection)0, out q, (ValueTransformation)2);
            Double ssa7MinimumUserTemp;
            ssa7MinimumUserTemp = System.Convert.ToDouble(ss7MinimumUserSettingsTemp) / 100;
            Tb_Temperature_MinUserSettingsTemp.Text = String.Format("{0:F2}", ssa7MinimumUserTemp);

            Int64 ss7MaximumUserSettingsTemp;
            ss7MaximumUserSettingsTemp = (short)((CommunicationVariable)this.m100Variables[3]).GetInt64((ValueSelection)0, out q, (ValueTransformation)2);
            Double ssa7MaximumUserTemp;
            ssa7MaximumUserTemp = System.Convert.ToDouble(ss7MaximumUserSettingsTemp) / 100;
            Tb_Temperature_MaxUserSettingsTemp.Text = String.Format("{0:F2}", ssa7MaximumUserTemp);
            #endregion
        }

        private void outputs()
        {
            // Two variables are read from start 9. In the first, bit 0 drives the manual-override
            // fan box, bit 1 the manual-override heat box, and the high byte the fan stage.
            this.CreateAndRegisterVariables100(9, 2);
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes q;
            this.mDriver.UpdateItem(this.mStatusItem);

            Int64 I;
            I = ((CommunicationVariable)this.m100Variables[0]).GetInt64((ValueSelection)0, out q, (ValueTransformation)2);
            if ((I & 0x0001) > 0)                   //ManualOver_Fan
            {
                Chb_Outputs_ManualOverFan.Checked = true;
            }
            else
            {
                Chb_Outputs_ManualOverFan.Checked = false;
            }
            if ((I & 0x0002) > 0)                   //ManualOver_Heat
            {
                Chb_Outputs_ManualOverHeat.Checked = true;
            }
            else
            {
                Chb_Outputs_ManualOverHeat.Checked = false;
            }
            // Only high-byte values 0x00 to 0x03 map to Off or Stages 1 to 3. Any other value
            // leaves CbManualoverfan's text unchanged. The trailing semicolons are empty
            // statements with no effect.
            if ((I & 0xff00) == 0x0000)             //ManualOver_FanStage
            {
                this.CbManualoverfan.Text = "Off";
            };
            if ((I & 0xff00) == 0x0100)             //ManualOver_FanStage
            {
                this.CbManualoverfan.Text = "Stage 1";
            };
            if ((I & 0xff00) == 0x0200)             //ManualOver_FanStage
            {
                this.CbManualoverfan.Text = "Stage 2";
            };
            if ((I & 0xff00) == 0x0300)             //ManualOver_FanStage
            {
                this.CbManualoverfan.Text = "Stage 3";
            };
            I = ((CommunicationVariable)this.m100Variables[1]).GetInt64((ValueSelection)0, out q, (ValueTransformation)2);                      
            Tb_Outputs_ManualOverHeat_Value.Text = System.Convert.ToString(I & 0xff);
        }

        private void serialport()
        {
            this.CreateAndRegisterVariables100(4, 1);
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes q;
            this.mDriver.UpdateItem(this.mStatusItem);

            Int64 I;
            I = ((CommunicationVariable)this.m100Variables[0]).GetInt64((ValueSelection)0, out q, (ValueTransformation)2);
            // The checks run in order, so if both bits 0 and 4 are set, Odd overrides Even. If
            // neither bit is set, the result is None, whatever the stop bit holds.
            if ((I & 0x0001) > 0)
            {
                Cb_SerialPortSettings_Parity.Text = "Even";
            };
            if ((I & 0x0010) > 0)
            {
                Cb_SerialPortSettings_Parity.Text = "Odd";
            };
            if ((I & 0x0011) == 0x0000)
            {
                Cb_SerialPortSettings_Parity.Text = "None";
            }
            // Bit 1 alone decides the stop bits: set gives Two and clear gives One. Both branches
            // are tested, so the combo always receives one of them.
            if ((I & 0x0002) > 0)
            {
                Cb_SerialPortSettings_StopBits.Text = "Two";
            };
            if ((I & 0x0002) == 0x0000)
            {
                Cb_SerialPortSettings_StopBits.Text = "One";
            }
        }

        private void fanmode()
        {
            // Register 46 holds the allowed fan modes: bit 0 Auto, bit 1 Off, and bits 2 to 4 Man1
            // to Man3. Each bit ticks its check box and enables or disables the matching radio
            // button and its picture boxes together.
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

            // A second read of register 23 gives the selected fan mode. The same bit layout sets
            // each radio button's Checked state, and fmodeallowed is reused to hold it.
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

        private void setmodes()
        {
            // Register 45 bits 0 to 4 decide which presence-mode choices are enabled. Bits 0 to 2
            // each enable two radio buttons, Day with Comfort, Night with Precomfort and
            // Depression with Economy, along with their pictures. Bit 3 controls Auto and bit 4
            // controls Party.
            this.CreateAndRegisterVariables100(45, 1);
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes q;
            this.mDriver.UpdateItem(this.mStatusItem);

            Int64 I;
            I = ((CommunicationVariable)this.m100Variables[0]).GetInt64((ValueSelection)0, out q, (ValueTransformation)2);
            if ((I & 0x0001) > 0)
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
            if ((I & 0x0002) > 0)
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

            if ((I & 0x0004) > 0)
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

            if ((I & 0x0008) > 0)
            {
                Rb_PresenceMode_SET_Auto.Enabled = true;
                pictureBox8.Enabled = true;
            }
            else
            {
                Rb_PresenceMode_SET_Auto.Enabled = false;
                pictureBox8.Enabled = false;
            }

            if ((I & 0x0010) > 0)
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
            // Register 22 uses the same bit layout to set which presence modes are checked. Each
            // of bits 0 to 2 checks or unchecks both radio buttons of its pair.
            this.CreateAndRegisterVariables100(22, 1);
            this.mDriver.UpdateItem(this.mStatusItem);
            I = ((CommunicationVariable)this.m100Variables[0]).GetInt64((ValueSelection)0, out q, (ValueTransformation)2);
            if ((I & 0x0001) > 0)
            {
                Rb_PresenceMode_SET_Comfort.Checked = true;
                Rb_PresenceMode_SET_Day.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Comfort.Checked = false;
                Rb_PresenceMode_SET_Day.Checked = false;
            }
            if ((I & 0x0002) > 0)
            {
                Rb_PresenceMode_SET_Precomfort.Checked = true;
                Rb_PresenceMode_SET_Night.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Precomfort.Checked = false;
                Rb_PresenceMode_SET_Night.Checked = false;
            }
            if ((I & 0x0004) > 0)
            {
                Rb_PresenceMode_SET_Economy.Checked = true;
                Rb_PresenceMode_SET_Depression.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Economy.Checked = false;
                Rb_PresenceMode_SET_Depression.Checked = false;
            }
            if ((I & 0x0008) > 0)
            {
                Rb_PresenceMode_SET_Auto.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Auto.Checked = false;
            }
            if ((I & 0x0010) > 0)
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
            // This reads the same register 45 as setmodes, but it only ticks the allowed check
            // boxes, pairing Comfort with Day, Night with Precomfort and Depression with Economy,
            // and leaves the radio buttons alone.
            this.CreateAndRegisterVariables100(45, 1);
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes q;
            this.mDriver.UpdateItem(this.mStatusItem);

            Int64 I;
            I = ((CommunicationVariable)this.m100Variables[0]).GetInt64((ValueSelection)0, out q, (ValueTransformation)2);
            if ((I & 0x0001) > 0)
            {
                Chb_PresenceMode_Allowed_Comfort.Checked = true;
                Chb_PresenceMode_Allowed_Day.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Comfort.Checked = false;
                Chb_PresenceMode_Allowed_Day.Checked = false;
            }
            if ((I & 0x0002) > 0)
            {
                Chb_PresenceMode_Allowed_Night.Checked = true;
                Chb_PresenceMode_Allowed_Precomfort.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Night.Checked = false;
                Chb_PresenceMode_Allowed_Precomfort.Checked = false;
            }
            if ((I & 0x0004) > 0)
            {
                Chb_PresenceMode_Allowed_Depression.Checked = true;
                Chb_PresenceMode_Allowed_Economy.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Depression.Checked = false;
                Chb_PresenceMode_Allowed_Economy.Checked = false;
            }
            if ((I & 0x0008) > 0)
            {
                Chb_PresenceMode_Allowed_Auto.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Auto.Checked = false;
            }
            if ((I & 0x0010) > 0)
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
            // Register 44 is a mask of editable items. Bits 0 to 10 each drive one check box, from
            // temperature correction at bit 0 to time program at bit 10. Higher bits are ignored.
            this.CreateAndRegisterVariables100(44, 1);
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes q;
            this.mDriver.UpdateItem(this.mStatusItem);

            Int64 I;
            I = ((CommunicationVariable)this.m100Variables[0]).GetInt64((ValueSelection)0, out q, (ValueTransformation)2);
            if ((I & 0x0001) > 0)
            {
                Chb_EditModes_TempCorrection.Checked = true;
            }
            else
            {
                Chb_EditModes_TempCorrection.Checked = false;
            }
            if ((I & 0x0002) > 0)
            {
                Chb_EditModes_DayTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_DayTemp.Checked = false;
            }
            if ((I & 0x0004) > 0)
            {
                Chb_EditModes_NightTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_NightTemp.Checked = false;
            }
            if ((I & 0x0008) > 0)
            {
                Chb_EditModes_DepressTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_DepressTemp.Checked = false;
            }
            if ((I & 0x0010) > 0)
            {
                Chb_EditModes_CoolingDayTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_CoolingDayTemp.Checked = false;
            }
            if ((I & 0x0020) > 0)
            {
                Chb_EditModes_CoolingNightTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_CoolingNightTemp.Checked = false;
            }
            if ((I & 0x0040) > 0)
            {
                Chb_EditModes_CoolingDepressTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_CoolingDepressTemp.Checked = false;
            }
            if ((I & 0x0080) > 0)
            {
                Chb_EditModes_Time.Checked = true;
            }
            else
            {
                Chb_EditModes_Time.Checked = false;
            }
            if ((I & 0x0100) > 0)
            {
                Chb_EditModes_PresenceMode.Checked = true;
            }
            else
            {
                Chb_EditModes_PresenceMode.Checked = false;
            }
            if ((I & 0x0200) > 0)
            {
                Chb_EditModes_FanMode.Checked = true;
            }
            else
            {
                Chb_EditModes_FanMode.Checked = false;
            }
            if ((I & 0x0400) > 0)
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
            // Clearing allowwrite first means CbBaudrate_SelectedIndexChanged writes nothing from
            // here on until allowwrite is true again.
            this.allowwrite = false;
            this.CreateAndRegisterVariables100(25, 1);
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes q;
            this.mDriver.UpdateItem(this.mStatusItem);
            
            Int64 I;
            I = ((CommunicationVariable)this.m100Variables[0]).GetInt64((ValueSelection)0, out q, (ValueTransformation)2);
            // Bit 0 of register 25, the same bit the timer shows as Comfort/Day, enables
            // groupBox10 and groupBox13 and disables groupBox9 and groupBox12. A clear bit does
            // the reverse, so exactly one box of each pair is enabled.
            if ((I & 0x0001) > 0)
            {
                this.groupBox10.Enabled = true;
                this.groupBox9.Enabled = false;

                this.groupBox13.Enabled = true; //DimClimate_TimeProgram_StatusDisp
                this.groupBox12.Enabled = false; //DiClimate_PresenceMode_StatusDisp
            }
            else
            {
                this.groupBox9.Enabled = true;
                this.groupBox10.Enabled = false;

                this.groupBox12.Enabled = true; //DiClimate_PresenceMode_StatusDisp
                this.groupBox13.Enabled = false; //DimClimate_TimeProgram_StatusDisp
            }
        }

       
        
        private void inputss()
        {
            // Register 25 is read again, and only its bits 8 to 11 are used. Bits 8 and 9 give DI1
            // and DI2 regulation enable or disable. Bits 10 and 11 give their normal state: a set
            // bit shows Normally open and a clear bit shows Normally close.
            this.CreateAndRegisterVariables100(25, 1);
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes q;
            this.mDriver.UpdateItem(this.mStatusItem);

            Int64 I;
            I = ((CommunicationVariable)this.m100Variables[0]).GetInt64((ValueSelection)0, out q, (ValueTransformation)2);
            if ((I & 0x0100) > 0)
            {
                Cb_Inputs_DI1_regulation.Text = "Regulation enable";
            }
            else
            {
                Cb_Inputs_DI1_regulation.Text = "Regulation disable";
            }
            if ((I & 0x0200) > 0)
            {
                Cb_Inputs_DI2_regulation.Text = "Regulation enable";
            }
            else
            {
                Cb_Inputs_DI2_regulation.Text = "Regulation disable";
            }

            if ((I & 0x0400) > 0)
            {
                Cb_Inputs_DI1_NormalState.Text = "Normally open";
            }
            else
            {
                Cb_Inputs_DI1_NormalState.Text = "Normally close";
            }
            if ((I & 0x0800) > 0)
            {
                Cb_Inputs_DI2_NormalState.Text = "Normally open";
            }
            else
            {
                Cb_Inputs_DI2_NormalState.Text = "Normally close";
            }
        }
        #endregion
    }
}
