using System;
using System.Windows.Forms;

namespace Caldelio
{
	public partial class FormFC091 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Leave handler for the super long push time box. It accepts 0 to 25.5, scales by 10 and
		/// places the result in the high byte of a 16-bit value, which it passes to SetMaskValue
		/// with mask 0xFF00 and 43. There is no key test, so leaving the box always triggers the
		/// check and, when the value is accepted, the write.
		/// </summary>
		private void Tb_ControllerSettings_SuperLongPushTime_Leave(object sender, System.EventArgs e)
		{
			ushort registerValue;
			string messagevalid,messagetitle;
			System.Windows.Forms.MessageBoxButtons buttons;
			System.Windows.Forms.DialogResult result;
			try
			{
				if ((Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text)<=25.5) && (Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text)>=0))
				{
					// The form's monitor is held across the write and the lastvalue update, so any
					// other code that locks on the form sees both steps together. The Exit below
					// must run on the same thread that entered.
					System.Threading.Monitor.Enter(this);
					
					// Scale, round, then shift. For example, 2.5 gives 25, and 25 shifted left by
					// 8 is 6400 (0x1900). The maximum, 25.5, gives 255 and then 65280 (0xFF00),
					// which still fits the ushort cast. Convert.ToInt64 rounds to the nearest
					// integer, so 25.46 becomes 254.6 and then 255.
					registerValue = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) *10) <<8);  
					
					// Mask 0xFF00 covers exactly the byte that the shifted value occupies. The low
					// byte of registerValue is always zero here.
					SetMaskValue (0xFF00, registerValue, 43);
					// lastvalue takes the new text only after SetMaskValue returns. If that call
					// throws, the catch block restores the previous text instead.
					lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
					System.Threading.Monitor.Exit(this);
				}
				else
				{
					messagevalid = "Only number (0 -> 25,5)";
					messagetitle = "Super long push time";
					buttons = MessageBoxButtons.OK;
					result = MessageBox.Show(messagevalid, messagetitle, buttons);   
					// lastvalue is one field shared by all the boxes in this file. It holds the
					// text stored by the most recent Enter handler or accepted write.
					Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
				}
			}
			catch(Exception)     
			{
				// Any exception ends here with the same dialog and the old text restored. Examples
				// are a FormatException from text that is not a number, or an exception from the
				// write itself.
				messagevalid = "Only number (0 -> 25,5)";
				messagetitle = "Super long push time";
				buttons = MessageBoxButtons.OK;
				result = MessageBox.Show(messagevalid, messagetitle, buttons); 
				Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
			}
		}
		/// <summary>
		/// Snapshots the P band text on entry, so a rejected edit in this box is undone to the
		/// value it had when focus arrived.
		/// </summary>
		private void Tb_ControllerSettings_PBand_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_PBand.Text;
		}
		/// <summary>
		/// Only Return triggers the check and the write. Other keys leave the handler without
		/// parsing, so partial input such as a lone minus sign raises no dialog while the user
		/// types. The accepted range is 0 to 6553.5 in steps of 0.1, stored as tenths.
		/// </summary>
		private void Tb_ControllerSettings_PBand_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Int64 registerValue;
			string messagevalid,messagetitle;
			System.Windows.Forms.MessageBoxButtons buttons;
			System.Windows.Forms.DialogResult result;
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					if ((Convert.ToDouble(Tb_ControllerSettings_PBand.Text) <= 6553.5) && (Convert.ToDouble(Tb_ControllerSettings_PBand.Text)>=0))
					{
						System.Threading.Monitor.Enter(this);
						// The value is scaled by 10 and rounded: 12.3 gives 123, and 6553.5 gives
						// 65535, the largest value that fits 16 bits under mask 0xFFFF. It stays
						// an Int64 with no ushort cast before the call.
						registerValue = Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_PBand.Text)*10);  
						// Mask 0xFFFF with 26 passes the whole 16-bit word rather than a single
						// byte.
						SetMaskValue (0xFFFF, registerValue, 26);
						lastvalue = Tb_ControllerSettings_PBand.Text;
						System.Threading.Monitor.Exit(this);
					}
					else
					{
						messagevalid = "Only number (0 -> 6553,5)";
						messagetitle = "P band";
						buttons = MessageBoxButtons.OK;
						result = MessageBox.Show(messagevalid, messagetitle, buttons); 
						Tb_ControllerSettings_PBand.Text = lastvalue;
					}
				}  
			}
			catch(Exception)     
			{
				messagevalid = "Only number (0 -> 65535)";
				messagetitle = "P band";
				buttons = MessageBoxButtons.OK;
				result = MessageBox.Show(messagevalid, messagetitle, buttons); 
				// The box returns to the text captured on Enter or at the last accepted write.
				Tb_ControllerSettings_PBand.Text = lastvalue;
			}
		}
		/// <summary>
		/// Runs the same range check and write as the KeyDown handler without testing a key. A
		/// value confirmed with Return is therefore written a second time when focus moves away,
		/// and a value typed without pressing Return is still written on leaving.
		/// </summary>
		private void Tb_ControllerSettings_PBand_Leave(object sender, System.EventArgs e)
		{
			Int64 registerValue;
			string messagevalid,messagetitle;
			System.Windows.Forms.MessageBoxButtons buttons;
			System.Windows.Forms.DialogResult result;
			try
			{
				if ((Convert.ToDouble(Tb_ControllerSettings_PBand.Text) <= 6553.5) && (Convert.ToDouble(Tb_ControllerSettings_PBand.Text)>=0))
				{
					System.Threading.Monitor.Enter(this);
					// Same scaling as KeyDown: 0.1 gives 1, and 6553.5 gives 65535.
					registerValue = Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_PBand.Text) *10);  
					SetMaskValue (0xFFFF, registerValue, 26);
					lastvalue = Tb_ControllerSettings_PBand.Text;
					System.Threading.Monitor.Exit(this);
				}
				else
				{
					messagevalid = "Only number (0 -> 6553,5)";
					messagetitle = "P band";
					buttons = MessageBoxButtons.OK;
					result = MessageBox.Show(messagevalid, messagetitle, buttons);          
					Tb_ControllerSettings_PBand.Text = lastvalue;
				}  
			}
			catch(Exception)     
			{
				messagevalid = "Only number (0 -> 65535)";
				messagetitle = "P band";
				buttons = MessageBoxButtons.OK;
				result = MessageBox.Show(messagevalid, messagetitle, buttons);                        
				Tb_ControllerSettings_PBand.Text = lastvalue;
			}
		}
		private void Tb_ControllerSettings_Iconst_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_Iconst.Text;
		}
		private void Tb_ControllerSettings_Iconst_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Int64 registerValue;
			string messagevalid,messagetitle;
			System.Windows.Forms.MessageBoxButtons buttons;
			System.Windows.Forms.DialogResult result;
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					// The bound is checked on the parsed double, before rounding. 65535.4 is
					// rejected even though it would round to 65535.
					if ((Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535) && (Convert.ToDouble(Tb_ControllerSettings_Iconst.Text)>=0))
					{
						System.Threading.Monitor.Enter(this);
						registerValue = Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_Iconst.Text));  
						// The rounded value goes straight to SetMaskValue with the full-word mask
						// 0xFFFF and 27.
						SetMaskValue (0xFFFF, registerValue, 27);
						lastvalue = Tb_ControllerSettings_Iconst.Text;
						System.Threading.Monitor.Exit(this);
					}
					else
					{
						messagevalid = "Only number (0 -> 65535)";
						messagetitle = "I const";
						buttons = MessageBoxButtons.OK;
						result = MessageBox.Show(messagevalid, messagetitle, buttons); 
						Tb_ControllerSettings_Iconst.Text = lastvalue;
					}
				}  
			}
			catch(Exception)     
			{
				messagevalid = "Only number (0 -> 65535)";
				messagetitle = "I const";
				buttons = MessageBoxButtons.OK;
				result = MessageBox.Show(messagevalid, messagetitle, buttons); 
				Tb_ControllerSettings_Iconst.Text = lastvalue;
			}
		}
		private void Tb_ControllerSettings_Iconst_Leave(object sender, System.EventArgs e)
		{
			Int64 registerValue;
			string messagevalid,messagetitle;
			System.Windows.Forms.MessageBoxButtons buttons;
			System.Windows.Forms.DialogResult result;
			try
			{
				if ((Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535) && (Convert.ToDouble(Tb_ControllerSettings_Iconst.Text)>=0))
				{
					System.Threading.Monitor.Enter(this);
					// No scale factor here either, so 100.4 becomes 100.
					registerValue = Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_Iconst.Text));  
					SetMaskValue (0xFFFF, registerValue, 27);
					lastvalue = Tb_ControllerSettings_Iconst.Text;
					System.Threading.Monitor.Exit(this);
				}
				else
				{
					messagevalid = "Only number (0 -> 65535)";
					messagetitle = "I const";
					buttons = MessageBoxButtons.OK;
					result = MessageBox.Show(messagevalid, messagetitle, buttons); 
					Tb_ControllerSettings_Iconst.Text = lastvalue;
				}  
			}
			catch(Exception)     
			{
				messagevalid = "Only number (0 -> 65535)";
				messagetitle = "I const";
				buttons = MessageBoxButtons.OK;
				result = MessageBox.Show(messagevalid, messagetitle, buttons); 
				Tb_ControllerSettings_Iconst.Text = lastvalue;
			}
		}
		/// <summary>
		/// Snapshots the time sched. step text on entry.
		/// </summary>
		private void Tb_ControllerSettings_TimeSchedStep_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
		}
		/// <summary>
		/// Accepts 0 to 255 without scaling and puts the rounded value in the high byte, passed
		/// with mask 0xFF00 and 38. The temperature step handlers use the same 38 with mask 0x00FF
		/// and an unshifted value. The two boxes therefore share one 16-bit value, each passing the
		/// mask for its own byte.
		/// </summary>
		private void Tb_ControllerSettings_TimeSchedStep_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ushort registerValue;
			string messagevalid,messagetitle;
			System.Windows.Forms.MessageBoxButtons buttons;
			System.Windows.Forms.DialogResult result;
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					if ((Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) <= 255) && (Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text)>=0))
					{
						System.Threading.Monitor.Enter(this);
						// 254.6 rounds to 255 and shifts to 65280 (0xFF00). 254.5 rounds to 254
						// because of ties-to-even, which gives 65024 (0xFE00). The cast to ushort
						// happens after the shift, and the largest result still fits.
						registerValue = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text)) <<8);  
						// Passing the 0xFF00 mask, rather than 0xFFFF, leaves the low byte to the
						// temperature step value.
						SetMaskValue (0xFF00, registerValue, 38);
						lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
						System.Threading.Monitor.Exit(this);
					}
					else
					{
						messagevalid = "Only number (0 -> 255)";
						messagetitle = "Time sched. step";
						buttons = MessageBoxButtons.OK;
						result = MessageBox.Show(messagevalid, messagetitle, buttons); 
						Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
					}
				}   
			}
			catch(Exception)     
			{
				messagevalid = "Only number (0 -> 255)";
				messagetitle = "Time sched. step";
				buttons = MessageBoxButtons.OK;
				result = MessageBox.Show(messagevalid, messagetitle, buttons); 
				Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
			}
		}
		/// <summary>
		/// Leave counterpart for the time sched. step box: it checks the same 0 to 255 range and
		/// makes the same high-byte write to 38.
		/// </summary>
		private void Tb_ControllerSettings_TimeSchedStep_Leave(object sender, System.EventArgs e)
		{
			ushort registerValue;
			string messagevalid,messagetitle;
			System.Windows.Forms.MessageBoxButtons buttons;
			System.Windows.Forms.DialogResult result;
			try
			{
				if ((Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) <= 255) && (Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text)>=0))
				{
					System.Threading.Monitor.Enter(this);
					// Same shift as KeyDown: 10 gives 2560 (0x0A00).
					registerValue = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text)) <<8);  
					SetMaskValue (0xFF00, registerValue, 38);
					lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
					System.Threading.Monitor.Exit(this);
				}
				else
				{
					messagevalid = "Only number (0 -> 255)";
					messagetitle = "Time sched. step";
					buttons = MessageBoxButtons.OK;
					result = MessageBox.Show(messagevalid, messagetitle, buttons); 
					Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
				}  
			}
			catch(Exception)     
			{
				messagevalid = "Only number (0 -> 255)";
				messagetitle = "Time sched. step";
				buttons = MessageBoxButtons.OK;
				result = MessageBox.Show(messagevalid, messagetitle, buttons); 
				Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
			}
		}
		/// <summary>
		/// Snapshots the edit return time text on entry.
		/// </summary>
		private void Tb_ControllerSettings_EditReturnTime_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
		}
		/// <summary>
		/// The upper bound of 255 is inclusive, but the lower bound is strict (greater than 0).
		/// Zero and negative numbers are rejected and show the dialog. Accepted values are rounded,
		/// shifted into the high byte, and passed with mask 0xFF00 and 41.
		/// </summary>
		private void Tb_ControllerSettings_EditReturnTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ushort registerValue;
			string messagevalid,messagetitle;
			System.Windows.Forms.MessageBoxButtons buttons;
			System.Windows.Forms.DialogResult result;
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					if ((Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) <= 255) && (Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text)>0))
					{
						System.Threading.Monitor.Enter(this);
						// 10 becomes 2560 (0x0A00), and 255 becomes 65280 (0xFF00).
						registerValue = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text)) <<8);  
						SetMaskValue (0xFF00, registerValue, 41);
						lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
						System.Threading.Monitor.Exit(this);
					}
					else
					{
						messagevalid = "Only number (0 -> 255)";
						messagetitle = "Edit return time";
						buttons = MessageBoxButtons.OK;
						result = MessageBox.Show(messagevalid, messagetitle, buttons); 
						Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
					}
				}  
			}
			catch(Exception)     
			{
				messagevalid = "Only number (0 -> 255)";
				messagetitle = "Edit return time";
				buttons = MessageBoxButtons.OK;
				result = MessageBox.Show(messagevalid, messagetitle, buttons); 
				Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
			}
		}       
		/// <summary>
		/// Leave counterpart for the edit return time box, with the same strict lower bound and the
		/// same write to 41.
		/// </summary>
		private void Tb_ControllerSettings_EditReturnTime_Leave(object sender, System.EventArgs e)
		{
			ushort registerValue;
			string messagevalid,messagetitle;
			System.Windows.Forms.MessageBoxButtons buttons;
			System.Windows.Forms.DialogResult result;
			try
			{
				if ((Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) <= 255) && (Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text)>0))
				{
					System.Threading.Monitor.Enter(this);
					// Same conversion as the KeyDown path, so Return followed by leaving the box
					// sends the same value twice.
					registerValue = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text)) <<8);  
					SetMaskValue (0xFF00, registerValue, 41);
					lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
					System.Threading.Monitor.Exit(this);
				}
				else
				{
					messagevalid = "Only number (0 -> 255)";
					messagetitle = "Edit return time";
					buttons = MessageBoxButtons.OK;
					result = MessageBox.Show(messagevalid, messagetitle, buttons); 
					Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
				}  
			}
			catch(Exception)     
			{
				messagevalid = "Only number (0 -> 255)";
				messagetitle = "Edit return time";
				buttons = MessageBoxButtons.OK;
				result = MessageBox.Show(messagevalid, messagetitle, buttons); 
				Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
			}
		}                 
		/// <summary>
		/// Snapshots the temperature step text on entry.
		/// </summary>
		private void Tb_ControllerSettings_TemperatureStep_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_TemperatureStep.Text;
		}
		/// <summary>
		/// Accepts 0 to 2.55 in hundredths. The value is scaled by 100 and not shifted, so it lands
		/// in the low byte and is passed with mask 0x00FF and the 38 shared with the time sched.
		/// step.
		/// </summary>
		private void Tb_ControllerSettings_TemperatureStep_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ushort registerValue;
			string messagevalid,messagetitle;
			System.Windows.Forms.MessageBoxButtons buttons;
			System.Windows.Forms.DialogResult result;
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					if ((Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) <= 2.55) && (Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text)>=0))
					{
						System.Threading.Monitor.Enter(this);
						// Rounding matters here because products such as 0.29 * 100 come out as
						// 28.999999999999996 in binary floating point. Convert.ToInt64 gives 29,
						// where truncation would give 28. 2.55 gives 255 (0x00FF), the largest
						// value the low-byte mask covers.
						registerValue = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) *100));  
						// Only the low-byte mask is passed. The high byte of the value is zero and
						// belongs to the time sched. step field.
						SetMaskValue (0x00FF, registerValue, 38);
						lastvalue = Tb_ControllerSettings_TemperatureStep.Text;
						System.Threading.Monitor.Exit(this);
					}
					else
					{
						messagevalid = "Only number (0 -> 2,55)";
						messagetitle = "Only number (0 -> 2,55)";
						buttons = MessageBoxButtons.OK;
						result = MessageBox.Show(messagevalid, messagetitle, buttons); 
						Tb_ControllerSettings_TemperatureStep.Text = lastvalue;
					}
				}   
			}
			catch(Exception)     
			{
				messagevalid = "Only number (0 -> 2,55)";
				messagetitle = "Only number (0 -> 2,55)";
				buttons = MessageBoxButtons.OK;
				result = MessageBox.Show(messagevalid, messagetitle, buttons); 
				Tb_ControllerSettings_TemperatureStep.Text = lastvalue;
			}
		}
		/// <summary>
		/// Leave counterpart for the temperature step box: it checks the same 0 to 2.55 range and
		/// makes the same low-byte write to 38.
		/// </summary>
		private void Tb_ControllerSettings_TemperatureStep_Leave(object sender, System.EventArgs e)
		{
			ushort registerValue;
			string messagevalid,messagetitle;
			System.Windows.Forms.MessageBoxButtons buttons;
			System.Windows.Forms.DialogResult result;
			try
			{
				if ((Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) <= 2.55) && (Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text)>=0))
				{
					System.Threading.Monitor.Enter(this);
					// 1.25 gives 125, which sits entirely in the low byte.
					registerValue = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) *100));  
					SetMaskValue (0x00FF, registerValue, 38);
					lastvalue = Tb_ControllerSettings_TemperatureStep.Text;
					System.Threading.Monitor.Exit(this);
				}
				else
				{
					messagevalid = "Only number (0 -> 2,55)";
					messagetitle = "Only number (0 -> 2,55)";
					buttons = MessageBoxButtons.OK;
					result = MessageBox.Show(messagevalid, messagetitle, buttons); 
					Tb_ControllerSettings_TemperatureStep.Text = lastvalue;
				}  
			}
			catch(Exception)     
			{
				messagevalid = "Only number (0 -> 2,55)";
				messagetitle = "Only number (0 -> 2,55)";
				buttons = MessageBoxButtons.OK;
				result = MessageBox.Show(messagevalid, messagetitle, buttons); 
				Tb_ControllerSettings_TemperatureStep.Text = lastvalue;
			}
		}
		/// <summary>
		/// Snapshots the temperature sensor correction text on entry.
		/// </summary>
		private void Tb_ControllerSettings_TempSensorCorr_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_TempSensorCorr.Text;
		}
		/// <summary>
		/// Signed correction from -199.99 to 199.99 in hundredths. For example, -1.5 becomes -150
		/// and the extremes become -19999 and 19999. The Int64 is passed with mask 0xFFFF and 36
		/// with no ushort cast, unlike the byte fields, so its sign is kept up to the call.
		/// </summary>
		private void Tb_ControllerSettings_TempSensorCorr_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Int64 registerValue;
			string messagevalid,messagetitle;
			System.Windows.Forms.MessageBoxButtons buttons;
			System.Windows.Forms.DialogResult result;
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					if ((Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) <= 199.99) && (Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) >= -199.99))
					{
						System.Threading.Monitor.Enter(this);
						// The scaled value is rounded to the nearest integer, so -0.29 gives -29
						// rather than -28.
						registerValue = Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text)*100);  
						SetMaskValue (0xFFFF, registerValue, 36);
						lastvalue = Tb_ControllerSettings_TempSensorCorr.Text;
						System.Threading.Monitor.Exit(this);
					}
					else
					{
						messagevalid = "Only number (-199,99 -> +199,99)";
						messagetitle = "Only number (-199,99 -> +199,99)";
						buttons = MessageBoxButtons.OK;
						result = MessageBox.Show(messagevalid, messagetitle, buttons); 
						Tb_ControllerSettings_TempSensorCorr.Text = lastvalue;
					}
				}   
			}
			catch(Exception)     
			{
				messagevalid = "Only number (-199,99 -> +199,99)";
				messagetitle = "Only number (-199,99 -> +199,99)";
				buttons = MessageBoxButtons.OK;
				result = MessageBox.Show(messagevalid, messagetitle, buttons); 
				Tb_ControllerSettings_TempSensorCorr.Text = lastvalue;
			}
		}
		/// <summary>
		/// Leave counterpart for the sensor correction box: it uses the same signed range and
		/// writes the same value to 36.
		/// </summary>
		private void Tb_ControllerSettings_TempSensorCorr_Leave(object sender, System.EventArgs e)
		{
			Int64 registerValue;
			string messagevalid,messagetitle;
			System.Windows.Forms.MessageBoxButtons buttons;
			System.Windows.Forms.DialogResult result;
			try
			{
				if ((Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) <= 199.99) && (Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) >= -199.99))
				{
					System.Threading.Monitor.Enter(this);
					// The range check has already limited the product to plus or minus 19999,
					// which fits 16 bits as a signed value.
					registerValue = Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text)*100);  
					SetMaskValue (0xFFFF, registerValue, 36);
					lastvalue = Tb_ControllerSettings_TempSensorCorr.Text;
					System.Threading.Monitor.Exit(this);
				}
				else
				{
					messagevalid = "Only number (-199,99 -> +199,99)";
					messagetitle = "Only number (-199,99 -> +199,99)";
					buttons = MessageBoxButtons.OK;
					result = MessageBox.Show(messagevalid, messagetitle, buttons); 
					Tb_ControllerSettings_TempSensorCorr.Text = lastvalue;
				}  
			}
			catch(Exception)     
			{
				messagevalid = "Only number (-199,99 -> +199,99)";
				messagetitle = "Only number (-199,99 -> +199,99)";
				buttons = MessageBoxButtons.OK;
				result = MessageBox.Show(messagevalid, messagetitle, buttons); 
				Tb_ControllerSettings_TempSensorCorr.Text = lastvalue;
			}
		}
		/// <summary>
		/// Snapshots the set temperature correction text on entry.
		/// </summary>
		private void Tb_Temperature_SetTempCorrection_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_Temperature_SetTempCorrection.Text;
		}
		/// <summary>
		/// Narrower signed range, -20.00 to 20.00, scaled by 100, so the written values run from
		/// -2000 to 2000. They are passed with mask 0xFFFF and 11. The dialog title reads Value out
		/// of range for parse failures as well as bound failures.
		/// </summary>
		private void Tb_Temperature_SetTempCorrection_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Int64 registerValue;
			string messagevalid,messagetitle;
			System.Windows.Forms.MessageBoxButtons buttons;
			System.Windows.Forms.DialogResult result;
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					// Both bounds are inclusive: 20 and -20 pass, while 20.01 is rejected.
					if ((Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) <= 20.00) && (Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) >= -20.00))
					{
						System.Threading.Monitor.Enter(this);
						registerValue = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) *100);  
						SetMaskValue (0xFFFF, registerValue, 11);
						lastvalue = Tb_Temperature_SetTempCorrection.Text;
						System.Threading.Monitor.Exit(this);
					}
					else
					{
						messagevalid = "Only number ( -20.00  -> 20.00 )";
						messagetitle = "Value out of range";
						buttons = MessageBoxButtons.OK;
						result = MessageBox.Show(messagevalid, messagetitle, buttons); 
						Tb_Temperature_SetTempCorrection.Text = lastvalue;
					}
				}   
			}
			catch(Exception)     
			{
				messagevalid = "Only number ( -20.00  -> 20.00 )";
				messagetitle = "Value out of range";
				buttons = MessageBoxButtons.OK;
				result = MessageBox.Show(messagevalid, messagetitle, buttons); 
				Tb_Temperature_SetTempCorrection.Text = lastvalue;
			}
		}
		/// <summary>
		/// Leave counterpart for the set temperature correction box: it uses the same bounds and
		/// the same write to 11.
		/// </summary>
		private void Tb_Temperature_SetTempCorrection_Leave(object sender, System.EventArgs e)
		{
			Int64 registerValue;
			string messagevalid,messagetitle;
			System.Windows.Forms.MessageBoxButtons buttons;
			System.Windows.Forms.DialogResult result;
			try
			{
				if ((Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) <= 20.00) && (Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) >= -20.00))
				{
					System.Threading.Monitor.Enter(this);
					// 1.5 gives 150, and -20 gives -2000.
					registerValue = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text)*100);  
					SetMaskValue (0xFFFF, registerValue, 11);
					lastvalue = Tb_Temperature_SetTempCorrection.Text;
					System.Threading.Monitor.Exit(this);
				}
				else
				{
					messagevalid = "Only number ( -20.00  -> 20.00 )";
					messagetitle = "Value out of range";
					buttons = MessageBoxButtons.OK;
					result = MessageBox.Show(messagevalid, messagetitle, buttons); 
					Tb_Temperature_SetTempCorrection.Text = lastvalue;
				}  
			}
			catch(Exception)     
			{
				messagevalid = "Only number ( -20.00  -> 20.00 )";
				messagetitle = "Value out of range";
				buttons = MessageBoxButtons.OK;
				result = MessageBox.Show(messagevalid, messagetitle, buttons); 
				Tb_Temperature_SetTempCorrection.Text = lastvalue;
			}
		}
		/// <summary>
		/// Snapshots the day heating temperature text on entry.
		/// </summary>
		private void Tb_Temperature_SetDayHeatingTemp_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
		}
		/// <summary>
		/// The day heating setpoint uses the same signed range and hundredths scale as the sensor
		/// correction, -199.99 to 199.99, but passes 14. For example, 21.5 becomes 2150.
		/// </summary>
		private void Tb_Temperature_SetDayHeatingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Int64 registerValue;
			string messagevalid,messagetitle;
			System.Windows.Forms.MessageBoxButtons buttons;
			System.Windows.Forms.DialogResult result;
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					if ((Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) <= 199.99) && (Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) >= -199.99))
					{
						System.Threading.Monitor.Enter(this);
						// The Int64 keeps negative setpoints signed: -5 gives -500.
						registerValue = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) *100);  
						SetMaskValue (0xFFFF, registerValue, 14);
						lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
						System.Threading.Monitor.Exit(this);
					}
					else
					{
						messagevalid = "Only number (-199,99 -> +199,99)";
						messagetitle = "Only number (-199,99 -> +199,99)";
						buttons = MessageBoxButtons.OK;
						result = MessageBox.Show(messagevalid, messagetitle, buttons); 
						Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
					}
				}   
			}
			catch(Exception)     
			{
				messagevalid = "Only number (-199,99 -> +199,99)";
				messagetitle = "Only number (-199,99 -> +199,99)";
				buttons = MessageBoxButtons.OK;
				result = MessageBox.Show(messagevalid, messagetitle, buttons); 
				Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
			}
		}
		/// <summary>
		/// Leave counterpart for the day heating box, writing the same scaled value to 14.
		/// </summary>
		private void Tb_Temperature_SetDayHeatingTemp_Leave(object sender, System.EventArgs e)
		{
			Int64 registerValue;
			string messagevalid,messagetitle;
			System.Windows.Forms.MessageBoxButtons buttons;
			System.Windows.Forms.DialogResult result;
			try
			{
				if ((Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) <= 199.99) && (Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) >= -199.99))
				{
					System.Threading.Monitor.Enter(this);
					// Same conversion as KeyDown: 20.25 gives 2025.
					registerValue = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) *100);  
					SetMaskValue (0xFFFF, registerValue, 14);
					lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
					System.Threading.Monitor.Exit(this);
				}
				else
				{
					messagevalid = "Only number (-199,99 -> +199,99)";
					messagetitle = "Only number (-199,99 -> +199,99)";
					buttons = MessageBoxButtons.OK;
					result = MessageBox.Show(messagevalid, messagetitle, buttons); 
					Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
				}  
			}
			catch(Exception)     
			{
				messagevalid = "Only number (-199,99 -> +199,99)";
				messagetitle = "Only number (-199,99 -> +199,99)";
				buttons = MessageBoxButtons.OK;
				result = MessageBox.Show(messagevalid, messagetitle, buttons); 
				Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
			}
		}
		/// <summary>
		/// Snapshots the night heating temperature text on entry.
		/// </summary>
		private void Tb_Temperature_SetNightHeatingTemp_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
		}
		/// <summary>
		/// The night heating setpoint uses the same range and scale as the day setpoint but passes
		/// 15. For example, 16.5 becomes 1650.
		/// </summary>
		private void Tb_Temperature_SetNightHeatingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Int64 registerValue;
			string messagevalid,messagetitle;
			System.Windows.Forms.MessageBoxButtons buttons;
			System.Windows.Forms.DialogResult result;
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					if ((Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) <= 199.99) && (Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) >= -199.99))
					{
						System.Threading.Monitor.Enter(this);
						// Rounding keeps hundredths exact: 18.29 gives 1829.
						registerValue = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) *100);  
						SetMaskValue (0xFFFF, registerValue, 15);
						lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
						System.Threading.Monitor.Exit(this);
					}
					else
					{
						messagevalid = "Only number (-199,99 -> +199,99)";
						messagetitle = "Only number (-199,99 -> +199,99)";
						buttons = MessageBoxButtons.OK;
						result = MessageBox.Show(messagevalid, messagetitle, buttons); 
						Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
					}
				}   
			}
			catch(Exception)     
			{
				messagevalid = "Only number (-199,99 -> +199,99)";
				messagetitle = "Only number (-199,99 -> +199,99)";
				buttons = MessageBoxButtons.OK;
				result = MessageBox.Show(messagevalid, messagetitle, buttons); 
				Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
			}
		}
		/// <summary>
		/// Leave counterpart for the night heating box, writing to 15.
		/// </summary>
		private void Tb_Temperature_SetNightHeatingTemp_Leave(object sender, System.EventArgs e)
		{
			Int64 registerValue;
			string messagevalid,messagetitle;
			System.Windows.Forms.MessageBoxButtons buttons;
			System.Windows.Forms.DialogResult result;
			try
			{
				if ((Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) <= 199.99) && (Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) >= -199.99))
				{
					System.Threading.Monitor.Enter(this);
					// As in KeyDown, 199.99 gives 19999, the largest accepted value.
					registerValue = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) *100);  
					SetMaskValue (0xFFFF, registerValue, 15);
					lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
					System.Threading.Monitor.Exit(this);
				}
				else
				{
					messagevalid = "Only number (-199,99 -> +199,99)";
					messagetitle = "Only number (-199,99 -> +199,99)";
					buttons = MessageBoxButtons.OK;
					result = MessageBox.Show(messagevalid, messagetitle, buttons); 
					Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
				}  
			}
			catch(Exception)     
			{
				messagevalid = "Only number (-199,99 -> +199,99)";
				messagetitle = "Only number (-199,99 -> +199,99)";
				buttons = MessageBoxButtons.OK;
				result = MessageBox.Show(messagevalid, messagetitle, buttons); 
				Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
			}
		}
		/// <summary>
		/// Stores the depression heating temperature text in lastvalue on entry, so later code that
		/// restores from lastvalue gets the text this box held when focus arrived.
		/// </summary>
		private void Tb_Temperature_SetDepressionHeatingTemp_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
		}
	}
}
