/*
 * Reads and writes controller registers for a settings form. Tab changes call refresh methods that
 * fill controls from m100Variables, while checkbox, radio-button, text-box and button handlers
 * push single bits or whole words back through SetMaskValue. The shared allowwrite flag links the
 * two directions: most tab branches clear it while they load controls, and every CheckedChanged
 * handler here writes only when it is true, so loading values does not echo them back.
 * ReadingTimer is stopped during time synchronization, EEPROM initialization and
 * outside-temperature editing, and started again afterwards. sortprogram orders the SCHEDULE array
 * in seven blocks of six pairs.
 */
using System;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using Display_V2;


namespace Caldelio
{
    public partial class FormUC210 : System.Windows.Forms.Form
    {
		/// <summary>
		/// Fills the controller-settings tab from two blocks of registers. Going by the register 41
		/// note at index 5 of the second block, index k of m100Variables stands for register 36 + k
		/// there and 25 + k in the first block. Each flag bit picks one of a pair of radio buttons,
		/// so one of the two ends up checked. Scaled fields are turned into text with fixed
		/// decimals.
		/// </summary>
		private void regulatorsett(){

			// Indexes 0 to 3 are read below, before the next CreateAndRegisterVariables100 call.
			CreateAndRegisterVariables100(25, 4);
			mDriver.UpdateItem(mStatusItem);
			RuntimeValueAttributes tm;
			long value = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Normalized, out tm);

			// Bits 0 to 7 of the first word each choose between two radio buttons, and a clear bit
			// picks the second option. For example, value 0x05 selects Residential, Relative and
			// Media and leaves every later pair on its clear-bit choice.
			if (((value & 1) != 0))
			{Rb_ControllerSettings_PresenceMode_Residential.Checked = true;}
			else {Rb_ControllerSettings_PresenceMode_Hotel.Checked = true;}
				if (((value & 2) != 0))
			{
				Rb_ControllerSettings_TempCorr_Absolute.Checked = true;
			}
			else {Rb_ControllerSettings_TempCorr_Relative.Checked = true;}
				if (((value & 4) != 0))
			{
				Rb_ControllerSettings_Symbolstate_Media.Checked = true;
			}
			else {Rb_ControllerSettings_Symbolstate_Valve.Checked = true;}
				if (((value & 8) != 0))
			{
				Rb_ControllerSettings_JagaVersion_V2.Checked = true;
			}
			else {Rb_ControllerSettings_JagaVersion_V1.Checked = true;}
				if (((value & 16) != 0))
			{
				ValveExcerciseONproUC.Checked = true;
			}
			else {ValveExcerciseOFFproUC.Checked = true;}
				if (((value & 32) != 0))
			{
				Rb_ControllerSettings_ValvePolarity_NO.Checked = true;
			}
			else {Rb_ControllerSettings_ValvePolarity_NC.Checked = true;}
				if (((value & 64) != 0))
			{
				Rb_ControllerSettings_ResetTempCorrection_Enable.Checked = true;
			}
			else {Rb_ControllerSettings_ResetTempCorrection_Disable.Checked = true;}
				if (((value & 128) != 0))
			{
				Rb_ControllerSettings_RegulationType_OnOff.Checked = true;
			}
			else {Rb_ControllerSettings_RegulationType_PI.Checked = true;}

				value = ((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.Normalized, out tm);
				// Stored in tenths: a raw 25 shows as 2.5.
				double b=Convert.ToDouble(value)/(10);
			    Tb_ControllerSettings_PBand.Text=string.Format("{0:F1}",b);
			

				value = ((CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.Normalized, out tm);
				Tb_ControllerSettings_Iconst.Text=string.Format("{0:F0}",value);

				value = ((CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.Normalized, out tm);
				
			// Only bits 0 and 6 of this word are used here; the other bits are ignored.
			if (((value & 1) != 0))
			{Rb_ControllerSettings_TimeProgram_FanReset_Enable.Checked = true;}
			else {Rb_ControllerSettings_TimeProgram_FanReset_Disable.Checked = true;}

			if (((value & 64) != 0))
			{Chb_ControllerSettings_COreversed_On.Checked = true;}
			else {Chb_ControllerSettings_COreversed_Off.Checked = true;}
			

			CreateAndRegisterVariables100(36, 8);
			mDriver.UpdateItem(mStatusItem);

        value = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Normalized, out tm);
        // The cast keeps the low 16 bits as a signed value, so 0xFFCE becomes -50 and shows as
        // -0.50 instead of 654.86.
        long shortValue = (short)value;
        double t1 = Convert.ToDouble(shortValue) / 100;
        Tb_ControllerSettings_TempSensorCorr.Text = string.Format("{0:F2}", t1);

		value = ((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.Normalized, out tm);
		
		value = ((CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.Normalized, out tm);
		long valueTemp = value;
		// Two settings share this word: the low byte in hundredths and the high byte as a whole
		// number. For example, 0x0A32 shows 0.50 here and 10 in the box below.
		double t2 = Convert.ToDouble(valueTemp & 0x00FF) / 100;
		Tb_ControllerSettings_TemperatureStep.Text = string.Format("{0:F2}", t2);
		

		long valueTemp2 = value;
		double t3 = Convert.ToDouble((valueTemp2 & 0xFF00) >> 8);
		Tb_ControllerSettings_TimeSchedStep.Text = string.Format("{0:F0}", t3);

		value = ((CommunicationVariable)m100Variables[4]).GetInt64(ValueSelection.Normalized, out tm);
		// All three boxes are cleared first so a bit that is now zero unchecks its box. The three
		// bits are independent flags, not a choice of one.
		Chb_ControllerSettings_ShowMode_Temp.Checked = false;
		Chb_ControllerSettings_ShowMode_OutTemp.Checked = false;
		Chb_ControllerSettings_ShowMode_Time.Checked = false;
		if (((value & 1) != 0))
		{
			Chb_ControllerSettings_ShowMode_Temp.Checked = true;
		}
		if (((value & 2) != 0))
		{
			Chb_ControllerSettings_ShowMode_OutTemp.Checked = true;
		}
		if (((value & 4) != 0))
		{
			Chb_ControllerSettings_ShowMode_Time.Checked = true;
		}
		value = ((CommunicationVariable)m100Variables[5]).GetInt64(ValueSelection.Normalized, out tm);

		long valueTemp4 = value;
		// In register 41 the low byte is divided by ten and the high byte is shown as it is.
		// A low byte of 25 shows as 2.5.
		double t7 = Convert.ToDouble(valueTemp4 & 0x00FF) / 10;
		Tb_ControllerSettings_ShowTime.Text = string.Format("{0:F1}", t7);
		

		long valueTemp5 = value;
		double t8 = Convert.ToDouble((valueTemp5 & 0xFF00) >> 8);
		Tb_ControllerSettings_EditReturnTime.Text = string.Format("{0:F0}", t8);

		value = ((CommunicationVariable)m100Variables[6]).GetInt64(ValueSelection.Normalized, out tm);
		// Low byte 0, 1 or 2 selects the combo text; any other value leaves the text as it was.
		// The high byte of the same word is the change-over period.
		if ((value & 0x00FF) ==  0)
		{
			Cb_ControllerSettings_QuickEditMode.Text = "None";
		}
		if ((value & 0x00FF) == 1)
		{
			Cb_ControllerSettings_QuickEditMode.Text = "Presence";
		}
		if ((value & 0x00FF) == 2)
		{
			Cb_ControllerSettings_QuickEditMode.Text = "Fan mode";
		}
		long valueTemp6 = value;
		double t9 = Convert.ToDouble((valueTemp6 & 0xFF00) >> 8);
		TbChangeOverPeriod.Text = string.Format("{0:F0}", t9);

		value = ((CommunicationVariable)m100Variables[7]).GetInt64(ValueSelection.Normalized, out tm);
		long valueTemp7 = value;
		// Both bytes are in tenths: 0x1E0F gives 1.5 for the low byte and 3.0 for the high byte.
		double t10 = Convert.ToDouble(valueTemp7 & 0x00FF) / 10;
		Tb_ControllerSettings_LongPushTime.Text = string.Format("{0:F1}", t10);
		

		long valueTemp8 = value;
		double t11 = Convert.ToDouble((valueTemp8 & 0xFF00) >> 8) / 10;
		Tb_ControllerSettings_SuperLongPushTime.Text = string.Format("{0:F1}", t11);
		

		}
	
		
    /// <summary>
    /// Refreshes the tab that became visible. Each branch except tab 3 clears allowwrite around its
    /// refresh, so the CheckedChanged handlers that fire while controls are being set skip their
    /// writes. allowwrite is set true again afterwards. Tab 0 runs three refreshes under one
    /// cleared flag.
    /// </summary>
    private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		if (tabControl1.SelectedIndex == 3){
			temperature();
		}
		if (tabControl1.SelectedIndex == 5){
			allowwrite = false;
			outputs();
			allowwrite = true;
		}
		if (tabControl1.SelectedIndex == 0){
			allowwrite = false;
			presencemode();
			allowedmodes();
			setmodes();
			allowwrite = true;
		}
		if (tabControl1.SelectedIndex == 2){
			allowwrite = false;
			regulatorsett();
			allowwrite = true;
		}
		if (tabControl1.SelectedIndex == 6){
			allowwrite = false;
			serialport();
			allowwrite = true;
		}
		if (tabControl1.SelectedIndex == 4){
			allowwrite = false;
			inputss();
			allowwrite = true;
		}
		if (tabControl1.SelectedIndex == 1){
			allowwrite = false;
			allowedoperationsmodes();
			allowwrite = true;
		}
		if (tabControl1.SelectedIndex == 7){
			allowwrite = false;
			fanmode();
			allowwrite = true;
		}
		
		}
   
		/// <summary>
		/// Same pattern for the inner tab control: page 0 reloads allowedmodes, page 1 reloads
		/// setmodes, and other pages do nothing.
		/// </summary>
		private void tabControl2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		   if (tabControl2.SelectedIndex == 0){
			allowwrite = false;
			allowedmodes();
			allowwrite = true;
			}
			if (tabControl2.SelectedIndex == 1){
			allowwrite = false;
			setmodes();
			allowwrite = true;
			}
		}

		/// <summary>
		/// Reloads fanmode whatever page is selected, with writes blocked during the reload.
		/// </summary>
		private void tabControl3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			allowwrite = false;
			fanmode();
			allowwrite = true;
		}
   		/// <summary>
   		/// Each output button passes one bit to SetRelayValue: heat 1, cool 2, and fan stages 4, 8
   		/// and 16.
   		/// </summary>
   		private void btoutheat_Click(object sender, System.EventArgs e)
		{
        
		   SetRelayValue(1);
		}
		private void btoutcool_Click(object sender, System.EventArgs e)
		{
		  
		   SetRelayValue(2);
		}
		private void btoutfan1_Click(object sender, System.EventArgs e)
		{
        
		   SetRelayValue(4);
		}
		private void btoutfan2_Click(object sender, System.EventArgs e)
		{
        
		  SetRelayValue(8);
		}
		private void btoutfan3_Click(object sender, System.EventArgs e)
		{

          
		  SetRelayValue(16);
		}
		/// <summary>
		/// Writes the clock to registers 48 to 51 as BCD, taken either from the PC clock or from
		/// the form's boxes. Before every register write, bit 0 of register 2 is set, and each
		/// write is followed by a pause. The button and ReadingTimer stay disabled for the whole
		/// run and are re-enabled in finally even if parsing throws. FormatException and
		/// OverflowException then reach BtSynchronize_Click.
		/// </summary>
		private void TimeSynchronize()
		{
		
            BtSynchronize.Enabled = false;
            ReadingTimer.Enabled = false;
			// Repaints the form now so the disabled button shows before the blocking writes and
			// sleeps.
			this.Refresh();
			try
			{
			long value;
			// If PC time is chosen, each register reads DateTime.Now again, so a minute or hour
			// boundary crossed between writes can split the time.
			if (ChbSynchronizePCTime.Checked == true)
			{
				// Maps the weekday into den, from 1 for Monday through 7 for Sunday; den goes into
				// the high byte of register 49.
				if (DateTime.Now.DayOfWeek.ToString() == "Monday")
				{
				den = 1;
				}
             if (DateTime.Now.DayOfWeek.ToString() == "Tuesday")
				{
				den = 2;
				}
			 if (DateTime.Now.DayOfWeek.ToString() == "Wednesday")
				{
				den = 3;
				}
			 if (DateTime.Now.DayOfWeek.ToString() == "Thursday")
				{
				den = 4;
				}
			 if (DateTime.Now.DayOfWeek.ToString() == "Friday")
				{
				den = 5;
				}
			 if (DateTime.Now.DayOfWeek.ToString() == "Saturday")
				{
				den = 6;
				}
			 if (DateTime.Now.DayOfWeek.ToString() == "Sunday")
				{
				den = 7;
				}
			// Minutes and seconds are packed as four BCD digits, the seconds one ahead (59 stays
			// 59). At 37 min 42 s this gives (3<<12)+(7<<8)+(4<<4)+3 = 0x3743.
			value = ((DateTime.Now.Minute / 10) << 12) + ((DateTime.Now.Minute % 10) << 8) + ((Math.Min(DateTime.Now.Second + 1, 59) / 10) << 4) + (Math.Min(DateTime.Now.Second + 1, 59) % 10);
			
			SetMaskValue(0x0001,0x0001,2);
			SetMaskValue(0xFFFF,value,48);
			System.Threading.Thread.Sleep(300);
			
			// Weekday goes in the high byte and the hour as two BCD digits in the low byte:
			// Wednesday at 14 h gives (3<<8)+(1<<4)+4 = 0x0314.
			value = ((den) << 8) + ((DateTime.Now.Hour / 10 << 4) + (DateTime.Now.Hour % 10));
            SetMaskValue(0x0001, 0x0001, 2);
			SetMaskValue(0xFFFF,value,49);
			System.Threading.Thread.Sleep(300);

			// Only two digits of the year are sent: the year minus 2000, split into tens and units
			// nibbles.
			value = (((DateTime.Now.Year - 2000) / 10) << 4) + ((DateTime.Now.Year - 2000) % 10);
			// In this branch register 51 is written before register 50, while the manual branch
			// writes 50 first.
			SetMaskValue(0x0001, 0x0001, 2);
			SetMaskValue(65535,value,51);
			System.Threading.Thread.Sleep(300);

			
			// Month in BCD goes in the high byte and day in BCD in the low byte: 5 December gives
			// 0x1205.
			value = ((DateTime.Now.Month / 10) << 12) + ((DateTime.Now.Month % 10) << 8) + (((DateTime.Now.Day / 10) << 4) + (DateTime.Now.Day % 10));
			SetMaskValue(0x0001, 0x0001, 2);
			SetMaskValue(0xFFFF,value,50);
			System.Threading.Thread.Sleep(300);
			}
			else
			{
			// Same packing as the PC branch but read from the text boxes. Convert.ToInt16 throws
			// on text that is not a number, and the later pauses in this branch are 500 ms.
			value = ((Convert.ToInt16(TbSynchronizeMinute.Text) / 10) << 12) + ((Convert.ToInt16(TbSynchronizeMinute.Text) % 10) << 8) + ((Math.Min(Convert.ToInt16(TbSynchronizeSeconds.Text) + 1, 59) / 10) << 4) + (Math.Min(Convert.ToInt16(TbSynchronizeSeconds.Text) + 1, 59) % 10);
			SetMaskValue(0x0001, 0x0001, 2);
			SetMaskValue(0xFFFF,value,48);
			System.Threading.Thread.Sleep(300);
			
			// If the combo text matches no day name, den keeps whatever value it last had.
			if (CbSynchronizeDay.Text == "Monday")
			{
			den = 1;
			}
            if (CbSynchronizeDay.Text == "Tuesday")
			{
			den = 2;
			}
			if (CbSynchronizeDay.Text == "Wednesday")
			{
			den = 3;
			}
			if (CbSynchronizeDay.Text == "Thursday")
			{
			den = 4;
			}
			if (CbSynchronizeDay.Text == "Friday")
			{
			den = 5;
			}
			if (CbSynchronizeDay.Text == "Saturday")
			{
			den = 6;
			}
			if (CbSynchronizeDay.Text == "Sunday")
			{
			den = 7;
			}
			
			value = ((den) << 8) + (((Convert.ToInt16(TbSynchronizeHour.Text) / 10) << 4) + (Convert.ToInt16(TbSynchronizeHour.Text) % 10));
            SetMaskValue(0x0001, 0x0001, 2);
			SetMaskValue(0xFFFF,value,49);
			System.Threading.Thread.Sleep(500);

			value = ((Convert.ToInt16(TbSynchronizeMonth.Text) / 10) << 12) + ((Convert.ToInt16(TbSynchronizeMonth.Text) % 10) << 8) + (((Convert.ToInt16(TbSynchronizeDaynumber.Text) / 10) << 4) + (Convert.ToInt16(TbSynchronizeDaynumber.Text) % 10));
            SetMaskValue(0x0001, 0x0001, 2);
			SetMaskValue(0xFFFF,value,50);
			System.Threading.Thread.Sleep(500);

			// For 2024 this is ((24/10)<<4)+(24%10) = 0x24.
			value = (((Convert.ToInt16(TbSynchronizeYear.Text) - 2000) / 10) << 4) + ((Convert.ToInt16(TbSynchronizeYear.Text) - 2000) % 10);
			SetMaskValue(0x0001, 0x0001, 2);
			SetMaskValue(65535,value,51);
			System.Threading.Thread.Sleep(500);

			}
			}
			finally
			{
		BtSynchronize.Enabled = true;
		ReadingTimer.Enabled = true;
			}
		}

		/// <summary>
		/// Sorts seven blocks of SCHEDULE, starting at 54 and every 12 entries up to 126, each
		/// holding six pairs of values. A pair is compared by its first value, and both values move
		/// together so pairs stay intact. The inner loop steps n by two (the loop increment plus n
		/// = n + 1) and the outer loop steps i by two. That gives five bubble passes over six
		/// pairs, enough to order them ascending.
		/// </summary>
		private void sortprogram()
		{
			int i;
			for (i = 1; i < 11; i++)
			{
			for (int n = 54; n < 64; n++)
				{
				// Compares the first value of pair n with the first value of the next pair. Equal
				// values are not swapped, so their order is kept.
				if (SCHEDULE[n] > SCHEDULE[n + 2])
					{
					long more, less;
					more = SCHEDULE[n + 2];
					less = SCHEDULE[n + 3];
					SCHEDULE[n + 2] = SCHEDULE[n];
					SCHEDULE[n] = more;
					SCHEDULE[n + 3] = SCHEDULE[n + 1];
					SCHEDULE[n + 1] = less;

					}
				n = n + 1;
				}
			i = i + 1;
			}
			i = 1;
			for (i = 1; i < 11; i++)
			{
			for (int n = 66; n < 76; n++)
				{
				if (SCHEDULE[n] > SCHEDULE[n + 2])
					{
					long more, less;
					more = SCHEDULE[n + 2];
					less = SCHEDULE[n + 3];
					SCHEDULE[n + 2] = SCHEDULE[n];
					SCHEDULE[n] = more;
					SCHEDULE[n + 3] = SCHEDULE[n + 1];
					SCHEDULE[n + 1] = less;

					}
				n = n + 1;
				}
			i = i + 1;
			}
			i = 1;
			for (i = 1; i < 11; i++)
			{
			for (int n = 78; n < 88; n++)
				{
				if (SCHEDULE[n] > SCHEDULE[n + 2])
					{
					long more, less;
					more = SCHEDULE[n + 2];
					less = SCHEDULE[n + 3];
					SCHEDULE[n + 2] = SCHEDULE[n];
					SCHEDULE[n] = more;
					SCHEDULE[n + 3] = SCHEDULE[n + 1];
					SCHEDULE[n + 1] = less;

					}
				n = n + 1;
				}
			i = i + 1;
			}
			i = 1;
			for (i = 1; i < 11; i++)
			{
			for (int n = 90; n < 100; n++)
				{
				if (SCHEDULE[n] > SCHEDULE[n + 2])
					{
					long more, less;
					more = SCHEDULE[n + 2];
					less = SCHEDULE[n + 3];
					SCHEDULE[n + 2] = SCHEDULE[n];
					SCHEDULE[n] = more;
					SCHEDULE[n + 3] = SCHEDULE[n + 1];
					SCHEDULE[n + 1] = less;

					}
				n = n + 1;
				}
			i = i + 1;
			}
			i = 1;
			for (i = 1; i < 11; i++)
			{
			for (int n = 102; n < 112; n++)
				{
				if (SCHEDULE[n] > SCHEDULE[n + 2])
					{
					long more, less;
					more = SCHEDULE[n + 2];
					less = SCHEDULE[n + 3];
					SCHEDULE[n + 2] = SCHEDULE[n];
					SCHEDULE[n] = more;
					SCHEDULE[n + 3] = SCHEDULE[n + 1];
					SCHEDULE[n + 1] = less;

					}
				n = n + 1;
				}
			i = i + 1;
			}
			i = 1;
			for (i = 1; i < 11; i++)
			{
			for (int n = 114; n < 124; n++)
				{
				if (SCHEDULE[n] > SCHEDULE[n + 2])
					{
					long more, less;
					more = SCHEDULE[n + 2];
					less = SCHEDULE[n + 3];
					SCHEDULE[n + 2] = SCHEDULE[n];
					SCHEDULE[n] = more;
					SCHEDULE[n + 3] = SCHEDULE[n + 1];
					SCHEDULE[n + 1] = less;

					}
				n = n + 1;
				}
			i = i + 1;
			}
			i = 1;
			for (i = 1; i < 11; i++)
			{
			for (int n = 126; n < 136; n++)
				{
				if (SCHEDULE[n] > SCHEDULE[n + 2])
					{
					long more, less;
					more = SCHEDULE[n + 2];
					less = SCHEDULE[n + 3];
					SCHEDULE[n + 2] = SCHEDULE[n];
					SCHEDULE[n] = more;
					SCHEDULE[n + 3] = SCHEDULE[n + 1];
					SCHEDULE[n + 1] = less;

					}
				n = n + 1;
				}
			i = i + 1;
			}
		}
		
		/// <summary>
		/// Stops ReadingTimer until TbOutsideTemp_Leave starts it again. Saves the current text in
		/// lastvalue as the value restored after a rejected entry.
		/// </summary>
		private void TbOutsideTemp_Enter(object sender, EventArgs e)
		{
        ReadingTimer.Enabled = false; 
		lastvalue = TbOutsideTemp.Text;

		}
			/// <summary>
			/// Acts only on Return. The value is stored in hundredths in register 21: 21.5 becomes
			/// 2150 and -5.25 becomes -525. A failed parse and an out-of-range value both show the
			/// same message and put lastvalue back.
			/// </summary>
			private void TbOutsideTemp_KeyDown(object sender, KeyEventArgs e)
		{
        try{
		 if (e.KeyCode == Keys.Return)
			{
			       
			// The XOR is true only when -199.99 <= x ≤ 199.99, so that is the accepted range. Text
			// that does not parse throws and is handled below in the same way as an out-of-range
			// value.
			if ((Convert.ToDouble(TbOutsideTemp.Text) <= 199.99) ^ (Convert.ToDouble(TbOutsideTemp.Text) < -199.99))
			{
			System.Threading.Monitor.Enter(this);
			 long value = Convert.ToInt64(Convert.ToDouble(TbOutsideTemp.Text)*100);
			 SetMaskValue(0xFFFF, value, 21);
			 // lastvalue tracks the last text written, so a later rejection restores that text
			 // rather than the text present when the box got focus.
			 lastvalue = TbOutsideTemp.Text;
			 System.Threading.Monitor.Exit(this); 
	         }
			else
			{
			string message = "Only number (-199,99 -> +199,99)";
			string caption = "Only number (-199,99 -> +199,99)";
			DialogResult result;
			MessageBoxButtons buttons = MessageBoxButtons.OK;
			result = MessageBox.Show(message, caption, buttons);
			TbOutsideTemp.Text = lastvalue;
			}

			  
			}
		}catch (Exception)
		{
		string message = "Only number (-199,99 -> +199,99)";
		string caption = "Only number (-199,99 -> +199,99)";
		DialogResult result;
		MessageBoxButtons buttons = MessageBoxButtons.OK;
		result = MessageBox.Show(message, caption, buttons);
		TbOutsideTemp.Text = lastvalue;
		}
		}

		/// <summary>
		/// Leaving the box validates and writes the same way as Return, so a value typed without
		/// pressing Return is still sent. ReadingTimer restarts whether the value was accepted or
		/// not.
		/// </summary>
		private void TbOutsideTemp_Leave(object sender, EventArgs e)
		{
        try{
         if ((Convert.ToDouble(TbOutsideTemp.Text) <= 199.99) ^ (Convert.ToDouble(TbOutsideTemp.Text) < -199.99))
			{
			System.Threading.Monitor.Enter(this);
			long value = Convert.ToInt64(Convert.ToDouble(TbOutsideTemp.Text) * 100);
			 SetMaskValue(0xFFFF, value, 21);
			 lastvalue = TbOutsideTemp.Text;
			 System.Threading.Monitor.Exit(this); 
	         }
		else {
	        string message = "Only number (-199,99 -> +199,99)";
			string caption = "Only number (-199,99 -> +199,99)";
			DialogResult result;
			MessageBoxButtons buttons = MessageBoxButtons.OK;
			result = MessageBox.Show(message, caption, buttons);
			TbOutsideTemp.Text = lastvalue;
		 }
		}catch (Exception)
		{
		string message = "Only number (-199,99 -> +199,99)";
		string caption = "Only number (-199,99 -> +199,99)";
		DialogResult result;
		MessageBoxButtons buttons = MessageBoxButtons.OK;
		result = MessageBox.Show(message, caption, buttons);
		TbOutsideTemp.Text = lastvalue;
		}
		ReadingTimer.Enabled = true;
		}
		
		/// <summary>
		/// Sets bit 4 of register 2, waits 500 ms, then reads one word starting at 2 and checks bit
		/// 10 (0x400). If that bit is set, the form reloads through readsettings and reports OK;
		/// otherwise it reports an error. ReadingTimer is off for the whole sequence.
		/// </summary>
		private void BtInitialization_Click(object sender, System.EventArgs e)
		{
		ReadingTimer.Enabled = false; 
		TbInitialization.AppendText("");
		TbInitialization.AppendText("Initializating eeprom...\r\n");
		SetMaskValue(0x0010, 0x0010, 2);
		System.Threading.Thread.Sleep(500);
		CreateAndRegisterVariables100(2, 1);
		mDriver.UpdateItem(mStatusItem);
		RuntimeValueAttributes tm;
		long value = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Normalized, out tm);
		if ((value & 0x400) != 0)
		{
		readsettings();
		TbInitialization.AppendText("Initialization eeprom: OK!\r\n");
		}
		else
		{
		TbInitialization.AppendText("Initialization eeprom: ERROR!\r\n");
		}

		ReadingTimer.Enabled = true; 
		}

		/// <summary>
		/// Only FormatException and OverflowException, as thrown by Convert.ToInt16 on the manual
		/// boxes, are caught and shown. ReadingTimer is restarted by the finally block in
		/// TimeSynchronize either way.
		/// </summary>
		private void BtSynchronize_Click(object sender, System.EventArgs e)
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
		/// Each allowed-mode box owns one bit of register 45, passed as the mask with either the
		/// bit or 0 as the value. Comfort, Precomfort and Economy use bits 0, 1 and 2, the same
		/// bits as Day, Night and Depression below; Auto and Party use bits 3 and 4.
		/// </summary>
		private void Chb_PresenceMode_Allowed_Comfort_CheckedChanged(object sender, System.EventArgs e)
		{
		if (allowwrite == true)
		{
			if (Chb_PresenceMode_Allowed_Comfort.Checked){
			SetMaskValue(0x0001, 0x0001, 45);
			}
			else
			{
			SetMaskValue(0x0001, 0x0000, 45);
			}
		}
		}
	private void Chb_PresenceMode_Allowed_Precomfort_CheckedChanged(object sender, System.EventArgs e)
	{
	 if (allowwrite == true)
		{
			if (Chb_PresenceMode_Allowed_Precomfort.Checked){
			SetMaskValue(0x0002, 0x0002, 45);
			}
			else
			{
			SetMaskValue(0x0002, 0x0000, 45);
			}
		}
	}
	private void Chb_PresenceMode_Allowed_Economy_CheckedChanged(object sender, System.EventArgs e)
	{
	 if (allowwrite == true)
		{
			if (Chb_PresenceMode_Allowed_Economy.Checked){
			SetMaskValue(0x0004, 0x0004, 45);
			}
			else
			{
			SetMaskValue(0x0004, 0x0000, 45);
			}
		}
	}

	private void Chb_PresenceMode_Allowed_Day_CheckedChanged(object sender, System.EventArgs e)
	{
		if (allowwrite == true)
		{
			if (Chb_PresenceMode_Allowed_Day.Checked){
			SetMaskValue(0x0001, 0x0001, 45);
			}
			else
			{
			SetMaskValue(0x0001, 0x0000, 45);
			}
		}
	}
	private void Chb_PresenceMode_Allowed_Night_CheckedChanged(object sender, System.EventArgs e)
	{
	 if (allowwrite == true)
		{
			if (Chb_PresenceMode_Allowed_Night.Checked){
			SetMaskValue(0x0002, 0x0002, 45);
			}
			else
			{
			SetMaskValue(0x0002, 0x0000, 45);
			}
		}
	}
	private void Chb_PresenceMode_Allowed_Depression_CheckedChanged(object sender, System.EventArgs e)
	{

	 if (allowwrite == true)
		{
			if (Chb_PresenceMode_Allowed_Depression.Checked){
			SetMaskValue(0x0004, 0x0004, 45);
			}
			else
			{
			SetMaskValue(0x0004, 0x0000, 45);
			}
		}
	}

	private void Chb_PresenceMode_Allowed_Auto_CheckedChanged(object sender, System.EventArgs e)
	{

	 if (allowwrite == true)
		{
			if (Chb_PresenceMode_Allowed_Auto.Checked){
			SetMaskValue(0x0008, 0x0008, 45);
			}
			else
			{
			SetMaskValue(0x0008, 0x0000, 45);
			}
		}
	}
	private void Chb_PresenceMode_Allowed_Party_CheckedChanged(object sender, System.EventArgs e)
	{

	 if (allowwrite == true)
		{
			if (Chb_PresenceMode_Allowed_Party.Checked){
			SetMaskValue(0x0010, 0x0010, 45);
			}
			else
			{
			SetMaskValue(0x0010, 0x0000, 45);
			}
		}
	}

	/// <summary>
	/// CheckedChanged fires on both check and uncheck, so the Checked test limits the write to the
	/// newly selected button. The whole of register 22 is written with 0x8000 plus the mode bit,
	/// here 0x8001.
	/// </summary>
	private void Rb_PresenceMode_SET_Comfort_CheckedChanged(object sender, System.EventArgs e)
		{
		 if (allowwrite == true)
		     {
		      if (Rb_PresenceMode_SET_Comfort.Checked){
			  SetMaskValue(0xFFFF, 0x8001, 22);
			  }
		    }
		}
		private void Rb_PresenceMode_SET_Precomfort_CheckedChanged(object sender, System.EventArgs e)
		{
		 if (allowwrite == true)
		     {
		      if (Rb_PresenceMode_SET_Precomfort.Checked){
			  SetMaskValue(0xFFFF, 0x8002, 22);
			  }
		    }
		}
		private void Rb_PresenceMode_SET_Economy_CheckedChanged(object sender, System.EventArgs e)
		{
		 if (allowwrite == true)
		     {
		      if (Rb_PresenceMode_SET_Economy.Checked){
			  SetMaskValue(0xFFFFF, 0x8004, 22);
			  }
		    }
		}
		/// <summary>
		/// Day, Night and Depression write the same words as Comfort, Precomfort and Economy:
		/// 0x8001, 0x8002 and 0x8004.
		/// </summary>
		private void Rb_PresenceMode_SET_Day_CheckedChanged(object sender, System.EventArgs e)
		{
		 if (allowwrite == true)
		     {
		      if (Rb_PresenceMode_SET_Day.Checked){
			  SetMaskValue(0xFFFF, 0x8001, 22);
			  }
		    }
		}
		private void Rb_PresenceMode_SET_Night_CheckedChanged(object sender, System.EventArgs e)
		{
		 if (allowwrite == true)
		     {
		      if (Rb_PresenceMode_SET_Night.Checked){
			  SetMaskValue(0xFFFF, 0x8002, 22);
			  }
		    }
		}
		private void Rb_PresenceMode_SET_Depression_CheckedChanged(object sender, System.EventArgs e)
		{
		 if (allowwrite == true)
		     {
		      if (Rb_PresenceMode_SET_Depression.Checked){
			  SetMaskValue(0xFFFF, 0x8004, 22);
			  }
		    }
		}
		private void Rb_PresenceMode_SET_Auto_CheckedChanged(object sender, System.EventArgs e)
		{
		 if (allowwrite == true)
		     {
		      if (Rb_PresenceMode_SET_Auto.Checked){
			  // Auto writes 0x8008 and Party writes 0x8010, matching bits 3 and 4 that the
			  // allowed-mode boxes use in register 45.
			  SetMaskValue(0xFFFF, 0x8008, 22);
			  }
		    }
		}
		private void Rb_PresenceMode_SET_Party_CheckedChanged(object sender, System.EventArgs e)
		{
		 if (allowwrite == true)
		     {
		      if (Rb_PresenceMode_SET_Party.Checked){
			  SetMaskValue(0xFFFF, 0x8010, 22);
			  }
		    }
		}
		              
		//////////////////////////EDITABLE MODES
		private void Chb_EditModes_TempCorrection_CheckedChanged(object sender, System.EventArgs e)
		{
		// Each editable-mode box toggles one bit of register 44. Temperature correction through
		// cooling depression use 0x0001 to 0x0040 and time uses 0x0080. Presence mode uses 0x0100,
		// fan mode 0x0200 and time program 0x0400.
		if (allowwrite == true)
		{
			if (Chb_EditModes_TempCorrection.Checked){
			SetMaskValue(0x0001, 0x0001, 44);
			}
			else
			{
			SetMaskValue(0x0001, 0x0000, 44);
			}
		}
		}
		private void Chb_EditModes_DayTemp_CheckedChanged(object sender, System.EventArgs e)
		{
		if (allowwrite == true)
		{
			if (Chb_EditModes_DayTemp.Checked){
			SetMaskValue(0x0002, 0x0002, 44);
			}
			else
			{
			SetMaskValue(0x0002, 0x0000, 44);
			}
		}
		}
		private void Chb_EditModes_NightTemp_CheckedChanged(object sender, System.EventArgs e)
		{
		if (allowwrite == true)
		{
			if (Chb_EditModes_NightTemp.Checked){
			SetMaskValue(0x0004, 0x0004, 44);
			}
			else
			{
			SetMaskValue(0x0004, 0x0000, 44);
			}
		}
		}
		private void Chb_EditModes_DepressTemp_CheckedChanged(object sender, System.EventArgs e)
		{
		if (allowwrite == true)
		{
			if (Chb_EditModes_DepressTemp.Checked){
			SetMaskValue(0x0008, 0x0008, 44);
			}
			else
			{
			SetMaskValue(0x0008, 0x0000, 44);
			}
		}
		}
		private void Chb_EditModes_CoolingDayTemp_CheckedChanged(object sender, System.EventArgs e)
		{
		if (allowwrite == true)
		{
			if (Chb_EditModes_CoolingDayTemp.Checked){
			SetMaskValue(0x0010, 0x0010, 44);
			}
			else
			{
			SetMaskValue(0x0010, 0x0000, 44);
			}
		}
		}
		private void Chb_EditModes_CoolingNightTemp_CheckedChanged(object sender, System.EventArgs e)
		{
		if (allowwrite == true)
		{
			if (Chb_EditModes_CoolingNightTemp.Checked){
			SetMaskValue(0x0020, 0x0020, 44);
			}
			else
			{
			SetMaskValue(0x0020, 0x0000, 44);
			}
		}
		}
		private void Chb_EditModes_CoolingDepressTemp_CheckedChanged(object sender, System.EventArgs e)
		{
		if (allowwrite == true)
		{
			if (Chb_EditModes_CoolingDepressTemp.Checked){
			SetMaskValue(0x0040, 0x0040, 44);
			}
			else
			{
			SetMaskValue(0x0040, 0x0000, 44);
			}
		}
		}		private void Chb_EditModes_Time_CheckedChanged(object sender, System.EventArgs e)
		{
		// Time mode is bit 7 (0x0080) of register 44. As with the other boxes, the write is
		// skipped while a tab refresh has allowwrite cleared.
		if (allowwrite == true)
		{
			if (Chb_EditModes_Time.Checked){
			SetMaskValue(0x0080, 0x0080, 44);
			}
			else
			{
			SetMaskValue(0x0080, 0x0000, 44);
			}
		}
		}
		private void Chb_EditModes_TimeProgram_CheckedChanged(object sender, System.EventArgs e)
		{
		if (allowwrite == true)
		{
			if (Chb_EditModes_TimeProgram.Checked){
			SetMaskValue(0x0400, 0x0400, 44);
			}
			else
			{
			SetMaskValue(0x0400, 0x0000, 44);
			}
		}
		}
		private void Chb_EditModes_PresenceMode_CheckedChanged(object sender, System.EventArgs e)
		{
		if (allowwrite == true)
		{
			if (Chb_EditModes_PresenceMode.Checked){
			SetMaskValue(0x0100, 0x0100, 44);
			}
			else
			{
			SetMaskValue(0x0100, 0x0000, 44);
			}
		}
		}
		private void Chb_EditModes_FanMode_CheckedChanged(object sender, System.EventArgs e)
		{
		if (allowwrite == true)
		{
			if (Chb_EditModes_FanMode.Checked){
			SetMaskValue(0x0200, 0x0200, 44);
			}
			else
			{
			SetMaskValue(0x0200, 0x0000, 44);
			}
		}
		}

    }
}
