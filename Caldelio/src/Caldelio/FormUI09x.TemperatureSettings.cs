/*
 * Validates the temperature settings typed into this form's text boxes and passes each accepted
 * value on to SetValue or SetMaskValue. Most settings have three handlers. An Enter handler copies
 * the box's text into the shared lastvalue field. A KeyDown handler acts only on Return. A Leave
 * handler acts whenever focus moves away. Both active paths parse the text, check a range and
 * then, while holding a lock on the form, hand over an integer together with a per-setting field;
 * temperatures are scaled to hundredths and the two decimal-place counts are packed into one
 * value. Text that is rejected or cannot be parsed brings up a message box and the box is reset to
 * lastvalue.
 */
using System;
using System.Windows.Forms;

namespace Caldelio
{
    public partial class FormUI09x : System.Windows.Forms.Form
    {
        //control 9011 - Hlídání mezí topné oblasti===============================================//
        #region FormUI09x - Control 9011 - Hlídání mezí topné oblasti
        private void Tb_Temperature_SetNightTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the Return key commits. Any other key leaves the text alone, so the user
                // can keep typing without each keystroke being validated.
                if (e.KeyCode == Keys.Return)
                {
                    // The XOR accepts exactly -199.99 through 199.99. For 50, the first test is
                    // true and the second false, giving true. For -250, both tests are true,
                    // giving false. For 250, both are false, giving false. Text that parses to NaN
                    // fails both comparisons and is rejected. Parsing follows the current culture,
                    // so the decimal separator the user must type depends on that culture.
                    if (Convert.ToDouble(Tb_Temperature_SetNightTemp.Text) <= 199.99 ^
                        Convert.ToDouble(Tb_Temperature_SetNightTemp.Text) < -199.99)
                    {
                        // Locks on the form instance, so this write does not interleave with other
                        // code that locks on the same object.
                        System.Threading.Monitor.Enter(this);
                        // Scales to hundredths and rounds to a whole number: 21.5 becomes 2150.
                        // For 0.29, the product 28.999999999999996 becomes 29, because
                        // Convert.ToInt64 rounds rather than truncates. Exact midpoints round to
                        // even, so 0.125 gives 12.5, which becomes 12.
                        SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetNightTemp.Text) * 100),setnighttemp);
                        // Storing the accepted text makes it the fallback for the next rejected
                        // entry in this box.
                        lastvalue = Tb_Temperature_SetNightTemp.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        // Message and caption both show the accepted range. The caption uses a
                        // comma as the decimal separator, whatever the current culture is.
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        // Puts back the text saved in lastvalue, so the rejected entry does not
                        // stay visible in the box.
                        Tb_Temperature_SetNightTemp.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                // Reached for unparsable or overflowing text, whether or not the key was Return.
                // Parsing happens only inside the Return branch, so for other keys this path runs
                // only if something else in the try throws.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                // Same reset as the range-failure branch, so bad syntax and bad range look the
                // same to the user.
                Tb_Temperature_SetNightTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Runs every time focus leaves the box. A value already confirmed with Return is therefore
        /// parsed, checked and sent again here.
        /// </summary>
        private void Tb_Temperature_SetNightTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same range as the Return path: -199.99 up to 199.99.
                if (Convert.ToDouble(Tb_Temperature_SetNightTemp.Text) <= 199.99 ^
                    Convert.ToDouble(Tb_Temperature_SetNightTemp.Text) < -199.99)
                {
                    // Takes the same form-wide lock as the Return path, so the two handlers never
                    // write at the same moment even though both can fire for one edit.
                    System.Threading.Monitor.Enter(this);
                    // Same hundredths scaling as the Return path: -0.05 becomes -5, and 199.99
                    // becomes 19999.
                    SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetNightTemp.Text) * 100),setnighttemp);
                    lastvalue = Tb_Temperature_SetNightTemp.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    // Resets to lastvalue so that leaving the box with bad text does not keep that
                    // text on screen.
                    Tb_Temperature_SetNightTemp.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                // A parse failure while leaving also restores lastvalue, so an empty box gets the
                // previous text back.
                Tb_Temperature_SetNightTemp.Text = lastvalue;
            }
        }
        #endregion
        //control 9018 - Počet zobrazených desetiných míst=========================================//
        #region FormUI09x - Control 9018 - Počet zobrazených desetiných míst
        private void Tb_Temperature_DecShowPlace_Enter(object sender, EventArgs e)
        {
            // Snapshot taken when focus arrives, so a rejected edit falls back to what the box
            // held when the user entered it.
            lastvalue = Tb_Temperature_DecShowPlace.Text;
        }

        /// <summary>
        /// The decimal-place counts accept only 0 to 2, not the temperature range.
        /// </summary>
        private void Tb_Temperature_DecShowPlace_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The range is checked on the parsed double, so fractional text such as 1.5
                    // passes this test and is rounded in the steps below.
                    if (Convert.ToDouble(Tb_Temperature_DecShowPlace.Text) <= 2 && Convert.ToDouble(Tb_Temperature_DecShowPlace.Text) >= 0)
                    {
                        // The lock protects the read of both boxes and the write, so the packed
                        // value comes from one consistent pair.
                        System.Threading.Monitor.Enter(this);
                        // This try/finally releases the lock even if parsing the other box or
                        // SetValue throws. The exception still reaches the outer catch afterwards.
                        try
                        {
                        // Convert.ToInt64 rounds half to even, so 1.5 becomes 2 and 0.5 becomes 0
                        // before the cast to Int16.
                        Int16 DecShowPlace = (Int16)Convert.ToInt64(Convert.ToDouble(Tb_Temperature_DecShowPlace.Text));
                        // The other decimal-place box is read too, because both counts travel in
                        // one value. If that text does not parse, the catch below runs and resets
                        // this box, not the other one.
                        Int16 DecSetPlace = (Int16)Convert.ToInt64(Convert.ToDouble(Tb_Temperature_DecSetPlace.Text));

                        // Packs the input count into the high byte and the display count into the
                        // low byte: input 1 and display 2 give (1 << 8) + 2 = 258. The shift
                        // produces an int, which Convert.ToInt16 narrows back. With counts of 0 to
                        // 2, the largest result is 514.
                        long value = Convert.ToInt16(DecSetPlace << 8) + Convert.ToInt16(DecShowPlace);

                        // All four decimal-place handlers send to the same decplaces1 field, so
                        // editing either box rewrites both counts.
                        SetValue(value,decplaces1);
                        // Only this box's text is saved as the fallback. The other box keeps
                        // whatever lastvalue it had.
                        lastvalue = Tb_Temperature_DecShowPlace.Text;
                        }
                        finally
                        {
                            // Released in finally so the lock cannot stay held after an exception
                            // in the packing or the write.
                            System.Threading.Monitor.Exit(this);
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
                        // Out-of-range counts such as 3 or -1 are not sent; the box is reset to
                        // its text from Enter or from the last accepted value.
                        Tb_Temperature_DecShowPlace.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                string message = "Only number (0 -> 2)";
                string caption = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                // Also covers the case where the other box holds unparsable text. This box is
                // reset even though its own text may be valid.
                Tb_Temperature_DecShowPlace.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave counterpart of the display-count handler. It runs the same 0 to 2 check and sends
        /// the same packed value.
        /// </summary>
        private void Tb_Temperature_DecShowPlace_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same 0 to 2 check on the double as the Return path. 2.4 passes and rounds to 2,
                // and -0.3 fails.
                if (Convert.ToDouble(Tb_Temperature_DecShowPlace.Text) <= 2 && Convert.ToDouble(Tb_Temperature_DecShowPlace.Text) >= 0)
                {
                    System.Threading.Monitor.Enter(this);
                    try
                    {
                    // Rounds with half-to-even, like the Return path, so 2.5 would fail the range
                    // check before it gets here.
                    Int16 DecShowPlace = (Int16)Convert.ToInt64(Convert.ToDouble(Tb_Temperature_DecShowPlace.Text));
                    Int16 DecSetPlace = (Int16)Convert.ToInt64(Convert.ToDouble(Tb_Temperature_DecSetPlace.Text));

                    // Same packing as the Return path: input count 0 and display count 1 give 0 +
                    // 1 = 1.
                    long value = Convert.ToInt16(DecSetPlace << 8) + Convert.ToInt16(DecShowPlace);

                    // Sends to the shared decplaces1 field, so the input count from the other box
                    // is resent unchanged.
                    SetValue(value,decplaces1);
                    lastvalue = Tb_Temperature_DecShowPlace.Text;
                    }
                    finally
                    {
                        System.Threading.Monitor.Exit(this);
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
                    // Restores the text saved on Enter or on the last accepted commit.
                    Tb_Temperature_DecShowPlace.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                // Restores lastvalue when either decimal-place box fails to parse.
                Tb_Temperature_DecShowPlace.Text = lastvalue;
            }
        }
        #endregion
        //control 9019 - Počet desetiných míst pro vstupu=========================================//
        #region FormUI09x - Control 9019 - Počet desetiných míst pro vstupu
        private void Tb_Temperature_DecSetPlace_Enter(object sender, EventArgs e)
        {
            // Saves the input-count text on focus, so a rejected edit can be undone.
            lastvalue = Tb_Temperature_DecSetPlace.Text;
        }

        /// <summary>
        /// Mirror of the display-count handler. Here the edited box supplies the high byte of the
        /// packed value.
        /// </summary>
        private void Tb_Temperature_DecSetPlace_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Accepts 0 to 2 after parsing. The text "2,0" or "2.0", whichever matches the
                    // culture, passes and rounds to 2.
                    if (Convert.ToDouble(Tb_Temperature_DecSetPlace.Text) <= 2 && Convert.ToDouble(Tb_Temperature_DecSetPlace.Text) >= 0)
                    {
                        System.Threading.Monitor.Enter(this);
                        try
                        {
                        // The display count is read from the other box so that its low byte is
                        // kept in the combined value.
                        Int16 DecShowPlace = (Int16)Convert.ToInt64(Convert.ToDouble(Tb_Temperature_DecShowPlace.Text));
                        Int16 DecSetPlace = (Int16)Convert.ToInt64(Convert.ToDouble(Tb_Temperature_DecSetPlace.Text));

                        // Input count 2 and display count 0 give (2 << 8) + 0 = 512.
                        long value = Convert.ToInt16(DecSetPlace << 8) + Convert.ToInt16(DecShowPlace);

                        // The same target field as the display-count handlers, so the last commit
                        // from either box decides both bytes.
                        SetValue(value,decplaces1);
                        // Saves this box's accepted text as its fallback.
                        lastvalue = Tb_Temperature_DecSetPlace.Text;
                        }
                        finally
                        {
                            System.Threading.Monitor.Exit(this);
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
                        // The box is reset and nothing is sent when the count is outside 0 to 2.
                        Tb_Temperature_DecSetPlace.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                string message = "Only number (0 -> 2)";
                string caption = "Only number (0 -> 29)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                // Parse failures in either box end here and reset this box's text.
                Tb_Temperature_DecSetPlace.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave path for the input count. It parses, packs and sends exactly as the Return path
        /// does.
        /// </summary>
        private void Tb_Temperature_DecSetPlace_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same range test; an empty box throws before the comparison and goes to the
                // catch.
                if (Convert.ToDouble(Tb_Temperature_DecSetPlace.Text) <= 2 && Convert.ToDouble(Tb_Temperature_DecSetPlace.Text) >= 0)
                {
                    System.Threading.Monitor.Enter(this);
                    try
                    {
                    Int16 DecShowPlace = (Int16)Convert.ToInt64(Convert.ToDouble(Tb_Temperature_DecShowPlace.Text));
                    // The high byte comes from this box's rounded value.
                    Int16 DecSetPlace = (Int16)Convert.ToInt64(Convert.ToDouble(Tb_Temperature_DecSetPlace.Text));

                    // Input count 1 and display count 1 give (1 << 8) + 1 = 257.
                    long value = Convert.ToInt16(DecSetPlace << 8) + Convert.ToInt16(DecShowPlace);

                    // Writes the packed pair to decplaces1.
                    SetValue(value,decplaces1);
                    lastvalue = Tb_Temperature_DecSetPlace.Text;
                    }
                    finally
                    {
                        System.Threading.Monitor.Exit(this);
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
                    // Restores lastvalue after an out-of-range count.
                    Tb_Temperature_DecSetPlace.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                string message = "Only number (0 -> 2)";
                string caption = "Only number (0 -> 29)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                // Restores lastvalue after a parse failure in either box.
                Tb_Temperature_DecSetPlace.Text = lastvalue;
            }
        }
        #endregion
        //control 9034 - Nejnižší zadaná hodnota topení===========================================//
        #region FormUI09x - Control 9034 - Nejnižší zadaná hodnota topení
        private void Tb_Temperature_SetTemp_Min_Enter(object sender, EventArgs e)
        {
            // Saved on focus. On this setting's paths it is the only place lastvalue is set.
            lastvalue = Tb_Temperature_SetTemp_Min.Text;
        }

        /// <summary>
        /// Return path for the lowest setpoint. It uses the same -199.99 to 199.99 XOR test and
        /// hundredths scaling as the other temperatures.
        /// </summary>
        private void Tb_Temperature_SetTemp_Min_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // -10 is accepted: the first test is true and the second false. -200 is
                    // rejected because both tests are true.
                    if (Convert.ToDouble(Tb_Temperature_SetTemp_Min.Text) <= 199.99 ^
                        Convert.ToDouble(Tb_Temperature_SetTemp_Min.Text) < -199.99)
                    {
                        System.Threading.Monitor.Enter(this);
                        // Sends the value to mintemp. lastvalue is not updated here, so a later
                        // rejected entry falls back to the text the box held on Enter.
                        SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetTemp_Min.Text) * 100),mintemp);
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        // Resets to the text captured by the Enter handler.
                        Tb_Temperature_SetTemp_Min.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                // A parse failure also brings back the text captured on Enter.
                Tb_Temperature_SetTemp_Min.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave path for the lowest setpoint. It sends again on every focus loss if the text is in
        /// range.
        /// </summary>
        private void Tb_Temperature_SetTemp_Min_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same inclusive range: 199.99 passes and 200 fails.
                if (Convert.ToDouble(Tb_Temperature_SetTemp_Min.Text) <= 199.99 ^
                    Convert.ToDouble(Tb_Temperature_SetTemp_Min.Text) < -199.99)
                {
                    System.Threading.Monitor.Enter(this);
                    // -5.5 becomes -550 before it is sent to mintemp.
                    SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetTemp_Min.Text) * 100),mintemp);
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    // Rejected text is replaced by the value saved on Enter.
                    Tb_Temperature_SetTemp_Min.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                // Unparsable text is replaced by the value saved on Enter.
                Tb_Temperature_SetTemp_Min.Text = lastvalue;
            }
        }
        #endregion
        //control 9035 - Nejvetší zadaná hodnota topení===========================================//
        #region FormUI09x - Control 9035 - Nejvetší zadaná hodnota topení
        private void Tb_Temperature_SetTemp_Max_Enter(object sender, EventArgs e)
        {
            // Saved on focus so a rejected highest-setpoint edit can be undone.
            lastvalue = Tb_Temperature_SetTemp_Max.Text;
        }

        /// <summary>
        /// Return path for the highest setpoint, sent to maxtemp. No check against the lowest
        /// setpoint is made here.
        /// </summary>
        private void Tb_Temperature_SetTemp_Max_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // 80 passes, and 250 fails both comparisons, so the XOR is false.
                    if (Convert.ToDouble(Tb_Temperature_SetTemp_Max.Text) <= 199.99 ^
                        Convert.ToDouble(Tb_Temperature_SetTemp_Max.Text) < -199.99)
                    {
                        System.Threading.Monitor.Enter(this);
                        // 80 becomes 8000 before it is sent to maxtemp.
                        SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetTemp_Max.Text) * 100),maxtemp);
                        // The accepted text becomes the fallback for the next rejection.
                        lastvalue = Tb_Temperature_SetTemp_Max.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        // Resets to lastvalue after an out-of-range entry.
                        Tb_Temperature_SetTemp_Max.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                // Resets to lastvalue after a parse failure.
                Tb_Temperature_SetTemp_Max.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave path for the highest setpoint. It repeats the Return path's check and write.
        /// </summary>
        private void Tb_Temperature_SetTemp_Max_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Temperature_SetTemp_Max.Text) <= 199.99 ^
                    Convert.ToDouble(Tb_Temperature_SetTemp_Max.Text) < -199.99)
                {
                    System.Threading.Monitor.Enter(this);
                    // 95.25 becomes 9525 before it is sent to maxtemp.
                    SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetTemp_Max.Text) * 100),maxtemp);
                    lastvalue = Tb_Temperature_SetTemp_Max.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    // Out-of-range text on leaving is replaced by lastvalue.
                    Tb_Temperature_SetTemp_Max.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                // Unparsable text on leaving is replaced by lastvalue.
                Tb_Temperature_SetTemp_Max.Text = lastvalue;
            }
        }
        #endregion
        //control 9036 - Korekce čidla=============================================================//
        #region FormUI09x - Control 9036 - Korekce čidla
        private void Tb_Temperature_Corr_Enter(object sender, EventArgs e)
        {
            // Saved on focus for the sensor correction. Negative corrections are allowed by the
            // range check.
            lastvalue = Tb_Temperature_Corr.Text;
        }

        /// <summary>
        /// Return path for the correction, sent to corrtemp in hundredths.
        /// </summary>
        private void Tb_Temperature_Corr_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // -1.5 passes: the first test is true and the second false.
                    if (Convert.ToDouble(Tb_Temperature_Corr.Text) <= 199.99 ^
                        Convert.ToDouble(Tb_Temperature_Corr.Text) < -199.99)
                    {
                        System.Threading.Monitor.Enter(this);
                        // -1.5 becomes -150 before it is sent to corrtemp.
                        SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_Corr.Text) * 100),corrtemp);
                        lastvalue = Tb_Temperature_Corr.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        // Resets to lastvalue when the correction is out of range.
                        Tb_Temperature_Corr.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                // Resets to lastvalue when the correction does not parse.
                Tb_Temperature_Corr.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave path for the sensor correction. It accepts the same range -199.99 up to 199.99.
        /// </summary>
        private void Tb_Temperature_Corr_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Temperature_Corr.Text) <= 199.99 ^
                    Convert.ToDouble(Tb_Temperature_Corr.Text) < -199.99)
                {
                    System.Threading.Monitor.Enter(this);
                    // Scales and rounds the same way as the Return path, so 0.07 becomes 7.
                    SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_Corr.Text) * 100),corrtemp);
                    lastvalue = Tb_Temperature_Corr.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    // Out-of-range text on leaving is replaced by lastvalue.
                    Tb_Temperature_Corr.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                // Unparsable text on leaving is replaced by lastvalue.
                Tb_Temperature_Corr.Text = lastvalue;
            }
        }
        #endregion
        //control 9037 - Krok změn zadané teploty==================================================//
        #region FormUI09x - Control 9037 - Krok změn zadané teploty
        private void Tb_Temperature_Step_Enter(object sender, EventArgs e)
        {
            // Saved on focus for the step field.
            lastvalue = Tb_Temperature_Step.Text;
        }

        /// <summary>
        /// The step goes through SetMaskValue instead of SetValue, with 255 as its first argument
        /// and step1 as the target.
        /// </summary>
        private void Tb_Temperature_Step_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The same temperature range test is applied to the step.
                    if (Convert.ToDouble(Tb_Temperature_Step.Text) <= 199.99 ^
                        Convert.ToDouble(Tb_Temperature_Step.Text) < -199.99)
                    {
                        System.Threading.Monitor.Enter(this);
                        // The scaled value is cast to ushort before it is sent: 0.5 becomes 50.
                        ushort set_value = (ushort)Convert.ToInt64(Convert.ToDouble(Tb_Temperature_Step.Text) * 100);

                        // The mask argument 255 is passed unchanged on both step paths.
                        SetMaskValue(255, set_value, step1);
                        lastvalue = Tb_Temperature_Step.Text;
                        System.Threading.Monitor.Exit(this);

                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        // Resets to lastvalue when the step is out of range.
                        Tb_Temperature_Step.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                // Resets to lastvalue when the step does not parse.
                Tb_Temperature_Step.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave path for the step. It repeats the Return path's scaling, cast and SetMaskValue
        /// call.
        /// </summary>
        private void Tb_Temperature_Step_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Temperature_Step.Text) <= 199.99 ^
                    Convert.ToDouble(Tb_Temperature_Step.Text) < -199.99)
                {
                    System.Threading.Monitor.Enter(this);
                    // 1 becomes 100 before the cast to ushort.
                    ushort set_value = (ushort)Convert.ToInt64(Convert.ToDouble(Tb_Temperature_Step.Text) * 100);

                    SetMaskValue(255, set_value, step1);
                    lastvalue = Tb_Temperature_Step.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    // Out-of-range text on leaving is replaced by lastvalue.
                    Tb_Temperature_Step.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                // Unparsable text on leaving is replaced by lastvalue.
                Tb_Temperature_Step.Text = lastvalue;
            }
        }
        #endregion
        //control 9038 - Zadaná výpočtová venkovní teplota=========================================//   
        #region FormUI09x - Control 9038 - Zadaná výpočtová venkovní teplota
        private void Tb_Temperature_SetOutsideTemp_Enter(object sender, EventArgs e)
        {
            // Saved on focus for the outside design temperature.
            lastvalue = Tb_Temperature_SetOutsideTemp.Text;
        }
        /// <summary>
        /// Return path for the outside design temperature, sent to setoutsidetemp in hundredths.
        /// </summary>
        private void Tb_Temperature_SetOutsideTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // -15 passes the XOR test, and -200 fails it.
                    if (Convert.ToDouble(Tb_Temperature_SetOutsideTemp.Text) <= 199.99 ^
                        Convert.ToDouble(Tb_Temperature_SetOutsideTemp.Text) < -199.99)
                    {
                        System.Threading.Monitor.Enter(this);
                        // -15 becomes -1500 before it is sent.
                        SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetOutsideTemp.Text) * 100),setoutsidetemp);
                        lastvalue = Tb_Temperature_SetOutsideTemp.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        // Resets to lastvalue when the value is out of range.
                        Tb_Temperature_SetOutsideTemp.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                // Resets to lastvalue when the value does not parse.
                Tb_Temperature_SetOutsideTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave path for the outside design temperature, with the same check and write as the
        /// Return path.
        /// </summary>
        private void Tb_Temperature_SetOutsideTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Temperature_SetOutsideTemp.Text) <= 199.99 ^
                    Convert.ToDouble(Tb_Temperature_SetOutsideTemp.Text) < -199.99)
                {
                    System.Threading.Monitor.Enter(this);
                    // -12.3 becomes -1230: the product -1230.0000000000002 rounds to the nearest
                    // whole number.
                    SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetOutsideTemp.Text) * 100),setoutsidetemp);
                    lastvalue = Tb_Temperature_SetOutsideTemp.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    // Out-of-range text on leaving is replaced by lastvalue.
                    Tb_Temperature_SetOutsideTemp.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                // Unparsable text on leaving is replaced by lastvalue.
                Tb_Temperature_SetOutsideTemp.Text = lastvalue;
            }
        }
        #endregion
        //control 9043 - Nejnižší nastavitelná venkovní teplota                                    //
        #region FormUI09x - Control 9043 - Nejnižší nastavitelná venkovní teplota
        private void Tb_Temperature_SetOutsideTemp_Min_Enter(object sender, EventArgs e)
        {
            // Saved on focus for the lowest outside temperature.
            lastvalue = Tb_Temperature_SetOutsideTemp_Min.Text;
        }

        /// <summary>
        /// Return path for the lowest outside temperature, sent to minoutsidetemp. No comparison
        /// with the highest outside temperature is made.
        /// </summary>
        private void Tb_Temperature_SetOutsideTemp_Min_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_Temperature_SetOutsideTemp_Min.Text) <= 199.99 ^
                        Convert.ToDouble(Tb_Temperature_SetOutsideTemp_Min.Text) < -199.99)
                    {
                        System.Threading.Monitor.Enter(this);
                        // -30 becomes -3000 before it is sent.
                        SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetOutsideTemp_Min.Text) * 100),minoutsidetemp);
                        lastvalue = Tb_Temperature_SetOutsideTemp_Min.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        // Resets to lastvalue when the value is out of range.
                        Tb_Temperature_SetOutsideTemp_Min.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                // Resets to lastvalue when the value does not parse.
                Tb_Temperature_SetOutsideTemp_Min.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave path for the lowest outside temperature.
        /// </summary>
        private void Tb_Temperature_SetOutsideTemp_Min_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Temperature_SetOutsideTemp_Min.Text) <= 199.99 ^
                    Convert.ToDouble(Tb_Temperature_SetOutsideTemp_Min.Text) < -199.99)
                {
                    System.Threading.Monitor.Enter(this);
                    // Same rounding: -25.55 becomes -2555.
                    SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetOutsideTemp_Min.Text) * 100),minoutsidetemp);
                    lastvalue = Tb_Temperature_SetOutsideTemp_Min.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    // Out-of-range text on leaving is replaced by lastvalue.
                    Tb_Temperature_SetOutsideTemp_Min.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                // Unparsable text on leaving is replaced by lastvalue.
                Tb_Temperature_SetOutsideTemp_Min.Text = lastvalue;
            }
        }
        #endregion
        //control 9044 - Nejvyšší nastavitelná venkovní teplota                                    //
        #region FormUI09x - Control 9044 - Nejvyšší nastavitelná venkovní teplota
        private void Tb_Temperature_SetOutsideTemp_Max_Enter(object sender, EventArgs e)
        {
            // Saved on focus for the highest outside temperature.
            lastvalue = Tb_Temperature_SetOutsideTemp_Max.Text;
        }

        /// <summary>
        /// Return-only handler for the highest outside temperature, sent to maxoutsidetemp in
        /// hundredths.
        /// </summary>
        private void Tb_Temperature_SetOutsideTemp_Max_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // 20 passes, and 199.995 fails because it is above 199.99.
                    if (Convert.ToDouble(Tb_Temperature_SetOutsideTemp_Max.Text) <= 199.99 ^
                        Convert.ToDouble(Tb_Temperature_SetOutsideTemp_Max.Text) < -199.99)
                    {
                        System.Threading.Monitor.Enter(this);
                        // 20 becomes 2000 before it is sent to maxoutsidetemp.
                        SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetOutsideTemp_Max.Text) * 100),maxoutsidetemp);
                        lastvalue = Tb_Temperature_SetOutsideTemp_Max.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        // Resets to lastvalue when the value is out of range.
                        Tb_Temperature_SetOutsideTemp_Max.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                // Resets to lastvalue when the value does not parse.
                Tb_Temperature_SetOutsideTemp_Max.Text = lastvalue;
            }
        }
        #endregion
    }
}
