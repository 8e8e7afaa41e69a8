/*
 * Validates and writes the cooling setpoints, a relative correction, a user minimum, digital-input
 * options, manual output overrides and the fan-coil pipe type entered on the form, each through
 * SetMaskValue with a bit mask, a value and a third number that differs per setting. The numeric
 * boxes share one pattern: the focus-Enter handler saves the current text, then both KeyDown
 * (Enter key only) and Leave parse, range-check, scale and write it. Any rejected or unparseable
 * entry shows a message box and puts the saved text back. Temperatures go out in hundredths, so
 * 21.5 becomes 2150, while the override percentages are whole numbers, one byte each of a shared
 * word. Combo boxes, check boxes and the radio button set or clear single bits or a byte field,
 * and write only while allowwrite is true.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace Caldelio
{
	public partial class FormFC091 : Form
	{
		/// <summary>
		/// Acts only on the Enter key and ignores every other key. A valid entry is scaled by 100
		/// and written with the full 16-bit mask and 16. The accepted text then becomes the value
		/// that later rejects revert to.
		/// </summary>
		private void Tb_Temperature_SetDepressionHeatingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Enter)
				{
					// The XOR accepts a value only when it is from -199.99 and at most 199.99. For
					// example, 25 gives true^false and is accepted, -250 gives true^true and is
					// rejected, and 250 gives false^false and is rejected.
					if ((Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) < -199.99))
					{
						// The form's monitor is held around the write and the saved-text update,
						// and the finally releases it even if SetMaskValue throws.
						Monitor.Enter(this);
						try
						{
						// The text is parsed again here and multiplied by 100, so "21.5" gives
						// 2150 and "-199.99" gives -19999. Convert.ToInt64 rounds to the nearest
						// whole number, so any third decimal is rounded away rather than cut off.
						long Dayheat_set_p_value = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) * 100);
						SetMaskValue(0xFFFF, Dayheat_set_p_value, 16);
						// lastvalue is updated only after the write returns, so a later bad entry
						// reverts to this accepted text and not to the older one.
						lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
						}
						finally
						{
						Monitor.Exit(this);
						}
					}
					else
					{
						// This is the out-of-range path. Nothing is written, and the box goes back
						// to lastvalue, which holds the text saved on focus or by the last
						// successful commit.
						string message = "Only number (-199,99 -> +199,99)";
						string caption = "Only number (-199,99 -> +199,99)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result = MessageBox.Show(message, caption, buttons);
						Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
					}
				}
			}
			catch (Exception)
			{
				string message = "Only number (-199,99 -> +199,99)";
				string caption = "Only number (-199,99 -> +199,99)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, caption, buttons);
				Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
			}

		}

		/// <summary>
		/// Runs the same check and write when focus leaves the box, with no key needed. A value
		/// already committed with Enter is therefore written a second time on leaving.
		/// </summary>
		private void Tb_Temperature_SetDepressionHeatingTemp_Leave(object sender, System.EventArgs e)
		{
			try
			{
				// The range here must match the KeyDown handler (-199.99 to 199.99), or the two
				// ways of committing would accept different values.
				if ((Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) < -199.99))
				{
					Monitor.Enter(this);
					long Dayheat_set_p_value = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) * 100);
					// Uses the same mask and third argument 16 as the KeyDown handler, so both
					// paths write to the same place.
					SetMaskValue(0xFFFF, Dayheat_set_p_value, 16);
					lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
					Monitor.Exit(this);
				}
				else
				{
					string message = "Only number (-199,99 -> +199,99)";
					string caption = "Only number (-199,99 -> +199,99)";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result = MessageBox.Show(message, caption, buttons);
					Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
				}
			}
			catch (Exception)
			{
				string message = "Only number (-199,99 -> +199,99)";
				string caption = "Only number (-199,99 -> +199,99)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, caption, buttons);
				Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
			}
		}

		/// <summary>
		/// Saves the text on focus so that a rejected entry reverts to what the box showed when the
		/// user entered it. lastvalue is one field shared by several boxes, and each focus-Enter
		/// overwrites it.
		/// </summary>
		private void Tb_Temperature_SetDayCoolingTemp_Enter(object sender, System.EventArgs e)
		{
			lastvalue = this.Tb_Temperature_SetDayCoolingTemp.Text;
		}

		/// <summary>
		/// Follows the same pattern as the heating depression box, with the same ±199.99 range and
		/// scaling by 100, but writes with third argument 17.
		/// </summary>
		private void Tb_Temperature_SetDayCoolingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Enter)
				{
					if ((Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) < -199.99))
					{
						Monitor.Enter(this);
						// The variable name is reused from the heating handler and only holds this
						// box's scaled value; for example, 23 becomes 2300.
						long Dayheat_set_p_value = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) * 100);
						SetMaskValue(0xFFFF, Dayheat_set_p_value, 17);
						lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;
						Monitor.Exit(this);
					}
					else
					{
						string message = "Only number (-199,99 -> +199,99)";
						string caption = "Only number (-199,99 -> +199,99)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result = MessageBox.Show(message, caption, buttons);
						Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
					}
				}
			}
			catch (Exception)
			{
				string message = "Only number (-199,99 -> +199,99)";
				string caption = "Only number (-199,99 -> +199,99)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, caption, buttons);
				Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
			}
		}

		/// <summary>
		/// This is the Leave counterpart of the day-cooling KeyDown. It has the same range and the
		/// same third argument 17, and it writes again on each focus loss.
		/// </summary>
		private void Tb_Temperature_SetDayCoolingTemp_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if ((Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) < -199.99))
				{
					Monitor.Enter(this);
					long Dayheat_set_p_value = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) * 100);
					SetMaskValue(0xFFFF, Dayheat_set_p_value, 17);
					lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;
					Monitor.Exit(this);
				}
				else
				{
					string message = "Only number (-199,99 -> +199,99)";
					string caption = "Only number (-199,99 -> +199,99)";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result = MessageBox.Show(message, caption, buttons);
					Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
				}
			}
			catch (Exception)
			{
				string message = "Only number (-199,99 -> +199,99)";
				string caption = "Only number (-199,99 -> +199,99)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, caption, buttons);
				Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
			}
		}

		/// <summary>
		/// Stores the night-cooling text on focus as the revert value in the shared lastvalue
		/// field.
		/// </summary>
		private void Tb_Temperature_SetNightCoolingTemp_Enter(object sender, System.EventArgs e)
		{
			lastvalue = this.Tb_Temperature_SetNightCoolingTemp.Text;
		}

		/// <summary>
		/// Night cooling uses the same ±199.99 check and ×100 scaling, written with third argument
		/// 18.
		/// </summary>
		private void Tb_Temperature_SetNightCoolingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Enter)
				{
					if ((Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) < -199.99))
					{
						Monitor.Enter(this);
						long Dayheat_set_p_value = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) * 100);
						SetMaskValue(0xFFFF, Dayheat_set_p_value, 18);
						lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;
						Monitor.Exit(this);
					}
					else
					{
						string message = "Only number (-199,99 -> +199,99)";
						string caption = "Only number (-199,99 -> +199,99)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result = MessageBox.Show(message, caption, buttons);
						Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
					}
				}
			}
			catch (Exception)
			{
				string message = "Only number (-199,99 -> +199,99)";
				string caption = "Only number (-199,99 -> +199,99)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, caption, buttons);
				Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
			}
		}

		/// <summary>
		/// On focus loss this repeats the night-cooling check and write with 18; a failure restores
		/// the text saved on focus.
		/// </summary>
		private void Tb_Temperature_SetNightCoolingTemp_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if ((Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) < -199.99))
				{
					Monitor.Enter(this);
					long Dayheat_set_p_value = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) * 100);
					SetMaskValue(0xFFFF, Dayheat_set_p_value, 18);
					lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;
					Monitor.Exit(this);
				}
				else
				{
					string message = "Only number (-199,99 -> +199,99)";
					string caption = "Only number (-199,99 -> +199,99)";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result = MessageBox.Show(message, caption, buttons);
					Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
				}
			}
			catch (Exception)
			{
				string message = "Only number (-199,99 -> +199,99)";
				string caption = "Only number (-199,99 -> +199,99)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, caption, buttons);
				Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
			}
		}

		/// <summary>
		/// Stores the depression-cooling text on focus so that rejects can restore it.
		/// </summary>
		private void Tb_Temperature_SetDepressionCoolingTemp_Enter(object sender, System.EventArgs e)
		{
			lastvalue = this.Tb_Temperature_SetDepressionCoolingTemp.Text;
		}

		/// <summary>
		/// Depression cooling uses the same range and scaling, written with third argument 19; for
		/// example, -5.25 becomes -525.
		/// </summary>
		private void Tb_Temperature_SetDepressionCoolingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Enter)
				{
					if ((Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) < -199.99))
					{
						Monitor.Enter(this);
						long Dayheat_set_p_value = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) * 100);
						SetMaskValue(0xFFFF, Dayheat_set_p_value, 19);
						lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;
						Monitor.Exit(this);
					}
					else
					{
						string message = "Only number (-199,99 -> +199,99)";
						string caption = "Only number (-199,99 -> +199,99)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result = MessageBox.Show(message, caption, buttons);
						Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
					}
				}
			}
			catch (Exception)
			{
				string message = "Only number (-199,99 -> +199,99)";
				string caption = "Only number (-199,99 -> +199,99)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, caption, buttons);
				Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
			}
		}

		/// <summary>
		/// Leave counterpart with third argument 19. Keep its range in step with the KeyDown
		/// handler.
		/// </summary>
		private void Tb_Temperature_SetDepressionCoolingTemp_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if ((Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) < -199.99))
				{
					Monitor.Enter(this);
					long Dayheat_set_p_value = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) * 100);
					SetMaskValue(0xFFFF, Dayheat_set_p_value, 19);
					lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;
					Monitor.Exit(this);
				}
				else
				{
					string message = "Only number (-199,99 -> +199,99)";
					string caption = "Only number (-199,99 -> +199,99)";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result = MessageBox.Show(message, caption, buttons);
					Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
				}
			}
			catch (Exception)
			{
				string message = "Only number (-199,99 -> +199,99)";
				string caption = "Only number (-199,99 -> +199,99)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, caption, buttons);
				Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
			}
		}

		/// <summary>
		/// This box keeps its revert text in its own field, valueminreltempcorr, so switching to
		/// other boxes does not overwrite it.
		/// </summary>
		private void Tb_Temperature_MinRelativeTempCorrection_Enter(object sender, System.EventArgs e)
		{
			valueminreltempcorr = this.Tb_Temperature_MinRelativeTempCorrection.Text;
		}

		/// <summary>
		/// Accepts 0 to 655.35 on the Enter key and writes with third argument 32. Unlike the
		/// temperature boxes, it has no negative range.
		/// </summary>
		private void Tb_Temperature_MinRelativeTempCorrection_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Enter)
				{
					// This accepts a value from 0 to 655.35. Any negative number goes to the message
					// box, as does anything above 655.35.
					if ((Convert.ToDouble(this.Tb_Temperature_MinRelativeTempCorrection.Text) >= 0) & (Convert.ToDouble(this.Tb_Temperature_MinRelativeTempCorrection.Text) <= 655.35))
					{
						Monitor.Enter(this);
						try
						{
						// The top of the range fills the 16-bit mask exactly: 655.35 × 100 gives
						// 65535 (0xFFFF) after rounding to the nearest whole number, and 0.5 gives
						// 50.
						long Min_Rel_Temp_Cor_p_value = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) * 100);
						SetMaskValue(0xFFFF, Min_Rel_Temp_Cor_p_value, 32);
						valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;
						}
						finally
						{
						Monitor.Exit(this);
						}
					}
					else
					{
						string message = "Only number (0 -> 655,35)";
						string caption = "Only number (0 -> 655,35)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result = MessageBox.Show(message, caption, buttons);
						// Restores from valueminreltempcorr, not lastvalue, matching the field
						// that the focus-Enter handler filled.
						Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
					}
				}
			}
			catch (Exception)
			{
				string message = "Only number (0 -> 655,35)";
				string caption = "Only number (0 -> 655,35)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, caption, buttons);
				Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
			}
		}

		/// <summary>
		/// Leave counterpart with the same 0 to 655.35 range and third argument 32.
		/// </summary>
		private void Tb_Temperature_MinRelativeTempCorrection_Leave(object sender, System.EventArgs e)
		{
			try
			{
				// The & operator evaluates both sides, but both parse the same text, so they
				// either both succeed or the first one throws into the catch.
				if ((Convert.ToDouble(this.Tb_Temperature_MinRelativeTempCorrection.Text) >= 0) & (Convert.ToDouble(this.Tb_Temperature_MinRelativeTempCorrection.Text) <= 655.35))
				{
					Monitor.Enter(this);
					long Min_Rel_Temp_Cor_p_value = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) * 100);
					SetMaskValue(0xFFFF, Min_Rel_Temp_Cor_p_value, 32);
					valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;
					Monitor.Exit(this);
				}
				else
				{
					string message = "Only number (0 -> 655,35)";
					string caption = "Only number (0 -> 655,35)";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result = MessageBox.Show(message, caption, buttons);
					Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
				}
			}
			catch (Exception)
			{
				string message = "Only number (0 -> 655,35)";
				string caption = "Only number (0 -> 655,35)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, caption, buttons);
				Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
			}
		}

		/// <summary>
		/// Saves the user-minimum text on focus into the shared lastvalue.
		/// </summary>
		private void Tb_Temperature_MinUserSettingsTemp_Enter(object sender, System.EventArgs e)
		{
			lastvalue = this.Tb_Temperature_MinUserSettingsTemp.Text;
		}

		/// <summary>
		/// The user minimum uses the ±199.99 range and ×100 scaling, written with third argument
		/// 34.
		/// </summary>
		private void Tb_Temperature_MinUserSettingsTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Enter)
				{
					if ((Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) < -199.99))
					{
						Monitor.Enter(this);
						// For example, -12.5 becomes -1250 and 18 becomes 1800 before the write.
						long Min_user_set_value = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) * 100);
						SetMaskValue(0xFFFF, Min_user_set_value, 34);
						lastvalue = Tb_Temperature_MinUserSettingsTemp.Text;
						Monitor.Exit(this);
					}
					else
					{
						string message = "Only number (-199,99 -> +199,99)";
						string caption = "Only number (-199,99 -> +199,99)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result = MessageBox.Show(message, caption, buttons);
						Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
					}
				}
			}
			catch (Exception)
			{
				string message = "Only number (-199,99 -> +199,99)";
				string caption = "Only number (-199,99 -> +199,99)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, caption, buttons);
				Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
			}
		}

		/// <summary>
		/// Leave counterpart with third argument 34; a bad or out-of-range entry reverts to the
		/// text saved on focus.
		/// </summary>
		private void Tb_Temperature_MinUserSettingsTemp_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if ((Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) < -199.99))
				{
					Monitor.Enter(this);
					long Min_user_set_value = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) * 100);
					SetMaskValue(0xFFFF, Min_user_set_value, 34);
					lastvalue = Tb_Temperature_MinUserSettingsTemp.Text;
					Monitor.Exit(this);
				}
				else
				{
					string message = "Only number (-199,99 -> +199,99)";
					string caption = "Only number (-199,99 -> +199,99)";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result = MessageBox.Show(message, caption, buttons);
					Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
				}
			}
			catch (Exception)
			{
				string message = "Only number (-199,99 -> +199,99)";
				string caption = "Only number (-199,99 -> +199,99)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, caption, buttons);
				Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
			}
		}

		/// <summary>
		/// DI1 regulation is bit 0x0100 of setting 25: "Regulation enable" sets it and "Regulation
		/// disable" clears it. Any other text writes nothing, and nothing is written while
		/// allowwrite is false.
		/// </summary>
		private void Cb_Inputs_DI1_regulation_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Cb_Inputs_DI1_regulation.Text == "Regulation enable")
				{
					SetMaskValue(0x0100, 0x0100, 25);
				}
				if (Cb_Inputs_DI1_regulation.Text == "Regulation disable")
				{
					SetMaskValue(0x0100, 0x0000, 25);
				}
			}
		}
		

		/// <summary>
		/// DI2 regulation uses the next bit, 0x0200, of the same setting 25, with the same
		/// enable-sets and disable-clears rule.
		/// </summary>
		private void Cb_Inputs_DI2_regulation_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Cb_Inputs_DI2_regulation.Text == "Regulation enable")
				{
					SetMaskValue(0x0200, 0x0200, 25);
				}
				if (Cb_Inputs_DI2_regulation.Text == "Regulation disable")
				{
					SetMaskValue(0x0200, 0x0000, 25);
				}
			}
		}

		/// <summary>
		/// DI1 normal state is bit 0x0400 of setting 25. Here a set bit means "Normally open" and a
		/// cleared bit means "Normally close".
		/// </summary>
		private void Cb_Inputs_DI1_NormalState_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Cb_Inputs_DI1_NormalState.Text == "Normally close")
				{
					SetMaskValue(0x0400, 0x0000, 25);
				}
				if (Cb_Inputs_DI1_NormalState.Text == "Normally open")
				{
					SetMaskValue(0x0400, 0x0400, 25);
				}
			}
		}

		/// <summary>
		/// DI2 normal state is bit 0x0800 of setting 25, with the same polarity as DI1: open sets
		/// the bit, close clears it.
		/// </summary>
		private void Cb_Inputs_DI2_NormalState_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Cb_Inputs_DI2_NormalState.Text == "Normally close")
				{
					SetMaskValue(0x0800, 0x0000, 25);
				}
				if (Cb_Inputs_DI2_NormalState.Text == "Normally open")
				{
					SetMaskValue(0x0800, 0x0800, 25);
				}
			}
		}

		

		/// <summary>
		/// The fan override flag is bit 0x0001 of setting 9. Checking the box sets the flag and
		/// shows "Stage 1" in the stage box. Unchecking clears only the flag and leaves the stage
		/// byte as it was.
		/// </summary>
		private void Chb_Outputs_ManualOverFan_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_Outputs_ManualOverFan.Checked)
				{
					SetMaskValue(0x0001, 0x0001, 9);
					Cb_Outputs_ManualOverFan_Stage.Text = "Stage 1";
				}
				else
				{
					SetMaskValue(0x0001, 0x0000, 9);
				}
			}
		}

		/// <summary>
		/// The heat override flag is bit 0x0002 of setting 9. Checking the box also sets the value
		/// box to "100" and writes that into the low byte of setting 10. Unchecking clears only the
		/// flag.
		/// </summary>
		private void Chb_Outputs_ManualOverHeat_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_Outputs_ManualOverHeat.Checked)
				{
					SetMaskValue(0x0002, 0x0002, 9);
					Cb_Outputs_ManualOverHeat_Value.Text = "100";
					Monitor.Enter(this);
					try
					{
					// The text was just set to "100", so this writes 100 (0x64). The 0xFF mask
					// leaves the high byte of setting 10, which holds the cool value, untouched.
					ushort Input_OverHeatOutput_p_value = (ushort)Convert.ToInt64(Convert.ToDouble(Cb_Outputs_ManualOverHeat_Value.Text));
					SetMaskValue(0xFF, Input_OverHeatOutput_p_value, 10);
					// Saving "100" here makes a later rejected entry in the heat value box revert
					// to 100.
					lastvalue = Cb_Outputs_ManualOverHeat_Value.Text;
					}
					finally
					{
					Monitor.Exit(this);
					}
				}
				else
				{
					SetMaskValue(0x0002, 0x0000, 9);
				}
			}
		}

		/// <summary>
		/// The cool override flag is bit 0x0004 of setting 9, and its value goes into the high byte
		/// of setting 10, next to the heat value in the low byte.
		/// </summary>
		private void Chb_Outputs_ManualOverCool_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_Outputs_ManualOverCool.Checked)
				{
					SetMaskValue(0x0004, 0x0004, 9);
					Cb_Outputs_ManualOverCool_Value.Text = "100";
					Monitor.Enter(this);
					// Shifting moves the percent into the high byte: 100 << 8 = 25600 (0x6400),
					// written under mask 0xFF00 so the heat byte is kept.
					ushort Input_OverCoolOutput_p_value = (ushort)(Convert.ToInt64(Convert.ToDouble(Cb_Outputs_ManualOverCool_Value.Text)) << 8);
					SetMaskValue(0xFF00, Input_OverCoolOutput_p_value, 10);
					lastvalue = Cb_Outputs_ManualOverCool_Value.Text;
					Monitor.Exit(this);
				}
				else
				{
					// Unchecking clears only the flag bit; the cool value byte in setting 10 keeps
					// its last value.
					SetMaskValue(0x0004, 0x0000, 9);
				}
			}
		}

		/// <summary>
		/// The fan stage goes into the high byte of setting 9 as 0 to 3 (Off to Stage 3). The
		/// 0xFF00 mask keeps the override flags in the low byte, and unmatched text writes nothing.
		/// </summary>
		private void Cb_Outputs_ManualOverFan_Stage_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Cb_Outputs_ManualOverFan_Stage.Text == "Off")
				{
					SetMaskValue(0xFF00, 0x0000, 9);
				}
				if (Cb_Outputs_ManualOverFan_Stage.Text == "Stage 1")
				{
					SetMaskValue(0xFF00, 0x0100, 9);
				}
				if (Cb_Outputs_ManualOverFan_Stage.Text == "Stage 2")
				{
					SetMaskValue(0xFF00, 0x0200, 9);
				}
				if (Cb_Outputs_ManualOverFan_Stage.Text == "Stage 3")
				{
					SetMaskValue(0xFF00, 0x0300, 9);
				}
			}
		}

		/// <summary>
		/// Saves the heat value text on focus into the shared lastvalue.
		/// </summary>
		private void Cb_Outputs_ManualOverHeat_Value_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Cb_Outputs_ManualOverHeat_Value.Text;
		}

		/// <summary>
		/// Accepts 0 to 100 on the Enter key and writes the whole-number percent into the low byte
		/// of setting 10.
		/// </summary>
		private void Cb_Outputs_ManualOverHeat_Value_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Enter)
				{
					// The XOR accepts only values in range. For example, 50 gives true^false and
					// is accepted, 150 gives false^false and -5 gives true^true, so both are
					// rejected. A small negative such as -0.05 still passes and rounds to 0.
					if ((Convert.ToDouble(this.Cb_Outputs_ManualOverHeat_Value.Text) <= 100) ^ (Convert.ToDouble(this.Cb_Outputs_ManualOverHeat_Value.Text) <= -0.1))
					{
						Monitor.Enter(this);
						// Convert.ToInt64 rounds to the nearest whole number, so 99.6 gives 100
						// and 42.4 gives 42. Every accepted value fits in the single byte the mask
						// selects.
						ushort Input_OverHeatOutput_p_value = (ushort)Convert.ToInt64(Convert.ToDouble(Cb_Outputs_ManualOverHeat_Value.Text));
						SetMaskValue(0xFF, Input_OverHeatOutput_p_value, 10);
						lastvalue = Cb_Outputs_ManualOverHeat_Value.Text;
						Monitor.Exit(this);
					}
					else
					{
						string message = "Only number (0 -> 100)";
						string caption = "Only number (0 -> 100)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result = MessageBox.Show(message, caption, buttons);
						Cb_Outputs_ManualOverHeat_Value.Text = lastvalue;
					}
				}
			}
			catch (Exception)
			{
				string message = "Only number (0 -> 100)";
				string caption = "Only number (0 -> 100)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, caption, buttons);
				Cb_Outputs_ManualOverHeat_Value.Text = lastvalue;
			}
		
		}

		/// <summary>
		/// Leave counterpart: same range, rounding and low-byte write into setting 10.
		/// </summary>
		private void Cb_Outputs_ManualOverHeat_Value_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if ((Convert.ToDouble(this.Cb_Outputs_ManualOverHeat_Value.Text) <= 100) ^ (Convert.ToDouble(this.Cb_Outputs_ManualOverHeat_Value.Text) <= -0.1))
				{
					Monitor.Enter(this);
					ushort Input_OverHeatOutput_p_value = (ushort)Convert.ToInt64(Convert.ToDouble(Cb_Outputs_ManualOverHeat_Value.Text));
					SetMaskValue(0xFF, Input_OverHeatOutput_p_value, 10);
					lastvalue = Cb_Outputs_ManualOverHeat_Value.Text;
					Monitor.Exit(this);
				}
				else
				{
					string message = "Only number (0 -> 100)";
					string caption = "Only number (0 -> 100)";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result = MessageBox.Show(message, caption, buttons);
					Cb_Outputs_ManualOverHeat_Value.Text = lastvalue;
				}
			}
			catch (Exception)
			{
				string message = "Only number (0 -> 100)";
				string caption = "Only number (0 -> 100)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, caption, buttons);
				Cb_Outputs_ManualOverHeat_Value.Text = lastvalue;
			}
		
		}

		/// <summary>
		/// Saves the cool value text on focus for reverting.
		/// </summary>
		private void Cb_Outputs_ManualOverCool_Value_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Cb_Outputs_ManualOverCool_Value.Text;
		}

		/// <summary>
		/// Accepts 0 to 100 on the Enter key and writes it into the high byte of setting 10.
		/// </summary>
		private void Cb_Outputs_ManualOverCool_Value_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Enter)
				{
					if ((Convert.ToDouble(this.Cb_Outputs_ManualOverCool_Value.Text) <= 100) ^ (Convert.ToDouble(this.Cb_Outputs_ManualOverCool_Value.Text) <= -0.1))
					{
						Monitor.Enter(this);
						// The rounded percent is shifted into the high byte; for example, 75 << 8
						// = 19200 (0x4B00), and mask 0xFF00 leaves the heat byte alone.
						ushort Input_OverCoolOutput_p_value = (ushort)(Convert.ToInt64(Convert.ToDouble(Cb_Outputs_ManualOverCool_Value.Text)) << 8);
						SetMaskValue(0xFF00, Input_OverCoolOutput_p_value, 10);
						lastvalue = Cb_Outputs_ManualOverCool_Value.Text;
						Monitor.Exit(this);
					}
					else
					{
						string message = "Only number (0 -> 100)";
						string caption = "Only number (0 -> 100)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result = MessageBox.Show(message, caption, buttons);
						Cb_Outputs_ManualOverCool_Value.Text = lastvalue;
					}
				}
			}
			catch (Exception)
			{
				string message = "Only number (0 -> 100)";
				string caption = "Only number (0 -> 100)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, caption, buttons);
				Cb_Outputs_ManualOverCool_Value.Text = lastvalue;
			}
		}

		/// <summary>
		/// Leave counterpart with the same range and high-byte write into setting 10.
		/// </summary>
		private void Cb_Outputs_ManualOverCool_Value_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if ((Convert.ToDouble(this.Cb_Outputs_ManualOverCool_Value.Text) <= 100) ^ (Convert.ToDouble(this.Cb_Outputs_ManualOverCool_Value.Text) <= -0.1))
				{
					Monitor.Enter(this);
					ushort Input_OverCoolOutput_p_value = (ushort)(Convert.ToInt64(Convert.ToDouble(Cb_Outputs_ManualOverCool_Value.Text)) << 8);
					SetMaskValue(0xFF00, Input_OverCoolOutput_p_value, 10);
					lastvalue = Cb_Outputs_ManualOverCool_Value.Text;
					Monitor.Exit(this);
				}
				else
				{
					string message = "Only number (0 -> 100)";
					string caption = "Only number (0 -> 100)";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result = MessageBox.Show(message, caption, buttons);
					Cb_Outputs_ManualOverCool_Value.Text = lastvalue;
				}
			}
			catch (Exception)
			{
				string message = "Only number (0 -> 100)";
				string caption = "Only number (0 -> 100)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, caption, buttons);
				Cb_Outputs_ManualOverCool_Value.Text = lastvalue;
			}
		}

		/// <summary>
		/// The 2-pipe choice clears bit 0x0080 of setting 28, and any other state sets it.
		/// CheckedChanged fires on both checking and unchecking, so this one handler covers both
		/// states.
		/// </summary>
		private void Rb_ControllerType_FancoilType_2pipe_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_ControllerType_FancoilType_2pipe.Checked == true)
				{
					SetMaskValue(0x0080, 0x0000, 28);
				}
				else
				{
					SetMaskValue(0x0080, 0x0080, 28);
				}
			}
		}

	}
}
