/*
 * Turns edits on the controller settings tab into SetMaskValue calls, each giving a bit mask, a
 * value inside that mask and a setting-word number. Check box, radio button and combo box handlers
 * act only while allowwrite is true, and each sets or clears one bit or picks a byte code. Text
 * box settings follow one cycle: Enter saves the box's text in the shared lastvalue field, then
 * KeyDown on Return, or Leave, parses the text, checks its range, scales it and writes it under
 * the form's lock. Bad text instead shows a message and puts lastvalue back. Words 38, 41 and 43
 * each hold one setting in the low byte and another in the high byte, so the masks keep each write
 * off its neighbour.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace Caldelio
{
	public partial class FormUC210 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Writes bit 0 (mask 1) of word 25, but inverted: checked Hotel writes 0 and unchecked
		/// writes 1. It then enables groupBox9 and disables groupBox10, or the reverse, so only one
		/// of the two groups can be edited at a time. When allowwrite is false, neither the write
		/// nor the group switch happens, so setting Checked from code in that state leaves the
		/// groups as they were.
		/// </summary>
		private void Rb_ControllerSettings_PresenceMode_Hotel_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_ControllerSettings_PresenceMode_Hotel.Checked)
					SetMaskValue(1, 0, 25);
				else
					SetMaskValue(1, 1, 25);

				if (Rb_ControllerSettings_PresenceMode_Hotel.Checked == true)
				{
					groupBox9.Enabled = true;
					groupBox10.Enabled = false;
				}
				else
				{
					groupBox10.Enabled = true;
					groupBox9.Enabled = false;
				}
			}
		}
		/// <summary>
		/// Absolute correction sets bit 1 of word 25 (mask 2, value 2), and any other choice clears
		/// it (value 0). Other bits of word 25 are outside the mask, so they are left alone.
		/// </summary>
		private void Rb_ControllerSettings_TempCorr_Absolute_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_ControllerSettings_TempCorr_Absolute.Checked)
					SetMaskValue(2, 2, 25);
				else
					SetMaskValue(2, 0, 25);
			}
		}
		/// <summary>
		/// The bit follows ValveExcerciseONproUC.Checked rather than the sender, so this handler
		/// writes whatever that control shows: bit 4 of word 25 (mask 16) set to 16 or cleared to
		/// 0.
		/// </summary>
		private void Rb_ControllerSettings_ValveExercise_On_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (ValveExcerciseONproUC.Checked)
					SetMaskValue(16, 16, 25);
				else
					SetMaskValue(16, 0, 25);
			}
		}
		/// <summary>
		/// Word 40 holds three independent display flags written here: bit 0 by this check box, bit
		/// 1 by the outdoor temperature box and bit 2 by the time box. Each handler masks only its
		/// own bit, so ticking one never changes the other two.
		/// </summary>
		private void Chb_ControllerSettings_ShowMode_Temp_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_ControllerSettings_ShowMode_Temp.Checked)
					SetMaskValue(1, 1, 40);
				else
					SetMaskValue(1, 0, 40);
			}
		}
		/// <summary>
		/// Mask 2, value 2 or 0: only bit 1 of word 40 changes.
		/// </summary>
		private void Chb_ControllerSettings_ShowMode_OutTemp_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_ControllerSettings_ShowMode_OutTemp.Checked)
					SetMaskValue(2, 2, 40);
				else
					SetMaskValue(2, 0, 40);
			}
		}
		/// <summary>
		/// Mask 4, value 4 or 0: only bit 2 of word 40 changes.
		/// </summary>
		private void Chb_ControllerSettings_ShowMode_Time_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_ControllerSettings_ShowMode_Time.Checked)
					SetMaskValue(4, 4, 40);
				else
					SetMaskValue(4, 0, 40);
			}
		}
		/// <summary>
		/// Sets or clears bit 2 (mask 4) of word 25, the same word that holds the presence,
		/// correction, valve and regulation bits.
		/// </summary>
		private void Rb_ControllerSettings_Symbolstate_Media_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_ControllerSettings_Symbolstate_Media.Checked)
					SetMaskValue(4, 4, 25);
				else
					SetMaskValue(4, 0, 25);
			}
		}
		/// <summary>
		/// Bit 7 (mask 128) of word 25: on/off regulation sets it, any other choice clears it.
		/// </summary>
		private void Rb_ControllerSettings_RegulationType_OnOff_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_ControllerSettings_RegulationType_OnOff.Checked)
					SetMaskValue(128, 128, 25);
				else
					SetMaskValue(128, 0, 25);
			}
		}
		/// <summary>
		/// Bit 5 (mask 32) of word 25 is set when this button is checked and cleared when it is
		/// not.
		/// </summary>
		private void Rb_ControllerSettings_ValvePolarity_NO_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_ControllerSettings_ValvePolarity_NO.Checked)
					SetMaskValue(32, 32, 25);
				else
					SetMaskValue(32, 0, 25);
			}
		}
		/// <summary>
		/// Bit 6 (mask 64) of word 25. Across this file, word 25 gets bits 0, 1, 2, 4, 5, 6 and 7,
		/// and no handler here writes mask 8.
		/// </summary>
		private void Rb_ControllerSettings_ResetTempCorrection_Enable_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_ControllerSettings_ResetTempCorrection_Enable.Checked)
					SetMaskValue(64, 64, 25);
				else
					SetMaskValue(64, 0, 25);
			}
		}
		/// <summary>
		/// Replaces the whole low byte of word 42 (mask 255) with a code chosen by the displayed
		/// text: "None" gives 0, "Presence" gives 1 and "Fan mode" gives 2. The comparisons are
		/// exact and case-sensitive, so any other text writes nothing and the previous code stays.
		/// </summary>
		private void Cb_ControllerSettings_QuickEditMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Cb_ControllerSettings_QuickEditMode.Text == "None")
					SetMaskValue(255, 0, 42);
				if (Cb_ControllerSettings_QuickEditMode.Text == "Presence")
					SetMaskValue(255, 1, 42);
				if (Cb_ControllerSettings_QuickEditMode.Text == "Fan mode")
					SetMaskValue(255, 2, 42);
			}
		}
		/// <summary>
		/// Bit 0 (mask 1) of word 28 is set when enabled and cleared otherwise.
		/// </summary>
		private void Rb_ControllerSettings_TimeProgram_FanReset_Enable_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_ControllerSettings_TimeProgram_FanReset_Enable.Checked)
					SetMaskValue(1, 1, 28);
				else
					SetMaskValue(1, 0, 28);
			}
		}
		/// <summary>
		/// Saves the text shown on entry so a rejected edit can be undone. lastvalue is one field
		/// shared by every text box, so the restore is only correct because each box's Enter runs
		/// before its KeyDown or Leave.
		/// </summary>
		private void Tb_ControllerSettings_ShowTime_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_ShowTime.Text;
		}
		/// <summary>
		/// Acts only on Return; every other key passes through without checking. The accepted range
		/// 0 to 25.5 is multiplied by 10, giving 0 to 255, which fills exactly the low byte of word
		/// 41. For example, "12.3" becomes 123.
		/// </summary>
		private void Tb_ControllerSettings_ShowTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ushort tempValue;
			string mess1, mess2;
			System.Windows.Forms.MessageBoxButtons MessageBoxButtons1 = System.Windows.Forms.MessageBoxButtons.OK;
			System.Windows.Forms.DialogResult Result;

			try
			{
				if (e.KeyCode == Keys.Return)
				{
					if (((System.Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) <= 25.5) & (System.Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) >= 0)) == true)
					{
						// The form's lock is held across the write and the lastvalue update, so
						// other code that locks this form cannot run between them.
						Monitor.Enter(this);
						// Convert.ToInt64 rounds the scaled double to the nearest integer rather
						// than truncating, with halves going to the even neighbour. Mask 255 then
						// confines the result to the low byte, so the high byte that the edit
						// return time uses is kept.
						tempValue = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) * 10));
						SetMaskValue(255, tempValue, 41);
						// The accepted text becomes the new fallback, so a later bad entry reverts
						// to this value rather than to the text from before the box was entered.
						lastvalue = Tb_ControllerSettings_ShowTime.Text;
						Monitor.Exit(this);
					}

					else
					{
						mess1 = "Only number (0 -> 25,5)";
						mess2 = "Show time";
						// The dialog result is not used; the only effect after OK is restoring the
						// saved text.
						Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
						Tb_ControllerSettings_ShowTime.Text = lastvalue;
					}
				}
			}

			catch (Exception ex)
			{
				// Reached on any parse or conversion exception. The user sees the same message as
				// for an out-of-range number, and the box is reset in the same way.
				mess1 = "Only number (0 -> 25,5)";
				mess2 = "Show time";
				Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
				Tb_ControllerSettings_ShowTime.Text = lastvalue;
			}
		}
		/// <summary>
		/// Same checks as the Return path but with no key test, so focus leaving the box always
		/// validates. Pressing Return and then tabbing away writes the same value a second time.
		/// </summary>
		private void Tb_ControllerSettings_ShowTime_Leave(object sender, System.EventArgs e)
		{
			ushort tempValue;
			string mess1, mess2;
			System.Windows.Forms.MessageBoxButtons MessageBoxButtons1 = System.Windows.Forms.MessageBoxButtons.OK;
			System.Windows.Forms.DialogResult Result;

			try
			{
				if (((System.Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) <= 25.5) & (System.Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) >= 0)) == true)
				{
					Monitor.Enter(this);
					// Example: "0.5" becomes 5 and "25.5" becomes 255, the largest value that fits
					// the 255 mask.
					tempValue = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) * 10));
					SetMaskValue(255, tempValue, 41);
					lastvalue = Tb_ControllerSettings_ShowTime.Text;
					Monitor.Exit(this);
				}

				else
				{
					mess1 = "Only number (0 -> 25,5)";
					mess2 = "Show time";
					Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
					Tb_ControllerSettings_ShowTime.Text = lastvalue;
				}
			}

			catch (Exception ex)
			{
				mess1 = "Only number (0 -> 25,5)";
				mess2 = "Show time";
				Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
				Tb_ControllerSettings_ShowTime.Text = lastvalue;
			}
		}
		/// <summary>
		/// Records the text before editing as the restore point for the long push time box.
		/// </summary>
		private void Tb_ControllerSettings_LongPushTime_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_LongPushTime.Text;
		}
		/// <summary>
		/// Long push time is the low byte of word 43 (mask 255), scaled by 10 over 0 to 25.5. For
		/// example, "1.5" is written as 15. The super long push time shares the same word in the
		/// high byte.
		/// </summary>
		private void Tb_ControllerSettings_LongPushTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ushort tempValue;
			string mess1, mess2;
			System.Windows.Forms.MessageBoxButtons MessageBoxButtons1 = System.Windows.Forms.MessageBoxButtons.OK;
			System.Windows.Forms.DialogResult Result;

			try
			{
				if (e.KeyCode == Keys.Return)
				{
					if (((System.Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) <= 25.5) & (System.Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) >= 0)) == true)
					{
						Monitor.Enter(this);
						tempValue = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) * 10));
						// Mask 255 leaves the high byte of word 43, written by the super long push
						// handlers, unchanged.
						SetMaskValue(255, tempValue, 43);
						lastvalue = Tb_ControllerSettings_LongPushTime.Text;
						Monitor.Exit(this);
					}

					else
					{
						mess1 = "Only number (0 -> 25,5)";
						mess2 = "Long push time";
						Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
						Tb_ControllerSettings_LongPushTime.Text = lastvalue;
					}
				}
			}

			catch (Exception ex)
			{
				mess1 = "Only number (0 -> 25,5)";
				mess2 = "Long push time";
				Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
				Tb_ControllerSettings_LongPushTime.Text = lastvalue;
			}
		}
		/// <summary>
		/// Same validation and write as the Return handler, run whenever focus leaves the box.
		/// </summary>
		private void Tb_ControllerSettings_LongPushTime_Leave(object sender, System.EventArgs e)
		{
			ushort tempValue;
			string mess1, mess2;
			System.Windows.Forms.MessageBoxButtons MessageBoxButtons1 = System.Windows.Forms.MessageBoxButtons.OK;
			System.Windows.Forms.DialogResult Result;

			try
			{
				if (((System.Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) <= 25.5) & (System.Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) >= 0)) == true)
				{
					Monitor.Enter(this);
					tempValue = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) * 10));
					SetMaskValue(255, tempValue, 43);
					lastvalue = Tb_ControllerSettings_LongPushTime.Text;
					Monitor.Exit(this);
				}

				else
				{
					mess1 = "Only number (0 -> 25,5)";
					mess2 = "Long push time";
					Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
					Tb_ControllerSettings_LongPushTime.Text = lastvalue;
				}
			}

			catch (Exception ex)
			{
				mess1 = "Only number (0 -> 25,5)";
				mess2 = "Long push time";
				Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
				Tb_ControllerSettings_LongPushTime.Text = lastvalue;
			}
		}
		/// <summary>
		/// Records the text before editing as the restore point for this box.
		/// </summary>
		private void Tb_ControllerSettings_SuperLongPushTime_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
		}
		/// <summary>
		/// Super long push time takes the high byte of word 43. The value is scaled by 10 and
		/// shifted left by 8 under mask 65280, which is 0xFF00. For example, "2.5" gives 25, then
		/// 25 &lt;&lt; 8 = 6400 (0x1900), and the long push time in the low byte is untouched.
		/// </summary>
		private void Tb_ControllerSettings_SuperLongPushTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ushort tempValue;
			string mess1, mess2;
			System.Windows.Forms.MessageBoxButtons MessageBoxButtons1 = System.Windows.Forms.MessageBoxButtons.OK;
			System.Windows.Forms.DialogResult Result;

			try
			{
				if (e.KeyCode == Keys.Return)
				{
					if (((System.Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) <= 25.5) & (System.Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) >= 0)) == true)
					{
						Monitor.Enter(this);
						// The shift is applied to the long before the cast, and the largest
						// accepted input, 25.5, gives 255 << 8 = 65280, which fits in a ushort.
						tempValue = (ushort)((System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) * 10)) << 8);
						SetMaskValue(65280, tempValue, 43);
						lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
						Monitor.Exit(this);
					}

					else
					{
						mess1 = "Only number (0 -> 25,5)";
						mess2 = "Super long push time";
						Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
						Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
					}
				}
			}

			catch (Exception ex)
			{
				mess1 = "Only number (0 -> 25,5)";
				mess2 = "Super long push time";
				Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
				Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
			}
		}
		/// <summary>
		/// Leave runs the same check and high-byte write, so an edit is committed even without
		/// pressing Return.
		/// </summary>
		private void Tb_ControllerSettings_SuperLongPushTime_Leave(object sender, System.EventArgs e)
		{
			ushort tempValue;
			string mess1, mess2;
			System.Windows.Forms.MessageBoxButtons MessageBoxButtons1 = System.Windows.Forms.MessageBoxButtons.OK;
			System.Windows.Forms.DialogResult Result;

			try
			{
				if (((System.Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) <= 25.5) & (System.Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) >= 0)) == true)
				{
					Monitor.Enter(this);
					tempValue = (ushort)((System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) * 10)) << 8);
					SetMaskValue(65280, tempValue, 43);
					lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
					Monitor.Exit(this);
				}

				else
				{
					mess1 = "Only number (0 -> 25,5)";
					mess2 = "Super long push time";
					Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
					Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
				}
			}

			catch (Exception ex)
			{
				mess1 = "Only number (0 -> 25,5)";
				mess2 = "Super long push time";
				Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
				Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
			}
		}
		/// <summary>
		/// Records the text before editing as the restore point for the P band box.
		/// </summary>
		private void Tb_ControllerSettings_PBand_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_PBand.Text;
		}
		/// <summary>
		/// P band fills all 16 bits of word 26 (mask 65535) with one decimal place of precision.
		/// The range 0 to 6553.5 times 10 gives 0 to 65535. For example, "100.5" is written as
		/// 1005. tempValue is a long here, not a ushort, because SetMaskValue takes it without a
		/// cast.
		/// </summary>
		private void Tb_ControllerSettings_PBand_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			long tempValue;
			string mess1, mess2;
			System.Windows.Forms.MessageBoxButtons MessageBoxButtons1 = System.Windows.Forms.MessageBoxButtons.OK;
			System.Windows.Forms.DialogResult Result;

			try
			{
				if (e.KeyCode == Keys.Return)
				{
					if (((System.Convert.ToDouble(Tb_ControllerSettings_PBand.Text) <= 6553.5) & (System.Convert.ToDouble(Tb_ControllerSettings_PBand.Text) >= 0)) == true)
					{
						Monitor.Enter(this);
						// No shift: the scaled value is the whole word, and the range check keeps
						// it within 16 bits.
						tempValue = System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_PBand.Text) * 10);
						SetMaskValue(65535, tempValue, 26);
						lastvalue = Tb_ControllerSettings_PBand.Text;
						Monitor.Exit(this);
					}

					else
					{
						mess1 = "Only number (0 -> 6553,5)";
						mess2 = "P band";
						Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
						Tb_ControllerSettings_PBand.Text = lastvalue;
					}
				}
			}

			catch (Exception ex)
			{
				mess1 = "Only number (0 -> 65535)";
				mess2 = "P band";
				Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
				Tb_ControllerSettings_PBand.Text = lastvalue;
			}
		}
		/// <summary>
		/// Same range check and full-word write as the Return handler, run when focus leaves.
		/// </summary>
		private void Tb_ControllerSettings_PBand_Leave(object sender, System.EventArgs e)
		{
			long tempValue;
			string mess1, mess2;
			System.Windows.Forms.MessageBoxButtons MessageBoxButtons1 = System.Windows.Forms.MessageBoxButtons.OK;
			System.Windows.Forms.DialogResult Result;

			try
			{
				if (((System.Convert.ToDouble(Tb_ControllerSettings_PBand.Text) <= 6553.5) & (System.Convert.ToDouble(Tb_ControllerSettings_PBand.Text) >= 0)) == true)
				{
					Monitor.Enter(this);
					tempValue = System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_PBand.Text) * 10);
					SetMaskValue(65535, tempValue, 26);
					lastvalue = Tb_ControllerSettings_PBand.Text;
					Monitor.Exit(this);
				}

				else
				{
					mess1 = "Only number (0 -> 6553,5)";
					mess2 = "P band";
					Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
					Tb_ControllerSettings_PBand.Text = lastvalue;
				}
			}

			catch (Exception ex)
			{
				mess1 = "Only number (0 -> 65535)";
				mess2 = "P band";
				Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
				Tb_ControllerSettings_PBand.Text = lastvalue;
			}
		}
		private void Tb_ControllerSettings_Iconst_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_Iconst.Text;
		}
		private void Tb_ControllerSettings_Iconst_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			long tempValue;
			string mess1, mess2;
			System.Windows.Forms.MessageBoxButtons MessageBoxButtons1 = System.Windows.Forms.MessageBoxButtons.OK;
			System.Windows.Forms.DialogResult Result;

			try
			{
				if (e.KeyCode == Keys.Return)
				{
					if (((System.Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535) & (System.Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) >= 0)) == true)
					{
						Monitor.Enter(this);
						tempValue = System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_Iconst.Text));
						SetMaskValue(65535, tempValue, 27);
						lastvalue = Tb_ControllerSettings_Iconst.Text;
						Monitor.Exit(this);
					}

					else
					{
						mess1 = "Only number (0 -> 65535)";
						mess2 = "I const";
						Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
						Tb_ControllerSettings_Iconst.Text = lastvalue;
					}
				}
			}

			catch (Exception ex)
			{
				mess1 = "Only number (0 -> 65535)";
				mess2 = "I const";
				Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
				Tb_ControllerSettings_Iconst.Text = lastvalue;
			}
		}
		/// <summary>
		/// Leave repeats the check and writes the whole of word 27 again.
		/// </summary>
		private void Tb_ControllerSettings_Iconst_Leave(object sender, System.EventArgs e)
		{
			long tempValue;
			string mess1, mess2;
			System.Windows.Forms.MessageBoxButtons MessageBoxButtons1 = System.Windows.Forms.MessageBoxButtons.OK;
			System.Windows.Forms.DialogResult Result;

			try
			{
				if (((System.Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535) & (System.Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) >= 0)) == true)
				{
					Monitor.Enter(this);
					tempValue = System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_Iconst.Text));
					SetMaskValue(65535, tempValue, 27);
					lastvalue = Tb_ControllerSettings_Iconst.Text;
					Monitor.Exit(this);
				}

				else
				{
					mess1 = "Only number (0 -> 65535)";
					mess2 = "I const";
					Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
					Tb_ControllerSettings_Iconst.Text = lastvalue;
				}
			}

			catch (Exception ex)
			{
				mess1 = "Only number (0 -> 65535)";
				mess2 = "I const";
				Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
				Tb_ControllerSettings_Iconst.Text = lastvalue;
			}
		}
		/// <summary>
		/// Records the text before editing as the restore point for the time schedule step box.
		/// </summary>
		private void Tb_ControllerSettings_TimeSchedStep_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
		}
		/// <summary>
		/// Time schedule step is a whole number from 0 to 255 placed in the high byte of word 38.
		/// For example, "15" becomes 15 &lt;&lt; 8 = 3840 under mask 65280. The temperature step in
		/// the low byte of the same word is left intact.
		/// </summary>
		private void Tb_ControllerSettings_TimeSchedStep_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ushort tempValue;
			string mess1, mess2;
			System.Windows.Forms.MessageBoxButtons MessageBoxButtons1 = System.Windows.Forms.MessageBoxButtons.OK;
			System.Windows.Forms.DialogResult Result;

			try
			{
				if (e.KeyCode == Keys.Return)
				{
					if (((System.Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) <= 255) & (System.Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) >= 0)) == true)
					{
						Monitor.Enter(this);
						// The step is not scaled. A fractional entry is rounded before the shift,
						// so "2.7" becomes 3 << 8 = 768.
						tempValue = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text)) << 8);
						SetMaskValue(65280, tempValue, 38);
						lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
						Monitor.Exit(this);
					}

					else
					{
						mess1 = "Only number (0 -> 255)";
						mess2 = "Time sched. step";
						Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
						Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
					}
				}
			}

			catch (Exception ex)
			{
				mess1 = "Only number (0 -> 255)";
				mess2 = "Time sched. step";
				Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
				Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
			}
		}
		/// <summary>
		/// Same high-byte write on leaving the box, so word 38's low byte is still untouched.
		/// </summary>
		private void Tb_ControllerSettings_TimeSchedStep_Leave(object sender, System.EventArgs e)
		{
			ushort tempValue;
			string mess1, mess2;
			System.Windows.Forms.MessageBoxButtons MessageBoxButtons1 = System.Windows.Forms.MessageBoxButtons.OK;
			System.Windows.Forms.DialogResult Result;

			try
			{
				if (((System.Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) <= 255) & (System.Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) >= 0)) == true)
				{
					Monitor.Enter(this);
					tempValue = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text)) << 8);
					SetMaskValue(65280, tempValue, 38);
					lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
					Monitor.Exit(this);
				}

				else
				{
					mess1 = "Only number (0 -> 255)";
					mess2 = "Time sched. step";
					Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
					Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
				}
			}

			catch (Exception ex)
			{
				mess1 = "Only number (0 -> 255)";
				mess2 = "Time sched. step";
				Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
				Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
			}
		}
		/// <summary>
		/// Records the text before editing as the restore point for the edit return time box.
		/// </summary>
		private void Tb_ControllerSettings_EditReturnTime_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
		}
		/// <summary>
		/// Edit return time is 0 to 255, unscaled, shifted into the high byte of word 41. The show
		/// time owns the low byte of word 41, so mask 65280 keeps the two apart. For example, "30"
		/// is written as 7680.
		/// </summary>
		private void Tb_ControllerSettings_EditReturnTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ushort tempValue;
			string mess1, mess2;
			System.Windows.Forms.MessageBoxButtons MessageBoxButtons1 = System.Windows.Forms.MessageBoxButtons.OK;
			System.Windows.Forms.DialogResult Result;

			try
			{
				if (e.KeyCode == Keys.Return)
				{
					if (((System.Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) <= 255) & (System.Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) >= 0)) == true)
					{
						Monitor.Enter(this);
						tempValue = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text)) << 8);
						SetMaskValue(65280, tempValue, 41);
						lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
						Monitor.Exit(this);
					}

					else
					{
						mess1 = "Only number (0 -> 255)";
						mess2 = "Edit return time";
						Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
						Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
					}
				}
			}

			catch (Exception ex)
			{
				mess1 = "Only number (0 -> 255)";
				mess2 = "Edit return time";
				Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
				Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
			}
		}
		/// <summary>
		/// Same check and high-byte write when focus leaves the box.
		/// </summary>
		private void Tb_ControllerSettings_EditReturnTime_Leave(object sender, System.EventArgs e)
		{
			ushort tempValue;
			string mess1, mess2;
			System.Windows.Forms.MessageBoxButtons MessageBoxButtons1 = System.Windows.Forms.MessageBoxButtons.OK;
			System.Windows.Forms.DialogResult Result;

			try
			{
				if (((System.Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) <= 255) & (System.Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) >= 0)) == true)
				{
					Monitor.Enter(this);
					tempValue = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text)) << 8);
					SetMaskValue(65280, tempValue, 41);
					lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
					Monitor.Exit(this);
				}

				else
				{
					mess1 = "Only number (0 -> 255)";
					mess2 = "Edit return time";
					Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
					Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
				}
			}

			catch (Exception ex)
			{
				mess1 = "Only number (0 -> 255)";
				mess2 = "Edit return time";
				Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
				Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
			}
		}
		/// <summary>
		/// Records the text before editing as the restore point for the temperature step box.
		/// </summary>
		private void Tb_ControllerSettings_TemperatureStep_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_TemperatureStep.Text;
		}
		/// <summary>
		/// Temperature step keeps two decimals: 0 to 2.55 times 100 gives 0 to 255 in the low byte
		/// of word 38 (mask 255). For example, "0.5" becomes 50. The time schedule step in the high
		/// byte is not changed.
		/// </summary>
		private void Tb_ControllerSettings_TemperatureStep_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ushort tempValue;
			string mess1, mess2;
			System.Windows.Forms.MessageBoxButtons MessageBoxButtons1 = System.Windows.Forms.MessageBoxButtons.OK;
			System.Windows.Forms.DialogResult Result;

			try
			{
				if (e.KeyCode == Keys.Return)
				{
					if (((System.Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) <= 2.55) & (System.Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) >= 0)) == true)
					{
						Monitor.Enter(this);
						// The factor is 100 here rather than 10, unlike the time settings, so the
						// byte covers hundredths up to 2.55.
						tempValue = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) * 100));
						SetMaskValue(255, tempValue, 38);
						lastvalue = Tb_ControllerSettings_TemperatureStep.Text;
						Monitor.Exit(this);
					}

					else
					{
						mess1 = "Only number (0 -> 2,55)";
						mess2 = "Temperature step";
						Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
						Tb_ControllerSettings_TemperatureStep.Text = lastvalue;
					}
				}
			}

			catch (Exception ex)
			{
				mess1 = "Only number (0 -> 2,55)";
				mess2 = "Temperature step";
				Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
				Tb_ControllerSettings_TemperatureStep.Text = lastvalue;
			}
		}
		/// <summary>
		/// Leave applies the same ×100 scaling and low-byte write as the Return handler.
		/// </summary>
		private void Tb_ControllerSettings_TemperatureStep_Leave(object sender, System.EventArgs e)
		{
			ushort tempValue;
			string mess1, mess2;
			System.Windows.Forms.MessageBoxButtons MessageBoxButtons1 = System.Windows.Forms.MessageBoxButtons.OK;
			System.Windows.Forms.DialogResult Result;

			try
			{
				if (((System.Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) <= 2.55) & (System.Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) >= 0)) == true)
				{
					Monitor.Enter(this);
					tempValue = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) * 100));
					SetMaskValue(255, tempValue, 38);
					lastvalue = Tb_ControllerSettings_TemperatureStep.Text;
					Monitor.Exit(this);
				}

				else
				{
					mess1 = "Only number (0 -> 2,55)";
					mess2 = "Temperature step";
					Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
					Tb_ControllerSettings_TemperatureStep.Text = lastvalue;
				}
			}

			catch (Exception ex)
			{
				mess1 = "Only number (0 -> 2,55)";
				mess2 = "Temperature step";
				Result = System.Windows.Forms.MessageBox.Show(mess1, mess2, MessageBoxButtons1);
				Tb_ControllerSettings_TemperatureStep.Text = lastvalue;
			}
		}
		/// <summary>
		/// Records the temperature sensor correction text as the shared restore point when the box
		/// gains focus.
		/// </summary>
		private void Tb_ControllerSettings_TempSensorCorr_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_TempSensorCorr.Text;
		}
	}
}
