/*
 * Turns edits on the form's presence-mode and controller-setting controls into SetMaskValue calls,
 * each passing a mask, a value and a slot number. Check boxes, radio buttons and the quick-edit
 * combo box write only while allowwrite is true. Each text box has three handlers: Enter saves its
 * text in the shared lastvalue field, and KeyDown (on Return) and Leave check the range, scale or
 * shift the number and write it. If the input is out of range or will not parse, a message box
 * appears and the text goes back to lastvalue. Enter must therefore run before KeyDown or Leave
 * for that revert to restore the right text.
 */
using System;
using System.Windows.Forms;
using System.Threading;




namespace Caldelio
{
	public partial class FormUC230 : System.Windows.Forms.Form
	{




		/// <summary>
		/// A radio button raises CheckedChanged both when it becomes checked and when it becomes
		/// unchecked. Only the newly checked button writes, so switching modes gives one write to
		/// slot 22 under the 16-bit mask. The SET values share 0x8000 and differ in one low bit:
		/// Comfort 0x8001, Precomfort 0x8002, Economy 0x8004, Auto 0x8008 and Party 0x8010.
		/// </summary>
		private void Rb_PresenceMode_SET_Comfort_CheckedChanged(object sender, System.EventArgs e)
		{
			// While allowwrite is false, nothing is written. Code that sets Checked from values it
			// has read therefore does not send those values straight back.
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				//1 .. 0000 0000 0000 0001		comfort
				//4 .. 0000 0000 0000 0100		economy
				if (Rb_PresenceMode_SET_Comfort.Checked) SetMaskValue(65535,0x8001,22); 
			}//-8			
		}//DO
		
		private void Rb_PresenceMode_SET_Precomfort_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				//1 .. 0000 0000 0000 0001		comfort
				//4 .. 0000 0000 0000 0100		economy
				if (Rb_PresenceMode_SET_Precomfort.Checked) SetMaskValue(65535,0x8002,22); 
			}//-8			
		}//DO

		private void Rb_PresenceMode_SET_Economy_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				//1 .. 0000 0000 0000 0001		comfort
				//4 .. 0000 0000 0000 0100		economy
				if (Rb_PresenceMode_SET_Economy.Checked) SetMaskValue(0x000FFFFF,0x8004,22); 
			}//-8		
		}//DO
		
		/// <summary>
		/// Day writes the same value as Comfort (0x8001), so both buttons produce identical slot 22
		/// contents.
		/// </summary>
		private void Rb_PresenceMode_SET_Day_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				//1 .. 0000 0000 0000 0001		comfort
				//4 .. 0000 0000 0000 0100		economy
				if (Rb_PresenceMode_SET_Day.Checked) SetMaskValue(65535,0x8001,22); 
			}//-8		
		}//DO
		
		/// <summary>
		/// Night writes the same value as Precomfort (0x8002).
		/// </summary>
		private void Rb_PresenceMode_SET_Night_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				//1 .. 0000 0000 0000 0001		comfort
				//4 .. 0000 0000 0000 0100		economy
				if (Rb_PresenceMode_SET_Night.Checked) SetMaskValue(65535,0x8002,22); 
			}//-8			
		}//DO
		
		/// <summary>
		/// Depression writes the same value as Economy (0x8004) under the full 16-bit mask.
		/// </summary>
		private void Rb_PresenceMode_SET_Depression_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				//1 .. 0000 0000 0000 0001		comfort
				//4 .. 0000 0000 0000 0100		economy
				if (Rb_PresenceMode_SET_Depression.Checked) SetMaskValue(65535,0x8004,22); 
			}//-8						
		}//DO

		/// <summary>
		/// Auto sets low bit 3 (0x8008) together with the shared 0x8000.
		/// </summary>
		private void Rb_PresenceMode_SET_Auto_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				//1 .. 0000 0000 0000 0001		comfort
				//4 .. 0000 0000 0000 0100		economy
				if (Rb_PresenceMode_SET_Auto.Checked) SetMaskValue(65535,0x8008,22); 
			}//-8						
		}//DO
		
		/// <summary>
		/// Party sets low bit 4 (0x8010) together with the shared 0x8000.
		/// </summary>
		private void Rb_PresenceMode_SET_Party_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				//1 .. 0000 0000 0000 0001		comfort
				//4 .. 0000 0000 0000 0100		economy
				if (Rb_PresenceMode_SET_Party.Checked) SetMaskValue(65535,0x8010,22); 
			}//-8					
		}//DO


		/// <summary>
		/// Each "allowed" check box owns one bit of slot 45. Checked writes the bit as 1 and
		/// unchecked writes it as 0, and the mask limits the write to that one bit. For example,
		/// Comfort's mask is 1, so checking it passes value 1 and unchecking passes 0.
		/// </summary>
		private void Chb_PresenceMode_Allowed_Comfort_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				if (Chb_PresenceMode_Allowed_Comfort.Checked) SetMaskValue(1,1,45); else SetMaskValue(1,0,45); 
			}//-8						
		}//DO

		/// <summary>
		/// Precomfort owns bit 1 of slot 45 (mask and value 2).
		/// </summary>
		private void Chb_PresenceMode_Allowed_Precomfort_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				if (Chb_PresenceMode_Allowed_Precomfort.Checked) SetMaskValue(2,0x002,45); else SetMaskValue(2,0,45); 
			}//-8						
		}//DO

		/// <summary>
		/// Economy owns bit 2 of slot 45 (mask and value 4).
		/// </summary>
		private void Chb_PresenceMode_Allowed_Economy_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				if (Chb_PresenceMode_Allowed_Economy.Checked) SetMaskValue(4,4,45); else SetMaskValue(4,0,45); 
			}//-8						
		}//DO

		/// <summary>
		/// Day uses bit 0 of slot 45, the same bit as Comfort, so toggling either box writes the
		/// same bit.
		/// </summary>
		private void Chb_PresenceMode_Allowed_Day_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				if (Chb_PresenceMode_Allowed_Day.Checked) SetMaskValue(1,1,45); else SetMaskValue(1,0,45); 
			}//-8						
		}//DO

		/// <summary>
		/// Night shares bit 1 of slot 45 with Precomfort.
		/// </summary>
		private void Chb_PresenceMode_Allowed_Night_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				if (Chb_PresenceMode_Allowed_Night.Checked) SetMaskValue(2,0x002,45); else SetMaskValue(2,0,45); 
			}//-8						
		}//DO

		/// <summary>
		/// Depression shares bit 2 of slot 45 with Economy.
		/// </summary>
		private void Chb_PresenceMode_Allowed_Depression_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				if (Chb_PresenceMode_Allowed_Depression.Checked) SetMaskValue(4,4,45); else SetMaskValue(4,0,45); 
			}//-8						
		}//DO

		/// <summary>
		/// Auto owns bit 3 of slot 45 (mask and value 8).
		/// </summary>
		private void Chb_PresenceMode_Allowed_Auto_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				if (Chb_PresenceMode_Allowed_Auto.Checked) SetMaskValue(8,8,45); else SetMaskValue(8,0,45); 
			}//-8						
		}//DO

		/// <summary>
		/// Party owns bit 4 of slot 45 (mask and value 16).
		/// </summary>
		private void Chb_PresenceMode_Allowed_Party_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				if (Chb_PresenceMode_Allowed_Party.Checked) SetMaskValue(16,0x010,45); else SetMaskValue(16,0,45); 
			}//-8						
		}//DO

		/// <summary>
		/// This one handler covers both presence-mode choices. Checking the Hotel button runs the
		/// first branch, and checking its sibling unchecks Hotel, which runs the else branch. Bit 0
		/// of slot 25 is inverted relative to the button: 0 means Hotel is checked and 1 means it
		/// is unchecked.
		/// </summary>
		private void Rb_ControllerSettings_PresenceMode_Hotel_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				if (Rb_ControllerSettings_PresenceMode_Hotel.Checked) 
				{
					SetMaskValue(1,0,25);
					// groupBox9 and groupBox10 are enabled opposite to each other, so only one of
					// the two groups is editable at a time.
					groupBox9.Enabled = true;
					groupBox10.Enabled = false;
				}
				else 
				{
					// Unchecking Hotel writes 1 to bit 0 and swaps which of the two group boxes is
					// enabled.
					SetMaskValue(1,1,25);
					groupBox10.Enabled = true;
					groupBox9.Enabled = false;
				}
			}//-8
		}
		
		/// <summary>
		/// Bit 1 of slot 25 follows this button: 2 when it is checked, 0 when it is not. The event
		/// also fires when the sibling button takes the check.
		/// </summary>
		private void Rb_ControllerSettings_TempCorr_Absolute_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				if (Rb_ControllerSettings_TempCorr_Absolute.Checked) SetMaskValue(2,2,25);
				else  SetMaskValue(2,0,25);
			}//-8
		}

		/// <summary>
		/// Bit 4 of slot 25 (value 16) follows this button's checked state.
		/// </summary>
		private void Rb_ControllerSettings_ValveExcercise_ON_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				if (Rb_ControllerSettings_ValveExcercise_ON.Checked)  SetMaskValue(16,16,25);
				else SetMaskValue(16,0,25);			
			}//-8
		}

		/// <summary>
		/// Bit 5 of slot 25 (value 32) follows the check box.
		/// </summary>
		private void Chb_ControllerSettings_Valvepolarity_NO_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				if (Chb_ControllerSettings_Valvepolarity_NO.Checked) SetMaskValue(32,32,25);
				else  SetMaskValue(32,0,25);
			}//-8
		}

		/// <summary>
		/// Bit 6 of slot 25 (value 64) follows this button.
		/// </summary>
		private void Rb_ControllerSettings_ResetTempCorrection_Enable_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				if (Rb_ControllerSettings_ResetTempCorrection_Enable.Checked)  SetMaskValue(64,64,25);
				else SetMaskValue(64,0,25);			
			}//-8
		}

		/// <summary>
		/// Bit 7 of slot 25 (value 128) follows the check box. Together with the handlers above,
		/// this fills bits 0, 1 and 4 to 7 of slot 25.
		/// </summary>
		private void Chb_ControllerSettings_RegulationType_PI_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				if (Chb_ControllerSettings_RegulationType_PI.Checked) SetMaskValue(128,128,25);
				else SetMaskValue(128,0,25);					
			}//-8
		}

		/// <summary>
		/// Slot 28 mixes single flags with a two-bit field. This box drives bit 4 (value 16).
		/// </summary>
		private void Chb_ControllerSettings_HeatOnly_Enable_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				if (Chb_ControllerSettings_HeatOnly_Enable.Checked) SetMaskValue(16,16,28);
				else  SetMaskValue(16,0,28);
			}//-8
		}

		/// <summary>
		/// Bit 5 of slot 28 (value 32) follows this check box.
		/// </summary>
		private void Chb_ControllerSettings_CoolOnly_Enable_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				if (Chb_ControllerSettings_CoolOnly_Enable.Checked) SetMaskValue(32,32,28);
				else  SetMaskValue(32,0,28);
			}//-8
		}

		/// <summary>
		/// Slot 40 holds four independent display flags in bits 0 to 3 (values 1, 2, 4 and 8), one
		/// per show-mode check box.
		/// </summary>
		private void Chb_ControllerSettings_Showmode_Temp_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				if (Chb_ControllerSettings_Showmode_Temp.Checked)  SetMaskValue(1,1,40);
				else SetMaskValue(1,0,40);			
			}//-8
		}

		private void Chb_ControllerSettings_Showmode_OutTemp_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				if (Chb_ControllerSettings_Showmode_OutTemp.Checked) SetMaskValue(2,2,40);
				else  SetMaskValue(2,0,40);
			}//-8
		}

		private void Chb_ControllerSettings_Showmode_Time_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				if (Chb_ControllerSettings_Showmode_Time.Checked)  SetMaskValue(4,4,40);
				else SetMaskValue(4,0,40);			
			}//-8
		}

		private void Chb_ControllerSettings_Showmode_RegTemp_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				if (Chb_ControllerSettings_Showmode_RegTemp.Checked) SetMaskValue(8,8,40);
				else  SetMaskValue(8,0,40);
			}//-8
		}

		/// <summary>
		/// Bits 0 and 1 of slot 28 form one two-bit field, written under mask 3. Internal writes 0,
		/// which clears both bits.
		/// </summary>
		private void Rb_ControllerSettings_RegulationConfig_Internal_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				if (Rb_ControllerSettings_RegulationConfig_Internal.Checked)  SetMaskValue(3,0,28);			
			}//-8		
		}

		private void Rb_ControllerSettings_RegulationConfig_External_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				// External writes 1 into the two-bit field, giving bits 1..0 = 01. Only the button
				// that becomes checked writes, so the field always ends up with the latest choice.
				if (Rb_ControllerSettings_RegulationConfig_External.Checked) SetMaskValue(3,1,28);				
			}//-8										
		}

		private void Rb_ControllerSettings_RegulationConfig_Average_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				// Average writes 2, giving bits 1..0 = 10.
				if (Rb_ControllerSettings_RegulationConfig_Average.Checked) SetMaskValue(3,2,28);									
			}//-8						
		}

		private void Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Enable_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				// Bit 2 of slot 28 (value 4) sits just above the two-bit regulation field and is
				// written separately.
				if (Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Enable.Checked) SetMaskValue(4,4,28);
				else  SetMaskValue(4,0,28);
			}//-8
		}

		/// <summary>
		/// The mode is chosen by exact text comparison and written to the whole low byte (mask 255)
		/// of slot 42: "None" gives 0, "Presence" gives 1 and "Fan mode" gives 2. Any other text
		/// writes nothing.
		/// </summary>
		private void CbQuickEditMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite) // zabranuje prepisovaniu, ak v ramci cyklound cytania treba zmenit checked
			{//-8
				if (Cb_ControllerSettings_QuickEditMode.Text=="None")  SetMaskValue(255,0,42);
				if (Cb_ControllerSettings_QuickEditMode.Text=="Presence")  SetMaskValue(255,1,42);
				if (Cb_ControllerSettings_QuickEditMode.Text=="Fan mode")  SetMaskValue(255,2,42);			
			}//-8
		}

		private void TbShowTime_Enter(object sender, System.EventArgs e)
		{
			// lastvalue is one field shared by every text box here. Each Enter handler overwrites
			// it, so it holds the text of whichever box was entered last.
			lastvalue = this.Tb_ControllerSettings_Showtime.Text;
		}

		/// <summary>
		/// Keys other than Return pass through without effect. Unlike the check-box handlers, this
		/// does not consult allowwrite.
		/// </summary>
		private void Tb_ControllerSettings_Showtime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try//1
			{//1
				if(e.KeyCode == Keys.Return)
				{//2			
					if ((System.Convert.ToDouble(this.Tb_ControllerSettings_Showtime.Text) <= 25.5) && (System.Convert.ToDouble(this.Tb_ControllerSettings_Showtime.Text) >= 0))
					{//3
						// The form's monitor is held while the value is written and lastvalue is
						// updated, so any other code that locks this form waits until both steps
						// finish.
						Monitor.Enter(this);
						// The time is kept in tenths. For example, 12.3 becomes 123. The largest
						// allowed value, 25.5, becomes 255, which just fits the byte mask 255.
						// Convert.ToUInt16 rounds, so 12.34 becomes 123.
						ushort var =(System.Convert.ToUInt16(((System.Convert.ToDouble(this.Tb_ControllerSettings_Showtime.Text))*10)));			
						// The value goes into the low byte of slot 41. Edit return time writes the
						// high byte of the same slot.
						SetMaskValue(255,var,41);
						// Recording the accepted text here means a later bad entry reverts to this
						// value, not to the text from when the box was entered.
						this.lastvalue = this.Tb_ControllerSettings_Showtime.Text;		
						Monitor.Exit(this);
					}//3
					else
					{//4
						// Numbers outside 0 to 25.5 are rejected with a message, and the box gets
						// its last accepted text back.
						string message = "Only number (0 -> 25,5)";string title = "Show time";MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result = MessageBox.Show(message, title, buttons);
						Tb_ControllerSettings_Showtime.Text = this.lastvalue;
					}//4
				}//2		
			}//1
			catch (System.Exception)//format zle
			{
				// The catch handles a FormatException from parsing, along with any other exception
				// raised in the try block. The same message and revert as the out-of-range case
				// apply.
				string message = "Only number (0 -> 25,5)";string title = "Show time";MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, title, buttons);
				Tb_ControllerSettings_Showtime.Text = this.lastvalue;
				
			 
			}
		
		
		}

		/// <summary>
		/// Leave repeats the Return logic on focus loss, so typing a value and tabbing away also
		/// writes it. Pressing Return and then leaving writes the same value twice.
		/// </summary>
		private void TbShowTime_Leave(object sender, System.EventArgs e)
		{
			try//1
			{//1				
				if ((System.Convert.ToDouble(this.Tb_ControllerSettings_Showtime.Text) <= 25.5) && (System.Convert.ToDouble(this.Tb_ControllerSettings_Showtime.Text) >= 0))
				{//3
					Monitor.Enter(this);
					ushort var =(System.Convert.ToUInt16(((System.Convert.ToDouble(this.Tb_ControllerSettings_Showtime.Text))*10)));			
					SetMaskValue(255,var,41);
					this.lastvalue = this.Tb_ControllerSettings_Showtime.Text;		
					Monitor.Exit(this);
				}//3
				else
				{//4
					string message = "Only number (0 -> 25,5)";string title = "Show time";MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result = MessageBox.Show(message, title, buttons);
					Tb_ControllerSettings_Showtime.Text = this.lastvalue;
				}//4		
			}//1
			catch (System.Exception)//format zle
			{
				string message = "Only number (0 -> 25,5)";string title = "Show time";MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, title, buttons);
				Tb_ControllerSettings_Showtime.Text = this.lastvalue;
				
			 
			}

		
		}

		private void TbLongPushTime_Enter(object sender, System.EventArgs e)
		{
			lastvalue = this.Tb_ControllerSettings_TbLongPushTime.Text;
		}

		/// <summary>
		/// Long push time is stored in tenths (0 to 25.5 becomes 0 to 255) in the low byte of slot
		/// 43.
		/// </summary>
		private void TbLongPushTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try//1
			{//1
				if(e.KeyCode == Keys.Return)
				{//2			
					if ((System.Convert.ToDouble(this.Tb_ControllerSettings_TbLongPushTime.Text) <= 25.5) && (System.Convert.ToDouble(this.Tb_ControllerSettings_TbLongPushTime.Text) >= 0))
					{//3
						Monitor.Enter(this);
						ushort var =(System.Convert.ToUInt16(((System.Convert.ToDouble(this.Tb_ControllerSettings_TbLongPushTime.Text))*10)));									
						SetMaskValue(255,var,43);
						this.lastvalue = this.Tb_ControllerSettings_TbLongPushTime.Text;		
						Monitor.Exit(this);
					}//3
					else
					{//4
						string message = "Only number (0 -> 25,5)";string title = "Long push time";MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result = MessageBox.Show(message, title, buttons);
						Tb_ControllerSettings_TbLongPushTime.Text = this.lastvalue;
					}//4		
				}//2		
			}//1
			catch (System.Exception)//format zle
			{
				string message = "Only number (0 -> 25,5)";string title = "Long push time";MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, title, buttons);
				Tb_ControllerSettings_TbLongPushTime.Text = this.lastvalue;			 
			}			
		}

		/// <summary>
		/// Focus-loss counterpart of the Return handler: it writes the low byte of slot 43 or
		/// reverts.
		/// </summary>
		private void TbLongPushTime_Leave(object sender, System.EventArgs e)
		{
			try//1
			{//1				
				if ((System.Convert.ToDouble(this.Tb_ControllerSettings_TbLongPushTime.Text) <= 25.5) && (System.Convert.ToDouble(this.Tb_ControllerSettings_TbLongPushTime.Text) >= 0))
				{//3
					Monitor.Enter(this);
					ushort var =(System.Convert.ToUInt16(((System.Convert.ToDouble(this.Tb_ControllerSettings_TbLongPushTime.Text))*10)));									
					SetMaskValue(255,var,43);
					this.lastvalue = this.Tb_ControllerSettings_TbLongPushTime.Text;		
					Monitor.Exit(this);
				}//3
				else
				{//4
					string message = "Only number (0 -> 25,5)";string title = "Long push time";MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result = MessageBox.Show(message, title, buttons);
					Tb_ControllerSettings_TbLongPushTime.Text = this.lastvalue;
				}//4		
			}//1
			catch (System.Exception)//format zle
			{
				string message = "Only number (0 -> 25,5)";string title = "Long push time";MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, title, buttons);
				Tb_ControllerSettings_TbLongPushTime.Text = this.lastvalue;			 
			}					
		}
		//TbSuperLongPushTime
		private void TbSuperLongPushTime_Enter(object sender, System.EventArgs e)
		{
			lastvalue = this.Tb_ControllerSettings_SuperLongPushTime.Text;
		}

		/// <summary>
		/// Super long push time shares slot 43 with long push time and occupies the high byte.
		/// </summary>
		private void TbSuperLongPushTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try//1
			{//1
				if(e.KeyCode == Keys.Return)
				{//2			
					if ((System.Convert.ToDouble(this.Tb_ControllerSettings_SuperLongPushTime.Text) <= 25.5) && (System.Convert.ToDouble(this.Tb_ControllerSettings_SuperLongPushTime.Text) >= 0))
					{//3
						Monitor.Enter(this);
						ushort var =(System.Convert.ToUInt16(((System.Convert.ToDouble(this.Tb_ControllerSettings_SuperLongPushTime.Text))*10)));			
						// Shifting left by 8 moves the tenths into the high byte. For example, 2.5
						// becomes 25, then 6400 (0x1900), which lands under mask 65280 (0xFF00)
						// without touching the long push byte.
						var = (ushort)(var<<8);
						SetMaskValue(65280,var,43);
						this.lastvalue = this.Tb_ControllerSettings_SuperLongPushTime.Text;		
						Monitor.Exit(this);
					}//3
					else
					{//4
						string message = "Only number (0 -> 25,5)";string title = "Super long push time";MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result = MessageBox.Show(message, title, buttons);
						Tb_ControllerSettings_SuperLongPushTime.Text = this.lastvalue;
					}//4		
				}//2		
			}//1
			catch (System.Exception)//format zle
			{
				string message = "Only number (0 -> 25,5)";string title = "Super long push time";MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, title, buttons);
				Tb_ControllerSettings_SuperLongPushTime.Text = this.lastvalue;
		}			
		}

		/// <summary>
		/// Same steps as the Return handler, but triggered on focus loss: validate, scale, shift to
		/// the high byte, write, or revert.
		/// </summary>
		private void TbSuperLongPushTime_Leave(object sender, System.EventArgs e)
		{
			try//1
			{//1				
				if ((System.Convert.ToDouble(this.Tb_ControllerSettings_SuperLongPushTime.Text) <= 25.5) && (System.Convert.ToDouble(this.Tb_ControllerSettings_SuperLongPushTime.Text) >= 0))
				{//3
					Monitor.Enter(this);
					ushort var =(System.Convert.ToUInt16(((System.Convert.ToDouble(this.Tb_ControllerSettings_SuperLongPushTime.Text))*10)));			
					var = (ushort)(var<<8);
					SetMaskValue(65280,var,43);
					this.lastvalue = this.Tb_ControllerSettings_SuperLongPushTime.Text;		
					Monitor.Exit(this);
				}//3
				else
				{//4
					string message = "Only number (0 -> 25,5)";string title = "Super long push time";MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result = MessageBox.Show(message, title, buttons);
					Tb_ControllerSettings_SuperLongPushTime.Text = this.lastvalue;
				}//4		
			}//1
			catch (System.Exception)//format zle
			{
				string message = "Only number (0 -> 25,5)";string title = "Super long push time";MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, title, buttons);
				Tb_ControllerSettings_SuperLongPushTime.Text = this.lastvalue;
			}
		}

		private void Tb_ControllerSettings_Pband_Enter(object sender, System.EventArgs e)
		{
			// Saves the P band text so an invalid edit can be rolled back.
			lastvalue = Tb_ControllerSettings_Pband.Text;
		}

		/// <summary>
		/// The P band uses all 16 bits of slot 26 in tenths. 6553.5 times 10 gives 65535, the
		/// 16-bit maximum, and 150.5 gives 1505.
		/// </summary>
		private void TbPband_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try//1
			{//1
				if(e.KeyCode == Keys.Return)
				{//2			
					if ((System.Convert.ToDouble(this.Tb_ControllerSettings_Pband.Text) <= 6553.5) && (System.Convert.ToDouble(this.Tb_ControllerSettings_Pband.Text) >= 0))
					{//3
						Monitor.Enter(this);
						// A long holds the scaled value. Convert.ToInt64 rounds to the nearest
						// whole tenth.
						long var =(System.Convert.ToInt64(((System.Convert.ToDouble(this.Tb_ControllerSettings_Pband.Text))*10)));						
						SetMaskValue(65535,var,26);
						this.lastvalue = this.Tb_ControllerSettings_Pband.Text;		
						Monitor.Exit(this);
					}//3
					else
					{//4
						string message = "Only number (0 -> 6553,5)";string title = "P band";MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result = MessageBox.Show(message, title, buttons);
						Tb_ControllerSettings_Pband.Text = this.lastvalue;
					}//4		
				}//2		
			}//1
			catch (System.Exception)//format zle
			{
				string message = "Only number (0 -> 65535)";string title = "P band";MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, title, buttons);
				Tb_ControllerSettings_Pband.Text = this.lastvalue;		 
			}							
		}

		/// <summary>
		/// Focus-loss counterpart: validates 0 to 6553.5, scales by 10 and writes slot 26, or
		/// reverts.
		/// </summary>
		private void TbPband_Leave(object sender, System.EventArgs e)
		{
			try//1
			{//1				
				if ((System.Convert.ToDouble(this.Tb_ControllerSettings_Pband.Text) <= 6553.5) && (System.Convert.ToDouble(this.Tb_ControllerSettings_Pband.Text) >= 0))
				{//3
					Monitor.Enter(this);
					long var =(System.Convert.ToInt64(((System.Convert.ToDouble(this.Tb_ControllerSettings_Pband.Text))*10)));															
					SetMaskValue(65535,var,26);
					this.lastvalue = this.Tb_ControllerSettings_Pband.Text;		
					Monitor.Exit(this);
				}//3
				else
				{//4
					string message = "Only number (0 -> 6553,5)";string title = "P band";MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result = MessageBox.Show(message, title, buttons);
					Tb_ControllerSettings_Pband.Text = this.lastvalue;
				}//4		
			}//1
			catch (System.Exception)//format zle
			{
				string message = "Only number (0 -> 65535)";string title = "P band";MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, title, buttons);
				Tb_ControllerSettings_Pband.Text = this.lastvalue;		 
			}					
		}

		private void TbIconst_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try//1
			{//1
				if(e.KeyCode == Keys.Return)
				{//2			
					if ((System.Convert.ToDouble(this.Tb_ControllerSettings_Iconst.Text) <= 65535) && (System.Convert.ToDouble(this.Tb_ControllerSettings_Iconst.Text) >= 0))
					{//3
						Monitor.Enter(this);
						// A fractional entry is rounded by Convert.ToInt64 with ties going to the
						// even number: 12.5 gives 12 and 13.5 gives 14.
						long var =(System.Convert.ToInt64((System.Convert.ToDouble(this.Tb_ControllerSettings_Iconst.Text))));																	
						SetMaskValue(0xFFFF,var,27);
						this.lastvalue = this.Tb_ControllerSettings_Iconst.Text;		
						Monitor.Exit(this);
					}//3
					else
					{//4
						string message = "Only number (0 -> 65535)";string title = "I const";MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result = MessageBox.Show(message, title, buttons);
						Tb_ControllerSettings_Iconst.Text = this.lastvalue;
					}//4		
				}//2		
			}//1
			catch (System.Exception)//format zle
			{
				string message = "Only number (0 -> 65535)";string title = "I const";MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, title, buttons);
				Tb_ControllerSettings_Iconst.Text = this.lastvalue;		 
			}							
		}

		/// <summary>
		/// Runs on focus loss and applies the same range check and write to slot 27 as the Return
		/// handler.
		/// </summary>
		private void TbIconst_Leave(object sender, System.EventArgs e)
		{
			try//1
			{//1				
				if ((System.Convert.ToDouble(this.Tb_ControllerSettings_Iconst.Text) <= 65535) && (System.Convert.ToDouble(this.Tb_ControllerSettings_Iconst.Text) >= 0))
				{//3
					Monitor.Enter(this);
					long var =(System.Convert.ToInt64((System.Convert.ToDouble(this.Tb_ControllerSettings_Iconst.Text))));																	
					SetMaskValue(0xFFFF,var,27);																	
					this.lastvalue = this.Tb_ControllerSettings_Iconst.Text;		
					Monitor.Exit(this);
				}//3
				else
				{//4
					string message = "Only number (0 -> 65535)";string title = "I const";MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result = MessageBox.Show(message, title, buttons);
					Tb_ControllerSettings_Iconst.Text = this.lastvalue;
				}//4		
			}//1
			catch (System.Exception)//format zle
			{
				string message = "Only number (0 -> 65535)";string title = "I const";MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, title, buttons);
				Tb_ControllerSettings_Iconst.Text = this.lastvalue;		 
			}				
		}

		private void TbIconst_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_Iconst.Text;
		}

		
		/// <summary>
		/// Time schedule step is a whole number from 0 to 255, stored unscaled in the high byte of
		/// slot 38.
		/// </summary>
		private void TbTimeSchedStep_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try//1
			{//1
				if(e.KeyCode == Keys.Return)
				{//2			
					if ((System.Convert.ToDouble(this.Tb_ControllerSettings_TimeSchedStep.Text) <= 255) && (System.Convert.ToDouble(this.Tb_ControllerSettings_TimeSchedStep.Text) >= 0))
					{//3
						Monitor.Enter(this);
						ushort var =(System.Convert.ToUInt16((System.Convert.ToDouble(this.Tb_ControllerSettings_TimeSchedStep.Text))));
						// The shift places the value under mask 0xFF00. For example, 15 becomes
						// 3840 (0x0F00).
						var = (ushort)(var<<8);
						SetMaskValue(0xFF00,var,38);
						this.lastvalue = this.Tb_ControllerSettings_TimeSchedStep.Text;		
						Monitor.Exit(this);
					}//3
					else
					{//4
						string message = "Only number (0 -> 255)";string title = "Time sched. step";MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result = MessageBox.Show(message, title, buttons);
						Tb_ControllerSettings_TimeSchedStep.Text = this.lastvalue;
					}//4		
				}//2		
			}//1
			catch (System.Exception)//format zle
			{
				string message = "Only number (0 -> 255)";string title = "Time sched. step";MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, title, buttons);
				Tb_ControllerSettings_TimeSchedStep.Text = this.lastvalue;
		}			
	}

		/// <summary>
		/// Focus-loss version: validates 0 to 255, shifts into the high byte of slot 38, or
		/// reverts.
		/// </summary>
		private void TbTimeSchedStep_Leave(object sender, System.EventArgs e)
		{
			try//1
			{//1				
				if ((System.Convert.ToDouble(this.Tb_ControllerSettings_TimeSchedStep.Text) <= 255) && (System.Convert.ToDouble(this.Tb_ControllerSettings_TimeSchedStep.Text) >= 0))
				{//3
					Monitor.Enter(this);
					ushort var =(System.Convert.ToUInt16((System.Convert.ToDouble(this.Tb_ControllerSettings_TimeSchedStep.Text))));
					var = (ushort)(var<<8);
					SetMaskValue(0xFF00,var,38);
					this.lastvalue = this.Tb_ControllerSettings_TimeSchedStep.Text;		
					Monitor.Exit(this);
				}//3
				else
				{//4
					string message = "Only number (0 -> 255)";string title = "Time sched. step";MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result = MessageBox.Show(message, title, buttons);
					Tb_ControllerSettings_TimeSchedStep.Text = this.lastvalue;
				}//4		
			}//1
			catch (System.Exception)//format zle
			{
				string message = "Only number (0 -> 255)";string title = "Time sched. step";MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, title, buttons);
				Tb_ControllerSettings_TimeSchedStep.Text = this.lastvalue;
		}			
	}
		

		private void TbTimeSchedStep_Enter(object sender, System.EventArgs e)
		{
			// Saves the step text so the error paths can restore it.
			lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
		}

		/// <summary>
		/// Edit return time fills the high byte of slot 41, the slot whose low byte holds show
		/// time. It is a whole number from 0 to 255 with no scaling.
		/// </summary>
		private void TbEditReturnTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try//1
			{//1
				if(e.KeyCode == Keys.Return)
				{//2			
					if ((System.Convert.ToDouble(this.Tb_ControllerSettings_EditReturnTime.Text) <= 255) && (System.Convert.ToDouble(this.Tb_ControllerSettings_EditReturnTime.Text) >= 0))
					{//3
						Monitor.Enter(this);
						ushort var =(System.Convert.ToUInt16((System.Convert.ToDouble(this.Tb_ControllerSettings_EditReturnTime.Text))));
						// For example, 30 becomes 7680 (0x1E00) after the shift, so the write
						// under mask 0xFF00 leaves the show-time byte alone.
						var = (ushort)(var<<8);
						SetMaskValue(0xFF00,var,41);
						this.lastvalue = this.Tb_ControllerSettings_EditReturnTime.Text;		
						Monitor.Exit(this);
					}//3
					else
					{//4
						string message = "Only number (0 -> 255)";string title = "Edit return time";MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result = MessageBox.Show(message, title, buttons);
						Tb_ControllerSettings_EditReturnTime.Text = this.lastvalue;
					}//4		
				}//2		
			}//1
			catch (System.Exception)//format zle
			{
				// Parse failures are reported with the same 0 to 255 message, and the box reverts
				// to the last accepted text.
				string message = "Only number (0 -> 255)";string title = "Edit return time";MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, title, buttons);
				Tb_ControllerSettings_EditReturnTime.Text = this.lastvalue;
			}						
		}
	}
}
