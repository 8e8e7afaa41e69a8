using System;
using System.Windows.Forms;


namespace Caldelio
{
    /// <summary>
    /// Summary description for FormUS100.
    /// </summary>
    public partial class FormUS100 : System.Windows.Forms.Form
    {
        // Pband Register
        private void TbPband_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Other keys are ignored here, so normal typing is untouched, and only the Enter
                // key commits from this handler.
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    // Accepts 0 through 6553.5 because the value is stored in tenths, and 6553.5 *
                    // 10 = 65535, the top of the unsigned 16-bit range. Parsing follows the
                    // current culture, so the decimal separator is the system one, which matches
                    // the comma in the message.
                    if (Convert.ToDouble(TbPband.Text) <= 6553.5 && Convert.ToDouble(TbPband.Text) >= 0)
                    {
                        // Locking the form object serialises this write and the lastvalue update
                        // with any other code that locks the same object.
                        System.Threading.Monitor.Enter(this);
                        try
                        {

                        // Scales to tenths and rounds to nearest: "12.34" gives 123.4, stored as
                        // 123. Convert.ToInt64 rounds halves to even, so 0.25 * 10 = 2.5 becomes
                        // 2.
                        Int64 val = Convert.ToInt64(Convert.ToDouble(TbPband.Text)*10);
                        // Register 26 receives the P band in tenths through a plain, unmasked
                        // write.
                        SetValue(val, 26);
                        // Remembers the accepted text so that a later invalid entry can be
                        // reverted to it.
                        lastvalue = TbPband.Text;
                        }
                        finally
                        {
                        // The finally block releases the monitor even when SetValue throws, before
                        // the outer catch reports the error.
                        System.Threading.Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        // The input parsed but is out of range: the user sees the allowed range,
                        // no register is written, and the box returns to the last accepted text.
                        string message = "Only number (0 -> 6553,5)";
                        string caption = "P band";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        TbPband.Text = lastvalue;             
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when parsing or the write fails, for example with "abc" or an empty box.
                // The box is reset to lastvalue exactly as for an out-of-range number.
                string message = "Only number (0 -> 65535)";
                string caption = "P band";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                TbPband.Text = lastvalue; 
            }
        }
        /// <summary>
        /// Leave repeats the KeyDown validation and write without checking any key, so moving focus
        /// away also commits the value. A value already committed with Enter is written a second
        /// time when focus leaves the box.
        /// </summary>
        private void TbPband_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Same 0 to 6553.5 test as the Enter-key path. An empty box throws here and is
                // caught below, so leaving a cleared box restores lastvalue.
                if (Convert.ToDouble(TbPband.Text) <= 6553.5 && Convert.ToDouble(TbPband.Text) >= 0)
                {
                    System.Threading.Monitor.Enter(this);
                    try
                    {

                    // "100" gives 100 * 10 = 1000 in tenths for register 26.
                    Int64 val = Convert.ToInt64(Convert.ToDouble(TbPband.Text) * 10);
                    SetValue(val, 26);
                    lastvalue = TbPband.Text;
                    }
                    finally
                    {
                    System.Threading.Monitor.Exit(this);
                    }
                }
                else
                {
                    string message = "Only number (0 -> 6553,5)";
                    string caption = "P band";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    // Restoring the text leaves the box showing a value that passed this check
                    // earlier.
                    TbPband.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 65535)";
                string caption = "P band";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                TbPband.Text = lastvalue;
            }
        }
        
        
        // Iconst Register
        private void TbIconst_Enter(object sender, System.EventArgs e)
        {
            // Snapshot taken when the box gains focus. The KeyDown and Leave handlers fall back to
            // it after bad input.
            lastvalue = TbIconst.Text;
        }
        private void TbIconst_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    if (Convert.ToDouble(TbIconst.Text) <= 65535 && Convert.ToDouble(TbIconst.Text) >= 0)
                    {
                        // Holds the form's monitor around the register write and the lastvalue
                        // update.
                        System.Threading.Monitor.Enter(this);

                        // No scaling is applied, and a fractional entry is rounded: 100.6 becomes
                        // 101, and 100.5 becomes 100 because halves go to the even neighbour.
                        Int64 val = Convert.ToInt64(Convert.ToDouble(TbIconst.Text));
                        SetValue(val, 27);

                        // Only a successful write moves the fallback forward to the new text.
                        lastvalue = TbIconst.Text;

                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 65535)";
                        string caption = "I const";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        // The out-of-range number is discarded and the box shows the text saved on
                        // entry or after the last successful write.
                        TbIconst.Text = lastvalue;
                    }

                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 65535)";
                string caption = "I const";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                TbIconst.Text = lastvalue;
            }
        }
        private void TbIconst_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(TbIconst.Text) <= 65535 && Convert.ToDouble(TbIconst.Text) >= 0)
                {
                    System.Threading.Monitor.Enter(this);

                    // Same rounding as in KeyDown: 65535.4 passes the range test and rounds to
                    // 65535.
                    Int64 val = Convert.ToInt64(Convert.ToDouble(TbIconst.Text));

                    SetValue(val, 27);

                    lastvalue = TbIconst.Text;

                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 65535)";
                    string caption = "I const";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    TbIconst.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 65535)";
                string caption = "I const";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                TbIconst.Text = lastvalue;
            }
        }

        
        // TimeSchedStep Register:
        private void TbTimeSchedStep_Enter(object sender, System.EventArgs e)
        {
            // Stores the text on focus so an invalid step can be undone.
            lastvalue = TbTimeSchedStep.Text;
        }
        private void TbTimeSchedStep_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    // The step must fit in one byte, 0 to 255, because it is packed into the upper
                    // half of a 16-bit value.
                    if (Convert.ToDouble(TbTimeSchedStep.Text) <= 255 && Convert.ToDouble(TbTimeSchedStep.Text) >= 0)
                    {
                        System.Threading.Monitor.Enter(this);

                        // Rounds, then shifts into the high byte: 10 becomes 10 << 8 = 2560
                        // (0x0A00), and 3.7 rounds to 4, giving 1024. The largest input, 255,
                        // gives 65280 (0xFF00), which still fits UInt16.
                        UInt16 val = (UInt16)(Convert.ToInt64(Convert.ToDouble(TbTimeSchedStep.Text)) << 8);

                        // Mask 0xff00 covers exactly the high byte the value was shifted into.
                        // Register 38 also carries the temperature step in its low byte, which the
                        // TempStep handlers write with mask 0xff.
                        SetMaskValue(Convert.ToInt64(0xff00), val, 38);

                        lastvalue = TbTimeSchedStep.Text;

                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 255)";
                        string caption = "Time sched. step";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        // The register stays unchanged, and the box returns to the saved text.
                        TbTimeSchedStep.Text = lastvalue;
                        
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 255)";
                string caption = "Time sched. step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                TbTimeSchedStep.Text = lastvalue;
            }
        }
        private void TbTimeSchedStep_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Leave repeats the one-byte range test so a value left in the box is held to the
                // same limits as one confirmed with Enter.
                if (Convert.ToDouble(TbTimeSchedStep.Text) <= 255 && Convert.ToDouble(TbTimeSchedStep.Text) >= 0)
                {
                    System.Threading.Monitor.Enter(this);
                    
                    // Same packing as in KeyDown: 200 becomes 200 << 8 = 51200 (0xC800).
                    UInt16 val = (UInt16)(Convert.ToInt64(Convert.ToDouble(TbTimeSchedStep.Text)) << 8);

                    // The high byte of register 38 is written with the same mask as the Enter-key
                    // path.
                    SetMaskValue(Convert.ToInt64(0xff00), val, 38);

                    lastvalue = TbTimeSchedStep.Text;

                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 255)";
                    string caption = "Time sched. step";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    TbTimeSchedStep.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 255)";
                string caption = "Time sched. step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                TbTimeSchedStep.Text = lastvalue;
            }
        }

        
        // EditReturnTime Register
        private void TbEditReturnTime_Enter(object sender, System.EventArgs e)
        {
            // Stores the text when the box gains focus, for reverting rejected entries.
            lastvalue = TbEditReturnTime.Text;
        }
        private void TbEditReturnTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    // Uses the non-short-circuit & operator, so both comparisons are evaluated.
                    // Both are plain comparisons, so the result equals the && form: true for 0
                    // through 255.
                    if (Convert.ToDouble(TbEditReturnTime.Text) <= 255 & Convert.ToDouble(TbEditReturnTime.Text) >= 0)
                    {
                        System.Threading.Monitor.Enter(this);

                        // High byte of register 41: 30 becomes 30 << 8 = 7680 (0x1E00).
                        UInt16 val = (UInt16)(Convert.ToInt64(Convert.ToDouble(TbEditReturnTime.Text)) << 8);

                        // Only the 0xff00 bits of register 41 are targeted, matching the shifted
                        // value.
                        SetMaskValue(Convert.ToInt64(0xff00), val, 41);

                        lastvalue = TbEditReturnTime.Text;

                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 255)";
                        string caption = "Edit return time";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        TbEditReturnTime.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 255)";
                string caption = "Edit return time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                TbEditReturnTime.Text = lastvalue;
            }
        }
        private void TbEditReturnTime_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Same & range test as on Enter. Any parse failure still throws before either
                // comparison finishes and goes to the catch.
                if (Convert.ToDouble(TbEditReturnTime.Text) <= 255 & Convert.ToDouble(TbEditReturnTime.Text) >= 0)
                {
                    System.Threading.Monitor.Enter(this);

                    // Packs the same way as in KeyDown: 255 becomes 0xFF00.
                    UInt16 val = (UInt16)(Convert.ToInt64(Convert.ToDouble(TbEditReturnTime.Text)) << 8);

                    SetMaskValue(Convert.ToInt64(0xff00), val, 41);

                    lastvalue = TbEditReturnTime.Text;

                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 255)";
                    string caption = "Edit return time";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    TbEditReturnTime.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 255)";
                string caption = "Edit return time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                TbEditReturnTime.Text = lastvalue;
            }           
        }

        
        // TempStep Register
        private void TbTempStep_Enter(object sender, System.EventArgs e)
        {
            // Stores the text when the box gains focus.
            lastvalue = TbTempStep.Text;
        }
        private void TbTempStep_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
               if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    // The range is 0 to 2.55 because the step is stored in hundredths and must fit
                    // one byte: 2.55 * 100 = 255.
                    if (Convert.ToDouble(TbTempStep.Text) <= 2.55 && Convert.ToDouble(TbTempStep.Text) >= 0)
                    {
                        System.Threading.Monitor.Enter(this);

                        // Scales to hundredths with no shift, so the value sits in the low byte:
                        // 0.5 gives 50. A product such as 2.55 * 100 can fall just below 255 in
                        // binary floating point, and Convert.ToInt64 rounds to nearest, so it
                        // still gives 255.
                        UInt16 val = (UInt16)(Convert.ToInt64(Convert.ToDouble(TbTempStep.Text) * 100));

                        // The 0xff mask pairs with the low-byte value and is the complement of the
                        // 0xff00 mask the time schedule step uses on the same register 38.
                        SetMaskValue(Convert.ToInt64(0xff), val, 38);

                        lastvalue = TbTempStep.Text;

                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        // The message shows the range with a comma decimal, matching the
                        // culture-dependent parse.
                        string message = "Only number (0 -> 2,55)";
                        string caption = "Temperature step";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        TbTempStep.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 2,55)";
                string caption = "Temperature step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                TbTempStep.Text = lastvalue;
            }
        }
        private void TbTempStep_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Leave applies the same 0 to 2.55 limit, so a value confirmed only by leaving the
                // box is also held to one byte.
                if (Convert.ToDouble(TbTempStep.Text) <= 2.55 && Convert.ToDouble(TbTempStep.Text) >= 0)
                {
                    System.Threading.Monitor.Enter(this);

                    // 1.27 becomes 127 in hundredths, within the low byte.
                    UInt16 val = (UInt16)(Convert.ToInt64(Convert.ToDouble(TbTempStep.Text) * 100));

                    // Writes the low byte of register 38 with the same mask as the Enter-key path.
                    SetMaskValue(Convert.ToInt64(0xff), val, 38);

                    lastvalue = TbTempStep.Text;

                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 2,55)";
                    string caption = "Temperature step";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    TbTempStep.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 2,55)";
                string caption = "Temperature step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                TbTempStep.Text = lastvalue;
            }
        }

        
        // TempSensCorr Register
        private void TbTempSensCorr_Enter(object sender, System.EventArgs e)
        {
            // Stores the text when the box gains focus.
            lastvalue = TbTempSensCorr.Text;
        }
        private void TbTempSensCorr_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    // The XOR acts as a closed range test from -199.99 to 199.99. For 50 the left
                    // side is true and the right false, so it passes. For -250 both sides are
                    // true, and for 250 both are false, so XOR gives false and the entry is
                    // rejected.
                    if (Convert.ToDouble(TbTempSensCorr.Text) <= 199.99 ^ Convert.ToDouble(TbTempSensCorr.Text) < -199.99)
                    {
                        System.Threading.Monitor.Enter(this);

                        // Stored in hundredths as a signed value: -1.5 becomes -150, and the
                        // limits map to -19999 and 19999.
                        Int64 val = Convert.ToInt64(Convert.ToDouble(TbTempSensCorr.Text) * 100);
                        // Register 36 receives the sensor correction through SetValue, with no
                        // mask.
                        SetValue(val, 36);

                        lastvalue = TbTempSensCorr.Text;

                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Temp sensor corr.";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        // A rejected correction leaves register 36 untouched and restores the
                        // earlier text.
                        TbTempSensCorr.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Temp sensor corr.";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                TbTempSensCorr.Text = lastvalue;
            }
        }
        private void TbTempSensCorr_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Same XOR range test on leave: -199.99 passes because the right-hand comparison
                // is strict and is therefore false at that value.
                if (Convert.ToDouble(TbTempSensCorr.Text) <= 199.99 ^ Convert.ToDouble(TbTempSensCorr.Text) < -199.99)
                {
                    System.Threading.Monitor.Enter(this);

                    // 0.05 becomes 5 in hundredths.
                    Int64 val = Convert.ToInt64(Convert.ToDouble(TbTempSensCorr.Text) * 100);
                    SetValue(val, 36);

                    lastvalue = TbTempSensCorr.Text;

                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Temp sensor corr.";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    TbTempSensCorr.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Temp sensor corr.";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                TbTempSensCorr.Text = lastvalue;
            }
        }

        
        // ChangeOverPeriod Register
        private void TbChangeOverPeriod_Enter(object sender, System.EventArgs e)
        {
            // Stores the text when the box gains focus.
            lastvalue = TbChangeOverPeriod.Text;
        }
        private void TbChangeOverPeriod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    // The lower limit here is 1, not 0 as in the other one-byte settings, so 0 is
                    // rejected with the range message.
                    if (Convert.ToDouble(TbChangeOverPeriod.Text) <= 255 && Convert.ToDouble(TbChangeOverPeriod.Text) >= 1)
                    {
                        System.Threading.Monitor.Enter(this);

                        // High byte of register 42: 60 becomes 60 << 8 = 15360 (0x3C00).
                        UInt16 val = (UInt16)(Convert.ToInt64(Convert.ToDouble(TbChangeOverPeriod.Text)) << 8);

                        // Mask 0xff00 limits the write to the high byte of register 42.
                        SetMaskValue(Convert.ToInt64(0xff00), val, 42);
                        lastvalue = TbChangeOverPeriod.Text;

                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (1 -> 255)";
                        string caption = "Change over period";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        TbChangeOverPeriod.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (1 -> 255)";
                string caption = "Change over period";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                TbChangeOverPeriod.Text = lastvalue;
            }
        }
        private void TbChangeOverPeriod_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Leave enforces the same 1 to 255 limit.
                if (Convert.ToDouble(TbChangeOverPeriod.Text) <= 255 && Convert.ToDouble(TbChangeOverPeriod.Text) >= 1)
                {
                    System.Threading.Monitor.Enter(this);

                    // 1, the smallest accepted value, becomes 0x0100.
                    UInt16 val = (UInt16)(Convert.ToInt64(Convert.ToDouble(TbChangeOverPeriod.Text)) << 8);

                    SetMaskValue(Convert.ToInt64(0xff00), val, 42);
                    lastvalue = TbChangeOverPeriod.Text;

                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (1 -> 255)";
                    string caption = "Change over period";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    TbChangeOverPeriod.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (1 -> 255)";
                string caption = "Change over period";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                TbChangeOverPeriod.Text = lastvalue;
            }
        }


        // OutTempSensCorr Register
        private void TbOutTempSensCorr_Enter(object sender, System.EventArgs e)
        {
            // Stores the text when the box gains focus.
            lastvalue = TbOutTempSensCorr.Text;
        }
        private void TbOutTempSensCorr_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    // The XOR gives the same -199.99 to 199.99 range as the indoor sensor
                    // correction.
                    if (Convert.ToDouble(TbOutTempSensCorr.Text) <= 199.99 ^ Convert.ToDouble(TbOutTempSensCorr.Text) < -199.99)
                    {
                        System.Threading.Monitor.Enter(this);

                        // Hundredths again: 2.5 becomes 250.
                        Int64 val = Convert.ToInt64(Convert.ToDouble(TbOutTempSensCorr.Text) * 100);
                        // Register 37 holds the outdoor sensor correction, next to the indoor one
                        // in register 36.
                        SetValue(val, 37);

                        lastvalue = TbOutTempSensCorr.Text;

                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Out temp sensor corr";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        TbOutTempSensCorr.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Out temp sensor corr";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                TbOutTempSensCorr.Text = lastvalue;
            }
        }
        private void TbOutTempSensCorr_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Same XOR range test on leave as on Enter.
                if (Convert.ToDouble(TbOutTempSensCorr.Text) <= 199.99 ^ Convert.ToDouble(TbOutTempSensCorr.Text) < -199.99)
                {
                    System.Threading.Monitor.Enter(this);

                    Int64 val = Convert.ToInt64(Convert.ToDouble(TbOutTempSensCorr.Text) * 100);
                    // Writes register 37 unmasked, the same as the Enter-key path.
                    SetValue(val, 37);

                    lastvalue = TbOutTempSensCorr.Text;

                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Out temp sensor corr";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    TbOutTempSensCorr.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Out temp sensor corr";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                TbOutTempSensCorr.Text = lastvalue;
            }
        }

        
        // SetTempCorrection Register:
        private void TbSetTempCorrection_Enter(object sender, System.EventArgs e)
        {
            // Stores the text when the box gains focus.
            lastvalue = TbSetTempCorrection.Text;
        }
        private void TbSetTempCorrection_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    // The limits come from the min and max relative-correction boxes and are
                    // parsed on every check. With min -5 and max 5, an entry of 3 makes the left
                    // side true and the right false, so XOR passes. An entry of -6 makes both true
                    // and 8 makes both false, so both are rejected. A limit box that does not
                    // parse throws, and its catch shows the range message.
                    if (Convert.ToDouble(TbSetTempCorrection.Text) <= Convert.ToDouble(TbMaxRelativeTempCorrection.Text) ^ Convert.ToDouble(TbSetTempCorrection.Text) < Convert.ToDouble(TbMinRelativeTempCorrection.Text))
                    {
                        System.Threading.Monitor.Enter(this);

                        // Hundredths: 2.25 becomes 225.
                        Int64 val = Convert.ToInt64(Convert.ToDouble(TbSetTempCorrection.Text) * 100);

                        // Register 11 receives the set temperature correction.
                        SetValue(val, 11);

                        lastvalue = TbSetTempCorrection.Text;

                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        // The range shown is the loaded min and max relative correction.
                        string message = "Only number (" + TbMinRelativeTempCorrection.Text + " ->" + TbMaxRelativeTempCorrection.Text + ")";
                        string caption = "Value out of range";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        TbSetTempCorrection.Text = lastvalue;
                    }

                }
            }
            catch (Exception ex)
            {
                // Builds the same message from the limit boxes' raw text, so the range shown is
                // whatever those boxes currently contain.
                string message = "Only number (" + TbMinRelativeTempCorrection.Text + " ->" + TbMaxRelativeTempCorrection.Text + ")";
                string caption = "Value out of range";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                TbSetTempCorrection.Text = lastvalue;
            }
        }
        private void TbSetTempCorrection_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Leave re-reads both limit boxes, so a change to either limit applies on the next
                // check.
                if (Convert.ToDouble(TbSetTempCorrection.Text) <= Convert.ToDouble(TbMaxRelativeTempCorrection.Text) ^ Convert.ToDouble(TbSetTempCorrection.Text) < Convert.ToDouble(TbMinRelativeTempCorrection.Text))
                {
                    System.Threading.Monitor.Enter(this);

                    // -1.75 becomes -175 for register 11.
                    Int64 val = Convert.ToInt64(Convert.ToDouble(TbSetTempCorrection.Text) * 100);

                    SetValue(val, 11);

                    lastvalue = TbSetTempCorrection.Text;

                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (" + TbMinRelativeTempCorrection.Text + " ->" + TbMaxRelativeTempCorrection.Text + ")";
                    string caption = "Value out of range";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    TbSetTempCorrection.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (" + TbMinRelativeTempCorrection.Text + " ->" + TbMaxRelativeTempCorrection.Text + ")";
                string caption = "Value out of range";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                TbSetTempCorrection.Text = lastvalue;
            }
        }
        
        // SetDayHeatingTemp Register:
        private void TbSetDayHeatingTemp_Enter(object sender, System.EventArgs e)
        {
            // Stores the text when the box gains focus.
            lastvalue = TbSetDayHeatingTemp.Text;
        }
        private void TbSetDayHeatingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    // Same XOR test as the sensor corrections, so -199.99 through 199.99 inclusive
                    // passes.
                    if (Convert.ToDouble(TbSetDayHeatingTemp.Text) <= 199.99 ^ Convert.ToDouble(TbSetDayHeatingTemp.Text) < -199.99)
                    {
                        System.Threading.Monitor.Enter(this);

                        // 21.5 becomes 2150 in hundredths.
                        Int64 val = Convert.ToInt64(Convert.ToDouble(TbSetDayHeatingTemp.Text) * 100);

                        // Register 14 holds the day heating temperature.
                        SetValue(val, 14);

                        lastvalue = TbSetDayHeatingTemp.Text;

                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        // The caption repeats the range text used as the message.
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        TbSetDayHeatingTemp.Text = lastvalue;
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
                TbSetDayHeatingTemp.Text = lastvalue;
            }
        }
        private void TbSetDayHeatingTemp_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Leave checks the same -199.99 to 199.99 range before writing register 14.
                if (Convert.ToDouble(TbSetDayHeatingTemp.Text) <= 199.99 ^ Convert.ToDouble(TbSetDayHeatingTemp.Text) < -199.99)
                {
                    System.Threading.Monitor.Enter(this);

                    // 18 becomes 1800 in hundredths.
                    Int64 val = Convert.ToInt64(Convert.ToDouble(TbSetDayHeatingTemp.Text) * 100);

                    SetValue(val, 14);

                    lastvalue = TbSetDayHeatingTemp.Text;

                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    TbSetDayHeatingTemp.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                TbSetDayHeatingTemp.Text = lastvalue;
            }
        }
        
        // SetNightHeatingTemp Register:
        private void TbSetNightHeatingTemp_Enter(object sender, System.EventArgs e)
        {
            // Stores the text when the box gains focus.
            lastvalue = TbSetNightHeatingTemp.Text;
        }
        private void TbSetNightHeatingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    // Same XOR range test, for the night heating setting.
                    if (Convert.ToDouble(TbSetNightHeatingTemp.Text) <= 199.99 ^ Convert.ToDouble(TbSetNightHeatingTemp.Text) < -199.99)
                    {
                        System.Threading.Monitor.Enter(this);

                        // 16.5 becomes 1650 in hundredths.
                        Int64 val = Convert.ToInt64(Convert.ToDouble(TbSetNightHeatingTemp.Text) * 100);

                        // Register 15 holds the night heating temperature, next to the day value
                        // in register 14.
                        SetValue(val, 15);

                        lastvalue = TbSetNightHeatingTemp.Text;

                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        // The box returns to the saved text, and register 15 is not written.
                        TbSetNightHeatingTemp.Text = lastvalue;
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
                TbSetNightHeatingTemp.Text = lastvalue;
            }
        }
        
    }
}
