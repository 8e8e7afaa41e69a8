/*
 * Fills the pages of this form from controller values and writes a clock setting back to the
 * controller. Each loader does three steps in order: it calls CreateAndRegisterVariables100 or
 * CreateAndRegisterVariables with a start number, calls mDriver.UpdateItem, and reads Int64 values
 * from m100Variables or mStatus. It then turns bits, bytes or scaled numbers into checkbox, radio
 * button, enable and text states. The SelectedIndexChanged handlers choose which loaders run for
 * the page just shown, and most of them hold allowwrite false while a loader runs. The value read
 * after registering 25 is shared by three loaders, each testing different bits. TimeSynchronize
 * packs clock fields as BCD and writes them with SetMaskValue while the button and ReadingTimer
 * are switched off.
 */
using System;
using System.Windows.Forms;

namespace Caldelio
{
	public partial class FormFC091 : System.Windows.Forms.Form
	{	
		/// <summary>
		/// Makes two passes over the same five-bit layout. The value read after registering 45
		/// enables or disables the mode radio buttons and their picture boxes. The value read after
		/// registering 22 then sets which of those radio buttons are checked. Bits 0 to 2 each
		/// drive a pair of radio buttons and bits 3 and 4 a single one. Example: a first value of 9
		/// (bits 0 and 3) enables only the Day, Comfort and Auto controls.
		/// </summary>
		private void setmodes()
		{
		
			// Only m100Variables[0] is read after this call.
			CreateAndRegisterVariables100(45, 1);
			// UpdateItem runs between registering and reading; every loader in this file keeps
			// this order before its first read.
			mDriver.UpdateItem(mStatusItem);

			ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes runtimeValueAttributes;				
			// GetInt64 fills runtimeValueAttributes, but nothing looks at it afterwards; only bits
			// 0 to 4 of presencemodes are tested below.
			long presencemodes=((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)this.m100Variables[0]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.AdjustedRuntimeValue, out runtimeValueAttributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.DeadBandSwitchOff);
			// The masked result is never negative, so > 0 gives the same answer as != 0.
			if ((presencemodes & 1)>0)// kontrolujem bit 0-povol DEN
			   {
			   Rb_PresenceMode_SET_Day.Enabled=true;
			   pictureBox29.Enabled=true;
			   pictureBox28.Enabled=true;
			   pictureBox30.Enabled=true;
			   Rb_PresenceMode_SET_Comfort.Enabled=true;
			   pictureBox4.Enabled=true;
			   pictureBox1.Enabled=true;
			    }
			    else 
			    {
			   // With bit 0 clear, the Day and Comfort buttons and all their picture boxes are
			   // disabled, whatever Checked state the second pass gives them.
			   Rb_PresenceMode_SET_Day.Enabled=false;
			   pictureBox29.Enabled=false;
			   pictureBox28.Enabled=false;
			   pictureBox30.Enabled=false;
			   Rb_PresenceMode_SET_Comfort.Enabled=false;
			   pictureBox4.Enabled=false;
			   pictureBox1.Enabled=false;
			    }

			
			 if ((presencemodes & 2)>0)//  kontrolujem bit 1-povol NOC
			   {
			   // Bit 1 drives Night and Precomfort together, along with four picture boxes.
			   Rb_PresenceMode_SET_Night.Enabled=true;
			   pictureBox27.Enabled=true;
			   pictureBox26.Enabled=true;
			   pictureBox20.Enabled=true;
			   Rb_PresenceMode_SET_Precomfort.Enabled=true;
			   pictureBox3.Enabled=true;
			    }
			    else
			    {
			   Rb_PresenceMode_SET_Night.Enabled=false;
			   pictureBox27.Enabled=false;
			   pictureBox26.Enabled=false;
			   pictureBox20.Enabled=false;
			   Rb_PresenceMode_SET_Precomfort.Enabled=false;
			   pictureBox3.Enabled=false;
			    }
			
			 if ((presencemodes & 4)>0)// kontrolujem bit 2-povol EKONOMICKY REZIM
			   {
			   // Bit 2 drives Depression and Economy together, along with two picture boxes.
			   Rb_PresenceMode_SET_Depression.Enabled=true;
			   pictureBox9.Enabled=true;
			   Rb_PresenceMode_SET_Economy.Enabled=true;
			   pictureBox2.Enabled=true;
			    }
			    else
			    {
			   Rb_PresenceMode_SET_Depression.Enabled=false;
			   pictureBox9.Enabled=false;
			   Rb_PresenceMode_SET_Economy.Enabled=false;
			   pictureBox2.Enabled=false;
			    }
			
			 if ((presencemodes & 8)>0)//  kontrolujem bit 3-povol AUTO
			   {
			   // Bit 3 drives Auto and one picture box.
			   Rb_PresenceMode_SET_Auto.Enabled=true;
			   pictureBox8.Enabled=true;
			    }
			    else
			    {
			   Rb_PresenceMode_SET_Auto.Enabled=false;
			   pictureBox8.Enabled=false;
			    }

			 if ((presencemodes & 16)>0)// kontrolujem bit 4-povol PARTY
			   {
			   // Bit 4 drives Party and three picture boxes.
			   Rb_PresenceMode_SET_Party.Enabled=true;
			   pictureBox7.Enabled=true;
			   pictureBox6.Enabled=true;
			   pictureBox5.Enabled=true;
			    }
			    else
			   {
			   Rb_PresenceMode_SET_Party.Enabled=false;
			   pictureBox7.Enabled=false;
			   pictureBox6.Enabled=false;
			   pictureBox5.Enabled=false;
			    }
			     
		// REZIM OVLADANIA SETMODES
		CreateAndRegisterVariables100(22, 1);
		mDriver.UpdateItem(mStatusItem);
		 // presencemodes is overwritten here with the value read after registering 22, so the
		 // enable mask read above is no longer available.
		 presencemodes=((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)this.m100Variables[0]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.AdjustedRuntimeValue, out runtimeValueAttributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.DeadBandSwitchOff);
			 if ((presencemodes & 1)>0)// kontrolu.jem bit 0-povol DEN
			    {
    		        // Checked is written in both branches, so a clear bit unchecks buttons left
    		        // checked by an earlier visit to the page.
    		        Rb_PresenceMode_SET_Comfort.Checked=true;
		        	Rb_PresenceMode_SET_Day.Checked=true;
			    }

			    else
			    {
		            Rb_PresenceMode_SET_Comfort.Checked=false;
		        	Rb_PresenceMode_SET_Day.Checked=false;
			    }

			 if ((presencemodes & 2)>0)// kontrolu.jem bit 1-povol NOC
			    {
			        Rb_PresenceMode_SET_Precomfort.Checked=true;
			        Rb_PresenceMode_SET_Night.Checked=true;
			    }
			    else
			    {
			        Rb_PresenceMode_SET_Precomfort.Checked=false;
			        Rb_PresenceMode_SET_Night.Checked=false;
			    }

			 if ((presencemodes & 4)>0)// kontrolu.jem bit 2-povol EKONOMICKY REZIM
			    {
			        Rb_PresenceMode_SET_Economy.Checked=true;
			        Rb_PresenceMode_SET_Depression.Checked=true;
			    }
			    else
			    {
			        Rb_PresenceMode_SET_Economy.Checked=false;
			        Rb_PresenceMode_SET_Depression.Checked=false;
			    
			    }

			 if ((presencemodes & 8)>0)// kontrolu.jem bit 3-povol AUTO
			    {
			        // Auto and Party each follow a single bit and have no paired button.
			        Rb_PresenceMode_SET_Auto.Checked=true;
			    }
			    else
			    {
			        Rb_PresenceMode_SET_Auto.Checked=false;
			    }
                
			 if ((presencemodes & 16)>0)// kontrolu.jem bit 4-povol PARTY
			    {
			        Rb_PresenceMode_SET_Party.Checked=true;
			    }
			    else
			    {
			        Rb_PresenceMode_SET_Party.Checked=false;
			    
			    }
		
		}

		/// <summary>
		/// Reads the same value that setmodes uses in its first pass (registered with 45) and
		/// mirrors its five bits into the Allowed checkboxes. The pairs match setmodes: bit 0
		/// Comfort and Day, bit 1 Night and Precomfort, bit 2 Depression and Economy, bit 3 Auto,
		/// bit 4 Party. Example: 6 checks Night, Precomfort, Depression and Economy and clears the
		/// rest.
		/// </summary>
		private void allowedmodes()
		{
			CreateAndRegisterVariables100(45, 1);
			mDriver.UpdateItem(mStatusItem);
			ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes runtimeValueAttributes;
			long PresenceMode=((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)this.m100Variables[0]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.AdjustedRuntimeValue, out runtimeValueAttributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.DeadBandSwitchOff);

			if ((PresenceMode & 1)>0)// kontrolu.jem bit 0-povol DEN
			    {
    		        // Both states are written, so a clear bit unchecks boxes left checked earlier.
    		        Chb_PresenceMode_Allowed_Comfort.Checked=true;
		        	Chb_PresenceMode_Allowed_Day.Checked=true;
			    }

			    else
			    {
		            Chb_PresenceMode_Allowed_Comfort.Checked=false;
		        	Chb_PresenceMode_Allowed_Day.Checked=false;
			    }

			 if ((PresenceMode & 2)>0)// kontrolu.jem bit 1-povol NOC
			    {
			        Chb_PresenceMode_Allowed_Night.Checked=true;
			        Chb_PresenceMode_Allowed_Precomfort.Checked=true;
			    }
			    else
			    {
			        Chb_PresenceMode_Allowed_Night.Checked=false;
			        Chb_PresenceMode_Allowed_Precomfort.Checked=false;
			    }

			 if ((PresenceMode & 4)>0)// kontrolu.jem bit 2-povol EKONOMICKY REZIM
			    {
			        Chb_PresenceMode_Allowed_Depression.Checked=true;
			        Chb_PresenceMode_Allowed_Economy.Checked=true;
			    }
			    else
			    {
			        Chb_PresenceMode_Allowed_Depression.Checked=false;
			        Chb_PresenceMode_Allowed_Economy.Checked=false;
			    
			    }

			 if ((PresenceMode & 8)>0)// kontrolu.jem bit 3-povol AUTO
			    {
			        Chb_PresenceMode_Allowed_Auto.Checked=true;
			    }
			    else
			    {
			        Chb_PresenceMode_Allowed_Auto.Checked=false;
			    }
                
			 if ((PresenceMode & 16)>0)// kontrolu.jem bit 4-povol PARTY
			    {
			        Chb_PresenceMode_Allowed_Party.Checked=true;
			    }
			    else
			    {
			        Chb_PresenceMode_Allowed_Party.Checked=false;
			    
			    }
		 }

		/// <summary>
		/// Maps twelve bits of the value registered with 44 one-to-one onto the EditModes
		/// checkboxes, from bit 0 TempCorrection to bit 11 FanControlMode. It then reads the value
		/// registered with 33 to pick a fan regulation checkbox. Example: 0x0105 checks
		/// TempCorrection (bit 0), NightTemp (bit 2) and PresenceMode (bit 8).
		/// </summary>
		private void allowedoperationsmodes()
		{
			CreateAndRegisterVariables100(44, 1);
			mDriver.UpdateItem(mStatusItem);
			ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes runtimeValueAttributes;
			long editmodes=((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)this.m100Variables[0]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.AdjustedRuntimeValue, out runtimeValueAttributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.DeadBandSwitchOff);

			// Bits 12 and above are never tested, so they leave no mark on the form.
			if ((editmodes & 1)>0)// kontrolu.jem bit 0
			    {
    		        Chb_EditModes_TempCorrection.Checked=true;
			    }
			    else
			    {
		            Chb_EditModes_TempCorrection.Checked=false;
			    }

			 if ((editmodes & 2)>0)// kontrolu.jem bit 1
			    {
			        Chb_EditModes_DayTemp.Checked=true;
			    }
			    else
			    {
			        Chb_EditModes_DayTemp.Checked=false;
			    }

			 if ((editmodes & 4)>0)// kontrolu.jem bit 2
			    {
			        Chb_EditModes_NightTemp.Checked=true;
			    }
			    else
			    {
			        Chb_EditModes_NightTemp.Checked=false;
			    
			    }

			 if ((editmodes & 8)>0)// kontrolu.jem bit 3
			    {
			        Chb_EditModes_DepressTemp.Checked=true;
			    }
			    else
			    {
			        Chb_EditModes_DepressTemp.Checked=false;
			    }
                
			 if ((editmodes & 16)>0)// kontrolu.jem bit 4
			    {
			        Chb_EditModes_CoolingDayTemp.Checked=true;
			    }
			    else
			    {
			        Chb_EditModes_CoolingDayTemp.Checked=false;
			    
			    }

			 if ((editmodes & 32)>0)// kontrolu.jem bit 5
			    {
			        Chb_EditModes_CoolingNightTemp.Checked=true;
			    }
			    else
			    {
			        Chb_EditModes_CoolingNightTemp.Checked=false;
			    
			    }

			 if ((editmodes & 64)>0)// kontrolu.jem bit 6
			    {
			        Chb_EditModes_CoolingDepressTemp.Checked=true;
			    }
			    else
			    {
			        Chb_EditModes_CoolingDepressTemp.Checked=false;
			    
			    }
                
			 if ((editmodes & 128)>0)// kontrolu.jem bit 7
			    {
			        Chb_EditModes_Time.Checked=true;
			    }
			    else
			    {
			        Chb_EditModes_Time.Checked=false;
			    
			    }


			 // Bit 8 (256) is the first bit of the upper byte; the tests continue up to bit 11
			 // (2048).
			 if ((editmodes & 256)>0)// kontrolu.jem bit 8
			    {
			        Chb_EditModes_PresenceMode.Checked=true;
			    }
			    else
			    {
			        Chb_EditModes_PresenceMode.Checked=false;
			    
			    } 

			 if ((editmodes & 512)>0)// kontrolu.jem bit 9
			    {
			        Chb_EditModes_FanMode.Checked=true;
			    }
			    else
			    {
			        Chb_EditModes_FanMode.Checked=false;
			    }

			 if ((editmodes & 1024)>0)// kontrolu.jem bit 10
			    {
			        Chb_EditModes_TimeProgram.Checked=true;
			    }
			    else
			    {
			        Chb_EditModes_TimeProgram.Checked=false;
			    }

			 if ((editmodes & 2048)>0)// kontrolu.jem bit 11
			    {
			        Chb_EditModes_FanControlMode.Checked=true;
			    }
			    else
			    {
			        Chb_EditModes_FanControlMode.Checked=false;
			    }

// nacitam rezim ovladania ventilatora

			CreateAndRegisterVariables100(33, 1);
			mDriver.UpdateItem(mStatusItem);
			// runtimeValueAttributes is reused from the read above and is again not inspected.
			long Speedmode=((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)this.m100Variables[0]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.AdjustedRuntimeValue, out runtimeValueAttributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.DeadBandSwitchOff);

			// Only the values 1, 2 and 3 check a box, and none of the three boxes is unchecked
			// here. Any other value, 0 included, leaves the fan regulation checkboxes as they
			// were.
			if (Speedmode==1)
			{ChBox_Fan_regulation_mode_1.Checked=true;}
			if (Speedmode==2)
			{ChBox_Fan_regulation_mode_2.Checked=true;}
			if (Speedmode==3)
			{ChBox_Fan_regulation_mode_3.Checked=true;}

		}

		/// <summary>
		/// Picks one of two group box pairs from bit 0 of the value registered with 25. When the
		/// bit is set, groupBox10 and groupBox13 are enabled and groupBox9 and groupBox12 disabled;
		/// when it is clear, the reverse. regulatorsett uses the same bit to choose Residential
		/// over Hotel.
		/// </summary>
		private void presencemode()
		{
				// allowwrite is cleared here as well as by the page handler and is not set back to
				// true here; in tabControl1_SelectedIndexChanged the caller sets it true after
				// setmodes.
				allowwrite=false;  
				CreateAndRegisterVariables100(25, 1);
				mDriver.UpdateItem(mStatusItem);
				ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes runtimeValueAttributes;
				long Setmode = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)this.m100Variables[0]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.AdjustedRuntimeValue, out runtimeValueAttributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.DeadBandSwitchOff);
				
				if ((Setmode & 1)>0)			    
				{
				groupBox10.Enabled=true;
				groupBox9.Enabled=false;
				groupBox13.Enabled=true;
				groupBox12.Enabled=false;
			    }
			    else 
			    {
				groupBox9.Enabled=true;
				groupBox10.Enabled=false;
				groupBox12.Enabled=true;
				groupBox13.Enabled=false;
			    }
		}

		/// <summary>
		/// Reads bits 8 to 11 of the value registered with 25 and writes a fixed label into four
		/// controls' Text. Bits 0x0100 and 0x0200 give regulation for DI1 and DI2, and bits 0x0400
		/// and 0x0800 give their normal state. Example: 0x0500 gives DI1 Regulation enable and
		/// Normally open, and DI2 Regulation disable and Normally close.
		/// </summary>
		private void inputss()
		{
			CreateAndRegisterVariables100(25, 1);
			mDriver.UpdateItem(mStatusItem);

			ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes runtimeValueAttributes;
				
			long InputsSettings = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)this.m100Variables[0]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.AdjustedRuntimeValue, out runtimeValueAttributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.DeadBandSwitchOff);
			if (((InputsSettings & 0x0100)) !=0)			    
			 Cb_Inputs_DI1_regulation.Text = "Regulation enable";
			 else 
			 Cb_Inputs_DI1_regulation.Text = "Regulation disable";
			

			if (((InputsSettings & 0x0200)) !=0)			    
			 Cb_Inputs_DI2_regulation.Text ="Regulation enable";
			 else 
			 Cb_Inputs_DI2_regulation.Text = "Regulation disable";

			if (((InputsSettings & 0x0400)) !=0)			    
			 Cb_Inputs_DI1_NormalState.Text ="Normally open";
			 else 
			 Cb_Inputs_DI1_NormalState.Text = "Normally close";

			if (((InputsSettings & 0x0800)) !=0)			    
			 Cb_Inputs_DI2_NormalState.Text ="Normally open";

			 else 
			 Cb_Inputs_DI2_NormalState.Text = "Normally close";

		}

		/// <summary>
		/// Fills the controller settings page from two runs of values. The run of four starting at
		/// 25 holds a flag word, PBand, Iconst and a second flag word. The run of eight starting at
		/// 36 holds the sensor correction, a sensor number, steps, show mode, timing bytes and the
		/// quick edit mode. Each flag bit checks one radio button of a pair, and byte fields are
		/// split with masks and shifts and divided by 10 or 100 before formatting.
		/// </summary>
		private void regulatorsett()
		{
			CreateAndRegisterVariables100(25, 4);
			mDriver.UpdateItem(mStatusItem);
			ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes runtimeValueAttributes;
				
			long ControllerSettings = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)this.m100Variables[0]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.AdjustedRuntimeValue, out runtimeValueAttributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.DeadBandSwitchOff);
			   // Bit 0 here is the same bit presencemode uses to choose its group boxes.
			   if ((ControllerSettings & 0x0001) !=0)			    
			Rb_ControllerSettings_PresenceMode_Residential.Checked=true;
			else 
			Rb_ControllerSettings_PresenceMode_Hotel.Checked=true;

			if ((ControllerSettings & 0x0002) !=0)			    
			Rb_ControllerSettings_TempCorr_Absolute.Checked=true;
			else 
			Rb_ControllerSettings_TempCorr_Relative.Checked=true;

			if ((ControllerSettings & 0x0004) !=0)			    
			Rb_ControllerSettings_StopFanWhenHeating_Enable.Checked=true;
			else 
			Rb_ControllerSettings_StopFanWhenHeating_Disable.Checked=true;

			if ((ControllerSettings & 0x0008) !=0)			    
			Rb_ControllerSettings_StopFanWhenCooling_Enable.Checked=true;
			else 
			Rb_ControllerSettings_StopFanWhenCooling_Disable.Checked=true;

			// Bits 0x10 and 0x20 both clear mean three fan stages.
			if ((ControllerSettings & 0x0010) !=0)			    
			Rb_ControllerSettings_NumberFanStage_2.Checked=true;


			if ((ControllerSettings & 0x0020) !=0)			    
			Rb_ControllerSettings_NumberFanStage_1.Checked=true;
			// Masking with 0x0030 tests both stage bits at once, so the result is 0 only when
			// neither bit is set.
			if ((ControllerSettings & 0x0030) ==0)
			Rb_ControllerSettings_NumberFanStage_3.Checked=true;

			// Valve polarity uses bit 7 (0x80), and valve exercise below uses bit 6 (0x40).
			if ((ControllerSettings & 0x0080) !=0)
			Rb_ControllerSettings_ValvePolarity_NO.Checked=true;
			else
			Rb_ControllerSettings_ValvePolarity_NC.Checked=true;

			if ((ControllerSettings & 0x0040) !=0)			    
			Rb_ControllerSettings_ValveExercise_On.Checked=true;
			else 
			Rb_ControllerSettings_ValveExercise_Off.Checked=true;

			
			// Indices 1 to 3 are all read from the one UpdateItem above, with no new registration
			// in between.
			ControllerSettings = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)this.m100Variables[1]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.AdjustedRuntimeValue, out runtimeValueAttributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.DeadBandSwitchOff);
			// PBand is stored in tenths: a raw 25 shows as 2.5 with one decimal.
			double PBand=(Convert.ToDouble(ControllerSettings)/10);
			Tb_ControllerSettings_PBand.Text = string.Format("{0:F1}", PBand); 

			ControllerSettings = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)this.m100Variables[2]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.AdjustedRuntimeValue, out runtimeValueAttributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.DeadBandSwitchOff);			
			// Iconst is shown as the raw integer, with no scaling.
			Tb_ControllerSettings_Iconst.Text =  string.Format("{0:F0}", ControllerSettings); 
			
			ControllerSettings = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)this.m100Variables[3]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.AdjustedRuntimeValue, out runtimeValueAttributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.DeadBandSwitchOff);

			   // Bits 1, 5 and 6 of this word are not tested. Bits 8 to 15 hold a separate byte
			   // that is read further down.
			   if ((ControllerSettings & 0x0001) !=0)			    
			Rb_ControllerSettings_AutoResetFan_Enable.Checked=true;
			else 
			Rb_ControllerSettings_AutoResetFan_Disable.Checked=true;

			if ((ControllerSettings & 0x0004) !=0)			    
			Rb_ControllerSettings_DI2AlarmFunction_Enable.Checked=true;
			else 
			Rb_ControllerSettings_DI2AlarmFunction_Disable.Checked=true;

			if ((ControllerSettings & 0x0008) !=0)			    
			Rb_ControllerSettings_ResetTempCorrection_Enable.Checked=true;
			else 
			Rb_ControllerSettings_ResetTempCorrection_Disable.Checked=true;

			if ((ControllerSettings & 0x0010) !=0)			    
			Rb_ControllerSettings_RegulationType_OnOff.Checked=true;
			else 
			Rb_ControllerSettings_RegulationType_PI.Checked=true;

			// Bit 7 selects 4-pipe over 2-pipe.
			if ((ControllerSettings & 0x0080) !=0)			    
			Rb_ControllerType_FancoilType_4pipe.Checked=true;
			else 
			Rb_ControllerType_FancoilType_2pipe.Checked=true;

			long sensnumber=ControllerSettings;
			// Takes the high byte: (0x1291 & 0xFF00) >> 8 = 0x12 = 18, so the flag bits in the low
			// byte do not change the number.
			double sensnumber1=(Convert.ToDouble((sensnumber & 0x0000FF00)>>8));
			TbSecCO2sensnumber.Text=string.Format("{0:F0}", sensnumber1);


			// Switches to a run of eight values starting at 36. Indices 0, 1, 2, 4, 5, 6 and 7 are
			// read below; index 3 is not.
			CreateAndRegisterVariables100(36, 8);
			mDriver.UpdateItem(mStatusItem);

			ControllerSettings = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)this.m100Variables[0]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.AdjustedRuntimeValue, out runtimeValueAttributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.DeadBandSwitchOff);
			// The cast to short reads the low 16 bits as signed, so a correction below zero keeps
			// its sign. Example: 0xFFF6 becomes -10 and shows as -0.10, while 150 shows as 1.50.
			short test = (short)ControllerSettings;
			double tempcorrection=(Convert.ToDouble(test)/100);
			Tb_ControllerSettings_TempSensorCorr.Text = string.Format("{0:F2}", tempcorrection); 

			long sensnumber2=((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)this.m100Variables[1]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.AdjustedRuntimeValue, out runtimeValueAttributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.DeadBandSwitchOff);
			// Only the low byte is kept: 0x0203 shows as 3.
			double sensnumber3=(Convert.ToDouble(sensnumber2 & 0x000000FF));
			TbSecRHsensnumber.Text=string.Format("{0:F0}", sensnumber3); 


			ControllerSettings = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)this.m100Variables[2]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.AdjustedRuntimeValue, out runtimeValueAttributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.DeadBandSwitchOff);
			long tempstep=ControllerSettings;
			// The low byte is in hundredths: 50 shows as 0.50.
			double step=(Convert.ToDouble(tempstep & 0x000000FF)/100);
			Tb_ControllerSettings_TemperatureStep.Text = string.Format("{0:F2}", step); 

			long timestep=ControllerSettings;
			// The high byte of the same value is shown unscaled: 0x0F32 gives 15 here and 0.50
			// above.
			double step2=(Convert.ToDouble((timestep & 0x0000FF00)>>8));
			Tb_ControllerSettings_TimeSchedStep.Text = string.Format("{0:F0}", step2); 


			ControllerSettings = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)this.m100Variables[4]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.AdjustedRuntimeValue, out runtimeValueAttributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.DeadBandSwitchOff);
			   
			// These three boxes are cleared before the bit tests, and the tests below only ever
			// check, so a clear bit leaves them unchecked.
			Chb_ControllerSettings_ShowMode_Temp.Checked=false;
			Chb_ControllerSettings_ShowMode_OutTemp.Checked=false;
			Chb_ControllerSettings_ShowMode_Time.Checked=false;

			if ((ControllerSettings & 0x0001) >0)			    
				 Chb_ControllerSettings_ShowMode_Temp.Checked=true;


			if ((ControllerSettings & 0x0002) >0)			    
				 Chb_ControllerSettings_ShowMode_OutTemp.Checked=true;

			if ((ControllerSettings & 0x0004) >0)			    
				 Chb_ControllerSettings_ShowMode_Time.Checked=true;			
			 
			// 0x00008 is 8, which is bit 3.
			if ((ControllerSettings & 0x00008) >0)			    
				 Chb_ControllerSettings_ShowMode_CO2.Checked=true;	

			
			ControllerSettings = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)this.m100Variables[5]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.AdjustedRuntimeValue, out runtimeValueAttributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.DeadBandSwitchOff);
			long time1=ControllerSettings;
			// Register 41: the low byte is in tenths, so 25 displays as 2.5. The high byte is
			// shown as is.
			double time2=(Convert.ToDouble(time1 & 0x000000FF)/10);
			Tb_ControllerSettings_ShowTime.Text = string.Format("{0:F1}", time2); 

			// Example: 0x0A19 shows 2.5 above and 10 here.
			long	backlight=ControllerSettings;
			double ret=(Convert.ToDouble((backlight & 0x0000FF00)>>8));
			Tb_ControllerSettings_EditReturnTime.Text = string.Format("{0:F0}", ret); 

			
			ControllerSettings = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)this.m100Variables[6]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.AdjustedRuntimeValue, out runtimeValueAttributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.DeadBandSwitchOff);
			   
			// Only the low byte is compared. A low byte other than 0, 1 or 2 matches none of the
			// three tests and leaves the Text as it was.
			if ((ControllerSettings&0x00FF)==0)			    
			Cb_ControllerSettings_QuickEditMode.Text="None";

			if ((ControllerSettings&0x00FF)==0x0001)			    
			Cb_ControllerSettings_QuickEditMode.Text="Presence";

			if ((ControllerSettings&0x00FF)==0x0002)			    
			Cb_ControllerSettings_QuickEditMode.Text="Fan mode";	

			ControllerSettings = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)this.m100Variables[7]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.AdjustedRuntimeValue, out runtimeValueAttributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.DeadBandSwitchOff);			
			long tempstep1=ControllerSettings;
			// Both bytes are in tenths: 0x1E0F shows 1.5 here and 3.0 for the super long push
			// time.
			double step3=(Convert.ToDouble(tempstep1 & 0x000000FF)/10);
			Tb_ControllerSettings_LongPushTime.Text = string.Format("{0:F1}", step3); 

			long timestep1=ControllerSettings;
			double step4=(Convert.ToDouble((timestep1 & 0x0000FF00)>>8))/10;
			Tb_ControllerSettings_SuperLongPushTime.Text = string.Format("{0:F1}", step4); 

		}		

		/// <summary>
		/// Runs the loaders for the page just selected in tabControl1. Most pages wrap their loader
		/// in allowwrite false and then true. Pages 3, 8 and 9 call their loader without changing
		/// allowwrite here, and tabCO2 sets it true itself when it finishes.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (tabControl1.SelectedIndex==0)
			{	
		   		allowwrite=false;           
				  // Page 0 runs presencemode, allowedmodes and setmodes in that order; each one
				  // registers and updates on its own before it reads.
				  presencemode();
			     allowedmodes();
			     setmodes();
				allowwrite=true;
			}

			
			if (tabControl1.SelectedIndex==1)
			{
				allowwrite=false;           
		         // Page 1 reloads the edit-mode bits and the fan regulation mode together.
		         allowedoperationsmodes();
				allowwrite=true;
			}

			if (tabControl1.SelectedIndex==2)
			{	
				allowwrite=false;           
			    // Page 2 fills every field of the controller settings page in one call.
			    regulatorsett();
				allowwrite=true;
			}

			if (tabControl1.SelectedIndex==3)
			{
			   temperature();
			}

			if (tabControl1.SelectedIndex==4)
			{
			   allowwrite=false;           
			   inputss();
			   allowwrite=true;
			}

			if (tabControl1.SelectedIndex==5)
			{
			   allowwrite=false;           
			   outputs();
			   allowwrite=true;
			}

			if (tabControl1.SelectedIndex==6)
			{
			   allowwrite=false;           
			   serialport();
			   allowwrite=true;
			}
			
			if (tabControl1.SelectedIndex==7)
			{
			   allowwrite=false;           
			   fanmode();
			   allowwrite=true;
			}



			if (tabControl1.SelectedIndex==8)
			{
			   tabCO2();
			}
			if (tabControl1.SelectedIndex==9)
			{
			   tabRH();
			}


		}

		// CO2

		
		private void tabCO2()
		{
			// Reads six single values through mStatus, each after its own
			// CreateAndRegisterVariables and UpdateItem call: first 70, then 137 to 141. Each
			// value goes into a text box with no scaling.
			CreateAndRegisterVariables(70);
			mDriver.UpdateItem(mStatusItem);

			// Here the attributes go into the attributes field through the out argument, unlike
			// the m100Variables loaders, which use a local.
			long COSensor = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)this.mStatus).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.AdjustedRuntimeValue, out this.attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.DeadBandSwitchOff);
			double speed2percent=Convert.ToDouble(COSensor);
			Tb_CO2_speed2.Text = string.Format("{0:F0}", speed2percent); 

			CreateAndRegisterVariables(137);
			mDriver.UpdateItem(mStatusItem);

			COSensor = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)this.mStatus).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.AdjustedRuntimeValue, out this.attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.DeadBandSwitchOff);
			double percent100CO=Convert.ToDouble(COSensor);
			Tb_CO2_100percentCO2.Text = string.Format("{0:F0}", percent100CO); 

			CreateAndRegisterVariables(138);
			mDriver.UpdateItem(mStatusItem);

			COSensor = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)this.mStatus).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.AdjustedRuntimeValue, out this.attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.DeadBandSwitchOff);
			double percent0CO=Convert.ToDouble(COSensor);
			Tb_CO2_0percentCO2.Text = string.Format("{0:F0}", percent0CO); 

			CreateAndRegisterVariables(139);
			mDriver.UpdateItem(mStatusItem);

			COSensor = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)this.mStatus).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.AdjustedRuntimeValue, out this.attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.DeadBandSwitchOff);
			// The cast to short reads the low 16 bits as signed, so 65535 shows as -1 and 300
			// shows as 300.
			Tb_CO2_speed1.Text=Convert.ToString((short)COSensor);

			CreateAndRegisterVariables(140);
			mDriver.UpdateItem(mStatusItem);

			COSensor = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)this.mStatus).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.AdjustedRuntimeValue, out this.attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.DeadBandSwitchOff);
			Tb_CO2_speed2.Text=Convert.ToString((short)COSensor);

			CreateAndRegisterVariables(141);
			mDriver.UpdateItem(mStatusItem);

			COSensor = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)this.mStatus).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.AdjustedRuntimeValue, out this.attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.DeadBandSwitchOff);
			Tb_CO2_speed3.Text=Convert.ToString((short)COSensor);
			allowwrite=true;
		}

		// RH

		private void tabRH()
		{
			// Reads the value for 142 and splits it into two bytes, then shows the low byte of
			// 143. Example: 0x1E32 gives 50 for speed 1 and 30 for speed 2.
			CreateAndRegisterVariables(142);
			mDriver.UpdateItem(mStatusItem);

			long RHSensor = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)this.mStatus).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.AdjustedRuntimeValue, out this.attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.DeadBandSwitchOff);
			// The cast binds before the mask, so the result is the low byte, from 0 to 255.
			Tb_RH_speed1.Text=Convert.ToString((short)RHSensor & 0xFF);
			// speed is read from mStatus again with no UpdateItem in between.
			long speed=((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)this.mStatus).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.AdjustedRuntimeValue, out this.attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.DeadBandSwitchOff);
			Tb_RH_speed2.Text=Convert.ToString((short)(speed & 0xFF00)>>8);

			CreateAndRegisterVariables(143);
			mDriver.UpdateItem(mStatusItem);

			RHSensor = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)this.mStatus).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.AdjustedRuntimeValue, out this.attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.DeadBandSwitchOff);
			// Only the low byte of 143 is shown.
			Tb_RH_speed3.Text=Convert.ToString((short)RHSensor & 0xFF);
		}



		/// <summary>
		/// Reloads only the page selected in tabControl2, allowedmodes for index 0 and setmodes for
		/// index 1, with allowwrite held false while each one runs.
		/// </summary>
		private void tabControl2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (tabControl2.SelectedIndex==0)
			{	
		   		allowwrite=false;           
			     allowedmodes();
				 allowwrite=true;
			}

			
			if (tabControl2.SelectedIndex==1)
			{
		   		allowwrite=false;           
			     setmodes();
				allowwrite=true;			
		}
		}

		/// <summary>
		/// Both pages of tabControl3 load through fanmode, so switching between them refreshes the
		/// same values.
		/// </summary>
		private void tabControl3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (tabControl3.SelectedIndex==0)
			{	
		   		allowwrite=false;           
				fanmode();
				allowwrite=true;
			}

			if (tabControl3.SelectedIndex==1)
			{
		   		allowwrite=false;           
			     fanmode();
				allowwrite=true;
			}
		}

		/// <summary>
		/// Writes four clock values, 48 to 51, either from the PC clock or from the synchronize
		/// text boxes and the day box. Every field is packed as two BCD digits per byte: 48 holds
		/// minutes and seconds, 49 weekday and hour, 50 month and day, and 51 the year digits.
		/// </summary>
		private void TimeSynchronize()
		{
			// The button and the polling timer are turned off while the clock registers are
			// written, and turned back on after all four writes complete, also when a text box
			// does not convert.
			BtSynchronize.Enabled=false;
			ReadingTimer.Enabled=false;
			try
			{
			long synchronize;
		 
			// The PC branch writes 48, 49, 51 and then 50; the manual branch writes 48, 49, 50 and
			// then 51.
			if (ChbSynchronizePCTime.Checked)
			{
					// Packs minutes and seconds as BCD nibbles, MM in the high byte and SS in the
					// low byte. The seconds value gets +1 (59 stays 59) before packing. Example at
					// 12:34:56: 3<<12 + 4<<8 + 5<<4 + 7 = 0x3457.
					synchronize=(((DateTime.Now.Minute/10)<<12)+((DateTime.Now.Minute%10)<<8)+((Math.Min(DateTime.Now.Second+1,59)/10)<<4)+(Math.Min(DateTime.Now.Second+1,59)%10));
					// This same call comes before each of the four clock writes, in both branches.
					SetMaskValue(0x0001, 0x0001, 2);
					SetMaskValue(0xFFFF, synchronize, 48);
					// DayOfWeek counts Sunday as 0, so Sunday is moved to 7. This gives Monday 1
					// through Sunday 7, the same numbers the manual branch uses.
					int weekday=(int)(DateTime.Now.DayOfWeek);
					if (weekday==0)
					{weekday=7;}
					// The weekday fills the high byte and the hour fills the low byte as two BCD
					// digits: Wednesday at 14h gives 3<<8 + 1<<4 + 4 = 0x0314.
					synchronize=((weekday<<8)+(((DateTime.Now.Hour/10)<<4)+(DateTime.Now.Hour%10)));
					SetMaskValue(0x0001, 0x0001, 2);
					SetMaskValue(0xFFFF, synchronize, 49);
					// The register holds two BCD digits of (year - 2000). Example: 2024 gives
					// 2<<4 + 4 = 0x24.
					synchronize=((((DateTime.Now.Year)-2000)/10)<<4)+(((DateTime.Now.Year)-2000)%10);
					SetMaskValue(0x0001, 0x0001, 2);
					SetMaskValue(0xFFFF, synchronize, 51);
					// The month fills the high byte and the day of the month the low byte, each as
					// BCD: 12 May gives 0<<12 + 5<<8 + 1<<4 + 2 = 0x0512.
					synchronize=(((DateTime.Now.Month/10)<<12)+((DateTime.Now.Month%10)<<8)+(((DateTime.Now.Day/10)<<4)+(DateTime.Now.Day%10)));
					SetMaskValue(0x0001, 0x0001, 2);
					SetMaskValue(0xFFFF, synchronize, 50);
			}

			else	
			{	
				// This is the same minute/second layout as the PC branch, built from the text
				// boxes. The seconds also get +1 here. Empty or non-numeric text throws at this
				// line; ReadingTimer and BtSynchronize are turned back on all the same.
				synchronize=((Convert.ToInt16(TbSynchronizeMinute.Text)/10)<<12)+((Convert.ToInt16(TbSynchronizeMinute.Text)%10)<<8)+((Math.Min(Convert.ToInt16(TbSynchronizeSeconds.Text)+1,59)/10)<<4)+(Math.Min(Convert.ToInt16(TbSynchronizeSeconds.Text)+1,59)%10);
				SetMaskValue(0x0001, 0x0001, 2);
				SetMaskValue(0xFFFF, synchronize, 48);
				// If the day text matches none of the seven names, den keeps whatever value it
				// held before this call.
				if (CbSynchronizeDay.Text=="Monday")
				{den=1;}
				if (CbSynchronizeDay.Text=="Tuesday")
				{den=2;}
				if (CbSynchronizeDay.Text=="Wednesday")
				{den=3;}
				if (CbSynchronizeDay.Text=="Thursday")
				{den=4;}
				if (CbSynchronizeDay.Text=="Friday")
				{den=5;}
				if (CbSynchronizeDay.Text=="Saturday")
				{den=6;}
				if (CbSynchronizeDay.Text=="Sunday")
				{den=7;}
				// This is the PC branch's layout: den in the high byte and the hour as BCD in the
				// low byte.
				synchronize=((den<<8)+(((Convert.ToInt16(TbSynchronizeHour.Text)/10)<<4)+(Convert.ToInt16(TbSynchronizeHour.Text)%10)));
				SetMaskValue(0x0001, 0x0001, 2);
				SetMaskValue(0xFFFF, synchronize, 49);
				// The month goes in the high byte and the day number in the low byte, both as BCD:
				// month 3, day 9 gives 0x0309.
				synchronize=((Convert.ToInt16(TbSynchronizeMonth.Text)/10)<<12)+((Convert.ToInt16(TbSynchronizeMonth.Text)%10)<<8)+(((Convert.ToInt16(TbSynchronizeDaynumber.Text)/10)<<4)+(Convert.ToInt16(TbSynchronizeDaynumber.Text)%10));
				SetMaskValue(0x0001, 0x0001, 2);
				SetMaskValue(0xFFFF, synchronize, 50);
				// Example: year 2031 gives 3<<4 + 1 = 0x31.
				synchronize=(((Convert.ToInt16(TbSynchronizeYear.Text)-2000)/10)<<4)+((Convert.ToInt16(TbSynchronizeYear.Text)-2000)%10);
					SetMaskValue(0x0001, 0x0001, 2);
					SetMaskValue(0xFFFF, synchronize, 51);
			}
			}
			finally
			{
				BtSynchronize.Enabled=true;
				ReadingTimer.Enabled=true;
			}
		}
	}
}
