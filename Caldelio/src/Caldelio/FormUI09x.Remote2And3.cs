using System;
using System.Windows.Forms;
using System.Resources;
using System.Threading;


namespace Caldelio
{
	/// <summary>
	/// Základní formulář prohlížeče pro Scada RcWare
	/// </summary>
	public partial class FormUI09x : System.Windows.Forms.Form
	{
        #region Handlers Remote Setting 2

        private void Tb_Rem2_Min_Leave(object sender, System.EventArgs e)
        {
            // Every failure inside, such as empty text, letters or a number too large for double,
            // lands in the catch below. The catch shows the same message as an out-of-range entry
            // and puts lastvalue back.
            try
            {
                // The XOR passes only when exactly one comparison holds. Accepted input is
                // therefore at least -199.99 and at most 199.99. An entry of -200 makes both comparisons
                // true and 250 makes both false, so both are rejected.
                if (Convert.ToDouble(this.Tb_Rem2_Min.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_Rem2_Min.Text) < -199.99)
                {
                    // The write and the lastvalue update happen while holding the form's own
                    // monitor, so they do not interleave with other code that locks this form
                    // instance.
                    Monitor.Enter(this);
                    // The entry is sent in hundredths, so 12.34 becomes 1234 and -199.99 becomes
                    // -19999. Convert.ToInt64 rounds to the nearest integer rather than
                    // truncating, so a product like 1233.9999999 from binary floating point still
                    // gives 1234. A third decimal is rounded away, so 0.126 is written as 13.
                    SetValue(Convert.ToInt64((Convert.ToDouble(this.Tb_Rem2_Min.Text)) * 100), minremote2);
                    // Recording the accepted text means a later rejection in this box falls back
                    // to this value rather than to the text seen when the box was entered.
                    lastvalue = this.Tb_Rem2_Min.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // Caption and text are the same string, and the range shown is the one
                    // enforced by the XOR test above.
                    string caption = "Only number (-199,99 -> +199,99)";
                    string message = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(caption, message, buttons);
                    // Puts back the text held in lastvalue, which is the box's text on entry or
                    // its last accepted value.
                    this.Tb_Rem2_Min.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string caption = "Only number (-199,99 -> +199,99)";
                string message = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(caption, message, buttons);
                // Same restore as the rejection branch, so an unparseable entry does not stay in
                // the box.
                this.Tb_Rem2_Min.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the text present when the box gains focus into lastvalue. The field is shared by
        /// every box in this file, so this must run on each entry for the restore paths to bring
        /// back this box's own text rather than another box's.
        /// </summary>
        private void Tb_Rem2_Max_Enter(object sender, System.EventArgs e)
        {
            lastvalue = this.Tb_Rem2_Max.Text;
        }

        /// <summary>
        /// Acts only on Return. Any other key falls through the if without touching the value or
        /// lastvalue, so ordinary typing is not interrupted.
        /// </summary>
        private void Tb_Rem2_Max_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Same XOR range test as for the minimum, so accepted values run from -199.99
                    // to 199.99 inclusive.
                    if (Convert.ToDouble(this.Tb_Rem2_Max.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_Rem2_Max.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        // Written to maxremote2 in hundredths, so 150 becomes 15000.
                        SetValue(Convert.ToInt64((Convert.ToDouble(Tb_Rem2_Max.Text)) * 100), maxremote2);
                        lastvalue = this.Tb_Rem2_Max.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string caption = "Only number (-199,99 -> +199,99)";
                        string message = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(caption, message, buttons);
                        // The box reverts to the text captured on entry or last accepted.
                        this.Tb_Rem2_Max.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // A parse failure gets the same message and restore as an out-of-range value.
                string caption = "Only number (-199,99 -> +199,99)";
                string message = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(caption, message, buttons);
                this.Tb_Rem2_Max.Text = lastvalue;
            }
        }

        /// <summary>
        /// Repeats the KeyDown validation and write without checking a key, so a value confirmed
        /// with Return is written a second time when focus leaves the box.
        /// </summary>
        private void Tb_Rem2_Max_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(this.Tb_Rem2_Max.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_Rem2_Max.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    // For example, -0.5 is sent as -50.
                    SetValue(Convert.ToInt64((Convert.ToDouble(this.Tb_Rem2_Max.Text)) * 100), maxremote2);
                    lastvalue = this.Tb_Rem2_Max.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string caption = "Only number (-199,99 -> +199,99)";
                    string message = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(caption, message, buttons);
                    this.Tb_Rem2_Max.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string caption = "Only number (-199,99 -> +199,99)";
                string message = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(caption, message, buttons);
                this.Tb_Rem2_Max.Text = lastvalue;
            }
        }

        /// <summary>
        /// Captures the show-places text on entry for the restore paths below.
        /// </summary>
        private void Tb_Rem2_ShowPlace_Enter(object sender, System.EventArgs e)
        {
            lastvalue = this.Tb_Rem2_ShowPlace.Text;
        }

        /// <summary>
        /// Return on the show-places box writes both decimal-place settings of this group at once,
        /// because they share one packed word.
        /// </summary>
        private void Tb_Rem2_ShowPlace_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Any number from 0 up to 2 passes. Convert.ToInt64 then rounds, so an entry of 1.6
                    // is written as 2.
                    if (Convert.ToDouble(this.Tb_Rem2_ShowPlace.Text) <= 2 && Convert.ToDouble(this.Tb_Rem2_ShowPlace.Text) >= 0)
                    {
                        // The cast to Int16 loses nothing because the check above limits the
                        // rounded value to 0, 1 or 2.
                        Int16 DecShow = (Int16)Convert.ToInt64(Convert.ToDouble(this.Tb_Rem2_ShowPlace.Text));
                        // The set-places box is read as it currently stands, with no range test in
                        // this handler. If its text does not parse, the exception reaches the
                        // catch and this box is restored even though its own entry was valid.
                        Int16 DecSet = (Int16)Convert.ToInt64(Convert.ToDouble(this.Tb_Rem2_SetPlace.Text));
                        Monitor.Enter(this);
                        try
                        {
                        // Packs set places into the high byte and show places into the low byte.
                        // Set 2 and show 1 give (2 << 8) + 1 = 513, which is hex 0x0201. Both
                        // parts must stay below 256 for the bytes not to overlap.
                        SetValue(Convert.ToInt16((DecSet << 8)) + Convert.ToInt16(DecShow), decplaces5);
                        // Updated inside the try, so lastvalue changes only after SetValue returns
                        // without throwing.
                        lastvalue = this.Tb_Rem2_ShowPlace.Text;
                        }
                        finally
                        {
                            // The finally releases the monitor even when SetValue throws, before
                            // control reaches the outer catch.
                            Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        string caption = "Only number (0 -> 2)";
                        string message = "Only number (0 -> 2)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(caption, message, buttons);
                        this.Tb_Rem2_ShowPlace.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string caption = "Only number (0 -> 2)";
                string message = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(caption, message, buttons);
                this.Tb_Rem2_ShowPlace.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave version of the show-places write, with the same validation and packing as the
        /// KeyDown handler.
        /// </summary>
        private void Tb_Rem2_ShowPlace_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(this.Tb_Rem2_ShowPlace.Text) <= 2 && Convert.ToDouble(this.Tb_Rem2_ShowPlace.Text) >= 0)
                {
                    Monitor.Enter(this);
                    try
                    {
                    // Here both boxes are parsed after the monitor is taken. A parse failure on
                    // the set-places text therefore leaves through the finally, releasing the
                    // lock, and then reaches the catch.
                    Int16 DecShow = (Int16)Convert.ToInt64(Convert.ToDouble(this.Tb_Rem2_ShowPlace.Text));
                    Int16 DecSet = (Int16)Convert.ToInt64(Convert.ToDouble(this.Tb_Rem2_SetPlace.Text));
                    // For example, show 0 and set 2 give 512, which is hex 0x0200.
                    SetValue(Convert.ToInt16((DecSet << 8)) + Convert.ToInt16(DecShow), decplaces5);
                    lastvalue = this.Tb_Rem2_ShowPlace.Text;
                    }
                    finally
                    {
                        Monitor.Exit(this);
                    }
                }
                else
                {
                    string caption = "Only number (0 -> 2)";
                    string message = "Only number (0 -> 2)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(caption, message, buttons);
                    this.Tb_Rem2_ShowPlace.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string caption = "Only number (0 -> 2)";
                string message = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(caption, message, buttons);
                this.Tb_Rem2_ShowPlace.Text = lastvalue;
            }
        }

        /// <summary>
        /// Captures the set-places text on entry for the restore paths below.
        /// </summary>
        private void Tb_Rem2_SetPlace_Enter(object sender, System.EventArgs e)
        {
            lastvalue = this.Tb_Rem2_SetPlace.Text;
        }

        /// <summary>
        /// Mirror of the show-places KeyDown handler. The set-places entry is range-checked, and
        /// the show-places box is read unchecked to build the same packed word.
        /// </summary>
        private void Tb_Rem2_SetPlace_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Accepts 0 to 2 inclusive. The value is rounded when converted, so 0.4 is
                    // written as 0.
                    if (Convert.ToDouble(this.Tb_Rem2_SetPlace.Text) <= 2 && Convert.ToDouble(this.Tb_Rem2_SetPlace.Text) >= 0)
                    {
                        Monitor.Enter(this);
                        try
                        {
                        Int16 DecShow = (Int16)Convert.ToInt64(Convert.ToDouble(this.Tb_Rem2_ShowPlace.Text));
                        Int16 DecSet = (Int16)Convert.ToInt64(Convert.ToDouble(this.Tb_Rem2_SetPlace.Text));
                        // Same packing as for show places. Only which box was range-checked
                        // differs.
                        SetValue(Convert.ToInt16((DecSet << 8)) + Convert.ToInt16(DecShow), decplaces5);
                        // lastvalue now tracks this box's text, because set places is the box
                        // being edited.
                        lastvalue = this.Tb_Rem2_SetPlace.Text;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        string caption = "Only number (0 -> 2)";
                        string message = "Only number (0 -> 2)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(caption, message, buttons);
                        this.Tb_Rem2_SetPlace.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string caption = "Only number (0 -> 2)";
                string message = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(caption, message, buttons);
                this.Tb_Rem2_SetPlace.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave version of the set-places write, with the same check, packing and locking as the
        /// KeyDown handler.
        /// </summary>
        private void Tb_Rem2_SetPlace_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(this.Tb_Rem2_SetPlace.Text) <= 2 && Convert.ToDouble(this.Tb_Rem2_SetPlace.Text) >= 0)
                {
                    Monitor.Enter(this);
                    try
                    {
                    Int16 DecShow = (Int16)Convert.ToInt64(Convert.ToDouble(this.Tb_Rem2_ShowPlace.Text));
                    Int16 DecSet = (Int16)Convert.ToInt64(Convert.ToDouble(this.Tb_Rem2_SetPlace.Text));
                    SetValue(Convert.ToInt16((DecSet << 8)) + Convert.ToInt16(DecShow), decplaces5);
                    lastvalue = this.Tb_Rem2_SetPlace.Text;
                    }
                    finally
                    {
                        Monitor.Exit(this);
                    }
                }
                else
                {
                    string caption = "Only number (0 -> 2)";
                    string message = "Only number (0 -> 2)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(caption, message, buttons);
                    this.Tb_Rem2_SetPlace.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string caption = "Only number (0 -> 2)";
                string message = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(caption, message, buttons);
                this.Tb_Rem2_SetPlace.Text = lastvalue;
            }
        }

        /// <summary>
        /// Captures the group 3 value text on entry for the restore paths below.
        /// </summary>
        private void Tb_Rem3_Value_Enter(object sender, System.EventArgs e)
        {
            lastvalue = this.Tb_Rem3_Value.Text;
        }

        /// <summary>
        /// Return writes the entered value to remote3 in hundredths, after the same -199.99 to
        /// 199.99 XOR check used for the group 2 limits.
        /// </summary>
        private void Tb_Rem3_Value_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(this.Tb_Rem3_Value.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_Rem3_Value.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        // For example, 7.5 becomes 750.
                        SetValue(Convert.ToInt64((Convert.ToDouble(this.Tb_Rem3_Value.Text)) * 100), remote3);
                        lastvalue = this.Tb_Rem3_Value.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string caption = "Only number (-199,99 -> +199,99)";
                        string message = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(caption, message, buttons);
                        this.Tb_Rem3_Value.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string caption = "Only number (-199,99 -> +199,99)";
                string message = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(caption, message, buttons);
                this.Tb_Rem3_Value.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave version of the remote3 write, so leaving the box after Return sends the value
        /// again.
        /// </summary>
        private void Tb_Rem3_Value_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(this.Tb_Rem3_Value.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_Rem3_Value.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    SetValue(Convert.ToInt64((Convert.ToDouble(this.Tb_Rem3_Value.Text)) * 100), remote3);
                    lastvalue = this.Tb_Rem3_Value.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string caption = "Only number (-199,99 -> +199,99)";
                    string message = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(caption, message, buttons);
                    this.Tb_Rem3_Value.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string caption = "Only number (-199,99 -> +199,99)";
                string message = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(caption, message, buttons);
                this.Tb_Rem3_Value.Text = lastvalue;
            }
        }

        /// <summary>
        /// Captures the step text on entry for the restore paths below.
        /// </summary>
        private void Tb_Rem3_Step_Enter(object sender, System.EventArgs e)
        {
            lastvalue = this.Tb_Rem3_Step.Text;
        }

        /// <summary>
        /// Return writes the step as a single byte in hundredths, placed in the high byte of a
        /// 16-bit value.
        /// </summary>
        private void Tb_Rem3_Step_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The XOR passes only when exactly one test holds, so accepted input is above
                    // 0 and at most 2.55. An entry of 0 or a negative number makes both tests
                    // true, and 3 makes both false, so these are rejected.
                    if (Convert.ToDouble(this.Tb_Rem3_Step.Text) <= 2.55 ^ Convert.ToDouble(this.Tb_Rem3_Step.Text) <= 0)
                    {
                        Monitor.Enter(this);
                        // Shifts the step in hundredths into the high byte, so 1.5 gives 150 and
                        // 150 << 8 = 38400, which is hex 0x9600. The upper limit 2.55 gives 255
                        // and 0xFF00, the largest value that byte can hold. The result is kept in
                        // the shortvalue field before being passed on.
                        this.shortvalue = (ushort)(Convert.ToInt64((Convert.ToDouble(this.Tb_Rem3_Step.Text)) * 100) << 8);
                        // Passes the 0xFF00 mask together with the shifted value. The mask covers
                        // exactly the bits the shifted step can occupy.
                        SetMaskValue(0xFF00, shortvalue, step3);
                        lastvalue = this.Tb_Rem3_Step.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // A rejected step shows this message, and the box reverts to lastvalue.
                        string caption = "Only number (0 -> 2,55)";
                        string message = "Only number (0 -> 2,55)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(caption, message, buttons);
                        this.Tb_Rem3_Step.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string caption = "Only number (0 -> 2,55)";
                string message = "Only number (0 -> 2,55)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(caption, message, buttons);
                this.Tb_Rem3_Step.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave version of the step write. It builds the same shifted value inline instead of
        /// going through the shortvalue field.
        /// </summary>
        private void Tb_Rem3_Step_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(this.Tb_Rem3_Step.Text) <= 2.55 ^ Convert.ToDouble(this.Tb_Rem3_Step.Text) <= 0)
                {
                    Monitor.Enter(this);
                    // Same computation as in the KeyDown handler, so 0.01 gives 1 << 8 = 256,
                    // which is hex 0x0100.
                    SetMaskValue(0xFF00, (ushort)(Convert.ToInt64((Convert.ToDouble(this.Tb_Rem3_Step.Text)) * 100) << 8), step3);
                    lastvalue = this.Tb_Rem3_Step.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string caption = "Only number (0 -> 2,55)";
                    string message = "Only number (0 -> 2,55)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(caption, message, buttons);
                    this.Tb_Rem3_Step.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string caption = "Only number (0 -> 2,55)";
                string message = "Only number (0 -> 2,55)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(caption, message, buttons);
                this.Tb_Rem3_Step.Text = lastvalue;
            }
        }

        /// <summary>
        /// Captures the minimum text on entry, although the handlers for this box do not write
        /// lastvalue back into it.
        /// </summary>
        private void Tb_Rem3_Min_Enter(object sender, System.EventArgs e)
        {
            lastvalue = this.Tb_Rem3_Min.Text;
        }

        /// <summary>
        /// Return writes the group 3 minimum to minremote3 in hundredths, after the usual XOR range
        /// check.
        /// </summary>
        private void Tb_Rem3_Min_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(this.Tb_Rem3_Min.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_Rem3_Min.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        // lastvalue is not updated after this write.
                        SetValue(Convert.ToInt64((Convert.ToDouble(this.Tb_Rem3_Min.Text)) * 100), minremote3);
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Rejection here only shows the message. The typed text stays in the box,
                        // and lastvalue is left as it was.
                        string caption = "Only number (-199,99 -> +199,99)";
                        string message = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(caption, message, buttons);
                    }
                }
            }
            catch (Exception)
            {
                // An unparseable entry likewise stays in the box after the message.
                string caption = "Only number (-199,99 -> +199,99)";
                string message = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(caption, message, buttons);
            }
        }

        /// <summary>
        /// Leave version of the minimum write, with the same behaviour on rejection.
        /// </summary>
        private void Tb_Rem3_Min_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(this.Tb_Rem3_Min.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_Rem3_Min.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    // For example, -20 becomes -2000.
                    SetValue(Convert.ToInt64((Convert.ToDouble(this.Tb_Rem3_Min.Text)) * 100), minremote3);
                    Monitor.Exit(this);
                }
                else
                {
                    string caption = "Only number (-199,99 -> +199,99)";
                    string message = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(caption, message, buttons);
                }
            }
            catch (Exception)
            {
                string caption = "Only number (-199,99 -> +199,99)";
                string message = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(caption, message, buttons);
            }
        }

        /// <summary>
        /// Captures the maximum text on entry. As with the minimum, nothing below restores it.
        /// </summary>
        private void Tb_Rem3_Max_Enter(object sender, System.EventArgs e)
        {
            lastvalue = this.Tb_Rem3_Max.Text;
        }

        /// <summary>
        /// Return writes the group 3 maximum to maxremote3 in hundredths. Like the minimum, it
        /// neither updates nor restores lastvalue.
        /// </summary>
        private void Tb_Rem3_Max_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(this.Tb_Rem3_Max.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_Rem3_Max.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        // For example, 180 becomes 18000.
                        SetValue(Convert.ToInt64((Convert.ToDouble(this.Tb_Rem3_Max.Text)) * 100), maxremote3);
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string caption = "Only number (-199,99 -> +199,99)";
                        string message = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(caption, message, buttons);
                    }
                }
            }
            catch (Exception)
            {
                string caption = "Only number (-199,99 -> +199,99)";
                string message = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(caption, message, buttons);
            }
        }

        /// <summary>
        /// Leave version of the maximum write, with the same behaviour on rejection.
        /// </summary>
        private void Tb_Rem3_Max_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(this.Tb_Rem3_Max.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_Rem3_Max.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    SetValue(Convert.ToInt64((Convert.ToDouble(this.Tb_Rem3_Max.Text)) * 100), maxremote3);
                    Monitor.Exit(this);
                }
                else
                {
                    string caption = "Only number (-199,99 -> +199,99)";
                    string message = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(caption, message, buttons);
                }
            }
            catch (Exception)
            {
                string caption = "Only number (-199,99 -> +199,99)";
                string message = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(caption, message, buttons);
            }
        }

        /// <summary>
        /// Captures the group 3 show-places text on entry for the restore paths below.
        /// </summary>
        private void Tb_Rem3_ShowPlace_Enter(object sender, System.EventArgs e)
        {
            lastvalue = this.Tb_Rem3_ShowPlace.Text;
        }

        /// <summary>
        /// Besides writing the packed decimal places to decplaces6, this handler changes how many
        /// characters the group 3 value box accepts.
        /// </summary>
        private void Tb_Rem3_ShowPlace_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(this.Tb_Rem3_ShowPlace.Text) <= 2 && Convert.ToDouble(this.Tb_Rem3_ShowPlace.Text) >= 0)
                    {
                        Monitor.Enter(this);
                        try
                        {
                        Int16 DecShow = (Int16)Convert.ToInt64(Convert.ToDouble(this.Tb_Rem3_ShowPlace.Text));
                        Int16 DecSet = (Int16)Convert.ToInt64(Convert.ToDouble(this.Tb_Rem3_SetPlace.Text));
                        // Packed as before, with set places in the high byte and show places in
                        // the low byte, and held in an Int64 for SetValue. Show 2 and set 2 give
                        // 514.
                        Int64 Dec = Convert.ToInt16((DecSet << 8)) + Convert.ToInt16(DecShow);
                        SetValue(Dec, decplaces6);
                        lastvalue = this.Tb_Rem3_ShowPlace.Text;
                        // MaxLength follows the number of shown decimals: 7 characters for 2, 6
                        // for 1 and 5 for 0. The tests compare the exact text, so any accepted
                        // text other than exactly "0", "1" or "2" is still written but leaves
                        // MaxLength unchanged. A decimal that rounds into range is one such case.
                        if (this.Tb_Rem3_ShowPlace.Text == "2")
                        {
                            Tb_Rem3_Value.MaxLength = 7;
                        }
                        if (this.Tb_Rem3_ShowPlace.Text == "1")
                        {
                            Tb_Rem3_Value.MaxLength = 6;
                        }
                        if (this.Tb_Rem3_ShowPlace.Text == "0")
                        {
                            Tb_Rem3_Value.MaxLength = 5;
                        }
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        // A rejected entry shows the message and reverts to lastvalue, and
                        // MaxLength is not changed.
                        string caption = "Only number (0 -> 2)";
                        string message = "Only number (0 -> 2)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(caption, message, buttons);
                        this.Tb_Rem3_ShowPlace.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string caption = "Only number (0 -> 2)";
                string message = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(caption, message, buttons);
                this.Tb_Rem3_ShowPlace.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave version of the group 3 show-places write, including the same MaxLength update.
        /// </summary>
        private void Tb_Rem3_ShowPlace_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(this.Tb_Rem3_ShowPlace.Text) <= 2 && Convert.ToDouble(this.Tb_Rem3_ShowPlace.Text) >= 0)
                {
                    Monitor.Enter(this);
                    try
                    {
                    Int16 DecShow = (Int16)Convert.ToInt64(Convert.ToDouble(this.Tb_Rem3_ShowPlace.Text));
                    Int16 DecSet = (Int16)Convert.ToInt64(Convert.ToDouble(this.Tb_Rem3_SetPlace.Text));
                    SetValue(Convert.ToInt16((DecSet << 8)) + Convert.ToInt16(DecShow), decplaces6);
                    lastvalue = this.Tb_Rem3_ShowPlace.Text;
                    if (this.Tb_Rem3_ShowPlace.Text == "2")
                    {
                        Tb_Rem3_Value.MaxLength = 7;
                    }
                    if (this.Tb_Rem3_ShowPlace.Text == "1")
                    {
                        Tb_Rem3_Value.MaxLength = 6;
                    }
                    if (this.Tb_Rem3_ShowPlace.Text == "0")
                    {
                        Tb_Rem3_Value.MaxLength = 5;
                    }
                    }
                    finally
                    {
                        Monitor.Exit(this);
                    }
                }
                else
                {
                    string caption = "Only number (0 -> 2)";
                    string message = "Only number (0 -> 2)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(caption, message, buttons);
                    this.Tb_Rem3_ShowPlace.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string caption = "Only number (0 -> 2)";
                string message = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(caption, message, buttons);
                this.Tb_Rem3_ShowPlace.Text = lastvalue;
            }
        }

        /// <summary>
        /// Captures the group 3 set-places text on entry for the restore paths below.
        /// </summary>
        private void Tb_Rem3_SetPlace_Enter(object sender, System.EventArgs e)
        {
            lastvalue = this.Tb_Rem3_SetPlace.Text;
        }

        /// <summary>
        /// Set-places counterpart for group 3. It writes decplaces6 but, unlike the show-places
        /// handler, does not change the value box's MaxLength.
        /// </summary>
        private void Tb_Rem3_SetPlace_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(this.Tb_Rem3_SetPlace.Text) <= 2 && Convert.ToDouble(this.Tb_Rem3_SetPlace.Text) >= 0)
                    {
                        Monitor.Enter(this);
                        try
                        {
                        Int16 DecShow = (Int16)Convert.ToInt64(Convert.ToDouble(this.Tb_Rem3_ShowPlace.Text));
                        Int16 DecSet = (Int16)Convert.ToInt64(Convert.ToDouble(this.Tb_Rem3_SetPlace.Text));
                        // For example, set 1 and show 2 give (1 << 8) + 2 = 258.
                        SetValue(Convert.ToInt16((DecSet << 8)) + Convert.ToInt16(DecShow), decplaces6);
                        lastvalue = this.Tb_Rem3_SetPlace.Text;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        string caption = "Only number (0 -> 2)";
                        string message = "Only number (0 -> 2)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(caption, message, buttons);
                        this.Tb_Rem3_SetPlace.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string caption = "Only number (0 -> 2)";
                string message = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(caption, message, buttons);
                this.Tb_Rem3_SetPlace.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave version of the group 3 set-places write.
        /// </summary>
        private void Tb_Rem3_SetPlace_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(this.Tb_Rem3_SetPlace.Text) <= 2 && Convert.ToDouble(this.Tb_Rem3_SetPlace.Text) >= 0)
                {
                    Monitor.Enter(this);
                    try
                    {
                    Int16 DecShow = (Int16)Convert.ToInt64(Convert.ToDouble(this.Tb_Rem3_ShowPlace.Text));
                    Int16 DecSet = (Int16)Convert.ToInt64(Convert.ToDouble(this.Tb_Rem3_SetPlace.Text));
                    SetValue(Convert.ToInt16((DecSet << 8)) + Convert.ToInt16(DecShow), decplaces6);
                    lastvalue = this.Tb_Rem3_SetPlace.Text;
                    }
                    finally
                    {
                        Monitor.Exit(this);
                    }
                }
                else
                {
                    string caption = "Only number (0 -> 2)";
                    string message = "Only number (0 -> 2)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(caption, message, buttons);
                    this.Tb_Rem3_SetPlace.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string caption = "Only number (0 -> 2)";
                string message = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(caption, message, buttons);
                this.Tb_Rem3_SetPlace.Text = lastvalue;
            }
        }

        /// <summary>
        /// Captures the group 4 value text on entry for the restore paths below.
        /// </summary>
        private void Tb_Rem4_Value_Enter(object sender, System.EventArgs e)
        {
            lastvalue = this.Tb_Rem4_Value.Text;
        }

        /// <summary>
        /// Return writes the group 4 value to remote4 in hundredths, after the same -199.99 to
        /// 199.99 XOR check.
        /// </summary>
        private void Tb_Rem4_Value_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(this.Tb_Rem4_Value.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_Rem4_Value.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        // For example, -1.25 becomes -125.
                        SetValue(Convert.ToInt64((Convert.ToDouble(this.Tb_Rem4_Value.Text)) * 100), remote4);
                        lastvalue = this.Tb_Rem4_Value.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string caption = "Only number (-199,99 -> +199,99)";
                        string message = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(caption, message, buttons);
                        // The box reverts to the text captured on entry or last accepted.
                        this.Tb_Rem4_Value.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string caption = "Only number (-199,99 -> +199,99)";
                string message = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(caption, message, buttons);
                // Unparseable text also reverts, so the box never keeps an entry that was not
                // written.
                this.Tb_Rem4_Value.Text = lastvalue;
            }
        }
        #endregion

    }

}
