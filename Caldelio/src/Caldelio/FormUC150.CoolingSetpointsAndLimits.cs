/*
 * Validates text typed into the controller-settings and temperature boxes of the form. Accepted
 * text becomes an unsigned 16-bit value, which is handed to SetMaskValue along with 255 or 65535
 * and a fixed number for each setting. For each box, the Enter handler snapshots the text, KeyDown
 * acts only on the Enter key, and Leave runs the same check on every focus loss. Values are scaled
 * to tenths for the two timing boxes and to hundredths for temperatures, and the minimum relative
 * correction is negated first. Rejected text shows a message and restores the snapshot without
 * writing. Most boxes share the lastvalue snapshot field, while the two relative-correction boxes
 * keep their own.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace Caldelio
{
	/// <summary>
	/// Summary description for FormUC150.
	/// </summary>
	public partial class FormUC150 : System.Windows.Forms.Form
	{
		#region Changing instance



        //textbox ShowTime
        private void Tb_ControllerSettings_ShowTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            //only numbers from 0 -> 25,5
            try
            {
                // Keys other than Enter fall through with nothing done, so the user can type
                // freely and the value is checked and sent only on Enter. In the range test below,
                // the non-short-circuit & evaluates both conversions. Text that does not parse as
                // a double in the current culture throws, and that lands in the catch block.
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    //chceck number between 0 -> 25,5
                    if (Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) >= 0)
                    {

                        // The form's monitor is held across the conversion, the write and the
                        // snapshot update. Monitor is re-entrant, so a nested handler on the same
                        // UI thread that takes it again does not block.
                        Monitor.Enter(this);
                        ushort por = new ushort();
                        // Stored in tenths: 2.5 becomes 25, and the upper limit 25.5 becomes 255,
                        // which still fits the 255 passed as the first argument below.
                        // Convert.ToInt64 rounds to the nearest integer instead of truncating, so
                        // a product a hair under a whole number still gives that number.
                        por = (ushort)Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) * 10);

                        // Called with 255, the scaled value and 0x29. If it throws, control jumps
                        // to the catch block, which shows the message and restores lastvalue.
                        SetMaskValue(255, por, 0x29);
                        // The snapshot moves to the new text only after the write call has
                        // returned. A later rejected entry therefore reverts to the last accepted
                        // value, not to the text that was there when the box was entered.
                        lastvalue = Tb_ControllerSettings_ShowTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Reached when the text parses but lies outside 0 to 25.5, for example 30
                        // or -1. Nothing is written, and the box reverts to lastvalue.
                        string message = "Only number (0 -> 25,5)";
                        string caption = "Show time";

                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        //old value
                        Tb_ControllerSettings_ShowTime.Text = lastvalue;
                    }
                }

            }
            catch (Exception) //chceck only numbers
            {
                // Covers text that cannot be converted, such as an empty box, letters, or a
                // decimal separator the current culture does not accept. Nothing is written in
                // that case, and the box reverts to lastvalue.
                string message = "Only number (0 -> 25,5)";
                string caption = "Show time";

                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                //old value
                Tb_ControllerSettings_ShowTime.Text = lastvalue;
            }
        }
        /// <summary>
        /// Same check, scaling and write as the KeyDown handler, but with no key test, so it runs
        /// whenever the box loses focus. A value already accepted with Enter is therefore validated
        /// and sent again when the user tabs away.
        /// </summary>
        private void Tb_ControllerSettings_ShowTime_Leave(object sender, System.EventArgs e)
        {
            //only numbers from 0 -> 25,5
            try
            {
                //chceck number between 0 -> 25,5
                if (Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) >= 0)
                {
                    Monitor.Enter(this);
                    ushort por = new ushort();
                    // Same tenths scaling as on Enter: 12.3 becomes 123.
                    por = (ushort)Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) * 10);

                    // Same arguments as the KeyDown path, so committing by Enter or by leaving the
                    // box gives the same write.
                    SetMaskValue(255, por, 0x29);
                    lastvalue = Tb_ControllerSettings_ShowTime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // Out-of-range input on focus loss: the message box appears while focus is
                    // moving away, and the box reverts to lastvalue.
                    string message = "Only number (0 -> 25,5)";
                    string caption = "Show time";

                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    //old value
                    Tb_ControllerSettings_ShowTime.Text = lastvalue;
                }


            }
            catch (Exception) //chceck only numbers
            {
                // Unparsable text on focus loss is handled like the KeyDown case: a message, then
                // the previous text is restored.
                string message = "Only number (0 -> 25,5)";
                string caption = "Show time";

                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                //old value
                Tb_ControllerSettings_ShowTime.Text = lastvalue;
            }
        }
        /// <summary>
        /// Takes the snapshot when the box gains focus. lastvalue is shared by several boxes, so a
        /// restore is correct only if this runs before the box's own KeyDown or Leave handler, with
        /// no other box's Enter handler in between.
        /// </summary>
        private void Tb_ControllerSettings_ShowTime_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_ShowTime.Text;
        }

        //textbox LongPushTime
        private void Tb_ControllerSettings_LongPushTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            //only numbers from 0 -> 25,5
            try
            {
                // The Long push time box follows the same Enter-only pattern and 0 to 25.5 range
                // as Show time, but uses 43 as the third argument to SetMaskValue.
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    //chceck number between 0 -> 25,5
                    if (Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) >= 0)
                    {

                        // The lock is held for the scaling, the write and the snapshot update, as
                        // in the Show time handlers.
                        Monitor.Enter(this);
                        ushort por = new ushort();
                        // Tenths again: 1.2 becomes 12 after rounding, and 0 becomes 0.
                        por = (ushort)Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) * 10);

                        // The first argument is 255, matching the 0 to 255 range of the scaled
                        // value.
                        SetMaskValue(255, por, 43);

                        // Updated only after a successful write, so it holds the last value that
                        // was sent.
                        lastvalue = Tb_ControllerSettings_LongPushTime.Text;

                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Shown for numbers outside 0 to 25.5. The caption names the setting, and
                        // the text reverts to lastvalue.
                        string message = "Only number (0 -> 25,5)";
                        string caption = "Long push time";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        //old value
                        Tb_ControllerSettings_LongPushTime.Text = lastvalue;
                    }
                }

            }
            catch (Exception) //chceck only numbers
            {
                // Parse failures, and any exception from the write, show this message and restore
                // lastvalue.
                string message = "Only number (0 -> 25,5)";
                string caption = "Long push time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                //old value
                Tb_ControllerSettings_LongPushTime.Text = lastvalue;
            }
        }
        /// <summary>
        /// Runs on every focus loss, with no key check, so the current text is validated and
        /// written again even if Enter already sent it.
        /// </summary>
        private void Tb_ControllerSettings_LongPushTime_Leave(object sender, System.EventArgs e)
        {
            //only numbers from 0 -> 25,5
            try
            {
                //chceck number between 0 -> 25,5
                if (Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) >= 0)
                {

                    Monitor.Enter(this);
                    ushort por = new ushort();
                    // 25.5 becomes 255, the largest accepted value. 0.05 becomes 0.5 and then 0,
                    // because Convert.ToInt64 rounds a tie to the even neighbour.
                    por = (ushort)Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) * 10);

                    // Same 255 and 43 as the KeyDown path.
                    SetMaskValue(255, por, 43);
                    lastvalue = Tb_ControllerSettings_LongPushTime.Text;

                    Monitor.Exit(this);
                }
                else
                {
                    // Out-of-range text on leaving reverts to lastvalue without any write.
                    string message = "Only number (0 -> 25,5)";
                    string caption = "Long push time";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    //old value
                    Tb_ControllerSettings_LongPushTime.Text = lastvalue;
                }

            }
            catch (Exception) //chceck only numbers
            {
                // Unconvertible text on leaving shows the message and reverts.
                string message = "Only number (0 -> 25,5)";
                string caption = "Long push time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                //old value
                Tb_ControllerSettings_LongPushTime.Text = lastvalue;
            }
        }
        /// <summary>
        /// Snapshots the Long push time text into the shared lastvalue on focus, so a later
        /// rejection can put it back.
        /// </summary>
        private void Tb_ControllerSettings_LongPushTime_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_LongPushTime.Text;
        }

        //textbox SuperLongPushTime
        private void Tb_ControllerSettings_SuperLongPushTime_Enter(object sender, System.EventArgs e)
        {
            // The Super long push time box takes the same focus snapshot into the shared lastvalue
            // field.
            lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
        }



        //textbox Tb_Temperature_SetDayCoolingTemp
        private void Tb_Temperature_SetDayCoolingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //only numbers -200.00 -> 199.99

            try
            {
                // The check uses XOR. At or below -199.99 both comparisons are true, and XOR gives
                // false. Above 199.99 both are false, and XOR also gives false. The accepted input
                // is therefore from -199.99 and up to 199.99.
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    //check number (-200.00 -> 199.99)
                    if (Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) < -199.99)
                    {

                        // The monitor covers the shared ushortvalue field as well as lastvalue,
                        // since all the temperature handlers write that same field.
                        Monitor.Enter(this);
                        // Stored in hundredths: 21.5 gives 2150. Convert.ToInt16 rounds instead
                        // of truncating, so 0.29 * 100, which is 28.999999999999996 as a double,
                        // still gives 29.
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text)*100));
                        // The first argument is 65535 here, so the whole 16 bits of the scaled
                        // value are passed on, with 17 as the third argument.
                        SetMaskValue(65535, ushortvalue, 17);
                        // Kept only after a successful write, so later rejected entries revert to
                        // this text.
                        lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Out-of-range numbers show this text both as message and as caption, then
                        // revert to lastvalue.
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";

                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        //old value
                        Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
                    }
                }

            }
            catch (Exception) //chceck only numbers
            {
                // Parse failures, overflow from Convert.ToInt16 and exceptions from SetMaskValue
                // all show this message and restore lastvalue.
                string message = "Only number (-199,99 -> +199,99)";
                // The caption repeats the message text. As with the other boxes, nothing is
                // written on this path.
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                //old value
                Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Focus-loss version of the day cooling check: the same XOR range test, hundredths scaling
        /// and write, with no key test.
        /// </summary>
        private void Tb_Temperature_SetDayCoolingTemp_Leave(object sender, System.EventArgs e)
        {
            //only numbers -200.00 -> 199.99
            try
            {
                //check number (-200.00 -> 199.99)
                if (Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) < -199.99)
                {

                    Monitor.Enter(this);
                    // A negative temperature is kept as its two's-complement bit pattern: -5.5
                    // becomes -550 as Int16, and the unchecked cast gives 65536 - 550 = 64986. The
                    // top accepted value, 199.99, becomes 19999, inside Int16.
                    ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text)*100));
                    // Same 65535 and 17 as on Enter.
                    SetMaskValue(65535, ushortvalue, 17);
                    lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // Rejected range on leaving: nothing is sent, and the text returns to
                    // lastvalue.
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";

                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    //old value
                    Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
                }
               

            }
            catch (Exception) //chceck only numbers
            {
                // Unparsable or failing input on leaving, handled the same way.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                //old value
                Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
            }
        }


        //textbox Tb_Temperature_SetNightCoolingTemp
        private void Tb_Temperature_SetNightCoolingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //only numbers -200.00 -> 199.99

            try
            {
                // Night cooling uses the same XOR range test: from -199.99 and up to 199.99.
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    //check number (-200.00 -> 199.99)
                    if (Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) < -199.99)
                    {

                        // The lock covers the shared ushortvalue field and the snapshot update, as
                        // in the day cooling handlers.
                        Monitor.Enter(this);
                        // Hundredths in two's complement: 18.25 becomes 1825, and -0.5 becomes
                        // -50, which the unchecked cast turns into 65486.
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text)*100));

                        // Night cooling passes 18 as the third argument, with the full 65535 first
                        // argument.
                        SetMaskValue(65535, ushortvalue, 18);
                        lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Numbers outside the accepted range revert to lastvalue without a write.
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";

                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        //old value
                        Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
                    }
                }

            }
            catch (Exception) //chceck only numbers
            {
                // Conversion or write failures revert the box and show the range message.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                //old value
                Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Runs the night cooling check on every focus loss, so a value committed with Enter is
        /// sent again here.
        /// </summary>
        private void Tb_Temperature_SetNightCoolingTemp_Leave(object sender, System.EventArgs e)
        {
            //only numbers -200.00 -> 199.99

            try
            {              
                   //check number (-200.00 -> 199.99)
                if (Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) < -199.99)
                {

                    Monitor.Enter(this);
                    // Same scaling as the KeyDown path: 20 becomes 2000.
                    ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text)*100));

                    // Same 65535 and 18 as on Enter.
                    SetMaskValue(65535, ushortvalue, 18);
                    lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // Out-of-range input on leaving reverts to lastvalue.
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";

                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    //old value
                    Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
                }

            }
            catch (Exception) //chceck only numbers
            {
                // Unparsable input on leaving shows the message and reverts.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                //old value
                Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Snapshots the night cooling text into the shared lastvalue when the box gains focus.
        /// </summary>
        private void Tb_Temperature_SetNightCoolingTemp_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;
        }




        //textbox Tb_Temperature_SetDepressionCoolingTemp
        private void Tb_Temperature_SetDepressionCoolingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //only numbers -200.00 -> 199.99,

            try
            {
                // Depression cooling uses the same XOR range test: from -199.99 and up to 199.99.
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    //check number (-200.00 -> 199.99)
                    if (Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) < -199.99)
                    {

                        // The lock is held across the shared ushortvalue assignment, the write and
                        // the snapshot update.
                        Monitor.Enter(this);
                        // -12.34 becomes -1234 as Int16 and 64302 after the unchecked cast. 12.34
                        // becomes 1234.
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) * 100));

                        // Depression cooling uses 19 as the third argument.
                        SetMaskValue(65535, ushortvalue, 19);
                        lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Rejected numbers revert to lastvalue, and nothing is written.
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";

                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        //old value
                        Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
                    }
                }

            }
            catch (Exception) //chceck only numbers
            {
                // Any conversion or write exception reverts the box and shows the range message.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                //old value
                Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Focus-loss variant of the depression cooling check, with no key test.
        /// </summary>
        private void Tb_Temperature_SetDepressionCoolingTemp_Leave(object sender, System.EventArgs e)
        {
            //only numbers -200.00 -> 199.99,

            try
            {
                //check number (-200.00 -> 199.99)
                if (Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) < -199.99)
                {

                    Monitor.Enter(this);
                    // Same hundredths two's-complement conversion as on Enter.
                    ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) * 100));

                    // Same 65535 and 19 as the KeyDown path.
                    SetMaskValue(65535, ushortvalue, 19);
                    lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // Out-of-range input on leaving reverts without a write.
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";

                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    //old value
                    Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
                }

            }
            catch (Exception) //chceck only numbers
            {
                // Unparsable input on leaving reverts to lastvalue.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                //old value
                Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Snapshots the depression cooling text into the shared lastvalue on focus.
        /// </summary>
        private void Tb_Temperature_SetDepressionCoolingTemp_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;
        }


        //textbox Tb_Temperature_MinRelativeTempCorrection
        //value in plc is inverse to min rel temp corr
        private void Tb_Temperature_MinRelativeTempCorrection_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //only numbers from -199,99 -> 0

            //inverted value
            try
            {
                // The XOR test accepts values from -199.99 and up to 0. At or below -199.99 both
                // comparisons hold, so it fails. A positive value makes both comparisons false, so
                // it also fails.
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    //chceck number between -200 -> 0
                    if (Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) <= 0 ^ Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) < -199.99)
                    {

                        // This box and the maximum relative correction box use their own backup
                        // fields instead of lastvalue. Entering another box therefore cannot
                        // overwrite the text they restore.
                        Monitor.Enter(this);
                        // Multiplying by -100 turns the accepted non-positive input into a
                        // non-negative count of hundredths: -2.5 becomes 250, -199.99 becomes
                        // 19999, and 0 gives 0. Convert.ToUInt16 is checked and rounds to the
                        // nearest integer, so a result outside 0 to 65535 throws into the catch
                        // block.
                        ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) * -100);

                        // The positive magnitude is sent with 65535 and 32.
                        SetMaskValue(65535, ushortvalue, 32);

                        // The backup moves to the new text only after the write call has returned.
                        valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Positive numbers, or numbers below -199.99, show this message and revert
                        // to valueminreltempcorr.
                        string message = "Only number (-199,99 -> 0)";
                        string caption = "Only number (-199,99 -> 0)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        //old value
                        Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
                    }
                }

            }
            catch (Exception) //chceck only numbers
            {
                // Parse failures and write exceptions restore valueminreltempcorr, not lastvalue.
                string message = "Only number (-199,99 -> 0)";
                string caption = "Only number (-199,99 -> 0)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                //old value
                Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
            }
        }
        /// <summary>
        /// Runs the same inverted check and write on every focus loss, with no key test.
        /// </summary>
        private void Tb_Temperature_MinRelativeTempCorrection_Leave(object sender, System.EventArgs e)
        {
            //only numbers from -199,99 -> 0

            //inverted value

            try
            {

                //chceck number between -200 -> 0
                if (Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) <= 0 ^ Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) < -199.99)
                {

                    Monitor.Enter(this);
                    // Same negation: -0.75 becomes 75.
                    ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) * -100);

                    // Same 65535 and 32 as on Enter.
                    SetMaskValue(65535, ushortvalue, 32);

                    valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // Out-of-range input on leaving reverts to valueminreltempcorr.
                    string message = "Only number (-199,99 -> 0)";
                    string caption = "Only number (-199,99 -> 0)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    //old value
                    Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
                }

            }
            catch (Exception) //chceck only numbers
            {
                // Unconvertible input on leaving restores the dedicated backup.
                string message = "Only number (-199,99 -> 0)";
                string caption = "Only number (-199,99 -> 0)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                //old value
                Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;

            }
        }
        /// <summary>
        /// Snapshots into valueminreltempcorr, the field this box's KeyDown and Leave handlers
        /// restore from.
        /// </summary>
        private void Tb_Temperature_MinRelativeTempCorrection_Enter(object sender, System.EventArgs e)
        {
            valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;
        }


        //textbox Tb_Temperature_MaxRelativeTempCorrection
        private void Tb_Temperature_MaxRelativeTempCorrection_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //only numbers from 0 -> 199,99

            try
            {
                // The XOR test accepts values above -0.01 and up to 199.99. At -0.01 or below,
                // both comparisons are true and XOR gives false. Above 199.99 both are false. A
                // small negative value such as -0.005 passes the test.
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    //chceck number between 0 -> 200
                    if (Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) <= -0.01)
                    {

                        Monitor.Enter(this);
                        // Stored in hundredths: 12.5 becomes 1250. Convert.ToUInt16 rounds, so
                        // -0.005 becomes -0.5 and rounds to 0. -0.009 becomes -0.9, which rounds
                        // to -1 and throws OverflowException, and that goes to the catch block.
                        ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) * 100);

                        // Sent with 65535 and 33 as the third argument.
                        SetMaskValue(65535, ushortvalue, 33);

                        // Dedicated backup, updated only after the write call returns.
                        valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Numbers outside the accepted range show this message and revert to
                        // valuemaxreltempcorr.
                        string message = "Only number (0 -> 199,99)";
                        string caption = "Only number (0 -> 199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        //old value
                        Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
                    }
                }

            }
            catch (Exception) //chceck only numbers
            {
                // Parse failures, overflow in the conversion and write exceptions all restore
                // valuemaxreltempcorr.
                string message = "Only number (0 -> 199,99)";
                string caption = "Only number (0 -> 199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                //old value
                Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
            }
        }
        /// <summary>
        /// Focus-loss version of the maximum relative correction check, with no key test.
        /// </summary>
        private void Tb_Temperature_MaxRelativeTempCorrection_Leave(object sender, System.EventArgs e)
        {
            //only numbers from 0 -> 199,99

            try
            {
                //chceck number between 0 -> 200
                if (Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) <= -0.01)
                {

                    Monitor.Enter(this);
                    // Same hundredths scaling: 199.99 becomes 19999.
                    ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) * 100);

                    // Same 65535 and 33 as on Enter.
                    SetMaskValue(65535, ushortvalue, 33);

                    valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // Out-of-range input on leaving reverts to the dedicated backup.
                    string message = "Only number (0 -> 199,99)";
                    string caption = "Only number (0 -> 199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    //old value
                    Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
                }

            }
            catch (Exception) //chceck only numbers
            {
                // Unconvertible input on leaving restores valuemaxreltempcorr.
                string message = "Only number (0 -> 199,99)";
                string caption = "Only number (0 -> 199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                //old value
                Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
            }
        }
        /// <summary>
        /// Snapshots into valuemaxreltempcorr on focus, so the handlers above have this box's own
        /// previous text to restore.
        /// </summary>
        private void Tb_Temperature_MaxRelativeTempCorrection_Enter(object sender, System.EventArgs e)
        {
            valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text;
        }

        //textbox Tb_Temperature_MinUserSettingsTemp
        private void Tb_Temperature_MinUserSettingsTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //only numbers -200.00 -> 199.99


            try
            {
                // Minimum user setting uses the XOR range test: from -199.99 and up to 199.99.
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    //chceck number between -200.00 -> 199.99
                    if (Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) < -199.99)
                    {
                        // The lock covers the shared ushortvalue field, the write and the snapshot
                        // update.
                        Monitor.Enter(this);
                        // Two's-complement hundredths: 15 becomes 1500, and -15 becomes -1500,
                        // which the unchecked cast turns into 64036.
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) * 100));

                        // The minimum user setting uses 34 as the third argument.
                        SetMaskValue(65535, ushortvalue, 34);

                        // Kept only once the write has returned.
                        lastvalue = Tb_Temperature_MinUserSettingsTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Rejected numbers revert to lastvalue without a write.
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        //old value
                        Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
                    }
                }

            }
            catch (Exception) //chceck only numbers
            {
                // Parse or write failures revert the box and show the range message.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                //old value
                Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Runs the minimum user setting check on every focus loss.
        /// </summary>
        private void Tb_Temperature_MinUserSettingsTemp_Leave(object sender, System.EventArgs e)
        {
            //only numbers -200.00 -> 199.99


            try
            {
                //chceck number between -200.00 -> 199.99
                if (Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    // Same conversion as on Enter: 7.05 becomes 705 after rounding.
                    ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) * 100));

                    // Same 65535 and 34 as the KeyDown path.
                    SetMaskValue(65535, ushortvalue, 34);

                    lastvalue = Tb_Temperature_MinUserSettingsTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // Out-of-range input on leaving reverts to lastvalue.
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    //old value
                    Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
                }

            }
            catch (Exception) //chceck only numbers
            {
                // Unparsable input on leaving reverts to lastvalue.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                //old value
                Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Snapshots the minimum user setting text into the shared lastvalue on focus.
        /// </summary>
        private void Tb_Temperature_MinUserSettingsTemp_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Temperature_MinUserSettingsTemp.Text;
        }



        //textbox Tb_Temperature_MaxUserSettingsTemp
        private void Tb_Temperature_MaxUserSettingsTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //only numbers -200.00 -> 199.99


            try
            {
                // Maximum user setting uses the same XOR range test: from -199.99 and up to 199.99.
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    //chceck number between -200.00 -> 199.99
                    if (Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) < -199.99)
                    {
                        // The lock covers the shared ushortvalue assignment and the snapshot
                        // update.
                        Monitor.Enter(this);
                        // 30 becomes 3000. -0.01 becomes -1, which the unchecked cast turns into
                        // 65535.
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) * 100));

                        // The maximum user setting uses 35 as the third argument.
                        SetMaskValue(65535, ushortvalue, 35);
      
                        // Updated after the write, as in the other handlers.
                        lastvalue = Tb_Temperature_MaxUserSettingsTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Out-of-range numbers revert to lastvalue without a write.
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        //old value
                        Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
                    }
                }

            }
            catch (Exception) //chceck only numbers
            {
                // Conversion or write failures revert the box and show the range message.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                //old value
                Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Focus-loss variant of the maximum user setting check.
        /// </summary>
        private void Tb_Temperature_MaxUserSettingsTemp_Leave(object sender, System.EventArgs e)
        {
            //only numbers -200.00 -> 199.99


            try
            {
                //chceck number between -200.00 -> 199.99
                if (Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    // Same two's-complement hundredths conversion as on Enter.
                    ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) * 100));

                    // Same 65535 and 35 as on Enter.
                    SetMaskValue(65535, ushortvalue, 35);

                    lastvalue = Tb_Temperature_MaxUserSettingsTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // Out-of-range input on leaving reverts to lastvalue.
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    //old value
                    Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
                }

            }
            catch (Exception) //chceck only numbers
            {
                // Unparsable input on leaving reverts to lastvalue.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                //old value
                Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Snapshots the maximum user setting text into the shared lastvalue on focus.
        /// </summary>
        private void Tb_Temperature_MaxUserSettingsTemp_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Temperature_MaxUserSettingsTemp.Text;
        }


        //Combobox Cb_ControllerSettings_QuickEditMode
        private void Cb_ControllerSettings_QuickEditMode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // When allowwrite is false, a selection change sends nothing. Otherwise the selected
            // text picks the value written with 255 and 0x2A.
            if (allowwrite == true)
            {
                // The comparisons are exact, case-sensitive matches on the item text. Only one of
                // the three can match, and any other text writes nothing.
                if (Cb_ControllerSettings_QuickEditMode.Text == "None")
                {
                    // "None" is written as 0.
                    SetMaskValue(255, 0, 0x2A);
                }
                if (Cb_ControllerSettings_QuickEditMode.Text == "Presence")
                {
                    // "Presence" is written as 1.
                    SetMaskValue(255, 1, 0x2A);
                }
                if (Cb_ControllerSettings_QuickEditMode.Text == "Fan mode")
                {
                    // "Fan mode" is written as 2.
                    SetMaskValue(255, 2, 0x2A);
                }
            }
        }
		#endregion
	}
}
