/*
 * Checks the user's edits to the controller settings and output override fields on this form and
 * writes each accepted value through SetMaskValue with a bit mask. Each numeric text box follows
 * the same cycle. Enter saves its text in the shared lastvalue field. KeyDown on Return, or Leave,
 * then parses the text, checks its range, and scales or shifts it into the bits the mask selects.
 * The write happens while holding a lock on the form. Rejected or unparsable text shows a message
 * box and restores lastvalue. Check boxes and combo boxes write single bits, and only while
 * allowwrite is true. Several fields share a third SetMaskValue argument and differ only in mask.
 */
using System;
using System.Windows.Forms;

namespace Caldelio {
	public partial class FormUC230 : System.Windows.Forms.Form {

		#region EVENT

		
		/// <summary>
		/// Accepts a number from 0 to 255 and writes it under mask 0xff00. If the value is
		/// rejected, the box gets back the text saved by TbEditReturnTime_Enter.
		/// </summary>
		private void TbEditReturnTime_Leave(System.Object sender, System.EventArgs e) {
			ushort value = 0;
			string messageStr;
			string titleStr;
			MessageBoxButtons mesButtons;
			DialogResult result;
			try {
				if (Convert.ToDouble(this.Tb_ControllerSettings_EditReturnTime.Text) <= 255 & Convert.ToDouble(this.Tb_ControllerSettings_EditReturnTime.Text) >= 0)
				{
					// Holding the form's monitor keeps the masked write and the lastvalue update
					// together against any other code that locks this form.
					System.Threading.Monitor.Enter(this);
					// Convert.ToInt64 rounds to the nearest integer, with halves going to the even
					// one, and the shift then moves the result into the high byte. For example,
					// "200" gives 200 << 8 = 51200 (0xC800), and "254.7" rounds to 255, giving
					// 0xFF00.
					value = (ushort)(Convert.ToInt64(Convert.ToDouble(this.Tb_ControllerSettings_EditReturnTime.Text)) << 8);
					SetMaskValue(0xff00, value, 41);
					// Records the accepted text, so a later invalid entry reverts to this value
					// rather than to the text present on Enter.
					lastvalue = this.Tb_ControllerSettings_EditReturnTime.Text;
					System.Threading.Monitor.Exit(this);
				}
				else
				{
					messageStr = "Only number (0 -> 255)";
					titleStr = "Edit return time";
					mesButtons = MessageBoxButtons.OK;
					result = MessageBox.Show(messageStr, titleStr, mesButtons);
					this.Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
				}
			}
			catch (System.Exception) {
				// Parse failures, overflow and any exception thrown by the write all end up here.
				// They get the same message, and the text is reset to lastvalue.
				messageStr = "Only number (0 -> 255)";
				titleStr = "Edit return time";
				mesButtons = MessageBoxButtons.OK;
				result = MessageBox.Show(messageStr, titleStr, mesButtons);
				this.Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
			}
		}
		
		/// <summary>
		/// lastvalue is one field shared by every box on this form. Each box's Enter must run
		/// before its KeyDown or Leave, so that a rejected entry reverts to that box's own text.
		/// </summary>
		private void TbEditReturnTime_Enter(System.Object sender, System.EventArgs e) {
			lastvalue = this.Tb_ControllerSettings_EditReturnTime.Text;
		}
		
		/// <summary>
		/// Pressing Return commits the temperature step at once. TbTempStep_Leave repeats the same
		/// check and write when focus moves away.
		/// </summary>
		private void TbTempStep_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
			ushort value = 0;
			string messageStr;
			string titleStr;
			MessageBoxButtons mesButtons;
			DialogResult result;
			try {
				// Every other key is ignored, so typing never triggers validation.
				if (e.KeyCode == System.Windows.Forms.Keys.Return) {
					// The upper limit of 2.55 is the largest value whose hundredths still fit the
					// 8-bit mask 0xff, since 2.55 × 100 = 255.
					if (Convert.ToDouble(this.Tb_ControllerSettings_TempStep.Text) <= 2.55 & Convert.ToDouble(this.Tb_ControllerSettings_TempStep.Text) >= 0) {
						System.Threading.Monitor.Enter(this);
						// The value is scaled to hundredths, so "1.25" becomes 125, and
						// Convert.ToInt64 rounds the product: "2.549" becomes 255. No shift is
						// applied, because mask 0xff selects the low byte.
						value = (ushort)(Convert.ToInt64(Convert.ToDouble(this.Tb_ControllerSettings_TempStep.Text) * 100));
						SetMaskValue(0xff, value, 38);
						lastvalue = this.Tb_ControllerSettings_TempStep.Text;
						System.Threading.Monitor.Exit(this);
					}
					else {
						messageStr = "Only number (0 -> 2,55)";
						titleStr = "Temperature step";
						mesButtons = MessageBoxButtons.OK;
						result = MessageBox.Show(messageStr, titleStr, mesButtons);
						this.Tb_ControllerSettings_TempStep.Text = lastvalue;
					}
				}
			}
			catch (System.Exception) {
				messageStr = "Only number (0 -> 2,55)";
				titleStr = "Temperature step";
				mesButtons = MessageBoxButtons.OK;
				result = MessageBox.Show(messageStr, titleStr, mesButtons);
				this.Tb_ControllerSettings_TempStep.Text = lastvalue;
			}
		}
		
		/// <summary>
		/// Performs the same validation, scaling and write as TbTempStep_KeyDown, on every loss of
		/// focus.
		/// </summary>
		private void TbTempStep_Leave(System.Object sender, System.EventArgs e) {
			ushort value = 0;
			string messageStr;
			string titleStr;
			MessageBoxButtons mesButtons;
			DialogResult result;
			try {
				if (Convert.ToDouble(this.Tb_ControllerSettings_TempStep.Text) <= 2.55 & Convert.ToDouble(this.Tb_ControllerSettings_TempStep.Text) >= 0) {
					System.Threading.Monitor.Enter(this);
					value = (ushort)(Convert.ToInt64(Convert.ToDouble(this.Tb_ControllerSettings_TempStep.Text) * 100));
					SetMaskValue(0xff, value, 38);
					lastvalue = this.Tb_ControllerSettings_TempStep.Text;
					System.Threading.Monitor.Exit(this);
				}
				else {
					messageStr = "Only number (0 -> 2,55)";
					titleStr = "Temperature step";
					mesButtons = MessageBoxButtons.OK;
					result = MessageBox.Show(messageStr, titleStr, mesButtons);
					this.Tb_ControllerSettings_TempStep.Text = lastvalue;
				}
			}
			catch (System.Exception) {
				messageStr = "Only number (0 -> 2,55)";
				titleStr = "Temperature step";
				mesButtons = MessageBoxButtons.OK;
				result = MessageBox.Show(messageStr, titleStr, mesButtons);
				this.Tb_ControllerSettings_TempStep.Text = lastvalue;
			}
		}
		
		private void TbTempStep_Enter(System.Object sender, System.EventArgs e) {
			lastvalue = this.Tb_ControllerSettings_TempStep.Text;
		}
		
		/// <summary>
		/// The sensor correction is signed and kept in hundredths, so it is held as a long and
		/// written under the full 16-bit mask 0xffff with third argument 36.
		/// </summary>
		private void TbTempSensCorr_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
			long value = 0;
			string messageStr;
			string titleStr;
			MessageBoxButtons mesButtons;
			DialogResult result;
			try {
				if (e.KeyCode == System.Windows.Forms.Keys.Return) {
					// The XOR is true only when exactly one comparison holds, so the accepted
					// range is -200 < x <= 199.99. For 50, only the first comparison is true, so
					// it is accepted. For -250 both are true and for 250 neither is, so both are
					// rejected.
					if (Convert.ToDouble(this.Tb_ControllerSettings_TempSensCorr.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_ControllerSettings_TempSensCorr.Text) <= - 200) {
						System.Threading.Monitor.Enter(this);
						// The value is scaled to hundredths: "-12.5" becomes -1250 and "199.99"
						// becomes 19999. Negative results are passed unchanged to SetMaskValue.
						value = Convert.ToInt64(Convert.ToDouble(this.Tb_ControllerSettings_TempSensCorr.Text) * 100);
						SetMaskValue(0xffff, value, 36);
						lastvalue = this.Tb_ControllerSettings_TempSensCorr.Text;
						System.Threading.Monitor.Exit(this);
					}
					else {
						messageStr = "Only number (-199,99 -> +199,99)";
						titleStr = "Temp sensor corr.";
						mesButtons = MessageBoxButtons.OK;
						result = MessageBox.Show(messageStr, titleStr, mesButtons);
						this.Tb_ControllerSettings_TempSensCorr.Text = lastvalue;
					}
				}
			}
			catch (System.Exception) {
				messageStr = "Only number (-199,99 -> +199,99)";
				titleStr = "Temp sensor corr.";
				mesButtons = MessageBoxButtons.OK;
				result = MessageBox.Show(messageStr, titleStr, mesButtons);
				this.Tb_ControllerSettings_TempSensCorr.Text = lastvalue;
			}
		}
		
		/// <summary>
		/// Repeats the KeyDown check and write when focus is lost.
		/// </summary>
		private void TbTempSensCorr_Leave(System.Object sender, System.EventArgs e) {
			long value = 0;
			string messageStr;
			string titleStr;
			MessageBoxButtons mesButtons;
			DialogResult result;
			try {
				if (Convert.ToDouble(this.Tb_ControllerSettings_TempSensCorr.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_ControllerSettings_TempSensCorr.Text) <= - 200) {
					System.Threading.Monitor.Enter(this);
					value = Convert.ToInt64(Convert.ToDouble(this.Tb_ControllerSettings_TempSensCorr.Text) * 100);
					SetMaskValue(0xffff, value, 36);
					lastvalue = this.Tb_ControllerSettings_TempSensCorr.Text;
					System.Threading.Monitor.Exit(this);
				}
				else {
					messageStr = "Only number (-199,99 -> +199,99)";
					titleStr = "Temp sensor corr.";
					mesButtons = MessageBoxButtons.OK;
					result = MessageBox.Show(messageStr, titleStr, mesButtons);
					this.Tb_ControllerSettings_TempSensCorr.Text = lastvalue;
				}
			}
			catch (System.Exception) {
				messageStr = "Only number (-199,99 -> +199,99)";
				titleStr = "Temp sensor corr.";
				mesButtons = MessageBoxButtons.OK;
				result = MessageBox.Show(messageStr, titleStr, mesButtons);
				this.Tb_ControllerSettings_TempSensCorr.Text = lastvalue;
			}
		}
		
		private void TbTempSensCorr_Enter(System.Object sender, System.EventArgs e) {
			lastvalue = this.Tb_ControllerSettings_TempSensCorr.Text;
		}
		
		/// <summary>
		/// The external sensor correction uses the same lastvalue cycle as the internal one.
		/// </summary>
		private void Tb_ControllerSettings_ExtSensCorr_Enter(System.Object sender, System.EventArgs e) {
			lastvalue = this.Tb_ControllerSettings_ExtSensCorr.Text;
		}
		
		/// <summary>
		/// Uses the same range and scaling as TbTempSensCorr_KeyDown. Only the third SetMaskValue
		/// argument differs: 37 instead of 36.
		/// </summary>
		private void Tb_ControllerSettings_ExtSensCorr_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
			long value = 0;
			string messageStr;
			string titleStr;
			MessageBoxButtons mesButtons;
			DialogResult result;
			try {
				if (e.KeyCode == System.Windows.Forms.Keys.Return) {
					if (Convert.ToDouble(this.Tb_ControllerSettings_ExtSensCorr.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_ControllerSettings_ExtSensCorr.Text) <= - 200) {
						System.Threading.Monitor.Enter(this);
						value = Convert.ToInt64(Convert.ToDouble(this.Tb_ControllerSettings_ExtSensCorr.Text) * 100);
						SetMaskValue(0xffff, value, 37);
						lastvalue = this.Tb_ControllerSettings_ExtSensCorr.Text;
						System.Threading.Monitor.Exit(this);
					}
					else {
						messageStr = "Only number (-199,99 -> +199,99)";
						titleStr = "External Temp sensor corr.";
						mesButtons = MessageBoxButtons.OK;
						result = MessageBox.Show(messageStr, titleStr, mesButtons);
						this.Tb_ControllerSettings_ExtSensCorr.Text = lastvalue;
					}
				}
			}
			catch (System.Exception) {
				messageStr = "Only number (-199,99 -> +199,99)";
				titleStr = "External Temp sensor corr.";
				mesButtons = MessageBoxButtons.OK;
				result = MessageBox.Show(messageStr, titleStr, mesButtons);
				this.Tb_ControllerSettings_ExtSensCorr.Text = lastvalue;
			}
		}
		
		private void Tb_ControllerSettings_ExtSensCorr_Leave(System.Object sender, System.EventArgs e) {
			long value = 0;
			string messageStr;
			string titleStr;
			MessageBoxButtons mesButtons;
			DialogResult result;
			try {
				if (Convert.ToDouble(this.Tb_ControllerSettings_ExtSensCorr.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_ControllerSettings_ExtSensCorr.Text) <= - 200) {
					System.Threading.Monitor.Enter(this);
					value = Convert.ToInt64(Convert.ToDouble(this.Tb_ControllerSettings_ExtSensCorr.Text) * 100);
					SetMaskValue(0xffff, value, 37);
					lastvalue = this.Tb_ControllerSettings_ExtSensCorr.Text;
					System.Threading.Monitor.Exit(this);
				}
				else {
					messageStr = "Only number (-199,99 -> +199,99)";
					titleStr = "External Temp sensor corr.";
					mesButtons = MessageBoxButtons.OK;
					result = MessageBox.Show(messageStr, titleStr, mesButtons);
					this.Tb_ControllerSettings_ExtSensCorr.Text = lastvalue;
				}
			}
			catch (System.Exception) {
				messageStr = "Only number (-199,99 -> +199,99)";
				titleStr = "External Temp sensor corr.";
				mesButtons = MessageBoxButtons.OK;
				result = MessageBox.Show(messageStr, titleStr, mesButtons);
				this.Tb_ControllerSettings_ExtSensCorr.Text = lastvalue;
			}
		}
		
		private void Tb_Outputs_ManualOverHeat_Value_Enter(System.Object sender, System.EventArgs e) {
			lastvalue = this.Tb_Outputs_ManualOverHeat_Value.Text;
		}
		
		/// <summary>
		/// Manual overheat takes a whole number from 0 to 100 into the low byte (mask 0xff) of
		/// third argument 10. The overcool handlers use the high byte of the same argument.
		/// </summary>
		private void Tb_Outputs_ManualOverHeat_Value_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
			ushort value = 0;
			string messageStr;
			string titleStr;
			MessageBoxButtons mesButtons;
			DialogResult result;
			try {
				if (e.KeyCode == System.Windows.Forms.Keys.Return) {
					// By the same XOR reasoning, the accepted range is -0.1 < x <= 100. So "-0.05"
					// passes and rounds to 0, while "-0.1" is rejected.
					if (Convert.ToDouble(this.Tb_Outputs_ManualOverHeat_Value.Text) <= 100 ^ Convert.ToDouble(this.Tb_Outputs_ManualOverHeat_Value.Text) <= - 0.1) {
						System.Threading.Monitor.Enter(this);
						// No scaling is applied, only rounding. Under round-half-to-even, both
						// "55.5" and "56.5" become 56.
						value = (ushort)Convert.ToInt64(Convert.ToDouble(this.Tb_Outputs_ManualOverHeat_Value.Text));
						SetMaskValue(0xff, value, 10);
						lastvalue = this.Tb_Outputs_ManualOverHeat_Value.Text;
						System.Threading.Monitor.Exit(this);
					}
					else {
						messageStr = "Only number (0 -> 100)";
						titleStr = "Only number (0 -> 100)";
						mesButtons = MessageBoxButtons.OK;
						result = MessageBox.Show(messageStr, titleStr, mesButtons);
						this.Tb_Outputs_ManualOverHeat_Value.Text = lastvalue;
					}
				}
			}
			catch (System.Exception) {
				messageStr = "Only number (0 -> 100)";
				titleStr = "Only number (0 -> 100)";
				mesButtons = MessageBoxButtons.OK;
				result = MessageBox.Show(messageStr, titleStr, mesButtons);
				this.Tb_Outputs_ManualOverHeat_Value.Text = lastvalue;
			}
		}
		
		/// <summary>
		/// The Leave counterpart of the KeyDown handler above, writing the same low byte.
		/// </summary>
		private void Tb_Outputs_ManualOverHeat_Value_Leave(System.Object sender, System.EventArgs e) {
			ushort value = 0;
			string messageStr;
			string titleStr;
			MessageBoxButtons mesButtons;
			DialogResult result;
			try {
				if (Convert.ToDouble(this.Tb_Outputs_ManualOverHeat_Value.Text) <= 100 ^ Convert.ToDouble(this.Tb_Outputs_ManualOverHeat_Value.Text) <= - 0.1) {
					System.Threading.Monitor.Enter(this);
					value = (ushort)Convert.ToInt64(Convert.ToDouble(this.Tb_Outputs_ManualOverHeat_Value.Text));
					SetMaskValue(0xff, value, 10);
					lastvalue = this.Tb_Outputs_ManualOverHeat_Value.Text;
					System.Threading.Monitor.Exit(this);
				}
				else {
					messageStr = "Only number (0 -> 100)";
					titleStr = "Only number (0 -> 100)";
					mesButtons = MessageBoxButtons.OK;
					result = MessageBox.Show(messageStr, titleStr, mesButtons);
					this.Tb_Outputs_ManualOverHeat_Value.Text = lastvalue;
				}
			}
			catch (System.Exception) {
				messageStr = "Only number (0 -> 100)";
				titleStr = "Only number (0 -> 100)";
				mesButtons = MessageBoxButtons.OK;
				result = MessageBox.Show(messageStr, titleStr, mesButtons);
				this.Tb_Outputs_ManualOverHeat_Value.Text = lastvalue;
			}
		}
		
		/// <summary>
		/// Uses the same -0.1 &lt; x &lt;= 100 range as overheat, but shifts the value into the
		/// high byte of argument 10.
		/// </summary>
		private void TbManualovercool_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
			ushort value = 0;
			string messageStr;
			string titleStr;
			MessageBoxButtons mesButtons;
			DialogResult result;
			try {
				if (e.KeyCode == System.Windows.Forms.Keys.Return) {
					if (Convert.ToDouble(this.Tb_Outputs_ManualOverCool_Value.Text) <= 100 ^ Convert.ToDouble(this.Tb_Outputs_ManualOverCool_Value.Text) <= - 0.1) {
						System.Threading.Monitor.Enter(this);
						// For example, "100" becomes 100 << 8 = 25600 (0x6400). Mask 0xff00 leaves
						// the overheat byte of the same argument outside the mask.
						value = (ushort)(Convert.ToInt64(Convert.ToDouble(this.Tb_Outputs_ManualOverCool_Value.Text)) << 8);
						SetMaskValue(0xff00, value, 10);
						lastvalue = this.Tb_Outputs_ManualOverCool_Value.Text;
						System.Threading.Monitor.Exit(this);
					}
					else {
						messageStr = "Only number (0 -> 100)";
						titleStr = "Only number (0 -> 100)";
						mesButtons = MessageBoxButtons.OK;
						result = MessageBox.Show(messageStr, titleStr, mesButtons);
						this.Tb_Outputs_ManualOverCool_Value.Text = lastvalue;
					}
				}
			}
			catch (System.Exception) {
				messageStr = "Only number (0 -> 100)";
				titleStr = "Only number (0 -> 100)";
				mesButtons = MessageBoxButtons.OK;
				result = MessageBox.Show(messageStr, titleStr, mesButtons);
				this.Tb_Outputs_ManualOverCool_Value.Text = lastvalue;
			}
		}
		
		/// <summary>
		/// The loss-of-focus version of the overcool write.
		/// </summary>
		private void TbManualovercool_Leave(System.Object sender, System.EventArgs e) {
			ushort value = 0;
			string messageStr;
			string titleStr;
			MessageBoxButtons mesButtons;
			DialogResult result;
			try {
				if (Convert.ToDouble(this.Tb_Outputs_ManualOverCool_Value.Text) <= 100 ^ Convert.ToDouble(this.Tb_Outputs_ManualOverCool_Value.Text) <= - 0.1) {
					System.Threading.Monitor.Enter(this);
					value = (ushort)(Convert.ToInt64(Convert.ToDouble(this.Tb_Outputs_ManualOverCool_Value.Text)) << 8);
					SetMaskValue(0xff00, value, 10);
					lastvalue = this.Tb_Outputs_ManualOverCool_Value.Text;
					System.Threading.Monitor.Exit(this);
				}
				else {
					messageStr = "Only number (0 -> 100)";
					titleStr = "Only number (0 -> 100)";
					mesButtons = MessageBoxButtons.OK;
					result = MessageBox.Show(messageStr, titleStr, mesButtons);
					this.Tb_Outputs_ManualOverCool_Value.Text = lastvalue;
				}
			}
			catch (System.Exception) {
				messageStr = "Only number (0 -> 100)";
				titleStr = "Only number (0 -> 100)";
				mesButtons = MessageBoxButtons.OK;
				result = MessageBox.Show(messageStr, titleStr, mesButtons);
				this.Tb_Outputs_ManualOverCool_Value.Text = lastvalue;
			}
		}
		
		private void TbManualovercool_Enter(System.Object sender, System.EventArgs e) {
			lastvalue = this.Tb_Outputs_ManualOverCool_Value.Text;
		}
		
		/// <summary>
		/// Checking the box sets bit 0x2 under argument 9 and forces the value to 100. Unchecking
		/// it clears only that bit and leaves the stored value byte untouched.
		/// </summary>
		private void ChbManualOverheat_CheckedChanged(System.Object sender, System.EventArgs e) {
			ushort value = 0;
			// While allowwrite is false, changes to Checked write nothing and leave the text box
			// unchanged.
			if (allowwrite) {
				if (ChbManualOverheat.Checked == true) {
					SetMaskValue(0x2, 2, 9);
					// Setting Text in code does not raise Leave, so the value is written
					// explicitly here: 100 into the low byte of argument 10, with lastvalue
					// updated to match.
					this.Tb_Outputs_ManualOverHeat_Value.Text = "100";
					System.Threading.Monitor.Enter(this);
					value = (ushort)Convert.ToInt64(Convert.ToDouble(this.Tb_Outputs_ManualOverHeat_Value.Text));
					SetMaskValue(0xff, value, 10);
					lastvalue = this.Tb_Outputs_ManualOverHeat_Value.Text;
					System.Threading.Monitor.Exit(this);
				}
				else {
					SetMaskValue(0x2, 0, 9);
				}
			}
		}
		
		/// <summary>
		/// Follows the same pattern for overcool: bit 0x4 in argument 9, and 100 &lt;&lt; 8 = 25600
		/// into the high byte of argument 10.
		/// </summary>
		private void ChbManualOverCool_CheckedChanged(System.Object sender, System.EventArgs e) {
			ushort value = 0;
			if (allowwrite) {
				if (ChbManualOverCool.Checked == true) {
					SetMaskValue(0x4, 4, 9);
					this.Tb_Outputs_ManualOverCool_Value.Text = "100";
					System.Threading.Monitor.Enter(this);
					value = (ushort)(Convert.ToInt64(Convert.ToDouble(this.Tb_Outputs_ManualOverCool_Value.Text)) << 8);
					SetMaskValue(0xff00, value, 10);
					lastvalue = this.Tb_Outputs_ManualOverCool_Value.Text;
					System.Threading.Monitor.Exit(this);
				}
				else {
					// Unchecking clears bit 0x4 only, and the overcool byte keeps its last value.
					SetMaskValue(0x4, 0, 9);
				}
			}
		}
		
		/// <summary>
		/// Exact item texts map to bit 0x100 of argument 25. "Regulation enable" writes 256 (bit
		/// set) and "Regulation disable" writes 0. Any other text, including an empty selection,
		/// writes nothing.
		/// </summary>
		private void CbInputsDI1regulationDI1_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
			if (allowwrite) {
				if (CbInputsDI1regulationDI1.Text == "Regulation enable") {
					SetMaskValue(0x100, 256, 25);
				}
				if (CbInputsDI1regulationDI1.Text == "Regulation disable") {
					SetMaskValue(0x100, 0, 25);
				}
			}
		}
		
		/// <summary>
		/// "Normally open" sets bit 0x400 (1024) and "Normally close" clears it. Both use the same
		/// argument 25 as the regulation bit, under a different mask.
		/// </summary>
		private void CbInputsNormalStateDI1_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
			if (allowwrite) {
				if (CbInputsNormalStateDI1.Text == "Normally close") {
					SetMaskValue(0x400, 0, 25);
				}
				if (CbInputsNormalStateDI1.Text == "Normally open") {
					SetMaskValue(0x400, 1024, 25);
				}
			}
		}
		
		/// <summary>
		/// "Window" sets bit 0x8 in argument 28 and "Presence" clears it. The string comparisons
		/// are ordinal and case-sensitive.
		/// </summary>
		private void CbInputsDI1meaningDI1_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
			if (allowwrite) {
				if (CbInputsDI1meaningDI1.Text == "Window") {
					SetMaskValue(0x8, 8, 28);
				}
				if (CbInputsDI1meaningDI1.Text == "Presence") {
					SetMaskValue(0x8, 0, 28);
				}
			}
		}

		#endregion EVENT

		#region Code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Owned components are released only when disposing is true, not on a finalizer path.
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			// Base disposal runs in both cases, so the form's own resources are released too.
			base.Dispose( disposing );
		}
		#endregion
	}
}
