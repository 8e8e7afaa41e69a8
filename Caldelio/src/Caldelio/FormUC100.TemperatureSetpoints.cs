/*
 * Validates typed temperature setpoints and limits and sends each accepted value to the device
 * through SetMaskValue. Most fields follow one pattern: an Enter handler saves the current text,
 * then both the KeyDown handler (on Return only) and the Leave handler parse the text, check its
 * range, scale it to hundredths and write it at a fixed index (14 to 19 and 32 to 34) with the
 * full 65535 mask. After the write, under a lock on the form, the handler stores the accepted
 * text. Rejected or unparsable text brings up a modal message and puts the saved text back. The
 * setpoints share the lastvalue field, while the minimum and maximum corrections each keep their
 * own saved text, and every write passes through the form's ushortvalue field.
 */
using System;

namespace Caldelio
{
    public partial class FormUC100 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs only on Return. It checks the day heating entry, scales it by 100 and writes it
        /// with SetMaskValue at index 14, the same write the Leave handler makes.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Any key other than Return skips the whole body, so typing digits sends nothing.
                // The value goes out only on Return or when the Leave handler runs.
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // The XOR is true only when exactly one side holds, so the accepted range is
                    // -199.99 <= x <= 199.99. For example, 25 passes, 250 fails both sides and -250
                    // meets both, so both are rejected.
                    if (System.Convert.ToDouble(this.Tb_Temperature_SetDayHeatingTemp.Text) <= 199.99 ^
                        System.Convert.ToDouble(this.Tb_Temperature_SetDayHeatingTemp.Text) < -199.99)
                    {
                        // The scale-and-write and the update of lastvalue happen under a lock on
                        // the form.
                        System.Threading.Monitor.Enter(this);
                        // Convert.ToInt16 rounds the scaled double to the nearest whole number,
                        // and the unchecked cast keeps the two's-complement bit pattern of
                        // negatives: -5.5 becomes -550 and is sent as 64986 (0xFDDA). The range
                        // check keeps the product within about ±19999, so Int16 cannot overflow
                        // here.
                        ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_SetDayHeatingTemp.Text) * 100));
                        // The mask 65535 spans all sixteen bits, where the module address is
                        // written with 0x00ff. Index 14 is the day heating slot, the same one the
                        // Leave handler below writes.
                        SetMaskValue(65535, ushortvalue, 14);
                        // lastvalue changes only after a successful write. A later rejected entry
                        // therefore falls back to the last accepted text.
                        lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        // Numbers that parse but fall outside ±199.99, for example 200 or -300,
                        // come here. Text that fails to parse goes to the catch instead, which
                        // shows the same message and does the same restore.
                        string message, title;
                        System.Windows.Forms.MessageBoxButtons buttons;
                        System.Windows.Forms.DialogResult result;

                        message = "Only number (-199,99 -> +199,99)";
                        title = "Only number (-199,99 -> +199,99)";
                        buttons = System.Windows.Forms.MessageBoxButtons.OK;
                        // MessageBox.Show is modal, so the restore on the next line runs only
                        // after the user closes the box. Until then the rejected text stays
                        // visible in the field.
                        result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                        // The text goes back to lastvalue, which the Enter handlers set when a
                        // field gains focus. lastvalue is shared by several fields.
                        Tb_Temperature_SetDayHeatingTemp.Text=lastvalue;
                    }
                }
            }
            catch (Exception )
            {
                // The try also encloses the lock and the write, so an exception from SetMaskValue
                // lands here too. In that case lastvalue is unchanged and the message is the same
                // as for a bad entry.
                string message, title;
                System.Windows.Forms.MessageBoxButtons buttons;
                System.Windows.Forms.DialogResult result;

                message = "Only number (-199,99 -> +199,99)";
                title = "Only number (-199,99 -> +199,99)";
                buttons = System.Windows.Forms.MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                // For example, typing "abc" over "21.5" and pressing Return shows the message and
                // puts "21.5" back, as long as lastvalue still holds that text.
                Tb_Temperature_SetDayHeatingTemp.Text=lastvalue;
            }
        }
        /// <summary>
        /// Checks the same entry when focus leaves the field, so a value typed without pressing
        /// Return is still written. The range, scaling and index 14 match the KeyDown handler.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_Leave(object sender, EventArgs e)
        {
            // Leave runs on every focus loss, so even an unchanged valid value is written again,
            // and a value already sent by Return goes out a second time. Text restored after a
            // rejection is also checked and sent here.
            try
            {
                // The range is -199.99 <= x <= 199.99, as in the KeyDown check.
                if (System.Convert.ToDouble(this.Tb_Temperature_SetDayHeatingTemp.Text) <= 199.99 ^
                     System.Convert.ToDouble(this.Tb_Temperature_SetDayHeatingTemp.Text) < -199.99)
                {
                    // The lock is taken on the form itself, the same object the KeyDown handlers
                    // use. Another thread locking the form waits until the write and the lastvalue
                    // update are done.
                    System.Threading.Monitor.Enter(this);
                    // The value is scaled by 100. For example, 19.75 gives 1975.
                    ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_SetDayHeatingTemp.Text) * 100));
                    // Index 14 must match the KeyDown handler's index, or Return and focus loss
                    // would send the same field to two places.
                    SetMaskValue(65535, ushortvalue, 14);
                    lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    // Parsed numbers above 199.99 or below -199.99 come here. The bounds 199.99
                    // and -199.99 themselves are accepted.
                    string message, title;
                    System.Windows.Forms.MessageBoxButtons buttons;
                    System.Windows.Forms.DialogResult result;

                    message = "Only number (-199,99 -> +199,99)";
                    title = "Only number (-199,99 -> +199,99)";
                    buttons = System.Windows.Forms.MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                    // Putting the saved text back here means a rejected value does not stay in the
                    // field after focus moves on.
                    Tb_Temperature_SetDayHeatingTemp.Text=lastvalue;
                }
            }
            catch (Exception)
            {
                string message, title;
                System.Windows.Forms.MessageBoxButtons buttons;
                System.Windows.Forms.DialogResult result;

                message = "Only number (-199,99 -> +199,99)";
                title = "Only number (-199,99 -> +199,99)";
                buttons = System.Windows.Forms.MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                Tb_Temperature_SetDayHeatingTemp.Text=lastvalue;
            }
        }

        /// <summary>
        /// Saves the current text so a rejected night heating entry can be put back.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_Enter(object sender, EventArgs e)
        {
            // Enter is raised whether the field is reached by Tab or by a click, and whichever
            // Enter handler ran last owns lastvalue. The night heating restores depend on this
            // having run before the edit.
            lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
        }
        /// <summary>
        /// On Return, the night heating entry is range-checked, scaled by 100 and written at index
        /// 15.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Other keys fall through with nothing written or restored.
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // The range is -199.99 <= x <= 199.99.
                    if (System.Convert.ToDouble(this.Tb_Temperature_SetNightHeatingTemp.Text) <= 199.99 ^
                        System.Convert.ToDouble(this.Tb_Temperature_SetNightHeatingTemp.Text) < -199.99)
                    {
                        // The lock covers the scaling, the write at index 15 and the lastvalue
                        // update as one step.
                        System.Threading.Monitor.Enter(this);
                        // Example: 18 gives 1800, and -3.25 gives -325, which the unchecked cast
                        // sends as 65211.
                        ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_SetNightHeatingTemp.Text) * 100));
                        // Index 15 is the night heating slot, written the same way by the Leave
                        // handler below.
                        SetMaskValue(65535, ushortvalue, 15);
                        lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        // Numbers such as 200 or -200 come here. A parse failure never reaches
                        // this branch, since it throws earlier.
                        string message, title;
                        System.Windows.Forms.MessageBoxButtons buttons;
                        System.Windows.Forms.DialogResult result;

                        message = "Only number (-199,99 -> +199,99)";
                        title = "Only number (-199,99 -> +199,99)";
                        buttons = System.Windows.Forms.MessageBoxButtons.OK;
                        result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                        // lastvalue holds whatever the most recent Enter handler or accepted write
                        // stored, normally the night heating text saved on entry.
                        Tb_Temperature_SetNightHeatingTemp.Text=lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Also reached if the write throws, in which case lastvalue still holds the
                // earlier text.
                string message, title;
                System.Windows.Forms.MessageBoxButtons buttons;
                System.Windows.Forms.DialogResult result;

                message = "Only number (-199,99 -> +199,99)";
                title = "Only number (-199,99 -> +199,99)";
                buttons = System.Windows.Forms.MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                Tb_Temperature_SetNightHeatingTemp.Text=lastvalue;
            }
        }
        /// <summary>
        /// On focus loss, this does the same check and write as the KeyDown handler, at index 15.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_Leave(object sender, System.EventArgs e)
        {
            // Because this runs on each focus loss, tabbing through the field without editing
            // still sends its current value to index 15.
            try
            {
                // The bounds are inclusive: "199.99" passes, while "199.991" parses to a larger
                // double and is rejected.
                if (System.Convert.ToDouble(this.Tb_Temperature_SetNightHeatingTemp.Text) <= 199.99 ^
                     System.Convert.ToDouble(this.Tb_Temperature_SetNightHeatingTemp.Text) < -199.99)
                {
                    System.Threading.Monitor.Enter(this);
                    // Convert.ToInt16 rounds to the nearest integer, so extra decimals are dropped
                    // by rounding: 20.004 scales to about 2000.4 and is sent as 2000.
                    ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_SetNightHeatingTemp.Text) * 100));
                    SetMaskValue(65535, ushortvalue, 15);
                    lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    // Out-of-range numbers come here and get the same modal message as on the
                    // KeyDown path.
                    string message, title;
                    System.Windows.Forms.MessageBoxButtons buttons;
                    System.Windows.Forms.DialogResult result;

                    message = "Only number (-199,99 -> +199,99)";
                    title = "Only number (-199,99 -> +199,99)";
                    buttons = System.Windows.Forms.MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                    // If the field is entered and left again, this restored text is checked and
                    // written like any other entry.
                    Tb_Temperature_SetNightHeatingTemp.Text=lastvalue;
                }
            }
            catch (Exception)
            {
                // Parse failures land here before anything is written at index 15.
                string message, title;
                System.Windows.Forms.MessageBoxButtons buttons;
                System.Windows.Forms.DialogResult result;

                message = "Only number (-199,99 -> +199,99)";
                title = "Only number (-199,99 -> +199,99)";
                buttons = System.Windows.Forms.MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                Tb_Temperature_SetNightHeatingTemp.Text=lastvalue;
            }
        }

        /// <summary>
        /// Saves the setback heating text before editing, for restoring after a rejected entry.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_Enter(object sender, EventArgs e)
        {
            // Saving on entry means the setback heating restores use a value from this field, not
            // one left over from another setpoint.
            lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
        }
        /// <summary>
        /// On Return, the setback heating entry is range-checked, scaled by 100 and written at
        /// index 16.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Only Return triggers the check. Other keys do nothing here.
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // The accepted range is -199.99 <= x <= 199.99, from the same exclusive-or as
                    // the heating setpoints.
                    if (System.Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) <= 199.99 ^
                        System.Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) < -199.99)
                    {
                        System.Threading.Monitor.Enter(this);
                        // Example: 16.5 gives 1650, and -0.5 gives -50, sent as 65486.
                        ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) * 100));
                        // Index 16 takes the setback heating value. The Leave handler below writes
                        // the same index.
                        SetMaskValue(65535, ushortvalue, 16);
                        lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        // Numbers outside ±199.99 are rejected here with a modal message.
                        string message, title;
                        System.Windows.Forms.MessageBoxButtons buttons;
                        System.Windows.Forms.DialogResult result;

                        message = "Only number (-199,99 -> +199,99)";
                        title = "Only number (-199,99 -> +199,99)";
                        buttons = System.Windows.Forms.MessageBoxButtons.OK;
                        result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                        // The restore uses the shared lastvalue, normally the text saved when this
                        // field gained focus.
                        Tb_Temperature_SetDepressionHeatingTemp.Text=lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Parse failures and exceptions from the write both end here with the same
                // message.
                string message, title;
                System.Windows.Forms.MessageBoxButtons buttons;
                System.Windows.Forms.DialogResult result;

                message = "Only number (-199,99 -> +199,99)";
                title = "Only number (-199,99 -> +199,99)";
                buttons = System.Windows.Forms.MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                Tb_Temperature_SetDepressionHeatingTemp.Text=lastvalue;
            }
        }
        /// <summary>
        /// On focus loss, this does the same check and write as the KeyDown handler, at index 16.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_Leave(object sender, EventArgs e)
        {
            // Runs on every focus loss, so the current value goes to index 16 even when it was not
            // edited.
            try
            {
                // Same inclusive range as on the KeyDown path: -199.99 is accepted, -200 is not.
                if (System.Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) <= 199.99 ^
                     System.Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) < -199.99)
                {
                    // Same scale, write and save sequence as on the KeyDown path, under the form
                    // lock.
                    System.Threading.Monitor.Enter(this);
                    // Rounding and the unchecked cast behave as on the KeyDown path, so both
                    // routes send the same bits for the same text.
                    ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) * 100));
                    SetMaskValue(65535, ushortvalue, 16);
                    lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message, title;
                    System.Windows.Forms.MessageBoxButtons buttons;
                    System.Windows.Forms.DialogResult result;

                    message = "Only number (-199,99 -> +199,99)";
                    title = "Only number (-199,99 -> +199,99)";
                    buttons = System.Windows.Forms.MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                    // After this restore, the field shows the last accepted text or the text saved
                    // on entry.
                    Tb_Temperature_SetDepressionHeatingTemp.Text=lastvalue;
                }
            }
            catch (Exception)
            {
                string message, title;
                System.Windows.Forms.MessageBoxButtons buttons;
                System.Windows.Forms.DialogResult result;

                message = "Only number (-199,99 -> +199,99)";
                title = "Only number (-199,99 -> +199,99)";
                buttons = System.Windows.Forms.MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                Tb_Temperature_SetDepressionHeatingTemp.Text=lastvalue;
            }
        }
	
        /// <summary>
        /// Saves the day cooling text before editing, for restoring after a rejected entry.
        /// </summary>
        private void Tb_Temperature_SetDayCoolingTemp_Enter(object sender, EventArgs e)
        {
            // Day cooling saves into the same lastvalue as the heating setpoints, so its restore
            // gives the right text only if this ran after any other field's Enter.
            lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;
        }
        /// <summary>
        /// On Return, the day cooling entry is range-checked, scaled by 100 and written at index
        /// 17.
        /// </summary>
        private void Tb_Temperature_SetDayCoolingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Empty or non-numeric text throws in the range check and is handled by the catch.
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // The cooling setpoints use the same ±199.99 range as heating. Nothing here
                    // compares the cooling value with the heating value.
                    if (System.Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) <= 199.99 ^
                        System.Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) < -199.99)
                    {
                        System.Threading.Monitor.Enter(this);
                        // Example: 24 gives 2400, and 26.25 gives 2625.
                        ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) * 100));
                        // Index 17 is the day cooling slot, also written by the Leave handler.
                        SetMaskValue(65535, ushortvalue, 17);
                        lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        // Numbers beyond ±199.99, for example 250, come here.
                        string message, title;
                        System.Windows.Forms.MessageBoxButtons buttons;
                        System.Windows.Forms.DialogResult result;

                        message = "Only number (-199,99 -> +199,99)";
                        title = "Only number (-199,99 -> +199,99)";
                        buttons = System.Windows.Forms.MessageBoxButtons.OK;
                        result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                        Tb_Temperature_SetDayCoolingTemp.Text=lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Also catches exceptions from the write, leaving lastvalue as it was.
                string message, title;
                System.Windows.Forms.MessageBoxButtons buttons;
                System.Windows.Forms.DialogResult result;

                message = "Only number (-199,99 -> +199,99)";
                title = "Only number (-199,99 -> +199,99)";
                buttons = System.Windows.Forms.MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                Tb_Temperature_SetDayCoolingTemp.Text=lastvalue;
            }
        }
        /// <summary>
        /// On focus loss, this does the same check and write as the KeyDown handler, at index 17.
        /// </summary>
        private void Tb_Temperature_SetDayCoolingTemp_Leave(object sender, EventArgs e)
        {
            // Every focus loss sends the current text to index 17 if it parses and is in range.
            try
            {
                if (System.Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) <= 199.99 ^
                     System.Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) < -199.99)
                {
                    System.Threading.Monitor.Enter(this);
                    // The scaled value is kept in the form's ushortvalue field, so it still holds
                    // 2400 after 24 is written until another handler assigns it.
                    ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) * 100));
                    SetMaskValue(65535, ushortvalue, 17);
                    lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    // Same message and restore as on the KeyDown path for out-of-range numbers.
                    string message, title;
                    System.Windows.Forms.MessageBoxButtons buttons;
                    System.Windows.Forms.DialogResult result;

                    message = "Only number (-199,99 -> +199,99)";
                    title = "Only number (-199,99 -> +199,99)";
                    buttons = System.Windows.Forms.MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                    Tb_Temperature_SetDayCoolingTemp.Text=lastvalue;
                }
            }
            catch (Exception)
            {
                string message, title;
                System.Windows.Forms.MessageBoxButtons buttons;
                System.Windows.Forms.DialogResult result;

                message = "Only number (-199,99 -> +199,99)";
                title = "Only number (-199,99 -> +199,99)";
                buttons = System.Windows.Forms.MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                Tb_Temperature_SetDayCoolingTemp.Text=lastvalue;
            }
        }
	
        /// <summary>
        /// Saves the night cooling text before editing, for restoring after a rejected entry.
        /// </summary>
        private void Tb_Temperature_SetNightCoolingTemp_Enter(object sender, EventArgs e)
        {
            // Night cooling saves into the shared lastvalue, which its KeyDown and Leave handlers
            // restore from.
            lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;
        }
        /// <summary>
        /// On Return, the night cooling entry is range-checked, scaled by 100 and written at index
        /// 18.
        /// </summary>
        private void Tb_Temperature_SetNightCoolingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The whole handler body is inside the try, including the lock and the write at index
            // 18.
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    if (System.Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) <= 199.99 ^
                        System.Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) < -199.99)
                    {
                        System.Threading.Monitor.Enter(this);
                        // Example: 28 gives 2800, and -1 gives -100, sent as 65436.
                        ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) * 100));
                        // Index 18 receives the night cooling value, the same index the Leave
                        // handler below writes.
                        SetMaskValue(65535, ushortvalue, 18);
                        lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message, title;
                        System.Windows.Forms.MessageBoxButtons buttons;
                        System.Windows.Forms.DialogResult result;

                        message = "Only number (-199,99 -> +199,99)";
                        title = "Only number (-199,99 -> +199,99)";
                        buttons = System.Windows.Forms.MessageBoxButtons.OK;
                        result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                        // Restores the text saved on entry or at the last accepted write.
                        Tb_Temperature_SetNightCoolingTemp.Text=lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string message, title;
                System.Windows.Forms.MessageBoxButtons buttons;
                System.Windows.Forms.DialogResult result;

                message = "Only number (-199,99 -> +199,99)";
                title = "Only number (-199,99 -> +199,99)";
                buttons = System.Windows.Forms.MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                Tb_Temperature_SetNightCoolingTemp.Text=lastvalue;
            }
        }
        /// <summary>
        /// On focus loss, this does the same check and write as the KeyDown handler, at index 18.
        /// </summary>
        private void Tb_Temperature_SetNightCoolingTemp_Leave(object sender, EventArgs e)
        {
            // Focus loss writes index 18 whenever the text parses and is in range, edited or not.
            try
            {
                if (System.Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) <= 199.99 ^
                     System.Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) < -199.99)
                {
                    System.Threading.Monitor.Enter(this);
                    ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) * 100));
                    SetMaskValue(65535, ushortvalue, 18);
                    lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message, title;
                    System.Windows.Forms.MessageBoxButtons buttons;
                    System.Windows.Forms.DialogResult result;

                    message = "Only number (-199,99 -> +199,99)";
                    title = "Only number (-199,99 -> +199,99)";
                    buttons = System.Windows.Forms.MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                    Tb_Temperature_SetNightCoolingTemp.Text=lastvalue;
                }
            }
            catch (Exception)
            {
                // Text that does not parse ends here without a write.
                string message, title;
                System.Windows.Forms.MessageBoxButtons buttons;
                System.Windows.Forms.DialogResult result;

                message = "Only number (-199,99 -> +199,99)";
                title = "Only number (-199,99 -> +199,99)";
                buttons = System.Windows.Forms.MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                Tb_Temperature_SetNightCoolingTemp.Text=lastvalue;
            }
        }
	
        /// <summary>
        /// Saves the setback cooling text before editing, for restoring after a rejected entry.
        /// </summary>
        private void Tb_Temperature_SetDepressionCoolingTemp_Enter(object sender, EventArgs e)
        {
            // Setback cooling saves into the shared lastvalue on entry, like the other setpoints.
            lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;
        }
        /// <summary>
        /// On Return, the setback cooling entry is range-checked, scaled by 100 and written at
        /// index 19.
        /// </summary>
        private void Tb_Temperature_SetDepressionCoolingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // Same inclusive ±199.99 range as the other setpoints.
                    if (System.Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99 ^
                        System.Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) < -199.99)
                    {
                        System.Threading.Monitor.Enter(this);
                        // Example: 30 gives 3000. Values with more than two decimals are rounded
                        // by Convert.ToInt16.
                        ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) * 100));
                        // Index 19 is the setback cooling slot, matched by the Leave handler.
                        SetMaskValue(65535, ushortvalue, 19);
                        lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message, title;
                        System.Windows.Forms.MessageBoxButtons buttons;
                        System.Windows.Forms.DialogResult result;

                        message = "Only number (-199,99 -> +199,99)";
                        title = "Only number (-199,99 -> +199,99)";
                        buttons = System.Windows.Forms.MessageBoxButtons.OK;
                        result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                        Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Parse failures and exceptions from the write both land here.
                string message, title;
                System.Windows.Forms.MessageBoxButtons buttons;
                System.Windows.Forms.DialogResult result;

                message = "Only number (-199,99 -> +199,99)";
                title = "Only number (-199,99 -> +199,99)";
                buttons = System.Windows.Forms.MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// On focus loss, this does the same check and write as the KeyDown handler, at index 19.
        /// </summary>
        private void Tb_Temperature_SetDepressionCoolingTemp_Leave(object sender, EventArgs e)
        {
            // Runs on each focus loss and sends the current value to index 19 if it passes the
            // check.
            try
            {
                if (System.Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99 ^
                     System.Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) < -199.99)
                {
                    // The lock wraps the scale, write and save, so the three happen together as
                    // far as other code locking the form is concerned.
                    System.Threading.Monitor.Enter(this);
                    ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) * 100));
                    SetMaskValue(65535, ushortvalue, 19);
                    lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message, title;
                    System.Windows.Forms.MessageBoxButtons buttons;
                    System.Windows.Forms.DialogResult result;

                    message = "Only number (-199,99 -> +199,99)";
                    title = "Only number (-199,99 -> +199,99)";
                    buttons = System.Windows.Forms.MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                    // The rejected text is replaced by lastvalue, the text saved on entry or at
                    // the last accepted write.
                    Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string message, title;
                System.Windows.Forms.MessageBoxButtons buttons;
                System.Windows.Forms.DialogResult result;

                message = "Only number (-199,99 -> +199,99)";
                title = "Only number (-199,99 -> +199,99)";
                buttons = System.Windows.Forms.MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
            }
        }
		
        /// <summary>
        /// The minimum correction keeps its own saved value, valueminreltempcorr, instead of the
        /// shared lastvalue.
        /// </summary>
        private void Tb_Temperature_MinRelativeTempCorrection_Enter(object sender, EventArgs e)
        {
            // Keeping this separate means moving among the setpoint fields, which all overwrite
            // lastvalue, does not change what this field restores.
            valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;
        }
        /// <summary>
        /// On Return, the minimum correction is checked and written at index 32. It accepts only
        /// zero or negative values.
        /// </summary>
        private void Tb_Temperature_MinRelativeTempCorrection_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Non-numeric text throws in the range check and is handled by the catch below, which
            // restores valueminreltempcorr.
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // With the XOR, the accepted range is -199.99 <= x <= 0. For example, -1.5 passes
                    // and 0.5 fails.
                    if (System.Convert.ToDouble(this.Tb_Temperature_MinRelativeTempCorrection.Text) <= 0 ^
                        System.Convert.ToDouble(this.Tb_Temperature_MinRelativeTempCorrection.Text) < -199.99)
                    {
                        // The lock covers the negation, the write at index 32 and the update of
                        // valueminreltempcorr.
                        System.Threading.Monitor.Enter(this);
                        // Multiplying by -100 turns the non-positive entry into a non-negative
                        // count. For example, -1.5 gives 150 and 0 gives 0.
                        ushortvalue = System.Convert.ToUInt16(System.Convert.ToDouble(this.Tb_Temperature_MinRelativeTempCorrection.Text) * -100);
                        // Index 32 receives the size of the correction without its sign, 150 for
                        // -1.5. The setpoints instead keep the sign as a two's-complement pattern.
                        SetMaskValue(65535, ushortvalue, 32);
                        // Only an accepted entry updates the saved text, so a later rejection
                        // reverts to it.
                        valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        // Positive numbers such as 0.5 and numbers below -199.99, such as -250,
                        // come here.
                        string message, title;
                        System.Windows.Forms.MessageBoxButtons buttons;
                        System.Windows.Forms.DialogResult result;

                        // The message names this field's own range, -199,99 to 0, unlike the
                        // ±199,99 text of the setpoints.
                        message = "Only number (-199,99 -> 0)";
                        title = "Only number (-199,99 -> 0)";
                        buttons = System.Windows.Forms.MessageBoxButtons.OK;
                        result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                        // Restores from valueminreltempcorr, not from lastvalue, so edits to other
                        // fields cannot change what appears here.
                        Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
                    }
                }
            }
            catch (Exception)
            {
                // Empty or non-numeric text lands here, as does any exception from the write.
                string message, title;
                System.Windows.Forms.MessageBoxButtons buttons;
                System.Windows.Forms.DialogResult result;

                message = "Only number (-199,99 -> 0)";
                title = "Only number (-199,99 -> 0)";
                buttons = System.Windows.Forms.MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
				// Puts back the minimum correction's own saved text, from its last Enter or
				// accepted write.
				Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
            }
        }
        /// <summary>
        /// On focus loss, this does the same check, negation and write as the KeyDown handler, at
        /// index 32.
        /// </summary>
        private void Tb_Temperature_MinRelativeTempCorrection_Leave(object sender, EventArgs e)
        {
            // Every focus loss sends the current value to index 32 if it is between -199.99 and 0.
            try
            {
                // The range is -199.99 <= x <= 0.
                if (System.Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) <= 0 ^
                     System.Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) < -199.99)
                {
                    System.Threading.Monitor.Enter(this);
                    // Same negation as on the KeyDown path: -0.25 gives 25, and -0.004 gives 0.4,
                    // which Convert.ToUInt16 rounds to 0.
                    ushortvalue = System.Convert.ToUInt16(System.Convert.ToDouble(this.Tb_Temperature_MinRelativeTempCorrection.Text) * -100);
                    // Index 32 must match the KeyDown handler.
                    SetMaskValue(65535, ushortvalue, 32);
                    valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message, title;
                    System.Windows.Forms.MessageBoxButtons buttons;
                    System.Windows.Forms.DialogResult result;

                    message = "Only number (-199,99 -> 0)";
                    title = "Only number (-199,99 -> 0)";
                    buttons = System.Windows.Forms.MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                    Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
                }
            }
            catch (Exception)
            {
                // Reached when the text does not parse, for example an empty field. Nothing has
                // been written at index 32 then.
                string message, title;
                System.Windows.Forms.MessageBoxButtons buttons;
                System.Windows.Forms.DialogResult result;

                message = "Only number (-199,99 -> 0)";
                title = "Only number (-199,99 -> 0)";
                buttons = System.Windows.Forms.MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
            }
        }
	
        /// <summary>
        /// The maximum correction keeps its own saved value, valuemaxreltempcorr.
        /// </summary>
        private void Tb_Temperature_MaxRelativeTempCorrection_Enter(object sender, EventArgs e)
        {
            // As with the minimum correction, the setpoint fields' Enter handlers do not touch
            // this saved text.
            valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text;
        }
        /// <summary>
        /// On Return, the maximum correction is checked and written at index 33. It accepts only
        /// zero or positive values.
        /// </summary>
        private void Tb_Temperature_MaxRelativeTempCorrection_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Text that fails to parse goes to the catch, which restores valuemaxreltempcorr.
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // With the XOR and the -0.01 bound, the accepted range is -0.01 < x <= 199.99.
                    // For example, 0 and 3.25 pass, while -0.01 fails.
                    if (System.Convert.ToDouble(this.Tb_Temperature_MaxRelativeTempCorrection.Text) <= 199.99 ^
                        System.Convert.ToDouble(this.Tb_Temperature_MaxRelativeTempCorrection.Text) <= -0.01)
                    {
                        System.Threading.Monitor.Enter(this);
                        // The value is scaled by 100 without negation. For example, 3.25 gives
                        // 325.
                        ushortvalue = System.Convert.ToUInt16(System.Convert.ToDouble(this.Tb_Temperature_MaxRelativeTempCorrection.Text) * 100);
                        // Index 33 takes the maximum correction as a plain count of hundredths.
                        // For example, -0.004 scales to -0.4, which Convert.ToUInt16 rounds to 0,
                        // so 0 is sent.
                        SetMaskValue(65535, ushortvalue, 33);
                        valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        // Numbers of -0.01 or below and numbers above 199.99 come here. For
                        // example, -0.01 and 200 are both rejected.
                        string message, title;
                        System.Windows.Forms.MessageBoxButtons buttons;
                        System.Windows.Forms.DialogResult result;

                        // The message gives 0 as the lower limit, while the check itself accepts
                        // entries between -0.01 and 0.
                        message = "Only number (0 -> 199,99)";
                        title = "Only number (0 -> 199,99)";
                        buttons = System.Windows.Forms.MessageBoxButtons.OK;
                        result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                        Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
                    }
                }
            }
            catch (Exception)
            {
                // Parse failures and exceptions from the write both end here and restore the
                // field's own saved text.
                string message, title;
                System.Windows.Forms.MessageBoxButtons buttons;
                System.Windows.Forms.DialogResult result;

                message = "Only number (0 -> 199,99)";
                title = "Only number (0 -> 199,99)";
                buttons = System.Windows.Forms.MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
            }
        }
        /// <summary>
        /// On focus loss, this does the same check and write as the KeyDown handler, at index 33.
        /// </summary>
        private void Tb_Temperature_MaxRelativeTempCorrection_Leave(object sender, EventArgs e)
        {
            // Each focus loss sends the current value to index 33 when it passes the check, edited
            // or not.
            try
            {
                // The range is -0.01 < x <= 199.99.
                if (System.Convert.ToDouble(this.Tb_Temperature_MaxRelativeTempCorrection.Text) <= 199.99 ^
                     System.Convert.ToDouble(this.Tb_Temperature_MaxRelativeTempCorrection.Text) <= -0.01)
                {
                    // Same order as on the KeyDown path: scale, write at index 33, then save the
                    // text, all under the form lock.
                    System.Threading.Monitor.Enter(this);
                    // Example: 199.99 gives 19999, the largest value this field sends.
                    ushortvalue = System.Convert.ToUInt16(System.Convert.ToDouble(this.Tb_Temperature_MaxRelativeTempCorrection.Text) * 100);
                    SetMaskValue(65535, ushortvalue, 33);
                    valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message, title;
                    System.Windows.Forms.MessageBoxButtons buttons;
                    System.Windows.Forms.DialogResult result;

                    message = "Only number (0 -> 199,99)";
                    title = "Only number (0 -> 199,99)";
                    buttons = System.Windows.Forms.MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                    Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
                }
            }
            catch (Exception)
            {
                string message, title;
                System.Windows.Forms.MessageBoxButtons buttons;
                System.Windows.Forms.DialogResult result;

                message = "Only number (0 -> 199,99)";
                title = "Only number (0 -> 199,99)";
                buttons = System.Windows.Forms.MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
            }
        }
		
        /// <summary>
        /// Saves the minimum user setting text before editing, for restoring after a rejected
        /// entry.
        /// </summary>
        private void Tb_Temperature_MinUserSettingsTemp_Enter(object sender, EventArgs e)
        {
            // The minimum user setting uses the shared lastvalue, like the setpoints, rather than
            // a separate store like the corrections.
            lastvalue = Tb_Temperature_MinUserSettingsTemp.Text;
        }
        /// <summary>
        /// On Return, the minimum user setting is range-checked, scaled by 100 and written at index
        /// 34.
        /// </summary>
        private void Tb_Temperature_MinUserSettingsTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // The range is -199.99 <= x <= 199.99.
                    if (System.Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) <= 199.99 ^
                        System.Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) < -199.99)
                    {
                        System.Threading.Monitor.Enter(this);
                        // Unlike the correction fields, this limit keeps its sign: -10 gives
                        // -1000, sent as 64536 through the unchecked cast.
                        ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) * 100));
                        // Index 34 takes the minimum user setting. The Leave handler writes the
                        // same index.
                        SetMaskValue(65535, ushortvalue, 34);
                        lastvalue = Tb_Temperature_MinUserSettingsTemp.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        // Out-of-range numbers such as 200 come here and get the ±199,99 message.
                        string message, title;
                        System.Windows.Forms.MessageBoxButtons buttons;
                        System.Windows.Forms.DialogResult result;

                        message = "Only number (-199,99 -> +199,99)";
                        title = "Only number (-199,99 -> +199,99)";
                        buttons = System.Windows.Forms.MessageBoxButtons.OK;
                        result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                        // lastvalue may have been overwritten by another field's Enter handler. In
                        // normal use it holds this field's text from entry.
                        Tb_Temperature_MinUserSettingsTemp.Text=lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Unparsable text and exceptions from the write end here.
                string message, title;
                System.Windows.Forms.MessageBoxButtons buttons;
                System.Windows.Forms.DialogResult result;

                message = "Only number (-199,99 -> +199,99)";
                title = "Only number (-199,99 -> +199,99)";
                buttons = System.Windows.Forms.MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                Tb_Temperature_MinUserSettingsTemp.Text=lastvalue;
            }
        }
        /// <summary>
        /// On focus loss, this does the same check and write as the KeyDown handler, at index 34.
        /// </summary>
        private void Tb_Temperature_MinUserSettingsTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                // Every focus loss sends the current value to index 34 if it passes this check.
                if (System.Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) <= 199.99 ^
                     System.Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) < -199.99)
                {
                    // Same scale, write and save order as on the KeyDown path, under the form
                    // lock.
                    System.Threading.Monitor.Enter(this);
                    ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) * 100));
                    SetMaskValue(65535, ushortvalue, 34);
                    lastvalue = Tb_Temperature_MinUserSettingsTemp.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message, title;
                    System.Windows.Forms.MessageBoxButtons buttons;
                    System.Windows.Forms.DialogResult result;

                    message = "Only number (-199,99 -> +199,99)";
                    title = "Only number (-199,99 -> +199,99)";
                    buttons = System.Windows.Forms.MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                    // Restores the text saved on entry or at the last accepted write.
                    Tb_Temperature_MinUserSettingsTemp.Text=lastvalue;
                }
            }
            catch (Exception)
            {
                string message, title;
                System.Windows.Forms.MessageBoxButtons buttons;
                System.Windows.Forms.DialogResult result;

                message = "Only number (-199,99 -> +199,99)";
                title = "Only number (-199,99 -> +199,99)";
                buttons = System.Windows.Forms.MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                Tb_Temperature_MinUserSettingsTemp.Text=lastvalue;
            }
        }
	
        /// <summary>
        /// Saves the maximum user setting text into the shared lastvalue when the field gains
        /// focus.
        /// </summary>
        private void Tb_Temperature_MaxUserSettingsTemp_Enter(object sender, EventArgs e)
        {
            // The text goes into the shared lastvalue, so this field competes for it with the
            // setpoints above rather than having its own store like the corrections.
            lastvalue = Tb_Temperature_MaxUserSettingsTemp.Text;
        }
    }
}
