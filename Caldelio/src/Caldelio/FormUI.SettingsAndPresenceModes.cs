/*
 * Handles the settings and operating-mode controls of the form, turning each accepted edit into a
 * SetMaskValue call that passes a bit mask, a value aligned to that mask, and a target. The
 * targets are fields such as longpushtime, mbtimeout, instantedit, settings,
 * allowedoperationmodes, presencemodeeditmask, setpresencemode and setdaynightmode, or the
 * literals 21 and 64. Numeric boxes parse their text, range-check it, scale it into one byte
 * (either the low byte, or the high byte by shifting left 8), and on bad input show a message box
 * and put back the text held in lastvalue. Checkboxes and Enabled/Disabled combos set or clear a
 * single bit, and radio buttons write a whole byte code. lastvalue and shortvalue are single
 * fields shared by every numeric handler here, and many handlers act only while allowwrite is
 * true.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace Caldelio
{
	/// <summary>
	/// Summary description for FormUI.
	/// </summary>
	public partial class FormUI : System.Windows.Forms.Form
	{
		//Eventy
        private void Tb_Settings_LongPushTime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Return commits the value. Every other key passes through and changes
                // nothing.
                if (e.KeyCode == Keys.Return)
                {
                    // The XOR is true only when the first test holds and the second fails, so it
                    // accepts 0 < x <= 25. Tracing it: 25 gives true^false = true, 0 gives
                    // true^true = false, -1 gives true^true = false, and 30 gives false^false =
                    // false.
                    if (Convert.ToDouble(Tb_Settings_LongPushTime.Text) <= 25.0 ^ Convert.ToDouble(Tb_Settings_LongPushTime.Text) <= 0.0)
                    {
                        // Locking on the form serializes the update of the shared shortvalue and
                        // lastvalue fields with any other code that locks on the same form object.
                        // The finally below releases the lock even if SetMaskValue throws.
                        Monitor.Enter(this);
                        try
                        {
                        // The value is stored in tenths. For example, 2.5 becomes 25 and 25
                        // becomes 250, which keeps the result inside the low byte; 0.01 is raised to 1.
                        shortvalue = Convert.ToUInt16(Math.Max(1.0, Convert.ToDouble(Tb_Settings_LongPushTime.Text) * 10.0));
                        // Mask 255 limits the write to the low byte of longpushtime, and the
                        // largest scaled value, 250, fits in it. Convert.ToUInt16 rounds to the
                        // nearest integer, so 1.26 becomes 12.6 and is stored as 13.
                        SetMaskValue(255L, shortvalue, longpushtime);
                        // lastvalue changes only after a successful write, so a later rejected
                        // entry falls back to the last accepted text.
                        lastvalue = Tb_Settings_LongPushTime.Text;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }

                    }
                    else
                    {
                        // Values outside the range land here instead of in the catch, but the user
                        // sees the same message either way.
                        string msg2 = "Only number (0,01 -> 25)";
                        string caption2 = "Only number (0,01 -> 25)";
                        MessageBoxButtons button2 = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(msg2, caption2, button2);
                        // Putting lastvalue back into the box means the rejected text is never
                        // left visible as though it had been applied.
                        Tb_Settings_LongPushTime.Text = lastvalue;
                    }
                }
            }
            catch(Exception ex)
            {
                // This catches anything thrown inside the try, whether a FormatException from
                // parsing or an exception from SetMaskValue. The box then reverts exactly as it
                // does for an out-of-range number.
                string msg2 = "Only number (0,01 -> 25)";
                string caption2 = "Only number (0,01 -> 25)";
                MessageBoxButtons button2 = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(msg2, caption2, button2);
                Tb_Settings_LongPushTime.Text = lastvalue;
            }
        }
        /// <summary>
        /// Leaving the box commits with the same check and the same scaling as pressing Return. A
        /// value already committed by Return is written a second time when focus leaves.
        /// </summary>
        private void Tb_Settings_LongPushTime_Leave(object sender, EventArgs e)
        {
            try
            {
                // This uses the same XOR range test as the Return path: only 0 < x <= 25 passes.
                if (Convert.ToDouble(Tb_Settings_LongPushTime.Text) <= 25.0 ^ Convert.ToDouble(Tb_Settings_LongPushTime.Text) <= 0.0)
                {
                    Monitor.Enter(this);
                    // This is the same tenths scaling as the Return path: 0.01 is raised to 1, and
                    // 25 becomes 250.
                    shortvalue = Convert.ToUInt16(Math.Max(1.0, Convert.ToDouble(Tb_Settings_LongPushTime.Text) * 10.0));
                    SetMaskValue(255L, shortvalue, longpushtime);
                    lastvalue = Tb_Settings_LongPushTime.Text;
                    Monitor.Exit(this);

                }
                else
                {
                    string msg2 = "Only number (0,01 -> 25)";
                    string caption2 = "Only number (0,01 -> 25)";
                    MessageBoxButtons button2 = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(msg2, caption2, button2);
                    // Restores the text accepted last, which may be a value typed into a different
                    // box, because lastvalue is one shared field.
                    Tb_Settings_LongPushTime.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string msg2 = "Only number (0,01 -> 25)";
                string caption2 = "Only number (0,01 -> 25)";
                MessageBoxButtons button2 = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(msg2, caption2, button2);
                Tb_Settings_LongPushTime.Text = lastvalue;
            }
        }
        /// <summary>
        /// Entering the box captures its current text as the fallback. Because lastvalue is shared,
        /// this must run before any rejection in this box, or a rejection would restore another
        /// control's text.
        /// </summary>
        private void Tb_Settings_DelayTime_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Settings_DelayTime.Text;
        }
        private void Tb_Settings_DelayTime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The same XOR idiom gives 0 < x <= 255 here. 255 passes and 255.4 is
                    // rejected.
                    if (Convert.ToDouble(Tb_Settings_DelayTime.Text) <= 255.0 ^ Convert.ToDouble(Tb_Settings_DelayTime.Text) <= 0.0)
                    {
                        Monitor.Enter(this);
                        // Convert.ToInt64 rounds the double to the nearest integer, and the shift
                        // then moves it into the high byte. For example, 12 becomes 3072 (0x0C00),
                        // 12.6 rounds to 13 and becomes 3328, and 255 becomes 65280, which is the
                        // largest value and still fits a UInt16.
                        shortvalue = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Tb_Settings_DelayTime.Text)) << 8);
                        // Mask 65280 is 0xFF00, matching the shifted value, so only the high byte
                        // of target 21 is addressed.
                        SetMaskValue(65280L, shortvalue, 21);
                        lastvalue = Tb_Settings_DelayTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string msg2 = "Only number (1 -> 255)";
                        string caption2 = "Only number (1 -> 255)";
                        MessageBoxButtons button2 = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(msg2, caption2, button2);
                        Tb_Settings_DelayTime.Text = lastvalue;
                    }

                }

            }
            catch (Exception ex)
            {
                string msg2 = "Only number (1 -> 255)";
                string caption2 = "Only number (1 -> 255)";
                MessageBoxButtons button2 = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(msg2, caption2, button2);
                Tb_Settings_DelayTime.Text = lastvalue;
            }
        }
        private void Tb_Settings_DelayTime_Leave(object sender, EventArgs e)
        {
            try
            {
                // The Leave path uses the same 0 < x <= 255 test and the same shift as the Return
                // path, so either route stores an identical word.
                if (Convert.ToDouble(Tb_Settings_DelayTime.Text) <= 255.0 ^ Convert.ToDouble(Tb_Settings_DelayTime.Text) <= 0.0)
                {
                    Monitor.Enter(this);
                    shortvalue = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Tb_Settings_DelayTime.Text)) << 8);
                    SetMaskValue(65280L, shortvalue, 21);
                    lastvalue = Tb_Settings_DelayTime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string msg2 = "Only number (1 -> 255)";
                    string caption2 = "Only number (1 -> 255)";
                    MessageBoxButtons button2 = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(msg2, caption2, button2);
                    // On rejection the box goes back to the text captured when it was entered,
                    // unless another handler has since overwritten lastvalue.
                    Tb_Settings_DelayTime.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string msg2 = "Only number (1 -> 255)";
                string caption2 = "Only number (1 -> 255)";
                MessageBoxButtons button2 = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(msg2, caption2, button2);
                Tb_Settings_DelayTime.Text = lastvalue;
            }
        }
        /// <summary>
        /// The InstantEdit buttons each write a small code into the low byte of instantedit, and
        /// only while allowwrite is true. The handler does not test Checked, so it runs when this
        /// button is checked or unchecked and writes its code 0 in both cases.
        /// </summary>
        private void Rb_Settings_InstantEdit_Temp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                SetMaskValue(255L, 0L, instantedit);
            }
        }
        /// <summary>
        /// Humidity writes 1. The codes go up by one per button: DayTemp 2, NightTemp 3,
        /// OutsideTemp 4, DHWTemp 5 and HeatingCurve 6.
        /// </summary>
        private void Rb_Settings_InstantEdit_Humidity_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                SetMaskValue(255L, 1L, instantedit);
            }
        }
        private void Rb_Settings_InstantEdit_DayTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                SetMaskValue(255L, 2L, instantedit);
            }
        }
        private void Rb_Settings_InstantEdit_NightTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                SetMaskValue(255L, 3L, instantedit);
            }
        }
        private void Rb_Settings_InstantEdit_OutsideTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                SetMaskValue(255L, 4L, instantedit);
            }
        }
        private void Rb_Settings_InstantEdit_DHWTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                SetMaskValue(255L, 5L, instantedit);
            }
        }
        private void Rb_Settings_InstantEdit_HeatingCurve_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                SetMaskValue(255L, 6L, instantedit);
            }
        }
        /// <summary>
        /// Remote0 through Remote4 continue the sequence with 7 to 11, so all twelve codes, 0 to
        /// 11, fit inside the 255 mask.
        /// </summary>
        private void Rb_Settings_InstantEdit_Remote0_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                SetMaskValue(255L, 7L, instantedit);
            }
        }
        private void Rb_Settings_InstantEdit_Remote1_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                SetMaskValue(255L, 8L, instantedit);
            }
        }
        private void Rb_Settings_InstantEdit_Remote2_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                SetMaskValue(255L, 9L, instantedit);
            }
        }
        private void Rb_Settings_InstantEdit_Remote3_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                SetMaskValue(255L, 10L, instantedit);
            }
        }
        private void Rb_Settings_InstantEdit_Remote4_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                SetMaskValue(255L, 11L, instantedit);
            }
        }
        /// <summary>
        /// This checkbox drives bit 1 of settings. Mask 2 limits the write to that bit, and the
        /// value is either 2 (set) or 0 (cleared).
        /// </summary>
        private void Chb_Settings_MBReceive_PerPartes_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_Settings_MBReceive_PerPartes.Checked)
                {
                    SetMaskValue(2L, 2L, settings);
                }
                else
                {
                    SetMaskValue(2L, 0L, settings);
                }
            }
        }
        /// <summary>
        /// Captures the timeout text as the fallback before any edit. The success paths for this
        /// combo do not update lastvalue.
        /// </summary>
        private void Cb_Settings_MBReceive_Timeout_Enter(object sender, EventArgs e)
        {
            lastvalue = Cb_Settings_MBReceive_Timeout.Text;
        }
        private void Cb_Settings_MBReceive_Timeout_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Using < rather than <= for the lower test makes the accepted range 0 <= x <=
                    // 180, so 0 passes here. -5 gives true^true and is rejected.
                    if (Convert.ToDouble(Cb_Settings_MBReceive_Timeout.Text) <= 180.0 ^ Convert.ToDouble(Cb_Settings_MBReceive_Timeout.Text) < 0.0)
                    {
                        long value = Convert.ToInt64(Cb_Settings_MBReceive_Timeout.Text) / 5L;
                        shortvalue = Convert.ToUInt16(value);
                        // The step count goes into the low byte of mbtimeout. The largest value is
                        // 180/5 = 36.
                        SetMaskValue(255L, shortvalue, mbtimeout);
                        // Rewriting the text to the stored multiple of 5 makes the box show what
                        // was written: 37 is shown as 35.
                        Cb_Settings_MBReceive_Timeout.Text = Convert.ToString(value * 5L);
                    }
                    else
                    {
                        string msg2 = "Only number (0 -> 180)";
                        string caption2 = "Only number (0 -> 180)";
                        MessageBoxButtons button2 = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(msg2, caption2, button2);
                        Cb_Settings_MBReceive_Timeout.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string msg2 = "Only number (0 -> 180)";
                string caption2 = "Only number (0 -> 180)";
                MessageBoxButtons button2 = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(msg2, caption2, button2);
                Cb_Settings_MBReceive_Timeout.Text = lastvalue;
            }
        }
        /// <summary>
        /// Leaving the timeout box commits nothing, so text typed without Return or a list
        /// selection stays unwritten.
        /// </summary>
        private void Cb_Settings_MBReceive_Timeout_Leave(object sender, EventArgs e)
        {
        }
        private void Cb_Settings_MBReceive_Timeout_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list-selection path runs only while allowwrite is true. The Return path above
            // has no such guard.
            if (allowwrite)
            {
                try
                {
                    if (Convert.ToDouble(Cb_Settings_MBReceive_Timeout.Text) <= 180.0 ^ Convert.ToDouble(Cb_Settings_MBReceive_Timeout.Text) < 0.0)
                    {
                        // This is the same truncation to steps of 5 as the Return path: 180
                        // becomes 36 and 4 becomes 0.
                        long value = Convert.ToInt64(Cb_Settings_MBReceive_Timeout.Text) / 5L;
                        shortvalue = Convert.ToUInt16(value);
                        SetMaskValue(255L, shortvalue, mbtimeout);
                        Cb_Settings_MBReceive_Timeout.Text = Convert.ToString(value * 5L);
                    }
                    else
                    {
                        string msg2 = "Only number (0 -> 180)";
                        string caption2 = "Only number (0 -> 180)";
                        MessageBoxButtons button2 = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(msg2, caption2, button2);
                        Cb_Settings_MBReceive_Timeout.Text = lastvalue;
                    }
                }
                catch (Exception ex)
                {
                    string msg2 = "Only number (0 -> 180)";
                    string caption2 = "Only number (0 -> 180)";
                    MessageBoxButtons button2 = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(msg2, caption2, button2);
                    Cb_Settings_MBReceive_Timeout.Text = lastvalue;
                }
            }
        }
        /// <summary>
        /// Captures the answer-delay text as the fallback restored on rejection.
        /// </summary>
        private void Cb_Settings_MBReceive_AnswerDelay_Enter(object sender, EventArgs e)
        {
            lastvalue = Cb_Settings_MBReceive_AnswerDelay.Text;
        }
        private void Cb_Settings_MBReceive_AnswerDelay_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Cb_Settings_MBReceive_AnswerDelay.Text) <= 180.0 ^ Convert.ToDouble(Cb_Settings_MBReceive_AnswerDelay.Text) < 0.0)
                    {
                        // Division binds tighter than the shift, so this is (x / 5) << 8. For
                        // example, 37 becomes 7 and then 1792 (0x0700), and 180 becomes 36 and
                        // then 9216.
                        long value = Convert.ToInt64(Cb_Settings_MBReceive_AnswerDelay.Text) / 5L << 8;
                        shortvalue = Convert.ToUInt16(value);
                        // Mask 0xFF00 puts the answer delay in the high byte of mbtimeout, the
                        // same target whose low byte holds the timeout steps.
                        SetMaskValue(65280L, shortvalue, mbtimeout);
                        // This reverses the encoding: 1792 * 5 = 8960, and shifting right by 8
                        // gives 35. The product stays in long range, so no bits are lost.
                        Cb_Settings_MBReceive_AnswerDelay.Text = Convert.ToString(value * 5L >> 8);
                    }
                    else
                    {
                        string msg2 = "Only number (0 -> 180)";
                        string caption2 = "Only number (0 -> 180)";
                        MessageBoxButtons button2 = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(msg2, caption2, button2);
                        Cb_Settings_MBReceive_AnswerDelay.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string msg2 = "Only number (0 -> 180)";
                string caption2 = "Only number (0 -> 180)";
                MessageBoxButtons button2 = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(msg2, caption2, button2);
                Cb_Settings_MBReceive_AnswerDelay.Text = lastvalue;
            }
        }
        /// <summary>
        /// Unlike the timeout combo, the answer delay is also committed when focus leaves, using
        /// the same range test and encoding.
        /// </summary>
        private void Cb_Settings_MBReceive_AnswerDelay_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Cb_Settings_MBReceive_AnswerDelay.Text) <= 180.0 ^ Convert.ToDouble(Cb_Settings_MBReceive_AnswerDelay.Text) < 0.0)
                {
                    long value = Convert.ToInt64(Cb_Settings_MBReceive_AnswerDelay.Text) / 5L << 8;
                    shortvalue = Convert.ToUInt16(value);
                    SetMaskValue(65280L, shortvalue, mbtimeout);
                    Cb_Settings_MBReceive_AnswerDelay.Text = Convert.ToString(value * 5L >> 8);
                }
                else
                {
                    string msg2 = "Only number (0 -> 180)";
                    string caption2 = "Only number (0 -> 180)";
                    MessageBoxButtons button2 = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(msg2, caption2, button2);
                    Cb_Settings_MBReceive_AnswerDelay.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string msg2 = "Only number (0 -> 180)";
                string caption2 = "Only number (0 -> 180)";
                MessageBoxButtons button2 = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(msg2, caption2, button2);
                Cb_Settings_MBReceive_AnswerDelay.Text = lastvalue;
            }
        }
        private void Cb_Settings_MBReceive_AnswerDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selection path is gated by allowwrite, while the Return and Leave paths for this
            // combo are not.
            if (allowwrite)
            {
                try
                {
                    if (Convert.ToDouble(Cb_Settings_MBReceive_AnswerDelay.Text) <= 180.0 ^ Convert.ToDouble(Cb_Settings_MBReceive_AnswerDelay.Text) < 0.0)
                    {
                        // This is the same (x / 5) << 8 encoding as the Return path, so all three
                        // routes store an identical high byte.
                        long value = Convert.ToInt64(Cb_Settings_MBReceive_AnswerDelay.Text) / 5L << 8;
                        shortvalue = Convert.ToUInt16(value);
                        SetMaskValue(65280L, shortvalue, mbtimeout);
                        Cb_Settings_MBReceive_AnswerDelay.Text = Convert.ToString(value * 5L >> 8);
                    }
                    else
                    {
                        string msg2 = "Only number (0 -> 180)";
                        string caption2 = "Only number (0 -> 180)";
                        MessageBoxButtons button2 = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(msg2, caption2, button2);
                        Cb_Settings_MBReceive_AnswerDelay.Text = lastvalue;
                    }
                }
                catch (Exception ex)
                {
                    string msg2 = "Only number (0 -> 180)";
                    string caption2 = "Only number (0 -> 180)";
                    MessageBoxButtons button2 = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(msg2, caption2, button2);
                    Cb_Settings_MBReceive_AnswerDelay.Text = lastvalue;
                }
            }
        }
        /// <summary>
        /// Each mode combo sets or clears one bit of allowedoperationmodes. Text other than exactly
        /// "Disabled" or "Enabled" writes nothing. Temp uses bit 0 (value 1).
        /// </summary>
        private void Cb_Modes_Temp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_Modes_Temp.Text == "Disabled")
                {
                    SetMaskValue(1L, 0L, allowedoperationmodes);
                }
                if (Cb_Modes_Temp.Text == "Enabled")
                {
                    SetMaskValue(1L, 1L, allowedoperationmodes);
                }
            }
        }
        /// <summary>
        /// Humidity uses bit 1 (2), DayTemp bit 2 (4), NightTemp bit 3 (8), OutsideTemp bit 4 (16)
        /// and DHWTemp bit 5 (32).
        /// </summary>
        private void Cb_Modes_Humidity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_Modes_Humidity.Text == "Disabled")
                {
                    SetMaskValue(2L, 0L, allowedoperationmodes);
                }
                if (Cb_Modes_Humidity.Text == "Enabled")
                {
                    SetMaskValue(2L, 2L, allowedoperationmodes);
                }
            }
        }
        private void Cb_Modes_DayTemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_Modes_DayTemp.Text == "Disabled")
                {
                    SetMaskValue(4L, 0L, allowedoperationmodes);
                }
                if (Cb_Modes_DayTemp.Text == "Enabled")
                {
                    SetMaskValue(4L, 4L, allowedoperationmodes);
                }
            }
        }
        private void Cb_Modes_NightTemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_Modes_NightTemp.Text == "Disabled")
                {
                    SetMaskValue(8L, 0L, allowedoperationmodes);
                }
                if (Cb_Modes_NightTemp.Text == "Enabled")
                {
                    SetMaskValue(8L, 8L, allowedoperationmodes);
                }
            }
        }
        private void Cb_Modes_OutsideTemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_Modes_OutsideTemp.Text == "Disabled")
                {
                    SetMaskValue(16L, 0L, allowedoperationmodes);
                }
                if (Cb_Modes_OutsideTemp.Text == "Enabled")
                {
                    SetMaskValue(16L, 16L, allowedoperationmodes);
                }
            }
        }
        private void Cb_Modes_DHWTemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_Modes_DHWTemp.Text == "Disabled")
                {
                    SetMaskValue(32L, 0L, allowedoperationmodes);
                }
                if (Cb_Modes_DHWTemp.Text == "Enabled")
                {
                    SetMaskValue(32L, 32L, allowedoperationmodes);
                }
            }
        }
        /// <summary>
        /// HeatingCurve jumps to bit 7 (128). Bits 8 and 9 of the same target are driven by the
        /// presence and day/night combos further down.
        /// </summary>
        private void Cb_Modes_HeatingCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_Modes_HeatingCurve.Text == "Disabled")
                {
                    SetMaskValue(128L, 0L, allowedoperationmodes);
                }
                if (Cb_Modes_HeatingCurve.Text == "Enabled")
                {
                    SetMaskValue(128L, 128L, allowedoperationmodes);
                }
            }
        }
        /// <summary>
        /// Remote0 through Remote4 occupy bits 11 to 15 (2048 to 32768), which is the whole top of
        /// the 16-bit word.
        /// </summary>
        private void Cb_Modes_Remote0_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_Modes_Remote0.Text == "Disabled")
                {
                    SetMaskValue(2048L, 0L, allowedoperationmodes);
                }
                if (Cb_Modes_Remote0.Text == "Enabled")
                {
                    SetMaskValue(2048L, 2048L, allowedoperationmodes);
                }
            }
        }
        private void Cb_Modes_Remote1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_Modes_Remote1.Text == "Disabled")
                {
                    SetMaskValue(4096L, 0L, allowedoperationmodes);
                }
                if (Cb_Modes_Remote1.Text == "Enabled")
                {
                    SetMaskValue(4096L, 4096L, allowedoperationmodes);
                }
            }
        }
        private void Cb_Modes_Remote2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_Modes_Remote2.Text == "Disabled")
                {
                    SetMaskValue(8192L, 0L, allowedoperationmodes);
                }
                if (Cb_Modes_Remote2.Text == "Enabled")
                {
                    SetMaskValue(8192L, 8192L, allowedoperationmodes);
                }
            }
        }
        private void Cb_Modes_Remote3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_Modes_Remote3.Text == "Disabled")
                {
                    SetMaskValue(16384L, 0L, allowedoperationmodes);
                }
                if (Cb_Modes_Remote3.Text == "Enabled")
                {
                    SetMaskValue(16384L, 16384L, allowedoperationmodes);
                }
            }
        }
        private void Cb_Modes_Remote4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_Modes_Remote4.Text == "Disabled")
                {
                    SetMaskValue(32768L, 0L, allowedoperationmodes);
                }
                if (Cb_Modes_Remote4.Text == "Enabled")
                {
                    SetMaskValue(32768L, 32768L, allowedoperationmodes);
                }
            }
        }
        /// <summary>
        /// TPG and Time use bits 8 and 9 (256 and 512) of the literal target 64, not of
        /// allowedoperationmodes.
        /// </summary>
        private void Cb_Modes_TPG_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_Modes_TPG.Text == "Disabled")
                {
                    SetMaskValue(256L, 0L, 64);
                }
                if (Cb_Modes_TPG.Text == "Enabled")
                {
                    SetMaskValue(256L, 256L, 64);
                }
            }
        }
        private void Cb_Modes_Time_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_Modes_Time.Text == "Disabled")
                {
                    SetMaskValue(512L, 0L, 64);
                }
                if (Cb_Modes_Time.Text == "Enabled")
                {
                    SetMaskValue(512L, 512L, 64);
                }
            }
        }
        /// <summary>
        /// Presence mode drives bit 8 (256) of allowedoperationmodes. This handler has no
        /// allowwrite check, so it writes on every selection change.
        /// </summary>
        private void CbModesPresencemode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CbModesPresencemode.Text == "Disabled")
            {
                SetMaskValue(256L, 0L, allowedoperationmodes);
            }
            if (CbModesPresencemode.Text == "Enabled")
            {
                SetMaskValue(256L, 256L, allowedoperationmodes);
            }
        }
        /// <summary>
        /// Unchecking the radio buttons fires the CheckedChanged handler of whichever one was
        /// checked, and that handler writes its own code. The final clear runs last so it overrides
        /// that code and leaves setpresencemode at 0.
        /// </summary>
        private void BtModesPresenceReset_Click(object sender, EventArgs e)
        {
            RbModesPresenceSetComfort.Checked = false;
            RbModesPresenceSetStandby.Checked = false;
            RbModesPresenceSetOff.Checked = false;
            RbModesPresenceSetParty.Checked = false;
            RbModesPresenceSetAuto.Checked = false;
            RbModesPresenceSetVacation.Checked = false;
            // Mask 255 clears only the low byte of setpresencemode.
            SetMaskValue(255L, 0L, setpresencemode);
        }
        private void BtModesPresenceWriteToEeprom_Click(object sender, EventArgs e)
        {
            SetValuetoeeprom(presencemodeeditmask);
        }
        /// <summary>
        /// Each presence checkbox sets or clears one bit of presencemodeeditmask and enables or
        /// disables the matching radio button, so only allowed modes can be picked. Disabling a
        /// button leaves its Checked state and setpresencemode unchanged.
        /// </summary>
        private void ChbModesPresenceComfort_CheckedChanged(object sender, EventArgs e)
        {
            if (ChbModesPresenceComfort.Checked)
            {
                SetMaskValue(1L, 1L, presencemodeeditmask);
                RbModesPresenceSetComfort.Enabled = true;
            }
            else
            {
                SetMaskValue(1L, 0L, presencemodeeditmask);
                RbModesPresenceSetComfort.Enabled = false;
            }
        }
        /// <summary>
        /// The presence bits are Comfort 1, Standby 2, Off 4, Party 8, Auto 16 and Vacation 32.
        /// These are the same values the matching radio buttons write into setpresencemode.
        /// </summary>
        private void ChbModesPresenceStandby_CheckedChanged(object sender, EventArgs e)
        {
            if (ChbModesPresenceStandby.Checked)
            {
                SetMaskValue(2L, 2L, presencemodeeditmask);
                RbModesPresenceSetStandby.Enabled = true;
            }
            else
            {
                SetMaskValue(2L, 0L, presencemodeeditmask);
                RbModesPresenceSetStandby.Enabled = false;
            }
        }
        private void ChbModesPresenceOff_CheckedChanged(object sender, EventArgs e)
        {
            if (ChbModesPresenceOff.Checked)
            {
                SetMaskValue(4L, 4L, presencemodeeditmask);
                RbModesPresenceSetOff.Enabled = true;
            }
            else
            {
                SetMaskValue(4L, 0L, presencemodeeditmask);
                RbModesPresenceSetOff.Enabled = false;
            }
        }
        private void ChbModesPresenceParty_CheckedChanged(object sender, EventArgs e)
        {
            if (ChbModesPresenceParty.Checked)
            {
                SetMaskValue(8L, 8L, presencemodeeditmask);
                RbModesPresenceSetParty.Enabled = true;
            }
            else
            {
                SetMaskValue(8L, 0L, presencemodeeditmask);
                RbModesPresenceSetParty.Enabled = false;
            }
        }
        private void ChbModesPresenceAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (ChbModesPresenceAuto.Checked)
            {
                SetMaskValue(16L, 16L, presencemodeeditmask);
                RbModesPresenceSetAuto.Enabled = true;
            }
            else
            {
                SetMaskValue(16L, 0L, presencemodeeditmask);
                RbModesPresenceSetAuto.Enabled = false;
            }
        }
        /// <summary>
        /// Vacation is the highest presence bit (32), so the presence flags stay within the low
        /// byte of presencemodeeditmask.
        /// </summary>
        private void ChbModesPresenceVacation_CheckedChanged(object sender, EventArgs e)
        {
            if (ChbModesPresenceVacation.Checked)
            {
                SetMaskValue(32L, 32L, presencemodeeditmask);
                RbModesPresenceSetVacation.Enabled = true;
            }
            else
            {
                SetMaskValue(32L, 0L, presencemodeeditmask);
                RbModesPresenceSetVacation.Enabled = false;
            }
        }
        /// <summary>
        /// Each presence radio button writes its one-hot code over the whole low byte of
        /// setpresencemode, so only one mode is held at a time. Checked is not tested, so
        /// unchecking the button writes the code as well.
        /// </summary>
        private void RbModesPresenceSetComfort_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue(255L, 1L, setpresencemode);
        }
        private void RbModesPresenceSetStandby_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue(255L, 2L, setpresencemode);
        }
        private void RbModesPresenceSetOff_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue(255L, 4L, setpresencemode);
        }
        private void RbModesPresenceSetParty_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue(255L, 8L, setpresencemode);
        }
        private void RbModesPresenceSetAuto_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue(255L, 16L, setpresencemode);
        }
        /// <summary>
        /// Vacation writes 32, the same value as its bit in presencemodeeditmask.
        /// </summary>
        private void RbModesPresenceSetVacation_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue(255L, 32L, setpresencemode);
        }
        /// <summary>
        /// Day/night mode drives bit 9 (512) of allowedoperationmodes. Like the presence combo, it
        /// is not gated by allowwrite.
        /// </summary>
        private void CbModesDaynightmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CbModesDaynightmode.Text == "Disabled")
            {
                SetMaskValue(512L, 0L, allowedoperationmodes);
            }
            if (CbModesDaynightmode.Text == "Enabled")
            {
                SetMaskValue(512L, 512L, allowedoperationmodes);
            }
        }
        /// <summary>
        /// As with the presence reset, the radio buttons are unchecked before the clear, so any
        /// code their handlers write is then wiped. Mask 0xFF00 clears the high byte of
        /// setdaynightmode.
        /// </summary>
        private void BtModesDayNightReset_Click(object sender, EventArgs e)
        {
            Rb_Modes_DayNight_DayAuto.Checked = false;
            Rb_Modes_DayNight_Nightauto.Checked = false;
            Rb_Modes_DayNight_DayManual.Checked = false;
            Rb_Modes_DayNight_NightManual.Checked = false;
            Rb_Modes_DayNight_Off.Checked = false;
            Rb_Modes_DayNight_Automode.Checked = false;
            Rb_Modes_DayNight_Holiday.Checked = false;
            SetMaskValue(65280L, 0L, setdaynightmode);
        }
        private void BtModesDayNightWriteToEeprom_Click(object sender, EventArgs e)
        {
            SetValuetoeeprom(presencemodeeditmask);
        }
        /// <summary>
        /// The day/night checkboxes use bits 8 to 12 (256 to 4096) of presencemodeeditmask, above
        /// the presence bits held in its low byte. Each one also enables or disables its radio
        /// button.
        /// </summary>
        private void ChB_Modes_DayNight_DayAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (ChB_Modes_DayNight_DayAuto.Checked)
            {
                SetMaskValue(256L, 256L, presencemodeeditmask);
                Rb_Modes_DayNight_DayAuto.Enabled = true;
            }
            else
            {
                SetMaskValue(256L, 0L, presencemodeeditmask);
                Rb_Modes_DayNight_DayAuto.Enabled = false;
            }
        }
        private void ChB_Modes_DayNight_Nightauto_CheckedChanged(object sender, EventArgs e)
        {
            if (ChB_Modes_DayNight_Nightauto.Checked)
            {
                Rb_Modes_DayNight_Nightauto.Enabled = true;
                SetMaskValue(512L, 512L, presencemodeeditmask);
            }
            else
            {
                SetMaskValue(512L, 0L, presencemodeeditmask);
                Rb_Modes_DayNight_Nightauto.Enabled = false;
            }
        }
        /// <summary>
        /// DayManual is bit 10 (1024) and NightManual bit 11 (2048), continuing the run that began
        /// with DayAuto at 256.
        /// </summary>
        private void ChB_Modes_DayNight_DayManual_CheckedChanged(object sender, EventArgs e)
        {
            if (ChB_Modes_DayNight_DayManual.Checked)
            {
                SetMaskValue(1024L, 1024L, presencemodeeditmask);
                Rb_Modes_DayNight_DayManual.Enabled = true;
            }
            else
            {
                SetMaskValue(1024L, 0L, presencemodeeditmask);
                Rb_Modes_DayNight_DayManual.Enabled = false;
            }
        }
        private void ChB_Modes_DayNight_NightManual_CheckedChanged(object sender, EventArgs e)
        {
            if (ChB_Modes_DayNight_NightManual.Checked)
            {
                SetMaskValue(2048L, 2048L, presencemodeeditmask);
                Rb_Modes_DayNight_NightManual.Enabled = true;
            }
            else
            {
                SetMaskValue(2048L, 0L, presencemodeeditmask);
                Rb_Modes_DayNight_NightManual.Enabled = false;
            }
        }
        /// <summary>
        /// Off is bit 12 (4096), the last day/night flag written to presencemodeeditmask.
        /// </summary>
        private void ChB_Modes_DayNight_Off_CheckedChanged(object sender, EventArgs e)
        {
            if (ChB_Modes_DayNight_Off.Checked)
            {
                SetMaskValue(4096L, 4096L, presencemodeeditmask);
                Rb_Modes_DayNight_Off.Enabled = true;
            }
            else
            {
                SetMaskValue(4096L, 0L, presencemodeeditmask);
                Rb_Modes_DayNight_Off.Enabled = false;
            }
        }
        /// <summary>
        /// Automode uses bit 13 (8192) and Holiday bit 14 (16384), and both write to
        /// daynightmodeeditmask.
        /// </summary>
        private void ChB_Modes_DayNight_Automode_CheckedChanged(object sender, EventArgs e)
        {
            if (ChB_Modes_DayNight_Automode.Checked)
            {
                SetMaskValue(8192L, 8192L, daynightmodeeditmask);
                Rb_Modes_DayNight_Automode.Enabled = true;
            }
            else
            {
                SetMaskValue(8192L, 0L, daynightmodeeditmask);
                Rb_Modes_DayNight_Automode.Enabled = false;
            }
        }
        private void ChB_Modes_DayNight_Holiday_CheckedChanged(object sender, EventArgs e)
        {
            if (ChB_Modes_DayNight_Holiday.Checked)
            {
                SetMaskValue(16384L, 16384L, daynightmodeeditmask);
                Rb_Modes_DayNight_Holiday.Enabled = true;
            }
            else
            {
                SetMaskValue(16384L, 0L, daynightmodeeditmask);
                Rb_Modes_DayNight_Holiday.Enabled = false;
            }
        }
        /// <summary>
        /// DayAuto writes 256 over the high byte of setdaynightmode. That equals its edit bit, and
        /// Checked is not tested, so unchecking the button writes it as well.
        /// </summary>
        private void Rb_Modes_DayNight_DayAuto_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue(65280L, 256L, setdaynightmode);
        }
        /// <summary>
        /// Nightauto writes 512 into the same high byte, replacing any code written earlier.
        /// </summary>
        private void Rb_Modes_DayNight_Nightauto_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue(65280L, 512L, setdaynightmode);
        }
	}
}
