/*
 * Checks numbers typed into the remote 1 and remote 2 boxes and passes accepted values to SetValue
 * or SetMaskValue along with a register field. Each box has up to three handlers. Enter stores its
 * text in the shared lastvalue field, KeyDown acts only on Return, and Leave repeats the same
 * check when focus moves on. Setpoints and limits are scaled to hundredths, and steps are packed
 * into one byte of a masked word. The two decimal-place counts are packed into one register.
 * Writes run under a lock on the form, and most rejections restore lastvalue.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace Caldelio
{
    public partial class FormUI : System.Windows.Forms.Form
    {


        #region REMOTE 1

        /// <summary>
        /// Writes the first remote setpoint when Return is pressed. Any other key skips the whole
        /// body.
        /// </summary>
        private void Tb_Rem1_Value_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            

            try
            {






                // Keys.Return and Keys.Enter are the same value. Every other key, including the
                // digits being typed, passes through this handler with no parse, so partial text
                // is never checked mid-edit.
                if (e.KeyCode == Keys.Return)
                {

                    // The XOR accepts exactly -199.99 to 199.99, both ends included. Trace: 150
                    // gives true ^ false = true, accepted. -250 gives true ^ true = false,
                    // rejected. 250 gives false ^ false = false, rejected. A NaN result would make
                    // both comparisons false, so it is rejected too.
                    if (((Convert.ToDouble(Tb_Rem1_Value.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Rem1_Value.Text) < -199.99)))
                    
                    {

                        // Holds the form's lock across the register write and the lastvalue
                        // update, so the two happen together.
                        Monitor.Enter(this);
                        Int64 rem1;
                        // Scales to hundredths so the register holds an integer: 12.34 becomes
                        // 1234 and -199.99 becomes -19999. Convert.ToInt64 rounds to the nearest
                        // integer with halves going to even, so digits past the second decimal are
                        // rounded rather than cut off.
                        rem1 = Convert.ToInt64(Convert.ToDouble(Tb_Rem1_Value.Text) * 100);
                        // The scaled integer is handed over together with the register field for
                        // the first setpoint. The write happens while the form's lock is held, so
                        // other code locking on this form waits until it returns.
                        SetValue(rem1, this.remote1);

                        // Records the accepted text so a later rejected entry in this box has
                        // something to restore.
                        lastvalue = Tb_Rem1_Value.Text;
                        Monitor.Exit(this);


                    }

                    else
                    {
                        
                        // The message and the caption use the same text. The comma in the text
                        // follows the decimal style of the culture the ranges were written for,
                        // not necessarily the one used for parsing.
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // MessageBox.Show is modal, so the revert on the next line runs only after
                        // the user dismisses the box with OK.
                        result = MessageBox.Show(message, caption, buttons);
                        // Puts back the text captured on focus entry or after the last accepted
                        // write, so the box does not keep rejected input.
                        Tb_Rem1_Value.Text = lastvalue;

                    }                       

                 }

            }

            catch (Exception ex)
            {

                // Reached for unparsable text and also for any exception thrown by SetValue.
                // Either way the same number-format message is shown and the box is reverted.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem1_Value.Text = lastvalue;
            }

        }

        /// <summary>
        /// Repeats the KeyDown check and write when focus leaves. A value confirmed with Return is
        /// therefore written again when focus moves on.
        /// </summary>
        private void Tb_Rem1_Value_Leave(object sender, System.EventArgs e)
        {

            // Leave fires on every focus change away from the box, even when nothing was edited,
            // so the current text is parsed and written again each time.
            try
            {

                // There is no key test here, so any focus change triggers the same inclusive
                // -199.99 to 199.99 check as the Return path.
                if (((Convert.ToDouble(Tb_Rem1_Value.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Rem1_Value.Text) < -199.99)))

                    {
                        Monitor.Enter(this);
                        Int64 rem1;
                        // Rounding matters for ordinary inputs. 0.29 * 100 is 28.999999999999996
                        // in double arithmetic, and Convert.ToInt64 brings it back to 29 instead
                        // of truncating it to 28.
                        rem1 = Convert.ToInt64(Convert.ToDouble(Tb_Rem1_Value.Text) * 100);
                        SetValue(rem1, this.remote1);
                        // Only reached after SetValue returned, so lastvalue records text that was
                        // actually written.
                        lastvalue = Tb_Rem1_Value.Text;
                        Monitor.Exit(this); 

                }

                else
                {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show(message, caption, buttons);
                        // Restores whatever lastvalue held last, which is the text stored by
                        // whichever box most recently ran an Enter handler or completed a write.
                        Tb_Rem1_Value.Text = lastvalue;

                }

                        
                    
                }

                catch (Exception ex)
                {

                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    result = MessageBox.Show(message, caption, buttons);
                    // Unparsable text on focus loss is replaced the same way, so the box never
                    // keeps text that failed to parse.
                    Tb_Rem1_Value.Text = lastvalue;
                }
        }

        /// <summary>
        /// Snapshots the text on focus entry. lastvalue is one field shared by every box on the
        /// screen, so each box's restore depends on this snapshot being taken before editing
        /// starts.
        /// </summary>
        private void Tb_Rem1_Step_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Rem1_Step.Text;
        }

        /// <summary>
        /// Return handler for the remote 1 step. On success it writes, but unlike the Leave handler
        /// it does not update lastvalue.
        /// </summary>
        private void Tb_Rem1_Step_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

          

            try
            {

                // Only Return starts the check; digits typed on the way to a value such as 1.25
                // are never parsed here.
                if (e.KeyCode == Keys.Return)
                {

                    // Accepts 0 < x <= 2.55 with the same XOR pattern as the setpoint check, so 0
                    // itself satisfies both tests and is rejected. The upper bound keeps the
                    // scaled step within one byte, since 2.55 gives 255.
                    if (((Convert.ToDouble(Tb_Rem1_Step.Text) <= 2.55) ^ (Convert.ToDouble(Tb_Rem1_Step.Text) <= 0)))
                    {

                        Monitor.Enter(this);
                        // An unsigned 16-bit value is enough, since the largest shifted step is
                        // 255 << 8 = 65280, which is 0xFF00.
                        UInt16 rem1step;

                        // The step goes in the high byte, matching the 0xFF00 mask passed with it.
                        // For example, 1.5 scales to 150 (0x96) and shifts to 38400 (0x9600). The
                        // range check keeps the scaled value at most 255, so the shifted result
                        // fits the ushort cast.
                        rem1step = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_Rem1_Step.Text) * 100) << 8);
                        // The remote 1 step is written into the register field named step2 with
                        // the high-byte mask.
                        SetMaskValue(0xFF00, rem1step, this.step2);
                        Monitor.Exit(this);
                    }

                    else
                    {

                        // On rejection this handler shows the warning but leaves the typed text in
                        // the box; the Leave handler is the one that restores lastvalue.
                        string message = "Only number (0 -> 2,55)";
                        string caption = "Only number (0 -> 2,55)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show(message, caption, buttons);

                    }



                }

            }

            catch (Exception ex)
            {

                // Unparsable text is reported but left in the box; it is the Leave handler that
                // puts lastvalue back.
                string message = "Only number (0 -> 2,55)";
                string caption = "Only number (0 -> 2,55)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);
            }

        }

        /// <summary>
        /// Same check and high-byte packing as the Return handler, run when focus leaves. On
        /// rejection here the box is restored from lastvalue.
        /// </summary>
        private void Tb_Rem1_Step_Leave(object sender, System.EventArgs e)
        {

            try
            {

                // Same 0 < x <= 2.55 test as on Return. For example, 3 gives false ^ false and -1
                // gives true ^ true, and both are rejected.
                if (((Convert.ToDouble(Tb_Rem1_Step.Text) <= 2.55) ^ (Convert.ToDouble(Tb_Rem1_Step.Text) <= 0)))
                {
                    Monitor.Enter(this);
                    UInt16 rem1step;
                    
                        // Very small positive values pass the check but scale to zero. For
                        // example, 0.004 times 100 is 0.4, which rounds to 0, so a step of 0 is
                        // written.
                        rem1step = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_Rem1_Step.Text) * 100) << 8);
                        SetMaskValue(0xFF00, rem1step, this.step2);
                        // Recorded only after SetMaskValue returns, so lastvalue holds text that
                        // was actually written.
                        lastvalue = Tb_Rem1_Step.Text;
                        Monitor.Exit(this);
                    }

                    else
                {

                    string message = "Only number (0 -> 2,55)";
                    string caption = "Only number (0 -> 2,55)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    result = MessageBox.Show(message, caption, buttons);
                    // Rejection on focus loss puts back lastvalue. This also covers text rejected
                    // earlier by the Return handler, which left that text in the box.
                    Tb_Rem1_Step.Text = lastvalue;
                }


            }

            catch (Exception ex)
            {

                string message = "Only number (0 -> 2,55)";
                string caption = "Only number (0 -> 2,55)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem1_Step.Text = lastvalue;
            }

        }

        /// <summary>
        /// Snapshot for the remote 1 lower limit, taken before editing so the Leave handler can
        /// revert a rejected entry.
        /// </summary>
        private void Tb_Rem1_Min_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Rem1_Min.Text;
        }

        /// <summary>
        /// Return handler for the remote 1 lower limit. It writes on success but neither records
        /// nor restores lastvalue.
        /// </summary>
        private void Tb_Rem1_Min_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            

            try
            {

                if (e.KeyCode == Keys.Return)
                {

                    // Each limit is checked against the fixed range on its own, independently of
                    // the other limit and of the setpoint.
                    if (((Convert.ToDouble(Tb_Rem1_Min.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Rem1_Min.Text) < -199.99)))

                    {

                        Monitor.Enter(this);
                        Int64 rem1min;

                        // Same rounding as the setpoint, so 199.99 becomes 19999 and -0.01 becomes
                        // -1.
                        rem1min = Convert.ToInt64(Convert.ToDouble(Tb_Rem1_Min.Text) * 100);
                        // Limits are scaled the same way as the setpoint, so -5.5 is written as
                        // -550.
                        SetValue(rem1min, this.minremote1);
                        Monitor.Exit(this);

                }

                else
                {
                        // Rejected text stays in the box after this warning; restoring lastvalue
                        // happens when focus leaves.
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show(message, caption, buttons);
                  
                }

                        
                    
                }

                

            }

            catch (Exception ex)
            {

                // The catch also leaves the text in place and only warns.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);
                
            }


        }

        /// <summary>
        /// Focus loss rechecks the lower limit, rewrites it on success and records lastvalue, or
        /// reverts the box on rejection or a parse failure.
        /// </summary>
        private void Tb_Rem1_Min_Leave(object sender, System.EventArgs e)
        {

            try
            {

                if (((Convert.ToDouble(Tb_Rem1_Min.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Rem1_Min.Text) < -199.99)))

                    {
                        Monitor.Enter(this);
                        Int64 rem1min;

                        // Scales the limit to hundredths exactly as the Return path does, so both
                        // handlers write the same integer for the same text.
                        rem1min = Convert.ToInt64(Convert.ToDouble(Tb_Rem1_Min.Text) * 100);
                        SetValue(rem1min, this.minremote1);
                        lastvalue = Tb_Rem1_Min.Text;
                        Monitor.Exit(this);


                    }

                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Rem1_Min.Text = lastvalue;
                  
                }

                        
                    
                }

            

            catch (Exception ex)
            {

                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem1_Min.Text = lastvalue;
            }
        }

        /// <summary>
        /// Snapshot for the remote 1 upper limit in the shared lastvalue field.
        /// </summary>
        private void Tb_Rem1_Max_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Rem1_Max.Text;
        }

        /// <summary>
        /// Return handler for the remote 1 upper limit. On rejection or a parse failure it only
        /// warns; the box keeps its text until Leave restores lastvalue.
        /// </summary>
        private void Tb_Rem1_Max_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            

            try
            {

                if (e.KeyCode == Keys.Return)
                {

                    // Inclusive range check, identical to the lower limit's. Nothing here compares
                    // the upper limit with the lower limit.
                    if (((Convert.ToDouble(Tb_Rem1_Max.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Rem1_Max.Text) < -199.99)))

                    {

                        Monitor.Enter(this);
                        Int64 rem1max;

                        // 12.5 becomes 1250 before being handed to SetValue with the maxremote1
                        // field.
                        rem1max = Convert.ToInt64(Convert.ToDouble(Tb_Rem1_Max.Text)*100);
                        SetValue(rem1max, this.maxremote1);
                        Monitor.Exit(this);
                    }

                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show(message, caption, buttons);
                   
                }

                        
                    
                }

            }

            catch (Exception ex)
            {

                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);
                
            }


        }

        /// <summary>
        /// Focus loss rechecks the upper limit, writes it to maxremote1 and records lastvalue, or
        /// reverts the box.
        /// </summary>
        private void Tb_Rem1_Max_Leave(object sender, System.EventArgs e)
        {

            try
            {

                if (((Convert.ToDouble(Tb_Rem1_Max.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Rem1_Max.Text) < -199.99)))

                    {
                        Monitor.Enter(this);
                        Int64 rem1max;

                        rem1max = Convert.ToInt64(Convert.ToDouble(Tb_Rem1_Max.Text) * 100);
                        SetValue(rem1max, this.maxremote1);
                        lastvalue = Tb_Rem1_Max.Text;
                        Monitor.Exit(this);

                }

                else
                {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Rem1_Max.Text = lastvalue;
                  
                }

                        
                    
                }

            

            catch (Exception ex)
            {

                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);
                // A parse failure on focus loss also restores lastvalue, so unparsable text never
                // stays in the upper-limit box.
                Tb_Rem1_Max.Text = lastvalue;
            }

        }

        /// <summary>
        /// Snapshot for the remote 1 shown-places box.
        /// </summary>
        private void Tb_Rem1_ShowPlace_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Rem1_ShowPlace.Text;
        }

        /// <summary>
        /// Return handler for the remote 1 shown-places count. Unlike the remote 1 step and limit
        /// handlers, it restores lastvalue straight away on rejection.
        /// </summary>
        private void Tb_Rem1_ShowPlace_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            

            try
            {

                if (e.KeyCode == Keys.Return)
                {

                    // The test here is the range 0 to 2, because the result is packed into one
                    // byte beside the other place count.
                    if (Convert.ToDouble(Tb_Rem1_ShowPlace.Text) >= 0 && Convert.ToDouble(Tb_Rem1_ShowPlace.Text) <= 2)
                    {

                        // The lock is taken inside the outer try, and the inner try/finally
                        // releases it even if a conversion or SetValue throws. The exception then
                        // continues to the outer catch.
                        Monitor.Enter(this);
                        try
                        {
                        // The local named rem1max holds the shown-places count, not a limit.
                        Int16 rem1max, rem1setplace;
                        Int64 rem1;

                        // Decimal places are read as whole numbers. Fractional text such as 1.5
                        // passes the check and is rounded to 2 by Convert.ToInt64 before packing.
                        rem1max = (Int16)Convert.ToInt64(Convert.ToDouble(Tb_Rem1_ShowPlace.Text));
                        // Both place counts share one register, so the other box is re-read on
                        // every write. If that box holds text that does not parse, this handler
                        // throws and restores its own box.
                        rem1setplace = (Int16)Convert.ToInt64(Convert.ToDouble(Tb_Rem1_SetPlace.Text));

                        // Set places go in the high byte and shown places in the low byte. For
                        // example, set 2 and show 1 pack to (2 << 8) + 1 = 513, which is 0x0201.
                        rem1 = Convert.ToInt16(rem1setplace << 8) + Convert.ToInt16(rem1max);


                        // decplaces4 receives the packed pair, so writing one count also rewrites
                        // the other with whatever its box currently shows.
                        SetValue(rem1, this.decplaces4);

                        lastvalue = Tb_Rem1_ShowPlace.Text;
                        
                        }
                        finally
                        {
                            // Runs on both the normal and the exception path, so the monitor is
                            // released exactly once per Enter.
                            Monitor.Exit(this);
                        }

                    }

                    else
                    {
                        string message = "Only number (0 -> 2)";
                        string caption = "Only number (0 -> 2)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show(message, caption, buttons);
                        // The rejection path runs outside the lock, so the message box does not
                        // hold the form's monitor while it waits for the user.
                        Tb_Rem1_ShowPlace.Text = lastvalue;

                    }



                }

            }

            catch (Exception ex)
            {

                string message = "Only number (0 -> 2)";
                string caption = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem1_ShowPlace.Text = lastvalue;
            }

        }

        /// <summary>
        /// Repeats the shown-places packing on focus loss, again re-reading the set-places box.
        /// </summary>
        private void Tb_Rem1_ShowPlace_Leave(object sender, System.EventArgs e)
        {

            try
            {

                // The bounds are written in the other order, but the accepted range is the same: 0
                // to 2 inclusive.
                if (Convert.ToDouble(Tb_Rem1_ShowPlace.Text) <= 2 && Convert.ToDouble(Tb_Rem1_ShowPlace.Text) >= 0)
                {
                    Monitor.Enter(this);
                    try
                    {
                    Int16 rem1max, rem1setplace;
                    Int64 rem1;

                    rem1max = (Int16)Convert.ToInt64(Convert.ToDouble(Tb_Rem1_ShowPlace.Text));
                    rem1setplace = (Int16)Convert.ToInt64(Convert.ToDouble(Tb_Rem1_SetPlace.Text));

                    // Trace with show 2 and set 0: 0 << 8 is 0, plus 2, which writes 2 to
                    // decplaces4.
                    rem1 = Convert.ToInt16(rem1setplace << 8) + Convert.ToInt16(rem1max);


                    SetValue(rem1, this.decplaces4);
                    lastvalue = Tb_Rem1_ShowPlace.Text;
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

                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Rem1_ShowPlace.Text = lastvalue;
                }

                        
                    
                }

            

            catch (Exception ex)
            {

                string message = "Only number (0 -> 2)";
                string caption = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem1_ShowPlace.Text = lastvalue;
            }
        }

        /// <summary>
        /// Snapshot for the remote 1 set-places box.
        /// </summary>
        private void Tb_Rem1_SetPlace_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Rem1_SetPlace.Text;
        }

        /// <summary>
        /// Return handler for the set-places count. It writes the same packed pair as the
        /// shown-places handlers, then adjusts the setpoint box length.
        /// </summary>
        private void Tb_Rem1_SetPlace_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            

            try
            {

                if (e.KeyCode == Keys.Return)
                {

                    if (Convert.ToDouble(Tb_Rem1_SetPlace.Text) >= 0 && Convert.ToDouble(Tb_Rem1_SetPlace.Text) <= 2)
                    {

                        Monitor.Enter(this);
                        try
                        {
                        Int16 rem1max, rem1setplace;
                        Int64 rem1;

                        // The shown-places box is re-read so that the low byte keeps its current
                        // value when only the set count changes.
                        rem1max = (Int16)Convert.ToInt64(Convert.ToDouble(Tb_Rem1_ShowPlace.Text));
                        rem1setplace = (Int16)Convert.ToInt64(Convert.ToDouble(Tb_Rem1_SetPlace.Text));

                        rem1 = Convert.ToInt16(rem1setplace << 8) + Convert.ToInt16(rem1max);


                        SetValue(rem1, this.decplaces4);
                        // Recorded before the MaxLength update. An exception from the MaxLength
                        // step would still reach the catch, which then restores this just-written
                        // text.
                        lastvalue = Tb_Rem1_SetPlace.Text;

                        // Sets the setpoint box length to fit the places being set. With 2 places
                        // the longest in-range text, "-199,99", is 7 characters; with 1 place,
                        // "-199,9" is 6. The comparison is on the exact text, so input such as
                        // "02" passes the check and is written but leaves MaxLength unchanged.
                        // Setting MaxLength does not shorten text already in the box; it only
                        // limits further typing. This adjustment runs on Return, not on Leave.
                        if (Tb_Rem1_SetPlace.Text == "2")
                        {
                            Tb_Rem1_Value.MaxLength = 7;
                        }
                        if (Tb_Rem1_SetPlace.Text == "1")
                        {
                            Tb_Rem1_Value.MaxLength = 6;
                        }
                        if (Tb_Rem1_SetPlace.Text == "0")
                        {
                            Tb_Rem1_Value.MaxLength = 5;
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

                    result = MessageBox.Show(message, caption, buttons);

                    // Rejection restores lastvalue straight away, so the set-places box never
                    // keeps out-of-range text.
                    Tb_Rem1_SetPlace.Text = lastvalue;

                }



                    }

                }

            

            catch (Exception ex)
            {

                string message = "Only number (0 -> 2)";
                string caption = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem1_SetPlace.Text = lastvalue;
            }

        }

        /// <summary>
        /// Writes the packed place pair on focus loss. The setpoint box length is not touched here.
        /// </summary>
        private void Tb_Rem1_SetPlace_Leave(object sender, System.EventArgs e)
        {

            try
            {

                // Same inclusive 0 to 2 test as on Return.
                if (Convert.ToDouble(Tb_Rem1_SetPlace.Text) <= 2 && Convert.ToDouble(Tb_Rem1_SetPlace.Text) >= 0)
                {
                	Monitor.Enter(this);
                    try
                    {
                    Int16 rem1max, rem1setplace;
                    Int64 rem1;

                    rem1max = (Int16)Convert.ToInt64(Convert.ToDouble(Tb_Rem1_ShowPlace.Text));
                    rem1setplace = (Int16)Convert.ToInt64(Convert.ToDouble(Tb_Rem1_SetPlace.Text));

                    // Trace with set 1 and show 2: (1 << 8) + 2 = 258, which is 0x0102.
                    rem1 = Convert.ToInt16(rem1setplace << 8) + Convert.ToInt16(rem1max);


                    SetValue(rem1, this.decplaces4);
                    lastvalue = Tb_Rem1_SetPlace.Text;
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

                    result = MessageBox.Show(message, caption, buttons);

                    // Out-of-range text is replaced by the last recorded value. Because lastvalue
                    // is shared, that value comes from whichever box was entered or written most
                    // recently.
                    Tb_Rem1_SetPlace.Text = lastvalue;

                }

                        
                    
                }

            

            catch (Exception ex)
            {

                string message = "Only number (0 -> 2)";
                string caption = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);

                Tb_Rem1_SetPlace.Text = lastvalue;
            }

        }

        #endregion


        #region REMOTE 2

        /// <summary>
        /// Snapshot taken before editing so a rejected second setpoint can be restored.
        /// </summary>
        private void Tb_Rem2_Value_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Rem2_Value.Text;
        }

        /// <summary>
        /// Same range check and hundredths scaling as remote 1, written to remote2.
        /// </summary>
        private void Tb_Rem2_Value_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            

            // The remote 2 setpoint follows the remote 1 flow: parse, inclusive range check,
            // hundredths scaling, and a write under the form lock.
            try
            {

                if (e.KeyCode == Keys.Return)
                {

                    // For example, -199.99 gives true ^ false and is accepted, while -200 gives
                    // true ^ true and is rejected.
                    if (((Convert.ToDouble(Tb_Rem2_Value.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Rem2_Value.Text) < -199.99)))
                    {

                        Monitor.Enter(this);
                        Int64 rem2;
                        rem2 = Convert.ToInt64(Convert.ToDouble(Tb_Rem2_Value.Text) * 100);
                        // The scaled value goes to the remote2 register field; 45.6 is sent as
                        // 4560.
                        SetValue(rem2, this.remote2);

                        lastvalue = Tb_Rem2_Value.Text;

                        Monitor.Exit(this);

                    }

                    else

                        {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show(message, caption, buttons);
                        // Restores whichever text lastvalue holds, normally the snapshot from this
                        // box's Enter handler or from its last accepted write.
                        Tb_Rem2_Value.Text = lastvalue;

                        }


                        
                    }

            }

            catch (Exception ex)
            {

                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem2_Value.Text = lastvalue;
            }

        }

        /// <summary>
        /// Focus loss rewrites the remote 2 setpoint, so a value already confirmed with Return is
        /// sent a second time.
        /// </summary>
        private void Tb_Rem2_Value_Leave(object sender, System.EventArgs e)
        {

            try
            {

                if (((Convert.ToDouble(Tb_Rem2_Value.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Rem2_Value.Text) < -199.99)))
                    {

                        Monitor.Enter(this);
                        Int64 rem2;
                        // Uses the same rounding as the Return path, so 0.29 is sent as 29 here
                        // too.
                        rem2 = Convert.ToInt64(Convert.ToDouble(Tb_Rem2_Value.Text) * 100);
                        SetValue(rem2, this.remote2);

                        lastvalue = Tb_Rem2_Value.Text;

                        Monitor.Exit(this);

                    }

                    else

                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show(message, caption, buttons);

                        Tb_Rem2_Value.Text = lastvalue;

                    }



                    
                }

            

            catch (Exception ex)
            {

                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);

                Tb_Rem2_Value.Text = lastvalue;
            }

        }

        /// <summary>
        /// Snapshot for the remote 2 step box.
        /// </summary>
        private void Tb_Rem2_Step_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Rem2_Step.Text;
        }

        /// <summary>
        /// Return handler for the remote 2 step. Unlike the remote 1 step handler, it records
        /// lastvalue on success and reverts the box on rejection.
        /// </summary>
        private void Tb_Rem2_Step_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            

            try
            {

                if (e.KeyCode == Keys.Return)
                {

                    // Accepts 0 < x <= 2.55; 0 and negative values make both sides true and are
                    // rejected.
                    if (((Convert.ToDouble(Tb_Rem2_Step.Text) <= 2.55) ^ (Convert.ToDouble(Tb_Rem2_Step.Text) <= 0)))
                    {

                        Monitor.Enter(this);
                        // The largest step, 2.55, scales to 255, so the unshifted value always
                        // fits the low byte.
                        UInt16 rem2step;

                        // This step stays in the low byte, matching the 0x00FF mask, where the
                        // remote 1 step is shifted into the high byte. For example, 1.5 scales to
                        // 150 and is written as 0x0096.
                        rem2step = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_Rem2_Step.Text) * 100));
                        // The remote 2 step goes to the register field named step3 with the
                        // low-byte mask.
                        SetMaskValue(0x00FF, rem2step, this.step3);
                        lastvalue = Tb_Rem2_Step.Text;
                        Monitor.Exit(this);
                    }

                    else
                    {
                        string message = "Only number (0 -> 2,55)";
                        string caption = "Only number (0 -> 2,55)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show(message, caption, buttons);
                        // Rejected text is replaced at once here, rather than waiting for Leave.
                        Tb_Rem2_Step.Text = lastvalue;
                    }



                }

            }

            catch (Exception ex)
            {

                string message = "Only number (0 -> 2,55)";
                string caption = "Only number (0 -> 2,55)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem2_Step.Text = lastvalue;
            }

        }

        /// <summary>
        /// Same low-byte step packing as the Return handler, run when focus leaves.
        /// </summary>
        private void Tb_Rem2_Step_Leave(object sender, System.EventArgs e)
        {

            try
            {

                // Same 0 < x <= 2.55 rule, rechecked on focus loss.
                if (((Convert.ToDouble(Tb_Rem2_Step.Text) <= 2.55) ^ (Convert.ToDouble(Tb_Rem2_Step.Text) <= 0)))
                {
                    Monitor.Enter(this);
                    UInt16 rem2step;

                    // No shift is applied, so 0.05 is written as 5 (0x0005).
                    rem2step = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_Rem2_Step.Text) * 100));
                    SetMaskValue(0x00FF, rem2step, this.step3);
                    lastvalue = Tb_Rem2_Step.Text;
                    Monitor.Exit(this);
                }

                else
                    {
                        string message = "Only number (0 -> 2,55)";
                        string caption = "Only number (0 -> 2,55)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Rem2_Step.Text = lastvalue;
                    }



                    
                }

            

            catch (Exception ex)
            {
                
                string message = "Only number (0 -> 2,55)";
                string caption = "Only number (0 -> 2,55)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem2_Step.Text = lastvalue;

            }

        }

        /// <summary>
        /// Snapshot for the remote 2 lower limit.
        /// </summary>
        private void Tb_Rem2_Min_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Rem2_Min.Text;
        }

        /// <summary>
        /// Same range and scaling as the other limits. On rejection this handler restores lastvalue
        /// straight away.
        /// </summary>
        private void Tb_Rem2_Min_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {


            
            try
            {

                if (e.KeyCode == Keys.Return)
                {

                    // Inclusive -199.99 to 199.99 range, the same rule used for every setpoint and
                    // limit.
                    if (((Convert.ToDouble(Tb_Rem2_Min.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Rem2_Min.Text) < -199.99)))

                    {

                        Monitor.Enter(this);
                        Int64 rem2min;

                        rem2min = Convert.ToInt64(Convert.ToDouble(Tb_Rem2_Min.Text) * 100);
                        // The lower limit, scaled to hundredths, goes to the minremote2 register
                        // field.
                        SetValue(rem2min, this.minremote2);

                        lastvalue = Tb_Rem2_Min.Text;

                        Monitor.Exit(this);
                    }

                    else
                        {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Rem2_Min.Text = lastvalue;

                    }



                        
                    
                }

            }

            catch (Exception ex)
            {

                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem2_Min.Text = lastvalue;
            }


        }

        /// <summary>
        /// Focus loss writes the lower limit again, or reverts the box on rejection or a parse
        /// failure.
        /// </summary>
        private void Tb_Rem2_Min_Leave(object sender, System.EventArgs e)
        {

            try
            {

                if (((Convert.ToDouble(Tb_Rem2_Min.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Rem2_Min.Text) < -199.99)))

                    {
                        Monitor.Enter(this);
                        Int64 rem2min;

                        rem2min = Convert.ToInt64(Convert.ToDouble(Tb_Rem2_Min.Text) * 100);
                        SetValue(rem2min, this.minremote2);
                        lastvalue = Tb_Rem2_Min.Text;
                        Monitor.Exit(this);
                    }

                    else
                        {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Rem2_Min.Text = lastvalue;

                    }



                        
                    
                }

            

            catch (Exception ex)
            {

                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem2_Min.Text = lastvalue;
            }
        }

        /// <summary>
        /// Snapshot for the remote 2 upper limit.
        /// </summary>
        private void Tb_Rem2_Max_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Rem2_Max.Text;
        }

        /// <summary>
        /// Return handler for the remote 2 upper limit. It records on success and restores on
        /// rejection.
        /// </summary>
        private void Tb_Rem2_Max_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            

            try
            {

                if (e.KeyCode == Keys.Return)
                {

                    if (((Convert.ToDouble(Tb_Rem2_Max.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Rem2_Max.Text) < -199.99)))

                    {

                        Monitor.Enter(this);
                        Int64 rem2min;

                        rem2min = Convert.ToInt64(Convert.ToDouble(Tb_Rem2_Max.Text) * 100);
                        // The scaled upper limit is written to the maxremote2 field; -3.75 is sent
                        // as -375.
                        SetValue(rem2min, this.maxremote2);
                        lastvalue = Tb_Rem2_Max.Text;
                        Monitor.Exit(this);

                    }

                    else
                        {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Rem2_Max.Text = lastvalue;

                    }



                        
                    }

            }

            catch (Exception ex)
            {

                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem2_Max.Text = lastvalue;
            }


        }

        /// <summary>
        /// Focus loss repeats the upper-limit check and write, so confirming with Return and then
        /// moving away writes the value twice.
        /// </summary>
        private void Tb_Rem2_Max_Leave(object sender, System.EventArgs e)
        {
            
            try
            {

                if (((Convert.ToDouble(Tb_Rem2_Max.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Rem2_Max.Text) < -199.99)))

                {

                    Monitor.Enter(this);
                    Int64 rem2min;

                    rem2min = Convert.ToInt64(Convert.ToDouble(Tb_Rem2_Max.Text) * 100);
                    // Written again with maxremote2, the same field the Return path uses.
                    SetValue(rem2min, this.maxremote2);
                    lastvalue = Tb_Rem2_Max.Text;
                    Monitor.Exit(this);

                }

                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Rem2_Max.Text = lastvalue;

                }



                    
                }

            

            catch (Exception ex)
            {

                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem2_Max.Text = lastvalue;
            }
        }

        /// <summary>
        /// Snapshot for the shown-places box of remote 2, kept in the same shared field.
        /// </summary>
        private void Tb_Rem2_ShowPlace_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Rem2_ShowPlace.Text;
        }

        #endregion


    }
    
}
