/*
 * Checks temperature limits and correction bounds typed by the operator, scales each accepted
 * value to hundredths and passes it to SetMaskValue with a fixed third argument (19, 29 and
 * 32–35). It also handles edit-mode checkboxes and serial parity/stop-bit choices, sorts schedule
 * pairs, and runs the EEPROM initialization and calibrator sequence. Every temperature box has an
 * Enter handler that saves its text, plus Return and Leave handlers that parse, range-check and
 * write, restoring the saved text after a message box on rejection or any exception. Four boxes
 * share the lastvalue field, while the two relative-correction boxes each keep their own field.
 * Checkbox and combo box writes happen only while allowwrite is true. Initialization pauses
 * ReadingTimer and blocks the UI thread with sleeps while it polls the device and drives
 * serialPort1.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using System.Threading;

namespace Caldelio
{
    public partial class FormUC230 : System.Windows.Forms.Form
    {
                /// <summary>
                /// Validates and sends the depression cooling temperature (third argument 19) when
                /// Return is pressed; any other key leaves the text untouched so typing continues
                /// normally.
                /// </summary>
                private void TbSetDepressionCoolingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Return commits; the Leave handler below repeats the same check and write,
                // so pressing Return and then leaving the box sends the same value a second time.
                if (e.KeyCode == Keys.Return)
                {
                    // The XOR is true only when the value is at most 199.99 and not below -199.99,
                    // so the accepted range is from -199.99 up to 199.99.
                    if (((Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) < -199.99)))
                    {
                        // The write and the update of lastvalue happen while holding the form's
                        // monitor, so they are serialized against any other code that locks this
                        // same form instance.
                        Monitor.Enter(this);
                        long newvalue = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) * 100);
                        // 65535 as the first argument spans the whole low 16 bits; a negative
                        // value such as -12.5 arrives here as -1250 and is passed through
                        // unchanged.
                        SetMaskValue(65535, newvalue, 19);
                        // The accepted text becomes the restore point, so a later rejection
                        // reverts to this value rather than to what the box held on entry.
                        lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Out-of-range numbers, including NaN (which fails both comparisons and so
                        // makes the XOR false), land here; nothing is sent.
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        // lastvalue is shared with three other boxes, so this restore is correct
                        // only because this box's Enter handler stored its own text when focus
                        // arrived.
                        Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception lands here, whether FormatException or OverflowException from
                // parsing (an empty box or non-numeric text) or a failure inside SetMaskValue; the
                // same message is shown and the box is reverted.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Runs the same check and write as the Return handler whenever focus leaves the box, so
        /// clicking elsewhere also commits the value.
        /// </summary>
        private void TbSetDepressionCoolingTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                if (((Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) < -199.99)))
                {
                    Monitor.Enter(this);
                    long newvalue = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) * 100);
                    SetMaskValue(65535, newvalue, 19);
                    lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Saves the text present on entry into the shared lastvalue; this must run before the
        /// KeyDown or Leave handlers of this box, or a rejection would restore another box's text.
        /// </summary>
        private void TbSetDepressionCoolingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;
        }
        /// <summary>
        /// Minimum relative correction (third argument 32): only zero or negative values are
        /// accepted, and the restore point is kept in its own field valueminreltempcorr.
        /// </summary>
        private void TbMinRelativeTempCorrection_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Accepts values from -199.99 up to and including 0.
                    if (((Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) <= 0) ^ (Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) < -199.99)))
                    {
                        Monitor.Enter(this);
                        // Multiplying by -100 turns the accepted non-positive input into a
                        // non-negative magnitude, e.g. -12.5 becomes 1250 and 0 stays 0, so the
                        // value sent is never negative.
                        long newvalue = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) * -100);
                        SetMaskValue(65535, newvalue, 32);
                        // Records the accepted text as this box's own restore point, independent
                        // of the shared lastvalue.
                        valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> 0)";
                        string caption = "Only number (-199,99 -> 0)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        // Reverts to the text from entry or from the last accepted write,
                        // whichever came later.
                        Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> 0)";
                string caption = "Only number (-199,99 -> 0)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
            }
        }
        /// <summary>
        /// Leave counterpart of the minimum relative correction handler, with the same range, -100
        /// scaling and restore field.
        /// </summary>
        private void TbMinRelativeTempCorrection_Leave(object sender, EventArgs e)
        {
            try
            {
                if (((Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) <= 0) ^ (Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) < -199.99)))
                {
                    Monitor.Enter(this);
                    long newvalue = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) * -100);
                    SetMaskValue(65535, newvalue, 32);
                    valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> 0)";
                    string caption = "Only number (-199,99 -> 0)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> 0)";
                string caption = "Only number (-199,99 -> 0)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
            }
        }
        /// <summary>
        /// Saves the entry text into the field used only by the minimum relative correction box.
        /// </summary>
        private void TbMinRelativeTempCorrection_Enter(object sender, EventArgs e)
        {
            valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;
        }
        /// <summary>
        /// Maximum relative correction (third argument 33): unlike the XOR checks, this uses a
        /// plain AND of both bounds; &amp; evaluates both sides, so the text is parsed twice.
        /// </summary>
        private void TbMaxRelativeTempCorrection_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Accepts values from 0 up to 199.99.
                    if (((Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) <= 199.99) & (Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) >= 0)))
                    {
                        Monitor.Enter(this);
                        // Accepted values are 0 to 199.99, so the scaled result stays between 0
                        // and 19999, e.g. 5.25 gives 525.
                        long newvalue = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) * 100);
                        SetMaskValue(65535, newvalue, 33);
                        valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 199,99)";
                        string caption = "Only number (0 -> 199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        // Restores from valuemaxreltempcorr, which only this box's handlers set.
                        Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 199,99)";
                string caption = "Only number (0 -> 199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
            }
        }
        /// <summary>
        /// Leave counterpart of the maximum relative correction handler, with the same bounds and
        /// restore field.
        /// </summary>
        private void TbMaxRelativeTempCorrection_Leave(object sender, EventArgs e)
        {
            try
            {
                if (((Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) <= 199.99) & (Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) >= 0)))
                {
                    Monitor.Enter(this);
                    long newvalue = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) * 100);
                    SetMaskValue(65535, newvalue, 33);
                    valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 199,99)";
                    string caption = "Only number (0 -> 199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 199,99)";
                string caption = "Only number (0 -> 199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
            }
        }
        /// <summary>
        /// Saves the entry text into the field used only by the maximum relative correction box.
        /// </summary>
        private void TbMaxRelativeTempCorrection_Enter(object sender, EventArgs e)
        {
            valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text;
        }
        /// <summary>
        /// Minimum user setting temperature: same range, x100 scaling and shared lastvalue as the
        /// depression cooling box, but sent with third argument 34.
        /// </summary>
        private void TbMinUserSettingsTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (((Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) < -199.99)))
                    {
                        Monitor.Enter(this);
                        long newvalue = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) * 100);
                        // The scaled value can span -19999 to 19999, which fits within the 65535
                        // span given as the first argument.
                        SetMaskValue(65535, newvalue, 34);
                        lastvalue = Tb_Temperature_MinUserSettingsTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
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
                Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Leave counterpart for the minimum user setting, repeating the check and write to 34.
        /// </summary>
        private void TbMinUserSettingsTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                if (((Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) < -199.99)))
                {
                    Monitor.Enter(this);
                    long newvalue = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) * 100);
                    SetMaskValue(65535, newvalue, 34);
                    lastvalue = Tb_Temperature_MinUserSettingsTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Stores the entry text in the shared lastvalue so a rejection in this box restores its
        /// own text.
        /// </summary>
        private void TbMinUserSettingsTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_MinUserSettingsTemp.Text;
        }
        /// <summary>
        /// Maximum user setting temperature, sent with third argument 35; nothing here compares it
        /// with the minimum user setting, so each limit is checked only against the fixed ±199.99
        /// range.
        /// </summary>
        private void TbMaxUserSettingsTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (((Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) < -199.99)))
                    {
                        Monitor.Enter(this);
                        long newvalue = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) * 100);
                        SetMaskValue(65535, newvalue, 35);
                        lastvalue = Tb_Temperature_MaxUserSettingsTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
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
                Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Leave counterpart for the maximum user setting, writing to 35.
        /// </summary>
        private void TbMaxUserSettingsTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                if (((Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) < -199.99)))
                {
                    Monitor.Enter(this);
                    long newvalue = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) * 100);
                    SetMaskValue(65535, newvalue, 35);
                    lastvalue = Tb_Temperature_MaxUserSettingsTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Stores the entry text in the shared lastvalue for this box's restore path.
        /// </summary>
        private void TbMaxUserSettingsTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_MaxUserSettingsTemp.Text;
        }
        /// <summary>
        /// Stores the maximum difference box's entry text in the shared lastvalue before any edit
        /// is checked.
        /// </summary>
        private void Tb_Temperature_TempMaxDifference_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_TempMaxDifference.Text;
        }
        /// <summary>
        /// Maximum temperature difference, written to register 29. Negative values down to just
        /// from -199.99 are accepted like the other absolute temperatures.
        /// </summary>
        private void Tb_Temperature_TempMaxDifference_KeyDown(object sender, KeyEventArgs e)
        {
            // Same pattern as the other absolute temperatures: Return triggers the check, x100
            // scaling, write to 29 and update of lastvalue.
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (((Convert.ToDouble(Tb_Temperature_TempMaxDifference.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_TempMaxDifference.Text) < -199.99)))
                    {
                        Monitor.Enter(this);
                        long newvalue = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_TempMaxDifference.Text) * 100);
                        SetMaskValue(65535, newvalue, 29);
                        lastvalue = Tb_Temperature_TempMaxDifference.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Temperature_TempMaxDifference.Text = lastvalue;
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
                Tb_Temperature_TempMaxDifference.Text = lastvalue;
            }
        }
        /// <summary>
        /// Leave counterpart of the maximum difference handler, writing to 29 when focus moves
        /// away.
        /// </summary>
        private void Tb_Temperature_TempMaxDifference_Leave(object sender, EventArgs e)
        {
            try
            {
                if (((Convert.ToDouble(Tb_Temperature_TempMaxDifference.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_TempMaxDifference.Text) < -199.99)))
                {
                    Monitor.Enter(this);
                    long newvalue = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_TempMaxDifference.Text) * 100);
                    SetMaskValue(65535, newvalue, 29);
                    lastvalue = Tb_Temperature_TempMaxDifference.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Temperature_TempMaxDifference.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_TempMaxDifference.Text = lastvalue;
            }
        }
        /// <summary>
        /// Each edit-mode checkbox owns one bit under third argument 44: it passes that bit as the
        /// first argument and either the same bit (checked) or 0 (unchecked) as the second.
        /// </summary>
        private void ChbEditModesTempCorrection_CheckedChanged(object sender, EventArgs e)
        {
            // Writes are skipped while allowwrite is false, so setting Checked from code in that
            // state updates the box without echoing a write back.
            if (allowwrite == true)
            {
                if (Chb_EditModes_TempCorrection.Checked == true)
                {
                    SetMaskValue(1, 1, 44);
                }
                else
                {
                    SetMaskValue(1, 0, 44);
                }
            }
        }
        /// <summary>
        /// Edit-mode bit 2, written under 44 as in the other edit-mode handlers.
        /// </summary>
        private void ChbEditModesDayTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_DayTemp.Checked == true)
                {
                    SetMaskValue(2, 2, 44);
                }
                else
                {
                    SetMaskValue(2, 0, 44);
                }
            }
        }
        /// <summary>
        /// Edit-mode bit 4.
        /// </summary>
        private void ChbEditModesNightTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_NightTemp.Checked == true)
                {
                    SetMaskValue(4, 4, 44);
                }
                else
                {
                    SetMaskValue(4, 0, 44);
                }
            }
        }
        /// <summary>
        /// Edit-mode bit 8.
        /// </summary>
        private void ChbEditModesDepressTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_DepressTemp.Checked == true)
                {
                    SetMaskValue(8, 8, 44);
                }
                else
                {
                    SetMaskValue(8, 0, 44);
                }
            }
        }
        /// <summary>
        /// Edit-mode bit 16.
        /// </summary>
        private void ChbEditModesCoolingDayTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_CoolingDayTemp.Checked == true)
                {
                    SetMaskValue(16, 16, 44);
                }
                else
                {
                    SetMaskValue(16, 0, 44);
                }
            }
        }
        /// <summary>
        /// Edit-mode bit 32.
        /// </summary>
        private void ChbEditModesCoolingNightTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_CoolingNightTemp.Checked == true)
                {
                    SetMaskValue(32, 32, 44);
                }
                else
                {
                    SetMaskValue(32, 0, 44);
                }
            }
        }
        /// <summary>
        /// Edit-mode bit 64.
        /// </summary>
        private void ChbEditModesCoolingDepressTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_CoolingDepressTemp.Checked == true)
                {
                    SetMaskValue(64, 64, 44);
                }
                else
                {
                    SetMaskValue(64, 0, 44);
                }
            }
        }
        /// <summary>
        /// Edit-mode bit 128.
        /// </summary>
        private void ChbEditModesTime_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_Time.Checked == true)
                {
                    SetMaskValue(128, 128, 44);
                }
                else
                {
                    SetMaskValue(128, 0, 44);
                }
            }
        }
        /// <summary>
        /// Edit-mode bit 256.
        /// </summary>
        private void ChbEditModesPresenceMode_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_PresenceMode.Checked == true)
                {
                    SetMaskValue(256, 256, 44);
                }
                else
                {
                    SetMaskValue(256, 0, 44);
                }
            }
        }
        /// <summary>
        /// Edit-mode bit 1024; this group of handlers uses no control for bit 512.
        /// </summary>
        private void ChbEditModesTimeProgram_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_TimeProgram.Checked == true)
                {
                    SetMaskValue(1024, 1024, 44);
                }
                else
                {
                    SetMaskValue(1024, 0, 44);
                }
            }
        }
        /// <summary>
        /// Sorts seven blocks of SCHEDULE, starting at 54, 66, 78, 90, 102, 114 and 126, each
        /// holding six (key, companion) pairs, into ascending order of key; the companion at the
        /// odd index moves with its key.
        /// </summary>
        private void sortprogram()
        {
            // The extra i++ in the body makes i take 1, 3, 5, 7, 9, giving five bubble passes,
            // which is enough to fully order six pairs.
            for (var i = 1; i < 11; i++)
            {
                // With the extra a++ below, a takes 54, 56, 58, 60 and 62, so each pass compares
                // five neighbouring keys and the last pair reached is at 64–65.
                for(var a=54;a<64;a++)
                {
                // The strict comparison leaves equal keys where they are, so pairs with the same
                // key keep their relative order. Example: keys 5 at 54 and 3 at 56 are swapped
                // together with their companions at 55 and 57.
                if (SCHEDULE[a] > SCHEDULE[a + 2])
                {
                    // Both entries of the later pair are saved first, because the next four
                    // assignments overwrite them.
                    long val1 = SCHEDULE[a + 2];
                    long val2 = SCHEDULE[a + 3];
                    SCHEDULE[a + 2] = SCHEDULE[a];
                    SCHEDULE[a] = val1;
                    SCHEDULE[a + 3] = SCHEDULE[a + 1];
                    SCHEDULE[a + 1] = val2;
                }
                a++;
                }
                i++;
            }
            // Same five-pass sort for the block at 66–77.
            for (var i = 1; i < 11; i++)
            {
                for (var a = 66; a < 76; a++)
                {
                if (SCHEDULE[a] > SCHEDULE[a + 2])
                {
                    long val1 = SCHEDULE[a + 2];
                    long val2 = SCHEDULE[a + 3];
                    SCHEDULE[a + 2] = SCHEDULE[a];
                    SCHEDULE[a] = val1;
                    SCHEDULE[a + 3] = SCHEDULE[a + 1];
                    SCHEDULE[a + 1] = val2;
                }
                a++;
                }
                i++;
            }
            // Same sort for the block at 78–89.
            for (var i = 1; i < 11; i++)
            {
                for (var a = 78; a < 88; a++)
                {
                if (SCHEDULE[a] > SCHEDULE[a + 2])
                {
                    long val1 = SCHEDULE[a + 2];
                    long val2 = SCHEDULE[a + 3];
                    SCHEDULE[a + 2] = SCHEDULE[a];
                    SCHEDULE[a] = val1;
                    SCHEDULE[a + 3] = SCHEDULE[a + 1];
                    SCHEDULE[a + 1] = val2;
                }
                a++;
                }
                i++;
            }
            // Same sort for the block at 90–101.
            for (var i = 1; i < 11; i++)
            {
                for (var a = 90; a < 100; a++)
                {
                if (SCHEDULE[a] > SCHEDULE[a + 2])
                {
                    long val1 = SCHEDULE[a + 2];
                    long val2 = SCHEDULE[a + 3];
                    SCHEDULE[a + 2] = SCHEDULE[a];
                    SCHEDULE[a] = val1;
                    SCHEDULE[a + 3] = SCHEDULE[a + 1];
                    SCHEDULE[a + 1] = val2;
                }
                a++;
                }
                i++;
            }
            // Same sort for the block at 102–113.
            for (var i = 1; i < 11; i++)
            {
                for (var a = 102; a < 112; a++)
                {
                if (SCHEDULE[a] > SCHEDULE[a + 2])
                {
                    long val1 = SCHEDULE[a + 2];
                    long val2 = SCHEDULE[a + 3];
                    SCHEDULE[a + 2] = SCHEDULE[a];
                    SCHEDULE[a] = val1;
                    SCHEDULE[a + 3] = SCHEDULE[a + 1];
                    SCHEDULE[a + 1] = val2;
                }
                a++;
                }
                i++;
            }
            // Same sort for the block at 114–125.
            for (var i = 1; i < 11; i++)
            {
                for (var a = 114; a < 124; a++)
                {
                if (SCHEDULE[a] > SCHEDULE[a + 2])
                {
                    long val1 = SCHEDULE[a + 2];
                    long val2 = SCHEDULE[a + 3];
                    SCHEDULE[a + 2] = SCHEDULE[a];
                    SCHEDULE[a] = val1;
                    SCHEDULE[a + 3] = SCHEDULE[a + 1];
                    SCHEDULE[a + 1] = val2;
                }
                a++;
                }
                i++;
            }
            // Same sort for the last block at 126–137, the highest SCHEDULE index this method
            // touches.
            for (var i = 1; i < 11; i++)
            {
                for (var a = 126; a < 136; a++)
                {
                if (SCHEDULE[a] > SCHEDULE[a + 2])
                {
                    long val1 = SCHEDULE[a + 2];
                    long val2 = SCHEDULE[a + 3];
                    SCHEDULE[a + 2] = SCHEDULE[a];
                    SCHEDULE[a] = val1;
                    SCHEDULE[a + 3] = SCHEDULE[a + 1];
                    SCHEDULE[a + 1] = val2;
                }
                a++;
                }
                i++;
            }
        }
        /// <summary>
        /// Maps the parity choice onto bits 1 and 16 under third argument 4: None writes 0, Even
        /// writes 1 and Odd writes 16, each with 17 as the first argument spanning both bits.
        /// </summary>
        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                // The text is compared exactly, so any other text, including an empty selection,
                // matches no branch and writes nothing.
                if (CbSerialPortSettingsParity.Text == "None")
                {
                    SetMaskValue(17, 0, 4);
                }
                if (CbSerialPortSettingsParity.Text == "Even")
                {
                    SetMaskValue(17, 1, 4);
                }
                if (CbSerialPortSettingsParity.Text == "Odd")
                {
                    SetMaskValue(17, 16, 4);
                }
            }
        }
        /// <summary>
        /// Maps the stop-bit choice onto bit 2 under third argument 4: One writes 0 and Two writes
        /// 2; other text writes nothing.
        /// </summary>
        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (CbSerialPortSettingsStopBits.Text == "One")
                {
                    SetMaskValue(2, 0, 4);
                }
                if (CbSerialPortSettingsStopBits.Text == "Two")
                {
                    SetMaskValue(2, 2, 4);
                }
            }
        }
        /// <summary>
        /// Runs the EEPROM initialization on the UI thread and reports progress in
        /// TbInitialization; the form does not respond until it returns.
        /// </summary>
        private void BtInitialization_Click(object sender, EventArgs e)
        {
            // ReadingTimer is stopped for the whole sequence and turned back on at the end on both
            // the OK and ERROR paths.
            ReadingTimer.Enabled = false;
            TbInitialization.AppendText("");
            TbInitialization.AppendText("Initializating eeprom...\r\n");
            // Writes bit 16 under third argument 2, then waits 500 ms before reading the device
            // status back.
            SetMaskValue(16, 16, 2);
            Thread.Sleep(500);
            CreateAndRegisterVariables100(2, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes quality;
            // The raw first entry of m100Variables is read after UpdateItem; the quality output is
            // not examined.
            long st100value = ((CommunicationVariable)(m100Variables[0])).GetInt64(ValueSelection.Raw, out quality);
            // Bit 1024 of that raw value is the success test, e.g. 1024 or 1025 gives OK, while
            // 512 gives ERROR.
            if ((st100value & 1024) > 0)
            {
                // Settings are read back only after a successful initialization, and calibration
                // can run only after that.
                readsettings();
                TbInitialization.AppendText("Initialization eeprom: OK!\r\n");
                // Calibration runs only when the Pt1000 checkbox is ticked; otherwise the sequence
                // ends after the OK line.
                if (ChbPt1000.Checked == true)
                {
                    kalibruj();
                }
            }
            else
            {
                TbInitialization.AppendText("Initialization eeprom: ERROR!\r\n");
            }
            // Reached on both the OK and ERROR paths, so polling resumes after the sequence.
            ReadingTimer.Enabled = true;
        }
        /// <summary>
        /// Drives an external calibrator over serialPort1 through three output points and reports
        /// the device's deviation at the last one; each wait blocks the UI thread, about 23 seconds
        /// in total.
        /// </summary>
        private void kalibruj()
        {
            string message = "Connect calibrator on AI1.";
            string caption = "Connect calibrator on AI1.";
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            DialogResult result;
            // The dialog is modal, so the port is opened only after the operator confirms the
            // calibrator is connected.
            result = MessageBox.Show(message, caption, buttons);
            // The port is opened here and closed at the end; Open throws if the port is already
            // open, and nothing in this method catches that.
            serialPort1.Open();
            Thread.Sleep(1000);
            // Each command string ends with a newline; the one-second sleep before it gives the
            // port time after opening.
            serialPort1.Write("REM\n");
            TbInitialization.AppendText("Calibrator connected\r\n");

            TbInitialization.AppendText("Calibrating...\r\n");
            // Selects the calibrator's output range and then sets the output to 0.
            serialPort1.Write("RANGE_OUT OHM5000\n");
            serialPort1.Write("OUT 0.0000e+0000\n");
            Thread.Sleep(3000);
            // For each point, bit 128 is written first, then the field under mask 240 (bits 16,
            // 32, 64 and 128) gets 32 for the first point; the 3-second waits let the output
            // settle before and after.
            SetMaskValue(128, 128, 2);
            SetMaskValue(240, 32, 2);
            Thread.Sleep(3000);

            // Second point: the calibrator output moves to 1600 (1.6000e+0003), and the same
            // two-step write follows with 64 in the 240 field.
            serialPort1.Write("OUT +1.6000e+0003\n");
            Thread.Sleep(3000);
            SetMaskValue(128, 128, 2);
            SetMaskValue(240, 64, 2);
            Thread.Sleep(3000);

            // Check point at 1000; the longer 5-second wait comes before the reading is taken.
            serialPort1.Write("OUT +1.0000e+0003\n");
            Thread.Sleep(5000);
            CreateAndRegisterVariables(21);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes quality;
            // The raw value is cast to Int16, so readings above 32767 wrap to negative, e.g. 65535
            // becomes -1 and gives a deviation of 1.
            long res14 = (Int16)((CommunicationVariable)(mStatus)).GetInt64(ValueSelection.Raw, out quality);
            double diff = Math.Abs(res14);
            // Deviation is judged on its magnitude in raw units: 249 is OK while 250 or more is
            // BAD, in either direction.
            if (diff < 250)
            {
                TbInitialization.AppendText("AI1 Range: Pt1000   , Deviation: " + diff + "|OK|\r\n");
            }
            else
            {
                TbInitialization.AppendText("AI1 Range: Pt1000    , Deviation: " + diff + "|BAD|\r\n");
            }
            // Sends the closing command to the calibrator before the port is closed.
            serialPort1.Write("LOC\n");
            serialPort1.Close();
        }
        /// <summary>
        /// Forwards the click to writealltoeeprom; unlike the checkbox handlers, it does not check
        /// allowwrite first.
        /// </summary>
        private void BtWriteAllToEeprom_Click(object sender, System.EventArgs e)
        {
            writealltoeeprom();
        }
    }
}
