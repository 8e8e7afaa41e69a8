using System;
using System.Runtime;
using System.Threading;
using System.Windows.Forms;

using System.Diagnostics;				//for stopwatch
using System.IO;						//for FileStream , StreamReader
using System.Text;						//for StringBuilder
using System.Resources;					//for ResourceManager
using System.Data;						//for DataSet





namespace Caldelio
{
	public partial class FormUC210 : Form
	{
        private void Tb_ControllerSettings_TempSensorCorr_KeyDown(object sender, KeyEventArgs e)
        {
            // Any exception inside this block ends in the catch below, including one thrown by
            // SetMaskValue. In that case the user gets the range message and the text is reverted.
            try
            {
                // Only Return commits here; every other key is ignored. A change of focus is
                // handled by the Leave handler instead.
                if (e.KeyCode == Keys.Return)
                {
                    // The XOR works as a range test because x < -199.99 implies x <= 199.99. It is
                    // true only for -199.99 <= x <= 199.99. For example, 25.5 gives true ^ false
                    // (accepted), -250 gives true ^ true (rejected) and 250 gives false ^ false
                    // (rejected).
                    if ((Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) <= 199.99) ^ (Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) < -199.99))
                    {
                        // Conversion, write and lastvalue update run under the monitor of the form
                        // instance, the same object that every handler in this file locks.
                        lock (this) {
                        // Convert.ToInt64 rounds to the nearest integer instead of truncating,
                        // which absorbs binary error. For example, 0.29 * 100 is
                        // 28.999999999999996 in double and becomes 29, where a (long) cast would
                        // give 28. Midpoints round to even, so 0.125 * 100 = 12.5 becomes 12.
                        long Value_Temp = Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) * 100);
                        // The accepted range keeps the scaled value within -19999..19999, which
                        // fits in the sixteen bits that mask 0xFFFF selects.
                        SetMaskValue(0xFFFF, Value_Temp, 36);
                        // lastvalue changes only after SetMaskValue returns, so an exception
                        // during the write leaves the earlier text as the value to restore.
                        lastvalue = Tb_ControllerSettings_TempSensorCorr.Text;
                        }
                    }
                    else
                    {
                        // Reached for a number that parsed but lies outside the range, such as 200
                        // or -200.5.
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Temp sensor corr.";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        // Writing lastvalue back discards the rejected entry. The box shows
                        // whatever text was stored last, which is this box's own text only if its
                        // Enter handler ran after any other box's.
                        Tb_ControllerSettings_TempSensorCorr.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                // Parse failures and exceptions from SetMaskValue show the same text as an
                // out-of-range number, so the message alone cannot tell them apart.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Temp sensor corr.";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                // Restores the last stored text after any exception, which leaves the box holding
                // a value that parsed before.
                Tb_ControllerSettings_TempSensorCorr.Text = lastvalue;
            }
        }

        /// <summary>
        /// Repeats the Return path's validation and write whenever focus leaves the box. A value
        /// typed without pressing Return is still committed, and a value already committed with
        /// Return is written a second time on the way out.
        /// </summary>
        private void Tb_ControllerSettings_TempSensorCorr_Leave(object sender, EventArgs e)
        {
            // A rejected entry raises its message box during the focus change, before the next
            // control is used.
            try
            {
                // Same range as the Return path: -199.99 <= x <= 199.99.
                if ((Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) <= 199.99) ^ (Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) < -199.99))
                {
                    // Takes the same form-level monitor as the Return path, so the two commits of
                    // one value cannot interleave with other handlers that lock this form.
                    lock (this) {
                    // Same hundredths scaling and rounding as the Return path; for example,
                    // -12.345 becomes -1234.5, which rounds to even as -1234.
                    long Value_Temp = Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text) * 100);
                    SetMaskValue(0xFFFF, Value_Temp, 36);
                    lastvalue = Tb_ControllerSettings_TempSensorCorr.Text;
                    }
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Temp sensor corr.";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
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

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_TempSensorCorr.Text = lastvalue;
            }
        }

        /// <summary>
        /// Records the text on entry so the KeyDown and Leave handlers can put it back after a
        /// rejected entry.
        /// </summary>
        private void TbChangeOverPeriod_Enter(object sender, EventArgs e)
        {
            lastvalue = TbChangeOverPeriod.Text;
        }

        /// <summary>
        /// Accepts a count from 1 to 255 and places it in the high byte of the word passed to
        /// SetMaskValue with register argument 42. Mask 0xFF00 covers only the bits that the shift
        /// can set.
        /// </summary>
        private void TbChangeOverPeriod_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Bounds are checked on the unrounded double, and rounding happens afterwards.
                    // So 254.6 passes and is sent as 255, 255.2 fails, and 0.9 fails. The
                    // non-short-circuit & parses the text twice, and either part failing rejects
                    // the value.
                    if ((Convert.ToDouble(TbChangeOverPeriod.Text) <= 255) & (Convert.ToDouble(TbChangeOverPeriod.Text) >= 1))
                    {
                        lock (this) {
                        // Shifting left by 8 moves the count into bits 8 to 15: 10 gives 0x0A00
                        // (2560) and 255 gives 0xFF00 (65280). Since 65280 is the largest accepted
                        // result, the ushort cast keeps every bit. Rounding first means 254.5 goes
                        // out as 254, by round-half-to-even.
                        ushort Value_Time = (ushort)(Convert.ToInt64(Convert.ToDouble(TbChangeOverPeriod.Text)) << 8);
                        // The ushort is widened back to long for SetMaskValue. The value stays
                        // non-negative, so the low byte is always zero.
                        SetMaskValue(0xFF00, (long)Value_Time, 42);
                        // Only a successful write replaces the stored text; a rejected entry keeps
                        // the earlier value available for the revert.
                        lastvalue = TbChangeOverPeriod.Text;
                        }
                    }
                    else
                    {
                        // Reached for a parsed number outside 1..255, such as 0, 300 or -4.
                        string message = "Only number (1 -> 255)";
                        string caption = "Change over period";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        // Puts back the text stored by the Enter handler or by the last successful
                        // commit.
                        TbChangeOverPeriod.Text = lastvalue;
                    }

                }
            }
            catch (Exception ex)
            {
                string message = "Only number (1 -> 255)";
                string caption = "Change over period";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                TbChangeOverPeriod.Text = lastvalue;
            }
        }

        /// <summary>
        /// Runs the same 1..255 check and high-byte write as the Return path whenever focus leaves.
        /// Leaving after a Return commit sends the same word again.
        /// </summary>
        private void TbChangeOverPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same unrounded bounds check: 1 and 255 pass, while 0.99 and 255.01 fail.
                if ((Convert.ToDouble(TbChangeOverPeriod.Text) <= 255) & (Convert.ToDouble(TbChangeOverPeriod.Text) >= 1))
                {
                    lock (this) {
                    // Accepted input, for example 42, becomes 42 << 8 = 0x2A00 (10752).
                    ushort Value_Time = (ushort)(Convert.ToInt64(Convert.ToDouble(TbChangeOverPeriod.Text)) << 8);
                    SetMaskValue(0xFF00, (long)Value_Time, 42);
                    lastvalue = TbChangeOverPeriod.Text;
                    }
                }
                else
                {
                    // Out-of-range count on leave; the box reverts after the user closes the
                    // message box.
                    string message = "Only number (1 -> 255)";
                    string caption = "Change over period";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    TbChangeOverPeriod.Text = lastvalue;
                }

            }
            catch (Exception ex)
            {
                // A parse or write exception during the focus change ends here.
                string message = "Only number (1 -> 255)";
                string caption = "Change over period";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                TbChangeOverPeriod.Text = lastvalue;
            }
        }

        /// <summary>
        /// Records the correction text on entry so it can be restored if the new entry is rejected.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetTempCorrection.Text;
        }

        /// <summary>
        /// Unlike the fixed-range fields, the bounds come from the strings valueminreltempcorr and
        /// valuemaxreltempcorr, which are parsed again on every check. A change to either string
        /// therefore applies at the next commit. Accepted values go out in hundredths under mask
        /// 0xFFFF with register argument 11.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The XOR equals min <= x <= max only while min <= max. With min -5 and max 5,
                    // an entry of 3 gives true ^ false and passes, while -6 gives true ^ true and
                    // fails. With min 5 and max 2, an entry of 3 gives false ^ true and passes. A
                    // bound string that does not parse throws here and ends in the catch.
                    if ((Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) <= Convert.ToDouble(valuemaxreltempcorr)) ^ (Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) < Convert.ToDouble(valueminreltempcorr)))
                    {
                        // Same form-level monitor as the other setpoint writes.
                        lock (this) {
                        // Hundredths, as in the fixed-range fields; for example, 1.5 becomes 150.
                        long Value_Temp = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) * 100);
                        // Register argument 11 distinguishes this correction from the sensor
                        // correction, which uses 36 with the same mask.
                        SetMaskValue(0xFFFF, Value_Temp, 11);
                        lastvalue = Tb_Temperature_SetTempCorrection.Text;
                        }
                    }
                    else
                    {
                        // The message is built from the raw bound strings, so it shows them as
                        // stored, not as parsed.
                        string message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                        string caption = "Value out of range";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        // Restores the stored text after an out-of-range entry.
                        Tb_Temperature_SetTempCorrection.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when the entry or either bound string fails to parse, or when
                // SetMaskValue throws; all three show the range message.
                string message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                string caption = "Value out of range";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetTempCorrection.Text = lastvalue;
            }

        }

        /// <summary>
        /// Same bounds check and write as the Return path, run when focus leaves the box. Both
        /// bound strings are parsed again here.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same XOR test against the two bound strings, with the same requirement that min
                // must not exceed max.
                if ((Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) <= Convert.ToDouble(valuemaxreltempcorr)) ^ (Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) < Convert.ToDouble(valueminreltempcorr)))
                {
                    lock (this) {
                    // Hundredths, rounded half to even: 0.005 * 100 is a double close to 0.5 and
                    // becomes 0 or 1 depending on its binary error.
                    long Value_Temp = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) * 100);
                    SetMaskValue(0xFFFF, Value_Temp, 11);
                    lastvalue = Tb_Temperature_SetTempCorrection.Text;
                    }
                }
                else
                {
                    // Message for an out-of-range entry on leave, listing the raw bound strings.
                    string message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                    string caption = "Value out of range";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Temperature_SetTempCorrection.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                // Parse failures of the entry or the bounds on leave end here.
                string message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                string caption = "Value out of range";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetTempCorrection.Text = lastvalue;
            }
        }

        /// <summary>
        /// Records the day heating text on entry for the revert path.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
        }

        /// <summary>
        /// Commits the day heating setpoint on Return, using -199.99 &lt;= x &lt;= 199.99, hundredths
        /// and register argument 14.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            // A failure in parsing, conversion or the write falls through to the message and
            // revert in the catch.
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Same fixed XOR range test as the sensor correction, -199.99 to 199.99.
                    if ((Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) < -199.99))
                    {
                        lock (this) {
                        // For example, 21.5 gives 2150 and -0.01 gives -1, both sent under mask
                        // 0xFFFF.
                        long Value_Temp = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) * 100);
                        SetMaskValue(0xFFFF, Value_Temp, 14);
                        lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
                        }
                    }
                    else
                    {
                        // Message and caption carry the same range text in every heating and
                        // cooling handler.
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        // Puts back the stored text after an out-of-range value such as 250.
                        Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                // Empty or non-numeric text, or an exception from the write, lands here.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Runs the day heating check and write when focus leaves, with the same register argument
        /// 14.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) < -199.99))
                {
                    lock (this) {
                    // Same hundredths conversion as the Return path.
                    long Value_Temp = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) * 100);
                    SetMaskValue(0xFFFF, Value_Temp, 14);
                    lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
                    }
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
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

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Records the night heating text on entry for the revert path.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
        }

        /// <summary>
        /// Same validate, scale and write cycle as day heating, but with register argument 15.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Same fixed XOR range test, -199.99 to 199.99.
                    if ((Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) < -199.99))
                    {
                        lock (this) {
                        // For example, -3.75 gives -375 and 18 gives 1800.
                        long Value_Temp = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) * 100);
                        SetMaskValue(0xFFFF, Value_Temp, 15);
                        lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
                        }
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        // Reverts after an out-of-range number.
                        Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                // Parse or write failure on Return ends here.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Night heating commit on focus loss, with register argument 15.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same XOR range test as on Return.
                if ((Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) < -199.99))
                {
                    lock (this) {
                    long Value_Temp = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) * 100);
                    SetMaskValue(0xFFFF, Value_Temp, 15);
                    lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
                    }
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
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

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Records the depression heating text on entry for the revert path.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
        }

        /// <summary>
        /// Same cycle as the other heating setpoints, with register argument 16.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Same XOR range test.
                    if ((Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) < -199.99))
                    {
                        lock (this) {
                        // For example, 12.345 becomes 1234.5, which rounds to even as 1234.
                        long Value_Temp = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) * 100);
                        SetMaskValue(0xFFFF, Value_Temp, 16);
                        lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
                        }
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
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

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Depression heating commit on focus loss, with register argument 16.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same XOR range test.
                if ((Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) < -199.99))
                {
                    lock (this) {
                    long Value_Temp = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) * 100);
                    SetMaskValue(0xFFFF, Value_Temp, 16);
                    lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
                    }
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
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

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Records the day cooling text on entry for the revert path.
        /// </summary>
        private void Tb_Temperature_SetDayCoolingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;
        }

        /// <summary>
        /// Same cycle as the heating setpoints, with register argument 17.
        /// </summary>
        private void Tb_Temperature_SetDayCoolingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Same XOR range test, -199.99 to 199.99.
                    if ((Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) < -199.99))
                    {
                        lock (this) {
                        // For example, 26 becomes 2600.
                        long Value_Temp = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) * 100);
                        SetMaskValue(0xFFFF, Value_Temp, 17);
                        lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;
                        }
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Day cooling commit on focus loss, with register argument 17.
        /// </summary>
        private void Tb_Temperature_SetDayCoolingTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same XOR range test.
                if ((Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) < -199.99))
                {
                    lock (this) {
                    long Value_Temp = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) * 100);
                    SetMaskValue(0xFFFF, Value_Temp, 17);
                    lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;
                    }
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Records the night cooling text on entry for the revert path.
        /// </summary>
        private void Tb_Temperature_SetNightCoolingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;
        }

        /// <summary>
        /// Same cycle as the other cooling setpoints, with register argument 18.
        /// </summary>
        private void Tb_Temperature_SetNightCoolingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Same XOR range test.
                    if ((Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) < -199.99))
                    {
                        // Monitor.Enter and Monitor.Exit take the same monitor on this that the
                        // lock blocks in the other handlers take.
                        Monitor.Enter(this);
                        // For example, 28.25 becomes 2825.
                        long Value_Temp = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) * 100);
                        SetMaskValue(0xFFFF, Value_Temp, 18);
                        lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;
                        // Releases the monitor once lastvalue holds the committed text.
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        // Reverts after an out-of-range value.
                        Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Night cooling commit on focus loss, with register argument 18.
        /// </summary>
        private void Tb_Temperature_SetNightCoolingTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) < -199.99))
                {
                    // Same monitor on this as every other commit in the file.
                    Monitor.Enter(this);
                    long Value_Temp = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) * 100);
                    // Same mask and register argument as the Return path, so both paths write the
                    // same target.
                    SetMaskValue(0xFFFF, Value_Temp, 18);
                    lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Records the depression cooling text on entry for the revert path.
        /// </summary>
        private void Tb_Temperature_SetDepressionCoolingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;
        }

        /// <summary>
        /// Same cycle as the other cooling setpoints, with register argument 19.
        /// </summary>
        private void Tb_Temperature_SetDepressionCoolingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Same XOR range test.
                    if ((Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) < -199.99))
                    {
                        // Same form-level monitor as the lock blocks, taken through Monitor.Enter.
                        Monitor.Enter(this);
                        // For example, 30.1 * 100 is close to 3010 in double and rounds to 3010.
                        long Value_Temp = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) * 100);
                        SetMaskValue(0xFFFF, Value_Temp, 19);
                        lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        // Reverts after an out-of-range value.
                        Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Depression cooling commit on focus loss, with register argument 19.
        /// </summary>
        private void Tb_Temperature_SetDepressionCoolingTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) < -199.99))
                {
                    // Same monitor on this, entered explicitly.
                    Monitor.Enter(this);
                    long Value_Temp = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) * 100);
                    // Same mask and register argument as the Return path.
                    SetMaskValue(0xFFFF, Value_Temp, 19);
                    lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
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

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
            }
        }
        //---.MinRelativeTempCorrection
        private void Tb_Temperature_MinRelativeTempCorrection_Enter(object sender, EventArgs e)
        {
            // Copies the box's raw text into the lower bound on entry, without parsing it. The
            // SetTempCorrection handlers parse this string on every check, so non-numeric text
            // here makes those checks throw and show their range message.
            valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;
        }
	}
}
