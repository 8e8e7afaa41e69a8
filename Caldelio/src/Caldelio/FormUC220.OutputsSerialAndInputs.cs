/*
 * Checks and stores the settings typed or picked on this controller form: two temperature boxes,
 * the manual overheat and overcool percentages, serial parity and stop bits, and digital-input
 * options. Each handler turns the control's value into a number or bit pattern and passes it to
 * SetMaskValue with a mask and an index. Several controls share one index by using different bits:
 * parity and stop bits at 4, the two manual enables at 9, the two percentages in the low and high
 * bytes of 10, and the input options at 25. Text boxes save their text in the shared lastvalue
 * field, and a rejected or unparsable entry shows a message and puts that text back. Checkbox and
 * combo handlers write only while the static allowwrite flag is set.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace Caldelio
{
	public partial class FormUC220 : Form
	{
		/// <summary>
		/// Runs when focus leaves the box and stores the temperature in hundredths of a degree at
		/// index 35. A rejected entry restores whatever lastvalue holds at that moment.
		/// </summary>
		private void Tb_Temperature_MaxUserSettingsTemp_Leave(object sender, EventArgs e)
		{
			try
			{
				// This accepts values from -199.99 up to 199.99. The two comparisons are combined
				// with exclusive-or, so -200 itself is rejected because both sides are true, and
				// anything above 199.99 makes both false. Text that does not parse throws and ends
				// in the catch below.
				if (Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) < -199.99)
				{
					// Holds the form's lock so that ushortvalue, the stored word and lastvalue
					// change together for any other code that locks on the form.
					Monitor.Enter((object)this);
					// Scales the value to hundredths and keeps it as a 16-bit two's-complement
					// pattern. For example, 25.5 becomes 2550, and -12.5 becomes -1250, which the
					// unchecked cast turns into 64286. Convert.ToInt16 rounds to the nearest
					// integer, and the accepted range keeps the product inside Int16.
					this.ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) * 100));
					// Mask 65535 covers all sixteen bits, so the whole word at index 35 is
					// replaced.
					this.SetMaskValue(65535L, this.ushortvalue, 35);
					this.lastvalue = Tb_Temperature_MaxUserSettingsTemp.Text;
					Monitor.Exit((object)this);
				}
				else
				{
					string pText = "Only number (-199,99 -> +199,99)";
					string pCaption = "Only number (-199,99 -> +199,99)";
					MessageBoxButtons pButton = MessageBoxButtons.OK;
					DialogResult dialogResult = MessageBox.Show(pText, pCaption, pButton);
					Tb_Temperature_MaxUserSettingsTemp.Text = this.lastvalue;
				}
			}
			catch (Exception)
			{
				string pText2 = "Only number (-199,99 -> +199,99)";
				string pCaption2 = "Only number (-199,99 -> +199,99)";
				MessageBoxButtons pButton = MessageBoxButtons.OK;
				DialogResult dialogResult = MessageBox.Show(pText2, pCaption2, pButton);
				Tb_Temperature_MaxUserSettingsTemp.Text = this.lastvalue;
			}
		}

		private void Tb_Outputs_ManualOverheat_CheckedChanged(object sender, EventArgs e)
		{
			// While allowwrite is false, the checkbox changes only on screen and nothing reaches
			// SetMaskValue.
			if (FormUC220.allowwrite)
			{
				if (Tb_Outputs_ManualOverheat.Checked)
				{
					// Mask 2 at index 9 is the manual overheat enable. Ticking it also forces the
					// percentage to 100 and writes that value.
					this.SetMaskValue(2L, 2, 9);
					Tb_Outputs_ManualOverheat_Value.Text = "100";
					Monitor.Enter((object)this);
					ushort value = (ushort)Convert.ToInt64(Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text));
					// Mask 255 limits the write to the low byte of index 10, because the high byte
					// holds the manual overcool percentage.
					this.SetMaskValue(255L, value, 10);
					this.lastvalue = Tb_Outputs_ManualOverheat_Value.Text;
					Monitor.Exit((object)this);
				}
				else
				{
					// Unticking clears only the enable bit, and the last percentage stays in index
					// 10.
					this.SetMaskValue(2L, 0, 9);
				}
			}
		}

		private void Tb_Outputs_ManualOverheat_Value_Enter(object sender, EventArgs e)
		{
			// Saves the current text so that a rejected entry in KeyDown or Leave can be undone.
			this.lastvalue = Tb_Outputs_ManualOverheat_Value.Text;
		}

		private void Tb_Outputs_ManualOverheat_Value_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// Only the Enter key commits a value. Other keys skip the parse, so typing never
				// brings up the message.
				if (e.KeyCode == Keys.Return)
				{
					// The exclusive-or accepts values above -0.1 up to 100. At -0.1 or below both
					// sides are true, and above 100 both are false. Convert.ToInt64 then rounds,
					// so 50.6 stores 51 and -0.05 stores 0.
					if (Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text) <= 100 ^ Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text) <= -0.1)
					{
						Monitor.Enter((object)this);
						ushort value = (ushort)Convert.ToInt64(Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text));
						this.SetMaskValue(255L, value, 10);
						this.lastvalue = Tb_Outputs_ManualOverheat_Value.Text;
						Monitor.Exit((object)this);
					}
					else
					{
						string pText = "Only number (0 -> 100)";
						string pCaption = "Only number (0 -> 100)";
						MessageBoxButtons pButton = MessageBoxButtons.OK;
						DialogResult dialogResult = MessageBox.Show(pText, pCaption, pButton);
						Tb_Outputs_ManualOverheat_Value.Text = this.lastvalue;
					}
				}
			}
			catch (Exception)
			{
				string pText2 = "Only number (0 -> 100)";
				string pCaption2 = "Only number (0 -> 100)";
				MessageBoxButtons pButton = MessageBoxButtons.OK;
				DialogResult dialogResult = MessageBox.Show(pText2, pCaption2, pButton);
				Tb_Outputs_ManualOverheat_Value.Text = this.lastvalue;
			}
		}

		private void Tb_Outputs_ManualOverheat_Value_Leave(object sender, EventArgs e)
		{
			try
			{
				// Uses the same check and write as the Enter-key path, so leaving the box also
				// commits. Pressing Enter and then leaving writes the value twice.
				if (Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text) <= 100 ^ Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text) <= -0.1)
				{
					Monitor.Enter((object)this);
					ushort value = (ushort)Convert.ToInt64(Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text));
					this.SetMaskValue(255L, value, 10);
					this.lastvalue = Tb_Outputs_ManualOverheat_Value.Text;
					Monitor.Exit((object)this);
				}
				else
				{
					string pText = "Only number (0 -> 100)";
					string pCaption = "Only number (0 -> 100)";
					MessageBoxButtons pButton = MessageBoxButtons.OK;
					DialogResult dialogResult = MessageBox.Show(pText, pCaption, pButton);
					Tb_Outputs_ManualOverheat_Value.Text = this.lastvalue;
				}
			}
			catch (Exception)
			{
				string pText2 = "Only number (0 -> 100)";
				string pCaption2 = "Only number (0 -> 100)";
				MessageBoxButtons pButton = MessageBoxButtons.OK;
				DialogResult dialogResult = MessageBox.Show(pText2, pCaption2, pButton);
				Tb_Outputs_ManualOverheat_Value.Text = this.lastvalue;
			}
		}

		private void CbSerialPortSettingsParity_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (FormUC220.allowwrite)
			{
				// Parity uses bits 0 and 1 of index 4: None is 0, Even is 1 and Odd is 2. Text
				// that matches none of the three writes nothing.
				if (CbSerialPortSettingsParity.Text == "None")
				{
					this.SetMaskValue(3L, 0, 4);
				}
				if (CbSerialPortSettingsParity.Text == "Even")
				{
					this.SetMaskValue(3L, 1, 4);
				}
				if (CbSerialPortSettingsParity.Text == "Odd")
				{
					this.SetMaskValue(3L, 2, 4);
				}
			}
		}

		private void CbSerialPortSettingsStopBits_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (FormUC220.allowwrite)
			{
				// Stop bits use mask 4 in the same index as parity, so the two combos change
				// separate bits. One clears the bit and Two sets it.
				if (CbSerialPortSettingsStopBits.Text == "One")
				{
					this.SetMaskValue(4L, 0, 4);
				}
				if (CbSerialPortSettingsStopBits.Text == "Two")
				{
					this.SetMaskValue(4L, 4, 4);
				}
			}
		}

		private void TbOutsideTemp_Enter(object sender, EventArgs e)
		{
			// Stops ReadingTimer while the outside temperature is edited. Only Leave turns it back
			// on, so pressing Enter alone leaves it off until focus moves.
			this.ReadingTimer.Enabled = false;
			this.lastvalue = TbOutsideTemp.Text;
		}

		private void TbOutsideTemp_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					if (Convert.ToDouble(TbOutsideTemp.Text) <= 199.99 ^ Convert.ToDouble(TbOutsideTemp.Text) < -199.99)
					{
						Monitor.Enter((object)this);
						this.ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(TbOutsideTemp.Text) * 100));
						// Stores the full 16-bit word at index 21 in hundredths of a degree,
						// encoded the same way as the max user temperature.
						this.SetMaskValue(65535L, this.ushortvalue, 21);
						this.lastvalue = TbOutsideTemp.Text;
						Monitor.Exit((object)this);
					}
					else
					{
						string pText = "Only number (-199,99 -> +199,99)";
						string pCaption = "Only number (-199,99 -> +199,99)";
						MessageBoxButtons pButton = MessageBoxButtons.OK;
						DialogResult dialogResult = MessageBox.Show(pText, pCaption, pButton);
						TbOutsideTemp.Text = this.lastvalue;
					}
				}
			}
			catch (Exception)
			{
				string pText2 = "Only number (-199,99 -> +199,99)";
				string pCaption2 = "Only number (-199,99 -> +199,99)";
				MessageBoxButtons pButton = MessageBoxButtons.OK;
				DialogResult dialogResult = MessageBox.Show(pText2, pCaption2, pButton);
				TbOutsideTemp.Text = this.lastvalue;
			}
		}

		private void TbOutsideTemp_Leave(object sender, EventArgs e)
		{
			try
			{
				if (Convert.ToDouble(TbOutsideTemp.Text) <= 199.99 ^ Convert.ToDouble(TbOutsideTemp.Text) < -199.99)
				{
					Monitor.Enter((object)this);
					this.ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(TbOutsideTemp.Text) * 100));
					this.SetMaskValue(65535L, this.ushortvalue, 21);
					this.lastvalue = TbOutsideTemp.Text;
					Monitor.Exit((object)this);
				}
				else
				{
					string pText = "Only number (-199,99 -> +199,99)";
					string pCaption = "Only number (-199,99 -> +199,99)";
					MessageBoxButtons pButton = MessageBoxButtons.OK;
					DialogResult dialogResult = MessageBox.Show(pText, pCaption, pButton);
					TbOutsideTemp.Text = this.lastvalue;
				}
			}
			catch (Exception)
			{
				string pText2 = "Only number (-199,99 -> +199,99)";
				string pCaption2 = "Only number (-199,99 -> +199,99)";
				MessageBoxButtons pButton = MessageBoxButtons.OK;
				DialogResult dialogResult = MessageBox.Show(pText2, pCaption2, pButton);
				TbOutsideTemp.Text = this.lastvalue;
			}
			// Runs after the try and catch, so the timer restarts whether the value was stored,
			// rejected or unparsable.
			this.ReadingTimer.Enabled = true;
		}

		private void BtWriteAllToEeprom_Click(object sender, EventArgs e)
		{
			this.writealltoeeprom();
		}

		private void ChbManualOverCool_CheckedChanged(object sender, EventArgs e)
		{
			if (FormUC220.allowwrite)
			{
				if (ChbManualOverCool.Checked)
				{
					// Mask 4 at index 9 is the manual overcool enable, next to overheat's bit 2.
					// Ticking it also writes 100 percent.
					this.SetMaskValue(4L, 4, 9);
					Tb_Outputs_ManualOverCool_Value.Text = "100";
					Monitor.Enter((object)this);
					// Shifting left by 8 puts the percentage in the high byte, so 100 becomes
					// 25600. Mask 65280 then leaves the low byte, which holds the overheat
					// percentage, unchanged.
					ushort value = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_Outputs_ManualOverCool_Value.Text)) << 8);
					this.SetMaskValue(65280L, value, 10);
					this.lastvalue = Tb_Outputs_ManualOverCool_Value.Text;
					Monitor.Exit((object)this);
				}
				else
				{
					this.SetMaskValue(4L, 0, 9);
				}
			}
		}

		private void TbManualovercool_Enter(object sender, EventArgs e)
		{
			this.lastvalue = Tb_Outputs_ManualOverCool_Value.Text;
		}

		private void TbManualovercool_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					if (Convert.ToDouble(Tb_Outputs_ManualOverCool_Value.Text) <= 100 ^ Convert.ToDouble(Tb_Outputs_ManualOverCool_Value.Text) <= -0.1)
					{
						Monitor.Enter((object)this);
						// Accepts the same range as the overheat box. For example, 75 is stored as
						// 75 << 8 = 19200.
						ushort value = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_Outputs_ManualOverCool_Value.Text)) << 8);
						this.SetMaskValue(65280L, value, 10);
						this.lastvalue = Tb_Outputs_ManualOverCool_Value.Text;
						Monitor.Exit((object)this);
					}
					else
					{
						string pText = "Only number (0 -> 100)";
						string pCaption = "Only number (0 -> 100)";
						MessageBoxButtons pButton = MessageBoxButtons.OK;
						DialogResult dialogResult = MessageBox.Show(pText, pCaption, pButton);
						Tb_Outputs_ManualOverCool_Value.Text = this.lastvalue;
					}
				}
			}
			catch (Exception)
			{
				string pText2 = "Only number (0 -> 100)";
				string pCaption2 = "Only number (0 -> 100)";
				MessageBoxButtons pButton = MessageBoxButtons.OK;
				DialogResult dialogResult = MessageBox.Show(pText2, pCaption2, pButton);
				Tb_Outputs_ManualOverCool_Value.Text = this.lastvalue;
			}
		}

		private void TbManualovercool_Leave(object sender, EventArgs e)
		{
			try
			{
				if (Convert.ToDouble(Tb_Outputs_ManualOverCool_Value.Text) <= 100 ^ Convert.ToDouble(Tb_Outputs_ManualOverCool_Value.Text) <= -0.1)
				{
					Monitor.Enter((object)this);
					ushort value = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_Outputs_ManualOverCool_Value.Text)) << 8);
					this.SetMaskValue(65280L, value, 10);
					this.lastvalue = Tb_Outputs_ManualOverCool_Value.Text;
					Monitor.Exit((object)this);
				}
				else
				{
					string pText = "Only number (0 -> 100)";
					string pCaption = "Only number (0 -> 100)";
					MessageBoxButtons pButton = MessageBoxButtons.OK;
					DialogResult dialogResult = MessageBox.Show(pText, pCaption, pButton);
					Tb_Outputs_ManualOverCool_Value.Text = this.lastvalue;
				}
			}
			catch (Exception)
			{
				string pText2 = "Only number (0 -> 100)";
				string pCaption2 = "Only number (0 -> 100)";
				MessageBoxButtons pButton = MessageBoxButtons.OK;
				DialogResult dialogResult = MessageBox.Show(pText2, pCaption2, pButton);
				Tb_Outputs_ManualOverCool_Value.Text = this.lastvalue;
			}
		}

		private void CbInputsDI1regulationDI1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (FormUC220.allowwrite)
			{
				// Index 25 holds the input options as separate bits: 256 for DI1 regulation, 512
				// for DI2 regulation, and 1024 and 2048 for the DI1 and DI2 normal state.
				if (CbInputsDI1regulationDI1.Text == "Regulation enable")
				{
					this.SetMaskValue(256L, 256, 25);
				}
				if (CbInputsDI1regulationDI1.Text == "Regulation disable")
				{
					this.SetMaskValue(256L, 0, 25);
				}
			}
		}

		private void CbInputsNormalStateDI1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (FormUC220.allowwrite)
			{
				if (CbInputsNormalStateDI1.Text == "Normally close")
				{
					// Normally close clears bit 1024 and Normally open sets it. The DI2 handler
					// below does the same with 2048.
					this.SetMaskValue(1024L, 0, 25);
				}
				if (CbInputsNormalStateDI1.Text == "Normally open")
				{
					this.SetMaskValue(1024L, 1024, 25);
				}
			}
		}

		private void CbInputsDI1regulationDI2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (FormUC220.allowwrite)
			{
				if (CbInputsDI1regulationDI2.Text == "Regulation enable")
				{
					this.SetMaskValue(512L, 512, 25);
				}
				if (CbInputsDI1regulationDI2.Text == "Regulation disable")
				{
					this.SetMaskValue(512L, 0, 25);
				}
			}
		}

		private void CbInputsNormalStateDI2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (FormUC220.allowwrite)
			{
				if (CbInputsNormalStateDI2.Text == "Normally close")
				{
					this.SetMaskValue(2048L, 0, 25);
				}
				if (CbInputsNormalStateDI2.Text == "Normally open")
				{
					this.SetMaskValue(2048L, 2048, 25);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only when disposing is true.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
