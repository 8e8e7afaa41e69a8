/*
 * Validates edits to the controller-settings and heating set-point fields of the form and writes
 * each accepted value into a numbered register through SetMaskValue or SetValue. Most numeric
 * boxes have an Enter handler that saves the current text in the shared lastvalue field. A KeyDown
 * handler, acting only on the Enter key, and a Leave handler then parse and range-check the text,
 * scale it to an integer and write it while holding the form's monitor. Rejected or unparsable
 * input shows a message box and puts lastvalue back into the box. Register 38 holds two fields,
 * the time schedule step in its high byte and the temperature step in its low byte, so those
 * writes use byte masks; a radio button sets or clears one bit of register 25.
 */
using System;
using System.Windows.Forms;
using Display_V2;

namespace Caldelio
{
    public partial class FormUC300 : Form
    {
        #region LongTimeSchedulerStep
        /// <summary>
        /// Commits the time schedule step when Enter is pressed. The value is a whole count from 0
        /// to 255 placed in the high byte of register 38, so it never disturbs the temperature step
        /// kept in the low byte of the same register.
        /// </summary>
        private void Tb_ControllerSettings_TimeSchedStep_KeyDown(object sender, KeyEventArgs e)
        {
            UInt16 tmpval;

            try
            {
                // Every other key is ignored here, so typing only changes the box; nothing is
                // written until Enter or loss of focus.
                if (e.KeyCode == Keys.Enter)
                {
                    if (Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) <= 255 && Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) >= 0)
                    {
                        // The form object is the lock, held across the register write and the
                        // lastvalue update so the two change together.
                        System.Threading.Monitor.Enter(this);
                        // Convert.ToInt64 rounds to the nearest integer, with ties going to the
                        // even one, so 2.5 gives 2 and 2.6 gives 3. The shift moves the byte up:
                        // 10 becomes 0x0A00, and 255 becomes 0xFF00, which still fits in 16 bits.
                        tmpval = (UInt16)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text)) << 8);
                        // Mask 0xFF00 replaces only bits 8 to 15 of register 38; the low byte
                        // written by the temperature step handlers is kept.
                        SetMaskValue(0xFF00, tmpval, 38);
                        // Only a value that passed the range check and was written becomes the
                        // restore point for later bad input.
                        lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 255)";
                        string caption = "Time sched. step";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        // Out-of-range numbers are not clamped; the box goes back to the last
                        // accepted or recorded text and nothing is written.
                        Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the try block, most often a parse failure, gets the same
                // message and restore as an out-of-range value.
                string message = "Only number (0 -> 255)";
                string caption = "Time sched. step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
            }
        }

        /// <summary>
        /// Repeats the KeyDown logic without the key test and runs whenever focus leaves the box.
        /// Pressing Enter and then tabbing away therefore writes the same value twice. After a
        /// rejected Enter, the restored text is parsed and written again here.
        /// </summary>
        private void Tb_ControllerSettings_TimeSchedStep_Leave(object sender, EventArgs e)
        {
            UInt16 tmpval;

            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) <= 255 && Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) >= 0)
                {
                    System.Threading.Monitor.Enter(this);
                    tmpval = (UInt16)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text)) << 8);
                    SetMaskValue(0xFF00, tmpval, 38);
                    lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 255)";
                    string caption = "Time sched. step";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 255)";
                string caption = "Time sched. step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
            }
        }
        #endregion

        #region LongEditReturnTime
        /// <summary>
        /// Saves the text shown when the box gains focus, so a rejected edit can be undone to it.
        /// </summary>
        private void Tb_ControllerSettings_EditReturnTime_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
        }

        /// <summary>
        /// Commits the edit return time on Enter: a whole value from 0 to 255 written to the high
        /// byte of register 41.
        /// </summary>
        private void Tb_ControllerSettings_EditReturnTime_KeyDown(object sender, KeyEventArgs e)
        {
            UInt16 tmpval;

            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // The single & evaluates both comparisons, but the accept/reject result is the
                    // same as with &&, since both sides parse the same text.
                    if (Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) <= 255 & Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) >= 0)
                    {
                        System.Threading.Monitor.Enter(this);
                        // For example, 200 rounds to 200 and shifts to 0xC800; a fractional entry
                        // such as 7.5 rounds to 8 before the shift.
                        tmpval = (UInt16)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text)) << 8);
                        // Only the high byte of register 41 changes; bits 0 to 7 keep their
                        // current contents.
                        SetMaskValue(0xFF00, tmpval, 41);
                        lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 255)";
                        string caption = "Edit return time";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 255)";
                string caption = "Edit return time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Same check and write as the KeyDown handler, run on every focus loss, including right
        /// after a successful Enter.
        /// </summary>
        private void Tb_ControllerSettings_EditReturnTime_Leave(object sender, EventArgs e)
        {
            UInt16 tmpval;

            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) <= 255 & Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) >= 0)
                {
                    System.Threading.Monitor.Enter(this);
                    tmpval = (UInt16)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text)) << 8);
                    SetMaskValue(0xFF00, tmpval, 41);
                    lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 255)";
                    string caption = "Edit return time";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 255)";
                string caption = "Edit return time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
            }
        }
        #endregion

        #region LongTemperatureStep
        /// <summary>
        /// Saves the text shown when the box gains focus, for restoring after a rejected edit.
        /// </summary>
        private void Tb_ControllerSettings_TemperatureStep_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_TemperatureStep.Text;
        }

        /// <summary>
        /// Commits the temperature step on Enter. The step is entered in degrees with two decimals
        /// (0 to 2.55) and stored as hundredths in the low byte of register 38.
        /// </summary>
        private void Tb_ControllerSettings_TemperatureStep_KeyDown(object sender, KeyEventArgs e)
        {
            UInt16 tmpval;

            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // The upper bound of 2.55 is chosen so that after multiplying by 100 the
                    // result fits in one byte (0 to 255).
                    if (Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) <= 2.55 && Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) >= 0)
                    {
                        System.Threading.Monitor.Enter(this);
                        // In double arithmetic 2.55 * 100 is 254.99999999999997, and
                        // Convert.ToInt64 rounds it to 255; 1.25 becomes 125 (0x7D). No shift is
                        // applied because the value belongs in the low byte.
                        tmpval = (UInt16)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) * 100));
                        // Mask 0xFF touches only bits 0 to 7, leaving the time schedule step in
                        // the high byte of register 38 unchanged.
                        SetMaskValue(0xFF, tmpval, 38);
                        lastvalue = Tb_ControllerSettings_TemperatureStep.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 2,55)";
                        string caption = "Temperature step";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_ControllerSettings_TemperatureStep.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 2,55)";
                string caption = "Temperature step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_TemperatureStep.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave counterpart of the KeyDown handler; the scaling and low-byte write are identical.
        /// </summary>
        private void Tb_ControllerSettings_TemperatureStep_Leave(object sender, EventArgs e)
        {
            UInt16 tmpval;

            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) <= 2.55 && Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) >= 0)
                {
                    System.Threading.Monitor.Enter(this);
                    // Same rounding as on Enter, so a value such as 0.004 rounds down to 0 and
                    // 0.006 rounds up to 1.
                    tmpval = (UInt16)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text) * 100));
                    SetMaskValue(0xFF, tmpval, 38);
                    lastvalue = Tb_ControllerSettings_TemperatureStep.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 2,55)";
                    string caption = "Temperature step";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_ControllerSettings_TemperatureStep.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 2,55)";
                string caption = "Temperature step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_TemperatureStep.Text = lastvalue;
            }
        }
        #endregion

        #region LongSenTempCorrection
        /// <summary>
        /// Saves the text shown when the box gains focus, for restoring after a rejected edit.
        /// </summary>
        private void Tb_ControllerSettings_TempSensorCorr_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_TempSensorCorr.Text;
        }

        /// <summary>
        /// Commits the room sensor correction on Enter as a signed value in hundredths of a degree
        /// written whole to register 36 through SetValue.
        /// </summary>
        private void Tb_ControllerSettings_TempSensorCorr_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // The XOR accepts exactly the closed range -199.99 to 199.99. For 50, the
                    // first test is true and the second false, so it is accepted. For -250, both
                    // are true and it is rejected. For 250, both are false and it is rejected. The
                    // value -199.99 itself passes, because it is not less than -199.99.
                    if (Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) <= 199.99 ^ Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) < -199.99)
                    {
                        System.Threading.Monitor.Enter(this);
                        // Convert.ToInt16 rounds to the nearest integer, so 1.5 gives 150 and
                        // -0.25 gives -25. The accepted range maps to -19999..19999, which is
                        // inside Int16, so the conversion cannot overflow here. shortvalue is a
                        // form field, not a local.
                        shortvalue = Convert.ToInt16(Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) * 100);
                        // SetValue takes the signed value for the whole of register 36; no mask is
                        // involved, unlike the byte-packed fields above.
                        SetValue(shortvalue, 36);
                        lastvalue = Tb_ControllerSettings_TempSensorCorr.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Temp sensor corr.";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_ControllerSettings_TempSensorCorr.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Temp sensor corr.";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_TempSensorCorr.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave counterpart: same XOR range test, scaling and write to register 36 on every focus
        /// loss.
        /// </summary>
        private void Tb_ControllerSettings_TempSensorCorr_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) <= 199.99 ^ Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) < -199.99)
                {
                    System.Threading.Monitor.Enter(this);
                    shortvalue = Convert.ToInt16(Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) * 100);
                    SetValue(shortvalue, 36);
                    lastvalue = Tb_ControllerSettings_TempSensorCorr.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Temp sensor corr.";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_ControllerSettings_TempSensorCorr.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Temp sensor corr.";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_TempSensorCorr.Text = lastvalue;
            }
        }
        #endregion

        #region LongOutTempCorrection
        /// <summary>
        /// Saves the text shown when the box gains focus, for restoring after a rejected edit.
        /// </summary>
        private void Tb_ControllerSettings_OutTempSensorCorr_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_OutTempSensorCorr.Text;
        }

        /// <summary>
        /// Commits the outdoor sensor correction on Enter, using the same range and hundredths
        /// scaling as the room sensor correction but writing to register 37.
        /// </summary>
        private void Tb_ControllerSettings_OutTempSensorCorr_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Same XOR test as for register 36: it accepts -199.99 through 199.99
                    // inclusive and rejects anything outside.
                    if (Convert.ToDouble(Tb_ControllerSettings_OutTempSensorCorr.Text) <= 199.99 ^ Convert.ToDouble(Tb_ControllerSettings_OutTempSensorCorr.Text) < -199.99)
                    {
                        System.Threading.Monitor.Enter(this);
                        // For example, -12.34 gives -1234, written through SetValue as a signed
                        // 16-bit value.
                        shortvalue = Convert.ToInt16(Convert.ToDouble(Tb_ControllerSettings_OutTempSensorCorr.Text) * 100);
                        SetValue(shortvalue, 37);
                        lastvalue = Tb_ControllerSettings_OutTempSensorCorr.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Out temp sensor corr";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_ControllerSettings_OutTempSensorCorr.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Out temp sensor corr";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_OutTempSensorCorr.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave counterpart: repeats the check and the write to register 37 whenever focus leaves
        /// the box.
        /// </summary>
        private void Tb_ControllerSettings_OutTempSensorCorr_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_OutTempSensorCorr.Text) <= 199.99 ^ Convert.ToDouble(Tb_ControllerSettings_OutTempSensorCorr.Text) < -199.99)
                {
                    System.Threading.Monitor.Enter(this);
                    shortvalue = Convert.ToInt16(Convert.ToDouble(Tb_ControllerSettings_OutTempSensorCorr.Text) * 100);
                    SetValue(shortvalue, 37);
                    lastvalue = Tb_ControllerSettings_OutTempSensorCorr.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Out temp sensor corr";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_ControllerSettings_OutTempSensorCorr.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Out temp sensor corr";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_OutTempSensorCorr.Text = lastvalue;
            }
        }
        #endregion

        #region DiscreteSetDI
        /// <summary>
        /// Maps the window option of the digital input function to bit 12 (0x1000) of register 25.
        /// CheckedChanged fires both when this button becomes checked and when it becomes
        /// unchecked, so each transition writes once.
        /// </summary>
        private void Rb_ControllerSettings_DIFunction_Window_CheckedChanged(object sender, EventArgs e)
        {
            // When allowwrite is false, the checked state changes only on screen and register 25
            // is not touched.
            if (allowwrite)
            {
                if (Rb_ControllerSettings_DIFunction_Window.Checked)
                {
                    // Mask and value are both 0x1000, setting bit 12 and leaving the other fifteen
                    // bits of register 25 as they are.
                    SetMaskValue(0x1000, 0x1000, 25);
                }
                else
                {
                    // Same mask with value 0 clears bit 12 only.
                    SetMaskValue(0x1000, 0, 25);
                }
            }
        }
        #endregion

        #region LongSetTempCorrection
        /// <summary>
        /// Saves the text shown when the box gains focus, for restoring after a rejected edit.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetTempCorrection.Text;
        }

        /// <summary>
        /// Commits the set temperature correction on Enter. Unlike the sensor corrections, its
        /// limits come from the string fields valueminreltempcorr and valuemaxreltempcorr, and the
        /// result goes whole to register 11.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // The bounds are parsed on every check. With min not above max, the XOR
                    // accepts min <= x <= max. For example, with -5 and 5: 3 passes, -6 makes both
                    // tests true and is rejected, and 6 makes both false and is rejected. A bound
                    // string that does not parse throws and ends in the catch block.
                    if (Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) <= Convert.ToDouble(valuemaxreltempcorr) ^ Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) < Convert.ToDouble(valueminreltempcorr))
                    {
                        System.Threading.Monitor.Enter(this);
                        // Scaled to hundredths and rounded, so 2.5 becomes 250. If the bounds let
                        // through a value beyond ±327.67, Convert.ToInt16 throws
                        // OverflowException, which the catch handles like any bad entry.
                        shortvalue = Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) * 100);
                        // Register 11 receives the signed value as a whole through SetValue.
                        SetValue(shortvalue, 11);
                        lastvalue = Tb_Temperature_SetTempCorrection.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        // The message shows the bound strings exactly as stored, so the user sees
                        // the same text the check used.
                        string message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                        string caption = "Value out of range";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Temperature_SetTempCorrection.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached for unparsable input and also when a bound string cannot be parsed; both
                // produce the same range message and restore.
                string message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                string caption = "Value out of range";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetTempCorrection.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave counterpart: the same bound-driven XOR test and write to register 11 on every
        /// focus loss.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) <= Convert.ToDouble(valuemaxreltempcorr) ^ Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) < Convert.ToDouble(valueminreltempcorr))
                {
                    System.Threading.Monitor.Enter(this);
                    shortvalue = Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) * 100);
                    SetValue(shortvalue, 11);
                    lastvalue = Tb_Temperature_SetTempCorrection.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                    string caption = "Value out of range";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Temperature_SetTempCorrection.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                string caption = "Value out of range";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetTempCorrection.Text = lastvalue;
            }
        }
        #endregion

        #region LongSetDayHeatingTemperature
        /// <summary>
        /// Saves the text shown when the box gains focus, for restoring after a rejected edit.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
        }

        /// <summary>
        /// Commits the day heating set-point on Enter as a 16-bit register image of the signed
        /// hundredths value, written to register 14.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Same XOR range test as the sensor corrections: it accepts -199.99 through
                    // 199.99 inclusive.
                    if (Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) < -199.99)
                    {
                        System.Threading.Monitor.Enter(this);
                        // The set-point is stored in hundredths as a signed 16-bit value. For
                        // example, 21.5 becomes 2150 (0x0866) and -5 becomes 0xFE0C.
                        ushortvalue = unchecked((UInt16)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) * 100));
                        // Mask 0xFFFF replaces all sixteen bits of register 14. The unchecked cast
                        // above keeps the two's-complement bit pattern, so negative set-points
                        // arrive unchanged at the bit level.
                        SetMaskValue(0xFFFF, ushortvalue, 14);
                        lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        // The caption repeats the message text, so the dialog title also states
                        // the allowed range.
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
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
                Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave counterpart: same conversion and full-register write to register 14 whenever focus
        /// leaves the box.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) < -199.99)
                {
                    System.Threading.Monitor.Enter(this);
                    // Same bit-preserving conversion as on Enter; for example, -0.5 gives -50,
                    // stored as 0xFFCE.
                    ushortvalue = unchecked((UInt16)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) * 100));
                    SetMaskValue(0xFFFF, ushortvalue, 14);
                    lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
            }
        }
        #endregion

        #region LongSetNightHeatingTemperature
        /// <summary>
        /// Saves the text shown when the box gains focus, for restoring after a rejected edit.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
        }

        /// <summary>
        /// Commits the night heating set-point on Enter, with the same range and encoding as the
        /// day set-point but targeting register 15.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) < -199.99)
                    {
                        System.Threading.Monitor.Enter(this);
                        // Signed hundredths reinterpreted as UInt16: 18 becomes 1800 (0x0708), and
                        // -199.99 becomes -19999, stored as 0xB1E1.
                        ushortvalue = unchecked((UInt16)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) * 100));
                        // The full mask makes this a plain overwrite of register 15.
                        SetMaskValue(0xFFFF, ushortvalue, 15);
                        lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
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
                Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave counterpart: repeats the check and the write to register 15 on every focus loss.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) < -199.99)
                {
                    System.Threading.Monitor.Enter(this);
                    ushortvalue = unchecked((UInt16)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) * 100));
                    SetMaskValue(0xFFFF, ushortvalue, 15);
                    lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
            }
        }
        #endregion

        #region LongSetDepressionHegatingTemperature
        /// <summary>
        /// Saves the text shown when the box gains focus, for restoring after a rejected edit.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
        }

        /// <summary>
        /// Commits the depression heating set-point on Enter, with the same range and
        /// bit-preserving hundredths encoding as the day and night set-points, written to register
        /// 16.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) < -199.99)
                    {
                        System.Threading.Monitor.Enter(this);
                        // For example, 10.25 becomes 1025 (0x0401); the unchecked cast matters
                        // only for negative inputs, whose bit pattern it keeps.
                        ushortvalue = unchecked((UInt16)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) * 100));
                        // Mask 0xFFFF overwrites register 16 completely.
                        SetMaskValue(0xFFFF, ushortvalue, 16);
                        lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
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
                Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave counterpart: same conversion and write to register 16 whenever focus leaves the
        /// box.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) < -199.99)
                {
                    System.Threading.Monitor.Enter(this);
                    ushortvalue = unchecked((UInt16)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) * 100));
                    SetMaskValue(0xFFFF, ushortvalue, 16);
                    lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
            }
        }
        #endregion

        #region LongMinimumRelTempCorr
        /// <summary>
        /// Copies the box's text into valueminreltempcorr as soon as the box gains focus. The set
        /// temperature correction handlers parse that string as their lower bound and show it in
        /// their range message, so they use whatever text this box held when focus last entered it.
        /// </summary>
        private void Tb_Temperature_MinRelativeTempCorrection_Enter(object sender, EventArgs e)
        {
            valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;
        }
        #endregion
    }
}
