/*
 * Turns the text typed into the setpoint text boxes on this form into 16-bit values and writes
 * each one through SetMaskValue with a full 0xFFFF mask and a fixed target number per box. Each
 * box follows the same cycle. Its Enter handler copies the current text into the shared field
 * lastvalue. Its KeyDown handler (Return only) and its Leave handler parse the text, check it
 * against a range and scale it by 100 before the write. Text that is out of range or unparsable
 * brings up a message box and the text is put back from lastvalue, so the Enter handler must run
 * before the others for the revert to restore this box's own text.
 */
using System;
using System.Threading;
using System.Windows.Forms;



namespace Caldelio
{
    public partial class FormUC211 : Form
    {
        /// <summary>
        /// Handles Return in the temperature sensor correction box; every other key falls through
        /// with no effect. A value accepted here also ends up in lastvalue, so a later bad entry in
        /// this box reverts to it.
        /// </summary>
        private void Tb_ControllerSettings_TempSensorCorr_KeyDown(object sender, KeyEventArgs e)
        {
            DialogResult result;
            try
            {
                // Only Return commits the value here; losing focus commits it again through the
                // Leave handler below, so pressing Return and then tabbing away writes the same
                // value twice.
                if (e.KeyCode == Keys.Return)
                {
                    // The XOR passes only when the first test is true and the second false, so the
                    // accepted range is -199.99 <= x <= 199.99. For example, 199.99 gives true ^ false
                    // and is accepted, while -200 gives true ^ true and is rejected.
                    if (Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) <= 199.99 ^ Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) < -199.99)
                    {
                        // The lock is taken on the form itself while the shared fields ushortvalue
                        // and lastvalue and the SetMaskValue call are used. Any other code that
                        // locks this form waits until Monitor.Exit below.
                        Monitor.Enter(this);
                        // Convert.ToInt16 rounds to the nearest integer instead of truncating,
                        // which absorbs binary error in the multiplication. For example, 21.37 *
                        // 100 is 2136.9999999999995, which stores 2137.
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) * 100));

                        // Goes to target 36 with every one of the 16 mask bits set. A negative
                        // entry reaches it in two's complement through the unchecked cast: -1.5
                        // becomes -150 as a short and 65386 as a ushort.
                        this.SetMaskValue(0xFFFFL, ushortvalue, 36);

                        // The accepted text becomes the revert value. A later rejected entry in
                        // this box therefore restores this text, not the text it had on focus.
                        lastvalue = Tb_ControllerSettings_TempSensorCorr.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Reached for a number outside -199.99..199.99, for example 250. The box
                        // then shows lastvalue again.
                        result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Temp sensor corr.", MessageBoxButtons.OK);
                        Tb_ControllerSettings_TempSensorCorr.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Temp sensor corr.", MessageBoxButtons.OK);
                Tb_ControllerSettings_TempSensorCorr.Text = lastvalue;

            }
        }
        /// <summary>
        /// Runs when focus leaves the sensor correction box and applies the same check, scaling and
        /// write as the KeyDown handler, with no key test. Leaving the box therefore commits
        /// whatever text is in it.
        /// </summary>
        private void Tb_ControllerSettings_TempSensorCorr_Leave(object sender, EventArgs e)
        {
            DialogResult result;
            try
            {
                // Same XOR window as the Return path: a value is accepted only when it is at most
                // 199.99 and not below -199.99.
                if (Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) <= 199.99 ^ Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    // The limits keep x * 100 within ±19999, which fits a short, so
                    // Convert.ToInt16 cannot overflow here. Halfway products round to even: 0.125
                    // gives 12.5 and stores 12, while 0.375 gives 37.5 and stores 38.
                    ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) * 100));

                    // Writes the same target 36 as the Return path, so both handlers leave the
                    // controller with the same value for the same text.
                    this.SetMaskValue(0xFFFFL, ushortvalue, 36);

                    // Stored under the lock, like the write, so lastvalue and the written value
                    // change together.
                    lastvalue = Tb_ControllerSettings_TempSensorCorr.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // A modal message box raised during Leave; the box text is reset once it is
                    // dismissed.
                    result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Temp sensor corr.", MessageBoxButtons.OK);
                    Tb_ControllerSettings_TempSensorCorr.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                // Parse failures on leaving are handled like out-of-range values: the message is
                // shown and the box text is restored from lastvalue.
                result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Temp sensor corr.", MessageBoxButtons.OK);
                Tb_ControllerSettings_TempSensorCorr.Text = lastvalue;

            }
        }

        /// <summary>
        /// Captures the text present when the set temperature correction box gains focus, so a
        /// rejected edit can be undone.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_Enter(object sender, EventArgs e)
        {
            // lastvalue is one field shared by every box on the form, so it holds the value of
            // whichever box was entered or accepted most recently.
            lastvalue = Tb_Temperature_SetTempCorrection.Text;
        }
        /// <summary>
        /// Handles Return in the set temperature correction box. Its limits are not constants: they
        /// are read from the minimum and maximum relative correction boxes each time the handler
        /// runs.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_KeyDown(object sender, KeyEventArgs e)
        {
            DialogResult result;
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The window is [min, max], taken from the two limit boxes. For example, with
                    // min -3 and max 3, 2.5 gives true ^ false and is accepted, while -4 gives
                    // true ^ true and is rejected.
                    if (Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) <= Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) ^ Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) < Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text))
                    {
                        Monitor.Enter(this);
                        // Nothing else bounds the value here. The limit boxes alone decide whether
                        // x * 100 fits the short conversion, and an OverflowException from it
                        // falls into the catch.
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) * 100));

                        // Target 11 receives the correction as hundredths, so 1.25 is written as
                        // 125.
                        this.SetMaskValue(0xFFFFL, ushortvalue, 11);

                        lastvalue = Tb_Temperature_SetTempCorrection.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // The message is built from the current text of both limit boxes, so it
                        // shows the window that was actually used.
                        result = MessageBox.Show("Only number (" + Tb_Temperature_MinRelativeTempCorrection.Text + " ->" + Tb_Temperature_MaxRelativeTempCorrection.Text + ")", "Value out of range", MessageBoxButtons.OK);
                        Tb_Temperature_SetTempCorrection.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                // Also catches failures while parsing the two limit boxes. When one of them is not
                // numeric, every entry here is rejected and the raw limit text is echoed in the
                // message.
                result = MessageBox.Show("Only number (" + Tb_Temperature_MinRelativeTempCorrection.Text + " ->" + Tb_Temperature_MaxRelativeTempCorrection.Text + ")", "Value out of range", MessageBoxButtons.OK);
                Tb_Temperature_SetTempCorrection.Text = lastvalue;

            }
        }
        /// <summary>
        /// Focus-loss counterpart of the Return handler above. It reads the same two limit boxes
        /// and writes to the same target.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_Leave(object sender, EventArgs e)
        {
            DialogResult result;
            try
            {
                // The limits are read again here, so a change to the min or max box affects the
                // next commit of this box.
                if (Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) <= Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) ^ Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) < Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text))
                {
                    Monitor.Enter(this);
                    // Example: -0.75 gives -75 as a short and 65461 once the unchecked cast turns
                    // it into a ushort.
                    ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) * 100));

                    // Same target 11 as the Return path.
                    this.SetMaskValue(0xFFFFL, ushortvalue, 11);

                    // The accepted text becomes the revert point for this box.
                    lastvalue = Tb_Temperature_SetTempCorrection.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // Out-of-window value on leaving: the message is shown and the text reverted.
                    result = MessageBox.Show("Only number (" + Tb_Temperature_MinRelativeTempCorrection.Text + " ->" + Tb_Temperature_MaxRelativeTempCorrection.Text + ")", "Value out of range", MessageBoxButtons.OK);
                    Tb_Temperature_SetTempCorrection.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                // Unparsable value or limit text on leaving; the handling matches the Return path.
                result = MessageBox.Show("Only number (" + Tb_Temperature_MinRelativeTempCorrection.Text + " ->" + Tb_Temperature_MaxRelativeTempCorrection.Text + ")", "Value out of range", MessageBoxButtons.OK);
                Tb_Temperature_SetTempCorrection.Text = lastvalue;

            }
        }
        /// <summary>
        /// Stores the day heating box text on focus so a rejected commit can restore it.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
        }
        /// <summary>
        /// Writes the day heating setpoint to register 14. It accepts -199.99 &lt;= x &lt;= 199.99 and
        /// stores x * 100. For example, 21.5 becomes 2150.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            DialogResult result;
            try
            {
                // Other keys are ignored, so typing into the box writes nothing until Return is
                // pressed or focus leaves.
                if (e.KeyCode == Keys.Return)
                {
                    // Fixed window of -199.99..199.99, the same as the sensor correction box.
                    if (Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        // Scaling the value by 100 and rounding gives an integer of hundredths
                        // that fits 16 bits for any accepted value.
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) * 100));

                        // Day heating goes to target 14 with a full 16-bit mask.
                        this.SetMaskValue(0xFFFFL, ushortvalue, 14);

                        lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // The same text is used as both message and caption; the box is then reset
                        // to lastvalue.
                        result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                        Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches parse failures, including an empty box.
                result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;

            }
        }
        /// <summary>
        /// Commits the day heating value on focus loss with the same rules and target as Return.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_Leave(object sender, EventArgs e)
        {
            DialogResult result;
            try
            {
                // Example: 200 gives false ^ false and is rejected, while -199.99 gives true ^
                // false and is accepted.
                if (Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) * 100));

                    // Target 14, the same as the Return path.
                    this.SetMaskValue(0xFFFFL, ushortvalue, 14);

                    lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                    // Restores the text captured on Enter or at the last accepted commit.
                    Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;

            }
        }
        /// <summary>
        /// Captures the night heating text on focus.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
        }
        /// <summary>
        /// Return handler for night heating. Its check and scaling match day heating; only the
        /// target differs.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            DialogResult result;
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Accepts -199.99 <= x <= 199.99.
                    if (Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) * 100));

                        // Night heating goes to target 15.
                        this.SetMaskValue(0xFFFFL, ushortvalue, 15);

                        lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                        // The rejected text is replaced by lastvalue, which the Enter handler
                        // above set for this box.
                        Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                // Handles non-numeric text the same way as out-of-range text.
                Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;

            }
        }
        /// <summary>
        /// Leave handler for night heating; leaving the box commits its text.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_Leave(object sender, EventArgs e)
        {
            DialogResult result;
            try
            {
                if (Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    // Example: 18.2 * 100 rounds to 1820.
                    ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) * 100));

                    // Same target 15.
                    this.SetMaskValue(0xFFFFL, ushortvalue, 15);

                    lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                    // Rejected on leaving: the text is reverted after the message.
                    Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;

            }
        }
        /// <summary>
        /// Captures the depression heating text on focus.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
        }
        /// <summary>
        /// Return handler for depression heating, with the same fixed ±199.99 window.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            DialogResult result;
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        // A value such as -5 becomes -500 and then 65036 through the unchecked
                        // ushort cast.
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) * 100));

                        // Depression heating goes to target 16.
                        this.SetMaskValue(0xFFFFL, ushortvalue, 16);

                        lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                        // Reverts to the text held in lastvalue.
                        Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;

            }
        }
        /// <summary>
        /// Leave handler for depression heating; it mirrors the Return path.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_Leave(object sender, EventArgs e)
        {
            DialogResult result;
            try
            {
                if (Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) * 100));

                    // Same target 16.
                    this.SetMaskValue(0xFFFFL, ushortvalue, 16);

                    lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                    // Rejected on leaving: the text is reverted.
                    Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;

            }
        }
        /// <summary>
        /// Captures the day cooling text on focus.
        /// </summary>
        private void Tb_Temperature_SetDayCoolingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;
        }
        /// <summary>
        /// Return handler for day cooling, with the same range and scaling as the heating
        /// setpoints.
        /// </summary>
        private void Tb_Temperature_SetDayCoolingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            DialogResult result;
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) * 100));

                        // Day cooling goes to target 17.
                        this.SetMaskValue(0xFFFFL, ushortvalue, 17);

                        lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                        // Reverts to the text held in lastvalue.
                        Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;

            }
        }
        /// <summary>
        /// Leave handler for day cooling.
        /// </summary>
        private void Tb_Temperature_SetDayCoolingTemp_Leave(object sender, EventArgs e)
        {
            DialogResult result;
            try
            {
                if (Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) * 100));

                    // Same target 17 as the Return path.
                    this.SetMaskValue(0xFFFFL, ushortvalue, 17);

                    // The lock is still held here, so lastvalue is updated before any other thread
                    // locking this form can read it.
                    lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;
                    Monitor.Exit(this);

                }
                else
                {
                    result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                    // Rejected on leaving: the text is reverted.
                    Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;

            }
        }
        /// <summary>
        /// Captures the night cooling text on focus.
        /// </summary>
        private void Tb_Temperature_SetNightCoolingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;
        }
        /// <summary>
        /// Return handler for night cooling.
        /// </summary>
        private void Tb_Temperature_SetNightCoolingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            DialogResult result;
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) * 100));

                        // Night cooling goes to target 18.
                        this.SetMaskValue(0xFFFFL, ushortvalue, 18);

                        lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                        // Reverts to the text held in lastvalue.
                        Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;

            }
        }
        /// <summary>
        /// Leave handler for night cooling.
        /// </summary>
        private void Tb_Temperature_SetNightCoolingTemp_Leave(object sender, EventArgs e)
        {
            DialogResult result;
            try
            {
                if (Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) * 100));

                    // Same target 18.
                    this.SetMaskValue(0xFFFFL, ushortvalue, 18);

                    lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                    // Rejected on leaving: the text is reverted.
                    Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;

            }
        }
        /// <summary>
        /// Captures the depression cooling text on focus.
        /// </summary>
        private void Tb_Temperature_SetDepressionCoolingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;
        }
        /// <summary>
        /// Return handler for depression cooling.
        /// </summary>
        private void Tb_Temperature_SetDepressionCoolingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            DialogResult result;
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) * 100));

                        // Depression cooling goes to target 19.
                        this.SetMaskValue(0xFFFFL, ushortvalue, 19);

                        lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                        // Reverts to the text held in lastvalue.
                        Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;

            }
        }
        /// <summary>
        /// Leave handler for depression cooling.
        /// </summary>
        private void Tb_Temperature_SetDepressionCoolingTemp_Leave(object sender, EventArgs e)
        {
            DialogResult result;
            try
            {
                if (Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) * 100));

                    // Same target 19.
                    this.SetMaskValue(0xFFFFL, ushortvalue, 19);

                    lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                    // Rejected on leaving: the text is reverted.
                    Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                result = MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;

            }
        }

        /// <summary>
        /// Captures the minimum relative correction text on focus.
        /// </summary>
        private void Tb_Temperature_MinRelativeTempCorrection_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_MinRelativeTempCorrection.Text;
        }
        /// <summary>
        /// Return handler for the lower correction limit. Besides writing its own value, this box
        /// sets the lower bound that the set temperature correction handlers read.
        /// </summary>
        private void Tb_Temperature_MinRelativeTempCorrection_KeyDown(object sender, KeyEventArgs e)
        {
            DialogResult result;
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // With the upper bound at 0, the XOR accepts -199.99 <= x <= 0. For example, -1.5
                    // gives true ^ false and is accepted, while 0.5 gives false ^ false and is
                    // rejected.
                    if (Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) <= 0 ^ Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        // Multiplying by -100 turns the non-positive input into a non-negative
                        // magnitude, so no unchecked cast is needed. For example, -1.5 stores 150,
                        // -199.99 stores 19999, and -0.001 gives 0.1, which rounds to 0.
                        ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) * -100);

                        // The lower limit goes to target 32 as a positive count of hundredths.
                        this.SetMaskValue(0xFFFFL, ushortvalue, 32);

                        lastvalue = Tb_Temperature_MinRelativeTempCorrection.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Any positive value or anything below -199.99 lands here.
                        result = MessageBox.Show("Only number (-199,99 -> 0)", "Only number (-199,99 -> 0)", MessageBoxButtons.OK);
                        Tb_Temperature_MinRelativeTempCorrection.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                // Parse failures give the same message and revert.
                result = MessageBox.Show("Only number (-199,99 -> 0)", "Only number (-199,99 -> 0)", MessageBoxButtons.OK);
                Tb_Temperature_MinRelativeTempCorrection.Text = lastvalue;

            }
        }
        /// <summary>
        /// Leave handler for the lower correction limit; it commits on focus loss with the same
        /// window and negation.
        /// </summary>
        private void Tb_Temperature_MinRelativeTempCorrection_Leave(object sender, EventArgs e)
        {
            DialogResult result;
            try
            {
                if (Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) <= 0 ^ Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    // Same scaling as the Return path: -2.25 stores 225.
                    ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) * -100);

                    // Same target 32.
                    this.SetMaskValue(0xFFFFL, ushortvalue, 32);

                    lastvalue = Tb_Temperature_MinRelativeTempCorrection.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    result = MessageBox.Show("Only number (-199,99 -> 0)", "Only number (-199,99 -> 0)", MessageBoxButtons.OK);
                    // Rejected on leaving: the text is reverted.
                    Tb_Temperature_MinRelativeTempCorrection.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                // Unparsable text on leaving: the same message and revert.
                result = MessageBox.Show("Only number (-199,99 -> 0)", "Only number (-199,99 -> 0)", MessageBoxButtons.OK);
                Tb_Temperature_MinRelativeTempCorrection.Text = lastvalue;

            }
        }
        /// <summary>
        /// Captures the maximum relative correction text on focus, overwriting the shared lastvalue
        /// like every other Enter handler.
        /// </summary>
        private void Tb_Temperature_MaxRelativeTempCorrection_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_MaxRelativeTempCorrection.Text;
        }

    }
}
