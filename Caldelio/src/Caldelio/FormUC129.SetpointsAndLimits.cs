/*
 * Checks and writes the temperature setpoints and limits that are typed into the form's text
 * boxes. The usual flow per box: an Enter handler saves the current text, then a KeyDown on Return
 * or a Leave on focus loss parses the text as a double and checks it against a window. An accepted
 * value is scaled to hundredths as a 16-bit value and passed to SetMaskValue with a full 0xffff
 * mask and a fixed register number. A refused or unparsable entry shows a modal message box and
 * puts the saved text back. ushortvalue and the saved text are updated under a lock on the form,
 * and the two relative correction boxes keep their own saved text instead of the shared lastvalue.
 */
namespace Caldelio
{
    using System;
    using System.Threading;
    using System.Windows.Forms;

    public partial class FormUC129 : Form
    {
        /// <summary>
        /// Checks and writes the day heating setpoint when the box loses focus. The range test, the
        /// scaling and the write each read the box text again, so they all see the same string. If
        /// parsing fails in the range test, control jumps to the catch block before anything is
        /// written.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                // Accepts only -199.99 <= x <= 199.99. The XOR is true only when the first test holds
                // and the second fails, so -200 and anything below it are refused along with
                // anything above 199.99.
                if ((Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) < -199.99))
                {
                    // Locks the form instance so that ushortvalue and lastvalue change as one step
                    // relative to any other code that locks the same form. The try/finally below
                    // releases the lock even if SetMaskValue throws.
                    Monitor.Enter(this);
                    try
                    {
                    // The register holds hundredths of a degree. For example, 21.5 becomes 2150.
                    // Convert.ToInt16 rounds to the nearest whole number, so digits past the
                    // second decimal are dropped.
                    this.ushortvalue = unchecked((ushort)Convert.ToInt16((Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) * 100.0)));
                    // The 0xffff mask covers all 16 bits of the scaled value, and 14 selects the
                    // register for the day heating setpoint.
                    this.SetMaskValue(0xffffL, (long)this.ushortvalue, 14);
                    // The text is stored only after the write, so a later refusal puts back the
                    // last value that was written, not the refused entry.
                    this.lastvalue = this.Tb_Temperature_SetDayHeatingTemp.Text;
                    }
                    finally
                    {
                        // Runs whether or not the write succeeded, so a failed write cannot leave
                        // the form locked for later handlers.
                        Monitor.Exit(this);
                    }
                }
                else
                {
                    // The message shows the comma as the decimal separator, while the parse itself
                    // follows the current culture.
                    string text1 = "Only number (-199,99 -> +199,99)";
                    string text2 = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    // The same text is used for both the message and the title.
                    DialogResult result = MessageBox.Show(text1, text2, buttons);
                    // Refused input is overwritten by the last stored text, so the box never keeps
                    // a value that was not written.
                    this.Tb_Temperature_SetDayHeatingTemp.Text = this.lastvalue;
                }
            }
            catch (Exception exception)
            {
                // Reached when the text cannot be parsed, for example "abc" or an empty box. The
                // box is then restored exactly as for an out-of-range number, and nothing is
                // written to the register.
                string text3 = "Only number (-199,99 -> +199,99)";
                string text4 = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons2 = MessageBoxButtons.OK;
                DialogResult result2 = MessageBox.Show(text3, text4, buttons2);
                // lastvalue is shared, so the restored text is whatever the most recent Enter
                // handler or successful write on any box stored there.
                this.Tb_Temperature_SetDayHeatingTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Saves the text at focus entry so a refused edit can be undone. Every setpoint box shares
        /// lastvalue, so only the box that currently has focus may rely on it.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_Enter(object sender, EventArgs e)
        {
            // Runs before this box's KeyDown and Leave, so a refusal on either path restores what
            // the box showed when focus arrived, or the last value written since then.
            this.lastvalue = this.Tb_Temperature_SetNightHeatingTemp.Text;
        }

        /// <summary>
        /// Enter commits the value straight away. Leaving the box runs the same check and write
        /// again.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            // The try covers the parse, so typing "abc" and pressing Return shows the message
            // instead of throwing out of the key handler.
            try
            {
                
                    // Other keys are ignored here and only trigger the check when focus leaves the
                    // box.
                    if (e.KeyCode == Keys.Return)
                    {
                        // Same window as the other setpoints: -199.99 <= x <= 199.99.
                        if ((Convert.ToDouble(this.Tb_Temperature_SetNightHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetNightHeatingTemp.Text) < -199.99))
                        {
                            // Taken only after the range test, so parsing runs without the lock
                            // and only the scaling, the write and the stored text are inside it.
                            Monitor.Enter(this);
                            try
                            {
                            // A negative value is stored as a 16-bit two's complement. For
                            // example, -12.34 gives -1234 as Int16, and the unchecked cast turns
                            // that into 64302. The window keeps the product between -19999 and
                            // 19999, inside Int16, so Convert.ToInt16 does not overflow here.
                            this.ushortvalue = unchecked((ushort)Convert.ToInt16((Convert.ToDouble(this.Tb_Temperature_SetNightHeatingTemp.Text) * 100.0)));
                            // Register 15 holds the night heating setpoint in hundredths.
                            this.SetMaskValue(0xffffL, (long)this.ushortvalue, 15);
                            // Updating lastvalue after the commit means that if the user then
                            // types something invalid, the Leave that follows restores this
                            // committed text.
                            this.lastvalue = this.Tb_Temperature_SetNightHeatingTemp.Text;
                            }
                            finally
                            {
                                // Releases the lock taken above even when SetMaskValue throws; the
                                // exception then reaches the catch block and the text is restored.
                                Monitor.Exit(this);
                            }
                        }
                        else
                        {
                            string text1 = "Only number (-199,99 -> +199,99)";
                            string text2 = "Only number (-199,99 -> +199,99)";
                            MessageBoxButtons buttons = MessageBoxButtons.OK;
                            // MessageBox.Show is modal, so the handler waits here until OK is
                            // pressed and only then restores the text.
                            DialogResult result = MessageBox.Show(text1, text2, buttons);
                            this.Tb_Temperature_SetNightHeatingTemp.Text = this.lastvalue;
                        }
                    }
                
            }
            catch (Exception exception)
            {
                // e.Handled is never set in this handler, so the key press continues through
                // normal processing whether the value was accepted, refused or unparsable.
                string text3 = "Only number (-199,99 -> +199,99)";
                string text4 = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons2 = MessageBoxButtons.OK;
                DialogResult result2 = MessageBox.Show(text3, text4, buttons2);
                this.Tb_Temperature_SetNightHeatingTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Runs on focus loss, so the value is written a second time after Enter has already
        /// committed it.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_Leave(object sender, EventArgs e)
        {
            
                // Nothing here checks how focus left, so tabbing away and clicking elsewhere both
                // run the same check and write.
                try
                {
                    // When Return already committed this text, this pass sends the same scaled
                    // value to register 15 a second time.
                    if ((Convert.ToDouble(this.Tb_Temperature_SetNightHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetNightHeatingTemp.Text) < -199.99))
                    {
                        Monitor.Enter(this);
                        try
                        {
                        // For example, 18 becomes 1800. Ties round to even, so 0.125 gives 12.5,
                        // which is written as 12, while 0.375 gives 37.5, which is written as 38.
                        this.ushortvalue = unchecked((ushort)Convert.ToInt16((Convert.ToDouble(this.Tb_Temperature_SetNightHeatingTemp.Text) * 100.0)));
                        // Register 15 is the same target as the Enter path and must stay in step
                        // with it.
                        this.SetMaskValue(0xffffL, (long)this.ushortvalue, 15);
                        // Keeps the restore text in step with what register 15 now holds.
                        this.lastvalue = this.Tb_Temperature_SetNightHeatingTemp.Text;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        // Reached for numbers outside the window, for example 250 or -300.
                        string text1 = "Only number (-199,99 -> +199,99)";
                        string text2 = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(text1, text2, buttons);
                        this.Tb_Temperature_SetNightHeatingTemp.Text = this.lastvalue;
                    }
                }
                catch (Exception exception)
                {
                    // Unlike the KeyDown path, this catch fires on focus loss, so an unparsable
                    // entry is put back even if Return was never pressed.
                    string text3 = "Only number (-199,99 -> +199,99)";
                    string text4 = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons2 = MessageBoxButtons.OK;
                    DialogResult result2 = MessageBox.Show(text3, text4, buttons2);
                    this.Tb_Temperature_SetNightHeatingTemp.Text = this.lastvalue;
                }
            
        }

        /// <summary>
        /// The Depression setpoint boxes write registers 16 and 19, using the same scaling as the
        /// other setpoints.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_Enter(object sender, EventArgs e)
        {
            // Shares lastvalue with the day and night boxes, so this save replaces whatever they
            // stored.
            this.lastvalue = this.Tb_Temperature_SetDepressionHeatingTemp.Text;
        }

        /// <summary>
        /// Commits the setback heating setpoint on Return, using the same window and scaling as the
        /// day and night setpoints. Other keys pass through without touching the box.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // -199.99 passes because it is not strictly below -199.99, while -199.991
                    // fails because both tests are then true and the XOR is false.
                    if ((Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) < -199.99))
                    {
                        Monitor.Enter(this);
                        // For example, 16.4 becomes 1640, and -3 becomes -300, which is 65236
                        // after the unchecked cast.
                        this.ushortvalue = unchecked((ushort)Convert.ToInt16((Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) * 100.0)));
                        // Register 16 holds the setback heating setpoint in hundredths.
                        this.SetMaskValue(0xffffL, (long)this.ushortvalue, 16);
                        // Stores the accepted text before the lock is released, so a later refusal
                        // on this box restores it.
                        this.lastvalue = this.Tb_Temperature_SetDepressionHeatingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Both strings are identical, so the box shows the same range text as its
                        // caption and as its body.
                        string text1 = "Only number (-199,99 -> +199,99)";
                        string text2 = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(text1, text2, buttons);
                        this.Tb_Temperature_SetDepressionHeatingTemp.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception exception)
            {
                // Unparsable text on Return ends here, and the box goes back to lastvalue without
                // a write.
                string text3 = "Only number (-199,99 -> +199,99)";
                string text4 = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons2 = MessageBoxButtons.OK;
                DialogResult result2 = MessageBox.Show(text3, text4, buttons2);
                this.Tb_Temperature_SetDepressionHeatingTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Writes the setback heating setpoint on focus loss. For text already committed by Return,
        /// this sends the same value to register 16 again.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                // 199.99 passes, but 200 fails because the first test is then false and the second
                // is false too, which makes the XOR false.
                if ((Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) < -199.99))
                {
                    Monitor.Enter(this);
                    try
                    {
                    // For example, 15.25 becomes 1525.
                    this.ushortvalue = unchecked((ushort)Convert.ToInt16((Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) * 100.0)));
                    // Must match the register used by the KeyDown handler for this box.
                    this.SetMaskValue(0xffffL, (long)this.ushortvalue, 16);
                    // Keeps lastvalue matched to the text now held in register 16.
                    this.lastvalue = this.Tb_Temperature_SetDepressionHeatingTemp.Text;
                    }
                    finally
                    {
                        // Releases the lock whether or not SetMaskValue returned normally.
                        Monitor.Exit(this);
                    }
                }
                else
                {
                    // Out-of-range numbers end here, and the box is reset without any write.
                    string text1 = "Only number (-199,99 -> +199,99)";
                    string text2 = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(text1, text2, buttons);
                    this.Tb_Temperature_SetDepressionHeatingTemp.Text = this.lastvalue;
                }
            }
            catch (Exception exception)
            {
                // Parse failures end here; as in the branch above, register 16 is left untouched.
                string text3 = "Only number (-199,99 -> +199,99)";
                string text4 = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons2 = MessageBoxButtons.OK;
                DialogResult result2 = MessageBox.Show(text3, text4, buttons2);
                this.Tb_Temperature_SetDepressionHeatingTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// The cooling setpoints follow the same pattern, on registers 17 to 19.
        /// </summary>
        private void Tb_Temperature_SetDayCoolingTemp_Enter(object sender, EventArgs e)
        {
            // Also writes to the shared lastvalue, so the restore text now follows this box.
            this.lastvalue = this.Tb_Temperature_SetDayCoolingTemp.Text;
        }

        /// <summary>
        /// Commits the day cooling setpoint on Return, using the same window and the same
        /// hundredths scaling as the heating setpoints.
        /// </summary>
        private void Tb_Temperature_SetDayCoolingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Same window as the heating boxes: -199.99 <= x <= 199.99.
                    if ((Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) < -199.99))
                    {
                        Monitor.Enter(this);
                        // For example, 24.5 becomes 2450, and 24.567 gives 2456.7, which is
                        // written as 2457.
                        this.ushortvalue = unchecked((ushort)Convert.ToInt16((Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) * 100.0)));
                        // Register 17 holds the day cooling setpoint.
                        this.SetMaskValue(0xffffL, (long)this.ushortvalue, 17);
                        // Saved so that a later refused entry restores this committed text.
                        this.lastvalue = this.Tb_Temperature_SetDayCoolingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Reached for out-of-range numbers, and it leaves register 17 unchanged.
                        string text1 = "Only number (-199,99 -> +199,99)";
                        string text2 = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(text1, text2, buttons);
                        this.Tb_Temperature_SetDayCoolingTemp.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception exception)
            {
                string text3 = "Only number (-199,99 -> +199,99)";
                string text4 = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons2 = MessageBoxButtons.OK;
                DialogResult result2 = MessageBox.Show(text3, text4, buttons2);
                this.Tb_Temperature_SetDayCoolingTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Writes the day cooling setpoint on focus loss, repeating the Return write when the text
        /// has not changed since then.
        /// </summary>
        private void Tb_Temperature_SetDayCoolingTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                // The XOR accepts a value only when the upper test holds and the lower one fails;
                // any number outside the window makes both tests equal.
                if ((Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) < -199.99))
                {
                    Monitor.Enter(this);
                    // The same scaling as on Return: 26 becomes 2600, and -0.5 becomes -50, which
                    // is 65486 after the cast.
                    this.ushortvalue = unchecked((ushort)Convert.ToInt16((Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) * 100.0)));
                    // Must match the register used by the KeyDown handler for this box.
                    this.SetMaskValue(0xffffL, (long)this.ushortvalue, 17);
                    // Stored inside the lock together with the write it records.
                    this.lastvalue = this.Tb_Temperature_SetDayCoolingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // Only the text is reset; focus still moves on, because this runs while focus
                    // is leaving.
                    string text1 = "Only number (-199,99 -> +199,99)";
                    string text2 = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(text1, text2, buttons);
                    this.Tb_Temperature_SetDayCoolingTemp.Text = this.lastvalue;
                }
            }
            catch (Exception exception)
            {
                // Restores the shared lastvalue after a parse failure.
                string text3 = "Only number (-199,99 -> +199,99)";
                string text4 = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons2 = MessageBoxButtons.OK;
                DialogResult result2 = MessageBox.Show(text3, text4, buttons2);
                this.Tb_Temperature_SetDayCoolingTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Saves the night cooling text into the shared lastvalue for a later restore.
        /// </summary>
        private void Tb_Temperature_SetNightCoolingTemp_Enter(object sender, EventArgs e)
        {
            this.lastvalue = this.Tb_Temperature_SetNightCoolingTemp.Text;
        }

        /// <summary>
        /// Commits the night cooling setpoint on Return; other keys are ignored until focus leaves.
        /// </summary>
        private void Tb_Temperature_SetNightCoolingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Same window of -199.99 <= x <= 199.99, checked before the lock is taken.
                    if ((Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) < -199.99))
                    {
                        Monitor.Enter(this);
                        // For example, 27.3 becomes 2730.
                        this.ushortvalue = unchecked((ushort)Convert.ToInt16((Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) * 100.0)));
                        // Register 18 holds the night cooling setpoint.
                        this.SetMaskValue(0xffffL, (long)this.ushortvalue, 18);
                        // Marks this text as the last committed value for restoring.
                        this.lastvalue = this.Tb_Temperature_SetNightCoolingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Reached for numbers outside the window, and register 18 stays as it was.
                        string text1 = "Only number (-199,99 -> +199,99)";
                        string text2 = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(text1, text2, buttons);
                        this.Tb_Temperature_SetNightCoolingTemp.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception exception)
            {
                // A parse failure on Return restores the saved text without a write.
                string text3 = "Only number (-199,99 -> +199,99)";
                string text4 = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons2 = MessageBoxButtons.OK;
                DialogResult result2 = MessageBox.Show(text3, text4, buttons2);
                this.Tb_Temperature_SetNightCoolingTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Writes the night cooling setpoint on focus loss, repeating the Return write when the
        /// text is unchanged.
        /// </summary>
        private void Tb_Temperature_SetNightCoolingTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                // The same XOR window as on Return, so the two paths accept exactly the same
                // inputs.
                if ((Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) < -199.99))
                {
                    Monitor.Enter(this);
                    // For example, -199.99 becomes -19999, the smallest accepted product, which is
                    // 45537 after the cast.
                    this.ushortvalue = unchecked((ushort)Convert.ToInt16((Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) * 100.0)));
                    // Must match the register used by the KeyDown handler for this box.
                    this.SetMaskValue(0xffffL, (long)this.ushortvalue, 18);
                    // Kept in step with the value just sent to register 18.
                    this.lastvalue = this.Tb_Temperature_SetNightCoolingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // Out-of-range input ends here, with no write.
                    string text1 = "Only number (-199,99 -> +199,99)";
                    string text2 = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(text1, text2, buttons);
                    this.Tb_Temperature_SetNightCoolingTemp.Text = this.lastvalue;
                }
            }
            catch (Exception exception)
            {
                // Unparsable input ends here, with no write.
                string text3 = "Only number (-199,99 -> +199,99)";
                string text4 = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons2 = MessageBoxButtons.OK;
                DialogResult result2 = MessageBox.Show(text3, text4, buttons2);
                this.Tb_Temperature_SetNightCoolingTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Saves the setback cooling text into the shared lastvalue.
        /// </summary>
        private void Tb_Temperature_SetDepressionCoolingTemp_Enter(object sender, EventArgs e)
        {
            this.lastvalue = this.Tb_Temperature_SetDepressionCoolingTemp.Text;
        }

        /// <summary>
        /// Commits the setback cooling setpoint on Return, with the same window and scaling as the
        /// other setpoints.
        /// </summary>
        private void Tb_Temperature_SetDepressionCoolingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Accepts -199.99 <= x <= 199.99. For example, 300 is refused because both
                    // tests are false.
                    if ((Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) < -199.99))
                    {
                        Monitor.Enter(this);
                        // For example, 30 becomes 3000.
                        this.ushortvalue = unchecked((ushort)Convert.ToInt16((Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) * 100.0)));
                        // Register 19 holds the setback cooling setpoint.
                        this.SetMaskValue(0xffffL, (long)this.ushortvalue, 19);
                        // Saved so that a refusal on Leave restores this committed text.
                        this.lastvalue = this.Tb_Temperature_SetDepressionCoolingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Register 19 is left unchanged for refused numbers.
                        string text1 = "Only number (-199,99 -> +199,99)";
                        string text2 = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(text1, text2, buttons);
                        this.Tb_Temperature_SetDepressionCoolingTemp.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception exception)
            {
                // Parse failures restore lastvalue with no write.
                string text3 = "Only number (-199,99 -> +199,99)";
                string text4 = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons2 = MessageBoxButtons.OK;
                DialogResult result2 = MessageBox.Show(text3, text4, buttons2);
                this.Tb_Temperature_SetDepressionCoolingTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Writes the setback cooling setpoint on focus loss, again after any Return commit of the
        /// same text.
        /// </summary>
        private void Tb_Temperature_SetDepressionCoolingTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same window as on Return: -199.99 <= x <= 199.99.
                if ((Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) < -199.99))
                {
                    Monitor.Enter(this);
                    // For example, 29.99 becomes 2999.
                    this.ushortvalue = unchecked((ushort)Convert.ToInt16((Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) * 100.0)));
                    // Must match the register used by the KeyDown handler for this box.
                    this.SetMaskValue(0xffffL, (long)this.ushortvalue, 19);
                    // Kept matched to the value just written to register 19.
                    this.lastvalue = this.Tb_Temperature_SetDepressionCoolingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // Reached for numbers outside the window.
                    string text1 = "Only number (-199,99 -> +199,99)";
                    string text2 = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(text1, text2, buttons);
                    this.Tb_Temperature_SetDepressionCoolingTemp.Text = this.lastvalue;
                }
            }
            catch (Exception exception)
            {
                // Reached when the text does not parse as a double.
                string text3 = "Only number (-199,99 -> +199,99)";
                string text4 = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons2 = MessageBoxButtons.OK;
                DialogResult result2 = MessageBox.Show(text3, text4, buttons2);
                this.Tb_Temperature_SetDepressionCoolingTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// This box keeps its own restore text in valueminreltempcorr instead of the shared
        /// lastvalue.
        /// </summary>
        private void Tb_Temperature_MinRelativeTempCorrection_Enter(object sender, EventArgs e)
        {
            // Because this field is separate from lastvalue, an Enter on another box leaves this
            // restore text intact.
            this.valueminreltempcorr = this.Tb_Temperature_MinRelativeTempCorrection.Text;
        }

        /// <summary>
        /// Commits the minimum relative correction on Return. It uses its own window, its own sign
        /// and its own restore field, not those of the setpoints.
        /// </summary>
        private void Tb_Temperature_MinRelativeTempCorrection_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Return commits; other keys wait for the Leave handler.
                if (e.KeyCode == Keys.Return)
                {
                    // Accepts only -199.99 <= x <= 0, so the minimum correction is entered as zero or
                    // a negative number.
                    if ((Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) <= 0) ^ (Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) < -199.99))
                    {
                        // Taken only for accepted values, after the range test.
                        Monitor.Enter(this);
                        // The factor is -100, so the register stores the size of the negative
                        // correction. For example, -1.5 is written as 150, and 0 is written as 0.
                        this.ushortvalue = Convert.ToUInt16((Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) * -100.0));
                        // Register 32 holds the minimum relative correction.
                        this.SetMaskValue(0xffffL, (long)this.ushortvalue, 32);
                        // Records the committed text in this box's own restore field rather than
                        // in lastvalue.
                        this.valueminreltempcorr = this.Tb_Temperature_MinRelativeTempCorrection.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // The range text names 0 as the upper bound, matching the <= 0 test above.
                        string text1 = "Only number (-199,99 -> 0)";
                        string text2 = "Only number (-199,99 -> 0)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(text1, text2, buttons);
                        this.Tb_Temperature_MinRelativeTempCorrection.Text = this.valueminreltempcorr;
                    }
                }
            }
            catch (Exception exception)
            {
                // Unparsable text restores valueminreltempcorr, not the shared lastvalue.
                string text3 = "Only number (-199,99 -> 0)";
                string text4 = "Only number (-199,99 -> 0)";
                MessageBoxButtons buttons2 = MessageBoxButtons.OK;
                DialogResult result2 = MessageBox.Show(text3, text4, buttons2);
                this.Tb_Temperature_MinRelativeTempCorrection.Text = this.valueminreltempcorr;
            }
        }

        /// <summary>
        /// Writes the minimum relative correction on focus loss, repeating a Return commit when the
        /// text is unchanged.
        /// </summary>
        private void Tb_Temperature_MinRelativeTempCorrection_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same window as on Enter: -199.99 <= x <= 0.
                if ((Convert.ToDouble(this.Tb_Temperature_MinRelativeTempCorrection.Text) <= 0) ^ (Convert.ToDouble(this.Tb_Temperature_MinRelativeTempCorrection.Text) < -199.99))
                {
                    // Taken only after the range test passes.
                    Monitor.Enter(this);
                    // Must use the same sign and scale as the KeyDown handler, or the two paths
                    // would write different values.
                    this.ushortvalue = Convert.ToUInt16((Convert.ToDouble(this.Tb_Temperature_MinRelativeTempCorrection.Text) * -100.0));
                    // Register 32 again, matching the Return path.
                    this.SetMaskValue(0xffffL, (long)this.ushortvalue, 32);
                    // Refreshes this box's own restore text after the write.
                    this.valueminreltempcorr = this.Tb_Temperature_MinRelativeTempCorrection.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // Reached for positive numbers or numbers below -199.99. For example, 2 is
                    // refused because both tests are false.
                    string text1 = "Only number (-199,99 -> 0)";
                    string text2 = "Only number (-199,99 -> 0)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(text1, text2, buttons);
                    this.Tb_Temperature_MinRelativeTempCorrection.Text = this.valueminreltempcorr;
                }
            }
            catch (Exception exception)
            {
                // Parse failures restore valueminreltempcorr without a write.
                string text3 = "Only number (-199,99 -> 0)";
                string text4 = "Only number (-199,99 -> 0)";
                MessageBoxButtons buttons2 = MessageBoxButtons.OK;
                DialogResult result2 = MessageBox.Show(text3, text4, buttons2);
                this.Tb_Temperature_MinRelativeTempCorrection.Text = this.valueminreltempcorr;
            }
        }

        /// <summary>
        /// This box keeps its own restore text in valuemaxreltempcorr.
        /// </summary>
        private void Tb_Temperature_MaxRelativeTempCorrection_Enter(object sender, EventArgs e)
        {
            // Saved into valuemaxreltempcorr, so Enter handlers on boxes that use lastvalue cannot
            // change it.
            this.valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text;
        }

        /// <summary>
        /// Commits the maximum relative correction on Return. Its window is non-negative and its
        /// value is stored without a sign change.
        /// </summary>
        private void Tb_Temperature_MaxRelativeTempCorrection_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Accepts only -0.01 < x <= 199.99. In practice this means zero up to 199.99.
                    if ((Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) <= -0.01))
                    {
                        // The window keeps the product at or below 19999, and Convert.ToUInt16 is
                        // a checked conversion, unlike the unchecked casts used for the setpoints.
                        Monitor.Enter(this);
                        // Positive hundredths. For example, 3.25 is written as 325.
                        this.ushortvalue = Convert.ToUInt16((Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) * 100.0));
                        // Register 33 holds the maximum relative correction.
                        this.SetMaskValue(0xffffL, (long)this.ushortvalue, 33);
                        // Records the committed text in this box's own restore field.
                        this.valuemaxreltempcorr = this.Tb_Temperature_MaxRelativeTempCorrection.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // The range text gives 0 as the lower bound, matching the -0.01 test.
                        string text1 = "Only number (0 -> 199,99)";
                        string text2 = "Only number (0 -> 199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(text1, text2, buttons);
                        this.Tb_Temperature_MaxRelativeTempCorrection.Text = this.valuemaxreltempcorr;
                    }
                }
            }
            catch (Exception exception)
            {
                // Unparsable text restores valuemaxreltempcorr and skips the write.
                string text3 = "Only number (0 -> 199,99)";
                string text4 = "Only number (0 -> 199,99)";
                MessageBoxButtons buttons2 = MessageBoxButtons.OK;
                DialogResult result2 = MessageBox.Show(text3, text4, buttons2);
                this.Tb_Temperature_MaxRelativeTempCorrection.Text = this.valuemaxreltempcorr;
            }
        }
        /// <summary>
        /// Writes the maximum relative correction on focus loss, repeating a Return commit when the
        /// text is unchanged.
        /// </summary>
        private void Tb_Temperature_MaxRelativeTempCorrection_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same window as on Enter: -0.01 < x <= 199.99.
                if ((Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) <= -0.01))
                {
                    // Taken only after the range test passes.
                    Monitor.Enter(this);
                    // Must match the register and scale used by the KeyDown handler.
                    this.ushortvalue = Convert.ToUInt16((Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) * 100.0));
                    // Register 33, the same target as on Return.
                    this.SetMaskValue(0xffffL, (long)this.ushortvalue, 33);
                    // Refreshes this box's own restore text.
                    this.valuemaxreltempcorr = this.Tb_Temperature_MaxRelativeTempCorrection.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // Reached for numbers above 199.99 or at or below -0.01. For example, -1 is
                    // refused because both tests are true.
                    string text1 = "Only number (0 -> 199,99)";
                    string text2 = "Only number (0 -> 199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(text1, text2, buttons);
                    this.Tb_Temperature_MaxRelativeTempCorrection.Text = this.valuemaxreltempcorr;
                }
            }
            catch (Exception exception)
            {
                // Parse failures restore valuemaxreltempcorr.
                string text3 = "Only number (0 -> 199,99)";
                string text4 = "Only number (0 -> 199,99)";
                MessageBoxButtons buttons2 = MessageBoxButtons.OK;
                DialogResult result2 = MessageBox.Show(text3, text4, buttons2);
                this.Tb_Temperature_MaxRelativeTempCorrection.Text = this.valuemaxreltempcorr;
            }
        }

        /// <summary>
        /// The user limit boxes go back to the shared lastvalue for restoring refused input.
        /// </summary>
        private void Tb_Temperature_MinUserSettingsTemp_Enter(object sender, EventArgs e)
        {
            // Saves the lower user limit text into the shared lastvalue.
            this.lastvalue = this.Tb_Temperature_MinUserSettingsTemp.Text;
        }

        /// <summary>
        /// Commits the lower user limit on Return, using the setpoint window and hundredths
        /// scaling.
        /// </summary>
        private void Tb_Temperature_MinUserSettingsTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Same window as the setpoints: -199.99 <= x <= 199.99.
                    if ((Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) < -199.99))
                    {
                        // Lock around the scaling, the write and the update of lastvalue.
                        Monitor.Enter(this);
                        // For example, 5 becomes 500, and -10 becomes -1000, which is 64536 after
                        // the unchecked cast.
                        this.ushortvalue = unchecked((ushort)Convert.ToInt16((Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) * 100.0)));
                        // Register 34 holds the lower user setpoint limit in hundredths.
                        this.SetMaskValue(0xffffL, (long)this.ushortvalue, 34);
                        // Saved so that a refusal on Leave restores this committed limit.
                        this.lastvalue = this.Tb_Temperature_MinUserSettingsTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Register 34 stays unchanged for refused numbers.
                        string text1 = "Only number (-199,99 -> +199,99)";
                        string text2 = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(text1, text2, buttons);
                        this.Tb_Temperature_MinUserSettingsTemp.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception exception)
            {
                // Parse failures restore lastvalue with no write.
                string text3 = "Only number (-199,99 -> +199,99)";
                string text4 = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons2 = MessageBoxButtons.OK;
                DialogResult result2 = MessageBox.Show(text3, text4, buttons2);
                this.Tb_Temperature_MinUserSettingsTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Writes the lower user limit on focus loss, repeating a Return commit when the text is
        /// unchanged.
        /// </summary>
        private void Tb_Temperature_MinUserSettingsTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same window as on Enter: -199.99 <= x <= 199.99.
                if ((Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) < -199.99))
                {
                    // Taken only after the range test passes.
                    Monitor.Enter(this);
                    this.ushortvalue = unchecked((ushort)Convert.ToInt16((Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) * 100.0)));
                    // Must match the register used by the KeyDown handler.
                    this.SetMaskValue(0xffffL, (long)this.ushortvalue, 34);
                    // Kept matched to the value just written to register 34.
                    this.lastvalue = this.Tb_Temperature_MinUserSettingsTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // Reached for numbers outside -199.99 to 199.99.
                    string text1 = "Only number (-199,99 -> +199,99)";
                    string text2 = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(text1, text2, buttons);
                    this.Tb_Temperature_MinUserSettingsTemp.Text = this.lastvalue;
                }
            }
            catch (Exception exception)
            {
                // Reached for text that does not parse as a double.
                string text3 = "Only number (-199,99 -> +199,99)";
                string text4 = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons2 = MessageBoxButtons.OK;
                DialogResult result2 = MessageBox.Show(text3, text4, buttons2);
                this.Tb_Temperature_MinUserSettingsTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Saves the text so a refused edit can be undone.
        /// </summary>
        private void Tb_Temperature_MaxUserSettingsTemp_Enter(object sender, EventArgs e)
        {
            // Saves the upper user limit text into the shared lastvalue.
            this.lastvalue = Tb_Temperature_MaxUserSettingsTemp.Text;
        }

        /// <summary>
        /// Commits the upper user limit on Return, using the setpoint window and hundredths
        /// scaling.
        /// </summary>
        private void Tb_Temperature_MaxUserSettingsTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Same window as the setpoints: -199.99 <= x <= 199.99.
                    if ((Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) < -199.99))
                    {
                        // Taken only for accepted values, so refused input never holds the lock.
                        Monitor.Enter(this);
                        // For example, 28 becomes 2800.
                        this.ushortvalue = unchecked((ushort)Convert.ToInt16((Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) * 100.0)));
                        // Register 35 holds the upper user setpoint limit in hundredths.
                        this.SetMaskValue(0xffffL, (long)this.ushortvalue, 35);
                        // Saved so that a later refused entry restores this committed limit.
                        this.lastvalue = Tb_Temperature_MaxUserSettingsTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Register 35 is left unchanged for numbers outside the window.
                        string text1 = "Only number (-199,99 -> +199,99)";
                        string text2 = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(text1, text2, buttons);
                        this.Tb_Temperature_MaxUserSettingsTemp.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception exception)
            {
                // Unparsable text ends here and restores lastvalue with no write.
                string text3 = "Only number (-199,99 -> +199,99)";
                string text4 = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons2 = MessageBoxButtons.OK;
                DialogResult result2 = MessageBox.Show(text3, text4, buttons2);
                this.Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
            }
        }
    }
}
