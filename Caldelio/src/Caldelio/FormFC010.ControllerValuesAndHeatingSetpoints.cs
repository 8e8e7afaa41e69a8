/*
 * Validates the controller-settings and heating-setpoint text boxes and, for each accepted entry,
 * scales the number into a 16-bit field and passes it to SetMaskValue with a bit mask and an
 * index. Each box runs the same cycle: its Enter handler copies the current text into the shared
 * lastvalue field, then KeyDown (on the Enter key) or Leave parses the text, checks its range,
 * writes the value while holding the form's monitor and records the new text in lastvalue.
 * Out-of-range or unparsable text shows a message box and puts the lastvalue text back. Scaling
 * differs per field: plain whole numbers, values shifted into the high byte, or values multiplied
 * by 100.
 */
using System;
using System.Windows.Forms;
using System.Runtime;
using System.Threading;
using Microsoft.CSharp;

namespace Caldelio
{
    public partial class FormFC010 : System.Windows.Forms.Form
    {
        #region Control events
        /// <summary>
        /// Acts only when the Enter key is pressed; every other key passes through untouched. The
        /// accepted range 0..65535 spans all 16 bits, which is why it is paired with the full mask
        /// 65535 at index 27.
        /// </summary>
        private void Tb_ControllerSettings_Iconst_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (System.Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535 & System.Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) >= 0)
                    {
                        // The write and the lastvalue update happen while holding the form's
                        // monitor, so they cannot interleave with other code that locks on the
                        // same form.
                        Monitor.Enter(this);
                        // Going through double and then Convert.ToInt64 lets fractional text pass
                        // and rounds it to the nearest integer, with halves going to the even
                        // neighbour: 100.6 becomes 101 and 12.5 becomes 12. The range check above
                        // keeps the result within 0..65535, so the UInt16 cast cannot wrap.
                        Int64 Tempdata = System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_Iconst.Text));
                        SetMaskValue((UInt16)65535, (UInt16)Tempdata, 27);
                        // After a successful write, lastvalue holds this accepted text, so a later
                        // rejection restores it instead of something older.
                        lastvalue = Tb_ControllerSettings_Iconst.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Reached only for text that parsed as a number but lies outside 0..65535,
                        // such as 70000 or -1.
                        string message = "Only number (0 -> 65535)";
                        string caption = "I const";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult ressult;
                        ressult = MessageBox.Show(message, caption, buttons);
                        // Putting the previous text back keeps the box from showing a value that
                        // was never written.
                        Tb_ControllerSettings_Iconst.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Parse failures give the same message as out-of-range numbers, so the user sees
                // one kind of warning for both.
                string message = "Only number (0 -> 65535)";
                string caption = "I const";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult ressult;
                ressult = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_Iconst.Text = lastvalue;
            }
        }
        /// <summary>
        /// Runs every time focus leaves the box, with no key check and no test for a change, so a
        /// value already written with Enter is written again when the user tabs away.
        /// </summary>
        private void Tb_ControllerSettings_Iconst_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Identical check to the KeyDown path; unparsable text throws into the catch
                // below.
                if (System.Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535 & System.Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) >= 0)
                {
                    Monitor.Enter(this);
                    Int64 Tempdata = System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_Iconst.Text));
                    // Same full-width mask and index 27 as the Enter-key path, so both routes
                    // write the same field.
                    SetMaskValue((UInt16)65535, (UInt16)Tempdata, 27);
                    lastvalue = Tb_ControllerSettings_Iconst.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 65535)";
                    string caption = "I const";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult ressult;
                    ressult = MessageBox.Show(message, caption, buttons);
                    Tb_ControllerSettings_Iconst.Text = lastvalue;
                }
            }
            catch (System.Exception ex)
            {
                string message = "Only number (0 -> 65535)";
                string caption = "I const";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult ressult;
                ressult = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_Iconst.Text = lastvalue;
            }
        }
        /// <summary>
        /// lastvalue is one field shared by every box, so each box snapshots its own text on focus;
        /// otherwise a rejection would restore text left over from the previously edited box.
        /// </summary>
        private void Tb_ControllerSettings_TimeSchedStep_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
        }
        /// <summary>
        /// Writes the time schedule step into the upper byte of index 38 when Enter is pressed.
        /// </summary>
        private void Tb_ControllerSettings_TimeSchedStep_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // The 0..255 limit is exactly one byte, matching the shift by 8 below.
                    if (System.Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) <= 255 & System.Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) >= 0)
                    {
                        Monitor.Enter(this);
                        // Shifting by 8 moves the byte into the high half: 5 becomes 1280
                        // (0x0500), and the largest accepted value 255 becomes 65280, which still
                        // fits in UInt16.
                        UInt16 Tempdata = (UInt16)(System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text)) << 8);
                        // Mask 65280 is 0xFF00, covering the same high byte the shift targets. The
                        // low byte of index 38 belongs to the temperature step box, which uses
                        // mask 255, so these two boxes share one 16-bit word.
                        SetMaskValue((UInt16)65280, Tempdata, 38);
                        lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Shown for numbers outside 0..255; the caption names the field so the
                        // user knows which box was rejected.
                        string message = "Only number (0 -> 255)";
                        string caption = "Time sched. step";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult ressult;
                        ressult = MessageBox.Show(message, caption, buttons);
                        Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception ex)
            {
                string message = "Only number (0 -> 255)";
                string caption = "Time sched. step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult ressult;
                ressult = MessageBox.Show(message, caption, buttons);
                // Restores the snapshot taken by the Enter handler when parsing fails.
                Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
            }
        }
        /// <summary>
        /// Same validation as the KeyDown handler, triggered whenever focus leaves the box.
        /// </summary>
        private void Tb_ControllerSettings_TimeSchedStep_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (System.Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) <= 255 & System.Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) >= 0)
                {
                    Monitor.Enter(this);
                    // Rounding before the shift means 7.6 is sent as 8 << 8, which is 2048.
                    UInt16 Tempdata = (UInt16)(System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text)) << 8);
                    // Uses the same high-byte mask and index 38, so tabbing away does not disturb
                    // the low byte set by the temperature step box.
                    SetMaskValue((UInt16)65280, Tempdata, 38);
                    lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 255)";
                    string caption = "Time sched. step";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult ressult;
                    ressult = MessageBox.Show(message, caption, buttons);
                    Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
                }
            }
            catch (System.Exception ex)
            {
                string message = "Only number (0 -> 255)";
                string caption = "Time sched. step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult ressult;
                ressult = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
            }
        }
        /// <summary>
        /// Snapshot for restoring this box's text if the user's edit is rejected.
        /// </summary>
        private void Tb_ControllerSettings_EditReturnTime_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
        }
        /// <summary>
        /// Writes the edit return time into the high byte of index 41 on the Enter key.
        /// </summary>
        private void Tb_ControllerSettings_EditReturnTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // This box accepts 0 up to 255. A negative number or anything above 255 is
                    // rejected.
                    if (System.Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) <= 255 & System.Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) >= 0)
                    {
                        Monitor.Enter(this);
                        // The value is rounded and shifted into bits 8..15: 30 becomes 7680
                        // (0x1E00).
                        UInt16 Tempdata = (UInt16)(System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text)) << 8);
                        // Mask 65280 limits the write to the high byte of index 41, matching the
                        // shift.
                        SetMaskValue((UInt16)65280, Tempdata, 41);
                        lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 255)";
                        string caption = "Edit return time";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult ressult;
                        ressult = MessageBox.Show(message, caption, buttons);
                        // Rejected numbers bring back the text saved when the box gained focus.
                        Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception ex)
            {
                string message = "Only number (0 -> 255)";
                string caption = "Edit return time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult ressult;
                ressult = MessageBox.Show(message, caption, buttons);
                // Also covers empty or non-numeric text, which throws during conversion.
                Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
            }
        }
        /// <summary>
        /// Writes whenever focus leaves, so the same value may be sent again after an Enter-key
        /// write.
        /// </summary>
        private void Tb_ControllerSettings_EditReturnTime_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Same rule as the Enter path: only values from 0 to 255 are written.
                if (System.Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) <= 255 & System.Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) >= 0)
                {
                    Monitor.Enter(this);
                    // Same rounding and shift as the KeyDown path.
                    UInt16 Tempdata = (UInt16)(System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text)) << 8);
                    // Same mask and index as the KeyDown path.
                    SetMaskValue((UInt16)65280, Tempdata, 41);
                    lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 255)";
                    string caption = "Edit return time";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult ressult;
                    ressult = MessageBox.Show(message, caption, buttons);
                    Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
                }
            }
            catch (System.Exception ex)
            {
                string message = "Only number (0 -> 255)";
                string caption = "Edit return time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult ressult;
                ressult = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
            }
        }
        /// <summary>
        /// Saves the current text so a rejected temperature step can be undone.
        /// </summary>
        private void Tb_ControllerSettings_TemperatureStep_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_TemperatureStep.Text;
        }
        /// <summary>
        /// Stores the temperature step in hundredths in the low byte of index 38 when Enter is
        /// pressed.
        /// </summary>
        private void Tb_ControllerSettings_TemperatureStep_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // The upper limit 2.55 is chosen so that, after multiplying by 100, the result
                    // fits in one byte (255).
                    if (System.Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) <= 2.55 & System.Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) >= 0)
                    {
                        Monitor.Enter(this);
                        // Multiplies by 100 and rounds: 0.25 becomes 25 and 1.234 becomes 123.
                        // Because Convert.ToInt64 rounds rather than truncates, a product that
                        // lands just below a whole number, as 2.55 * 100 can in floating point,
                        // still comes out as 255. No shift is applied because the target is the
                        // low byte.
                        UInt16 Tempdata = (UInt16)(System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) * 100));
                        // Mask 255 (0x00FF) selects the low byte of index 38; the high byte of the
                        // same index is written by the time schedule step box.
                        SetMaskValue((UInt16)255, Tempdata, 38);
                        lastvalue = Tb_ControllerSettings_TemperatureStep.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Both message and caption carry the range text here, unlike the boxes
                        // above that use the field name as caption.
                        string message = "Only number (0 -> 2,55)";
                        string caption = "Only number (0 -> 2,55)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult ressult;
                        ressult = MessageBox.Show(message, caption, buttons);
                        Tb_ControllerSettings_TemperatureStep.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception ex)
            {
                string message = "Only number (0 -> 2,55)";
                string caption = "Only number (0 -> 2,55)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult ressult;
                ressult = MessageBox.Show(message, caption, buttons);
                // Unparsable input also restores the saved text.
                Tb_ControllerSettings_TemperatureStep.Text = lastvalue;
            }
        }
        /// <summary>
        /// Same check and scaling as the KeyDown handler, run on every focus loss.
        /// </summary>
        private void Tb_ControllerSettings_TemperatureStep_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (System.Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) <= 2.55 & System.Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) >= 0)
                {
                    Monitor.Enter(this);
                    // Hundredths again, for example 1.5 becomes 150.
                    UInt16 Tempdata = (UInt16)(System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) * 100));
                    // Low byte of index 38, the same target as the KeyDown path.
                    SetMaskValue((UInt16)255, Tempdata, 38);
                    lastvalue = Tb_ControllerSettings_TemperatureStep.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 2,55)";
                    string caption = "Only number (0 -> 2,55)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult ressult;
                    ressult = MessageBox.Show(message, caption, buttons);
                    Tb_ControllerSettings_TemperatureStep.Text = lastvalue;
                }
            }
            catch (System.Exception ex)
            {
                string message = "Only number (0 -> 2,55)";
                string caption = "Only number (0 -> 2,55)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult ressult;
                ressult = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_TemperatureStep.Text = lastvalue;
            }
        }
        /// <summary>
        /// Snapshot of the sensor correction text for use when an entry is rejected.
        /// </summary>
        private void Tb_ControllerSettings_TempSensorCorr_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_TempSensorCorr.Text;
        }
        /// <summary>
        /// Writes the temperature sensor correction, signed and in hundredths, to index 36 when
        /// Enter is pressed.
        /// </summary>
        private void Tb_ControllerSettings_TempSensorCorr_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Under this XOR the accepted range runs from -199.99 up to 199.99. At
                    // -200 itself both comparisons are true, so it is rejected.
                    if (System.Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) <= 199.99 ^ System.Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        // Scaled by 100 and kept signed, so -12.34 becomes -1234. Accepted entries
                        // scale into -19999..19999, inside the signed 16-bit range.
                        Int64 Tempdata = System.Convert.ToInt64((System.Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) * 100));
                        // The full mask 65535 is passed with an Int64 that may be negative, such
                        // as -1234 for -12.34.
                        SetMaskValue((UInt16)65535, Tempdata, 36);
                        lastvalue = Tb_ControllerSettings_TempSensorCorr.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Examples that land here are 250 or -200, both outside the accepted band.
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult ressult;
                        ressult = MessageBox.Show(message, caption, buttons);
                        Tb_ControllerSettings_TempSensorCorr.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Text that does not parse as a number ends here and gets the same range message.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult ressult;
                ressult = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_TempSensorCorr.Text = lastvalue;
            }
        }
        /// <summary>
        /// Same validation and write as the KeyDown handler, run whenever focus leaves the box.
        /// </summary>
        private void Tb_ControllerSettings_TempSensorCorr_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Same XOR test as the Enter-key path: -199.99 and 199.99 are both accepted, while
                // -200 and 200 are rejected.
                if (System.Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) <= 199.99 ^ System.Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    // 0.5 becomes 50 and -0.25 becomes -25 before the write.
                    Int64 Tempdata = System.Convert.ToInt64((System.Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) * 100));
                    // Index 36 with the full mask, matching the KeyDown path.
                    SetMaskValue((UInt16)65535, Tempdata, 36);
                    lastvalue = Tb_ControllerSettings_TempSensorCorr.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult ressult;
                    ressult = MessageBox.Show(message, caption, buttons);
                    Tb_ControllerSettings_TempSensorCorr.Text = lastvalue;
                }
            }
            catch (System.Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult ressult;
                ressult = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_TempSensorCorr.Text = lastvalue;
            }
        }
        /// <summary>
        /// Saves the current number-of-slave text so it can be restored.
        /// </summary>
        private void Tb_ControllerSettings_NumberOfSlave_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_NumberOfSlave.Text;
        }
        /// <summary>
        /// Writes the number of slave into the high byte of index 28 when Enter is pressed.
        /// </summary>
        private void Tb_ControllerSettings_NumberOfSlave_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // The range check parses as double, so fractional text such as 3.5 passes here
                    // even though the conversion below needs a whole number.
                    if (System.Convert.ToDouble(Tb_ControllerSettings_NumberOfSlave.Text) <= 255 & System.Convert.ToDouble(Tb_ControllerSettings_NumberOfSlave.Text) >= 0)
                    {
                        // The try/finally releases the monitor even when the conversion below
                        // throws.
                        Monitor.Enter(this);
                        try
                        {
                        // Converts the text straight to Int64 rather than through double, so
                        // fractional text like 3.5 throws FormatException here; the finally
                        // releases the lock, and the outer catch shows the message and restores
                        // the text. A whole number such as 3 becomes 768 (0x0300) after the shift.
                        UInt16 Tempdata = (UInt16)(System.Convert.ToInt64(Tb_ControllerSettings_NumberOfSlave.Text) << 8);
                        // Mask 65280 keeps the write to the high byte of index 28, matching the
                        // shift by 8.
                        SetMaskValue((UInt16)65280, Tempdata, 28);
                        lastvalue = Tb_ControllerSettings_NumberOfSlave.Text;
                        }
                        finally
                        {
                        // Runs on both success and failure, so an exception in the write path
                        // cannot leave the form's monitor held.
                        Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        string message = "Only number (0 -> 255)";
                        string caption = "Number of slave";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult ressult;
                        ressult = MessageBox.Show(message, caption, buttons);
                        Tb_ControllerSettings_NumberOfSlave.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception ex)
            {
                string message = "Only number (0 -> 255)";
                string caption = "Number of slave";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult ressult;
                ressult = MessageBox.Show(message, caption, buttons);
                // Reached both for unparsable text and for fractional text that failed the
                // whole-number conversion.
                Tb_ControllerSettings_NumberOfSlave.Text = lastvalue;
            }
        }
        /// <summary>
        /// Same check, conversion and locking as the KeyDown handler, run on every focus loss.
        /// </summary>
        private void Tb_ControllerSettings_NumberOfSlave_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (System.Convert.ToDouble(Tb_ControllerSettings_NumberOfSlave.Text) <= 255 & System.Convert.ToDouble(Tb_ControllerSettings_NumberOfSlave.Text) >= 0)
                {
                    Monitor.Enter(this);
                    try
                    {
                    // Only whole-number text gets this far without throwing: 12 becomes 3072.
                    UInt16 Tempdata = (UInt16)(System.Convert.ToInt64(Tb_ControllerSettings_NumberOfSlave.Text) << 8);
                    // Same high byte of index 28 as the KeyDown path.
                    SetMaskValue((UInt16)65280, Tempdata, 28);
                    lastvalue = Tb_ControllerSettings_NumberOfSlave.Text;
                    }
                    finally
                    {
                    // Releases the lock whether or not the write succeeded.
                    Monitor.Exit(this);
                    }
                }
                else
                {
                    string message = "Only number (0 -> 255)";
                    string caption = "Number of slave";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult ressult;
                    ressult = MessageBox.Show(message, caption, buttons);
                    Tb_ControllerSettings_NumberOfSlave.Text = lastvalue;
                }
            }
            catch (System.Exception ex)
            {
                string message = "Only number (0 -> 255)";
                string caption = "Number of slave";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult ressult;
                ressult = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_NumberOfSlave.Text = lastvalue;
            }
        }
        /// <summary>
        /// Snapshot of the temperature correction text for restoring a rejected entry.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Temperature_SetTempCorrection.Text;
        }
        /// <summary>
        /// Writes the relative temperature correction in hundredths to index 11, using limits held
        /// in fields rather than fixed numbers.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // The bounds valueminreltempcorr and valuemaxreltempcorr are converted to
                    // double on every check, so a change to them takes effect on the next entry.
                    // When the minimum is not above the maximum, the XOR accepts exactly the
                    // closed range from minimum to maximum; a bound that cannot be converted
                    // throws into the catch.
                    if (System.Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) <= System.Convert.ToDouble(valuemaxreltempcorr) ^ System.Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) < System.Convert.ToDouble(valueminreltempcorr))
                    {
                        Monitor.Enter(this);
                        // Scaled by 100 and kept signed, for example -1.5 becomes -150.
                        Int64 Tempdata = System.Convert.ToInt64((System.Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) * 100));
                        // Full mask at index 11, so the whole 16-bit field takes the scaled value.
                        SetMaskValue((UInt16)65535, Tempdata, 11);
                        lastvalue = Tb_Temperature_SetTempCorrection.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // The message is built from the current bounds; with bounds -5 and 5 it
                        // reads "Only number (-5 ->5)".
                        string message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                        string caption = "Value out of range";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult ressult;
                        ressult = MessageBox.Show(message, caption, buttons);
                        Tb_Temperature_SetTempCorrection.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // The catch builds the same message by string concatenation, which needs no
                // numeric conversion of the bounds.
                string message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                string caption = "Value out of range";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult ressult;
                ressult = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetTempCorrection.Text = lastvalue;
            }
        }
        /// <summary>
        /// Same bounds check and write as the KeyDown handler, run on every focus loss.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Accepts values from the minimum up to the maximum, both ends included, provided
                // the minimum does not exceed the maximum.
                if (System.Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) <= System.Convert.ToDouble(valuemaxreltempcorr) ^ System.Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) < System.Convert.ToDouble(valueminreltempcorr))
                {
                    Monitor.Enter(this);
                    // Hundredths, matching the KeyDown path: 2.25 becomes 225.
                    Int64 Tempdata = System.Convert.ToInt64((System.Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) * 100));
                    // Same index 11 and full mask as the KeyDown path.
                    SetMaskValue((UInt16)65535, Tempdata, 11);
                    lastvalue = Tb_Temperature_SetTempCorrection.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                    string caption = "Value out of range";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult ressult;
                    ressult = MessageBox.Show(message, caption, buttons);
                    Tb_Temperature_SetTempCorrection.Text = lastvalue;
                }
            }
            catch (System.Exception ex)
            {
                string message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                string caption = "Value out of range";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult ressult;
                ressult = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetTempCorrection.Text = lastvalue;
            }
        }
        /// <summary>
        /// Saves the day heating temperature text for restoring it after a rejection.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
        }
        /// <summary>
        /// Day heating temperature: from -199.99 up to 199.99, scaled by 100 into register 14. For
        /// example, 21.5 becomes 2150.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // A typical value such as 21.5 passes because it is at most 199.99 and not
                    // below -199.99.
                    if (System.Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) <= 199.99 ^ System.Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        // As with the sensor correction, the scaled value stays within
                        // -19999..19999.
                        Int64 Tempdata = System.Convert.ToInt64((System.Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) * 100));
                        // Index 14 with the full mask takes the whole signed value.
                        SetMaskValue((UInt16)65535, Tempdata, 14);
                        lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Covers numbers outside the band, for example 250.
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult ressult;
                        ressult = MessageBox.Show(message, caption, buttons);
                        Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Also reached when the text does not parse.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult ressult;
                ressult = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Repeats the day-temperature validation and write whenever focus leaves the box.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (System.Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) <= 199.99 ^ System.Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    // Same scaling by 100: 19 becomes 1900.
                    Int64 Tempdata = System.Convert.ToInt64((System.Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) * 100));
                    // Same index 14 as the KeyDown path.
                    SetMaskValue((UInt16)65535, Tempdata, 14);
                    lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult ressult;
                    ressult = MessageBox.Show(message, caption, buttons);
                    Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
                }
            }
            catch (System.Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult ressult;
                ressult = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Saves the night heating temperature text before editing.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
        }
        /// <summary>
        /// Works like the day heating handler but writes to index 15.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Same XOR band as the day temperature: -199.99 through 199.99.
                    if (System.Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) <= 199.99 ^ System.Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        // 18 becomes 1800 and -3.5 becomes -350.
                        Int64 Tempdata = System.Convert.ToInt64((System.Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) * 100));
                        // Index 15 with the full mask holds the night setpoint.
                        SetMaskValue((UInt16)65535, Tempdata, 15);
                        lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult ressult;
                        ressult = MessageBox.Show(message, caption, buttons);
                        // A rejected number brings back the text saved on focus.
                        Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult ressult;
                ressult = MessageBox.Show(message, caption, buttons);
                // Unparsable text is treated the same as an out-of-range number.
                Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Runs on focus loss with the same check and write as the KeyDown handler.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (System.Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) <= 199.99 ^ System.Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    // Scaled by 100 and rounded, the same as the KeyDown path.
                    Int64 Tempdata = System.Convert.ToInt64((System.Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) * 100));
                    // Same index 15 as the KeyDown path.
                    SetMaskValue((UInt16)65535, Tempdata, 15);
                    lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult ressult;
                    ressult = MessageBox.Show(message, caption, buttons);
                    Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
                }
            }
            catch (System.Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult ressult;
                ressult = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Captures the depression heating temperature text into lastvalue on focus, the same
        /// snapshot step every other box takes before it is edited.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
        }
        #endregion
    }
}
