/*
 * Turns changes to the controller-settings controls into SetMaskValue calls, each with a bit mask,
 * a value and a numeric index. The radio button, check box and combo handlers act only while
 * allowwrite is true, and each writes one bit or, for the quick-edit combo, the low byte. The text
 * box handlers ignore allowwrite. They parse the text, check its range, scale it to an integer and
 * write it into the low byte, the high byte or all 16 bits of an index. Indexes 38, 41 and 43 each
 * hold two byte-sized settings, split by masks 255 and 65280. One shared field, lastvalue, holds a
 * box's text from Enter and after each good write, and is put back into the box when an entry is
 * rejected.
 */
#region Using directives

using System;
using System.Windows.Forms;

#endregion

namespace Caldelio
{
	/// <summary>
	/// Description of FormUC211.
	/// </summary>
	public partial class FormUC211 : System.Windows.Forms.Form
	{
		
		#region "Events"
	
		#region "Radio buttons events"
		
		//######
		//Radio button's index 01 CheckedChanged
		//######
		void Rb_ControllerSettings_PresenceMode_Hotel_CheckedChanged(object sender, System.EventArgs e)
		{
			// Every toggle handler here does nothing unless allowwrite is true. So setting Checked
			// from code while allowwrite is false changes the screen without calling SetMaskValue
			// and without switching the group boxes.
			if (allowwrite == true)
			{
				// The sense is the reverse of the other toggles: Hotel checked passes value 0
				// under mask 1 at index 25, and any other state passes 1. Among the shown
				// handlers, mask 1 of index 25 belongs to this one alone.
				if (Rb_ControllerSettings_PresenceMode_Hotel.Checked == true)
					SetMaskValue(1, 0, 25);
				else
					SetMaskValue(1, 1, 25);
				// Afterwards exactly one of groupBox9 and groupBox10 is enabled: groupBox9 when
				// Hotel is checked, groupBox10 otherwise. This sits inside the allowwrite check,
				// so the groups keep their state while allowwrite is false.
				if (Rb_ControllerSettings_PresenceMode_Hotel.Checked) {groupBox9.Enabled = true; groupBox10.Enabled = false;}
				else {groupBox10.Enabled = true; groupBox9.Enabled = false;}
			}
		}
		
		//######
		//Radio button's index 02 CheckedChanged
		//######
		void Rb_ControllerSettings_TempCorr_Absolute_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite == true)
			{
				// CheckedChanged fires when this button is checked and again when it is unchecked.
				// Each change makes one call: value 2 under mask 2 at index 25 when checked, 0
				// when not.
				if (Rb_ControllerSettings_TempCorr_Absolute.Checked == true)
					SetMaskValue(2, 2, 25);
				else
					SetMaskValue(2, 0, 25);
			}
		}
		
		//######
		//Radio button's index 03 CheckedChanged
		//######
		void Rb_ControllerSettings_DI1Function_Window_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite == true)
			{
				// The value follows the Presence button, not the button in the handler's name:
				// Presence checked gives 8 under mask 8 at index 28, anything else gives 0. Mask 1
				// of the same index is written by the auto-reset fan handler.
				if (Rb_ControllerSettings_DI1Function_Presence.Checked == true)
					SetMaskValue(8, 8, 28);
				else
					SetMaskValue(8, 0, 28);
			}
		}

		//########
		//Checkboxes (Show mode) events
		//########
		void Chb_ControllerSettings_ShowMode_Temp_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite == true)
			{
				// The three show-mode boxes use separate masks 1, 2 and 4 of index 40, so each can
				// be set or cleared without touching the other two.
				if (Chb_ControllerSettings_ShowMode_Temp.Checked == true)
					SetMaskValue(1, 1, 40);
				else
					SetMaskValue(1, 0, 40);
			}
		}

		void Chb_ControllerSettings_ShowMode_OutTemp_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite == true)
			{
				// Mask 2 of index 40: value 2 when checked, 0 when cleared.
				if (Chb_ControllerSettings_ShowMode_OutTemp.Checked == true)
					SetMaskValue(2, 2, 40);
				else
					SetMaskValue(2, 0, 40);
			}
		}

		void Chb_ControllerSettings_ShowMode_Time_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite == true)
			{
				// Mask 4 of index 40, the last of the three show-mode bits.
				if (Chb_ControllerSettings_ShowMode_Time.Checked == true)
					SetMaskValue(4, 4, 40);
				else
					SetMaskValue(4, 0, 40);
			}
		}
		
		void Rb_ControllerSettings_ValveExercise_On_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite == true)
			{
				// The value is either the mask itself or 0. Every single-bit toggle in this file
				// follows this pattern except the Hotel handler, which sends the reverse.
				if (Rb_ControllerSettings_ValveExercise_On.Checked == true)
					SetMaskValue(16, 16, 25);
				else
					SetMaskValue(16, 0, 25);
			}
		}
		
		void Rb_ControllerSettings_Symbolstate_Media_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite == true)
			{
				// Mask 4 of index 25, with the same set-or-clear pattern.
				if (Rb_ControllerSettings_Symbolstate_Media.Checked == true)
					SetMaskValue(4, 4, 25);
				else
					SetMaskValue(4, 0, 25);
			}
		}
		
		void Rb_ControllerSettings_ValvePolarity_NO_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite == true)
			{
				// Mask 32 of index 25; value 32 when NO is checked, 0 otherwise.
				if (Rb_ControllerSettings_ValvePolarity_NO.Checked == true)
					SetMaskValue(32, 32, 25);
				else
					SetMaskValue(32, 0, 25);
			}
		}

		void Rb_ControllerSettings_ResetTempCorrection_Enable_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite == true)
			{
				// Mask 64 of index 25; value 64 when Enable is checked, 0 otherwise.
				if (Rb_ControllerSettings_ResetTempCorrection_Enable.Checked == true)
					SetMaskValue(64, 64, 25);
				else
					SetMaskValue(64, 0, 25);
			}
		}
		
		void Rb_ControllerSettings_RegType_OnOff_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite == true)
			{
				// Mask 128 is the top bit of the low byte of index 25. Across the shown handlers,
				// every low-byte bit of index 25 is written except 8.
				if (Rb_ControllerSettings_RegType_OnOff.Checked == true)
					SetMaskValue(128, 128, 25);
				else
					SetMaskValue(128, 0, 25);
			}
		}
		
		void Rb_ControllerSettings_AutoResetFan_Enable_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite == true)
			{
				// Mask 1 of index 28, beside the DI1 handler's mask 8 at the same index.
				if (Rb_ControllerSettings_AutoResetFan_Enable.Checked == true)
					SetMaskValue(1, 1, 28);
				else
					SetMaskValue(1, 0, 28);
			}
		}
	
		void Cb_ControllerSettings_QuickEditMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite == true)
			{
				// The quick-edit combo writes the whole low byte of index 42 (mask 255): None
				// gives 0, Presence gives 1 and Fan mode gives 2. The match is on the exact Text,
				// so any other text makes no call and the index keeps its previous value.
				if (Cb_ControllerSettings_QuickEditMode.Text == "None") {SetMaskValue(255, 0, 42);}
				if (Cb_ControllerSettings_QuickEditMode.Text == "Presence") {SetMaskValue(255, 1, 42);}
				if (Cb_ControllerSettings_QuickEditMode.Text == "Fan mode") {SetMaskValue(255, 2, 42);}
			}
		}
		#endregion
		
		#region "TextBoxes events"
		
		#region "Show time"

		//######
		//TextBox index 01 Enter
		//######
		void Tb_ControllerSettings_ShowTime_Enter(object sender, System.EventArgs e)
		{
			// lastvalue is one field shared by every text box in this file. Enter stores this
			// box's text there so a rejected entry can be put back. WinForms raises Leave on the
			// old control before Enter on the new one, so the Leave check below still finds this
			// box's saved text.
			lastvalue = Tb_ControllerSettings_ShowTime.Text;
		}
		
		//######
		//TextBox index 01 KeyDown
		//######
		void Tb_ControllerSettings_ShowTime_KeyDown(object sender, KeyEventArgs e)
		{
			// Exceptions from the conversions land in the catch, which shows the same message and
			// restores lastvalue. Examples are a FormatException for empty or non-numeric text and
			// an OverflowException for huge numbers.
			try
			{
				// Only the Return key commits. Other keys skip the parse entirely, so typing is
				// never interrupted by a message.
				if (e.KeyCode == Keys.Return)
				{
					if (Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) >= 0)
					{
						// The lock on the form instance keeps the write and the lastvalue update
						// together against any other code that locks on the same form.
						lock (this)
						{
							// Scales to tenths and rounds to the nearest integer: "12.3" becomes
							// 123.0, then 123. Convert.ToInt64 rounds halves to even, so "1.25"
							// gives 12, not 13.
							ushort i_tmp = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) * 10));
							// Mask 255 writes only the low byte of index 41. The high byte of that
							// index belongs to the edit return time box.
							SetMaskValue(255, i_tmp, 41);
							// Updating lastvalue after the write makes this the text restored by
							// any later rejection, until the next Enter.
							lastvalue = Tb_ControllerSettings_ShowTime.Text;
						}
					}
					else
					{
						// Out of range: show the message, then put the saved text back. Index 41
						// is left as it was.
						string message_tmp = "Only number (0 -> 25,5)";
						string caption_tmp = "Show time";
						MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
						DialogResult result_tmp;
						result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
						Tb_ControllerSettings_ShowTime.Text = lastvalue;
					}
				}
			}
			catch (Exception)
			{
				// Same message and restore as the range failure, so bad text and out-of-range
				// numbers look the same to the user.
				string message_tmp = "Only number (0 -> 25,5)";
				string caption_tmp = "Show time";
				MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
				DialogResult result_tmp;
				result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
				Tb_ControllerSettings_ShowTime.Text = lastvalue;
			}
		}
		
		//######
		//TextBox index 01 Leave
		//######
		void Tb_ControllerSettings_ShowTime_Leave(object sender, System.EventArgs e)
		{
			// Leave repeats the parse, check and write of the Return path. A value already
			// confirmed with Return is therefore written a second time when focus moves on, and
			// leaving with invalid text shows the message again.
			try
			{
				if (Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) >= 0)
				{
					lock (this)
					{
						ushort i_tmp = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) * 10));
						SetMaskValue(255, i_tmp, 41);
						lastvalue = Tb_ControllerSettings_ShowTime.Text;
					}
				}
				else
				{
					string message_tmp = "Only number (0 -> 25,5)";
					string caption_tmp = "Show time";
					MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
					DialogResult result_tmp;
					result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
					Tb_ControllerSettings_ShowTime.Text = lastvalue;
				}
			}
			catch (Exception)
			{
				string message_tmp = "Only number (0 -> 25,5)";
				string caption_tmp = "Show time";
				MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
				DialogResult result_tmp;
				result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
				Tb_ControllerSettings_ShowTime.Text = lastvalue;
			}
		}
		#endregion
		
		#region "Long push time"
		
		//######
		//TextBox index 02 Enter
		//######
		void Tb_ControllerSettings_LongPushTime_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_LongPushTime.Text;
		}
		
		//######
		//TextBox index 02 KeyDown
		//######
		void Tb_ControllerSettings_LongPushTime_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					// Same 0 to 25.5 range as show time, this time for the low byte of index 43.
					if (Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) <= 25.5
					    & Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) >= 0)
					{
						lock (this)
						{
							// "2.5" gives 25 in the low byte of index 43. That index shares its
							// high byte with the super long push time.
							ushort i_tmp = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) * 10));
							SetMaskValue(255, i_tmp, 43);
							lastvalue = Tb_ControllerSettings_LongPushTime.Text;
						}
					}
					else
					{
						string message_tmp = "Only number (0 -> 25,5)";
						string caption_tmp = "Long push time";
						MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
						DialogResult result_tmp;
						result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
						Tb_ControllerSettings_LongPushTime.Text = lastvalue;
					}
				}
			}
			catch (Exception)
			{
				string message_tmp = "Only number (0 -> 25,5)";
				string caption_tmp = "Long push time";
				MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
				DialogResult result_tmp;
				result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
				Tb_ControllerSettings_LongPushTime.Text = lastvalue;
			}
		}

		//######
		//TextBox index 02 Leave
		//######
		void Tb_ControllerSettings_LongPushTime_Leave(object sender, System.EventArgs e)
		{
			try
			{
				// Mirrors the Return path with the same range, scaling and mask.
				if (Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) <= 25.5
				    & Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) >= 0)
				{
					lock (this)
					{
						ushort i_tmp = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) * 10));
						SetMaskValue(255, i_tmp, 43);
						lastvalue = Tb_ControllerSettings_LongPushTime.Text;
					}
				}
				else
				{
					string message_tmp = "Only number (0 -> 25,5)";
					string caption_tmp = "Long push time";
					MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
					DialogResult result_tmp;
					result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
					Tb_ControllerSettings_LongPushTime.Text = lastvalue;
				}
			}
			catch (Exception)
			{
				string message_tmp = "Only number (0 -> 25,5)";
				string caption_tmp = "Long push time";
				MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
				DialogResult result_tmp;
				result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
				Tb_ControllerSettings_LongPushTime.Text = lastvalue;
			}
		}
		#endregion
		
		#region "Super long push time"
		
		//######
		//TextBox index 03 Enter
		//######
		void Tb_ControllerSettings_SuperLongPushTime_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
		}
		
		//######
		//TextBox index 03 KeyDown
		//######
		void Tb_ControllerSettings_SuperLongPushTime_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					if (Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) <= 25.5
					    & Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) >= 0)
					{
						lock (this)
						{
							// Scales before shifting: "2.5" gives 25, then 25 << 8 = 6400. The
							// maximum, 25.5, gives 255 << 8 = 65280, which still fits in the
							// ushort.
							ushort i_tmp = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) * 10) << 8);
							// Mask 65280 selects the high byte of index 43, so the long push time
							// in the low byte lies outside this write's mask.
							SetMaskValue(65280, i_tmp, 43);
							lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
						}
					}
					else
					{
						string message_tmp = "Only number (0 -> 25,5)";
						string caption_tmp = "Super long push time";
						MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
						DialogResult result_tmp;
						result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
						Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
					}
				}
			}
			catch (Exception)
			{
				string message_tmp = "Only number (0 -> 25,5)";
				string caption_tmp = "Super long push time";
				MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
				DialogResult result_tmp;
				result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
				Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
			}
		}
		
		//######
		//TextBox index 03 Leave
		//######
		void Tb_ControllerSettings_SuperLongPushTime_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if (Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) <= 25.5
				    & Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) >= 0)
				{
					lock (this)
					{
						// Same shift and mask as the Return path, so leaving the box writes the
						// high byte of index 43 again.
						ushort i_tmp = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) * 10) << 8);
						SetMaskValue(65280, i_tmp, 43);
						lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
					}
				}
				else
				{
					string message_tmp = "Only number (0 -> 25,5)";
					string caption_tmp = "Super long push time";
					MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
					DialogResult result_tmp;
					result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
					Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
				}
			}
			catch (Exception)
			{
				string message_tmp = "Only number (0 -> 25,5)";
				string caption_tmp = "Super long push time";
				MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
				DialogResult result_tmp;
				result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
				Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
			}
		}
		#endregion
		
		#region "P band"
	
		//######
		//TextBox index 04 Enter
		//######
		void Tb_ControllerSettings_PBand_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_PBand.Text;
		}
		
		//######
		//TextBox index 04 KeyDown
		//######
		void Tb_ControllerSettings_PBand_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					// All 16 bits are used, so the limit is 65535 tenths: 6553.5 gives 65535.
					if (Convert.ToDouble(Tb_ControllerSettings_PBand.Text) <= 6553.5
					    & Convert.ToDouble(Tb_ControllerSettings_PBand.Text) >= 0)
					{
						lock (this)
						{
							// The double goes straight to Convert.ToUInt16, which also rounds to
							// nearest: "12.3" gives 123. The result passes through the shared
							// ushortvalue field, not a local.
							ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_PBand.Text) * 10);
							// Mask 65535 covers all of index 26, so nothing else shares it in this
							// file.
							SetMaskValue(65535, ushortvalue, 26);
							lastvalue = Tb_ControllerSettings_PBand.Text;
						}
					}
					else
					{
						string message_tmp = "Only number (0 -> 6553,5)";
						string caption_tmp = "P band";
						MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
						DialogResult result_tmp;
						result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
						Tb_ControllerSettings_PBand.Text = lastvalue;
					}
				}
			}
			catch (Exception)
			{
				string message_tmp = "Only number (0 -> 65535)";
				string caption_tmp = "P band";
				MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
				DialogResult result_tmp;
				result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
				Tb_ControllerSettings_PBand.Text = lastvalue;
			}
		}
		
		//######
		//TextBox index 04 Leave
		//######
		void Tb_ControllerSettings_PBand_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if (Convert.ToDouble(Tb_ControllerSettings_PBand.Text) <= 6553.5
				    & Convert.ToDouble(Tb_ControllerSettings_PBand.Text) >= 0)
				{
					lock (this)
					{
						// Same scaling into ushortvalue and the same full-width write as on
						// Return.
						ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_PBand.Text) * 10);
						SetMaskValue(65535, ushortvalue, 26);
						lastvalue = Tb_ControllerSettings_PBand.Text;
					}
				}
				else
				{
					string message_tmp = "Only number (0 -> 6553,5)";
					string caption_tmp = "P band";
					MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
					DialogResult result_tmp;
					result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
					Tb_ControllerSettings_PBand.Text = lastvalue;
				}
			}
			catch (Exception)
			{
				string message_tmp = "Only number (0 -> 65535)";
				string caption_tmp = "P band";
				MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
				DialogResult result_tmp;
				result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
				Tb_ControllerSettings_PBand.Text = lastvalue;
			}
		}
		#endregion
		
		#region "I const"
		
		//######
		//TextBox index 05 Enter
		//######
		void Tb_ControllerSettings_Iconst_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_Iconst.Text;
		}
		
		//######
		//TextBox index 05 KeyDown
		//######
		void Tb_ControllerSettings_Iconst_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					// No scaling here: the text is taken as a whole count from 0 to 65535.
					if (Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535
					    & Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) >= 0)
					{
						lock (this)
						{
							// A fractional entry is rounded, with halves going to even: "10.5"
							// gives 10 and "11.5" gives 12.
							ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_Iconst.Text));
							// Mask 65535 over the whole of index 27.
							SetMaskValue(65535, ushortvalue, 27);
							lastvalue = Tb_ControllerSettings_Iconst.Text;
						}
					}
					else
					{
						string message_tmp = "Only number (0 -> 65535)";
						string caption_tmp = "I const";
						MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
						DialogResult result_tmp;
						result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
						Tb_ControllerSettings_Iconst.Text = lastvalue;
					}
				}
			}
			catch (Exception)
			{
				string message_tmp = "Only number (0 -> 65535)";
				string caption_tmp = "I const";
				MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
				DialogResult result_tmp;
				result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
				Tb_ControllerSettings_Iconst.Text = lastvalue;
			}
		}
		
		//######
		//TextBox index 05 Leave
		//######
		void Tb_ControllerSettings_Iconst_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if (Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535
				    & Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) >= 0)
				{
					lock (this)
					{
						// Leave writes the same unscaled, rounded count to index 27.
						ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_Iconst.Text));
						SetMaskValue(65535, ushortvalue, 27);
						lastvalue = Tb_ControllerSettings_Iconst.Text;
					}
				}
				else
				{
					string message_tmp = "Only number (0 -> 65535)";
					string caption_tmp = "I const";
					MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
					DialogResult result_tmp;
					result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
					Tb_ControllerSettings_Iconst.Text = lastvalue;
				}
			}
			catch (Exception)
			{
				string message_tmp = "Only number (0 -> 65535)";
				string caption_tmp = "I const";
				MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
				DialogResult result_tmp;
				result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
				Tb_ControllerSettings_Iconst.Text = lastvalue;
			}
		}
		#endregion
	
		#region "Time sched. step"
		
		//######
		//TextBox index 06 Enter
		//######
		void Tb_ControllerSettings_TimeSchedStep_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
		}
		
		//######
		//TextBox index 06 KeyDown
		//######
		void Tb_ControllerSettings_TimeSchedStep_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					// Whole values from 0 to 255, with no scaling, for the high byte of index 38.
					if (Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) <= 255
					    & Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) >= 0)
					{
						lock (this)
						{
							// "5" gives 5 << 8 = 1280, and 255 gives 65280. A fraction is rounded
							// before the shift, so "4.5" gives 4 and then 1024.
							ushort i_tmp = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text)) << 8);
							// Mask 65280 is the high byte of index 38. The temperature step box
							// uses the low byte.
							SetMaskValue(65280, i_tmp, 38);
							lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
						}
					}
					else
					{
						string message_tmp = "Only number (0 -> 255)";
						string caption_tmp = "Time sched. step";
						MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
						DialogResult result_tmp;
						result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
						Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
					}
				}
			}
			catch (Exception)
			{
				string message_tmp = "Only number (0 -> 255)";
				string caption_tmp = "Time sched. step";
				MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
				DialogResult result_tmp;
				result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
				Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
			}
		}
		
		//######
		//TextBox index 06 Leave
		//######
		void Tb_ControllerSettings_TimeSchedStep_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if (Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) <= 255
				    & Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) >= 0)
				{
					lock (this)
					{
						// Same shift into the high byte of index 38 as on Return.
						ushort i_tmp = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text)) << 8);
						SetMaskValue(65280, i_tmp, 38);
						lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
					}
				}
				else
				{
					string message_tmp = "Only number (0 -> 255)";
					string caption_tmp = "Time sched. step";
					MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
					DialogResult result_tmp;
					result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
					Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
				}
			}
			catch (Exception)
			{
				string message_tmp = "Only number (0 -> 255)";
				string caption_tmp = "Time sched. step";
				MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
				DialogResult result_tmp;
				result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
				Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
			}
		}
		#endregion
		
		#region "Edit return time"
		
		//######
		//TextBox index 07 Enter
		//######
		void Tb_ControllerSettings_EditReturnTime_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
		}
		
		//######
		//TextBox index 07 KeyDown
		//######
		void Tb_ControllerSettings_EditReturnTime_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					// Whole values from 0 to 255 for the high byte of index 41, next to show time
					// in the low byte.
					if (Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) <= 255
					    & Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) >= 0)
					{
						lock (this)
						{
							// "30" gives 30 << 8 = 7680, written under mask 65280.
							ushort i_tmp = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text)) << 8);
							SetMaskValue(65280, i_tmp, 41);
							lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
						}
					}
					else
					{
						string message_tmp = "Only number (0 -> 255)";
						string caption_tmp = "Edit return time";
						MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
						DialogResult result_tmp;
						result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
						Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
					}
				}
			}
			catch (Exception)
			{
				string message_tmp = "Only number (0 -> 255)";
				string caption_tmp = "Edit return time";
				MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
				DialogResult result_tmp;
				result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
				Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
			}
		}
		//######
		//TextBox index 07 Leave
		//######
		void Tb_ControllerSettings_EditReturnTime_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if (Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) <= 255
				    & Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) >= 0)
				{
					lock (this)
					{
						// Leave sends the same shifted value to the high byte of index 41.
						ushort i_tmp = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text)) << 8);
						SetMaskValue(65280, i_tmp, 41);
						lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
					}
				}
				else
				{
					string message_tmp = "Only number (0 -> 255)";
					string caption_tmp = "Edit return time";
					MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
					DialogResult result_tmp;
					result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
					Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
				}
			}
			catch (Exception)
			{
				string message_tmp = "Only number (0 -> 255)";
				string caption_tmp = "Edit return time";
				MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
				DialogResult result_tmp;
				result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
				Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
			}
		}
		#endregion
	
		#region "Temperature step"
		
		//######
		//TextBox index 08 Enter
		//######
		void Tb_ControllerSettings_TemperatureStep_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_TemperatureStep.Text;
		}
		
		//######
		//TextBox index 08 KeyDown
		//######
		void Tb_ControllerSettings_TemperatureStep_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					// Hundredths, not tenths: the limit 2.55 is 255 hundredths, the most the low
					// byte can hold.
					if (Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) <= 2.55
					    & Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) >= 0)
					{
						lock (this)
						{
							// "1.5" gives 150. Rounding matters here because a product such as
							// 2.55 * 100 can land a hair below 255 in double arithmetic;
							// Convert.ToInt64 still yields 255.
							ushort i_tmp = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) * 100));
							// Mask 255 is the low byte of index 38, beside the time schedule step
							// in the high byte.
							SetMaskValue(255, i_tmp, 38);
							lastvalue = Tb_ControllerSettings_TemperatureStep.Text;
						}
					}
					else
					{
						string message_tmp = "Only number (0 -> 2,55)";
						string caption_tmp = "Temperature step";
						MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
						DialogResult result_tmp;
						result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
						Tb_ControllerSettings_TemperatureStep.Text = lastvalue;
					}
				}
			}
			catch (Exception)
			{
				string message_tmp = "Only number (0 -> 2,55)";
				string caption_tmp = "Temperature step";
				MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
				DialogResult result_tmp;
				result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
				Tb_ControllerSettings_TemperatureStep.Text = lastvalue;
			}
		}
		
		//######
		//TextBox index 08 Leave
		//######
		void Tb_ControllerSettings_TemperatureStep_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if (Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) <= 2.55
				    & Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) >= 0)
				{
					lock (this)
					{
						// Same hundredths scaling and rounding as the Return path.
						ushort i_tmp = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) * 100));
						SetMaskValue(255, i_tmp, 38);
						lastvalue = Tb_ControllerSettings_TemperatureStep.Text;
					}
				}
				else
				{
					string message_tmp = "Only number (0 -> 2,55)";
					string caption_tmp = "Temperature step";
					MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
					DialogResult result_tmp;
					result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
					Tb_ControllerSettings_TemperatureStep.Text = lastvalue;
				}
			}
			catch (Exception)
			{
				string message_tmp = "Only number (0 -> 2,55)";
				string caption_tmp = "Temperature step";
				MessageBoxButtons buttons_tmp = MessageBoxButtons.OK;
				DialogResult result_tmp;
				result_tmp = MessageBox.Show(message_tmp, caption_tmp, buttons_tmp);
				Tb_ControllerSettings_TemperatureStep.Text = lastvalue;
			}
		}
		#endregion
		
		#region "Temperature sensor correction"
		
		//######
		//TextBox index 09 Enter
		//######
		void Tb_ControllerSettings_TempSensorCorr_Enter(object sender, System.EventArgs e)
		{
			// Only records this box's text in the shared lastvalue, as the other Enter handlers
			// do.
			lastvalue = Tb_ControllerSettings_TempSensorCorr.Text;
		}
	
		#endregion
		
		#endregion
			
		#endregion
	}
}
