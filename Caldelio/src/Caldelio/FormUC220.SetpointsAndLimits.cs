/*
 * Checks temperature values typed into this form's text boxes and sends each accepted value,
 * scaled to hundredths, to a numbered register through SetMaskValue. Most boxes have three
 * handlers: Enter saves the current text, KeyDown acts only on Return, and Leave runs the same
 * check and write when focus moves away. Accepted writes happen while the handler holds the lock
 * on the form, because ushortvalue and the restore text are members shared by every box. Rejected
 * or unreadable text shows a modal range message and puts back the saved text. The setpoint and
 * user-limit boxes share lastvalue, while the two correction-limit boxes keep their own restore
 * fields and narrower ranges.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Remoting.Messaging;

namespace Caldelio
{
    public partial class FormUC220 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Validates the day heating setpoint when focus leaves the box and writes it to register
        /// 14. No Enter handler for this box appears here, so the value restored on rejection is
        /// whatever lastvalue was last set to by another handler.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // The XOR is true only when the value is from -199.99 and at most 199.99. A value of
                // 199.99 or less also satisfies the second test only when it is below -199.99, so
                // both tests are true and the XOR is false.
                if ((System.Convert.ToDouble(this.Tb_Temperature_SetDayHeatingTemp.Text) <= 199.99) ^
                    (System.Convert.ToDouble(this.Tb_Temperature_SetDayHeatingTemp.Text) < -199.99))
                {
                    // The lock on the form is held while the shared ushortvalue and lastvalue
                    // fields are written, because the same fields are used by every box on this
                    // screen.
                    System.Threading.Monitor.Enter(this);

                    // Scales to hundredths. For example, 21.5 becomes 2150.0, and ToInt16 rounds
                    // any remaining fraction to the nearest integer. A negative result is sent as
                    // its 16-bit two's complement.
                    ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_SetDayHeatingTemp.Text) * 100));
                    // 14 selects the register for this setpoint. The 65535 argument is the same in
                    // every handler on this screen.
                    SetMaskValue(65535, ushortvalue, 14);
                    // The accepted text becomes the value to restore if a later entry is rejected.
                    lastvalue = this.Tb_Temperature_SetDayHeatingTemp.Text;

                    // Released only after lastvalue is updated, so the written value and the
                    // restore text change together while the lock is held.
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    // The message and caption text must match the range that the condition above
                    // accepts.
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // MessageBox.Show is modal: the handler waits here until the user presses OK,
                    // and only then is the text put back.
                    result = MessageBox.Show(message, caption, buttons);

                    // Puts back the text saved on Enter or on the last accepted write, so the box
                    // never shows a value that was not written.
                    this.Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                // Reached when the text is not a number or when any other call in the try throws;
                // the same message is shown as for an out-of-range value.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);

                // A non-numeric entry is undone as well, so the box falls back to the last text
                // this form saved in lastvalue.
                this.Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the text on focus so that a rejected edit can be undone. lastvalue is shared by
        /// several boxes, so it holds this box's value only from the moment it is entered.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_Enter(object sender, System.EventArgs e)
        {
            // This must run before a rejection in this box's KeyDown or Leave handler, or those
            // handlers restore text saved from another box.
            lastvalue = this.Tb_Temperature_SetNightHeatingTemp.Text;
        }

        /// <summary>
        /// Enter commits the night heating setpoint without leaving the box. Leave repeats the same
        /// check and write, so an accepted value is written again when focus moves on.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The Return test comes before any parsing, so keystrokes on half-typed text, such as
            // a lone minus sign, never raise FormatException.
            try
            {
                // Every key other than Return is ignored here, so the text is not checked while
                // typing.
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // Accepts values from -199.99 up to 199.99, using the same rule as the day
                    // setpoint.
                    if ((System.Convert.ToDouble(this.Tb_Temperature_SetNightHeatingTemp.Text) <= 199.99) ^
                    (System.Convert.ToDouble(this.Tb_Temperature_SetNightHeatingTemp.Text) < -199.99))
                    {
                        // Another thread that locks this form waits here until the matching Exit,
                        // so it cannot pair ushortvalue from one box with lastvalue from another.
                        System.Threading.Monitor.Enter(this);

                        // For example, 18 becomes 1800.
                        ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_SetNightHeatingTemp.Text) * 100));
                        // 15 is the night heating register. The KeyDown and Leave handlers for
                        // this box must use the same register number.
                        SetMaskValue(65535, ushortvalue, 15);
                        // Set only after the write call returns, so a write that throws leaves the
                        // previous restore text in place.
                        lastvalue = this.Tb_Temperature_SetNightHeatingTemp.Text;

                        // Releases the lock before control returns to the message loop.
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        // Reached for parsed numbers outside -199.99 to 199.99, for example 250 or
                        // -300, and for a parsed NaN, because both comparisons with NaN are false
                        // and so is their XOR.
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // The user must dismiss the message before the box is reset.
                        result = MessageBox.Show(message, caption, buttons);

                        // Puts back the text saved when this box was entered, or its last accepted
                        // value if that came later.
                        this.Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Also reached when Return is pressed on text that is not a number, such as 12a or
                // an empty box.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);

                // Same restore as the out-of-range branch, so the box never keeps unreadable text
                // after Return.
                this.Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Checks and writes on focus loss with the same rule and register as the KeyDown handler
        /// above.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_Leave(object sender, System.EventArgs e)
        {
            // No key test guards this path, so leaving the box always parses the text and then
            // either writes or restores it, even when the text did not change.
            try
            {
                // 199.99 passes and 200 fails, because 200 makes both tests false.
                if ((System.Convert.ToDouble(this.Tb_Temperature_SetNightHeatingTemp.Text) <= 199.99) ^
                    (System.Convert.ToDouble(this.Tb_Temperature_SetNightHeatingTemp.Text) < -199.99))
                {
                    // Taken only for values that passed the range check; a rejection never takes
                    // the lock.
                    System.Threading.Monitor.Enter(this);

                    // A negative example: -5.25 gives -525, which the unchecked cast sends as
                    // 65011.
                    ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_SetNightHeatingTemp.Text) * 100));
                    // Register 15 again, matching the KeyDown path above.
                    SetMaskValue(65535, ushortvalue, 15);
                    // Becomes the restore text for this box until another box updates lastvalue.
                    lastvalue = this.Tb_Temperature_SetNightHeatingTemp.Text;

                    // Ends the locked section for the night heating write.
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    // Shown for a number outside the accepted range.
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    result = MessageBox.Show(message, caption, buttons);

                    // The text goes back to the value saved on Enter or on the last accepted
                    // write.
                    this.Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                // Catches a FormatException from the parse along with anything else thrown in the
                // try.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);

                // Restores the same shared lastvalue as the range branch.
                this.Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Stores the setback heating value for restore.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_Enter(object sender, System.EventArgs e)
        {
            // Saved into the shared lastvalue, so the text is kept only until another box that
            // uses lastvalue is entered.
            lastvalue = this.Tb_Temperature_SetDepressionHeatingTemp.Text;
        }

        /// <summary>
        /// Setback heating setpoint, written to register 16 on Return.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Same structure as the night heating KeyDown handler, with register 16.
            try
            {
                // Other keys return without any check.
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // -199.99 passes because the second test is strict, while -200 fails.
                    if ((System.Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) <= 199.99) ^
                    (System.Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) < -199.99))
                    {
                        // The lock on the form serialises this write with the writes from the
                        // other boxes.
                        System.Threading.Monitor.Enter(this);

                        // For example, 16.25 becomes 1625.
                        ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) * 100));
                        // Register 16; the Leave handler below must send the same number.
                        SetMaskValue(65535, ushortvalue, 16);
                        // Records the accepted text so a later rejection in this box returns to
                        // it.
                        lastvalue = this.Tb_Temperature_SetDepressionHeatingTemp.Text;

                        // Pairs with the Enter above on the same path.
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        // The range text matches the -199.99 to 199.99 rule used above.
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show(message, caption, buttons);

                        // The rejected text is replaced, so nothing out of range remains visible.
                        this.Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Unreadable text, such as a stray letter, ends up here after Return.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);

                // Falls back to the text saved in lastvalue.
                this.Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// The Leave path for register 16 must stay identical to the KeyDown path.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_Leave(object sender, System.EventArgs e)
        {
            // Runs when focus leaves the box, whether or not Return was pressed first.
            try
            {
                // The same XOR range test as the KeyDown path.
                if ((System.Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) <= 199.99) ^
                    (System.Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) < -199.99))
                {
                    // Locks the form before changing the shared members.
                    System.Threading.Monitor.Enter(this);

                    // ToInt16 rounds halves to the even integer, so 0.125 gives 12.5 and is sent
                    // as 12.
                    ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) * 100));
                    // Register 16, the same as the KeyDown path.
                    SetMaskValue(65535, ushortvalue, 16);
                    // The restore text follows the last accepted entry.
                    lastvalue = this.Tb_Temperature_SetDepressionHeatingTemp.Text;

                    // Releases the lock taken for this write.
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    // Out-of-range numbers get the same message as in the KeyDown path.
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    result = MessageBox.Show(message, caption, buttons);

                    // Resets the box to the saved text.
                    this.Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                // Non-numeric text leads here.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);

                // Restores the last saved text after the parse fails.
                this.Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Stores the day cooling value for restore.
        /// </summary>
        private void Tb_Temperature_SetDayCoolingTemp_Enter(object sender, System.EventArgs e)
        {
            // This box also uses the shared lastvalue, so entering another box replaces it.
            lastvalue = this.Tb_Temperature_SetDayCoolingTemp.Text;
        }

        /// <summary>
        /// Day cooling setpoint, written to register 17 on Return.
        /// </summary>
        private void Tb_Temperature_SetDayCoolingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Handles Return for the day cooling box and writes register 17.
            try
            {
                // Only the Return key starts the check and the write.
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // Accepts -199.99 through 199.99, with the same rule as the heating setpoints.
                    if ((System.Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) <= 199.99) ^
                    (System.Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) < -199.99))
                    {
                        // Holds the form lock while ushortvalue and lastvalue change.
                        System.Threading.Monitor.Enter(this);

                        // For example, 24 becomes 2400.
                        ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) * 100));
                        // Register 17; the Leave handler for this box uses the same number.
                        SetMaskValue(65535, ushortvalue, 17);
                        // Updated after the write so it reflects what was sent.
                        lastvalue = this.Tb_Temperature_SetDayCoolingTemp.Text;

                        // Ends the locked section.
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        // Reached for numbers beyond plus or minus 199.99.
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show(message, caption, buttons);

                        // Replaces the rejected text with the saved value.
                        this.Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Covers parse failures on Return.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);

                // Restores from lastvalue as in the range branch.
                this.Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// The Leave path for register 17.
        /// </summary>
        private void Tb_Temperature_SetDayCoolingTemp_Leave(object sender, System.EventArgs e)
        {
            // The Leave path always parses, so an empty box shows the message when focus moves
            // away.
            try
            {
                // The same XOR range rule as the KeyDown path.
                if ((System.Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) <= 199.99) ^
                    (System.Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) < -199.99))
                {
                    // Locks before the shared members are written.
                    System.Threading.Monitor.Enter(this);

                    // Products such as 0.29 * 100 come out slightly below 29 in floating point;
                    // ToInt16 rounds them back to 29 instead of cutting them to 28.
                    ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) * 100));
                    // Register 17 again.
                    SetMaskValue(65535, ushortvalue, 17);
                    // Keeps the accepted text for later restores.
                    lastvalue = this.Tb_Temperature_SetDayCoolingTemp.Text;

                    // Releases the lock.
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    // Shown for values outside the accepted range.
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    result = MessageBox.Show(message, caption, buttons);

                    // Puts the saved text back.
                    this.Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                // Handles text that does not parse.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);

                // The box reverts to lastvalue.
                this.Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Stores the night cooling value for restore.
        /// </summary>
        private void Tb_Temperature_SetNightCoolingTemp_Enter(object sender, System.EventArgs e)
        {
            // Saves the night cooling text into the shared lastvalue.
            lastvalue = this.Tb_Temperature_SetNightCoolingTemp.Text;
        }

        /// <summary>
        /// Night cooling setpoint, written to register 18 on Return.
        /// </summary>
        private void Tb_Temperature_SetNightCoolingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Handles Return for the night cooling box and writes register 18.
            try
            {
                // Non-Return keys do nothing.
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // The same -199.99 to 199.99 acceptance as the other setpoints.
                    if ((System.Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) <= 199.99) ^
                    (System.Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) < -199.99))
                    {
                        // Serialises this write with the other boxes' writes.
                        System.Threading.Monitor.Enter(this);

                        // For example, 26 becomes 2600.
                        ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) * 100));
                        // Register 18, shared with the Leave handler below.
                        SetMaskValue(65535, ushortvalue, 18);
                        // The accepted text becomes the restore value.
                        lastvalue = this.Tb_Temperature_SetNightCoolingTemp.Text;

                        // Releases the lock after both updates.
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        // Out-of-range numbers trigger this message.
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show(message, caption, buttons);

                        // Restores the saved text.
                        this.Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Parse failures on Return land here.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);

                // Reverts to lastvalue.
                this.Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// The Leave path for register 18.
        /// </summary>
        private void Tb_Temperature_SetNightCoolingTemp_Leave(object sender, System.EventArgs e)
        {
            // Checks and writes register 18 whenever focus leaves the box.
            try
            {
                // The same XOR bounds as the KeyDown path.
                if ((System.Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) <= 199.99) ^
                    (System.Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) < -199.99))
                {
                    // Locks the form for the write.
                    System.Threading.Monitor.Enter(this);

                    // Scales to hundredths exactly as in KeyDown.
                    ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) * 100));
                    // Register 18 again.
                    SetMaskValue(65535, ushortvalue, 18);
                    // Updates the restore text.
                    lastvalue = this.Tb_Temperature_SetNightCoolingTemp.Text;

                    // Ends the lock.
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    // Message for out-of-range values.
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    result = MessageBox.Show(message, caption, buttons);

                    // The text is put back to lastvalue.
                    this.Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                // Catches a failed parse on leaving the box.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);

                // Restores the saved text.
                this.Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Stores the setback cooling value for restore.
        /// </summary>
        private void Tb_Temperature_SetDepressionCoolingTemp_Enter(object sender, System.EventArgs e)
        {
            // Saves the setback cooling text into lastvalue.
            lastvalue = this.Tb_Temperature_SetDepressionCoolingTemp.Text;
        }

        /// <summary>
        /// Setback cooling setpoint, written to register 19 on Return.
        /// </summary>
        private void Tb_Temperature_SetDepressionCoolingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Handles Return for the setback cooling box and writes register 19.
            try
            {
                // Acts only on Return.
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // Values from -199.99 to 199.99 pass.
                    if ((System.Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99) ^
                    (System.Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) < -199.99))
                    {
                        // Holds the form lock during the write.
                        System.Threading.Monitor.Enter(this);

                        // A negative example: -1 gives -100, which the unchecked cast sends as
                        // 65436.
                        ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) * 100));
                        // Register 19, matching the Leave handler below.
                        SetMaskValue(65535, ushortvalue, 19);
                        // Stores the accepted text for restore.
                        lastvalue = this.Tb_Temperature_SetDepressionCoolingTemp.Text;

                        // Releases the lock.
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        // Shown for numbers outside the range.
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show(message, caption, buttons);

                        // Reverts the box to lastvalue.
                        this.Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Reached when Return is pressed on unreadable text.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);

                // Restores the saved text.
                this.Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// The Leave path for register 19.
        /// </summary>
        private void Tb_Temperature_SetDepressionCoolingTemp_Leave(object sender, System.EventArgs e)
        {
            // Writes register 19 whenever focus leaves the box.
            try
            {
                // The same bounds check as the KeyDown path.
                if ((System.Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99) ^
                    (System.Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) < -199.99))
                {
                    // Locks before the shared members change.
                    System.Threading.Monitor.Enter(this);

                    // The same hundredths scaling and 16-bit two's complement as KeyDown.
                    ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) * 100));
                    // Register 19 again.
                    SetMaskValue(65535, ushortvalue, 19);
                    // Keeps the accepted text.
                    lastvalue = this.Tb_Temperature_SetDepressionCoolingTemp.Text;

                    // Releases the lock.
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    // Message for rejected numbers.
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    result = MessageBox.Show(message, caption, buttons);

                    // Puts lastvalue back into the box.
                    this.Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                // Handles a failed parse on leaving the box.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);

                // Restores the saved text.
                this.Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// The correction limits keep their restore values in their own fields rather than in
        /// lastvalue, so entering another box does not overwrite them.
        /// </summary>
        private void Tb_Temperature_MinRelativeTempCorrection_Enter(object sender, System.EventArgs e)
        {
            // The restore text goes into valueminreltempcorr, and this box's handlers restore from
            // that field rather than from lastvalue.
            valueminreltempcorr = this.Tb_Temperature_MinRelativeTempCorrection.Text;
        }

        /// <summary>
        /// Minimum correction, a value from 0 downward, written to register 32.
        /// </summary>
        private void Tb_Temperature_MinRelativeTempCorrection_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The parse happens only after the Return test, inside this try.
            try
            {
                // Other keys leave the text unchecked.
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // True only for values from -199.99 and at most 0.00.
                    if ((System.Convert.ToDouble(this.Tb_Temperature_MinRelativeTempCorrection.Text) <= 0.00) ^
                    (System.Convert.ToDouble(this.Tb_Temperature_MinRelativeTempCorrection.Text) < -199.99))
                    {
                        // Locks the form while ushortvalue and valueminreltempcorr are written.
                        System.Threading.Monitor.Enter(this);
                        // Multiplying by -100 turns the non-positive entry into a non-negative
                        // count of hundredths. For example, -1.5 becomes 150, and 0 becomes 0.
                        ushortvalue = System.Convert.ToUInt16(System.Convert.ToDouble(this.Tb_Temperature_MinRelativeTempCorrection.Text) * -100);
                        // Register 32 receives the magnitude: the code sends no sign, so -2
                        // arrives as 200.
                        SetMaskValue(65535, ushortvalue, 32);
                        // Keeps the text as typed, including its minus sign, not the converted
                        // number.
                        valueminreltempcorr = this.Tb_Temperature_MinRelativeTempCorrection.Text;

                        // Releases the lock after the write.
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        // This range text must follow the condition above, not the text of the
                        // setpoint boxes.
                        string message = "Only number (-199,99 -> 0)";
                        // The caption repeats the message text.
                        string caption = "Only number (-199,99 -> 0)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show(message, caption, buttons);

                        // Restores from this box's own field, saved on Enter or on the last
                        // accepted write.
                        this.Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
                    }
                }
            }
            catch (Exception)
            {
                // Text that is not a number lands here with the same message as an out-of-range
                // value.
                string message = "Only number (-199,99 -> 0)";
                string caption = "Only number (-199,99 -> 0)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);

                // Reverts to valueminreltempcorr.
                this.Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
            }
        }

        /// <summary>
        /// The Leave path for register 32 uses the same sign flip as the KeyDown path.
        /// </summary>
        private void Tb_Temperature_MinRelativeTempCorrection_Leave(object sender, System.EventArgs e)
        {
            // Runs the same check and write when focus leaves the box.
            try
            {
                // 0 passes the first test and fails the second, so it is accepted and sent as 0;
                // 0.01 fails both tests, so the XOR is false and it is rejected.
                if ((System.Convert.ToDouble(this.Tb_Temperature_MinRelativeTempCorrection.Text) <= 0.00) ^
                    (System.Convert.ToDouble(this.Tb_Temperature_MinRelativeTempCorrection.Text) < -199.99))
                {
                    // Locks before the shared ushortvalue is written.
                    System.Threading.Monitor.Enter(this);
                    // For example, -0.25 is sent as 25.
                    ushortvalue = System.Convert.ToUInt16(System.Convert.ToDouble(this.Tb_Temperature_MinRelativeTempCorrection.Text) * -100);
                    // Register 32, the same as the KeyDown path.
                    SetMaskValue(65535,ushortvalue, 32);
                    // The accepted text becomes the restore value for this box.
                    valueminreltempcorr = this.Tb_Temperature_MinRelativeTempCorrection.Text;

                    // Releases the lock.
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    // The range text describes the non-positive range of this box.
                    string message = "Only number (-199,99 -> 0)";
                    string caption = "Only number (-199,99 -> 0)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    result = MessageBox.Show(message, caption, buttons);

                    // Puts back this box's saved text.
                    this.Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
                }
            }
            catch (Exception)
            {
                // Covers unreadable text on leaving the box.
                string message = "Only number (-199,99 -> 0)";
                string caption = "Only number (-199,99 -> 0)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);

                // Reverts to valueminreltempcorr.
                this.Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
            }
        }

        /// <summary>
        /// Saves the maximum correction value into its own restore field.
        /// </summary>
        private void Tb_Temperature_MaxRelativeTempCorrection_Enter(object sender, System.EventArgs e)
        {
            // Like the minimum correction box, this one restores from its own field,
            // valuemaxreltempcorr.
            valuemaxreltempcorr = this.Tb_Temperature_MaxRelativeTempCorrection.Text;
        }

        /// <summary>
        /// Maximum correction, a value from 0 upward, written to register 33 without a sign flip.
        /// </summary>
        private void Tb_Temperature_MaxRelativeTempCorrection_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Parsing waits for Return, inside this try.
            try
            {
                // Other keys do nothing here.
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // True only for values above -0.01 and at most 199.99, so 0 is accepted and
                    // -0.01 is rejected.
                    if ((System.Convert.ToDouble(this.Tb_Temperature_MaxRelativeTempCorrection.Text) <= 199.99) ^
                    (System.Convert.ToDouble(this.Tb_Temperature_MaxRelativeTempCorrection.Text) <= (-0.01)))
                    {
                        // Holds the form lock for the write.
                        System.Threading.Monitor.Enter(this);
                        // For example, 2.5 becomes 250.
                        ushortvalue = System.Convert.ToUInt16(System.Convert.ToDouble(this.Tb_Temperature_MaxRelativeTempCorrection.Text) * 100);
                        // Register 33; the Leave handler below must use the same number.
                        SetMaskValue(65535, ushortvalue, 33);
                        // The accepted text becomes the restore value.
                        valuemaxreltempcorr = this.Tb_Temperature_MaxRelativeTempCorrection.Text;

                        // Releases the lock.
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        // The message range matches the 0 to 199.99 check above.
                        string message = "Only number (0 -> 199,99)";
                        string caption = "Only number (0 -> 199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show(message, caption, buttons);

                        // Restores this box's saved text.
                        this.Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
                    }
                }
            }
            catch (Exception)
            {
                // Parse failures on Return come here.
                string message = "Only number (0 -> 199,99)";
                string caption = "Only number (0 -> 199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);

                // Reverts to valuemaxreltempcorr.
                this.Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
            }
        }

        /// <summary>
        /// The Leave path for register 33.
        /// </summary>
        private void Tb_Temperature_MaxRelativeTempCorrection_Leave(object sender, System.EventArgs e)
        {
            // Writes register 33 whenever focus leaves the box.
            try
            {
                // 200 makes both tests false and -5 makes both true, so the XOR rejects both.
                if ((System.Convert.ToDouble(this.Tb_Temperature_MaxRelativeTempCorrection.Text) <= 199.99) ^
                     (System.Convert.ToDouble(this.Tb_Temperature_MaxRelativeTempCorrection.Text) <= (-0.01)))
                {
                    // Locks before the write.
                    System.Threading.Monitor.Enter(this);

                    // ToUInt16 takes no negative input, and the check above has already rejected
                    // -0.01 and below; 0.07 becomes 7.
                    ushortvalue = System.Convert.ToUInt16(System.Convert.ToDouble(this.Tb_Temperature_MaxRelativeTempCorrection.Text) * 100);
                    // Register 33 again.
                    SetMaskValue(65535, ushortvalue, 33);
                    // Updates the restore field.
                    valuemaxreltempcorr = this.Tb_Temperature_MaxRelativeTempCorrection.Text;

                    // Releases the lock.
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    // Message for values outside 0 to 199.99.
                    string message = "Only number (0 -> 199,99)";
                    string caption = "Only number (0 -> 199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    result = MessageBox.Show(message, caption, buttons);

                    // Puts back the saved text.
                    this.Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
                }
            }
            catch (Exception)
            {
                // Handles unreadable text on leaving the box.
                string message = "Only number (0 -> 199,99)";
                string caption = "Only number (0 -> 199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);

                // Reverts to valuemaxreltempcorr.
                this.Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
            }
        }

        /// <summary>
        /// The user-adjustable limits share lastvalue with the setpoint boxes.
        /// </summary>
        private void Tb_Temperature_MinUserSettingsTemp_Enter(object sender, System.EventArgs e)
        {
            // Stored in lastvalue, so entering any setpoint box replaces it.
            lastvalue = this.Tb_Temperature_MinUserSettingsTemp.Text;
        }

        /// <summary>
        /// Lower bound of the user-adjustable temperature, written to register 34.
        /// </summary>
        private void Tb_Temperature_MinUserSettingsTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Handles Return for the lower user limit and writes register 34.
            try
            {
                // Acts only on Return.
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // Accepts -199.99 through 199.99; the code does not compare this value with
                    // the upper user limit.
                    if ((System.Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) <= 199.99) ^
                    (System.Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) < -199.99))
                    {
                        // Locks the form for the shared writes.
                        System.Threading.Monitor.Enter(this);

                        // For example, 15 becomes 1500.
                        ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) * 100));
                        // Register 34; the Leave handler for this box uses the same number.
                        SetMaskValue(65535, ushortvalue, 34);
                        // Keeps the accepted text for restore.
                        lastvalue = this.Tb_Temperature_MinUserSettingsTemp.Text;

                        // Releases the lock.
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        // Shown for numbers outside the range.
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show(message, caption, buttons);

                        // Reverts to lastvalue.
                        this.Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Catches a failed parse on Return.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);

                // Restores the saved text.
                this.Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// The Leave path for register 34.
        /// </summary>
        private void Tb_Temperature_MinUserSettingsTemp_Leave(object sender, System.EventArgs e)
        {
            // Writes register 34 whenever focus leaves the box.
            try
            {
                // The same XOR bounds as the KeyDown path.
                if ((System.Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) <= 199.99) ^
                    (System.Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) < -199.99))
                {
                    // Locks before the shared members change.
                    System.Threading.Monitor.Enter(this);

                    // A negative example: -10 gives -1000, which the unchecked cast sends as
                    // 64536.
                    ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) * 100));
                    // Register 34 again.
                    SetMaskValue(65535, ushortvalue, 34);
                    // Updates the restore text.
                    lastvalue = this.Tb_Temperature_MinUserSettingsTemp.Text;

                    // Releases the lock.
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    // Message for rejected numbers.
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    result = MessageBox.Show(message, caption, buttons);

                    // Puts lastvalue back.
                    this.Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                // Handles text that does not parse.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);

                // Reverts the box.
                this.Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the upper user limit for restore.
        /// </summary>
        private void Tb_Temperature_MaxUserSettingsTemp_Enter(object sender, System.EventArgs e)
        {
            // Uses the shared lastvalue, like the setpoint boxes.
            lastvalue = this.Tb_Temperature_MaxUserSettingsTemp.Text;
        }

        /// <summary>
        /// Upper bound of the user-adjustable temperature, written to register 35 on Return.
        /// </summary>
        private void Tb_Temperature_MaxUserSettingsTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Handles Return for the upper user limit and writes register 35.
            try
            {
                // Other keys are ignored.
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // The same -199.99 to 199.99 rule as the lower user limit.
                    if ((System.Convert.ToDouble(this.Tb_Temperature_MaxUserSettingsTemp.Text) <= 199.99) ^
                    (System.Convert.ToDouble(this.Tb_Temperature_MaxUserSettingsTemp.Text) < -199.99))
                    {
                        // Holds the form lock during the write.
                        System.Threading.Monitor.Enter(this);

                        // For example, 28.5 becomes 2850.
                        ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_MaxUserSettingsTemp.Text) * 100));
                        // Register 35.
                        SetMaskValue(65535, ushortvalue, 35);
                        // Keeps the accepted text.
                        lastvalue = this.Tb_Temperature_MaxUserSettingsTemp.Text;

                        // Releases the lock.
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        // Shown for out-of-range numbers.
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show(message, caption, buttons);

                        // Reverts to lastvalue.
                        this.Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Parse failures on Return land here.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);

                // Restores the saved text after a failed parse.
                this.Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
            }
        }
    }
}
