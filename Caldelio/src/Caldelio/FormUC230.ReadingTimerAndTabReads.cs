/*
 * Handles the UC230 form's reads, plus a few writes, over `channel` at the address in
 * realadresamoduluUC230. A timer polls live status through one Register object. That object is
 * pointed at each register in turn with Update, and the results go to the status strip, the text
 * boxes and a Popis object by slot number. Each tab reader fetches a block with
 * CreateAndRegisterVariables100, refreshes it with mDriver.UpdateItem and only then decodes bits
 * or signed hundredths from m100Variables into controls, so those three steps must stay in that
 * order. Writes go through SetMaskValue, and the baud rate box writes only while allowwrite is
 * true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;


namespace Caldelio
{
	/// <summary>
	/// FormUC230 - slouží pro nastavení a vyčítání dat klimatické jednotky UC230
	/// </summary>
	public partial class FormUC230 : System.Windows.Forms.Form
	{
		private void createRegisterFileToolStripMenuItem_Click(object sender, System.EventArgs e)
		{   
			// Opens a register list window for the current module label, address and channel, with
			// false as the last constructor argument; the menu item below passes true instead.
			FormRegisterList f = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUC230, channel,false);
			f.Show();
		}

		private void openSettingFileToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormRegisterList f = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUC230, channel, true);
			f.Show();
		}

		private void refreshToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Re-reads the settings, then runs both tab-change handlers so that the tabs currently
			// selected load their data again.
			readsettings();
			tabControl1_SelectedIndexChanged(sender, e);
			tabControl2_SelectedIndexChanged(sender, e);
		}
		
		private void PbMaxSize_Click(object sender, System.EventArgs e)
		{
			// Setting MaximumSize and MinimumSize to the same value fixes the window at that size
			// so it cannot be dragged; the compact toggle below does the same at width 320.
			this.MaximumSize = new Size(725,515);
			this.MinimumSize = new Size(725,515);
			PbMaxSize.Visible = false;
			PbMinSize.Visible = true;
            // When heslo is 1, the expanded form grows to 630 high instead of 515 so the
            // initialization group it reveals fits; otherwise that group keeps its current
            // visibility.
            if (Galsavel.FormMain.heslo == 1)
            {
                this.MaximumSize = new Size(725, 630);
                this.MinimumSize = new Size(725, 630);
                GbInitialization.Visible = true;
            }
		}

		private void PbMinSize_Click(object sender, System.EventArgs e)
		{
			this.MaximumSize = new Size(320,515);
			this.MinimumSize = new Size(320,515);	
			PbMinSize.Visible = false;
			PbMaxSize.Visible = true;
			// The initialization group is hidden on every compact, whatever heslo is, so it only
			// reappears through the expand path.
			GbInitialization.Visible = false;
		}

		private void ReadingTimer_Tick(object sender, System.EventArgs e)
		{
            // Register 3 is read first: its error state alone drives the Connected/Disconnected
            // text, and its bits drive the INIT and COMMISSIONING labels. The same object is then
            // re-pointed with Update at each further register.
            Register statusReg = new Register(this.channel, realadresamoduluUC230, 3);

            Popis p = new Popis(); // přiřadí volané popisy jednotlivým grafikám na UC například Temp_Real_Room, kde se hodnota změní na pohyblivou ...

            if (statusReg.ErrorValue == 1)
            {
                toolStripStatusSTATUS.Text = "Disconnected!";
            }
            else
            {
                toolStripStatusSTATUS.Text = "Connected...";
            }
            // Bit 0x0100 shows the INIT label and bit 0x8000 shows the COMMISSIONING label, so
            // 0x8100 shows both and 0x0000 hides both.
            if ((statusReg.LongValue & 0x0100) == 0)
            {
                toolStripStatusINIT.Visible = false;
            }
            else
            {
                toolStripStatusINIT.Visible = true;
            }
            if ((statusReg.LongValue & 0x8000) > 0)
            {
                toolStripStatusCOMMISSIONING.Visible = true;
            }
            else
            {
                toolStripStatusCOMMISSIONING.Visible = false;
            }

            // Register 6 is shown as a raw count, with no scaling.
            statusReg.Update(this.channel, realadresamoduluUC230, 6); // eeprom writes
            toolStripStatusEEPROMWRITES.Text = "Eeprom writes: " + Convert.ToString(statusReg.LongValue);

            // inputs, outputs, di1
            statusReg.Update(this.channel, realadresamoduluUC230, 7);
            // In register 7, bit 0x0100 is DI1, bit 0x0001 is the heat output and bit 0x0002 is
            // the cool output. The last argument of p.Update picks the display slot: 0 for DI1,
            // then 2 and 3 for the outputs.
            if ((statusReg.LongValue & 0x0100) > 0) // DI1 state
            {
                btdi1.BackColor = System.Drawing.Color.LightGreen;
                p.Update(this.channel, realadresamoduluUC230, "1", 0);

            }
            else
            {
                btdi1.BackColor = System.Drawing.Color.Empty;
                p.Update(this.channel, realadresamoduluUC230, "0", 0);

            }
            if ((statusReg.LongValue & 0x0001) > 0) // Outheat
            {
                this.btoutheat.BackColor = System.Drawing.Color.LightGreen;
                p.Update(this.channel, realadresamoduluUC230, "1", 2);
            }
            else
            {
                this.btoutheat.BackColor = System.Drawing.Color.Empty;
                p.Update(this.channel, realadresamoduluUC230, "0", 2);
            }
            if ((statusReg.LongValue & 0x0002) > 0) // Outcool
            {
                this.btoutcool.BackColor = System.Drawing.Color.LightGreen;
                p.Update(this.channel, realadresamoduluUC230, "1", 3);
            }
            else
            {
                this.btoutcool.BackColor = System.Drawing.Color.Empty;
                p.Update(this.channel, realadresamoduluUC230, "0", 3);
            }

            statusReg.Update(this.channel, realadresamoduluUC230, 8); // PID hodnota vytápění
            // Register 8 packs two signed percentages: heating in the low byte and cooling in the
            // high byte, each reinterpreted as sbyte. Raw 0x14FB gives heating 0xFB = -5% and
            // cooling 0x14 = 20%. These go to Popis slots 4 and 5.
            long HeatPID = ((Int16)(statusReg.LongValue)) & 0x00ff;
            sbyte HeatPIDs1 = (sbyte)HeatPID;
            TbPIDHeat.Text = Convert.ToString(HeatPIDs1) + "%";
            p.Update(this.channel, realadresamoduluUC230, Convert.ToString(HeatPIDs1), 4);

            statusReg.Update(this.channel, realadresamoduluUC230, 8); // PID hodnota chlazení
            // The Int16 cast sign-extends before masking, but the mask still keeps only bits 8 to
            // 15; raw 0x80xx gives 0x80, which the sbyte cast turns into -128.
            long CoolPID = ((Int16)(statusReg.LongValue)) & 0xff00;
            CoolPID = CoolPID >> 8;
            sbyte CoolPIDs = (sbyte)CoolPID;
            TbPIDCool.Text = Convert.ToString(CoolPIDs) + "%";
            p.Update(this.channel, realadresamoduluUC230, Convert.ToString(CoolPIDs), 5);

            statusReg.Update(this.channel, realadresamoduluUC230, 12); // nastavení korekce teploty
            long setcorr = (Int16)(statusReg.LongValue);
            // Temperatures are signed hundredths of a degree. Since ~x + 1 equals -x, dividing by
            // -100 restores the sign: raw 2150 gives 21.50°C and raw 0xFF38 (Int16 -200) gives
            // -2.00°C. Registers 13, 14, 21 and 22 repeat this conversion.
            double setcs1 = Convert.ToDouble(~setcorr + 1) / -100;
            TbSetTempCorr.Text = string.Format("{0:F2}", setcs1) + "°C";

            statusReg.Update(this.channel, realadresamoduluUC230, 13); // nastavení teploty vytápění
            long setpthe = (Int16)(statusReg.LongValue);
            double setphes1 = Convert.ToDouble(~setpthe + 1) / -100;
            TbSetptHeat.Text = string.Format("{0:F2}", setphes1) + "°C";

            statusReg.Update(this.channel, realadresamoduluUC230, 14); // nastavení teploty chlazení
            long setptco = (Int16)(statusReg.LongValue);
            double setptcs1 = Convert.ToDouble(~setptco + 1) / -100;
            TbSetptCool.Text = string.Format("{0:F2}", setptcs1) + "°C";



            statusReg.Update(this.channel, realadresamoduluUC230, 21); // aktuální teplota v místnosti
            long actroomtemp = (Int16)(statusReg.LongValue);
            double actroomtemps1 = Convert.ToDouble(~actroomtemp + 1) / -100;
            TbActTemp.Text = string.Format("{0:F2}", actroomtemps1) + "°C";
            // The room temperature goes to Popis slot 6 and the outside temperature below to slot
            // 7, using the same two-decimal text as the text boxes.
            p.Update(this.channel, realadresamoduluUC230, string.Format("{0:F2}", actroomtemps1), 6);

            statusReg.Update(this.channel, realadresamoduluUC230, 22); // aktuální teplota venku
            long actoutsidetemp = (Int16)(statusReg.LongValue);
            double actoutsidetemps1 = Convert.ToDouble(~actoutsidetemp + 1) / -100;
            TbOutsideTemp.Text = string.Format("{0:F2}", actoutsidetemps1) + "°C";
            p.Update(this.channel, realadresamoduluUC230, string.Format("{0:F2}", actoutsidetemps1), 7);

            statusReg.Update(this.channel, realadresamoduluUC230, 25); // aktuální režim přítomnosti 
            // Bits are tested in priority order, so with both 1 and 2 set Comfort/Day wins. If
            // none of bits 1, 2 or 4 is set, the text keeps whatever the previous tick wrote.
            if ((statusReg.LongValue & 0x0001) > 0)
            {
                TbActMode.Text = "Comfort/Day";
            }
            else if ((statusReg.LongValue & 0x0002) > 0)
            {
                TbActMode.Text = "Precomfort/Night";
            }
            else if ((statusReg.LongValue & 0x0004) > 0)
            {
                TbActMode.Text = "Economy/Depress";
            }

            // In register 29, either bit 0x0010 or bit 0x0020 on its own is enough to show the
            // info icon and label.
            statusReg.Update(this.channel, realadresamoduluUC230, 29);
            // WindowOpen/AlarmBreakInMode
            if ((statusReg.LongValue & 0x0010) > 0 | (statusReg.LongValue & 0x0020) > 0)
            {
                this.PbOutInfo.Visible = true;
                this.LbOutInfo.Visible = true;
            }
            else
            {
                this.PbOutInfo.Visible = false;
                this.LbOutInfo.Visible = false;
            }

            // Uptime is split over two 16-bit registers: register 1000 is the low word and
            // register 1001 is shifted up by 16. For 1001 = 1 and 1000 = 5, the status text reads
            // 65541.
            statusReg.Update(this.channel, realadresamoduluUC230, 1000); // uptime part 1
            long uptime1 = statusReg.LongValue;

            statusReg.Update(this.channel, realadresamoduluUC230, 1001); // uptime part 2
            long uptime2 = (statusReg.LongValue) << 16;

            toolStripStatusUPTIME.Text = "Uptime: " + Convert.ToString(uptime1 + uptime2);
		}
		
		private void CbBaudrate_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// This handler does nothing while allowwrite is false, so filling the box from device
			// data does not write back. Each listed rate maps to a code from 10 (1200) to 17
			// (115200); text matching none of them leaves br at its previous value.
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

				// The code is shifted into the high byte and passed to SetMaskValue with mask
				// 0xff00 and 3; for 9600 that is 13 << 8 = 0x0D00.
				ushort value = (ushort)(br << 8);
				SetMaskValue(0xff00, value, 3);

				// After the write call, the box colour returns to the normal window colour.
				CbBaudrate.BackColor = System.Drawing.SystemColors.Window;

			}
		}
		
		private void iniceprom()
		{
			// Calls SetMaskValue with mask and value both 0x0001 and with 2, touching only bit 0
			// of the mask.
			this.SetMaskValue(0x0001, 0x0001, 2);
		}

		/// <summary>
		/// Fills the temperature tab from three blocks. Every read index stays below the count
		/// requested for its block: 9, 1 and 7. Each box shows signed hundredths of a degree, so
		/// raw 2150 is shown as 21.50.
		/// </summary>
		private void temperature()
		{
			double value;
			// settings 
			CreateAndRegisterVariables100(0x000B, 9);
			this.mDriver.UpdateItem(this.mStatusItem);
			

			RuntimeValueAttributes attributes;
			// Correction 
            value = (Int16)(((CommunicationVariable)m100Variables[0]).GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2));
			value = Convert.ToDouble(value) / 100;
			this.Tb_Temperature_SetTempCorrection.Text = string.Format("{0:F2}", value);

			// SetDayHeatingTemp
            value = (Int16)(((CommunicationVariable)m100Variables[3]).GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2));
			value = Convert.ToDouble(value) / 100;
			this.Tb_Temperature_SetDayHeatingTemp.Text = string.Format("{0:F2}", value);

			// SetNightHeatingTemp
            value = (Int16)(((CommunicationVariable)m100Variables[4]).GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2));
			value = Convert.ToDouble(value) / 100;
			this.Tb_Temperature_SetNightHeatingTemp.Text = string.Format("{0:F2}", value);

			// SetDepressHeatingTemp
            value = (Int16)(((CommunicationVariable)m100Variables[5]).GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2));
			value = Convert.ToDouble(value) / 100;
			this.Tb_Temperature_SetDepressionHeatingTemp.Text = string.Format("{0:F2}", value);

			// SetDayCoolingTemp
            value = (Int16)(((CommunicationVariable)m100Variables[6]).GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2));
			value = Convert.ToDouble(value) / 100;
			this.Tb_Temperature_SetDayCoolingTemp.Text = string.Format("{0:F2}", value);

			// SetNightCoolingTemp
            value = (Int16)(((CommunicationVariable)m100Variables[7]).GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2));
			value = Convert.ToDouble(value) / 100;
			this.Tb_Temperature_SetNightCoolingTemp.Text = string.Format("{0:F2}", value);

			// SetDepressCoolingTemp
            value = (Int16)(((CommunicationVariable)m100Variables[8]).GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2));
			value = Convert.ToDouble(value) / 100;
			this.Tb_Temperature_SetDepressionCoolingTemp.Text = string.Format("{0:F2}", value);

			// -------------------------------------------------------------------
			CreateAndRegisterVariables100(0x001D, 1);
			this.mDriver.UpdateItem(this.mStatusItem);
			// MaxDiff
            value = (Int16)(((CommunicationVariable)m100Variables[0]).GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2));
			value = Convert.ToDouble(value) / 100;
			this.Tb_Temperature_TempMaxDifference.Text = string.Format("{0:F2}", value);
			this.valueminreltempcorr = this.Tb_Temperature_TempMaxDifference.Text;

			// ------------------------------------------------------------------------
			CreateAndRegisterVariables100(0x0020, 7);
			this.mDriver.UpdateItem(this.mStatusItem);
			// Min Rel set temp corr neguj. - znaménko prehození u hodnoty ! 
            value = (Int16)(((CommunicationVariable)m100Variables[0]).GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2));
			// Dividing by -100 flips the stored sign, so raw 150 is shown as -1.50 in the minimum
			// relative correction box.
			value = Convert.ToDouble(value) / -100;
			this.Tb_Temperature_MinRelativeTempCorrection.Text = string.Format("{0:F2}", value);
			this.valueminreltempcorr = this.Tb_Temperature_MinRelativeTempCorrection.Text;

			// Max Rel set temp corr - pozitivni
            value = (Int16)(((CommunicationVariable)m100Variables[1]).GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2));
			value = Convert.ToDouble(value) / 100;
			this.Tb_Temperature_MaxRelativeTempCorrection.Text = string.Format("{0:F2}", value);
			this.valuemaxreltempcorr = this.Tb_Temperature_MaxRelativeTempCorrection.Text;

			// Min User settings temp
            value = (Int16)(((CommunicationVariable)m100Variables[2]).GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2));
			value = Convert.ToDouble(value) / 100;
			this.Tb_Temperature_MinUserSettingsTemp.Text = string.Format("{0:F2}", value);

			// Max User settings temp
            value = (Int16)(((CommunicationVariable)m100Variables[3]).GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2));
			value = Convert.ToDouble(value) / 100;
			this.Tb_Temperature_MaxUserSettingsTemp.Text = string.Format("{0:F2}", value);
		}

		private void outputs()
		{
			// This block holds two words. In the first, bits 2 and 4 are the manual heat and cool
			// override flags. The second packs the heat override value in its low byte and the
			// cool value in its high byte.
			CreateAndRegisterVariables100(0x0009, 2);
			this.mDriver.UpdateItem(this.mStatusItem);

			RuntimeValueAttributes attributes;
            long value = ((CommunicationVariable)m100Variables[0]).GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);
			if ((value & 2) > 0)
			{
				this.ChbManualOverheat.Checked = true;
			}
			else
			{
				this.ChbManualOverheat.Checked = false;
			}

			if ((value & 4) > 0)
			{
				this.ChbManualOverCool.Checked = true;
			}
			else
			{
				this.ChbManualOverCool.Checked = false;
			}

			value = ((CommunicationVariable)m100Variables[1]).GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);
			// Unlike the PID bytes in the timer, these bytes are shown unsigned: raw 0x3250 gives
			// heat 80 and cool 50.
			this.Tb_Outputs_ManualOverHeat_Value.Text = Convert.ToString(value & 255);
			this.Tb_Outputs_ManualOverCool_Value.Text = Convert.ToString((value & 65280) >> 8);
		}

		private void serialport()
		{
			CreateAndRegisterVariables100(0x0004, 1);
			this.mDriver.UpdateItem(this.mStatusItem);

			RuntimeValueAttributes attributes;
            long value = ((CommunicationVariable)m100Variables[0]).GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);

			// Later checks override earlier ones. If both bit 1 and bit 16 are set, the result is
			// Odd. None is chosen when neither bit is set.
			if ((value & 1) > 0)
			{
				this.CbSerialPortSettingsParity.Text = "Even";
			}
			if ((value & 16) > 0)
			{
				this.CbSerialPortSettingsParity.Text = "Odd";
			}
			if ((value & 17) == 0)
			{
				this.CbSerialPortSettingsParity.Text = "None";
			}

			// Bit 2 alone decides the stop bits: set gives Two and clear gives One.
			if ((value & 2) > 0)
			{
				this.CbSerialPortSettingsStopBits.Text = "Two";
			}
			if ((value & 2) == 0)
			{
				this.CbSerialPortSettingsStopBits.Text = "One";
			}
		}

		/// <summary>
		/// Works in two passes. Block 0x002D enables the presence-mode radio buttons and their
		/// pictures bit by bit, then block 0x0016 sets which of them are checked. Bits 1, 2 and 4
		/// each drive a pair of radio buttons, while bits 8 and 16 each drive a single one.
		/// </summary>
		private void setmodes()
		{
			
			CreateAndRegisterVariables100(0x002D, 1);
			this.mDriver.UpdateItem(this.mStatusItem);

				RuntimeValueAttributes attributes;
            long value = ((CommunicationVariable)m100Variables[0]).GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);
			if ((value & 1) > 0)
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
			if ((value & 2) > 0)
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
			if ((value & 4) > 0)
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
			if ((value & 8) > 0)
			{
				this.Rb_PresenceMode_SET_Auto.Enabled = true;
				this.pictureBox8.Enabled = true;
			}
			else
			{
				this.Rb_PresenceMode_SET_Auto.Enabled = false;
				this.pictureBox8.Enabled = false;
			}
			if ((value & 16) > 0)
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


			// SET MODES
			CreateAndRegisterVariables100(0x0016, 1);
			this.mDriver.UpdateItem(this.mStatusItem);

            // The bits here follow the same pairing as the enable mask above: 1 Comfort/Day, 2
            // Precomfort/Night, 4 Economy/Depression, 8 Auto, 16 Party.
            value = ((CommunicationVariable)m100Variables[0]).GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);


			if ((value & 1) > 0)
			{
				this.Rb_PresenceMode_SET_Comfort.Checked = true;
				this.Rb_PresenceMode_SET_Day.Checked = true;
			}
			else
			{
				this.Rb_PresenceMode_SET_Comfort.Checked = false;
				this.Rb_PresenceMode_SET_Day.Checked = false;
			}

			if ((value & 2) > 0)
			{
				this.Rb_PresenceMode_SET_Precomfort.Checked = true;
				this.Rb_PresenceMode_SET_Night.Checked = true;
			}
			else
			{
				this.Rb_PresenceMode_SET_Precomfort.Checked = false;
				this.Rb_PresenceMode_SET_Night.Checked = false;
			}

			if ((value & 4) > 0)
			{
				this.Rb_PresenceMode_SET_Economy.Checked = true;
				this.Rb_PresenceMode_SET_Depression.Checked = true;
			}
			else
			{
				this.Rb_PresenceMode_SET_Economy.Checked = false;
				this.Rb_PresenceMode_SET_Depression.Checked = false;
			}

			if ((value & 8) > 0)
			{
				this.Rb_PresenceMode_SET_Auto.Checked = true;
			}
			else
			{
				this.Rb_PresenceMode_SET_Auto.Checked = false;
			}

			if ((value & 16) > 0)
			{
				this.Rb_PresenceMode_SET_Party.Checked = true;
			}
			else
			{
				this.Rb_PresenceMode_SET_Party.Checked = false;
			}

		}

		/// <summary>
		/// Reads the same 0x002D block that setmodes uses to enable radio buttons, but shows its
		/// bits as the allowed-mode checkboxes, with the same bit-to-pair mapping.
		/// </summary>
		private void allowedmodes()
		{
			
			CreateAndRegisterVariables100(0x002D, 1);
			this.mDriver.UpdateItem(this.mStatusItem);

			RuntimeValueAttributes attributes;
            long value = ((CommunicationVariable)m100Variables[0]).GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);

			if ((value & 1) > 0)
			{
				this.Chb_PresenceMode_Allowed_Comfort.Checked = true;
				this.Chb_PresenceMode_Allowed_Day.Checked = true;
			}
			else
			{
				this.Chb_PresenceMode_Allowed_Comfort.Checked = false;
				this.Chb_PresenceMode_Allowed_Day.Checked = false;
			}

			if ((value & 2) > 0)
			{
				this.Chb_PresenceMode_Allowed_Night.Checked = true;
				this.Chb_PresenceMode_Allowed_Precomfort.Checked = true;
			}
			else
			{
				this.Chb_PresenceMode_Allowed_Night.Checked = false;
				this.Chb_PresenceMode_Allowed_Precomfort.Checked = false;
			}

			if ((value & 4) > 0)
			{
				this.Chb_PresenceMode_Allowed_Depression.Checked = true;
				this.Chb_PresenceMode_Allowed_Economy.Checked = true;
			}
			else
			{
				this.Chb_PresenceMode_Allowed_Depression.Checked = false;
				this.Chb_PresenceMode_Allowed_Economy.Checked = false;
			}

			if ((value & 8) > 0)
			{
				this.Chb_PresenceMode_Allowed_Auto.Checked = true;
			}
			else
			{
				this.Chb_PresenceMode_Allowed_Auto.Checked = false;
			}			

			if ((value & 16) > 0)
			{
				this.Chb_PresenceMode_Allowed_Party.Checked = true;
			}
			else
			{
				this.Chb_PresenceMode_Allowed_Party.Checked = false;
			}
		}

		private void allowedoperationsmodes()
		{
			// ---------------------------------------
			CreateAndRegisterVariables100(0x002C, 1);
			this.mDriver.UpdateItem(this.mStatusItem);

			RuntimeValueAttributes attributes;
            // Block 0x002C holds one edit permission per bit, running from 1 for temperature
            // correction, through 128 for time and 256 for presence mode, to 1024 for the time
            // program.
            long value = ((CommunicationVariable)m100Variables[0]).GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);

			if ((value & 1) > 0)
			{
				this.Chb_EditModes_TempCorrection.Checked = true;
			}
			else
			{
				this.Chb_EditModes_TempCorrection.Checked = false;
			}

			if ((value & 2) > 0)
			{
				this.Chb_EditModes_DayTemp.Checked = true;
			}
			else
			{
				this.Chb_EditModes_DayTemp.Checked = false;
			}

			if ((value & 4) > 0)
			{
				this.Chb_EditModes_NightTemp.Checked = true;
			}
			else
			{
				this.Chb_EditModes_NightTemp.Checked = false;
			}

			if ((value & 8) > 0)
			{
				this.Chb_EditModes_DepressTemp.Checked = true;
			}
			else
			{
				this.Chb_EditModes_DepressTemp.Checked = false;
			}

			if ((value & 16) > 0)
			{
				this.Chb_EditModes_CoolingDayTemp.Checked = true;
			}
			else
			{
				this.Chb_EditModes_CoolingDayTemp.Checked = false;
			}

			if ((value & 32) > 0)
			{
				this.Chb_EditModes_CoolingNightTemp.Checked = true;
			}
			else
			{
				this.Chb_EditModes_CoolingNightTemp.Checked = false;
			}

			if ((value & 64) > 0)
			{
				this.Chb_EditModes_CoolingDepressTemp.Checked = true;
			}
			else
			{
				this.Chb_EditModes_CoolingDepressTemp.Checked = false;
			}
			
			if ((value & 128) > 0)
			{
				this.Chb_EditModes_Time.Checked = true;
			}
			else
			{
				this.Chb_EditModes_Time.Checked = false;
			}

			if ((value & 256) > 0)
			{
				this.Chb_EditModes_PresenceMode.Checked = true;
			}
			else
			{
				this.Chb_EditModes_PresenceMode.Checked = false;
			}

			if ((value & 1024) > 0)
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
			// allowwrite is cleared first so that handlers guarded by it, such as the baud rate
			// box, do not write while the tab is being filled.
			allowwrite = false;
			// Nastavení presencemode podle zvoleného módu
			CreateAndRegisterVariables100(0x0019, 1);
			this.mDriver.UpdateItem(this.mStatusItem);

			RuntimeValueAttributes attributes;
            long value = ((CommunicationVariable)m100Variables[0]).GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);

			// Bit 1 of block 0x0019 chooses which group boxes can be edited: when set, groups 10
			// and 13 are enabled; when clear, groups 9 and 12 are.
			if ((value & 1) > 0)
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
			// The caller enables writing again once all the controls of the tab have been filled.
		}

		private void inputss()
		{
			// DI1 state
			CreateAndRegisterVariables100(0x0019, 1);
			this.mDriver.UpdateItem(this.mStatusItem);

			long value = ((CommunicationVariable)m100Variables[0]).GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);
			
			if ((value & 0x0100) > 0)
			{
				this.CbInputsDI1regulationDI1.Text = "Regulation enable";
			}
			else
			{
				this.CbInputsDI1regulationDI1.Text = "Regulation disable";
			}
			
			if ((value & 0x0400) > 0)
			{
				this.CbInputsNormalStateDI1.Text = "Normally open";
			}
			else
			{
				this.CbInputsNormalStateDI1.Text = "Normally close";
			}


			CreateAndRegisterVariables100(0x001C, 1);
			this.mDriver.UpdateItem(this.mStatusItem);
			value = ((CommunicationVariable)m100Variables[0]).GetInt64((ValueSelection)0, out attributes, (ValueTransformation)2);

			if ((value & 8) > 0)
			{
				this.CbInputsDI1meaningDI1.Text = "Window";
			}
			else
			{
				this.CbInputsDI1meaningDI1.Text = "Presence";
			}
		}
	}
}
