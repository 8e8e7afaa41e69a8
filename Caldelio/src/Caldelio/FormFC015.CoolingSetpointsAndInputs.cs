/*
 * Checks the temperature setpoint and correction values typed into text boxes. Each accepted value
 * is scaled to hundredths and sent through SetMaskValue to a fixed register. Two digital-input
 * combo box choices are sent as bit values to register 25. Every box follows the same cycle: its
 * Enter handler caches the text, then both the Enter-key KeyDown and the Leave handler parse,
 * range-check and write, and a refused or unreadable entry shows a message box and restores the
 * cached text. Most setpoint boxes share the fallback field lastvalue, while the two relative
 * correction boxes each keep their own.
 */
using System;
using System.Windows.Forms;
using Display_V2;

namespace Caldelio {
    public partial class FormFC015 : System.Windows.Forms.Form {

        /// <summary>
        /// Each setpoint box caches its text on focus so that a rejected entry can be put back. All
        /// setpoint boxes share lastvalue, so only the box that last got focus can be restored.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_Enter(object sender, System.EventArgs e)
        {
            // The cache is taken on focus, so a refusal before any accepted write restores what
            // the box showed on focus. For example, focus shows 18 and the user types 250 and
            // presses Enter: the box goes back to 18.
            lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
        }

        /// <summary>
        /// Enter validates and writes immediately. Leave repeats the same check and write, so
        /// confirming with Enter and then tabbing away sends the value twice.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Keys other than Enter skip all parsing, so partial text like "-" or "1," raises
                // no message while the user is still typing.
                if ( e.KeyCode == Keys.Enter)
                {
                    // XOR keeps only values where exactly one test is true. That means -199.99 <=
                    // value <= 199.99, so -200 itself is refused and 199.99 is accepted.
                    if (Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) < -199.99)
                    {
                        // The write and the cache update happen while holding the form's monitor.
                        System.Threading.Monitor.Enter(this);

                        // The register holds hundredths. For example, 18.5 becomes 1850 and -12.25
                        // becomes -1225. Convert.ToInt64 rounds to the nearest integer, with ties
                        // going to the even one.
                        Int64 v = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) * 100);
                        // Register 15 holds the night heating setpoint. The other setpoints below
                        // use registers 16 to 19 and 34 to 35.
                        SetMaskValue(65535, v, 15);
                        // The accepted text becomes the new fallback for later rejections in this
                        // box.
                        lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;

                        // The monitor is taken and released only on the accepted path. The refusal
                        // and catch branches show their message box without entering it.
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        // The dialog is modal and offers only OK, so the revert on the next line
                        // runs only after the user dismisses it.
                        result = MessageBox.Show(message, caption, buttons);
                        // Out-of-range input is not written. The box reverts to the text cached on
                        // focus or on the last accepted write.
                        Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Reached when parsing throws, for example on "abc" or an empty box. The
                // unreadable text is never scaled or passed to SetMaskValue.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                // After this revert the box holds lastvalue, which may belong to this box's
                // focus-time text or its last accepted write.
                Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leaving the box applies the same range check and register write as pressing Enter. This
        /// way a value typed without Enter is still committed.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_Leave(object sender, System.EventArgs e)
        {
            // This handler has no key filter, so every focus loss parses the box. A box left
            // without editing is still rewritten to register 15 with its current valid text.
            try
            {
                // The accepted range is -199.99 <= value <= 199.99, the same as on Enter.
                if (Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) < -199.99)
                {
                    // The monitor is entered only after the range check passes, so a refused value
                    // never takes it.
                    System.Threading.Monitor.Enter(this);

                    // The bounds scale to 19999 and -19999, the widest values this box can pass
                    // for register 15.
                    Int64 v = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) * 100);
                    // Every setpoint and correction write here passes 65535 as the first argument.
                    // Only the digital-input handlers pass 256 or 512 there.
                    SetMaskValue(65535, v, 15);
                    lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;

                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    // A text such as "NaN" parses without throwing, but it fails both comparisons,
                    // so the XOR is false and it lands in this branch rather than the catch.
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    // If the restored fallback is itself a valid number, it is accepted by the
                    // next Leave check and written. If it is not, the same message appears again
                    // on the next focus loss.
                    Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                // The Leave catch matches the KeyDown catch: unreadable text is reported with the
                // shared range message and replaced by lastvalue.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Depression heating uses the same range and scaling as the other setpoints but writes
        /// register 16.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_Enter(object sender, System.EventArgs e)
        {
            // Writing lastvalue here replaces the fallback cached by whichever shared-cache box
            // last had focus.
            lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
        }

        /// <summary>
        /// Same flow as the night heating KeyDown, with only the source box and register 16
        /// changed.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Only Enter triggers the check. Tab or arrow keys fall through and leave the
                // commit to the Leave handler below.
                if (e.KeyCode == Keys.Enter)
                {
                    // The accepted range is -199.99 <= value <= 199.99.
                    if (Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) < -199.99)
                    {
                        // Held across both the register 16 write and the fallback update that
                        // follows it.
                        System.Threading.Monitor.Enter(this);

                        Int64 v = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) * 100);
                        // Value is in hundredths, for example 5.5 becomes 550, written to register
                        // 16.
                        SetMaskValue(65535, v, 16);
                        // From here on, a refusal in this box restores this accepted text instead
                        // of the text seen on focus.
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
                        // For example, focus shows 5 and the user types 250 and presses Enter. 250
                        // fails the first test and the second, so the XOR is false, nothing is
                        // written and 5 returns.
                        Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Exponent forms such as "1e3" parse to 1000 and reach the range branch instead.
                // Only text that cannot be read at all lands here.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Runs on every focus loss, so a valid untouched box rewrites register 16 with the value
        /// it already shows.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // The accepted range is -199.99 <= value <= 199.99, the same as on Enter.
                if (Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) < -199.99)
                {
                    System.Threading.Monitor.Enter(this);

                    // The lowest accepted entry, -199.99, times 100 gives -19999 after rounding to
                    // the nearest integer.
                    Int64 v = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) * 100);
                    SetMaskValue(65535, v, 16);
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
                    // The fallback used here is the shared lastvalue, so it is this box's own text
                    // only if no other shared-cache box got focus in between.
                    Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
                }
            }
            catch (Exception)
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
        /// Day cooling writes register 17. It uses the same range, scaling and shared lastvalue.
        /// </summary>
        private void Tb_Temperature_SetDayCoolingTemp_Enter(object sender, System.EventArgs e)
        {
            // The cache is taken on focus, so a refused entry restores the day cooling text that
            // was shown when the box was entered.
            lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;
        }

        /// <summary>
        /// Enter path for register 17. A value confirmed with Enter and then tabbed away is sent
        /// once here and once more by Leave.
        /// </summary>
        private void Tb_Temperature_SetDayCoolingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // The accepted range is -199.99 <= value <= 199.99.
                    if (Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) < -199.99)
                    {
                        // The form's monitor covers the register 17 write and the lastvalue update
                        // as one step.
                        System.Threading.Monitor.Enter(this);

                        Int64 v = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) * 100);
                        // Value is in hundredths, for example 24 becomes 2400, written to register
                        // 17.
                        SetMaskValue(65535, v, 17);
                        // lastvalue keeps this accepted text until another box that shares it gets
                        // focus.
                        lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;

                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        // For example, -200 makes both tests true, so the XOR is false and the
                        // cached text comes back.
                        Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // The catch also receives any exception thrown after parsing. It always ends by
                // showing lastvalue.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Same bounds on focus loss: -199.99 passes, while -199.995 is below -199.99, makes both
        /// tests true, and is refused.
        /// </summary>
        private void Tb_Temperature_SetDayCoolingTemp_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) < -199.99)
                {
                    System.Threading.Monitor.Enter(this);

                    // For example, 22.4 times 100 is near 2240 and rounds to 2240 before the
                    // register 17 write.
                    Int64 v = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) * 100);
                    SetMaskValue(65535, v, 17);
                    lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;

                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    // The refused text is discarded and not sent, and the box shows the shared
                    // fallback.
                    Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Night cooling writes register 18.
        /// </summary>
        private void Tb_Temperature_SetNightCoolingTemp_Enter(object sender, System.EventArgs e)
        {
            // Entering night cooling replaces the shared fallback, so refusals here restore night
            // cooling text.
            lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;
        }

        /// <summary>
        /// Enter path for register 18, with the same XOR range test as the other setpoints.
        /// </summary>
        private void Tb_Temperature_SetNightCoolingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // The accepted range is -199.99 <= value <= 199.99.
                    if (Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) < -199.99)
                    {
                        // Held only for the scaled write and the fallback update. The message box
                        // branches run outside it.
                        System.Threading.Monitor.Enter(this);

                        Int64 v = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) * 100);
                        // Value is in hundredths, for example 26.75 becomes 2675, written to
                        // register 18.
                        SetMaskValue(65535, v, 18);
                        lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;

                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        // For example, 300 is above 199.99, so the first test is false, the second
                        // is false too, and the text reverts.
                        Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // The catch shows the same wording as an out-of-range refusal, then restores the
                // shared fallback.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Runs on focus loss with no key check, committing register 18 even when the value was
        /// already sent on Enter.
        /// </summary>
        private void Tb_Temperature_SetNightCoolingTemp_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) < -199.99)
                {
                    System.Threading.Monitor.Enter(this);

                    // Ties round to even: a typed 0.125 gives 12.5 before conversion, which
                    // Convert.ToInt64 turns into 12, not 13.
                    Int64 v = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) * 100);
                    SetMaskValue(65535, v, 18);
                    lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;

                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    // A refusal on leaving leaves register 18 untouched and shows the shared
                    // fallback.
                    Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Depression cooling writes register 19.
        /// </summary>
        private void Tb_Temperature_SetDepressionCoolingTemp_Enter(object sender, System.EventArgs e)
        {
            // Shares lastvalue with the other setpoint boxes, so entering it replaces their cached
            // fallback.
            lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;
        }

        /// <summary>
        /// Enter path for register 19, with the same bounds and scaling as the other setpoints.
        /// </summary>
        private void Tb_Temperature_SetDepressionCoolingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // The accepted range is -199.99 <= value <= 199.99.
                    if (Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) < -199.99)
                    {
                        System.Threading.Monitor.Enter(this);

                        // The sign is kept for this register, so -5 becomes -500.
                        Int64 v = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) * 100);
                        // Value is in hundredths, written to register 19.
                        SetMaskValue(65535, v, 19);
                        lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;

                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        // The box reverts to the shared fallback. Register 19 keeps whatever it
                        // last received.
                        Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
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
        /// Leave handler for register 19. A valid text is rewritten on every exit from the box.
        /// </summary>
        private void Tb_Temperature_SetDepressionCoolingTemp_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // An empty box throws here and goes to the catch, not to the range message branch.
                if (Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) < -199.99)
                {
                    System.Threading.Monitor.Enter(this);

                    Int64 v = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) * 100);
                    // Same register as the Enter path, so a confirmed value followed by tabbing
                    // away reaches register 19 twice.
                    SetMaskValue(65535, v, 19);
                    lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;

                    System.Threading.Monitor.Exit(this);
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
            catch (Exception)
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
        /// The min correction box keeps its own fallback field, valueminreltempcorr, instead of the
        /// shared lastvalue.
        /// </summary>
        private void Tb_Temperature_MinRelativeTempCorrection_Enter(object sender, System.EventArgs e)
        {
            // Kept apart from lastvalue, so focusing this box does not replace the fallback of the
            // setpoint boxes.
            valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;
        }

        /// <summary>
        /// The min relative correction accepts zero or negative values only. It stores their
        /// magnitude.
        /// </summary>
        private void Tb_Temperature_MinRelativeTempCorrection_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // As in the other boxes, only the Enter key runs the check. Other keys leave the
                // text unparsed.
                if (e.KeyCode == Keys.Enter)
                {
                    // XOR gives -199.99 <= value <= 0. Positive entries fail the first test and are
                    // refused.
                    if (Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) <= 0 ^ Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) < -199.99)
                    {
                        // Taken only after the negative-only range check passes.
                        System.Threading.Monitor.Enter(this);

                        // Multiplying by -100 stores the negated value in hundredths. For example,
                        // -1.5 becomes 150 and 0 becomes 0, so register 32 never receives a
                        // negative number from this box.
                        Int64 v = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) * -100);
                        // Register 32 gets the magnitude. Positive entries are refused before this
                        // line, so the sign carries no information.
                        SetMaskValue(65535, v, 32);
                        // The fallback keeps the text as typed, minus sign included, so a later
                        // revert shows "-1.5", not "150".
                        valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;

                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        // For example, 2 is above 0, so the first test is false and the second is
                        // false as well. The XOR is false and the entry is refused here.
                        string message = "Only number (-199,99 -> 0)";
                        string caption = "Only number (-199,99 -> 0)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        // Reverts to the min correction's own cached text, not lastvalue.
                        Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
                    }
                }
            }
            catch (Exception)
            {
                // Unreadable text also reverts to valueminreltempcorr and leaves lastvalue
                // unchanged.
                string message = "Only number (-199,99 -> 0)";
                string caption = "Only number (-199,99 -> 0)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
            }
        }

        /// <summary>
        /// Leave handler for register 32. It commits the negated hundredths on every focus loss
        /// that passes the check.
        /// </summary>
        private void Tb_Temperature_MinRelativeTempCorrection_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // The accepted range is -199.99 <= value <= 0, the same as on Enter.
                if (Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) <= 0 ^ Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) < -199.99)
                {
                    System.Threading.Monitor.Enter(this);

                    // Negated hundredths, for example -2.25 becomes 225, written to register 32.
                    Int64 v = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) * -100);
                    // Same register and sign flip as on Enter. For example, -0.5 gives 50.
                    SetMaskValue(65535, v, 32);
                    valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;

                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> 0)";
                    string caption = "Only number (-199,99 -> 0)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    // Reverts to this box's own fallback, which the shared-cache boxes never
                    // overwrite.
                    Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
                }
            }
            catch (Exception)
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
        /// The max correction box keeps its own fallback field, valuemaxreltempcorr.
        /// </summary>
        private void Tb_Temperature_MaxRelativeTempCorrection_Enter(object sender, System.EventArgs e)
        {
            // This cache is separate from both lastvalue and the min correction cache.
            valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text;
        }

        /// <summary>
        /// Enter path for register 33. The two max correction handlers test the range with &amp;
        /// rather than XOR.
        /// </summary>
        private void Tb_Temperature_MaxRelativeTempCorrection_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // The accepted range is 0 <= value <= 199.99; negatives are refused here.
                    if (Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) <= 199.99 & Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) >= 0)
                    {
                        // For example, 0 passes both tests and writes 0, while -0.01 fails the >=
                        // 0 test and is refused.
                        System.Threading.Monitor.Enter(this);

                        // Plain hundredths with no sign flip, for example 1.5 becomes 150, written
                        // to register 33.
                        Int64 v = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) * 100);
                        // No sign flip here, unlike register 32, so register 33 receives the typed
                        // value in hundredths.
                        SetMaskValue(65535, v, 33);
                        valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text;

                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        // A negative entry fails the >= 0 test and reaches this message, even
                        // though other boxes accept negatives.
                        string message = "Only number (0 -> 199,99)";
                        string caption = "Only number (0 -> 199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
                    }
                }
            }
            catch (Exception)
            {
                // Unreadable text reverts to valuemaxreltempcorr, the cache taken on focus or on
                // the last accepted write.
                string message = "Only number (0 -> 199,99)";
                string caption = "Only number (0 -> 199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
            }
        }

        /// <summary>
        /// Leave handler for register 33, using the same &amp; test as on Enter.
        /// </summary>
        private void Tb_Temperature_MaxRelativeTempCorrection_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // The accepted range is 0 <= value <= 199.99, the same as on Enter.
                if (Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) <= 199.99 & Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) >= 0)
                {
                    System.Threading.Monitor.Enter(this);

                    // The upper limit 199.99 gives 19999 here, the widest value register 33
                    // receives from this box.
                    Int64 v = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) * 100);
                    SetMaskValue(65535, v, 33);
                    valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text;

                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 199,99)";
                    string caption = "Only number (0 -> 199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    // Refusal on leaving restores this box's own cache and sends nothing.
                    Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
                }
            }
            catch (Exception)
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
        /// The min user setting writes register 34. It uses the shared lastvalue for reverting.
        /// </summary>
        private void Tb_Temperature_MinUserSettingsTemp_Enter(object sender, System.EventArgs e)
        {
            // Uses the shared lastvalue, unlike the two correction boxes.
            lastvalue = Tb_Temperature_MinUserSettingsTemp.Text;
        }

        /// <summary>
        /// Enter path for register 34.
        /// </summary>
        private void Tb_Temperature_MinUserSettingsTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // The accepted range is -199.99 <= value <= 199.99.
                    if (Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) < -199.99)
                    {
                        System.Threading.Monitor.Enter(this);

                        // Value is in hundredths, for example 16 becomes 1600, written to register
                        // 34.
                        Int64 v = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) * 100);
                        // The sign is kept, so -5 is written as -500.
                        SetMaskValue(65535, v, 34);
                        lastvalue = Tb_Temperature_MinUserSettingsTemp.Text;

                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        // Restores the shared fallback after the message box is dismissed.
                        Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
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
        /// Leave handler for register 34. It commits on focus loss even without Enter.
        /// </summary>
        private void Tb_Temperature_MinUserSettingsTemp_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) < -199.99)
                {
                    System.Threading.Monitor.Enter(this);

                    Int64 v = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) * 100);
                    // Same register as on Enter, so a confirmed value followed by tabbing away is
                    // sent twice.
                    SetMaskValue(65535, v, 34);
                    lastvalue = Tb_Temperature_MinUserSettingsTemp.Text;

                    System.Threading.Monitor.Exit(this);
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
            catch (Exception)
            {
                // The catch handles unparsable text such as an empty box. Nothing reaches register
                // 34.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// The max user setting writes register 35. It uses the shared lastvalue for reverting.
        /// </summary>
        private void Tb_Temperature_MaxUserSettingsTemp_Enter(object sender, System.EventArgs e)
        {
            // Shares lastvalue with the other setpoint boxes.
            lastvalue = Tb_Temperature_MaxUserSettingsTemp.Text;
        }

        /// <summary>
        /// Enter path for register 35, with the same bounds as register 34.
        /// </summary>
        private void Tb_Temperature_MaxUserSettingsTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // The accepted range is -199.99 <= value <= 199.99.
                    if (Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) < -199.99)
                    {
                        System.Threading.Monitor.Enter(this);

                        // Value is in hundredths, for example 28 becomes 2800, written to register
                        // 35.
                        Int64 v = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) * 100);
                        // For example, 28.5 becomes 2850 before this call.
                        SetMaskValue(65535, v, 35);
                        lastvalue = Tb_Temperature_MaxUserSettingsTemp.Text;

                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        // A refused value is not written. The box reverts to the shared fallback.
                        Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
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
        /// Leave handler for register 35. Valid text is written on every focus loss.
        /// </summary>
        private void Tb_Temperature_MaxUserSettingsTemp_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) < -199.99)
                {
                    System.Threading.Monitor.Enter(this);

                    Int64 v = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) * 100);
                    // Same register and scaling as the Enter path.
                    SetMaskValue(65535, v, 35);
                    lastvalue = Tb_Temperature_MaxUserSettingsTemp.Text;

                    System.Threading.Monitor.Exit(this);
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
            catch (Exception)
            {
                // The message text is the same for unreadable input and out-of-range input.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Selecting an item writes only when allowwrite is true. Otherwise, changes to the
        /// selection leave the device untouched.
        /// </summary>
        private void Cb_Inputs_DI1_regulation_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // While allowwrite is false, selection changes run none of the tests below and nothing
            // is sent.
            if (this.allowwrite == true)
            {
                // The match is on exact display text. Any other item text writes nothing.
                if (Cb_Inputs_DI1_regulation.Text == "Regulation enable")
                {
                    // DI1 uses bit value 256 in register 25. Enable passes 256 as both arguments,
                    // disable passes 256 and 0, and DI2's bit 512 in the same register is passed
                    // as neither.
                    SetMaskValue(256, 256, 25);
                }

                // This is a separate if rather than else-if. The two item texts differ, so at most
                // one call is made per change.
                if (Cb_Inputs_DI1_regulation.Text == "Regulation disable")
                {
                    // For example, with allowwrite true and "Regulation disable" selected, the
                    // first test fails and this line passes 256 and 0 for register 25.
                    SetMaskValue(256, 0, 25);
                }
            }
        }

        /// <summary>
        /// DI2 shares register 25 with DI1 but uses bit value 512.
        /// </summary>
        private void Cb_Inputs_DI2_regulation_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same allowwrite gate as DI1, so selection changes made while it is false send
            // nothing.
            if (this.allowwrite == true)
            {
                // The match is on the exact item text. Different spelling or spacing makes neither
                // test true.
                if (Cb_Inputs_DI2_regulation.Text == "Regulation enable")
                {
                    // 512 as both arguments enables DI2. 512 and 0 disables it.
                    SetMaskValue(512, 512, 25);
                }

                // Disable path for DI2. It is a separate test that cannot be true together with
                // the enable test.
                if (Cb_Inputs_DI2_regulation.Text == "Regulation disable")
                {
                    // Passes 512 and 0 for register 25. DI1's bit value 256 is not part of this
                    // call.
                    SetMaskValue(512, 0, 25);
                }
            }
        }
    }
}
