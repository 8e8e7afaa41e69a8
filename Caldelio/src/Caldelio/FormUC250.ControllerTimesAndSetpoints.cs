/*
 * Validates settings typed into text boxes on the form and writes them as 16-bit register values.
 * Most settings have three handlers. An Enter handler saves the box's text in the shared lastvalue
 * field. A KeyDown handler acts only on the Enter key. A Leave handler repeats the same check when
 * focus moves away. An accepted value is parsed as a double, range-checked, scaled to an integer
 * and handed to SetMaskValue with a mask and a register number while the form is locked, then
 * becomes the new lastvalue. Text out of range or not a number brings up a message box, and the
 * box gets lastvalue back.
 */
namespace Caldelio
{
	using System;
	using System.Threading;
	using System.Windows.Forms;


	public partial class FormUC250 : System.Windows.Forms.Form
	{

		/// <summary>
		/// Commits the super long push time, counted in tenths, to the high byte of register 43
		/// with mask 0xff00. For example, 12.3 becomes 123, and shifting by 8 gives 0x7B00 (31488).
		/// </summary>
		private void Tb_ControllerSettings_SuperLongPushTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				// KeyDown fires for every key, so digits and edits pass straight through and only
				// Enter triggers the check and the write.
				if (e.KeyCode == Keys.Enter)
				{
					// The 0 to 25.5 limit keeps the tenths count inside one byte, since 25.5 × 10
					// = 255, the largest value that still fits in the high byte after the shift.
					if (Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) <= 25.5 && Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) >= 0) 
					{	
						// Locking on the form object puts the register write and the lastvalue
						// update in one critical section with any other code that locks the same
						// form.
						Monitor.Enter(this);
							// Convert.ToInt64 rounds the scaled double to the nearest whole number
							// rather than cutting it off, so 2.46 gives 25, not 24. The shift then
							// moves the byte into bits 8 to 15.
							ushort db = (ushort)(Convert.ToInt64((Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) * 10.0))<<8);
							this.SetMaskValue(0xff00, db, 43);
							// Storing the accepted text means a later rejected entry rolls back to
							// this committed value, not to the text the box had when focus
							// arrived.
							this.lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
						Monitor.Exit(this);
					} 
					else 
					{
						string message = "Only number (0 -> 25,5)";
						string caption = "Super long push time";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						result = MessageBox.Show( message, caption, buttons);
						Tb_ControllerSettings_SuperLongPushTime.Text = this.lastvalue;
					}
				}
			}
			catch (System.Exception ex)
			{
				string message = "Only number (0 -> 25,5)";
				string caption = "Super long push time";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
		
				// Displays the MessageBox.
				result = MessageBox.Show( message, caption, buttons);
				Tb_ControllerSettings_SuperLongPushTime.Text = this.lastvalue;
			}
		}

		/// <summary>
		/// Runs the same check and write as the KeyDown handler when focus leaves, so an edit
		/// counts even without Enter. A value already committed with Enter is written a second time
		/// here, because nothing compares the text with lastvalue first.
		/// </summary>
		private void Tb_ControllerSettings_SuperLongPushTime_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if (Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) <= 25.5 && Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) >= 0) 
				{	
					Monitor.Enter(this);
						ushort db = (ushort)(Convert.ToInt64((Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) * 10.0))<<8);
						this.SetMaskValue(0xff00, db, 43);
						this.lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
					Monitor.Exit(this);
				} 
				else 
				{
					string message = "Only number (0 -> 25,5)";
					string caption = "Super long push time";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
					result = MessageBox.Show( message, caption, buttons);
					Tb_ControllerSettings_SuperLongPushTime.Text = this.lastvalue;
				}
			}
			catch (System.Exception ex)
			{
				string message = "Only number (0 -> 25,5)";
				string caption = "Super long push time";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
		
				// Displays the MessageBox.
				result = MessageBox.Show( message, caption, buttons);
				Tb_ControllerSettings_SuperLongPushTime.Text = this.lastvalue;
			}
		}

		/// <summary>
		/// Saves the text on focus so that a rejected edit can restore what the box showed before
		/// editing began.
		/// </summary>
		private void Tb_ControllerSettings_PBand_Enter(object sender, System.EventArgs e)
		{
			this.lastvalue = Tb_ControllerSettings_PBand.Text;	
		}

		/// <summary>
		/// The P band is kept in tenths as a full 16-bit word in register 26. The top of the range
		/// is 6553.5 because 6553.5 × 10 = 65535, the largest ushort. For example, 12.5 is sent as
		/// 125.
		/// </summary>
		private void Tb_ControllerSettings_PBand_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Enter)
				{
					if (Convert.ToDouble(Tb_ControllerSettings_PBand.Text) <= 6553.5 && Convert.ToDouble(Tb_ControllerSettings_PBand.Text) >= 0) 
					{	
						Monitor.Enter(this);
							// Convert.ToUInt16 rounds the scaled double to a whole number. Inputs
							// between 0 and 6553.5 scale to 0 to 65535, so the conversion stays in
							// range for accepted text.
							this.ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_PBand.Text) * 10.0);
							// Mask 0xffff covers the whole word, unlike the byte-sized settings
							// that share a register with another setting.
							this.SetMaskValue(0xffff, this.ushortvalue, 26);
							this.lastvalue = Tb_ControllerSettings_PBand.Text;
						Monitor.Exit(this);
					} 
					else 
					{
						string message = "Only number (0 -> 6553,5)";
						string caption = "P band";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						result = MessageBox.Show( message, caption, buttons);
						Tb_ControllerSettings_PBand.Text = this.lastvalue;
					}
				}
			}
			catch (System.Exception ex)
			{
				// Text that cannot be parsed ends up here, and the box goes back to the last
				// accepted P band.
				string message = "Only number (0 -> 65535)";
				string caption = "P band";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
		
				// Displays the MessageBox.
				result = MessageBox.Show( message, caption, buttons);
				Tb_ControllerSettings_PBand.Text = this.lastvalue;
			}
		}

		/// <summary>
		/// Focus-leave counterpart of the P band KeyDown handler, with the same range, tenths
		/// scaling and register 26.
		/// </summary>
		private void Tb_ControllerSettings_PBand_Leave(object sender, System.EventArgs e)
		{
			try 
			{
				if (Convert.ToDouble(Tb_ControllerSettings_PBand.Text) <= 6553.5 && Convert.ToDouble(Tb_ControllerSettings_PBand.Text) >= 0) 
				{	
					Monitor.Enter(this);
						this.ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_PBand.Text) * 10.0);
						this.SetMaskValue(0xffff, this.ushortvalue, 26);
						this.lastvalue = Tb_ControllerSettings_PBand.Text;
					Monitor.Exit(this);
				} 
				else 
				{
					string message = "Only number (0 -> 6553,5)";
					string caption = "P band";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
					result = MessageBox.Show( message, caption, buttons);
					Tb_ControllerSettings_PBand.Text = this.lastvalue;
				}
				
			}
			catch (System.Exception ex)
			{
				string message = "Only number (0 -> 65535)";
				string caption = "P band";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
		
				// Displays the MessageBox.
				result = MessageBox.Show( message, caption, buttons);
				Tb_ControllerSettings_PBand.Text = this.lastvalue;
			}
		}

		private void Tb_ControllerSettings_Iconst_Enter(object sender, System.EventArgs e)
		{
			this.lastvalue = Tb_ControllerSettings_Iconst.Text;	
		}

		private void Tb_ControllerSettings_Iconst_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Enter)
				{
					if (Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535.0 && Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) >= 0) 
					{	
						Monitor.Enter(this);
							this.ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_Iconst.Text));
							this.SetMaskValue(0xffff, this.ushortvalue, 27);
							this.lastvalue = Tb_ControllerSettings_Iconst.Text;
						Monitor.Exit(this);
					} 
					else 
					{
						string message = "Only number (0 -> 65535)";
						string caption = "I const";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						result = MessageBox.Show( message, caption, buttons);
						Tb_ControllerSettings_Iconst.Text = this.lastvalue;
					}
				}
			}
			catch (System.Exception ex)
			{
				string message = "Only number (0 -> 65535)";
				string caption = "I const";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
		
				// Displays the MessageBox.
				result = MessageBox.Show( message, caption, buttons);
				Tb_ControllerSettings_Iconst.Text = this.lastvalue;
			}
		}

		private void Tb_ControllerSettings_Iconst_Leave(object sender, System.EventArgs e)
		{
			try 
			{
				if (Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535.0 && Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) >= 0) 
				{	
					Monitor.Enter(this);
						this.ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_Iconst.Text));
						this.SetMaskValue(0xffff, this.ushortvalue, 27);
						this.lastvalue = Tb_ControllerSettings_Iconst.Text;
					Monitor.Exit(this);
				} 
				else 
				{
					string message = "Only number (0 -> 65535)";
					string caption = "I const";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
					result = MessageBox.Show( message, caption, buttons);
					Tb_ControllerSettings_Iconst.Text = this.lastvalue;
				}
				
			}
			catch (System.Exception ex)
			{
				string message = "Only number (0 -> 65535)";
				string caption = "I const";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
		
				// Displays the MessageBox.
				result = MessageBox.Show( message, caption, buttons);
				Tb_ControllerSettings_Iconst.Text = this.lastvalue;
			}
		}

		private void Tb_ControllerSettings_TimeSchedStep_Enter(object sender, System.EventArgs e)
		{
			this.lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;		
		}

		/// <summary>
		/// The time schedule step is a whole number from 0 to 255, placed in the high byte of
		/// register 38 with mask 0xff00. For example, 10 becomes 10 &lt;&lt; 8 = 0x0A00 (2560). The
		/// temperature step handlers write the low byte of the same register with mask 0x00ff.
		/// </summary>
		private void Tb_ControllerSettings_TimeSchedStep_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Enter)
				{
					if (Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) <= 255 && Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) >= 0) 
					{	
						Monitor.Enter(this);
							// Unlike the push time, nothing is scaled here. A fraction is rounded
							// by Convert.ToInt64, with halves going to the even neighbour, so 7.5
							// becomes 8 and 6.5 becomes 6.
							ushort db = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text))<<8);
							this.SetMaskValue(0xff00, db , 38);
							this.lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
						Monitor.Exit(this);
					} 
					else 
					{
						string message = "Only number (0 -> 255)";
						string caption = "Time sched. step";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						result = MessageBox.Show( message, caption, buttons);
						Tb_ControllerSettings_TimeSchedStep.Text = this.lastvalue;
					}
				}
			}
			catch (System.Exception ex)
			{
				string message = "Only number (0 -> 255)";
				string caption = "Time sched. step";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
		
				// Displays the MessageBox.
				result = MessageBox.Show( message, caption, buttons);
				Tb_ControllerSettings_TimeSchedStep.Text = this.lastvalue;
			}
		}

		/// <summary>
		/// Focus-leave counterpart of the time schedule step KeyDown handler, with the same
		/// high-byte placement in register 38.
		/// </summary>
		private void Tb_ControllerSettings_TimeSchedStep_Leave(object sender, System.EventArgs e)
		{
			try 
			{
				if (Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) <= 255 && Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) >= 0) 
				{	
					Monitor.Enter(this);
						ushort db = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text))<<8);
						this.SetMaskValue(0xff00, db , 38);
						this.lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
					Monitor.Exit(this);
				} 
				else 
				{
					string message = "Only number (0 -> 255)";
					string caption = "Time sched. step";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
					result = MessageBox.Show( message, caption, buttons);
					Tb_ControllerSettings_TimeSchedStep.Text = this.lastvalue;
				}
				
			}
			catch (System.Exception ex)
			{
				string message = "Only number (0 -> 255)";
				string caption = "Time sched. step";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
		
				// Displays the MessageBox.
				result = MessageBox.Show( message, caption, buttons);
				Tb_ControllerSettings_TimeSchedStep.Text = this.lastvalue;
			}
		}

		private void Tb_ControllerSettings_EditReturnTime_Enter(object sender, System.EventArgs e)
		{
			this.lastvalue = Tb_ControllerSettings_EditReturnTime.Text;		
		}

		/// <summary>
		/// The edit return time is a whole number from 0 to 255 in the high byte of register 41,
		/// written with mask 0xff00. For example, 30 becomes 0x1E00 (7680).
		/// </summary>
		private void Tb_ControllerSettings_EditReturnTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Enter)
				{
					if (Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) <= 255.0 && Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) >= 0) 
					{	
						Monitor.Enter(this);
							ushort db = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text))<<8);
							this.SetMaskValue(0xff00, db , 41);
							this.lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
						Monitor.Exit(this);
					} 
					else 
					{
						string message = "Only number (0 -> 255)";
						string caption = "Edit return time";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						result = MessageBox.Show( message, caption, buttons);
						Tb_ControllerSettings_EditReturnTime.Text = this.lastvalue;
					}
				}
			}
			catch (System.Exception ex)
			{
				string message = "Only number (0 -> 255)";
				string caption = "Edit return time";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
		
				// Displays the MessageBox.
				result = MessageBox.Show( message, caption, buttons);
				Tb_ControllerSettings_EditReturnTime.Text = this.lastvalue;
			}
		}

		/// <summary>
		/// Focus-leave counterpart of the edit return time KeyDown handler, with the same high-byte
		/// placement in register 41.
		/// </summary>
		private void Tb_ControllerSettings_EditReturnTime_Leave(object sender, System.EventArgs e)
		{
			try 
			{
				if (Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) <= 255.0 && Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) >= 0) 
				{	
					Monitor.Enter(this);
						ushort db = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text))<<8);
						this.SetMaskValue(0xff00, db , 41);
						this.lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
					Monitor.Exit(this);
				} 
				else 
				{
					string message = "Only number (0 -> 255)";
					string caption = "Edit return time";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
					result = MessageBox.Show( message, caption, buttons);
					Tb_ControllerSettings_EditReturnTime.Text = this.lastvalue;
				}
				
			}
			catch (System.Exception ex)
			{
				string message = "Only number (0 -> 255)";
				string caption = "Edit return time";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
		
				// Displays the MessageBox.
				result = MessageBox.Show( message, caption, buttons);
				Tb_ControllerSettings_EditReturnTime.Text = this.lastvalue;
			}
		}

		private void Tb_ControllerSettings_TemperatureStep_Enter(object sender, System.EventArgs e)
		{
			this.lastvalue = Tb_ControllerSettings_TemperatureStep.Text;
		}

		/// <summary>
		/// The temperature step is counted in hundredths and goes unshifted into the low byte of
		/// register 38 with mask 0x00ff. The range ends at 2.55 because 2.55 × 100 = 255. For
		/// example, 0.5 is sent as 50 (0x0032).
		/// </summary>
		private void Tb_ControllerSettings_TemperatureStep_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Enter)
				{
					if (Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) <= 2.55 && Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) >= 0) 
					{	
						Monitor.Enter(this);
							// A product such as 2.55 × 100 can land just below 255 in binary
							// floating point. Rounding with Convert.ToInt64, rather than
							// truncating, still yields the intended whole number.
							ushort db = (ushort)(Convert.ToInt64((Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) * 100.0)));
							this.SetMaskValue(0x00ff, db , 38);
							this.lastvalue = Tb_ControllerSettings_TemperatureStep.Text;
						Monitor.Exit(this);
					} 
					else 
					{
						string message = "Only number (0 -> 2,55)";
						string caption = "Temperature step";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						result = MessageBox.Show( message, caption, buttons);
						Tb_ControllerSettings_TemperatureStep.Text = this.lastvalue;
					}
				}
			}
			catch (System.Exception ex)
			{
				string message = "Only number (0 -> 2,55)";
				string caption = "Temperature step";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
		
				// Displays the MessageBox.
				result = MessageBox.Show( message, caption, buttons);
				Tb_ControllerSettings_TemperatureStep.Text = this.lastvalue;
			}
		}


		/// <summary>
		/// Focus-leave counterpart of the temperature step KeyDown handler, sharing register 38
		/// with the time schedule step.
		/// </summary>
		private void Tb_ControllerSettings_TemperatureStep_Leave(object sender, System.EventArgs e)
		{
			try 
			{
				if (Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) <= 2.55 && Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) >= 0) 
				{	
					Monitor.Enter(this);
						ushort db = (ushort)(Convert.ToInt64((Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) * 100.0)));
						this.SetMaskValue(0x00ff, db , 38);
						this.lastvalue = Tb_ControllerSettings_TemperatureStep.Text;
					Monitor.Exit(this);
				} 
				else 
				{
					string message = "Only number (0 -> 2,55)";
					string caption = "Temperature step";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
					result = MessageBox.Show( message, caption, buttons);
					Tb_ControllerSettings_TemperatureStep.Text = this.lastvalue;
				}
				
			}
			catch (System.Exception ex)
			{
				string message = "Only number (0 -> 2,55)";
				string caption = "Temperature step";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
		
				// Displays the MessageBox.
				result = MessageBox.Show( message, caption, buttons);
				Tb_ControllerSettings_TemperatureStep.Text = this.lastvalue;
			}
		}


		private void Tb_ControllerSettings_TempSensorCorr_Enter(object sender, System.EventArgs e)
		{
			this.lastvalue = Tb_ControllerSettings_TempSensorCorr.Text;
		}

		/// <summary>
		/// The temperature sensor correction is a signed value in hundredths, written as a full
		/// word to register 36.
		/// </summary>
		private void Tb_ControllerSettings_TempSensorCorr_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Enter)
				{
					// The exclusive-or of the two tests works as a range check. For 50, the first
					// test is true and the second false, so it is accepted. For -250, both are
					// true, so it is rejected. For 250, both are false, so it is rejected. The
					// accepted span is -199.99 to 199.99 inclusive.
					if (Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) <= 199.99 ^ Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) < -199.99) 
					{	
						Monitor.Enter(this);
							// Convert.ToInt16 rounds the scaled value to a signed 16-bit number,
							// and the unchecked cast keeps its two's complement bits as a ushort.
							// For example, -1.5 gives -150, sent as 65386 (0xFF6A), while 199.99
							// gives 19999 unchanged.
							this.ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) * 100.0));
							this.SetMaskValue(0xffff, this.ushortvalue, 36);
							this.lastvalue = Tb_ControllerSettings_TempSensorCorr.Text;
						Monitor.Exit(this);
					} 
					else 
					{
						string message = "Only number (-199,99 -> +199,99)";
						string caption = "Temp sensor corr.";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						result = MessageBox.Show( message, caption, buttons);
						Tb_ControllerSettings_TempSensorCorr.Text = this.lastvalue;
					}
				}
			}
			catch (System.Exception ex)
			{
				string message = "Only number (-199,99 -> +199,99)";
				string caption = "Temp sensor corr.";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
		
				// Displays the MessageBox.
				result = MessageBox.Show( message, caption, buttons);
				Tb_ControllerSettings_TempSensorCorr.Text = this.lastvalue;
			}
		}

		/// <summary>
		/// Focus-leave counterpart of the sensor correction KeyDown handler, with the same
		/// exclusive-or range check and signed hundredths in register 36.
		/// </summary>
		private void Tb_ControllerSettings_TempSensorCorr_Leave(object sender, System.EventArgs e)
		{
			try 
			{
				if (Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) <= 199.99 ^ Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) < -199.99) 
				{	
					Monitor.Enter(this);
						this.ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) * 100.0));
						this.SetMaskValue(0xffff, this.ushortvalue, 36);
						this.lastvalue = Tb_ControllerSettings_TempSensorCorr.Text;
					Monitor.Exit(this);
				} 
				else 
				{
					string message = "Only number (-199,99 -> +199,99)";
					string caption = "Temp sensor corr.";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
					result = MessageBox.Show( message, caption, buttons);
					Tb_ControllerSettings_TempSensorCorr.Text = this.lastvalue;
				}
				
			}
			catch (System.Exception ex)
			{
				string message = "Only number (-199,99 -> +199,99)";
				string caption = "Temp sensor corr.";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
		
				// Displays the MessageBox.
				result = MessageBox.Show( message, caption, buttons);
				Tb_ControllerSettings_TempSensorCorr.Text = this.lastvalue;
			}
		}
		
		private void Tb_Temperature_SetTempCorrection_Enter(object sender, System.EventArgs e)
		{
			this.lastvalue = Tb_Temperature_SetTempCorrection.Text;
		}

		/// <summary>
		/// Commits the set temperature correction, scaled by one hundred, into register 11. The
		/// check compares the new text with the min and max relative correction boxes.
		/// </summary>
		private void Tb_Temperature_SetTempCorrection_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Enter)
				{
					// The limits are read fresh from the min and max correction boxes on each
					// check. With min -5 and max 5: 3 passes (true XOR false), -6 fails (true XOR
					// true), and 7 fails (false XOR false). Unparseable text in any of the three
					// boxes throws and lands in the catch.
					if (Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) <= Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) ^ Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) < Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text)) 
					{	
						Monitor.Enter(this);
							// Uses the same signed hundredths encoding as the sensor correction.
							// For example, -2.5 gives -250, which is sent as 65286.
							this.ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) * 100.0));
							this.SetMaskValue(0xffff, this.ushortvalue, 11);
							this.lastvalue = Tb_Temperature_SetTempCorrection.Text;
						Monitor.Exit(this);
					} 
					else 
					{
						// The message quotes both limits exactly as their boxes show them, so it
						// tracks whatever range is currently displayed.
						string message = "Only number (" + Tb_Temperature_MinRelativeTempCorrection.Text + " ->" + Tb_Temperature_MaxRelativeTempCorrection.Text + ")";
						string caption = "Value out of range";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						result = MessageBox.Show( message, caption, buttons);
						Tb_Temperature_SetTempCorrection.Text = this.lastvalue;
					}
				}
			}
			catch (System.Exception ex)
			{
				string message = "Only number (" + Tb_Temperature_MinRelativeTempCorrection.Text + " ->" + Tb_Temperature_MaxRelativeTempCorrection.Text + ")";
				string caption = "Value out of range";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
		
				// Displays the MessageBox.
				result = MessageBox.Show( message, caption, buttons);
				Tb_Temperature_SetTempCorrection.Text = this.lastvalue;
			}	
		}

		/// <summary>
		/// Focus-leave counterpart of the set correction KeyDown handler, with the same check
		/// against the min and max boxes and register 11.
		/// </summary>
		private void Tb_Temperature_SetTempCorrection_Leave(object sender, System.EventArgs e)
		{
			try 
			{
				if (Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) <= Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) ^ Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) < Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text)) 
				{	
					Monitor.Enter(this);
						this.ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) * 100.0));
						this.SetMaskValue(0xffff, this.ushortvalue, 11);
						this.lastvalue = Tb_Temperature_SetTempCorrection.Text;
					Monitor.Exit(this);
				} 
				else 
				{
					string message = "Only number (" + Tb_Temperature_MinRelativeTempCorrection.Text + " ->" + Tb_Temperature_MaxRelativeTempCorrection.Text + ")";;
					string caption = "Value out of range";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
					result = MessageBox.Show( message, caption, buttons);
					Tb_Temperature_SetTempCorrection.Text = this.lastvalue;
				}
				
			}
			catch (System.Exception ex)
			{
				string message = "Only number (" + Tb_Temperature_MinRelativeTempCorrection.Text + " ->" + Tb_Temperature_MaxRelativeTempCorrection.Text + ")";;
				string caption = "Value out of range";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
		
				// Displays the MessageBox.
				result = MessageBox.Show( message, caption, buttons);
				Tb_Temperature_SetTempCorrection.Text = this.lastvalue;
			}	
		}

		private void Tb_Temperature_SetDayHeatingTemp_Enter(object sender, System.EventArgs e)
		{
			this.lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
		}

		/// <summary>
		/// The day heating temperature is signed, in hundredths, and written as a full word to
		/// register 14. For example, 21.5 is sent as 2150, and a negative value such as -3 as
		/// 65236.
		/// </summary>
		private void Tb_Temperature_SetDayHeatingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Enter)
				{
					// Uses the same exclusive-or range check as the sensor correction, accepting
					// -199.99 to 199.99.
					if (Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) < -199.99) 
					{	
						Monitor.Enter(this);
							this.ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) * 100.0));
							this.SetMaskValue(0xffff, this.ushortvalue, 14);
							this.lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
						Monitor.Exit(this);
					} 
					else 
					{
						string message = "Only number (-199,99 -> +199,99)";
						string caption = "Only number (-199,99 -> +199,99)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						result = MessageBox.Show( message, caption, buttons);
						Tb_Temperature_SetDayHeatingTemp.Text = this.lastvalue;
					}
				}
			}
			catch (System.Exception ex)
			{
				string message = "Only number (-199,99 -> +199,99)";
				string caption = "Only number (-199,99 -> +199,99)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
		
				// Displays the MessageBox.
				result = MessageBox.Show( message, caption, buttons);
				Tb_Temperature_SetDayHeatingTemp.Text = this.lastvalue;
			}
		}
		
		/// <summary>
		/// Focus-leave counterpart of the day heating KeyDown handler, with the same range and
		/// register 14.
		/// </summary>
		private void Tb_Temperature_SetDayHeatingTemp_Leave(object sender, System.EventArgs e)
		{
			try 
			{
				if (Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) < -199.99) 
				{	
					Monitor.Enter(this);
						this.ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) * 100.0));
						this.SetMaskValue(0xffff, this.ushortvalue, 14);
						this.lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
					Monitor.Exit(this);
				} 
				else 
				{
					string message = "Only number (-199,99 -> +199,99)";
					string caption = "Only number (-199,99 -> +199,99)";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
					result = MessageBox.Show( message, caption, buttons);
					Tb_Temperature_SetDayHeatingTemp.Text = this.lastvalue;
				}
				
			}
			catch (System.Exception ex)
			{
				string message = "Only number (-199,99 -> +199,99)";
				string caption = "Only number (-199,99 -> +199,99)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
		
				// Displays the MessageBox.
				result = MessageBox.Show( message, caption, buttons);
				Tb_Temperature_SetDayHeatingTemp.Text = this.lastvalue;
			}
		}

		private void Tb_Temperature_SetNightHeatingTemp_Enter(object sender, System.EventArgs e)
		{
			this.lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
		}

		/// <summary>
		/// The night heating temperature uses the same signed hundredths encoding, written as a
		/// full word to register 15. For example, 18 is sent as 1800.
		/// </summary>
		private void Tb_Temperature_SetNightHeatingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Enter)
				{
					if (Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) < -199.99) 
					{	
						Monitor.Enter(this);
							// Values in the accepted range scale to at most ±19999, well within
							// Int16, so Convert.ToInt16 does not overflow for accepted text.
							this.ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) * 100.0));
							this.SetMaskValue(0xffff, this.ushortvalue, 15);
							this.lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
						Monitor.Exit(this);
					} 
					else 
					{
						string message = "Only number (-199,99 -> +199,99)";
						string caption = "Only number (-199,99 -> +199,99)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						result = MessageBox.Show( message, caption, buttons);
						Tb_Temperature_SetNightHeatingTemp.Text = this.lastvalue;
					}
				}
			}
			catch (System.Exception ex)
			{
				string message = "Only number (-199,99 -> +199,99)";
				string caption = "Only number (-199,99 -> +199,99)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
		
				// Displays the MessageBox.
				result = MessageBox.Show( message, caption, buttons);
				Tb_Temperature_SetNightHeatingTemp.Text = this.lastvalue;
			}
		}
	}
}
