/*
 * Turns edits on the UC211 settings form into SetMaskValue calls, each carrying a bit mask, the
 * new bits and an index. Numeric text boxes are checked with the same range test on Enter and on
 * Leave, scaled to an integer and written while the form object is locked. A rejected or
 * unparsable entry shows a message box and puts back lastvalue, which the Enter handlers capture
 * and each accepted write updates. Combo boxes, check boxes and radio buttons write only while
 * allowwrite is true. Several handlers share one index with masks that do not overlap, notably
 * indexes 4, 9, 10, 25 and 46. The outside temperature box stops ReadingTimer from Enter until
 * Leave, and eeprom initialization stops it around a write and a status read-back.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;





namespace Caldelio
{
    public partial class FormUC211 : Form
    {
        /// <summary>
        /// Key down - Relative temp correciton
        /// </summary>
        private void Tb_Temperature_MaxRelativeTempCorrection_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the Enter key commits. Other keys leave the text as typed, and the Leave
                // handler checks it again.
                if (e.KeyCode == Keys.Enter)
                {
                    // Accepted values lie from 0 to 199.99.
                    if ((Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) <= 199.99) & (Convert.ToDouble(this.Tb_Temperature_MaxRelativeTempCorrection.Text) >= 0.0)) 
                    {
                        // The lock on the form covers the conversion, the write and the lastvalue
                        // update. The other numeric handlers in this file lock the same object.
                        Monitor.Enter(this);
                        // The value is scaled to hundredths and rounded: 12.34 becomes 1234 and
                        // 199.99 becomes 19999. Convert.ToUInt16 rounds to the nearest integer
                        // rather than truncating, so a floating-point product such as 1233.9999
                        // still gives 1234.
                        this.ushortvalue = Convert.ToUInt16((Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) * 100));
                        // The mask 65535 covers all 16 bits at index 33, so the whole word carries
                        // the scaled value.
                        SetMaskValue(65535, ushortvalue, 33);
                        // Recording the accepted text makes it what a later rejected entry falls
                        // back to.
                        this.lastvalue = this.Tb_Temperature_MaxRelativeTempCorrection.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 199,99)";
                        string caption = "Only number (0 -> 199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        // lastvalue is one field shared by every numeric box, so this puts back
                        // whichever text was last captured on Enter or last accepted.
                        this.Tb_Temperature_MaxRelativeTempCorrection.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached for empty or non-numeric text. The user sees the same message as for an
                // out-of-range value and the text is restored the same way.
                string message = "Only number (0 -> 199,99)";
                string caption = "Only number (0 -> 199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                this.Tb_Temperature_MaxRelativeTempCorrection.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Leave - Relative temp correction
        /// </summary>
        private void Tb_Temperature_MaxRelativeTempCorrection_Leave(object sender, System.EventArgs e)
        {
            // Leave repeats the Enter-key path without testing a key, so tabbing or clicking away
            // also commits or rejects the text.
            try
            {
                // The accepted range is the same as on Enter, from 0 to 199.99.
                if ((Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) <= 199.99) & (Convert.ToDouble(this.Tb_Temperature_MaxRelativeTempCorrection.Text) >= 0.0))
                {
                    // Same lock, scaling and full-word write at index 33 as the Enter-key path, so
                    // either way of leaving the box stores the same value.
                    Monitor.Enter(this);
                    this.ushortvalue = Convert.ToUInt16((Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) * 100));
                    SetMaskValue(65535, ushortvalue, 33);
                    this.lastvalue = this.Tb_Temperature_MaxRelativeTempCorrection.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 199,99)";
                    string caption = "Only number (0 -> 199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    this.Tb_Temperature_MaxRelativeTempCorrection.Text = this.lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 199,99)";
                string caption = "Only number (0 -> 199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                this.Tb_Temperature_MaxRelativeTempCorrection.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Enter - Temp min
        /// </summary>
        private void Tb_Temperature_MinUserSettingsTemp_Enter(object sender, EventArgs e)
        {
            // Captured when the box gains focus, so a rejected edit puts back the text the box had
            // before editing began.
            this.lastvalue = this.Tb_Temperature_MinUserSettingsTemp.Text;
        }

        /// <summary>
        /// Key down - Temp min
        /// </summary>
        private void Tb_Temperature_MinUserSettingsTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Any key other than Enter is ignored here; the text is checked again when the box
                // loses focus.
                if (e.KeyCode == Keys.Enter)
                {
                    // The exclusive or accepts values from -199.99 and at most 199.99.
                    if (Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        // The value is scaled to hundredths as a signed 16-bit number, then
                        // reinterpreted as its two's-complement bit pattern. For example, -12.5
                        // becomes -1250 and is stored as 64286, while 199.99 gives 19999, well
                        // inside the Int16 range.
                        this.ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) * 100));
                        // The full mask at index 34 covers the whole word, sign bit included.
                        SetMaskValue(65535, ushortvalue, 34);
                        this.lastvalue = this.Tb_Temperature_MinUserSettingsTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        // The message box returns before the text is restored, so the old value
                        // reappears only after the user closes it.
                        this.Tb_Temperature_MinUserSettingsTemp.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                // Empty text, or a number whose magnitude overflows the Int16 conversion, both end
                // up here.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                this.Tb_Temperature_MinUserSettingsTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Leave - Temp min
        /// </summary>
        private void Tb_Temperature_MinUserSettingsTemp_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // With -200 both comparisons are true, so the exclusive or is false and the entry
                // is rejected; with 250 both are false, also rejected.
                if (Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    // Same signed scaling as the Enter-key path: -0.01 becomes -1 and is stored as
                    // 65535.
                    this.ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) * 100));
                    SetMaskValue(65535, ushortvalue, 34);
                    this.lastvalue = this.Tb_Temperature_MinUserSettingsTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    this.Tb_Temperature_MinUserSettingsTemp.Text = this.lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                this.Tb_Temperature_MinUserSettingsTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Enter - Temp max
        /// </summary>
        private void Tb_Temperature_MaxUserSettingsTemp_Enter(object sender, EventArgs e)
        {
            // Captured on focus so that a rejected entry restores the maximum that was shown
            // before editing.
            this.lastvalue = this.Tb_Temperature_MaxUserSettingsTemp.Text;
        }

        /// <summary>
        /// Key down - Temp max
        /// </summary>
        private void Tb_Temperature_MaxUserSettingsTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter commits the typed maximum; the Leave handler applies the same check
                // on focus loss.
                if (e.KeyCode == Keys.Enter)
                {
                    // The exclusive or accepts values from -199.99 and at most 199.99.
                    if (Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_Temperature_MaxUserSettingsTemp.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        // Signed scaling as for the minimum: 25.5 becomes 2550, and -5 becomes
                        // -500, stored as 65036.
                        this.ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) * 100));
                        // The maximum goes to index 35, the word after the minimum at index 34.
                        // Nothing in these handlers compares the minimum with the maximum.
                        SetMaskValue(65535, ushortvalue, 35);
                        this.lastvalue = this.Tb_Temperature_MaxUserSettingsTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        this.Tb_Temperature_MaxUserSettingsTemp.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                this.Tb_Temperature_MaxUserSettingsTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Leave - Temp max
        /// </summary>
        private void Tb_Temperature_MaxUserSettingsTemp_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Accepts -199.99 through 199.99, the same window as the Enter-key path.
                if (Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_Temperature_MaxUserSettingsTemp.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    this.ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) * 100));
                    // Written with the full 16-bit mask at index 35.
                    SetMaskValue(65535, ushortvalue, 35);
                    this.lastvalue = this.Tb_Temperature_MaxUserSettingsTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    this.Tb_Temperature_MaxUserSettingsTemp.Text = this.lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                this.Tb_Temperature_MaxUserSettingsTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Combobox: DI1
        /// </summary>
        private void Cb_Inputs_DI1_regulation_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // While allowwrite is false, changing the selection writes nothing.
            if (this.allowwrite == true)
            {
                // Enable sets bit 256 of index 25 and disable clears it. Text other than these two
                // exact strings writes nothing.
                if (Cb_Inputs_DI1_regulation.Text == "Regulation enable")
                {
                    SetMaskValue(256, 256, 25);
                }
                if (Cb_Inputs_DI1_regulation.Text == "Regulation disable")
                {
                    SetMaskValue(256, 0, 25);
                }
            }
        }

        /// <summary>
        /// Combobox: DI1
        /// </summary>
        private void Cb_Inputs_DI1_NormalState_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite == true)
            {
                // Bit 1024 of index 25 is cleared for normally closed and set for normally open.
                // It does not overlap bit 256 used by the regulation combo box or bit 8 used by
                // the version radio button.
                if (Cb_Inputs_DI1_NormalState.Text == "Normally close")
                {
                    SetMaskValue(1024, 0, 25);
                }
                if (Cb_Inputs_DI1_NormalState.Text == "Normally open")
                {
                    SetMaskValue(1024, 1024, 25);
                }
            }
        }

        /// <summary>
        /// Override fan: Change
        /// </summary>
        private void Chb_Outputs_ManualOverFan_CheckedChanged(object sender, EventArgs e)
        {
            // Writes only while allowwrite is true, like the other check boxes.
            if (allowwrite == true)
            {
                if (Chb_Outputs_ManualOverFan.Checked == true)
                {
                    // Bit 1 of index 9 belongs to this check box. The heat and cool override check
                    // boxes use bits 2 and 4 of the same index, and the stage combo box uses its
                    // high byte.
                    SetMaskValue(1, 1, 9);
                    // After the flag is written, the stage combo box is set to show Stage 1.
                    CbManualoverfan.Text = "Stage 1";
                }
                else
                {
                    // Unchecking clears only bit 1; the stage byte at index 9 keeps what was last
                    // written.
                    SetMaskValue(1, 0, 9);
                }
            }
        }

        /// <summary>
        /// Override fan: Change
        /// </summary>
        private void CbManualoverfan_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                // The stage number goes into the high byte of index 9 under mask 65280: Off 0,
                // Stage 1 256 (1 shifted left by 8), Stage 2 512, Stage 3 768. The masks of the
                // low-byte flags do not overlap it.
                if (CbManualoverfan.Text == "Off")
                {
                    SetMaskValue(65280, 0x0, 9);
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
        /// Override heat: Change
        /// </summary>
        private void Chb_Outputs_ManualOverHeat_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite == true)
            {
                if (Chb_Outputs_ManualOverHeat.Checked == true)
                {
                    // Bit 2 of index 9 marks the heat override.
                    SetMaskValue(2, 2, 9);
                    // Checking the box forces the percentage to 100 and writes it at once, so the
                    // low byte of index 10 holds 100 without an Enter or Leave on the text box.
                    this.Tb_Outputs_ManualOverHeat_Value.Text = "100";
                    Monitor.Enter(this);
                    // The text was just set to 100, so the parse and conversion here give 100.
                    ushort value = (ushort)Convert.ToInt64(Convert.ToDouble(this.Tb_Outputs_ManualOverHeat_Value.Text));
                    // Mask 255 keeps the heat percentage in the low byte of index 10. The cool
                    // percentage uses the high byte under mask 65280.
                    SetMaskValue(255, value, 10);
                    this.lastvalue = this.Tb_Outputs_ManualOverHeat_Value.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // Unchecking clears only the flag. The percentage in the low byte of index 10
                    // keeps its last value.
                    SetMaskValue(2, 0, 9);
                }
            }
        }

        /// <summary>
        /// Override heat: Enter
        /// </summary>
        private void Tb_Outputs_ManualOverHeat_Value_Enter(object sender, EventArgs e)
        {
            // Stores the percentage shown on focus as the fallback for a rejected entry.
            this.lastvalue = this.Tb_Outputs_ManualOverHeat_Value.Text;
        }

        /// <summary>
        /// Override heat: Key down
        /// </summary>
        private void Tb_Outputs_ManualOverHeat_Value_KeyDown(object sender, KeyEventArgs e)
        {
            ushort value = 0;
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // The exclusive or accepts values above -0.1 up to 100. For example, 100
                    // passes; 150 fails both tests; -5 passes both and so is rejected. A value
                    // such as -0.05 is accepted and rounds to 0.
                    if (Convert.ToDouble(Tb_Outputs_ManualOverHeat_Value.Text) <= 100 ^ Convert.ToDouble(this.Tb_Outputs_ManualOverHeat_Value.Text) <= -0.1)
                    {
                        Monitor.Enter(this);
                        // Convert.ToInt64 rounds to the nearest integer, with ties going to the
                        // even one: 42.5 becomes 42 and 42.6 becomes 43. The result is at most
                        // 100, which fits under the 255 mask.
                        value = (ushort)Convert.ToInt64(Convert.ToDouble(this.Tb_Outputs_ManualOverHeat_Value.Text));
                        SetMaskValue(255, value, 10);
                        this.lastvalue = this.Tb_Outputs_ManualOverHeat_Value.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 100)";
                        string caption = "Only number (0 -> 100)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        this.Tb_Outputs_ManualOverHeat_Value.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 100)";
                string caption = "Only number (0 -> 100)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                this.Tb_Outputs_ManualOverHeat_Value.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Override heat: Leave
        /// </summary>
        private void Tb_Outputs_ManualOverHeat_Value_Leave(object sender, EventArgs e)
        {
            ushort value = 0;
            try
            {
                // Same window as on Enter: above -0.1 and at most 100.
                if (Convert.ToDouble(Tb_Outputs_ManualOverHeat_Value.Text) <= 100 ^ Convert.ToDouble(this.Tb_Outputs_ManualOverHeat_Value.Text) <= -0.1)
                {
                    Monitor.Enter(this);
                    // Rounded the same way and written to the low byte of index 10.
                    value = (ushort)Convert.ToInt64(Convert.ToDouble(this.Tb_Outputs_ManualOverHeat_Value.Text));
                    SetMaskValue(255, value, 10);
                    this.lastvalue = this.Tb_Outputs_ManualOverHeat_Value.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 100)";
                    string caption = "Only number (0 -> 100)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    this.Tb_Outputs_ManualOverHeat_Value.Text = this.lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 100)";
                string caption = "Only number (0 -> 100)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                this.Tb_Outputs_ManualOverHeat_Value.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Override cool: Change
        /// </summary>
        private void Chb_Outputs_ManualOverCool_CheckedChanged(object sender, EventArgs e)
        {
            if (this.allowwrite == true)
            {
                if (Chb_Outputs_ManualOverCool.Checked == true)
                {
                    // Bit 4 of index 9 marks the cool override, next to the fan and heat bits.
                    SetMaskValue(4, 4, 9);
                    // As with heat, checking the box forces 100 and writes it straight away.
                    this.Tb_Outputs_ManualOverCool_Value.Text = "100";
                    Monitor.Enter(this);
                    // Shifting by 8 moves the percentage into the high byte: 100 becomes 25600
                    // (0x6400).
                    ushort value = (ushort)(Convert.ToInt64(Convert.ToDouble(this.Tb_Outputs_ManualOverCool_Value.Text)) << 8);
                    // Mask 65280 covers only the high byte, so it does not overlap the heat byte.
                    SetMaskValue(65280, value, 10);
                    this.lastvalue = this.Tb_Outputs_ManualOverCool_Value.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // Clearing the flag leaves the stored cool percentage at index 10 as it was.
                    SetMaskValue(4, 0, 9);
                }
            }
        }

        /// <summary>
        /// Override cool: Enter
        /// </summary>
        private void Tb_Outputs_ManualOverCool_Value_Enter(object sender, EventArgs e)
        {
            // The current cool percentage becomes the fallback for a rejected edit.
            this.lastvalue = this.Tb_Outputs_ManualOverCool_Value.Text;
        }

        /// <summary>
        /// Override cool: Key down
        /// </summary>
        private void Tb_Outputs_ManualOverCool_Value_KeyDown(object sender, KeyEventArgs e)
        {
            ushort value = 0;
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Accepts the same window as the heat box, above -0.1 and at most 100.
                    if (Convert.ToDouble(Tb_Outputs_ManualOverCool_Value.Text) <= 100 ^ Convert.ToDouble(this.Tb_Outputs_ManualOverCool_Value.Text) <= -0.1)
                    {
                        Monitor.Enter(this);
                        // The value is rounded first, then shifted into the high byte: 37 becomes
                        // 9472 (37 times 256).
                        value = (ushort)(Convert.ToInt64(Convert.ToDouble(this.Tb_Outputs_ManualOverCool_Value.Text)) << 8);
                        SetMaskValue(65280, value, 10);
                        this.lastvalue = this.Tb_Outputs_ManualOverCool_Value.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 100)";
                        string caption = "Only number (0 -> 100)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        this.Tb_Outputs_ManualOverCool_Value.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 100)";
                string caption = "Only number (0 -> 100)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                this.Tb_Outputs_ManualOverCool_Value.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Override cool: Leave
        /// </summary>
        private void Tb_Outputs_ManualOverCool_Value_Leave(object sender, EventArgs e)
        {
            ushort value = 0;
            try
            {
                // Same range test as the Enter-key path, applied whenever the box loses focus.
                if (Convert.ToDouble(Tb_Outputs_ManualOverCool_Value.Text) <= 100 ^ Convert.ToDouble(this.Tb_Outputs_ManualOverCool_Value.Text) <= -0.1)
                {
                    Monitor.Enter(this);
                    // Rounded, shifted by 8 and written under mask 65280 at index 10.
                    value = (ushort)(Convert.ToInt64(Convert.ToDouble(this.Tb_Outputs_ManualOverCool_Value.Text)) << 8);
                    SetMaskValue(65280, value, 10);
                    this.lastvalue = this.Tb_Outputs_ManualOverCool_Value.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 100)";
                    string caption = "Only number (0 -> 100)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    this.Tb_Outputs_ManualOverCool_Value.Text = this.lastvalue;
                }
            }

            catch (Exception ex)
            {
                string message = "Only number (0 -> 100)";
                string caption = "Only number (0 -> 100)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                this.Tb_Outputs_ManualOverCool_Value.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Combobox: Parity
        /// </summary>
        private void Cb_SerialPortSettings_Parity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.allowwrite == true)
            {
                // Parity uses bits 0 and 4 of index 4 under mask 0x0011. None clears both, Even
                // sets only bit 0, and Odd sets only bit 4.
                if (Cb_SerialPortSettings_Parity.Text == "None")
                {
                    SetMaskValue(0x0011, 0x0000, 4);
                }
                if (Cb_SerialPortSettings_Parity.Text == "Even")
                {
                    SetMaskValue(0x0011, 1, 4);
                }
                if (Cb_SerialPortSettings_Parity.Text == "Odd")
                {
                    SetMaskValue(0x0011, 0x0010, 4);
                }
            }
        }

        /// <summary>
        /// Combobox: Stop bits
        /// </summary>
        private void Cb_SerialPortSettings_StopBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.allowwrite == true)
            {
                // Stop bits use bit 1 of index 4. That bit is outside the parity mask, so the two
                // combo boxes write separate bits of one word.
                if (Cb_SerialPortSettings_StopBits.Text == "One")
                {
                    SetMaskValue(0x0002, 0x0000, 4);
                }
                if (Cb_SerialPortSettings_StopBits.Text == "Two")
                {
                    SetMaskValue(0x0002, 0x0002, 4);
                }
            }
        }

        /// <summary>
        /// Allowed auto
        /// </summary>
        private void Chb_FanMode_Allowed_Auto_CheckedChanged(object sender, EventArgs e)
        {
            // Each allowed fan mode owns one bit of index 46: Auto 1, Off 2, Man1 4, Man2 8, Man3
            // 16. Each check box sets or clears only its own bit, so any combination can be
            // stored.
            if (allowwrite == true)
            {
                if (Chb_FanMode_Allowed_Auto.Checked == true)
                {
                    SetMaskValue(1, 1, 46);
                }
                else
                {
                    SetMaskValue(1, 0, 46);
                }
            }
        }

        /// <summary>
        /// Allowed off
        /// </summary>
        private void Chb_FanMode_Allowed_Off_CheckedChanged(object sender, EventArgs e)
        {
            // Bit 2 of index 46 is set or cleared on its own.
            if (allowwrite == true)
            {
                if (Chb_FanMode_Allowed_Off.Checked == true)
                {
                    SetMaskValue(2, 2, 46);
                }
                else
                {
                    SetMaskValue(2, 0, 46);
                }
            }
        }

        /// <summary>
        /// Allowed manual 1
        /// </summary>
        private void Chb_FanMode_Allowed_Man1_CheckedChanged(object sender, EventArgs e)
        {
            // Bit 4 of index 46 is set or cleared on its own.
            if (allowwrite == true)
            {
                if (Chb_FanMode_Allowed_Man1.Checked == true)
                {
                    SetMaskValue(4, 4, 46);
                }
                else
                {
                    SetMaskValue(4, 0, 46);
                }
            }
        }

        /// <summary>
        /// Allowed manual 2
        /// </summary>
        private void Chb_FanMode_Allowed_Man2_CheckedChanged(object sender, EventArgs e)
        {
            // Bit 8 of index 46 is set or cleared on its own.
            if (allowwrite == true)
            {
                if (Chb_FanMode_Allowed_Man2.Checked == true)
                {
                    SetMaskValue(8, 8, 46);
                }
                else
                {
                    SetMaskValue(8, 0, 46);
                }
            }
        }

        /// <summary>
        /// Allowed manual 3
        /// </summary>
        private void Chb_FanMode_Allowed_Man3_CheckedChanged(object sender, EventArgs e)
        {
            // Bit 16 of index 46, the highest of the five allowed-mode bits.
            if (allowwrite == true)
            {
                if (Chb_FanMode_Allowed_Man3.Checked == true)
                {
                    SetMaskValue(16, 16, 46);
                }
                else
                {
                    SetMaskValue(16, 0, 46);
                }
            }
        }

        /// <summary>
        /// Fan set mode: Auto
        /// </summary>
        private void Rb_FanMode_Set_Auto_CheckedChanged(object sender, EventArgs e)
        {
            // A radio button also raises CheckedChanged when it loses its check. The Checked test
            // below keeps that case from writing, so only the newly selected mode is sent.
            if (this.allowwrite == true)
            {
                if (Rb_FanMode_Set_Auto.Checked == true)
                {
                    // The mask covers the whole word at index 23, which gets 0x8000 plus one mode
                    // bit. The low bits follow the order of the allowed-mode bits at index 46, so
                    // Auto writes 0x8001.
                    SetMaskValue(65535, 0x8001, 23);
                }
            }
        }

        /// <summary>
        /// Fan set mode: Off
        /// </summary>
        private void Rb_FanMode_Set_Off_CheckedChanged(object sender, EventArgs e)
        {
            if (this.allowwrite == true)
            {
                if (Rb_FanMode_Set_Off.Checked == true)
                {
                    // Off takes bit 2, giving 0x8002.
                    SetMaskValue(65535, 0x8002, 23);
                }
            }
        }

        /// <summary>
        /// Fan set mode: Manual 1
        /// </summary>
        private void Rb_FanMode_Set_Man1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.allowwrite == true)
            {
                if (Rb_FanMode_Set_Man1.Checked == true)
                {
                    // Manual 1 takes bit 4, giving 0x8004.
                    SetMaskValue(65535, 0x8004, 23);
                }
            }
        }

        /// <summary>
        /// Fan set mode: Manual 2
        /// </summary>
        private void Rb_FanMode_Set_Man2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.allowwrite == true)
            {
                if (Rb_FanMode_Set_Man2.Checked == true)
                {
                    // Manual 2 takes bit 8, giving 0x8008.
                    SetMaskValue(65535, 0x8008, 23);
                }
            }
        }

        /// <summary>
        /// Fan set mode: Manual 3
        /// </summary>
        private void Rb_FanMode_Set_Man3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.allowwrite == true)
            {
                if (Rb_FanMode_Set_Man3.Checked == true)
                {
                    // Manual 3 takes bit 16, giving 0x8010.
                    SetMaskValue(65535, 0x8010, 23);
                }
            }
        }

        /// <summary>
        /// Outside temperature: Leave
        /// </summary>
        private void TbOutsideTemp_Leave(object sender, System.EventArgs e)
        {
            // Leave commits the outside temperature the same way as the Enter key, then restarts
            // the reading timer.
            try
            {
                // The exclusive or accepts values from -199.99 and at most 199.99.
                if (Convert.ToDouble(TbOutsideTemp.Text) <= 199.99 ^ Convert.ToDouble(this.TbOutsideTemp.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    // Signed hundredths, as for the temperature limits: -7.25 becomes -725 and is
                    // stored as 64811, written as a full word at index 21.
                    this.ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(TbOutsideTemp.Text) * 100));
                    SetMaskValue(65535, ushortvalue, 21);
                    this.lastvalue = this.TbOutsideTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    this.TbOutsideTemp.Text = this.lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                this.TbOutsideTemp.Text = this.lastvalue;
            }
            // This runs after both the accepted path and the rejected path, ending the pause that
            // TbOutsideTemp_Enter starts.
            this.ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// Outside temperature: Enter
        /// </summary>
        private void TbOutsideTemp_Enter(object sender, EventArgs e)
        {
            // With the timer stopped, its Tick handler cannot run while the value is being edited.
            // It stays off until the box loses focus.
            this.ReadingTimer.Enabled = false;
            // The text shown when editing starts is what a rejected entry will restore.
            this.lastvalue = this.TbOutsideTemp.Text;
        }

        /// <summary>
        /// Outside temperature: Key down
        /// </summary>
        private void TbOutsideTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Committing with Enter keeps focus in the box, so ReadingTimer stays disabled
                // until Leave.
                if (e.KeyCode == Keys.Enter)
                {
                    if (Convert.ToDouble(TbOutsideTemp.Text) <= 199.99 ^ Convert.ToDouble(this.TbOutsideTemp.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        // Same conversion and index 21 as on Leave, so pressing Enter and then
                        // leaving writes the value twice.
                        this.ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(TbOutsideTemp.Text) * 100));
                        SetMaskValue(65535, ushortvalue, 21);
                        this.lastvalue = this.TbOutsideTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        this.TbOutsideTemp.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                this.TbOutsideTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Write all data to eeprom
        /// </summary>
        private void BtWriteAllToEeprom_Click(object sender, EventArgs e)
        {
            // The click only starts writealltoeeprom.
            this.writealltoeeprom();
        }

        /// <summary>
        /// Initialization eeprom
        /// </summary>
        private void BtInitialization_Click(object sender, System.EventArgs e)
        {
            // The timer stays off for the whole sequence and is turned back on at the end,
            // whichever result is reported.
            ReadingTimer.Enabled = false;
            textBox43.AppendText("");
            textBox43.AppendText("Initializating eeprom...\r\n");
            // Bit 16 at index 2 is set to request initialization.
            SetMaskValue(16, 16, 2);
            // The read-back happens only after a fixed 500 ms pause. During the pause the UI
            // thread is blocked and the form does not repaint.
            System.Threading.Thread.Sleep(500);
            // CreateAndRegisterVariables100 is given 2 and 1, and mStatusItem is updated through
            // mDriver, before the first entry of m100Variables is read.
            this.CreateAndRegisterVariables100(2, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attrib;
            Int64 value = m100Variables[0].GetInt64(ValueSelection.Value, out attrib);
            // Bit 1024 of the value read back decides the result. If it is set, the settings are
            // read into the form again; if it is clear, an error line is logged and nothing is
            // reread.
            if ((value & 1024) > 0)
            {
                this.readsettings();
                textBox43.AppendText("Initialization eeprom: OK!\r\n");
            }
            else
            {
                textBox43.AppendText("Initialization eeprom: ERROR!\r\n");
            }
            // Reached on both the OK path and the ERROR path.
            this.ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// Controller rendario version: Change
        /// </summary>
        private void Rb_ControllerSettings_RendarioVersion_V2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Rb_ControllerSettings_RendarioVersion_V2.Checked == true)
                {
                    // Bit 8 of index 25 shares that word with the DI1 bits 256 and 1024, and its
                    // mask of 8 does not overlap them.
                    SetMaskValue(8, 8, 25);
                }
                else
                {
                    SetMaskValue(8, 0, 25);
                }
            }
        }

        /// <summary>
        /// Dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only when disposing is true; base.Dispose runs in
            // either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
