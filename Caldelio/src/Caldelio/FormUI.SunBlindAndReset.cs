/*
 * Turns form input into writes on numbered device items through SetMaskValue, which takes a bit
 * mask, a value already shifted into that mask, and an item number. Each numeric text box has
 * three handlers. Enter saves its text in the shared lastvalue field. KeyDown (on Return only) and
 * Leave parse, range-check, scale and write the value, or show a message and put the saved text
 * back. Items 202 and 203 each hold two byte-wide settings, written with masks 65280 and 255 so
 * one does not overwrite the other. Radio buttons and check boxes set single bits or small fields,
 * most only while allowwrite is true, and reset() pauses ReadingTimer while it requests a reset
 * and polls a status bit.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using ESG.RcWare.SCADA.Runtime.Shared.Data;

namespace Caldelio
{
	public partial class FormUI : Form
	{
		/// <summary>
		/// Writes only when Return is pressed. The same check and write also run on Leave, so
		/// confirming with Return and then leaving the box sends the value twice.
		/// </summary>
		private void TbSBSwitchShortTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try{
				
				if (e.KeyCode == Keys.Return)
				{
					if ( (Convert.ToDouble(Tb_SB_SwitchShortTime.Text) <= (double)((double)255/(double)(10 )) ) 
					     ^ 
					     (Convert.ToDouble(Tb_SB_SwitchShortTime.Text) <= -(double)((double)1/(double)(10 )))) 
					{
						// Held while shortvalue is built and sent and lastvalue is updated.
						Monitor.Enter(this);
						
						// Seconds become tenths, rounded to the nearest integer by
						// Convert.ToInt64, then moved into the high byte. For example 2.5 becomes
						// 25, then 25 << 8 = 6400.
						shortvalue = (ushort)((Convert.ToInt64(Convert.ToDouble(Tb_SB_SwitchShortTime.Text)*10))<<8);						
						// Mask 65280 (0xFF00) limits the write to the high byte of item 202, so
						// the whole-position time in its low byte is left as it was.
						SetMaskValue(65280, shortvalue ,202);
						
						// Becomes the text restored if a later entry is rejected.
						lastvalue = Tb_SB_SwitchShortTime.Text;	
						Monitor.Exit(this);
					}
					else
					{
						// Out-of-range input is refused with a message, and the box goes back to
						// the text saved on Enter or after the last accepted write.
						string message = "Only number (0 -> 25,5)";
						string caption = "Only number (0 -> 25,5)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						
						result = MessageBox.Show(message,caption,buttons);
						
						Tb_SB_SwitchShortTime.Text = lastvalue;
					}
				}
			}
			catch(Exception)
			{
				string message = "Only number (0 -> 25,5)";
				string caption = "Only number (0 -> 25,5)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
						
				result = MessageBox.Show(message,caption,buttons);
				
				Tb_SB_SwitchShortTime.Text = lastvalue;
			}
		}
		/// <summary>
		/// Saves the text on focus so a rejected entry can be undone. lastvalue is one field shared
		/// by every box in this file, so it holds the text of whichever box was focused or accepted
		/// last.
		/// </summary>
		void TbSBSwitchShortTime_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_SB_SwitchShortTime.Text;
		}
		/// <summary>
		/// Same check, scaling and write as the KeyDown handler, but run on every focus loss with
		/// no key test.
		/// </summary>
		void TbSBSwitchShortTime_Leave(object sender, System.EventArgs e)
		{
			try{
				
				if ( (Convert.ToDouble(Tb_SB_SwitchShortTime.Text) <= (double)((double)255/(double)(10 )) ) 
				     ^ 
				     (Convert.ToDouble(Tb_SB_SwitchShortTime.Text) <= -(double)((double)1/(double)(10 ))) ) 
				{
					Monitor.Enter(this);
					
					shortvalue = (ushort)((Convert.ToInt64(Convert.ToDouble(Tb_SB_SwitchShortTime.Text)*10))<<8);
					
					SetMaskValue(65280, shortvalue ,202);

					lastvalue = Tb_SB_SwitchShortTime.Text;					
					Monitor.Exit(this);
				}
				else
				{
					string message = "Only number (0 -> 25,5)";
					string caption = "Only number (0 -> 25,5)";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
						
					result = MessageBox.Show(message,caption,buttons);
					
					Tb_SB_SwitchShortTime.Text = lastvalue;
				}
			}
			catch(Exception)
			{
				string message = "Only number (0 -> 25,5)";
				string caption = "Only number (0 -> 25,5)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;				
				result = MessageBox.Show(message,caption,buttons);
				
				Tb_SB_SwitchShortTime.Text = lastvalue;
			}
		}
		

		
		/// <summary>
		/// Whole-position time is written as a whole number into the low byte of item 202.
		/// </summary>
		private void TbSBWholePositionTime_KeyDown(object sender, KeyEventArgs e)
		{
			try{
				
				if (e.KeyCode == Keys.Return)
				{
					// Accepts -0.1 < v <= 255 by the same XOR pattern. The divisor 1 keeps the
					// upper bound at 255 itself.
					if ( (Convert.ToDouble(Tb_SB_WholePositionTime.Text) <= (double)((double)255/(double)(1 ))) 
					     ^ 
					     (Convert.ToDouble(Tb_SB_WholePositionTime.Text) <= -(double)((double)1/(double)(10 )))) 
					{
						Monitor.Enter(this);
						
						// Convert.ToInt64 on the string accepts only integer text, so 12.5 passes
						// the range check but throws here and is rejected through the catch. A
						// value such as 200 is sent as 200, with no shift.
						shortvalue = (ushort)Convert.ToInt64(Tb_SB_WholePositionTime.Text);
						
						// Mask 255 (0x00FF) leaves the high byte, the switch short time,
						// unchanged.
						SetMaskValue(255, shortvalue ,202);
						
						lastvalue = Tb_SB_WholePositionTime.Text;	
						Monitor.Exit(this);
					}
					else
					{
						string message = "Only number (0 -> 255)";
						string caption = "Only number (0 -> 255)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						
						result = MessageBox.Show(message,caption,buttons);
						
						Tb_SB_WholePositionTime.Text = lastvalue;
					}
				}
			}
			catch(Exception)
			{
				string message = "Only number (0 -> 255)";
				string caption = "Only number (0 -> 255)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
						
				result = MessageBox.Show(message,caption,buttons);
				
				Tb_SB_WholePositionTime.Text = lastvalue;
			}
		}
		/// <summary>
		/// Leave counterpart of the whole-position handler, with the same range, integer-only parse
		/// and low-byte write.
		/// </summary>
		void TbSBWholePositionTime_Leave(object sender, System.EventArgs e)
		{
			try{
				
				if ( (Convert.ToDouble(Tb_SB_WholePositionTime.Text) <= (double)((double)255/(double)(1 ))) 
				     ^ 
				     (Convert.ToDouble(Tb_SB_WholePositionTime.Text) <= -(double)((double)1/(double)(10 )))) 
				{
					Monitor.Enter(this);
					
					shortvalue = (ushort)Convert.ToInt64(Tb_SB_WholePositionTime.Text);
					
					SetMaskValue(255, shortvalue ,202);
					
					lastvalue = Tb_SB_WholePositionTime.Text;	
					Monitor.Exit(this);
				}
				else
				{
					string message = "Only number (0 -> 255)";
					string caption = "Only number (0 -> 255)";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
						
					result = MessageBox.Show(message,caption,buttons);
					
					Tb_SB_WholePositionTime.Text = lastvalue;
				}
			}
			catch(Exception)
			{
				string message = "Only number (0 -> 255)";
				string caption = "Only number (0 -> 255)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				
				result = MessageBox.Show(message,caption,buttons);
				
				Tb_SB_WholePositionTime.Text = lastvalue;
			}
		}
		void TbSBWholePositionTime_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_SB_WholePositionTime.Text;
		}

		/// <summary>
		/// Move short time is kept in tenths in the low byte of item 203.
		/// </summary>
		void TbSBMoveShortTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try{
				
				if (e.KeyCode == Keys.Return)
				{
					if ( (Convert.ToDouble(Tb_SB_MoveShortTime.Text) <= (double)((double)255/(double)(10 ))) 
					     ^ 
					     (Convert.ToDouble(Tb_SB_MoveShortTime.Text) <= -(double)((double)1/(double)(10 )))) 
					{
						Monitor.Enter(this);

						// No shift here: 1.7 becomes 17, written under mask 255 so the waiting
						// time in the high byte of 203 stays.
						shortvalue = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_SB_MoveShortTime.Text)*10));
						SetMaskValue(255, shortvalue ,203);

						lastvalue = Tb_SB_MoveShortTime.Text;	
						Monitor.Exit(this);
					}
					else
					{
						string message = "Only number (0 -> 25,5)";
						string caption = "Only number (0 -> 25,5)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						
						result = MessageBox.Show(message,caption,buttons);
						
						Tb_SB_MoveShortTime.Text = lastvalue;
					}
				}
			}
			catch(Exception)
			{
				string message = "Only number (0 -> 25,5)";
				string caption = "Only number (0 -> 25,5)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
						
				result = MessageBox.Show(message,caption,buttons);
				
				Tb_SB_MoveShortTime.Text = lastvalue;
			}
		}
		/// <summary>
		/// Leave counterpart of the move-short-time handler, with the same range and low-byte
		/// write.
		/// </summary>
		void TbSBMoveShortTime_Leave(object sender, System.EventArgs e)
		{
			try{
				
				if ( (Convert.ToDouble(Tb_SB_MoveShortTime.Text) <= (double)((double)255/(double)(10 ))) 
				     ^ 
				     (Convert.ToDouble(Tb_SB_MoveShortTime.Text) <= -(double)((double)1/(double)(10 )))) 
				{
					Monitor.Enter(this);

					shortvalue = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_SB_MoveShortTime.Text)*10));
					SetMaskValue(255, shortvalue ,203);

					lastvalue = Tb_SB_MoveShortTime.Text;	
					Monitor.Exit(this);
				}
				else
				{
					string message = "Only number (0 -> 25,5)";
					string caption = "Only number (0 -> 25,5)";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
						
					result = MessageBox.Show(message,caption,buttons);
					
					Tb_SB_MoveShortTime.Text = lastvalue;
				}
			}
			catch(Exception)
			{
				string message = "Only number (0 -> 25,5)";
				string caption = "Only number (0 -> 25,5)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				
				result = MessageBox.Show(message,caption,buttons);
				
				Tb_SB_MoveShortTime.Text = lastvalue;
			}
		}
		void TbSBMoveShortTime_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_SB_MoveShortTime.Text;
		}
		
		/// <summary>
		/// Waiting time goes into the high byte of item 203 as tenths, with a higher lower bound
		/// than the other fields.
		/// </summary>
		private void TbSBWaitingTimeUpDown_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try{
				
				if (e.KeyCode == Keys.Return)
				{
					// Here the lower bound is 5.9 and not -0.1, so the accepted range is 5.9 < v
					// <= 25.5, the most that fits in one byte as tenths. That means 6 passes and 5.9 is rejected.
					if ( (Convert.ToDouble(Tb_SB_WaitingTimeUpDown.Text) <= 
					      (double)((double)255/(double)(10 ))) 
					     ^ 
					     (Convert.ToDouble(Tb_SB_WaitingTimeUpDown.Text) <= (double)((double)59/(double)(10 )))) 
					{
						Monitor.Enter(this);

						// Same tenths-then-shift encoding as the switch short time. For example
						// 6.0 becomes 60, then 60 << 8 = 15360.
						shortvalue = (ushort)((Convert.ToInt64(Convert.ToDouble(Tb_SB_WaitingTimeUpDown.Text)*10))<<8);
						SetMaskValue(65280, shortvalue ,203);
						
						lastvalue = Tb_SB_WaitingTimeUpDown.Text;	
						Monitor.Exit(this);
					}
					else
					{
						// Shown for values at or below 5.9 or above 25.5.
						string message = "Only number (6 -> 25,5)";
						string caption = "Only number (6 -> 25,5)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						
						result = MessageBox.Show(message,caption,buttons);
						
						Tb_SB_WaitingTimeUpDown.Text = lastvalue;
					}
				}
			}
			catch(Exception)
			{
				string message = "Only number (6 -> 25,5)";
				string caption = "Only number (6 -> 25,5)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				
				result = MessageBox.Show(message,caption,buttons);
				
				Tb_SB_WaitingTimeUpDown.Text = lastvalue;
			}
		}
		/// <summary>
		/// Leave counterpart of the waiting-time handler, with the same 5.9 lower bound and
		/// high-byte write.
		/// </summary>
		void TbSBWaitingTimeUpDown_Leave(object sender, System.EventArgs e)
		{
			try{
				
				if ( (Convert.ToDouble(Tb_SB_WaitingTimeUpDown.Text) <= 
				      (double)((double)255/(double)(10 ))) 
				     ^ 
				     (Convert.ToDouble(Tb_SB_WaitingTimeUpDown.Text) <= (double)((double)59/(double)(10 )))) 
				{
					Monitor.Enter(this);

					shortvalue = (ushort)((Convert.ToInt64(Convert.ToDouble(Tb_SB_WaitingTimeUpDown.Text)*10))<<8);
					SetMaskValue(65280, shortvalue ,203);
					
					lastvalue = Tb_SB_WaitingTimeUpDown.Text;	
					Monitor.Exit(this);
				}
				else
				{
					string message = "Only number (6 -> 25,5)";
					string caption = "Only number (6 -> 25,5)";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
					
					result = MessageBox.Show(message,caption,buttons);
					
					Tb_SB_WaitingTimeUpDown.Text = lastvalue;
				}
			}
			catch(Exception)
			{
				string message = "Only number (6 -> 25,5)";
				string caption = "Only number (6 -> 25,5)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				
				result = MessageBox.Show(message,caption,buttons);
				
				Tb_SB_WaitingTimeUpDown.Text = lastvalue;
			}
		}
		void TbSBWaitingTimeUpDown_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_SB_WaitingTimeUpDown.Text;
		}

		/// <summary>
		/// Position command is a number from 0 to 100 in the high byte of item 200. Bit 0 of the
		/// same item is the flag written by ChbSBManualControl_CheckedChanged.
		/// </summary>
		private void TbSBPositionCommand_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try{
				
				if (e.KeyCode == Keys.Return)
				{
					// Accepts -0.1 < v <= 100. Fractions are allowed and rounded, so 42.6 is sent
					// as 43.
					if ( (Convert.ToDouble(Tb_SB_PositionCommand.Text) <= 
					      (double)((double)100/(double)(1 ))) 
					     ^ 
					     (Convert.ToDouble(Tb_SB_PositionCommand.Text) <= -(double)((double)1/(double)(10 )))) 
					{
						Monitor.Enter(this);

						// Unlike the time fields there is no scaling by 10: 43 << 8 = 11008,
						// written under mask 65280.
						shortvalue = (ushort)((Convert.ToInt64(Convert.ToDouble(Tb_SB_PositionCommand.Text)))<<8);
						SetMaskValue(65280, shortvalue ,200);
						
						lastvalue = Tb_SB_PositionCommand.Text;	
						Monitor.Exit(this);
					}
					else
					{
						string message = "Only number (0 -> 100)";
						string caption = "Only number (0 -> 100)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						
						result = MessageBox.Show(message,caption,buttons);
						
						Tb_SB_PositionCommand.Text = lastvalue;
					}
				}
			}
			catch(Exception)
			{
				string message = "Only number (0 -> 100)";
				string caption = "Only number (0 -> 100)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				
				result = MessageBox.Show(message,caption,buttons);
				
				Tb_SB_PositionCommand.Text = lastvalue;
			}
		}
		/// <summary>
		/// Leave counterpart of the position-command handler, with the same range and high-byte
		/// write.
		/// </summary>
		void TbSBPositionCommand_Leave(object sender, System.EventArgs e)
		{
			try{
				
				if ( (Convert.ToDouble(Tb_SB_PositionCommand.Text) <= 
				      (double)((double)100/(double)(1 ))) 
				     ^ 
				     (Convert.ToDouble(Tb_SB_PositionCommand.Text) <= -(double)((double)1/(double)(10 )))) 
				{
					Monitor.Enter(this);

					shortvalue = (ushort)((Convert.ToInt64(Convert.ToDouble(Tb_SB_PositionCommand.Text)))<<8);
					SetMaskValue(65280, shortvalue ,200);
					
					lastvalue = Tb_SB_PositionCommand.Text;	
					Monitor.Exit(this);
				}
				else
				{
					string message = "Only number (0 -> 100)";
					string caption = "Only number (0 -> 100)";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
					
					result = MessageBox.Show(message,caption,buttons);
					
					Tb_SB_PositionCommand.Text = lastvalue;
				}
			}
			catch(Exception)
			{
				string message = "Only number (0 -> 100)";
				string caption = "Only number (0 -> 100)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				
				result = MessageBox.Show(message,caption,buttons);
				
				Tb_SB_PositionCommand.Text = lastvalue;
			}
		}
		void TbSBPositionCommand_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_SB_PositionCommand.Text;
		}

		
		/// <summary>
		/// Writes the low nibble (mask 15) of item 201 as 0, 1 or 2, depending on which of the
		/// three radio buttons is checked. It reads all three buttons rather than the sender, and
		/// does nothing while allowwrite is false.
		/// </summary>
		private void RbSBNone_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				
				if (Rb_SB_None.Checked) 
				{
					SetMaskValue(15, 0 ,201);
				}
				if (Rb_SB_Up.Checked) 
				{
					SetMaskValue(15, 1 ,201);
				}
				if (Rb_SB_Down.Checked) 
				{
					SetMaskValue(15, 2 ,201);
				}
			}
		}
		/// <summary>
		/// Sets or clears bit 0 of item 200 without checking allowwrite, so it writes on every
		/// change of the box, including changes made from code.
		/// </summary>
		void ChbSBManualControl_CheckedChanged(object sender, System.EventArgs e)
		{
			if (Chb_SB_ManualControl.Checked) 
			{
				SetMaskValue(1 , 1 ,200);
			}
			else
			{
				SetMaskValue(1 , 0 ,200);
			}
		}
		
		/// <summary>
		/// Bits 2 and 3 of item 22 select the mode. This choice sets bit 2 and clears bit 3 in two
		/// separate writes.
		/// </summary>
		private void Rb_TPG_Presence_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_TPG_Presence.Checked) 
				{
					SetMaskValue(4 , 4 ,22);
					SetMaskValue(8 , 0 ,22);
				}
			}
		}
		/// <summary>
		/// The opposite pair to the previous handler: bit 2 cleared, bit 3 set.
		/// </summary>
		void Rb_TPG_DayNight_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_TPG_DayNight.Checked) 
				{
					SetMaskValue(4 , 0 ,22);
					SetMaskValue(8 , 8 ,22);
				}
			}
		}
		/// <summary>
		/// Sets both bits at once with mask 12 and value 12. Only the newly checked button writes,
		/// because each handler tests its own Checked state.
		/// </summary>
		void Rb_TPG_Analog_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_TPG_Analog.Checked) 
				{
					SetMaskValue(12 , 12 ,22);
				}
			}
		}
		
		void BtWriteAllToEeprom_Click(object sender, EventArgs e)
		{
			writealltoeeprom();
		}

		/// <summary>
		/// Bit 4 (value 16) of the item named by the settings field is set when checked and cleared
		/// otherwise, only while allowwrite is true.
		/// </summary>
		void Chb_Settings_WriteProtect_Enable_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_Settings_WriteProtect_Enable.Checked) 
				{
					SetMaskValue(16,16 ,settings);
				}
				else
				{
					SetMaskValue(16,0 ,settings);
				}
			}
		}
		void sWResetToolStripMenuItem_Click(object sender, EventArgs e)
		{
			reset();
		}

		/// <summary>
		/// Requests a reset and waits for the status to confirm it, trying up to three times about
		/// 100 ms apart.
		/// </summary>
		private void reset()
		{
			// Stops the timed reads so they do not run between the reset request and the status
			// polling below.
			ReadingTimer.Enabled = false;
			
			// Sets bit 1 of item 2, which is the request itself.
			SetMaskValue(2,2 ,2);	
			
			for (int i = 0 ; i < 3 ; i++) 
			{
				// Each pass calls CreateAndRegisterVariables100(2,1) and refreshes mStatusItem
				// through the driver, then reads the first entry of m100Variables as a raw Int64
				// input.
				CreateAndRegisterVariables100(2,1);
				mDriver.UpdateItem(mStatusItem);
				longvalue = (m100Variables[0]).GetInt64(ValueSelection.Input, out attributes, ValueTransformation.None);

				// Bit 13 (2^13 = 8192) set means the reset is confirmed. For example 8192 or 8193
				// passes and 4096 does not.
				if ((longvalue & ((long)Math.Pow(2,13))) > 0 ) 
				{
					// On success writes 1 to item 1001, shows the result and turns the timer back
					// on before returning.
					SetValue(1,1001);
					
					string message = "Reset OK!";
					string caption = "Reset";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
	
					result = MessageBox.Show(message,caption,buttons);
					
					ReadingTimer.Enabled = true;
					return;
				}
				// Sleeps on the calling thread, which for a menu click is the UI thread, so the
				// form does not respond for up to about 300 ms in total.
				Thread.Sleep(100);
			}
			
			// Reached only when bit 13 stayed clear on all three reads. The timer is turned back
			// on in this case too.
			string message1 = "Reset error!";
			string caption1 = "Reset error!";
			MessageBoxButtons buttons1 = MessageBoxButtons.OK;
			DialogResult result1;
					
			result1 = MessageBox.Show(message1,caption1,buttons1);

			ReadingTimer.Enabled = true;
			
		}

		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose, not from a finalizer,
			// and base.Dispose runs either way.
			if (disposing) 
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
