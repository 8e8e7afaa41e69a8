/*
 * Turns text typed into controller-setting and heating-setpoint text boxes into scaled integers
 * and hands each one to SetMaskValue with a bit mask and a fixed number. Every box follows one
 * cycle. Its Enter handler copies the current text into the shared lastvalue field. Pressing the
 * Enter key, or leaving the box, then parses and range-checks the text. A passing value is scaled,
 * shifted into a byte where needed, and sent while the form's monitor is held. A rejected or
 * unparsable entry shows a message box and puts lastvalue back into the box. lastvalue is a single
 * field for all these boxes, written on focus entry and after each accepted value, so it is the
 * right fallback only for the box that wrote it last.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

namespace Caldelio
{
    public partial class FormFC015 : Form
    {
        /// <summary>
        /// Does nothing for keys other than Enter. Accepts tenths from 0 to 6553.5. Commas become
        /// dots and the text is parsed with the invariant culture, so "12,3" and "12.3" both read
        /// as 12.3. The value times ten (123 here, and 65535 at the top of the range) goes to
        /// SetMaskValue with the full 16-bit mask 0xffff and 26.
        /// </summary>
        private void Tb_ControllerSettings_PBand_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    // The text is parsed once for each bound, and the non-short-circuit &
                    // evaluates both. Text with a thousands separator, such as "1.234,5", becomes
                    // "1.234.5" after the replace, throws a FormatException and lands in the
                    // catch.
                    if (Convert.ToDouble(Tb_ControllerSettings_PBand.Text.Replace(",", "."), CultureInfo.InvariantCulture) <= 6553.5 & Convert.ToDouble(Tb_ControllerSettings_PBand.Text.Replace(",", "."), CultureInfo.InvariantCulture) >= 0)
                    {
                        // Holds the form's monitor across the send and the lastvalue update, so
                        // the two steps are serialized with any other code that locks on this
                        // form.
                        Monitor.Enter(this);
                        // Convert.ToInt64 rounds to the nearest whole number, with midpoints going
                        // to the even neighbour, instead of truncating. Digits past the tenths are
                        // therefore rounded away: "12.36" gives 123.6 and is sent as 124.
                        long PBandValue = Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_PBand.Text.Replace(",", "."), CultureInfo.InvariantCulture) * 10);
                        SetMaskValue(0xffff, PBandValue, 26);
                        // Only an accepted value becomes the new fallback for this box.
                        lastvalue = Tb_ControllerSettings_PBand.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Out-of-range numbers, negative ones included, are rejected here. Nothing
                        // is sent, and the box returns to the text held in lastvalue.
                        String message = "Only number (0 -> 6553,5)";
                        String caption = "P band";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_ControllerSettings_PBand.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                // Any exception on the Enter-key path ends here with the same message-and-revert
                // response. This covers empty or non-numeric text from parsing as well as anything
                // thrown by SetMaskValue.
                String message = "Only number (0 -> 65535)";
                String caption = "P band";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_PBand.Text = lastvalue;

            }
        }
        /// <summary>
        /// Runs the same check, scaling and send as the Enter-key path whenever focus leaves the
        /// box. A value already committed with Enter is sent once more on leaving, and a typed
        /// value never confirmed with Enter is still applied.
        /// </summary>
        private void Tb_ControllerSettings_PBand_Leave(object sender, EventArgs e)
        {
            try
            {

                // Same invariant-culture parse as the Enter-key path, so leaving and pressing
                // Enter accept exactly the same texts.
                if (Convert.ToDouble(Tb_ControllerSettings_PBand.Text.Replace(",", "."), CultureInfo.InvariantCulture) <= 6553.5 & Convert.ToDouble(Tb_ControllerSettings_PBand.Text.Replace(",", "."), CultureInfo.InvariantCulture) >= 0)
                {
                    Monitor.Enter(this);
                    long PBandValue = Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_PBand.Text.Replace(",", "."), CultureInfo.InvariantCulture) * 10);
                    SetMaskValue(0xffff, PBandValue, 26);
                    lastvalue = Tb_ControllerSettings_PBand.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String message = "Only number (0 -> 6553,5)";
                    String caption = "P band";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    // After a revert, the restored text is not sent; only text that passes the
                    // test reaches SetMaskValue.
                    Tb_ControllerSettings_PBand.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                String message = "Only number (0 -> 65535)";
                String caption = "P band";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_PBand.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the box's text on focus so that a rejected edit in this box can be undone.
        /// </summary>
        private void Tb_ControllerSettings_Iconst_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_Iconst.Text;
        }

        /// <summary>
        /// Accepts whole counts from 0 to 65535 and sends them unscaled with mask 0xffff and 27.
        /// Unlike the P band box, the text is parsed with the current culture and commas are not
        /// rewritten. Which decimal separator is accepted therefore depends on the thread's
        /// culture.
        /// </summary>
        private void Tb_ControllerSettings_Iconst_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    if (Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535 & Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) >= 0)
                    {
                        Monitor.Enter(this);
                        // Fractions are rounded with ties to even, so 12.5 becomes 12 and 13.5
                        // becomes 14. The value 65535.4 passes the range test and rounds to 65535,
                        // which still fits the 16-bit mask.
                        long Iconst = Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_Iconst.Text));
                        SetMaskValue(0xffff, Iconst, 27);
                        lastvalue = Tb_ControllerSettings_Iconst.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        String message = "Only number (0 -> 65535)";
                        String caption = "I const";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_ControllerSettings_Iconst.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                String message = "Only number (0 -> 65535)";
                String caption = "I const";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_Iconst.Text = lastvalue;
            }
        }

        /// <summary>
        /// Repeats the Enter-key validation and send on focus loss, reverting to lastvalue on
        /// failure.
        /// </summary>
        private void Tb_ControllerSettings_Iconst_Leave(object sender, EventArgs e)
        {
            try
            {

                if (Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535 & Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) >= 0)
                {
                    Monitor.Enter(this);
                    long Iconst = Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_Iconst.Text));
                    SetMaskValue(0xffff, Iconst, 27);
                    lastvalue = Tb_ControllerSettings_Iconst.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String message = "Only number (0 -> 65535)";
                    String caption = "I const";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_ControllerSettings_Iconst.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                String message = "Only number (0 -> 65535)";
                String caption = "I const";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_Iconst.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the text on focus as the fallback for this box.
        /// </summary>
        private void Tb_ControllerSettings_TimeSchedStep_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
        }
        /// <summary>
        /// Accepts 0 to 255 and places the rounded value in the high byte, sent with mask 0xff00
        /// and 38; for example, 5 becomes 5 &lt;&lt; 8 = 0x0500 (1280). The temperature step box
        /// sends 38 with the complementary mask 0x00ff, so the two boxes share that number, one
        /// byte each.
        /// </summary>
        private void Tb_ControllerSettings_TimeSchedStep_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    if (Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) <= 255 & Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) >= 0)
                    {
                        Monitor.Enter(this);
                        // The range test keeps the shifted value inside a ushort: 255 << 8 =
                        // 65280. A fraction such as 254.6 is rounded to 255 before the shift.
                        ushort TimeSchedStep = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text)) << 8);
                        SetMaskValue(0xff00, (ushort)TimeSchedStep, 38);
                        lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        String message = "Only number (0 -> 255)";
                        String caption = "Time sched. step";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                String message = "Only number (0 -> 255)";
                String caption = "Time sched. step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
            }
        }
        /// <summary>
        /// On focus loss, runs the same high-byte encoding as the Enter-key path.
        /// </summary>
        private void Tb_ControllerSettings_TimeSchedStep_Leave(object sender, EventArgs e)
        {
            try
            {

                if (Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) <= 255 & Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) >= 0)
                {
                    Monitor.Enter(this);
                    // Rounds first and shifts second, so the low byte of the value passed on is
                    // always zero.
                    ushort TimeSchedStep = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text)) << 8);
                    SetMaskValue(0xff00, (ushort)TimeSchedStep, 38);
                    lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String message = "Only number (0 -> 255)";
                    String caption = "Time sched. step";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                String message = "Only number (0 -> 255)";
                String caption = "Time sched. step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the text on focus as the fallback for this box.
        /// </summary>
        private void Tb_ControllerSettings_EditReturnTime_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
        }

        /// <summary>
        /// Uses the same byte handling as the time schedule step, but sends with 41. The value from
        /// 0 to 255 is rounded and shifted into the high byte under mask 0xff00, so 10 goes out as
        /// 0x0A00 (2560).
        /// </summary>
        private void Tb_ControllerSettings_EditReturnTime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    if (Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) <= 255 & Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) >= 0)
                    {
                        Monitor.Enter(this);
                        ushort EditReturnTime = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text)) << 8);
                        SetMaskValue(0xff00, (ushort)EditReturnTime, 41);
                        lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        String message = "Only number (0 -> 255)";
                        String caption = "Edit return time";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                String message = "Only number (0 -> 255)";
                String caption = "Edit return time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// On focus loss, repeats the high-byte encoding for 41; out-of-range or unparsable text is
        /// reverted and nothing is sent.
        /// </summary>
        private void Tb_ControllerSettings_EditReturnTime_Leave(object sender, EventArgs e)
        {
            try
            {

                if (Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) <= 255 & Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) >= 0)
                {
                    Monitor.Enter(this);
                    ushort EditReturnTime = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text)) << 8);
                    SetMaskValue(0xff00, (ushort)EditReturnTime, 41);
                    lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String message = "Only number (0 -> 255)";
                    String caption = "Edit return time";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                String message = "Only number (0 -> 255)";
                String caption = "Edit return time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the text on focus as the fallback for this box.
        /// </summary>
        private void Tb_ControllerSettings_TemperatureStep_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_TemperatureStep.Text;
        }

        /// <summary>
        /// Accepts 0 to 2.55 in hundredths, reading commas as dots under the invariant culture. The
        /// hundredths count is sent in the low byte (mask 0x00ff) of 38, beside the time schedule
        /// step's high byte. For example, "0,25" becomes 0.25, then 25 (0x19).
        /// </summary>
        private void Tb_ControllerSettings_TemperatureStep_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    if (Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text.Replace(",", "."), CultureInfo.InvariantCulture) <= 2.55 & Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text.Replace(",", "."), CultureInfo.InvariantCulture) >= 0)
                    {
                        Monitor.Enter(this);
                        // Rounding matters here. In double arithmetic 2.55 * 100 falls just below
                        // 255, and Convert.ToInt64 rounds it up to 255, where a truncating cast
                        // would give 254. Digits past the hundredths are rounded away, so 1.234 is
                        // sent as 123.
                        ushort TemperatureStep = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text.Replace(",", "."), CultureInfo.InvariantCulture) * 100));
                        SetMaskValue(0x00ff, TemperatureStep, 38);
                        lastvalue = Tb_ControllerSettings_TemperatureStep.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        String message = "Only number (0 -> 2,55)";
                        String caption = "Only number (0 -> 2,55)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_ControllerSettings_TemperatureStep.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                String message = "Only number (0 -> 2,55)";
                String caption = "Only number (0 -> 2,55)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_TemperatureStep.Text = lastvalue;
            }
        }

        /// <summary>
        /// On focus loss, applies the same low-byte encoding to 38 as the Enter-key path.
        /// </summary>
        private void Tb_ControllerSettings_TemperatureStep_Leave(object sender, EventArgs e)
        {
            try
            {

                if (Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text.Replace(",", "."), CultureInfo.InvariantCulture) <= 2.55 & Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text.Replace(",", "."), CultureInfo.InvariantCulture) >= 0)
                {
                    Monitor.Enter(this);
                    ushort TemperatureStep = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TemperatureStep.Text.Replace(",", "."), CultureInfo.InvariantCulture) * 100));
                    SetMaskValue(0x00ff, TemperatureStep, 38);
                    lastvalue = Tb_ControllerSettings_TemperatureStep.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String message = "Only number (0 -> 2,55)";
                    String caption = "Only number (0 -> 2,55)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_ControllerSettings_TemperatureStep.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                String message = "Only number (0 -> 2,55)";
                String caption = "Only number (0 -> 2,55)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_TemperatureStep.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the text on focus as the fallback for this box.
        /// </summary>
        private void Tb_ControllerSettings_TempSensorCorr_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_TempSensorCorr.Text;
        }
        /// <summary>
        /// Accepts a signed correction from -199.99 to +199.99 in hundredths, with commas read as
        /// dots. It is sent times 100 with mask 0xffff and 36, so -1.5 becomes -150.
        /// </summary>
        private void Tb_ControllerSettings_TempSensorCorr_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    // The exclusive-or builds an inclusive range test from two one-sided tests.
                    // Below -199.99 both comparisons are true and cancel (-250 gives true ^ true =
                    // false), and above 199.99 both are false. Only inside the range does exactly
                    // one hold. "NaN" parses under the invariant culture but makes both
                    // comparisons false, so it is rejected.
                    if (Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text.Replace(",", "."), CultureInfo.InvariantCulture) <= 199.99 ^ Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text.Replace(",", "."), CultureInfo.InvariantCulture) < -199.99)
                    {
                        Monitor.Enter(this);
                        // The result spans -19999 to 19999 and is passed as a signed long; no
                        // shift or sign handling is done at this point.
                        long TempSensorCorr = (Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text.Replace(",", "."), CultureInfo.InvariantCulture) * 100));
                        SetMaskValue(0xffff, TempSensorCorr, 36);
                        lastvalue = Tb_ControllerSettings_TempSensorCorr.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        String message = "Only number (-199,99 -> +199,99)";
                        String caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_ControllerSettings_TempSensorCorr.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                String message = "Only number (-199,99 -> +199,99)";
                String caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_TempSensorCorr.Text = lastvalue;
            }
        }

        /// <summary>
        /// On focus loss, runs the same signed range test and hundredths scaling for 36.
        /// </summary>
        private void Tb_ControllerSettings_TempSensorCorr_Leave(object sender, EventArgs e)
        {
            try
            {

                if (Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text.Replace(",", "."), CultureInfo.InvariantCulture) <= 199.99 ^ Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text.Replace(",", "."), CultureInfo.InvariantCulture) < -199.99)
                {
                    Monitor.Enter(this);
                    long TempSensorCorr = (Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TempSensorCorr.Text.Replace(",", "."), CultureInfo.InvariantCulture) * 100));
                    SetMaskValue(0xffff, TempSensorCorr, 36);
                    lastvalue = Tb_ControllerSettings_TempSensorCorr.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String message = "Only number (-199,99 -> +199,99)";
                    String caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_ControllerSettings_TempSensorCorr.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                String message = "Only number (-199,99 -> +199,99)";
                String caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_TempSensorCorr.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the text on focus as the fallback for this box.
        /// </summary>
        private void Tb_ControllerSettings_NumberOfSlave_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_NumberOfSlave.Text;
        }

        /// <summary>
        /// Accepts 0 to 255 and sends it in the high byte under mask 0xff00 with 28, so 3 goes out
        /// as 0x0300 (768).
        /// </summary>
        private void Tb_ControllerSettings_NumberOfSlave_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    if (Convert.ToDouble(Tb_ControllerSettings_NumberOfSlave.Text) <= 255 & Convert.ToDouble(Tb_ControllerSettings_NumberOfSlave.Text) >= 0)
                    {
                        // The range test parses the text as a double, but the value itself comes
                        // from Convert.ToInt64 on the raw text, which accepts only integer text.
                        // "3.5" passes the test, then throws a FormatException here and is
                        // reverted by the catch. The shift runs before the monitor is taken; only
                        // the send and the lastvalue update are done under it.
                        ushort NumberOfSlave = (ushort)(Convert.ToInt64(Tb_ControllerSettings_NumberOfSlave.Text) << 8);
                        Monitor.Enter(this);
                        SetMaskValue(0xff00, (ushort)NumberOfSlave, 28);
                        lastvalue = Tb_ControllerSettings_NumberOfSlave.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        String message = "Only number (0 -> 255)";
                        String caption = "Number of slave";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_ControllerSettings_NumberOfSlave.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                String message = "Only number (0 -> 255)";
                String caption = "Number of slave";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_NumberOfSlave.Text = lastvalue;
            }
        }

        /// <summary>
        /// On focus loss, applies the same rules, so fractional text is reverted here too.
        /// </summary>
        private void Tb_ControllerSettings_NumberOfSlave_Leave(object sender, EventArgs e)
        {
            try
            {

                if (Convert.ToDouble(Tb_ControllerSettings_NumberOfSlave.Text) <= 255 & Convert.ToDouble(Tb_ControllerSettings_NumberOfSlave.Text) >= 0)
                {
                    ushort NumberOfSlave = (ushort)(Convert.ToInt64(Tb_ControllerSettings_NumberOfSlave.Text) << 8);
                    Monitor.Enter(this);
                    SetMaskValue(0xff00, (ushort)NumberOfSlave, 28);
                    lastvalue = Tb_ControllerSettings_NumberOfSlave.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String message = "Only number (0 -> 255)";
                    String caption = "Number of slave";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_ControllerSettings_NumberOfSlave.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                String message = "Only number (0 -> 255)";
                String caption = "Number of slave";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_NumberOfSlave.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the text on focus as the fallback for this box.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetTempCorrection.Text;
        }

        /// <summary>
        /// Accepts a correction between valueminreltempcorr and valuemaxreltempcorr, parsed with
        /// the current culture, and sends it in hundredths with mask 0xffff and 11. For example,
        /// 0.5 becomes 50 and -2 becomes -200. Both error paths build their text from the same two
        /// fields, so the message shows the range being tested.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    // The exclusive-or of the two one-sided tests gives min <= x <= max only while
                    // the minimum does not exceed the maximum. If the bounds were swapped, only
                    // values strictly between them would pass. The bounds are converted on every
                    // test, so a bound that cannot be converted also sends control to the catch.
                    if (Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) <= Convert.ToDouble(valuemaxreltempcorr) ^ Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) < Convert.ToDouble(valueminreltempcorr))
                    {
                        Monitor.Enter(this);
                        long SetTempCorrection = (Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) * 100));
                        SetMaskValue(0xffff, SetTempCorrection, 11);
                        lastvalue = Tb_Temperature_SetTempCorrection.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        String message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                        String caption = "Value out of range";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Temperature_SetTempCorrection.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {

                String message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                String caption = "Value out of range";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetTempCorrection.Text = lastvalue;
            }
        }

        /// <summary>
        /// On focus loss, repeats the bound-driven test and the hundredths send for 11.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_Leave(object sender, EventArgs e)
        {
            try
            {

                if (Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) <= Convert.ToDouble(valuemaxreltempcorr) ^ Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) < Convert.ToDouble(valueminreltempcorr))
                {
                    Monitor.Enter(this);
                    long SetTempCorrection = (Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) * 100));
                    SetMaskValue(0xffff, SetTempCorrection, 11);
                    lastvalue = Tb_Temperature_SetTempCorrection.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                    String caption = "Value out of range";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Temperature_SetTempCorrection.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {

                String message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                String caption = "Value out of range";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetTempCorrection.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the text on focus as the fallback for this box.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
        }

        /// <summary>
        /// Uses the same exclusive-or range test of -199.99 to +199.99 as the sensor correction,
        /// but parses with the current culture and does not rewrite commas. The value goes out in
        /// hundredths with mask 0xffff and 14, so 21.5 becomes 2150.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    if (Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        // The scaled count is not clamped; the range test alone keeps it within
                        // -19999 to 19999, and rounding drops digits past the hundredths, so
                        // 21.504 becomes 2150.
                        long SetDayHeatingTemp = (Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) * 100));
                        SetMaskValue(0xffff, SetDayHeatingTemp, 14);
                        lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        String message = "Only number (-199,99 -> +199,99)";
                        String caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                String message = "Only number (-199,99 -> +199,99)";
                String caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// On focus loss, applies the same test and send for 14, reverting to lastvalue when the
        /// text fails to parse or is out of range.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_Leave(object sender, EventArgs e)
        {
            try
            {

                if (Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    long SetDayHeatingTemp = (Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) * 100));
                    SetMaskValue(0xffff, SetDayHeatingTemp, 14);
                    lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String message = "Only number (-199,99 -> +199,99)";
                    String caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                String message = "Only number (-199,99 -> +199,99)";
                String caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
            }
        }
    }
}
