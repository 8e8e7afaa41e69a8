/*
 * Handles editing of the remote 2, 3 and 4 settings on the form. Each text box's Enter handler
 * saves its current text in the shared lastvalue field, and its KeyDown handler (Enter key only)
 * and Leave handler parse the text, check its range and write a scaled or packed number through
 * SetValue or SetMaskValue. Decimal-place boxes work in pairs: both counts are packed into one
 * value, with the set-place count in the high byte and the show-place count in the low byte.
 * Value, Min and Max boxes are sent in hundredths, and Step boxes are sent as hundredths shifted
 * into the high byte together with a 0xff00 mask. Each write happens while the handler holds the
 * monitor on the form instance. A rejected or unparseable entry shows a message box, and for most
 * boxes the saved text is put back.
 */
using System; 
using System.Net.Sockets; 
using System.Windows.Forms;
using System.Threading;

namespace Caldelio {
	public partial class FormUI : Form {
        #region Events

        #region Shortcut Code

        #region Remote number 2
        #region Show dec places
        /// <summary>
        /// Reacts only to the Enter key; other keys pass through with nothing parsed or sent. The
        /// show-place count must parse as a number from 0 to 2 inclusive, so fractional text such
        /// as 1.5 passes this test and is rounded before it is sent.
        /// </summary>
        private void Tb_Rem2_ShowPlace_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (Convert.ToDouble(Tb_Rem2_ShowPlace.Text) <= 2 && Convert.ToDouble(Tb_Rem2_ShowPlace.Text) >= 0)
                    {
                        // The try/finally makes sure the monitor is released even if a conversion
                        // or SetValue throws; that exception then reaches the outer catch and the
                        // range message is shown.
                        Monitor.Enter(this);
                        try
                        {
                        // Convert.ToInt64 rounds to the nearest integer, with halves going to the
                        // even neighbour, so 1.5 becomes 2 and 0.5 becomes 0.
                        short showvalue = (short)Convert.ToInt64(Convert.ToDouble(Tb_Rem2_ShowPlace.Text));
                        // The partner box is read here without its own range check. If its text
                        // does not parse, the exception goes to the catch and this box, not the
                        // partner, is reset to lastvalue.
                        short setvalue = (short)Convert.ToInt64(Convert.ToDouble(Tb_Rem2_SetPlace.Text));
                        // Packs both counts into one number: the set-place count goes in the high
                        // byte and the show-place count in the low byte. Example: SetPlace 2 and
                        // ShowPlace 1 give 2 << 8 = 512, plus 1 = 513 (0x0201).
                        long value = (Convert.ToInt16(setvalue << 8) + Convert.ToInt16(showvalue));

                        // set value back to modbus  
                        SetValue(value, decplaces5);
                        // Records the accepted text so that a later bad entry reverts to this
                        // value instead of an older one.
                        lastvalue = Tb_Rem2_ShowPlace.Text;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        string message = "Only number (0 -> 2)";
                        string caption = "Only number (0 -> 2)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.

                        result = MessageBox.Show(message, caption, buttons);
                        // Restores the text saved when the box got focus or when the last write
                        // was accepted.
                        Tb_Rem2_ShowPlace.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Reached when either box's text fails to parse, a conversion overflows, or the
                // write throws. The user sees the same range message in every case.
                string message = "Only number (0 -> 2)";
                string caption = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);
                // Same revert as the else branch, so a box never keeps text that could not be
                // sent.
                Tb_Rem2_ShowPlace.Text = lastvalue;
            }
}

/// <summary>
/// Uses the same validation and packing as the KeyDown handler but runs every time focus leaves, so
/// a value already confirmed with Enter is written a second time when the user leaves the box.
/// </summary>
private void Tb_Rem2_ShowPlace_Leave(object sender, EventArgs e)
{
    try
    {
        // No key check here, so leaving the box always triggers a parse and, if the text is in
        // range, a write.
        if (Convert.ToDouble(Tb_Rem2_ShowPlace.Text) <= 2 && Convert.ToDouble(Tb_Rem2_ShowPlace.Text) >= 0)
        {
            Monitor.Enter(this);
            try
            {
            short showvalue = (short)Convert.ToInt64(Convert.ToDouble(Tb_Rem2_ShowPlace.Text));
            short setvalue = (short)Convert.ToInt64(Convert.ToDouble(Tb_Rem2_SetPlace.Text));
            // Example: ShowPlace 0 with SetPlace 1 packs to 1 << 8 = 256 (0x0100).
            long value = (Convert.ToInt16(setvalue << 8) + Convert.ToInt16(showvalue));

            // set value back to modbus  
            SetValue(value, decplaces5);
            lastvalue = Tb_Rem2_ShowPlace.Text;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        else
        {
            string message = "Only number (0 -> 2)";
            string caption = "Only number (0 -> 2)";
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            DialogResult result;

            // Displays the MessageBox.

            result = MessageBox.Show(message, caption, buttons);
            // Reverts to lastvalue, which holds the text of whichever box most recently got focus
            // or had a write accepted.
            Tb_Rem2_ShowPlace.Text = lastvalue;
        }
    }
    catch (Exception)
    {
        string message = "Only number (0 -> 2)";
        string caption = "Only number (0 -> 2)";
        MessageBoxButtons buttons = MessageBoxButtons.OK;
        DialogResult result;

        // Displays the MessageBox.

        result = MessageBox.Show(message, caption, buttons);
        Tb_Rem2_ShowPlace.Text = lastvalue;
    }
}

/// <summary>
/// Saves the text at focus entry into lastvalue. Because one field serves every box in this file,
/// it always reflects the box that last got focus or last accepted a write.
/// </summary>
private void Tb_Rem2_SetPlace_Enter(object sender, EventArgs e)
{
    lastvalue = Tb_Rem2_SetPlace.Text;
}

#endregion

#region Set dec places
/// <summary>
/// Mirrors the ShowPlace KeyDown handler with the roles swapped: here the set-place count is
/// range-checked and the show-place box is read unchecked. Both handlers write the same packed
/// value to decplaces5.
/// </summary>
private void Tb_Rem2_SetPlace_KeyDown(object sender, KeyEventArgs e)
{
    try
    {
        if (e.KeyCode == Keys.Enter)
        {
            // Range 0 to 2 inclusive; text such as 2.4 passes this test and is rounded to 2.
            if (Convert.ToDouble(Tb_Rem2_SetPlace.Text) <= 2 && Convert.ToDouble(Tb_Rem2_SetPlace.Text) >= 0)
            {
                Monitor.Enter(this);
                try
                {
                short showvalue = (short)Convert.ToInt64(Convert.ToDouble(Tb_Rem2_ShowPlace.Text));
                short setvalue = (short)Convert.ToInt64(Convert.ToDouble(Tb_Rem2_SetPlace.Text));
                // Example: SetPlace 1 and ShowPlace 2 give 256 + 2 = 258 (0x0102).
                long value = (Convert.ToInt16(setvalue << 8) + Convert.ToInt16(showvalue));

                // set value back to modbus  
                SetValue(value, decplaces5);
                // Only an accepted write updates the saved text; a rejected one leaves the earlier
                // text for the revert.
                lastvalue = Tb_Rem2_SetPlace.Text;
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            else
            {
                string message = "Only number (0 -> 2)";
                string caption = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);
                // Puts back the previous set-place text so the box matches the value last written.
                Tb_Rem2_SetPlace.Text = lastvalue;
            }
        }
    }
    catch (Exception)
    {
        string message = "Only number (0 -> 2)";
        string caption = "Only number (0 -> 2)";
        MessageBoxButtons buttons = MessageBoxButtons.OK;
        DialogResult result;

        // Displays the MessageBox.

        result = MessageBox.Show(message, caption, buttons);
        // Parse failure of either box, or a failed write, lands here and also reverts this box.
        Tb_Rem2_SetPlace.Text = lastvalue;
    }
}

/// <summary>
/// Runs on every focus loss with the same check and packing as SetPlace KeyDown, so a confirmed
/// value is sent again on leaving.
/// </summary>
private void Tb_Rem2_SetPlace_Leave(object sender, EventArgs e)
{
    try
    {
        if (Convert.ToDouble(Tb_Rem2_SetPlace.Text) <= 2 && Convert.ToDouble(Tb_Rem2_SetPlace.Text) >= 0)
        {
            Monitor.Enter(this);
            try
            {
            short showvalue = (short)Convert.ToInt64(Convert.ToDouble(Tb_Rem2_ShowPlace.Text));
            short setvalue = (short)Convert.ToInt64(Convert.ToDouble(Tb_Rem2_SetPlace.Text));
            // Same packing as elsewhere: set-place count in the high byte and show-place count in
            // the low byte.
            long value = (Convert.ToInt16(setvalue << 8) + Convert.ToInt16(showvalue));

            // set value back to modbus  
            SetValue(value, decplaces5);
            lastvalue = Tb_Rem2_SetPlace.Text;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        else
        {
            string message = "Only number (0 -> 2)";
            string caption = "Only number (0 -> 2)";
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            DialogResult result;

            // Displays the MessageBox.

            result = MessageBox.Show(message, caption, buttons);
            Tb_Rem2_SetPlace.Text = lastvalue;
        }
    }
    catch (Exception)
    {
        string message = "Only number (0 -> 2)";
        string caption = "Only number (0 -> 2)";
        MessageBoxButtons buttons = MessageBoxButtons.OK;
        DialogResult result;

        // Displays the MessageBox.

        result = MessageBox.Show(message, caption, buttons);
        Tb_Rem2_SetPlace.Text = lastvalue;
    }
}

#endregion



        #endregion

        #region Remote number 3
        #region Value
        /// <summary>
        /// Saves the current text so that a rejected entry in this box can be reverted to it.
        /// </summary>
        private void Tb_Rem3_Value_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Rem3_Value.Text;
        }

        /// <summary>
        /// Handles the Enter key only; the checked and scaled value is written to remote3.
        /// </summary>
        private void Tb_Rem3_Value_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {

                    // The XOR makes this a range test. Below -199.99 both sides are true and
                    // the input is rejected; above 199.99 both sides are false and it is rejected.
                    // Only values from -199.99 up to 199.99 are accepted.
                    if (Convert.ToDouble(Tb_Rem3_Value.Text) <= 199.99 ^ Convert.ToDouble(Tb_Rem3_Value.Text) < -199.99)
                    {

                        Monitor.Enter(this);
                        // The value is scaled to hundredths and rounded half to even. Example:
                        // 21.5 is sent as 2150 and -199.99 as -19999.
                        long value = Convert.ToInt64(Convert.ToDouble(Tb_Rem3_Value.Text) * 100);

                        // set value back to modbus  
                        SetValue(value, remote3);
                        // Updates the revert text only after the write call has returned.
                        lastvalue = Tb_Rem3_Value.Text;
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
                        // Reverts to the text saved on focus entry or at the last accepted write.
                        Tb_Rem3_Value.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Non-numeric or empty text lands here; the box is reverted just as for an
                // out-of-range number.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem3_Value.Text = lastvalue;
            }
        }

        /// <summary>
        /// Runs on every focus loss, so a value already confirmed with Enter is written again when
        /// the box is left.
        /// </summary>
        private void Tb_Rem3_Value_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same range rule as the Enter-key path: from -199.99 up to 199.99.
                if (Convert.ToDouble(Tb_Rem3_Value.Text) <= 199.99 ^ Convert.ToDouble(Tb_Rem3_Value.Text) < -199.99)
                {

                    Monitor.Enter(this);
                    // Rounding to the nearest integer absorbs floating-point error in the product,
                    // so 199.99 still becomes 19999.
                    long value = Convert.ToInt64(Convert.ToDouble(Tb_Rem3_Value.Text) * 100);

                    // set value back to modbus  
                    SetValue(value, remote3);
                    // The saved text moves forward only on success, so the next rejection reverts
                    // to this entry.
                    lastvalue = Tb_Rem3_Value.Text;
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
                    Tb_Rem3_Value.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem3_Value.Text = lastvalue;
            }
        }
        #endregion

        #region Step
        /// <summary>
        /// Saves the step text at focus entry for later reverts.
        /// </summary>
        private void Tb_Rem3_Step_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Rem3_Step.Text;
        }

        /// <summary>
        /// Handles the Enter key only. The step is sent as hundredths placed in the high byte, with
        /// the change stored in the shortvalue field before it is passed on.
        /// </summary>
        private void Tb_Rem3_Step_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // The XOR accepts only values above 0 up to 2.55: zero and negative numbers
                    // make both sides true, and anything above 2.55 makes both sides false, so 0
                    // itself is rejected.
                    if (Convert.ToDouble(Tb_Rem3_Step.Text) <= 2.55 ^ Convert.ToDouble(Tb_Rem3_Step.Text) <= 0)
                    {
                        Monitor.Enter(this);
                        // Scales the step to hundredths and shifts it into the high byte. Example:
                        // 1.5 gives 150, and 150 << 8 = 38400 (0x9600). The top value 2.55 gives
                        // 255, and 255 << 8 = 0xFF00, which still fits in a ushort.
                        ushort value = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_Rem3_Step.Text) * 100) << 8);

                        // set value back to modbus 
                        shortvalue = value;

                        // The 0xff00 mask covers exactly the byte the step occupies; the low byte
                        // of the value is always zero after the shift.
                        SetMaskValue(0xff00, shortvalue, step3);
                        // Saves the accepted step text as the new revert value.
                        lastvalue = Tb_Rem3_Step.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 2,55)";
                        string caption = "Only number (0 -> 2,55)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.

                        result = MessageBox.Show(message, caption, buttons);
                        // Reverts to the last accepted or focus-entry step text.
                        Tb_Rem3_Step.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Non-numeric text lands here and restores the saved step text.
                string message = "Only number (0 -> 2,55)";
                string caption = "Only number (0 -> 2,55)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem3_Step.Text = lastvalue;
            }
        }

        /// <summary>
        /// Performs the same check and shift as the KeyDown handler on every focus loss, but passes
        /// the local value straight to SetMaskValue instead of going through the shortvalue field.
        /// </summary>
        private void Tb_Rem3_Step_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Rem3_Step.Text) <= 2.55 ^ Convert.ToDouble(Tb_Rem3_Step.Text) <= 0)
                {
                    Monitor.Enter(this);
                    // Example: 0.01 gives 1, and 1 << 8 = 256 (0x0100), the smallest step this
                    // path accepts.
                    ushort value = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_Rem3_Step.Text) * 100) << 8);

                    // set value back to modbus 
                    SetMaskValue(0xff00, value, step3);
                    // Updates the revert text only after SetMaskValue has returned.
                    lastvalue = Tb_Rem3_Step.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 2,55)";
                    string caption = "Only number (0 -> 2,55)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.

                    result = MessageBox.Show(message, caption, buttons);
                    // Reverts the box when the number is outside the accepted range above 0 up to
                    // 2.55.
                    Tb_Rem3_Step.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 2,55)";
                string caption = "Only number (0 -> 2,55)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem3_Step.Text = lastvalue;
            }
        }
        #endregion

        #region Min
        /// <summary>
        /// Saves the Min text into the shared lastvalue field at focus entry.
        /// </summary>
        private void Tb_Rem3_Min_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Rem3_Min.Text;
        }

        /// <summary>
        /// Uses the same range and hundredths scaling as the Value handlers and writes to
        /// minremote3. On rejection the message is shown but the typed text stays in the box,
        /// because these handlers neither restore nor update lastvalue.
        /// </summary>
        private void Tb_Rem3_Min_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {

                    // Same XOR range test as for Value: from -199.99 up to 199.99.
                    if (Convert.ToDouble(Tb_Rem3_Min.Text) <= 199.99 ^ Convert.ToDouble(Tb_Rem3_Min.Text) < -199.99)
                    {

                        Monitor.Enter(this);
                        // Example: 0.125 × 100 = 12.5, which rounds half to even to 12; -0.125
                        // becomes -12.
                        long value = Convert.ToInt64(Convert.ToDouble(Tb_Rem3_Min.Text) * 100);

                        // set value back to modbus  
                        SetValue(value, minremote3);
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
                    }
                }
            }
            catch (Exception)
            {
                // Parse failures land here; only the message is shown and the box keeps its text.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);
            }
        }

        /// <summary>
        /// Runs on each focus loss with the same check and scaling, so the Min value is sent again
        /// whenever the box is left.
        /// </summary>
        private void Tb_Rem3_Min_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Rem3_Min.Text) <= 199.99 ^ Convert.ToDouble(Tb_Rem3_Min.Text) < -199.99)
                {

                    Monitor.Enter(this);
                    // Example: -50 becomes -5000.
                    long value = Convert.ToInt64(Convert.ToDouble(Tb_Rem3_Min.Text) * 100);

                    // set value back to modbus  
                    SetValue(value, minremote3);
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

                }
            }
            catch (Exception)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);

            }
        }

        #endregion

        #region Max
        /// <summary>
        /// Saves the Max text into lastvalue at focus entry.
        /// </summary>
        private void Tb_Rem3_Max_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Rem3_Max.Text;
        }

        /// <summary>
        /// Same flow as the Min KeyDown handler but writes to maxremote3; rejected text is left in
        /// place.
        /// </summary>
        private void Tb_Rem3_Max_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {

                    // Accepts from -199.99 up to 199.99; a value outside this range shows the
                    // message only.
                    if (Convert.ToDouble(Tb_Rem3_Max.Text) <= 199.99 ^ Convert.ToDouble(Tb_Rem3_Max.Text) < -199.99)
                    {

                        Monitor.Enter(this);
                        // Example: 150 becomes 15000, and 199.99 becomes 19999.
                        long value = Convert.ToInt64(Convert.ToDouble(Tb_Rem3_Max.Text) * 100);

                        // set value back to modbus  
                        SetValue(value, maxremote3);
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
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);
            }
        }

        /// <summary>
        /// Runs on every focus loss, so Max is written again even when it was just confirmed with
        /// Enter.
        /// </summary>
        private void Tb_Rem3_Max_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Rem3_Max.Text) <= 199.99 ^ Convert.ToDouble(Tb_Rem3_Max.Text) < -199.99)
                {

                    Monitor.Enter(this);
                    // The same hundredths scaling as Min and Value, rounded half to even.
                    long value = Convert.ToInt64(Convert.ToDouble(Tb_Rem3_Max.Text) * 100);

                    // set value back to modbus  
                    SetValue(value, maxremote3);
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

                }
            }
            catch (Exception)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);

            }
        }
        #endregion

        #region ShowPlace
        /// <summary>
        /// Saves the Rem3 show-place text for reverts.
        /// </summary>
        private void Tb_Rem3_ShowPlace_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Rem3_ShowPlace.Text;
        }

        /// <summary>
        /// Works like the remote 2 show-place handler but writes to decplaces6, and after a
        /// successful write it also sets how many characters the Rem3 Value box accepts.
        /// </summary>
        private void Tb_Rem3_ShowPlace_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (Convert.ToDouble(Tb_Rem3_ShowPlace.Text) <= 2 && Convert.ToDouble(Tb_Rem3_ShowPlace.Text) >= 0)
                    {
                        Monitor.Enter(this);
                        try
                        {
                        short showvalue = (short)Convert.ToInt64(Convert.ToDouble(Tb_Rem3_ShowPlace.Text));
                        short setvalue = (short)Convert.ToInt64(Convert.ToDouble(Tb_Rem3_SetPlace.Text));
                        // Example: SetPlace 0 and ShowPlace 2 give 0 + 2 = 2; SetPlace 2 and
                        // ShowPlace 0 give 512.
                        long value = (Convert.ToInt16(setvalue << 8) + Convert.ToInt16(showvalue));

                        // set value back to modbus  
                        SetValue(value, decplaces6);
                        lastvalue = Tb_Rem3_ShowPlace.Text;

                        // MaxLength is chosen by exact text comparison. Text such as "2.0" or
                        // "1,0" passes the numeric range check and is sent after rounding, but
                        // matches no branch and leaves MaxLength unchanged. "-199.99" has seven
                        // characters, matching the two-place limit, and each place fewer lowers
                        // the limit by one.
                        if (Tb_Rem3_ShowPlace.Text == "2")
                        {
                            this.Tb_Rem3_Value.MaxLength = 7;
                        }
                        else if (Tb_Rem3_ShowPlace.Text == "1")
                        {
                            this.Tb_Rem3_Value.MaxLength = 6;
                        }
                        else if (Tb_Rem3_ShowPlace.Text == "0")
                        {
                            this.Tb_Rem3_Value.MaxLength = 5;
                        }
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        string message = "Only number (0 -> 2)";
                        string caption = "Only number (0 -> 2)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.

                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Rem3_ShowPlace.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 2)";
                string caption = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem3_ShowPlace.Text = lastvalue;
            }
        }

        /// <summary>
        /// Runs on focus loss with the same packing and MaxLength update as the KeyDown handler, so
        /// the packed value is written again when the box is left.
        /// </summary>
        private void Tb_Rem3_ShowPlace_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Rem3_ShowPlace.Text) <= 2 && Convert.ToDouble(Tb_Rem3_ShowPlace.Text) >= 0)
                {
                    Monitor.Enter(this);
                    try
                    {
                    short showvalue = (short)Convert.ToInt64(Convert.ToDouble(Tb_Rem3_ShowPlace.Text));
                    short setvalue = (short)Convert.ToInt64(Convert.ToDouble(Tb_Rem3_SetPlace.Text));
                    long value = (Convert.ToInt16(setvalue << 8) + Convert.ToInt16(showvalue));

                    // set value back to modbus  
                    SetValue(value, decplaces6);
                    lastvalue = Tb_Rem3_ShowPlace.Text;

                    // Uses the same exact-text selection: "2" gives 7, "1" gives 6 and "0" gives
                    // 5; any other accepted spelling keeps the current limit.
                    if (Tb_Rem3_ShowPlace.Text == "2")
                    {
                        this.Tb_Rem3_Value.MaxLength = 7;
                    }
                    else if (Tb_Rem3_ShowPlace.Text == "1"){
                        this.Tb_Rem3_Value.MaxLength = 6;
                    }
                    else if (Tb_Rem3_ShowPlace.Text == "0")
                    {
                        this.Tb_Rem3_Value.MaxLength = 5;
                    } 
                    }
                    finally
                    {
                        Monitor.Exit(this);
                    }
                }
                else
                {
                    string message = "Only number (0 -> 2)";
                    string caption = "Only number (0 -> 2)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.

                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Rem3_ShowPlace.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 2)";
                string caption = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem3_ShowPlace.Text = lastvalue;
            }
        }
        #endregion

        #region SetPlace
        /// <summary>
        /// Saves the Rem3 set-place text for reverts.
        /// </summary>
        private void Tb_Rem3_SetPlace_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Rem3_SetPlace.Text;
        }

        /// <summary>
        /// Sends the packed pair to decplaces6 like the ShowPlace handler, but does not change the
        /// Value box's MaxLength, so changing the set-place count leaves that limit as it is.
        /// </summary>
        private void Tb_Rem3_SetPlace_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (Convert.ToDouble(Tb_Rem3_SetPlace.Text) <= 2 && Convert.ToDouble(Tb_Rem3_SetPlace.Text) >= 0)
                    {
                        Monitor.Enter(this);
                        try
                        {
                        short showvalue = (short)Convert.ToInt64(Convert.ToDouble(Tb_Rem3_ShowPlace.Text));
                        short setvalue = (short)Convert.ToInt64(Convert.ToDouble(Tb_Rem3_SetPlace.Text));
                        // Example: SetPlace 1 and ShowPlace 1 give 256 + 1 = 257 (0x0101).
                        long value = (Convert.ToInt16(setvalue << 8) + Convert.ToInt16(showvalue));

                        // set value back to modbus  
                        SetValue(value, decplaces6);
                        lastvalue = Tb_Rem3_SetPlace.Text;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        string message = "Only number (0 -> 2)";
                        string caption = "Only number (0 -> 2)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.

                        result = MessageBox.Show(message, caption, buttons);
                        // Reverts the set-place text when the number is outside 0 to 2.
                        Tb_Rem3_SetPlace.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 2)";
                string caption = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem3_SetPlace.Text = lastvalue;
            }
        }

        /// <summary>
        /// Runs on every focus loss with the same check and packing, so the pair is written again
        /// when the box is left.
        /// </summary>
        private void Tb_Rem3_SetPlace_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Rem3_SetPlace.Text) <= 2 && Convert.ToDouble(Tb_Rem3_SetPlace.Text) >= 0)
                {
                    Monitor.Enter(this);
                    try
                    {
                    short showvalue = (short)Convert.ToInt64(Convert.ToDouble(Tb_Rem3_ShowPlace.Text));
                    short setvalue = (short)Convert.ToInt64(Convert.ToDouble(Tb_Rem3_SetPlace.Text));
                    long value = (Convert.ToInt16(setvalue << 8) + Convert.ToInt16(showvalue));

                    // set value back to modbus  
                    SetValue(value, decplaces6);
                    lastvalue = Tb_Rem3_SetPlace.Text;
                    }
                    finally
                    {
                        Monitor.Exit(this);
                    }
                }
                else
                {
                    string message = "Only number (0 -> 2)";
                    string caption = "Only number (0 -> 2)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.

                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Rem3_SetPlace.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 2)";
                string caption = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem3_SetPlace.Text = lastvalue;
            }
        }
        #endregion

        #endregion

        #region Remote number 4
        #region Value
        /// <summary>
        /// Saves the Rem4 Value text at focus entry for reverts.
        /// </summary>
        private void Tb_Rem4_Value_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Rem4_Value.Text;
        }

        /// <summary>
        /// Follows the same flow as the Rem3 Value handler but writes to remote4.
        /// </summary>
        private void Tb_Rem4_Value_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {

                    // Accepts from -199.99 up to 199.99 through the same XOR test; for example,
                    // -200 makes both sides true and is rejected.
                    if (Convert.ToDouble(Tb_Rem4_Value.Text) <= 199.99 ^ Convert.ToDouble(Tb_Rem4_Value.Text) < -199.99)
                    {

                        Monitor.Enter(this);
                        // Example: -12.34 becomes -1234 after scaling and rounding.
                        long value = Convert.ToInt64(Convert.ToDouble(Tb_Rem4_Value.Text) * 100);

                        // set value back to modbus  
                        SetValue(value, remote4);
                        lastvalue = Tb_Rem4_Value.Text;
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
                        // Reverts to the text saved on focus entry or at the last accepted write.
                        Tb_Rem4_Value.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem4_Value.Text = lastvalue;
            }
        }

        /// <summary>
        /// Runs on each focus loss, so a value confirmed with Enter is sent a second time.
        /// </summary>
        private void Tb_Rem4_Value_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Rem4_Value.Text) <= 199.99 ^ Convert.ToDouble(Tb_Rem4_Value.Text) < -199.99)
                {

                    Monitor.Enter(this);
                    // The same hundredths scaling with rounding as the KeyDown handler.
                    long value = Convert.ToInt64(Convert.ToDouble(Tb_Rem4_Value.Text) * 100);

                    // set value back to modbus  
                    SetValue(value, remote4);
                    lastvalue = Tb_Rem4_Value.Text;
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
                    Tb_Rem4_Value.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem4_Value.Text = lastvalue;
            }
        }
        #endregion

        #region Step
        /// <summary>
        /// Saves the Rem4 step text at focus entry for reverts.
        /// </summary>
        private void Tb_Rem4_Step_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Rem4_Step.Text;
        }

        /// <summary>
        /// Follows the same flow as the Rem3 step handler but targets step4, and also stores the
        /// shifted value in the shortvalue field.
        /// </summary>
        private void Tb_Rem4_Step_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Accepts only values above 0 up to 2.55; zero and negative numbers make both
                    // sides true and are rejected.
                    if (Convert.ToDouble(Tb_Rem4_Step.Text) <= 2.55 ^ Convert.ToDouble(Tb_Rem4_Step.Text) <= 0)
                    {
                        Monitor.Enter(this);
                        // Example: 0.5 gives 50, and 50 << 8 = 12800 (0x3200).
                        ushort value = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_Rem4_Step.Text) * 100) << 8);

                        // set value back to modbus 
                        shortvalue = value;
                        // The mask again covers only the high byte, which is where the shifted
                        // step sits.
                        SetMaskValue(0xff00, shortvalue, step4);
                        lastvalue = Tb_Rem4_Step.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 2,55)";
                        string caption = "Only number (0 -> 2,55)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.

                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Rem4_Step.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 2,55)";
                string caption = "Only number (0 -> 2,55)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem4_Step.Text = lastvalue;
            }
        }

        /// <summary>
        /// Runs on focus loss with the same check and shift, passing the local value directly to
        /// SetMaskValue.
        /// </summary>
        private void Tb_Rem4_Step_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Rem4_Step.Text) <= 2.55 ^ Convert.ToDouble(Tb_Rem4_Step.Text) <= 0)
                {
                    Monitor.Enter(this);
                    // Example: 2.55 gives 255, and 255 << 8 = 0xFF00, the largest step this path
                    // accepts.
                    ushort value = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_Rem4_Step.Text) * 100) << 8);

                    // set value back to modbus 
                    SetMaskValue(0xff00, value, step4);
                    lastvalue = Tb_Rem4_Step.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 2,55)";
                    string caption = "Only number (0 -> 2,55)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.

                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Rem4_Step.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 2,55)";
                string caption = "Only number (0 -> 2,55)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem4_Step.Text = lastvalue;
            }
        }
        #endregion

        #region Min
        /// <summary>
        /// Saves the Rem4 Min text into the shared lastvalue field at focus entry.
        /// </summary>
        private void Tb_Rem4_Min_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Rem4_Min.Text;
        }
        #endregion

        #endregion

        #endregion

        #endregion
    }}
