/*
 * Event handlers for a controller settings form turn text box entries, combo box choices and check
 * or radio box states into calls to SetMaskValue. Each call passes a bit mask, a value and a
 * number that groups related settings: 4 serial, 9 manual overrides, 10 heat level, 23 and 46 fan
 * mode, 25 and 28 flags, 32 to 35 temperatures. Numeric boxes check their text on Return and again
 * on Leave, and scale two-decimal entries by 100. On a bad or out-of-range entry they show a
 * message and put back the last accepted text from valueminreltempcorr, valuemaxreltempcorr or the
 * shared lastvalue. Choice handlers send nothing while allowwrite is false.
 */
using System;
using System.Windows.Forms;
using System.Threading;


namespace Caldelio
{
	/// <summary>
	/// Controller HMI
	/// </summary> 
	public partial class FormUC210 : System.Windows.Forms.Form
	{

		//Tb_Temperature_MinRelativeTempCorrection
		private void Tb_Temperature_MinRelativeTempCorrection_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Only the Return key is handled. Any exception from parsing, conversion or the send
			// drops to the catch, which shows the range message and restores valueminreltempcorr.
			try
			{
				if(e.KeyCode==System.Windows.Forms.Keys.Return)
				{

					if(System.Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text)<= 0^System.Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text)< (-199.99))
					{
						// The lock on the form covers both the send and the update of the stored
						// text.
						Monitor.Enter(this);
						// Multiplying by -100 sends the magnitude in hundredths. -12.34 becomes
						// 1234 and -199.99 becomes 19999, which fits the 65535 mask.
						// Convert.ToInt64 rounds to the nearest whole number, with halves going to
						// even.
						Int64 i=System.Convert.ToInt64(System.Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text)*(-100));

						SetMaskValue(65535L,i,32);
						

						// Stored only after the send returns, so this is the text a later rejected
						// entry restores.
						valueminreltempcorr=Tb_Temperature_MinRelativeTempCorrection.Text;
						Monitor.Exit(this);
					}

					else
					{
						string message="Only number (-199,99 -> 0)";
						string caption="Only number (-199,99 -> 0)";
						MessageBoxButtons buttons=MessageBoxButtons.OK;
						DialogResult result;
					
						result=MessageBox.Show(message,caption,buttons);

						// Puts back the last accepted entry so the box does not keep a rejected
						// value.
						Tb_Temperature_MinRelativeTempCorrection.Text=valueminreltempcorr;

					}

				}

			}

			catch(Exception)
			{
				string message="Only number (-199,99 -> 0)";
				string caption="Only number (-199,99 -> 0)";
				MessageBoxButtons buttons=MessageBoxButtons.OK;
				DialogResult result;

				result=MessageBox.Show(message,caption,buttons);

				Tb_Temperature_MinRelativeTempCorrection.Text=valueminreltempcorr;

			}



		}	


		/// <summary>
		/// Repeats the KeyDown check without the key test, so leaving the box after Return sends
		/// the same entry a second time.
		/// </summary>
		private void Tb_Temperature_MinRelativeTempCorrection_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if(System.Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text)<= 0^System.Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text)< (-199.99))
				{
					Monitor.Enter(this);
					Int64 i=System.Convert.ToInt64(System.Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text)*(-100));

					SetMaskValue(65535L,i,32);


					valueminreltempcorr=Tb_Temperature_MinRelativeTempCorrection.Text;
					Monitor.Exit(this);
				}

				else
				{
					string message="Only number (-199,99 -> 0)";
					string caption="Only number (-199,99 -> 0)";
					MessageBoxButtons buttons=MessageBoxButtons.OK;
					DialogResult result;
				
					result=MessageBox.Show(message,caption,buttons);

					Tb_Temperature_MinRelativeTempCorrection.Text=valueminreltempcorr;

				}

			}

			catch(Exception)
			{
				string message="Only number (-199,99 -> 0)";
				string caption="Only number (-199,99 -> 0)";
				MessageBoxButtons buttons=MessageBoxButtons.OK;
				DialogResult result;

				result=MessageBox.Show(message,caption,buttons);

				Tb_Temperature_MinRelativeTempCorrection.Text=valueminreltempcorr;

			}
		}
		//Tb_Temperature_MaxRelativeTempCorrection
		private void Tb_Temperature_MaxRelativeTempCorrection_Enter(object sender, System.EventArgs e)
		{
			// Saves the text on entry so a rejected value can be put back.
			valuemaxreltempcorr=Tb_Temperature_MaxRelativeTempCorrection.Text;
		}


		private void Tb_Temperature_MaxRelativeTempCorrection_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if(e.KeyCode==System.Windows.Forms.Keys.Return)
				{

					// Accepts values from 0 to 199.99.
					if(System.Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text)<= 199.99&System.Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text)>= (0))
					{
						Monitor.Enter(this);
						// Positive hundredths are sent here: 12.34 becomes 1234 and 199.99 becomes
						// 19999. The upper correction goes with 33, and the lower one's magnitude
						// goes with 32.
						Int64 i=System.Convert.ToInt64(System.Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text)*(100));

						SetMaskValue(65535L,i,33);


						valuemaxreltempcorr=Tb_Temperature_MaxRelativeTempCorrection.Text;
						Monitor.Exit(this);
					}

					else
					{
						string message="Only number (0 -> 199,99)";
						string caption="Only number (0 -> 199,99)";
						MessageBoxButtons buttons=MessageBoxButtons.OK;
						DialogResult result;
					
						result=MessageBox.Show(message,caption,buttons);

						Tb_Temperature_MaxRelativeTempCorrection.Text=valuemaxreltempcorr;

					}

				}

			}

			catch(Exception)
			{
				string message="Only number (0 -> 199,99)";
				string caption="Only number (0 -> 199,99)";
				MessageBoxButtons buttons=MessageBoxButtons.OK;
				DialogResult result;

				result=MessageBox.Show(message,caption,buttons);

				Tb_Temperature_MaxRelativeTempCorrection.Text=valuemaxreltempcorr;

			}
		}

		private void Tb_Temperature_MaxRelativeTempCorrection_Leave(object sender, System.EventArgs e)
		{
			try
			{
				// Same 0 to 199.99 test as on Return. Here & evaluates both comparisons, so text
				// that cannot be parsed throws on the first parse and ends in the catch.
				if(System.Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text)<= 199.99&System.Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text)>= (0))
				{
					Monitor.Enter(this);
					Int64 i=System.Convert.ToInt64(System.Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text)*(100));

					SetMaskValue(65535L,i,33);


					valuemaxreltempcorr=Tb_Temperature_MaxRelativeTempCorrection.Text;
					Monitor.Exit(this);
				}

				else
				{
					string message="Only number (0 -> 199,99)";
					string caption="Only number (0 -> 199,99)";
					MessageBoxButtons buttons=MessageBoxButtons.OK;
					DialogResult result;
				
					result=MessageBox.Show(message,caption,buttons);

					Tb_Temperature_MaxRelativeTempCorrection.Text=valuemaxreltempcorr;

				}

			}

			catch(Exception)
			{
				string message="Only number (0 -> 199,99)";
				string caption="Only number (0 -> 199,99)";
				MessageBoxButtons buttons=MessageBoxButtons.OK;
				DialogResult result;

				result=MessageBox.Show(message,caption,buttons);

				Tb_Temperature_MaxRelativeTempCorrection.Text=valuemaxreltempcorr;

			}
		}


		private void Tb_Temperature_MinUserSettingsTemp_Enter(object sender, System.EventArgs e)
		{
			// lastvalue is shared with the upper user setting box, the heat value box and the heat
			// override check box. This handler must run before a rejection, or another control's
			// text is restored here.
			lastvalue=Tb_Temperature_MinUserSettingsTemp.Text;
		}

		private void Tb_Temperature_MinUserSettingsTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if(e.KeyCode==System.Windows.Forms.Keys.Return)
				{


					// The XOR accepts values from -199.99 and at most 199.99. Negative entries give
					// a negative Int64 that is passed on with the 65535 mask.
					if(System.Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text)<= 199.99^System.Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text)< (-199.99))
					{
						Monitor.Enter(this);
						// Signed hundredths are sent: 21.5 gives 2150 and -5.25 gives -525.
						Int64 i=System.Convert.ToInt64(System.Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text)*(100));

						// The lower user setting goes with 34, and the upper one with 35.
						SetMaskValue(65535L,i,34);
						
						lastvalue=Tb_Temperature_MinUserSettingsTemp.Text;
						Monitor.Exit(this);
					}

					else
					{
						string message="Only number (-199,99 -> +199,99)";
						string caption="Only number (-199,99 -> +199,99)";
						MessageBoxButtons buttons=MessageBoxButtons.OK;
						DialogResult result;
					
						result=MessageBox.Show(message,caption,buttons);

						Tb_Temperature_MinUserSettingsTemp.Text=lastvalue;

					}

				}

			}

			catch(Exception)
			{
				string message="Only number (-199,99 -> +199,99)";
				string caption="Only number (-199,99 -> +199,99)";
				MessageBoxButtons buttons=MessageBoxButtons.OK;
				DialogResult result;

				result=MessageBox.Show(message,caption,buttons);

				Tb_Temperature_MinUserSettingsTemp.Text=lastvalue;

			}
		}

		private void Tb_Temperature_MinUserSettingsTemp_Leave(object sender, System.EventArgs e)
		{
			try
			{
				// Same -199.99 to 199.99 test as the KeyDown handler.
				if(System.Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text)<= 199.99^System.Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text)< (-199.99))
				{
					Monitor.Enter(this);
					Int64 i=System.Convert.ToInt64(System.Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text)*(100));

					SetMaskValue(65535L,i,34);

					
					lastvalue=Tb_Temperature_MinUserSettingsTemp.Text;

					
                    Monitor.Exit(this);
				}

				else
				{
					string message="Only number (-199,99 -> +199,99)";
					string caption="Only number (-199,99 -> +199,99)";
					MessageBoxButtons buttons=MessageBoxButtons.OK;
					DialogResult result;
				
					result=MessageBox.Show(message,caption,buttons);

					Tb_Temperature_MinUserSettingsTemp.Text=lastvalue;
					
				}

			}

			catch(Exception)
			{
				string message="Only number (-199,99 -> +199,99)";
				string caption="Only number (-199,99 -> +199,99)";
				MessageBoxButtons buttons=MessageBoxButtons.OK;
				DialogResult result;

				result=MessageBox.Show(message,caption,buttons);

				Tb_Temperature_MinUserSettingsTemp.Text=lastvalue;

			}

		}
		
		
		
		
		private void Tb_Temperature_MaxUserSettingsTemp_Enter(object sender, System.EventArgs e)
		{
			lastvalue=Tb_Temperature_MaxUserSettingsTemp.Text;
		}

		private void Tb_Temperature_MaxUserSettingsTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if(e.KeyCode==System.Windows.Forms.Keys.Return)
				{
					// Same range as the lower setting. The XOR rejects values below -199.99, where
					// both tests hold, and values above 199.99, where neither holds.
					if(System.Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text)<=199.99^System.Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text)< (-199.99))
					{
						Monitor.Enter(this);
						// Scaled by 100 like the lower setting, so 30 becomes 3000.
						Int64 i=System.Convert.ToInt64(System.Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text)*(100));

						SetMaskValue(65535L,i,35);

						lastvalue=Tb_Temperature_MaxUserSettingsTemp.Text;
						
                        Monitor.Exit(this);
					}

					else
					{
						string message="Only number (-199,99 -> +199,99)";
						string caption="Only number (-199,99 -> +199,99)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;

						result=MessageBox.Show(message,caption,buttons);

						Tb_Temperature_MaxUserSettingsTemp.Text=lastvalue;
					}

				}

			}

			catch(Exception)
			{
				string message="Only number (-199,99 -> +199,99)";
				string caption="Only number (-199,99 -> +199,99)";
				MessageBoxButtons buttons=MessageBoxButtons.OK;
				DialogResult result;

				result=MessageBox.Show(message,caption,buttons);

				Tb_Temperature_MaxUserSettingsTemp.Text=lastvalue;

			}
		}

		private void Tb_Temperature_MaxUserSettingsTemp_Leave(object sender, System.EventArgs e)
		{
			try
			{
				// Leaving runs the same check and send as Return, so both can send the same value.
				if(System.Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text)<=199.99^System.Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text)< (-199.99))
				{
					Monitor.Enter(this);
					Int64 i=System.Convert.ToInt64(System.Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text)*(100));

					SetMaskValue(65535L,i,35);

					lastvalue=Tb_Temperature_MaxUserSettingsTemp.Text;
					
                    Monitor.Exit(this);
				}

				else
				{
					string message="Only number (-199,99 -> +199,99)";
					string caption="Only number (-199,99 -> +199,99)";
					MessageBoxButtons buttons=MessageBoxButtons.OK;
					DialogResult result;
				
					result=MessageBox.Show(message,caption,buttons);

					Tb_Temperature_MaxUserSettingsTemp.Text=lastvalue;
				}

			}

			catch(Exception)
			{
				string message="Only number (-199,99 -> +199,99)";
				string caption="Only number (-199,99 -> +199,99)";
				MessageBoxButtons buttons=MessageBoxButtons.OK;
				DialogResult result;

				result=MessageBox.Show(message,caption,buttons);

				Tb_Temperature_MaxUserSettingsTemp.Text=lastvalue;

			}

		}
		

		private void Cb_Inputs_DI1_regulation_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		 // While allowwrite is false, no value is passed on.
		 if ( allowwrite )
			 {
				 // Texts are compared exactly, so a text matching neither choice sends nothing.
				 // Enable sets bit 256 of 25 and disable clears it.
				 if (Cb_Inputs_DI1_regulation.Text=="Regulation enable" )
				 {
				SetMaskValue(256L,256L,25);
				 }
				 if(Cb_Inputs_DI1_regulation.Text=="Regulation disable")
				 {
				SetMaskValue(256L,0L,25);
				 }
	
			 }

		}
		private void Cb_Inputs_DI1_NormalState_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if ( allowwrite )
			{
				// Normally close clears bit 1024 and normally open sets it.
				if (Cb_Inputs_DI1_NormalState.Text=="Normally close" )
				{
				SetMaskValue(1024L,0L,25);
				}
				if(Cb_Inputs_DI1_NormalState.Text=="Normally open")
				{
				SetMaskValue(1024L,1024L,25);
				}
	
			}
		}

		private void Cb_Inputs_DI2_regulation_SelectedIndexChanged(object sender, System.EventArgs e)
		{

			if ( allowwrite )
			{

				// DI2 uses bit 512 of the same 25 that also carries bits 256, 1024 and 2048. Each
				// handler passes only its own bit as the mask.
				if (Cb_Inputs_DI2_regulation.Text=="Regulation enable")
				{
				SetMaskValue(512L,512L,25);
				}
				if(Cb_Inputs_DI2_regulation.Text=="Regulation disable")
				{
				SetMaskValue(512L,0L,25);
				}
			}
				
	}

		private void Cb_Inputs_DI2_NormalState_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if ( allowwrite )
			{

				// Bit 2048 works like DI1's 1024: cleared for normally close, set for normally
				// open.
				if (Cb_Inputs_DI2_NormalState.Text=="Normally close")
				{
				SetMaskValue(2048L,0L,25);
				}
				if(Cb_Inputs_DI2_NormalState.Text=="Normally open")
				{
				SetMaskValue(2048L,2048L,25);
				}

			}
		}

		private void Chb_Outputs_ManualOverFan_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( allowwrite )
			{
				// Bit 1 of 9 is the fan override flag. Bit 2 is the heat override, and the high
				// byte holds the fan stage.
				if (Chb_Outputs_ManualOverFan.Checked==true)
				{
				SetMaskValue(1L,1L,9);
				// Sets the stage combo to the text that its own handler maps to 256 under mask
				// 65280.
				CbManualoverfan.Text="Stage 1";
				}

				// Unchecking passes only bit 1 as the mask, so no stage value is sent with it.
				if (Chb_Outputs_ManualOverFan.Checked==false)
				{
					SetMaskValue(1L,0L,9);
				}
			}

		}

		private void Chb_Outputs_ManualOverHeat_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( allowwrite )
			{
				if (Chb_Outputs_ManualOverHeat.Checked==true)
				{
				SetMaskValue(2L,2L,9);
				// Enabling the heat override starts at 100, which is converted and sent under mask
				// 255 with 10, the same way as a typed value.
				Tb_Outputs_ManualOverHeat_Value.Text="100";
				Monitor.Enter(this);
				UInt16 i=System.Convert.ToUInt16(System.Convert.ToDouble(Tb_Outputs_ManualOverHeat_Value.Text));

				SetMaskValue(255L,i,10);
				// lastvalue becomes "100", so a later rejected entry in the value box restores
				// that text.
				lastvalue=Tb_Outputs_ManualOverHeat_Value.Text;
				Monitor.Exit(this);
				}

				if (Chb_Outputs_ManualOverHeat.Checked==false)
				{
				SetMaskValue(2L,0L,9);
				}
			}

		}

		private void CbManualoverfan_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if ( allowwrite )
			{
				if (CbManualoverfan.Text=="Off")
				{
				// The stage number sits in the high byte, so stage n is n times 256 and Stage 3 is
				// 768. Mask 65280 leaves bits 1 and 2 of 9 out of these sends.
				SetMaskValue(65280L,0L,9);
				}
				if (CbManualoverfan.Text=="Stage 1")
				{
				SetMaskValue(65280L,256L,9);
				}
				if (CbManualoverfan.Text=="Stage 2")
				{
				SetMaskValue(65280L,512L,9);
				}
				if (CbManualoverfan.Text=="Stage 3")
				{
				SetMaskValue(65280L,768L,9);
				}

			}

		}

		
		private void Tb_Outputs_ManualOverHeat_Value_Enter(object sender, System.EventArgs e)
		{
			// This box shares lastvalue with the two user setting boxes.
			lastvalue=Tb_Outputs_ManualOverHeat_Value.Text;
		}


		private void Tb_Outputs_ManualOverHeat_Value_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if(e.KeyCode==System.Windows.Forms.Keys.Return)
				{


					// The XOR accepts values above -0.1 up to 100. 50 passes only the first test,
					// while -0.5 passes both and 101 passes neither, so both are rejected. An
					// entry such as -0.05 is accepted and converts to 0.
					if(System.Convert.ToDouble(Tb_Outputs_ManualOverHeat_Value.Text)<= 100^System.Convert.ToDouble(Tb_Outputs_ManualOverHeat_Value.Text)<= (0.0-0.1))
					{
						Monitor.Enter(this);
						// Convert.ToUInt16 rounds to the nearest whole number with halves going to
						// even, so 12.5 is sent as 12 and 99.6 as 100. Every accepted value fits
						// the 255 mask.
						UInt16 i=System.Convert.ToUInt16(System.Convert.ToDouble(Tb_Outputs_ManualOverHeat_Value.Text));

						SetMaskValue(255L,i,10);
						lastvalue=Tb_Outputs_ManualOverHeat_Value.Text;
						Monitor.Exit(this);
					}

					else
					{
						string message="Only number (0 -> 100)";
						string caption="Only number (0 -> 100)";
						MessageBoxButtons buttons=MessageBoxButtons.OK;
						DialogResult result;
					
						result=MessageBox.Show(message,caption,buttons);

						Tb_Outputs_ManualOverHeat_Value.Text=lastvalue;

					}

				}

			}

			catch(Exception )
			{
				string message="Only number (0 -> 100)";
				string caption="Only number (0 -> 100)";
				MessageBoxButtons buttons=MessageBoxButtons.OK;
				DialogResult result;

				result=MessageBox.Show(message,caption,buttons);

				Tb_Outputs_ManualOverHeat_Value.Text=lastvalue;

			}

		}

		private void Tb_Outputs_ManualOverHeat_Value_Leave(object sender, System.EventArgs e)
		{
			try
			{
				// Same test as on Return, so leaving after Return sends the value again.
				if(System.Convert.ToDouble(Tb_Outputs_ManualOverHeat_Value.Text)<= 100^System.Convert.ToDouble(Tb_Outputs_ManualOverHeat_Value.Text)<= (0.0-0.1))
				{
					Monitor.Enter(this);
					UInt16 i=System.Convert.ToUInt16(System.Convert.ToDouble(Tb_Outputs_ManualOverHeat_Value.Text));

					SetMaskValue(255L,i,10);
					lastvalue=Tb_Outputs_ManualOverHeat_Value.Text;
					Monitor.Exit(this);
				}

				else
				{
					string message="Only number (0 -> 100)";
					string caption="Only number (0 -> 100)";
					MessageBoxButtons buttons=MessageBoxButtons.OK;
					DialogResult result;
				
					result=MessageBox.Show(message,caption,buttons);

					Tb_Outputs_ManualOverHeat_Value.Text=lastvalue;
				}

			}

			catch(Exception )
			{
				string message="Only number (0 -> 100)";
				string caption="Only number (0 -> 100)";
				MessageBoxButtons buttons=MessageBoxButtons.OK;
				DialogResult result;

				result=MessageBox.Show(message,caption,buttons);

				Tb_Outputs_ManualOverHeat_Value.Text=lastvalue;

			}

		}
		private void Cb_SerialPortSettings_Parity_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if ( allowwrite )
			{
				// Parity uses two bits under mask 17. None clears both, Even sets bit 1 and Odd
				// sets bit 16.
				if (Cb_SerialPortSettings_Parity.Text=="None")
				{
				SetMaskValue(17L,0L,4);
				}
				if (Cb_SerialPortSettings_Parity.Text=="Even")
				{
				SetMaskValue(17L,1L,4);
				}
				if (Cb_SerialPortSettings_Parity.Text=="Odd")
				{
				SetMaskValue(17L,16L,4);
				}

			}

		}

		private void Cb_SerialPortSettings_StopBits_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if ( allowwrite )
			{

				// Stop bits use bit 2 of the same 4, which lies outside the parity mask 17. One
				// clears it and Two sets it.
				if (Cb_SerialPortSettings_StopBits.Text=="One")
				{
				SetMaskValue(2L,0L,4);
				}
				if (Cb_SerialPortSettings_StopBits.Text=="Two")
				{
				SetMaskValue(2L,2L,4);
				}


			}




		}


		private void Chb_FanMode_Allowed_Auto_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( allowwrite )
			{
				// Bits 1, 2, 4, 8 and 16 of 46 mark Auto, Off, Man1, Man2 and Man3 as allowed.
				// Each box passes only its own bit as the mask, so any combination can be sent.
				if (Chb_FanMode_Allowed_Auto.Checked==true)
				{
				SetMaskValue(1L,1L,46);
				}

				if (Chb_FanMode_Allowed_Auto.Checked==false)
				{
				SetMaskValue(1L,0L,46);
				}
			}
		}

		private void Chb_FanMode_Allowed_Off_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( allowwrite )
			{
				// Off uses bit 2 of 46.
				if (Chb_FanMode_Allowed_Off.Checked==true)
				{
				SetMaskValue(2L,2L,46);
				}

				if (Chb_FanMode_Allowed_Off.Checked==false)
				{
				SetMaskValue(2L,0L,46);
				}
			}



		}

		private void Chb_FanMode_Allowed_Man1_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( allowwrite )
            {
                // Man1 uses bit 4 of 46.
                if (Chb_FanMode_Allowed_Man1.Checked == true)
				{
                    SetMaskValue(4L, 4L, 46);
				}

                if (Chb_FanMode_Allowed_Man1.Checked == false)
				{
                    SetMaskValue(4L, 0L, 46);
				}
			}


		}

		private void Chb_FanMode_Allowed_Man2_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( allowwrite )
            {
                // Man2 uses bit 8 of 46.
                if (Chb_FanMode_Allowed_Man2.Checked == true)
				{
                    SetMaskValue(8L, 8L, 46);
				}

                if (Chb_FanMode_Allowed_Man2.Checked == false)
				{
                    SetMaskValue(8L, 0L, 46);
				}
			}
		}

		private void Chb_FanMode_Allowed_Man3_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( allowwrite )
            {
                // Man3 uses bit 16 of 46.
                if (Chb_FanMode_Allowed_Man3.Checked == true)
				{
                    SetMaskValue(16L, 16L, 46);
				}

                if (Chb_FanMode_Allowed_Man3.Checked == false)
				{
                    SetMaskValue(16L, 0L, 46);
				}
			}
		}

		private void Rb_FanMode_Set_Auto_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( allowwrite )
			{
				// Only a change to checked sends a value; a CheckedChanged for unchecking sends
				// nothing.
				if (Rb_FanMode_Set_Auto.Checked==true)
				{
                    // The value is 32768 plus the mode's bit from 46, so Auto is 32768 + 1 =
                    // 32769, sent under the full 65535 mask.
                    SetMaskValue(65535,32769,23);
				}
			}
		}

		private void Rb_FanMode_Set_Off_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( allowwrite )
			{
				if (Rb_FanMode_Set_Off.Checked==true)
				{
                    // Off is 32768 + 2.
                    SetMaskValue(65535,32770,23);
				}
			}
		}

		private void Rb_FanMode_Set_Man1_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( allowwrite )
			{
				if (Rb_FanMode_Set_Man1.Checked==true)
				{
                    // Man1 is 32768 + 4.
                    SetMaskValue(65535,32772,23);
				}
			}
		}

		private void Rb_FanMode_Set_Man2_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( allowwrite )
			{
				if (Rb_FanMode_Set_Man2.Checked==true)
				{
                    // Man2 is 32768 + 8.
                    SetMaskValue(65535,32776,23);
				}
			}
		}

		private void Rb_FanMode_Set_Man3_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( allowwrite )
			{
				if (Rb_FanMode_Set_Man3.Checked==true)
				{
                    // Man3 is 32768 + 16.
                    SetMaskValue(65535,32784,23);
				}
			}
			
			
		}

		private void BtWriteAllToEeprom_Click(object sender, System.EventArgs e)
		{
			// All of the work is done by writealltoeeprom, which is called with no arguments.
			writealltoeeprom();
		}

		private void Rb_ControllerSettings_RendarioVersion_V2_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( allowwrite )
			{
				// The state is read from Rb_ControllerSettings_JagaVersion_V2. Checked sets bit 8
				// of 25, and unchecked clears it.
				if(Rb_ControllerSettings_JagaVersion_V2.Checked==true)
				{
				SetMaskValue(8L,8L,25);
				}
				else
				{
				SetMaskValue(8L,0L,25);
				}
			}
		
		}

		private void Chb_ControllerSettings_COreversed_On_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( allowwrite )
			{

				// Bit 64 of 28 follows the check box state.
				if(Chb_ControllerSettings_COreversed_On.Checked==true)
				{
					SetMaskValue(64L,64L,28);
				}

				else
				{
				
				SetMaskValue(64L,0L,28);
				
				}
				
			}
		
		
		}


	
		
		protected override void Dispose( bool disposing )
		{
			// The components are released only when disposing is true, and components is checked
			// for null first.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base form is disposed in every case, after the components.
			base.Dispose( disposing );
		}

	}
}
