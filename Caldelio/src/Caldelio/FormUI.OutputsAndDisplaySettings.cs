/*
 * Turns edits on the output and display settings controls into bit-field values for the form's
 * SetValue and SetMaskValue calls. The relay combo boxes share one handler body. It rebuilds the
 * longvalue2, longvalue3 and longvalue4 fields from all four relay combos plus the wait-time
 * combo, then sends longvalue3 and longvalue4. The checkboxes, radio buttons and serial combos
 * each write a single masked field through SetMaskValue(mask, value, target). The time text boxes
 * save their text in the shared lastvalue field on Enter, then check and scale the number on
 * Return or on Leave, restoring lastvalue when the input is rejected. The combo, checkbox and
 * radio handlers do nothing while allowwrite is false; the text-box handlers don't read it.
 */
using System;
using System.Windows.Forms;
using System.Threading;
namespace Caldelio
{
	public partial class FormUI : System.Windows.Forms.Form
	{
		/// <summary>
		/// This handler and the DO1 start, DO2 offline, DO2 start and wait-time handlers below have
		/// identical bodies, so any change to the bit layout has to be made in all five. Whichever
		/// combo fires, the whole relay configuration is rebuilt from the current text of every
		/// relay combo, not only the one that changed.
		/// </summary>
		private void Cb_Digital_DO1_OfflineAction_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// While allowwrite is false, changes to these combos leave the fields unchanged and
			// send nothing.
			if (allowwrite)
			{
				// The lock is held across the whole rebuild, so code that also locks the form
				// never sees the three fields half-updated.
				Monitor.Enter(this);
				try
				{
					// 65280 is 0xFF00, so the wait time is stored in bits 8 to 15 of longvalue3.
					// For example, wait time "5" becomes 5 << 8 = 1280. If the text is not a whole
					// number, Convert.ToInt64 throws after this byte has already been cleared, and
					// the catch runs before anything is sent.
					longvalue3 &= ~65280L;
					longvalue3 = longvalue3 | (System.Convert.ToInt64(Cb_Digital_WaitTime.Text) << 8);
					// For DO1 offline, bit 8 (256) of longvalue2 records whether an action other
					// than None is chosen. Bit 0 of longvalue3 holds on (1) or off (0). "None"
					// clears only the flag and leaves bit 0 as it was.
					if (Cb_Digital_DO1_OfflineAction.Text == "None")
					{
						longvalue2 &= ~256L;
						longvalue2 = longvalue2;
					}
					// "Relay On" sets both the flag bit and the state bit. "Relay Off" sets the
					// flag and clears the state bit. Any other text matches no branch and leaves
					// both bits untouched.
					if (Cb_Digital_DO1_OfflineAction.Text == "Relay On")
					{
						longvalue2 &= ~256L;
						longvalue2 = longvalue2 | 256;
						longvalue3 &= ~1L;
						longvalue3 = longvalue3 | 1;
					}
					if (Cb_Digital_DO1_OfflineAction.Text == "Relay Off")
					{
						longvalue2 &= ~256L;
						longvalue2 = longvalue2 | 256;
						longvalue3 &= ~1L;
						longvalue3 = longvalue3;
					}
					// DO2 uses the same scheme one bit higher: flag bit 9 (512) in longvalue2 and
					// state bit 1 (2) in longvalue3. Worked example: DO1 "Relay On", DO2 "Relay
					// Off" and wait time 5 give 1280 | 1 = 1281 in the low 16 bits of longvalue3.
					if (Cb_Digital_DO2_OfflineAction.Text == "None")
					{
						longvalue2 &= ~512L;
						longvalue2 = longvalue2;
					}
					if (Cb_Digital_DO2_OfflineAction.Text == "Relay On")
					{
						longvalue2 &= ~512L;
						longvalue2 = longvalue2 | 512;
						longvalue3 &= ~2L;
						longvalue3 = longvalue3 | 2;
					}
					if (Cb_Digital_DO2_OfflineAction.Text == "Relay Off")
					{
						longvalue2 &= ~512L;
						longvalue2 = longvalue2 | 512;
						longvalue3 &= ~2L;
						longvalue3 = longvalue3;
					}
					// Start actions all live in longvalue4. Bit 0 is the DO1 "action chosen" flag
					// and bit 8 its on/off state; DO2 uses bit 1 and bit 9. As with the offline
					// actions, "None" clears only the flag, so the earlier state bit stays in the
					// value.
					if (Cb_Digital_DO1_StartAction.Text == "None")
					{
						longvalue4 &= ~1L;
						longvalue4 = longvalue4;
					}
					if (Cb_Digital_DO1_StartAction.Text == "Relay On")
					{
						longvalue4 &= ~1L;
						longvalue4 = longvalue4 | 1;
						longvalue4 &= ~256L;
						longvalue4 = longvalue4 | 256;
					}
					if (Cb_Digital_DO1_StartAction.Text == "Relay Off")
					{
						longvalue4 &= ~1L;
						longvalue4 = longvalue4 | 1;
						longvalue4 &= ~256L;
						longvalue4 = longvalue4;
					}
					if (Cb_Digital_DO2_StartAction.Text == "None")
					{
						longvalue4 &= ~2L;
						longvalue4 = longvalue4;
					}
					if (Cb_Digital_DO2_StartAction.Text == "Relay On")
					{
						longvalue4 &= ~2L;
						longvalue4 = longvalue4 | 2;
						longvalue4 &= ~512L;
						longvalue4 = longvalue4 | 512;
					}
					if (Cb_Digital_DO2_StartAction.Text == "Relay Off")
					{
						longvalue4 &= ~2L;
						longvalue4 = longvalue4 | 2;
						longvalue4 &= ~512L;
						longvalue4 = longvalue4;
					}
					// Only longvalue3 and longvalue4 are passed on here. They go to the relaystate
					// and relaystart targets, in that order, after all bits have been rebuilt.
					SetValue(longvalue3, relaystate);
					SetValue(longvalue4, relaystart);
				}
				catch (System.Exception)
				{
					// Any exception in the try block lands here, not only a failed number parse.
					// The message box is shown while the lock is still held.
					string text = "Only numbers";
					string caption = "Only numbers";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult msgResult = MessageBox.Show(text, caption, buttons);
				}
				// Released after the try/catch, so both the success path and the parse-failure
				// path exit the monitor they entered.
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same rebuild as the DO1 offline handler. Changing the DO1 start combo re-derives the
		/// offline bits and the wait time too, and sends both relaystate and relaystart.
		/// </summary>
		private void Cb_Digital_DO1_StartAction_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				Monitor.Enter(this);
				try
				{
					longvalue3 &= ~65280L;
					// Bad wait-time text raises the same "Only numbers" message here, even though
					// the user changed a start-action combo.
					longvalue3 = longvalue3 | (System.Convert.ToInt64(Cb_Digital_WaitTime.Text) << 8);
					if (Cb_Digital_DO1_OfflineAction.Text == "None")
					{
						longvalue2 &= ~256L;
						longvalue2 = longvalue2;
					}
					if (Cb_Digital_DO1_OfflineAction.Text == "Relay On")
					{
						longvalue2 &= ~256L;
						longvalue2 = longvalue2 | 256;
						longvalue3 &= ~1L;
						longvalue3 = longvalue3 | 1;
					}
					if (Cb_Digital_DO1_OfflineAction.Text == "Relay Off")
					{
						longvalue2 &= ~256L;
						longvalue2 = longvalue2 | 256;
						longvalue3 &= ~1L;
						longvalue3 = longvalue3;
					}
					if (Cb_Digital_DO2_OfflineAction.Text == "None")
					{
						longvalue2 &= ~512L;
						longvalue2 = longvalue2;
					}
					if (Cb_Digital_DO2_OfflineAction.Text == "Relay On")
					{
						longvalue2 &= ~512L;
						longvalue2 = longvalue2 | 512;
						longvalue3 &= ~2L;
						longvalue3 = longvalue3 | 2;
					}
					if (Cb_Digital_DO2_OfflineAction.Text == "Relay Off")
					{
						longvalue2 &= ~512L;
						longvalue2 = longvalue2 | 512;
						longvalue3 &= ~2L;
						longvalue3 = longvalue3;
					}
					if (Cb_Digital_DO1_StartAction.Text == "None")
					{
						longvalue4 &= ~1L;
						longvalue4 = longvalue4;
					}
					if (Cb_Digital_DO1_StartAction.Text == "Relay On")
					{
						longvalue4 &= ~1L;
						longvalue4 = longvalue4 | 1;
						longvalue4 &= ~256L;
						longvalue4 = longvalue4 | 256;
					}
					if (Cb_Digital_DO1_StartAction.Text == "Relay Off")
					{
						longvalue4 &= ~1L;
						longvalue4 = longvalue4 | 1;
						longvalue4 &= ~256L;
						longvalue4 = longvalue4;
					}
					if (Cb_Digital_DO2_StartAction.Text == "None")
					{
						longvalue4 &= ~2L;
						longvalue4 = longvalue4;
					}
					if (Cb_Digital_DO2_StartAction.Text == "Relay On")
					{
						longvalue4 &= ~2L;
						longvalue4 = longvalue4 | 2;
						longvalue4 &= ~512L;
						longvalue4 = longvalue4 | 512;
					}
					if (Cb_Digital_DO2_StartAction.Text == "Relay Off")
					{
						longvalue4 &= ~2L;
						longvalue4 = longvalue4 | 2;
						longvalue4 &= ~512L;
						longvalue4 = longvalue4;
					}
					SetValue(longvalue3, relaystate);
					SetValue(longvalue4, relaystart);
				}
				catch (System.Exception)
				{
					string text = "Only numbers";
					string caption = "Only numbers";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult msgResult = MessageBox.Show(text, caption, buttons);
				}
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Identical body to the handlers above; see the DO1 offline handler for the bit layout.
		/// </summary>
		private void Cb_Digital_DO2_OfflineAction_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				Monitor.Enter(this);
				try
				{
					longvalue3 &= ~65280L;
					longvalue3 = longvalue3 | (System.Convert.ToInt64(Cb_Digital_WaitTime.Text) << 8);
					if (Cb_Digital_DO1_OfflineAction.Text == "None")
					{
						longvalue2 &= ~256L;
						longvalue2 = longvalue2;
					}
					if (Cb_Digital_DO1_OfflineAction.Text == "Relay On")
					{
						longvalue2 &= ~256L;
						longvalue2 = longvalue2 | 256;
						longvalue3 &= ~1L;
						longvalue3 = longvalue3 | 1;
					}
					if (Cb_Digital_DO1_OfflineAction.Text == "Relay Off")
					{
						longvalue2 &= ~256L;
						longvalue2 = longvalue2 | 256;
						longvalue3 &= ~1L;
						longvalue3 = longvalue3;
					}
					if (Cb_Digital_DO2_OfflineAction.Text == "None")
					{
						longvalue2 &= ~512L;
						longvalue2 = longvalue2;
					}
					if (Cb_Digital_DO2_OfflineAction.Text == "Relay On")
					{
						longvalue2 &= ~512L;
						longvalue2 = longvalue2 | 512;
						longvalue3 &= ~2L;
						longvalue3 = longvalue3 | 2;
					}
					if (Cb_Digital_DO2_OfflineAction.Text == "Relay Off")
					{
						longvalue2 &= ~512L;
						longvalue2 = longvalue2 | 512;
						longvalue3 &= ~2L;
						longvalue3 = longvalue3;
					}
					if (Cb_Digital_DO1_StartAction.Text == "None")
					{
						longvalue4 &= ~1L;
						longvalue4 = longvalue4;
					}
					if (Cb_Digital_DO1_StartAction.Text == "Relay On")
					{
						longvalue4 &= ~1L;
						longvalue4 = longvalue4 | 1;
						longvalue4 &= ~256L;
						longvalue4 = longvalue4 | 256;
					}
					if (Cb_Digital_DO1_StartAction.Text == "Relay Off")
					{
						longvalue4 &= ~1L;
						longvalue4 = longvalue4 | 1;
						longvalue4 &= ~256L;
						longvalue4 = longvalue4;
					}
					if (Cb_Digital_DO2_StartAction.Text == "None")
					{
						longvalue4 &= ~2L;
						longvalue4 = longvalue4;
					}
					if (Cb_Digital_DO2_StartAction.Text == "Relay On")
					{
						longvalue4 &= ~2L;
						longvalue4 = longvalue4 | 2;
						longvalue4 &= ~512L;
						longvalue4 = longvalue4 | 512;
					}
					if (Cb_Digital_DO2_StartAction.Text == "Relay Off")
					{
						longvalue4 &= ~2L;
						longvalue4 = longvalue4 | 2;
						longvalue4 &= ~512L;
						longvalue4 = longvalue4;
					}
					SetValue(longvalue3, relaystate);
					SetValue(longvalue4, relaystart);
				}
				catch (System.Exception)
				{
					string text = "Only numbers";
					string caption = "Only numbers";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult msgResult = MessageBox.Show(text, caption, buttons);
				}
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Identical body to the handlers above; the DO2 start bits are 1 and 9 of longvalue4.
		/// </summary>
		private void Cb_Digital_DO2_StartAction_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				Monitor.Enter(this);
				try
				{
					longvalue3 &= ~65280L;
					longvalue3 = longvalue3 | (System.Convert.ToInt64(Cb_Digital_WaitTime.Text) << 8);
					if (Cb_Digital_DO1_OfflineAction.Text == "None")
					{
						longvalue2 &= ~256L;
						longvalue2 = longvalue2;
					}
					if (Cb_Digital_DO1_OfflineAction.Text == "Relay On")
					{
						longvalue2 &= ~256L;
						longvalue2 = longvalue2 | 256;
						longvalue3 &= ~1L;
						longvalue3 = longvalue3 | 1;
					}
					if (Cb_Digital_DO1_OfflineAction.Text == "Relay Off")
					{
						longvalue2 &= ~256L;
						longvalue2 = longvalue2 | 256;
						longvalue3 &= ~1L;
						longvalue3 = longvalue3;
					}
					if (Cb_Digital_DO2_OfflineAction.Text == "None")
					{
						longvalue2 &= ~512L;
						longvalue2 = longvalue2;
					}
					if (Cb_Digital_DO2_OfflineAction.Text == "Relay On")
					{
						longvalue2 &= ~512L;
						longvalue2 = longvalue2 | 512;
						longvalue3 &= ~2L;
						longvalue3 = longvalue3 | 2;
					}
					if (Cb_Digital_DO2_OfflineAction.Text == "Relay Off")
					{
						longvalue2 &= ~512L;
						longvalue2 = longvalue2 | 512;
						longvalue3 &= ~2L;
						longvalue3 = longvalue3;
					}
					if (Cb_Digital_DO1_StartAction.Text == "None")
					{
						longvalue4 &= ~1L;
						longvalue4 = longvalue4;
					}
					if (Cb_Digital_DO1_StartAction.Text == "Relay On")
					{
						longvalue4 &= ~1L;
						longvalue4 = longvalue4 | 1;
						longvalue4 &= ~256L;
						longvalue4 = longvalue4 | 256;
					}
					if (Cb_Digital_DO1_StartAction.Text == "Relay Off")
					{
						longvalue4 &= ~1L;
						longvalue4 = longvalue4 | 1;
						longvalue4 &= ~256L;
						longvalue4 = longvalue4;
					}
					if (Cb_Digital_DO2_StartAction.Text == "None")
					{
						longvalue4 &= ~2L;
						longvalue4 = longvalue4;
					}
					if (Cb_Digital_DO2_StartAction.Text == "Relay On")
					{
						longvalue4 &= ~2L;
						longvalue4 = longvalue4 | 2;
						longvalue4 &= ~512L;
						longvalue4 = longvalue4 | 512;
					}
					if (Cb_Digital_DO2_StartAction.Text == "Relay Off")
					{
						longvalue4 &= ~2L;
						longvalue4 = longvalue4 | 2;
						longvalue4 &= ~512L;
						longvalue4 = longvalue4;
					}
					SetValue(longvalue3, relaystate);
					SetValue(longvalue4, relaystart);
				}
				catch (System.Exception)
				{
					string text = "Only numbers";
					string caption = "Only numbers";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult msgResult = MessageBox.Show(text, caption, buttons);
				}
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Identical body to the handlers above. This is the handler that reacts to the wait-time
		/// combo itself, whose value lands in bits 8 to 15 of longvalue3.
		/// </summary>
		private void Cb_Digital_WaitTime_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				Monitor.Enter(this);
				try
				{
					longvalue3 &= ~65280L;
					// A wait time of 255 gives 0xFF00, the top of the masked byte.
					longvalue3 = longvalue3 | (System.Convert.ToInt64(Cb_Digital_WaitTime.Text) << 8);
					if (Cb_Digital_DO1_OfflineAction.Text == "None")
					{
						longvalue2 &= ~256L;
						longvalue2 = longvalue2;
					}
					if (Cb_Digital_DO1_OfflineAction.Text == "Relay On")
					{
						longvalue2 &= ~256L;
						longvalue2 = longvalue2 | 256;
						longvalue3 &= ~1L;
						longvalue3 = longvalue3 | 1;
					}
					if (Cb_Digital_DO1_OfflineAction.Text == "Relay Off")
					{
						longvalue2 &= ~256L;
						longvalue2 = longvalue2 | 256;
						longvalue3 &= ~1L;
						longvalue3 = longvalue3;
					}
					if (Cb_Digital_DO2_OfflineAction.Text == "None")
					{
						longvalue2 &= ~512L;
						longvalue2 = longvalue2;
					}
					if (Cb_Digital_DO2_OfflineAction.Text == "Relay On")
					{
						longvalue2 &= ~512L;
						longvalue2 = longvalue2 | 512;
						longvalue3 &= ~2L;
						longvalue3 = longvalue3 | 2;
					}
					if (Cb_Digital_DO2_OfflineAction.Text == "Relay Off")
					{
						longvalue2 &= ~512L;
						longvalue2 = longvalue2 | 512;
						longvalue3 &= ~2L;
						longvalue3 = longvalue3;
					}
					if (Cb_Digital_DO1_StartAction.Text == "None")
					{
						longvalue4 &= ~1L;
						longvalue4 = longvalue4;
					}
					if (Cb_Digital_DO1_StartAction.Text == "Relay On")
					{
						longvalue4 &= ~1L;
						longvalue4 = longvalue4 | 1;
						longvalue4 &= ~256L;
						longvalue4 = longvalue4 | 256;
					}
					if (Cb_Digital_DO1_StartAction.Text == "Relay Off")
					{
						longvalue4 &= ~1L;
						longvalue4 = longvalue4 | 1;
						longvalue4 &= ~256L;
						longvalue4 = longvalue4;
					}
					if (Cb_Digital_DO2_StartAction.Text == "None")
					{
						longvalue4 &= ~2L;
						longvalue4 = longvalue4;
					}
					if (Cb_Digital_DO2_StartAction.Text == "Relay On")
					{
						longvalue4 &= ~2L;
						longvalue4 = longvalue4 | 2;
						longvalue4 &= ~512L;
						longvalue4 = longvalue4 | 512;
					}
					if (Cb_Digital_DO2_StartAction.Text == "Relay Off")
					{
						longvalue4 &= ~2L;
						longvalue4 = longvalue4 | 2;
						longvalue4 &= ~512L;
						longvalue4 = longvalue4;
					}
					SetValue(longvalue3, relaystate);
					SetValue(longvalue4, relaystart);
				}
				catch (System.Exception)
				{
					string text = "Only numbers";
					string caption = "Only numbers";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult msgResult = MessageBox.Show(text, caption, buttons);
				}
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Each show-mode checkbox owns one bit of the showmode field. It passes that bit as both
		/// mask and value when checked, and 0 as the value when cleared, so other bits in the mask
		/// argument are never named. Temperature is bit 0 (1).
		/// </summary>
		private void Chb_Settings_ShowMode_Temperature_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_Settings_ShowMode_Temperature.Checked)
				{
					SetMaskValue(1, 1, showmode);
				}
				else
				{
					SetMaskValue(1, 0, showmode);
				}
			}
		}
		/// <summary>
		/// Humidity is bit 1 (2).
		/// </summary>
		private void Chb_Settings_ShowMode_Humidity_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_Settings_ShowMode_Humidity.Checked)
				{
					SetMaskValue(2, 2, showmode);
				}
				else
				{
					SetMaskValue(2, 0, showmode);
				}
			}
		}
		/// <summary>
		/// Time is bit 2 (4).
		/// </summary>
		private void Chb_Settings_ShowMode_Time_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_Settings_ShowMode_Time.Checked)
				{
					SetMaskValue(4, 4, showmode);
				}
				else
				{
					SetMaskValue(4, 0, showmode);
				}
			}
		}
		/// <summary>
		/// DayTemp is bit 3 (8).
		/// </summary>
		private void Chb_Settings_ShowMode_DayTemp_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_Settings_ShowMode_DayTemp.Checked)
				{
					SetMaskValue(8, 8, showmode);
				}
				else
				{
					SetMaskValue(8, 0, showmode);
				}
			}
		}
		/// <summary>
		/// NightTemp is bit 4 (16).
		/// </summary>
		private void Chb_Settings_ShowMode_NightTemp_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_Settings_ShowMode_NightTemp.Checked)
				{
					SetMaskValue(16, 16, showmode);
				}
				else
				{
					SetMaskValue(16, 0, showmode);
				}
			}
		}
		/// <summary>
		/// OutsideTemp is bit 5 (32).
		/// </summary>
		private void Chb_Settings_ShowMode_OutsideTemp_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_Settings_ShowMode_OutsideTemp.Checked)
				{
					SetMaskValue(32, 32, showmode);
				}
				else
				{
					SetMaskValue(32, 0, showmode);
				}
			}
		}
		/// <summary>
		/// DHWTemp is bit 6 (64).
		/// </summary>
		private void Chb_Settings_ShowMode_DHWTemp_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_Settings_ShowMode_DHWTemp.Checked)
				{
					SetMaskValue(64, 64, showmode);
				}
				else
				{
					SetMaskValue(64, 0, showmode);
				}
			}
		}
		/// <summary>
		/// HeatingCurve is bit 7 (128).
		/// </summary>
		private void Chb_Settings_ShowMode_HeatingCurve_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_Settings_ShowMode_HeatingCurve.Checked)
				{
					SetMaskValue(128, 128, showmode);
				}
				else
				{
					SetMaskValue(128, 0, showmode);
				}
			}
		}
		/// <summary>
		/// Remote0 to Remote4 take bits 8 to 12 (256 to 4096), one bit each, in order.
		/// </summary>
		private void Chb_Settings_ShowMode_Remote0_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_Settings_ShowMode_Remote0.Checked)
				{
					SetMaskValue(256, 256, showmode);
				}
				else
				{
					SetMaskValue(256, 0, showmode);
				}
			}
		}
		private void Chb_Settings_ShowMode_Remote1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_Settings_ShowMode_Remote1.Checked)
				{
					SetMaskValue(512, 512, showmode);
				}
				else
				{
					SetMaskValue(512, 0, showmode);
				}
			}
		}
		private void Chb_Settings_ShowMode_Remote2_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_Settings_ShowMode_Remote2.Checked)
				{
					SetMaskValue(1024, 1024, showmode);
				}
				else
				{
					SetMaskValue(1024, 0, showmode);
				}
			}
		}
		private void Chb_Settings_ShowMode_Remote3_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_Settings_ShowMode_Remote3.Checked)
				{
					SetMaskValue(2048, 2048, showmode);
				}
				else
				{
					SetMaskValue(2048, 0, showmode);
				}
			}
		}
		private void Chb_Settings_ShowMode_Remote4_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_Settings_ShowMode_Remote4.Checked)
				{
					SetMaskValue(4096, 4096, showmode);
				}
				else
				{
					SetMaskValue(4096, 0, showmode);
				}
			}
		}
		/// <summary>
		/// TPO is bit 13 (8192).
		/// </summary>
		private void Chb_Settings_ShowMode_TPO_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_Settings_ShowMode_TPO.Checked)
				{
					SetMaskValue(8192, 8192, showmode);
				}
				else
				{
					SetMaskValue(8192, 0, showmode);
				}
			}
		}
		/// <summary>
		/// SetTemp is bit 15 (32768). Bit 14 (16384) is not written by any handler in this file.
		/// </summary>
		private void Chb_Settings_ShowMode_SetTemp_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_Settings_ShowMode_SetTemp.Checked)
				{
					SetMaskValue(32768, 32768, showmode);
				}
				else
				{
					SetMaskValue(32768, 0, showmode);
				}
			}
		}
		/// <summary>
		/// Writes into target 22 rather than a named field.
		/// </summary>
		private void Chb_Settings_KnobSettings_InstantEdit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				// The selected number goes into bits 8 to 11, mask 3840 (0x0F00). For example, "3"
				// becomes 3 << 8 = 768. There is no try block here, so non-numeric text throws out
				// of the handler. Convert.ToUInt16 also throws once the shifted value passes
				// 65535.
				shortvalue = System.Convert.ToUInt16(System.Convert.ToInt64(Chb_Settings_KnobSettings_InstantEdit.Text) << 8);
				SetMaskValue(3840, shortvalue, 22);
			}
		}
		/// <summary>
		/// Shares target 22 with the instant-edit setting but uses the top nibble, so the two
		/// settings don't overlap.
		/// </summary>
		private void Chb_Settings_KnobSettings_LongEdit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				// Bits 12 to 15, mask 61440 (0xF000). For example, "2" becomes 2 << 12 = 8192 and
				// "15" becomes 61440. The same uncaught parse and overflow cases apply.
				shortvalue = System.Convert.ToUInt16(System.Convert.ToInt64(Chb_Settings_KnobSettings_LongEdit.Text) << 12);
				SetMaskValue(61440, shortvalue, 22);
			}
		}
		/// <summary>
		/// The quick-edit mode is a code in the high byte (mask 0xFF00) of quckeditmodenumber. The
		/// codes are None 0, Presence 1 (256), Day/Night 2 (512), Fan 3 (768), Heat/Cool 4 (1024),
		/// ChangeShowMode 5 (1280) and UserPattern 6 (1536). These handlers don't read Checked, so
		/// each one writes its code whenever CheckedChanged is raised, whether the button was set
		/// or cleared.
		/// </summary>
		private void Rb_Settings_QuickEditMode_None_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				SetMaskValue(65280, 0, quckeditmodenumber);
			}
		}
		private void Rb_Settings_QuickEditMode_PresenceMode_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				SetMaskValue(65280, 256, quckeditmodenumber);
			}
		}
		private void Rb_Settings_QuickEditMode_DayNIghtMode_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				SetMaskValue(65280, 512, quckeditmodenumber);
			}
		}
		private void Rb_Settings_QuickEditMode_Fan_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				SetMaskValue(65280, 768, quckeditmodenumber);
			}
		}
		private void Rb_Settings_QuickEditMode_HeatCoolMode_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				SetMaskValue(65280, 1024, quckeditmodenumber);
			}
		}
		private void Rb_Settings_QuickEditMode_ChangeShowMode_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				SetMaskValue(65280, 1280, quckeditmodenumber);
			}
		}
		/// <summary>
		/// Unlike the other radio handlers, this one also leaves 1536 in the shared shortvalue
		/// field.
		/// </summary>
		private void Rb_Settings_QuickEditMode_UserPatternMode_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				shortvalue = 1536;
				SetMaskValue(65280, shortvalue, quckeditmodenumber);
			}
		}
		/// <summary>
		/// Parity is a two-bit code in bits 0 and 1 (mask 3) of serialportsettings: None 0, Even 1,
		/// Odd 2. Text matching none of the three writes nothing.
		/// </summary>
		private void Cb_Settings_SerialPort_Parity_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Cb_Settings_SerialPort_Parity.Text == "None")
				{
					SetMaskValue(3, 0, serialportsettings);
				}
				if (Cb_Settings_SerialPort_Parity.Text == "Even")
				{
					SetMaskValue(3, 1, serialportsettings);
				}
				if (Cb_Settings_SerialPort_Parity.Text == "Odd")
				{
					SetMaskValue(3, 2, serialportsettings);
				}
			}
		}
		/// <summary>
		/// Stop bits use bit 2 alone (mask 4): One clears it and Two sets it to 4. Any other text
		/// writes nothing.
		/// </summary>
		private void Cb_Settings_SerialPort__StopBits_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Cb_Settings_SerialPort__StopBits.Text == "One")
				{
					SetMaskValue(4, 0, serialportsettings);
				}
				if (Cb_Settings_SerialPort__StopBits.Text == "Two")
				{
					SetMaskValue(4, 4, serialportsettings);
				}
			}
		}
		/// <summary>
		/// lastvalue is one field shared by all the time text boxes. It holds whatever was in the
		/// box most recently entered. Restoring works because Enter on a box always runs before its
		/// own KeyDown and Leave.
		/// </summary>
		private void Tb_Settings_ShowTime_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_Settings_ShowTime.Text;
		}
		/// <summary>
		/// Only the Return key commits. Other keys fall through without parsing, so typing is never
		/// interrupted.
		/// </summary>
		private void Tb_Settings_ShowTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					// double.Parse with no format provider follows the current culture, so the
					// decimal separator is the culture's, which is why the message shows "0,01".
					// Both parses run because & does not short-circuit; a parse failure throws
					// into the catch below. The range is 0 to 25 inclusive.
					if (double.Parse(Tb_Settings_ShowTime.Text) <= 25 & double.Parse(Tb_Settings_ShowTime.Text) >= 0)
					{
						Monitor.Enter(this);
						// The value is stored in tenths in the low byte (mask 255). For example,
						// 1.5 becomes 15, and the maximum of 25 becomes 250, which still fits in
						// the byte. Convert.ToInt64 rounds to the nearest whole number rather than
						// truncating.
						shortvalue = System.Convert.ToUInt16(System.Convert.ToInt64(double.Parse(Tb_Settings_ShowTime.Text) * 10));
						SetMaskValue(255, shortvalue, showtime);
						// Accepting a value also updates lastvalue, so a later rejection restores
						// this value rather than the one from Enter.
						lastvalue = Tb_Settings_ShowTime.Text;
						Monitor.Exit(this);
					}
					else
					{
						string text = "Only number (0 -> 25)";
						string caption = "Only number (0 -> 25)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult msgResult = MessageBox.Show(text, caption, buttons);
						// An out-of-range number is replaced by the last accepted or entered text.
						// Nothing is written in that case.
						Tb_Settings_ShowTime.Text = lastvalue;
					}
				}
			}
			catch (System.Exception)
			{
				// Non-numeric or empty text ends up here and is restored the same way.
				string text = "Only number (0 -> 25)";
				string caption = "Only number (0 -> 25)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult msgResult = MessageBox.Show(text, caption, buttons);
				Tb_Settings_ShowTime.Text = lastvalue;
			}
		}
		/// <summary>
		/// Repeats the Return-key check and write on focus loss without a key test. Pressing Return
		/// and then leaving the box therefore writes the same value twice.
		/// </summary>
		private void Tb_Settings_ShowTime_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if (double.Parse(Tb_Settings_ShowTime.Text) <= 25 & double.Parse(Tb_Settings_ShowTime.Text) >= 0)
				{
					Monitor.Enter(this);
					shortvalue = System.Convert.ToUInt16(System.Convert.ToInt64(double.Parse(Tb_Settings_ShowTime.Text) * 10));
					SetMaskValue(255, shortvalue, showtime);
					lastvalue = Tb_Settings_ShowTime.Text;
					Monitor.Exit(this);
				}
				else
				{
					string text = "Only number (0 -> 25)";
					string caption = "Only number (0 -> 25)";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult msgResult = MessageBox.Show(text, caption, buttons);
					Tb_Settings_ShowTime.Text = lastvalue;
				}
			}
			catch (System.Exception)
			{
				string text = "Only number (0 -> 25)";
				string caption = "Only number (0 -> 25)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult msgResult = MessageBox.Show(text, caption, buttons);
				Tb_Settings_ShowTime.Text = lastvalue;
			}
		}
		/// <summary>
		/// Saves the entered text in the shared lastvalue so rejected input can be rolled back.
		/// </summary>
		private void Tb_Settings_EditReturnTime_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_Settings_EditReturnTime.Text;
		}
		/// <summary>
		/// Same flow as the show-time box, but the value goes to the high byte of editreturntime.
		/// </summary>
		private void Tb_Settings_EditReturnTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					// Zero is rejected here (> 0), unlike the show-time range, which allows 0.
					if (double.Parse(Tb_Settings_EditReturnTime.Text) <= 25 & double.Parse(Tb_Settings_EditReturnTime.Text) > 0)
					{
						Monitor.Enter(this);
						// Tenths of a second go into the high byte of editreturntime (mask
						// 0xFF00). For example, 1.5 becomes 15, and 15 << 8 = 3840. The maximum of
						// 25 becomes 250 << 8 = 64000. Inputs below 0.05 pass the > 0 check and
						// are raised to 1.
						shortvalue = System.Convert.ToUInt16(Math.Max(1L, System.Convert.ToInt64(double.Parse(Tb_Settings_EditReturnTime.Text) * 10)) << 8);
						SetMaskValue(65280, shortvalue, editreturntime);
						lastvalue = Tb_Settings_EditReturnTime.Text;
						Monitor.Exit(this);
					}
					else
					{
						// The message says the range starts at 0,01, but any positive value up to
						// 25 passes the check above.
						string text = "Only number (0,01 -> 25)";
						string caption = "Only number (0,01 -> 25)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult msgResult = MessageBox.Show(text, caption, buttons);
						Tb_Settings_EditReturnTime.Text = lastvalue;
					}
				}
			}
			catch (System.Exception)
			{
				string text = "Only number (0,01 -> 25)";
				string caption = "Only number (0,01 -> 25)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult msgResult = MessageBox.Show(text, caption, buttons);
				Tb_Settings_EditReturnTime.Text = lastvalue;
			}
		}
		/// <summary>
		/// Focus-loss version of the Return-key path above, with the same range, scaling and
		/// rollback.
		/// </summary>
		private void Tb_Settings_EditReturnTime_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if (double.Parse(Tb_Settings_EditReturnTime.Text) <= 25 & double.Parse(Tb_Settings_EditReturnTime.Text) > 0)
				{
					Monitor.Enter(this);
					// Scaled as in the Return-key handler: tenths raised to at least 1 and shifted
					// into bits 8 to 15.
					shortvalue = System.Convert.ToUInt16(Math.Max(1L, System.Convert.ToInt64(double.Parse(Tb_Settings_EditReturnTime.Text) * 10)) << 8);
					SetMaskValue(65280, shortvalue, editreturntime);
					lastvalue = Tb_Settings_EditReturnTime.Text;
					Monitor.Exit(this);
				}
				else
				{
					string text = "Only number (0,01 -> 25)";
					string caption = "Only number (0,01 -> 25)";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult msgResult = MessageBox.Show(text, caption, buttons);
					Tb_Settings_EditReturnTime.Text = lastvalue;
				}
			}
			catch (System.Exception)
			{
				string text = "Only number (0,01 -> 25)";
				string caption = "Only number (0,01 -> 25)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult msgResult = MessageBox.Show(text, caption, buttons);
				Tb_Settings_EditReturnTime.Text = lastvalue;
			}
		}
		/// <summary>
		/// Saves the entered text in the shared lastvalue, as the other time boxes do.
		/// </summary>
		private void Tb_Settings_LongPushTime_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_Settings_LongPushTime.Text;
		}
	}
}
