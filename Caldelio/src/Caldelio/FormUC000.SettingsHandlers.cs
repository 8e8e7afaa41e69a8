/*
 * Turns edits on the settings controls into calls to SetMaskValue(mask, value, index), where the
 * value already sits inside the bits of the mask and the index groups related settings. Numeric
 * text boxes share one flow: Enter saves the text in the shared lastvalue field, then Return or
 * Leave parses it, checks a range, scales it to an integer and writes it under a Monitor lock on
 * the form. Rejected or unparsable text shows a message box and puts lastvalue back. Check boxes,
 * radio buttons and combo boxes write fixed bit patterns, but only while allowwrite is true, so
 * these controls can change with no write while it is false. Several handlers share one index and
 * each touches only its own bits, as index 41 holds show time in its low byte and edit return time
 * in its high byte.
 */
using System;
using System.Windows.Forms;
using System.Threading;



namespace Caldelio
{
	public partial class FormUC000 : System.Windows.Forms.Form
	{
		#region REGion designer

		/// <summary>
		/// Validates the maximum user temperature when focus leaves the box and writes it in
		/// hundredths with the full 16-bit mask at index 35.
		/// </summary>
		private void textBox71_Leave(object sender, System.EventArgs e)
		{
			try
			{
				// Passes only when -199.99 <= value <= 199.99, because the XOR is true only when the
				// first test holds and the second fails. Example: 50 passes, -200 fails (both
				// tests true) and 250 fails (both tests false).
				if ((Convert.ToDouble(TbMaxUserSettingsTemp.Text) <= 199.99) ^ (Convert.ToDouble(TbMaxUserSettingsTemp.Text) < -199.99)) //if pass then sets the value
				{
					// Holds the form's monitor across the write and the lastvalue update, so any
					// other code that locks on the form waits until Exit.
					Monitor.Enter(this);
						// Scaling by 100 keeps two decimals as an integer: 21.5 becomes 2150 and
						// -12.34 becomes -1234. Convert.ToInt64 rounds a third decimal to the
						// nearest whole hundredth.
						Int64 value = Convert.ToInt64(Convert.ToDouble(TbMaxUserSettingsTemp.Text)*100);
					SetMaskValue(65535, value, 35);

					// Recording the accepted text makes it the value a later rejection restores.
					// lastvalue is one field shared by every box here, so it always reflects the
					// box entered or accepted last.
					lastvalue = TbMaxUserSettingsTemp.Text;
					Monitor.Exit(this);
				}
				else//less or greater then defined values
				{
					// Reached for values outside ±199.99. Nothing is written, and the box reverts
					// after the message.
					string mess, caption;

					mess = "Only number (-199,99 -> +199,99)"; 
					caption="Only number (-199,99 -> +199,99)";

					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;

					result = MessageBox.Show(mess, caption, buttons);
					// Restores the text saved on Enter or after the last accepted write, so the
					// box does not keep an out-of-range entry.
					TbMaxUserSettingsTemp.Text = lastvalue;
				}
			}
			catch (Exception ex)
			{
				string mess, caption;

				mess = "Only number (-199,99 -> +199,99)"; 
				caption="Only number (-199,99 -> +199,99)";

				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;

				result = MessageBox.Show(mess, caption, buttons);
				TbMaxUserSettingsTemp.Text = lastvalue;
			}
		}

		/// <summary>
		/// Saves the text on focus so a rejected edit can revert to it. This must run before Leave
		/// or Return checks, because lastvalue may still hold another box's text.
		/// </summary>
		private void textBox71_Enter(object sender, System.EventArgs e)
		{
			lastvalue = TbMaxUserSettingsTemp.Text;
		}

		/// <summary>
		/// On Return, validates the temperature sensor correction and writes it at index 36. Any
		/// other key falls through without doing anything.
		/// </summary>
		private void textBox37_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					// This uses the same XOR window as the max temperature field: -199.99 <= value <=
					// 199.99.
					if ((Convert.ToDouble(TbTempSensCorr.Text) <= 199.99) ^ (Convert.ToDouble(TbTempSensCorr.Text) < -199.99)) //if pass then sets the value
					{
						Monitor.Enter(this);
						// Same hundredths scaling as the maximum temperature: a correction of -1.5
						// becomes -150.
						Int64 value = Convert.ToInt64(Convert.ToDouble(TbTempSensCorr.Text)*100);
						SetMaskValue(65535, value, 36);

						lastvalue = TbTempSensCorr.Text;
						Monitor.Exit(this);
					}
					else//less or greater then defined values
					{
						string mess, caption;

						mess = "Only number (-199,99 -> +199,99)"; 
						caption="Temp sensor corr.";

						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;

						result = MessageBox.Show(mess, caption, buttons);
						TbTempSensCorr.Text = lastvalue;
					}
				}
			}
			catch (Exception ex)
			{
				// Parse failures after Return end here. The caption names the field, unlike the
				// maximum temperature box.
				string mess, caption;

				mess = "Only number (-199,99 -> +199,99)"; 
				caption="Temp sensor corr.";

				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;

				result = MessageBox.Show(mess, caption, buttons);
				TbTempSensCorr.Text = lastvalue;
			}
		}

		/// <summary>
		/// Repeats the Return check when focus leaves. A value already accepted with Return is
		/// therefore validated and written a second time with the same result.
		/// </summary>
		private void textBox37_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if ((Convert.ToDouble(TbTempSensCorr.Text) <= 199.99) ^ (Convert.ToDouble(TbTempSensCorr.Text) < -199.99)) //if pass then sets the value
				{
					Monitor.Enter(this);
						Int64 value = Convert.ToInt64(Convert.ToDouble(TbTempSensCorr.Text)*100);
						SetMaskValue(65535, value, 36);

					lastvalue = TbTempSensCorr.Text;
					Monitor.Exit(this);
				}
				else//less or greater then defined values
				{
					string mess, caption;

					mess = "Only number (-199,99 -> +199,99)"; 
					caption="Temp sensor corr.";

					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;

					result = MessageBox.Show(mess, caption, buttons);
					TbTempSensCorr.Text = lastvalue;
				}
			}
			catch(Exception ex)
			{
				string mess, caption;

				mess = "Only number (-199,99 -> +199,99)"; 
				caption="Temp sensor corr.";

				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;

				result = MessageBox.Show(mess, caption, buttons);
				TbTempSensCorr.Text = lastvalue;
			}
		}

		/// <summary>
		/// Captures the correction text so KeyDown and Leave can revert to it.
		/// </summary>
		private void textBox37_Enter(object sender, System.EventArgs e)
		{
			lastvalue = TbTempSensCorr.Text;
		}

		/// <summary>
		/// Handles the outdoor temperature sensor correction like the indoor one, with the same
		/// ±199.99 window but at index 37.
		/// </summary>
		private void textBox73_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					if ((Convert.ToDouble(TbOutTempSensCorr.Text) <= 199.99) ^ (Convert.ToDouble(TbOutTempSensCorr.Text) < -199.99)) //if pass then sets the value
					{
						Monitor.Enter(this);
						Int64 value = Convert.ToInt64(Convert.ToDouble(TbOutTempSensCorr.Text)*100);
						SetMaskValue(65535, value, 37);

						lastvalue = TbOutTempSensCorr.Text;
						Monitor.Exit(this);
					}
					else//less or greater then defined values
					{
						string mess, caption;

						mess = "Only number (-199,99 -> +199,99)"; 
						caption="Out temp sensor corr";

						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;

						result = MessageBox.Show(mess, caption, buttons);
						TbOutTempSensCorr.Text = lastvalue;
					}
				}
			}
			catch (Exception ex)
			{
				string mess, caption;

				mess = "Only number (-199,99 -> +199,99)"; 
				caption="Out temp sensor corr";

				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;

				result = MessageBox.Show(mess, caption, buttons);
				TbOutTempSensCorr.Text = lastvalue;
			}
		}

		/// <summary>
		/// Leave path for the outdoor correction; it writes the same index 37 as the Return path.
		/// </summary>
		private void textBox73_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if ((Convert.ToDouble(TbOutTempSensCorr.Text) <= 199.99) ^ (Convert.ToDouble(TbOutTempSensCorr.Text) < -199.99)) //if pass then sets the value
				{
					Monitor.Enter(this);
						Int64 value = Convert.ToInt64(Convert.ToDouble(TbOutTempSensCorr.Text)*100);
						SetMaskValue(65535, value, 37);

					lastvalue = TbOutTempSensCorr.Text;
					Monitor.Exit(this);
				}
				else//less or greater then defined values
				{
					string mess, caption;

					mess = "Only number (-199,99 -> +199,99)"; 
					caption="Out temp sensor corr";

					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;

					result = MessageBox.Show(mess, caption, buttons);
					TbOutTempSensCorr.Text = lastvalue;
				}
			}
			catch(Exception ex)
			{
				string mess, caption;

				mess = "Only number (-199,99 -> +199,99)"; 
				caption="Out temp sensor corr";

				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;

				result = MessageBox.Show(mess, caption, buttons);
				TbOutTempSensCorr.Text = lastvalue;
			}
		}

		/// <summary>
		/// Captures the outdoor correction text on focus.
		/// </summary>
		private void textBox73_Enter(object sender, System.EventArgs e)
		{
			lastvalue = TbOutTempSensCorr.Text;
		}

		/// <summary>
		/// Temperature step is accepted from 0 to 2.55 inclusive. Both tests must hold, because
		/// &amp; is used here instead of the XOR window.
		/// </summary>
		private void textBox39_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					if ((Convert.ToDouble(TbTempStep.Text) <= 2.55) & (Convert.ToDouble(TbTempStep.Text) >= 0)) //if pass then sets the value
					{
						Monitor.Enter(this);
						// Times 100 maps the range onto one byte, matching mask 255: 0.5 becomes
						// 50 and 2.55 becomes 255.
						ushort value =(ushort) Convert.ToInt64(Convert.ToDouble(TbTempStep.Text)*100);
						SetMaskValue(255, value, 38);

						lastvalue = TbTempStep.Text;
						Monitor.Exit(this);
					}
					else//less or greater then defined values
					{
						string mess, caption;

						mess = "Only number (0 -> 2,55)"; 
						caption="Temperature step";

						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;

						result = MessageBox.Show(mess, caption, buttons);
						TbTempStep.Text = lastvalue;
					}
				}
			}
			catch (Exception ex)
			{
				string mess, caption;

				mess = "Only number (0 -> 2,55)"; 
				caption="Temperature step";

				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;

				result = MessageBox.Show(mess, caption, buttons);
				TbTempStep.Text = lastvalue;
			}
		}

		/// <summary>
		/// Leave path for the step, with the same range and the same write at index 38.
		/// </summary>
		private void textBox39_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if ((Convert.ToDouble(TbTempStep.Text) <= 2.55) & (Convert.ToDouble(TbTempStep.Text) >= 0)) //if pass then sets the value
				{
					Monitor.Enter(this);
					ushort value = (ushort)Convert.ToInt64(Convert.ToDouble(TbTempStep.Text)*100);
					SetMaskValue(255, value, 38);

					lastvalue = TbTempStep.Text;
					Monitor.Exit(this);
				}
				else//less or greater then defined values
				{
					string mess, caption;

					mess = "Only number (0 -> 2,55)"; 
					caption="Temperature step";

					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;

					result = MessageBox.Show(mess, caption, buttons);
					TbTempStep.Text = lastvalue;
				}
			}
			catch(Exception ex)
			{
				string mess, caption;

				mess = "Only number (0 -> 2,55)"; 
				caption="Temperature step";

				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;

				result = MessageBox.Show(mess, caption, buttons);
				TbTempStep.Text = lastvalue;
			}
		}

		/// <summary>
		/// Captures the step text on focus.
		/// </summary>
		private void textBox39_Enter(object sender, System.EventArgs e)
		{
			lastvalue = TbTempStep.Text;
		}

		/// <summary>
		/// Sets or clears bit 1 of index 9 with the box, and only while allowwrite is true.
		/// </summary>
		private void checkBox19_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (ChbManualoverfan.Checked)
				{
					SetMaskValue(1, +1, 9);
					// Setting the combo text can change its selection. When it does,
					// comboBox33_SelectedIndexChanged runs and writes 256 into the upper byte of
					// index 9.
					CbManualoverfan.Text = "Stage 1";
				}
				else
				{
					SetMaskValue(1, 0, 9);
				}
			}
		}

		/// <summary>
		/// Checking sets bit 2 of index 9 and forces the low byte of index 10 to 100, the top of
		/// the range textBox38 accepts. Unchecking clears only the bit and leaves the byte as it
		/// was.
		/// </summary>
		private void checkBox20_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (ChbManualOverheat.Checked)
				{
					SetMaskValue(2, 2, 9);

					// The box text is set first so the box, lastvalue and the written byte agree.
					// The text "100" is parsed back and written with mask 255.
					textBox38.Text = "100";

					Monitor.Enter(this);
						ushort value =(ushort) Convert.ToInt64(Convert.ToDouble(textBox38.Text));
						SetMaskValue(255, value, 10);

					lastvalue = textBox38.Text;
					Monitor.Exit(this);
				}
				else
				{
					SetMaskValue(2, 0, 9);
				}
			}
		}

		/// <summary>
		/// Checking sets bit 4 of index 9 and forces the upper byte of index 10 to 100. Unchecking
		/// clears only the bit.
		/// </summary>
		private void checkBox21_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (ChbManualOverCool.Checked)
				{
					SetMaskValue(4, 4, 9);
					TbManualovercool.Text = "100";

					Monitor.Enter(this);
						// 100 shifted left by 8 gives 25600, which lies inside mask 65280 and
						// leaves the low byte of index 10 untouched.
						ushort value =(ushort) (Convert.ToInt64(Convert.ToDouble(TbManualovercool.Text))<<8);
						SetMaskValue(65280, value, 10);

					lastvalue = TbManualovercool.Text;
					Monitor.Exit(this);
				}
				else
				{
					SetMaskValue(4, 0, 9);
				}
			}
		}

		/// <summary>
		/// Encodes the fan stage in the upper byte of index 9: Off is 0, Stage 1 is 256 (1 shifted
		/// by 8), Stage 2 is 512 and Stage 3 is 768. Text matching none of these writes nothing.
		/// </summary>
		private void comboBox33_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (CbManualoverfan.Text == "Off")
				{
					SetMaskValue(65280, 0, 9);
				}

				if (CbManualoverfan.Text == "Stage 1")
				{
					SetMaskValue(65280, 256, 9);
				}

				if (CbManualoverfan.Text == "Stage 2")
				{
					SetMaskValue(65280, 512, 9);
				}

				if (CbManualoverfan.Text == "Stage 3")
				{
					SetMaskValue(65280, 768, 9);
				}
			}
		}

		/// <summary>
		/// Accepts -0.1 &lt; value &lt;= 100 through the XOR. For example, 100 passes, 150 fails
		/// because both tests are false, and -0.1 fails because both are true.
		/// </summary>
		private void textBox38_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					if ((Convert.ToDouble(textBox38.Text) <= 100) ^ (Convert.ToDouble(textBox38.Text) <= -0.1)) //if pass then sets the value
					{
						Monitor.Enter(this);
						// Written as a whole number without scaling into the low byte of index 10.
						// 55.6 rounds to 56, and an accepted -0.05 rounds to 0 before the ushort
						// cast.
						ushort value =(ushort) Convert.ToInt64(Convert.ToDouble(textBox38.Text));
						SetMaskValue(255, value, 10);

						lastvalue = textBox38.Text;
						Monitor.Exit(this);
					}
					else//less or greater then defined values
					{
						string mess, caption;

						mess = "Only number (0 -> 100)"; 
						caption="Only number (0 -> 100)";

						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;

						result = MessageBox.Show(mess, caption, buttons);
						textBox38.Text = lastvalue;
					}
				}
			}
			catch (Exception ex)
			{
				string mess, caption;

				mess = "Only number (0 -> 100)"; 
				caption="Only number (0 -> 100)";

				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;

				result = MessageBox.Show(mess, caption, buttons);
				textBox38.Text = lastvalue;
			}
		}

		/// <summary>
		/// Leave path with the same range and the same low-byte write.
		/// </summary>
		private void textBox38_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if ((Convert.ToDouble(textBox38.Text) <= 100) ^ (Convert.ToDouble(textBox38.Text) <= -0.1)) //if pass then sets the value
				{
					Monitor.Enter(this);
					ushort value =(ushort) Convert.ToInt64(Convert.ToDouble(textBox38.Text));
					SetMaskValue(255, value, 10);

					lastvalue = textBox38.Text;
					Monitor.Exit(this);
				}
				else//less or greater then defined values
				{
					string mess, caption;

					mess = "Only number (0 -> 100)"; 
					caption="Only number (0 -> 100)";

					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;

					result = MessageBox.Show(mess, caption, buttons);
					textBox38.Text = lastvalue;
				}
			}
			catch(Exception ex)
			{
				string mess, caption;

				mess = "Only number (0 -> 100)"; 
				caption="Only number (0 -> 100)";

				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;

				result = MessageBox.Show(mess, caption, buttons);
				textBox38.Text = lastvalue;
			}
		}

		/// <summary>
		/// Captures the text before any edit can be rejected.
		/// </summary>
		private void textBox38_Enter(object sender, System.EventArgs e)
		{
			lastvalue = textBox38.Text;
		}

		/// <summary>
		/// Same range as textBox38, but this percentage goes to the upper byte of index 10 and
		/// leaves the low byte to textBox38.
		/// </summary>
		private void textBox40_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					if ((Convert.ToDouble(TbManualovercool.Text) <= 100) ^ (Convert.ToDouble(TbManualovercool.Text) <= -0.1)) //if pass then sets the value
					{
						Monitor.Enter(this);
						// Shifting by 8 moves the whole number into mask 65280: 80 becomes 20480.
						ushort value =(ushort) (Convert.ToInt64(Convert.ToDouble(TbManualovercool.Text))<<8);
						SetMaskValue(65280, value, 10);

						lastvalue = TbManualovercool.Text;
						Monitor.Exit(this);
					}
					else//less or greater then defined values
					{
						string mess, caption;

						mess = "Only number (0 -> 100)"; 
						caption="Only number (0 -> 100)";

						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;

						result = MessageBox.Show(mess, caption, buttons);
						TbManualovercool.Text = lastvalue;
					}
				}
			}
			catch (Exception ex)
			{
				string mess, caption;

				mess = "Only number (0 -> 100)"; 
				caption="Only number (0 -> 100)";

				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;

				result = MessageBox.Show(mess, caption, buttons);
				TbManualovercool.Text = lastvalue;
			}
		}

		/// <summary>
		/// Leave path with the same upper-byte write at index 10.
		/// </summary>
		private void textBox40_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if ((Convert.ToDouble(TbManualovercool.Text) <= 100) ^ (Convert.ToDouble(TbManualovercool.Text) <= -0.1)) //if pass then sets the value
				{
					Monitor.Enter(this);
					ushort value =(ushort) (Convert.ToInt64(Convert.ToDouble(TbManualovercool.Text))<<8);
					SetMaskValue(65280, value, 10);

					lastvalue = TbManualovercool.Text;
					Monitor.Exit(this);
				}
				else//less or greater then defined values
				{
					string mess, caption;

					mess = "Only number (0 -> 100)"; 
					caption="Only number (0 -> 100)";

					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;

					result = MessageBox.Show(mess, caption, buttons);
					TbManualovercool.Text = lastvalue;
				}
			}
			catch(Exception ex)
			{
				string mess, caption;

				mess = "Only number (0 -> 100)"; 
				caption="Only number (0 -> 100)";

				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;

				result = MessageBox.Show(mess, caption, buttons);
				TbManualovercool.Text = lastvalue;
			}
		}

		/// <summary>
		/// Captures the text on focus for later restores.
		/// </summary>
		private void textBox40_Enter(object sender, System.EventArgs e)
		{
			lastvalue = TbManualovercool.Text;
		}

		/// <summary>
		/// Bit 256 of index 25 holds DI1 regulation: set for enable and cleared for disable. Other
		/// text writes nothing.
		/// </summary>
		private void comboBox6_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (CbInputsDI1regulationDI1.Text == "Regulation enable")
				{
					SetMaskValue(256, 256, 25);
				}

				if (CbInputsDI1regulationDI1.Text == "Regulation disable")
				{
					SetMaskValue(256, 0, 25);
				}
			}
		}

		
		/// <summary>
		/// Same scheme for DI2, using bit 512 of index 25.
		/// </summary>
		private void comboBox7_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (CbInputsDI1regulationDI2.Text == "Regulation enable")
				{
					SetMaskValue(512, 512, 25);
				}

				if (CbInputsDI1regulationDI2.Text == "Regulation disable")
				{
					SetMaskValue(512, 0, 25);
				}
			}
		}

		
		/// <summary>
		/// Bit 1024 of index 25 holds the DI1 normal state, set for normally open and cleared for
		/// normally close.
		/// </summary>
		private void comboBox8_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (CbInputsNormalStateDI1.Text == "Normally close")
				{
					SetMaskValue(1024, 0, 25);
				}

				if (CbInputsNormalStateDI1.Text == "Normally open")
				{
					SetMaskValue(1024, 1024, 25);
				}
			}
		}

		
		/// <summary>
		/// Same scheme for DI2, using bit 2048 of index 25.
		/// </summary>
		private void comboBox9_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (CbInputsNormalStateDI2.Text == "Normally close")
				{
					SetMaskValue(2048, 0, 25);
				}

				if (CbInputsNormalStateDI2.Text == "Normally open")
				{
					SetMaskValue(2048, 2048, 25);
				}
			}
		}

		/// <summary>
		/// Clears bit 1 of index 25 when RbPmHotel is checked and sets it otherwise, enabling only
		/// the group box that matches. CheckedChanged also fires when the button loses its check,
		/// which is when the else branch runs.
		/// </summary>
		private void radioButton6_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (RbPmHotel.Checked)
				{
					SetMaskValue(1, 0, 25);
					groupBox9.Enabled = true;
					groupBox10.Enabled = false;
				}
				else
				{
					SetMaskValue(1, 1, 25);
					groupBox10.Enabled = true;
					groupBox9.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Bit 2 of index 25 follows RbTcAbsolute: set when checked and cleared when unchecked.
		/// </summary>
		private void radioButton8_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (RbTcAbsolute.Checked)
				{
					SetMaskValue(2, 2, 25);
				}
				else
				{
					SetMaskValue(2, 0, 25);
				}
			}
		}

		/// <summary>
		/// Bit 4 of index 25 follows RbStopFanWhenHeatingEnable.
		/// </summary>
		private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (RbStopFanWhenHeatingEnable.Checked)
				{
					SetMaskValue(4, 4, 25);
				}
				else
				{
					SetMaskValue(4, 0, 25);
				}
			}
		}

		/// <summary>
		/// Bit 8 of index 25 follows radioButton11.
		/// </summary>
		private void radioButton11_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite)
			{
				if(radioButton11.Checked)
				{
					SetMaskValue(8, 8, 25);
				}		
				else
				{
					SetMaskValue(8, 0, 25);
				}
			}
		}

		/// <summary>
		/// Reads GbControllerSettingsValveExerciseFC.Checked to set or clear bit 64 of index 25.
		/// Bits 16 and 32 in between belong to the fan stage field.
		/// </summary>
		private void radioButton12_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (GbControllerSettingsValveExerciseFC.Checked)
				{
					SetMaskValue(64, 64, 25);
				}		
				else
				{
					SetMaskValue(64, 0, 25);
				}
			}
		}

		/// <summary>
		/// Each check box from here to checkBox2 owns one bit of index 44. They run from 1 for
		/// checkBox5 up to 256 for checkBox13, then 512 for checkBox1 and 1024 for checkBox2.
		/// </summary>
		private void checkBox5_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite)
			{
				if(checkBox5.Checked)
				{
					SetMaskValue(1,1,44);
				}		
				else
				{
					SetMaskValue(1,0,44);
				}
			}
		}

		private void checkBox6_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite)
			{
				if(checkBox6.Checked)
				{
					SetMaskValue(2,2,44);
				}		
				else
				{
					SetMaskValue(2,0,44);
				}
			}
		}

		private void checkBox7_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite)
			{
				if(checkBox7.Checked)
				{
					SetMaskValue(4,4,44);
				}		
				else
				{
					SetMaskValue(4,0,44);
				}
			}
		}

		private void checkBox8_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite)
			{
				if(checkBox8.Checked)
				{
					SetMaskValue(8,8,44);
				}		
				else
				{
					SetMaskValue(8,0,44);
				}
			}
		}

		private void checkBox9_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite)
			{
				if(checkBox9.Checked)
				{
					SetMaskValue(16,16,44);
				}		
				else
				{
					SetMaskValue(16,0,44);
				}
			}
		}

		private void checkBox10_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite)
			{
				if(checkBox10.Checked)
				{
					SetMaskValue(32,32,44);
				}		
				else
				{
					SetMaskValue(32,0,44);
				}
			}
		}

		private void checkBox11_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite)
			{
				if(checkBox11.Checked)
				{
					SetMaskValue(64,64,44);
				}		
				else
				{
					SetMaskValue(64,0,44);
				}
			}
		}

		private void checkBox12_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite)
			{
				if(checkBox12.Checked)
				{
					SetMaskValue(128,128,44);
				}		
				else
				{
					SetMaskValue(128,0,44);
				}
			}
		}

		private void checkBox13_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite)
			{
				if(checkBox13.Checked)
				{
					SetMaskValue(256,256,44);
				}		
				else
				{
					SetMaskValue(256,0,44);
				}
			}
		}

		/// <summary>
		/// Continues the index 44 bits with 512.
		/// </summary>
		private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite)
			{
				if(checkBox1.Checked)
				{
					SetMaskValue(512,512,44);
				}		
				else
				{
					SetMaskValue(512,0,44);
				}
			}
		}

		private void checkBox2_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite)
			{
				if(checkBox2.Checked)
				{
					SetMaskValue(1024,1024,44);
				}		
				else
				{
					SetMaskValue(1024,0,44);
				}
			}
		}
		
		/// <summary>
		/// Bits 16 and 32 of index 25 (mask 48) form a two-bit field for the number of fan stages:
		/// Stage1 writes 32, Stage2 writes 16 and Stage3 writes 0. Only the newly checked button
		/// writes, so the uncheck event of the previous choice leaves the field alone.
		/// </summary>
		private void radioButton3_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (RbNumberOfFanStage1.Checked)
				{
					SetMaskValue(48, 32, 25);
				}
			}
		}

		/// <summary>
		/// Writes 16 into the mask-48 field when Stage2 becomes checked.
		/// </summary>
		private void radioButton4_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (RbNumberOfFanStage2.Checked)
				{
					SetMaskValue(48, 16, 25);
				}
			}
		}

		/// <summary>
		/// Writes 0 into the mask-48 field, clearing both bits, when Stage3 becomes checked.
		/// </summary>
		private void radioButton5_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (RbNumberOfFanStage3.Checked)
				{
					SetMaskValue(48, 0, 25);
				}
			}
		}

		/// <summary>
		/// ChbSmTemp, ChbSmOutTemp and ChbSmTime own bits 1, 2 and 4 of index 40 respectively.
		/// </summary>
		private void checkBox32_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite)
			{
				if(ChbSmTemp.Checked)
				{
					SetMaskValue(1, 1, 40);
				}		
				else
				{
					SetMaskValue(1, 0, 40);
				}
			}
		}

		private void checkBox33_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite)
			{
				if(ChbSmOutTemp.Checked)
				{
					SetMaskValue(2, 2, 40);
				}		
				else
				{
					SetMaskValue(2, 0, 40);
				}
			}
		}

		private void checkBox34_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite)
			{
				if(ChbSmTime.Checked)
				{
					SetMaskValue(4, 4, 40);
				}		
				else
				{
					SetMaskValue(4, 0, 40);
				}
			}
		}

		/// <summary>
		/// Writes a code into the whole low byte of index 42: None is 0, Presence is 1 and Fan mode
		/// is 2. Other text writes nothing.
		/// </summary>
		private void comboBox10_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (CbQuickEditMode.Text == "None")
				{
					SetMaskValue(255, 0, 42);
				}

				if (CbQuickEditMode.Text == "Presence")
				{
					SetMaskValue(255, 1, 42);
				}

				if (CbQuickEditMode.Text == "Fan mode")
				{
					SetMaskValue(255, 2, 42);
				}
			}
		}

		/// <summary>
		/// On Return, stores the show time in tenths in the low byte of index 41.
		/// </summary>
		private void textBox55_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					// The show time is accepted in the closed range 0 to 25.5, so that the value in tenths fits one byte.
					if ((Convert.ToDouble(TbShowTime.Text) <= 25.5) & (Convert.ToDouble(TbShowTime.Text) >= 0)) //if pass then sets the value
					{
						Monitor.Enter(this);
						// Times 10: 2.5 becomes 25, 25.5 becomes 255, and 1.24 rounds to 12.
						ushort value =(ushort) Convert.ToInt64(Convert.ToDouble(TbShowTime.Text)*10);
						SetMaskValue(255, value, 41);

						lastvalue = TbShowTime.Text;
						Monitor.Exit(this);
					}
					else//less or greater then defined values
					{
						string mess, caption;

						mess = "Only number (0 -> 25,5)"; 
						caption="Show time";

						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;

						result = MessageBox.Show(mess, caption, buttons);
						TbShowTime.Text = lastvalue;
					}
				}
			}
			catch (Exception ex)
			{
				string mess, caption;

				mess = "Only number (0 -> 25,5)"; 
				caption="Show time";

				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;

				result = MessageBox.Show(mess, caption, buttons);
				TbShowTime.Text = lastvalue;
			}
		}

		/// <summary>
		/// Leave path for the show time, with the same range and the same low-byte write.
		/// </summary>
		private void textBox55_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if ((Convert.ToDouble(TbShowTime.Text) <= 25.5) & (Convert.ToDouble(TbShowTime.Text) >= 0)) //if pass then sets the value
				{
					Monitor.Enter(this);
					ushort value =(ushort) Convert.ToInt64(Convert.ToDouble(TbShowTime.Text)*10);
					SetMaskValue(255, value, 41);

					lastvalue = TbShowTime.Text;
					Monitor.Exit(this);
				}
				else//less or greater then defined values
				{
					string mess, caption;

					mess = "Only number (0 -> 25,5)"; 
					caption="Show time";

					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;

					result = MessageBox.Show(mess, caption, buttons);
					TbShowTime.Text = lastvalue;
				}
			}
			catch(Exception ex)
			{
				string mess, caption;

				mess = "Only number (0 -> 25,5)"; 
				caption="Show time";

				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;

				result = MessageBox.Show(mess, caption, buttons);
				TbShowTime.Text = lastvalue;
			}
		}

		/// <summary>
		/// Stores the edit return time as a whole number in the upper byte of index 41, next to the
		/// show time in the low byte.
		/// </summary>
		private void textBox35_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					// Passes when 0 <= value <= 255.
					if ((Convert.ToDouble(TbEditReturnTime.Text) <= 255) & (Convert.ToDouble(TbEditReturnTime.Text) >= 0))  //if pass then sets the value
					{
						Monitor.Enter(this);
						// The value is rounded, then shifted by 8: 30 becomes 7680, and 12.6
						// rounds to 13, giving 3328.
						ushort value =(ushort)(Convert.ToInt64(Convert.ToDouble(TbEditReturnTime.Text))<<8);
						SetMaskValue(65280, value, 41);

						lastvalue = TbEditReturnTime.Text;
						Monitor.Exit(this);
					}
					else//less or greater then defined values
					{
						string mess, caption;

						mess = "Only number (0 -> 255)"; 
						caption="Edit return time";

						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;

						result = MessageBox.Show(mess, caption, buttons);
						TbEditReturnTime.Text = lastvalue;
					}
				}
			}
			catch (Exception ex)
			{
				string mess, caption;

				mess = "Only number (0 -> 255)"; 
				caption="Edit return time";

				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;

				result = MessageBox.Show(mess, caption, buttons);
				TbEditReturnTime.Text = lastvalue;
			}
		}

		/// <summary>
		/// Leave path for the edit return time. It shares index 41 with the show time but touches
		/// only mask 65280.
		/// </summary>
		private void textBox35_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if ((Convert.ToDouble(TbEditReturnTime.Text) <= 255) & (Convert.ToDouble(TbEditReturnTime.Text) >= 0)) //if pass then sets the value
				{
					Monitor.Enter(this);
					ushort value =(ushort)(Convert.ToInt64(Convert.ToDouble(TbEditReturnTime.Text))<<8);
					SetMaskValue(65280, value, 41);

					lastvalue = TbEditReturnTime.Text;
					Monitor.Exit(this);
				}
				else//less or greater then defined values
				{
					string mess, caption;

					mess = "Only number (0 -> 255)"; 
					caption="Edit return time";

					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;

					result = MessageBox.Show(mess, caption, buttons);
					TbEditReturnTime.Text = lastvalue;
				}
			}
			catch(Exception ex)
			{
				string mess, caption;

				mess = "Only number (0 -> 255)"; 
				caption="Edit return time";

				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;

				result = MessageBox.Show(mess, caption, buttons);
				TbEditReturnTime.Text = lastvalue;
			}
		}

		#endregion

	}
}
