/*
 * Handlers that turn choices on the form into bit writes through SetMaskValue and into analog
 * output limits. Eight start and eight offline combo boxes each map "None", "Relay On" or "Relay
 * Off" onto an enable bit and an on/off bit, and write only while allowwrite is true. The
 * wait-time box packs a value from 1 to 255 into mask 65280 under third argument 7, the same
 * argument whose low byte the offline on/off bits use. Two limit boxes turn an entry of at most 10
 * into an integer in longvalue and pass it to rozsah (25 or 26) while holding a lock on the form.
 * Each limit box keeps its last accepted text so a rejected entry can be put back. Two check boxes
 * set or clear single bits under third argument 24.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace Caldelio
{
    public partial class FormMultiIO : System.Windows.Forms.Form
    {
        /// <summary>
        /// Start setting for channel 1: mask 1 under third argument 8 is the enable bit and mask
        /// 256 under the same argument is the on/off bit. Channel n uses 1 &lt;&lt; (n-1) and 256
        /// &lt;&lt; (n-1), so channel 8 uses 128 and 32768.
        /// </summary>
        private void comboxstart1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When allowwrite is false a selection change writes nothing at all, so the box can be
            // filled or changed without touching the bit values.
            if (allowwrite == true)
            {
                // Text matching none of the three strings passes all three tests and writes
                // nothing. "None" clears only the enable bit and leaves the on/off bit at whatever
                // it held before.
                if (comboxstart1.Text == "None")
                {
                    SetMaskValue((long)1, 0, 8);
                }

                // Both On and Off first set the enable bit and then write the on/off bit. The
                // masks 1 and 256 share no bits, so the two writes address different bits.
                if (comboxstart1.Text == "Relay On")
                {
                    SetMaskValue((long)1, 1, 8);
                    SetMaskValue((long)256, 256, 8);
                }
                // Relay Off keeps the channel enabled and writes 0 under mask 256, so it differs
                // from "None" only in the enable bit and the explicit state.
                if (comboxstart1.Text == "Relay Off")
                {
                    SetMaskValue((long)1, 1, 8);
                    SetMaskValue((long)256, 0, 8);
                }
            }
        }

        /// <summary>
        /// Channel 2: the same scheme shifted by one bit, with enable mask 2 and on/off mask 512
        /// under third argument 8.
        /// </summary>
        private void comboxstart2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
             {
            if (comboxstart2.Text == "None")
            {
                SetMaskValue((long)2, 0, 8);
            }

            if (comboxstart2.Text == "Relay On")
            {
                SetMaskValue((long)2, 2, 8);
                SetMaskValue((long)512, 512, 8);

            }
            if (comboxstart2.Text == "Relay Off")
            {
                SetMaskValue((long)2, 2, 8);
                SetMaskValue((long)512, 0, 8);
            }
             }
        }

        /// <summary>
        /// Channel 3 uses enable mask 4 and on/off mask 1024.
        /// </summary>
        private void comboxstart3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
             {
            if (comboxstart3.Text == "None")
            {
                SetMaskValue((long)4, 0, 8);
            }

            if (comboxstart3.Text == "Relay On")
            {
                SetMaskValue((long)4, 4, 8);
                SetMaskValue((long)1024, 1024, 8);
            }
            if (comboxstart3.Text == "Relay Off")
            {
                SetMaskValue((long)4, 4, 8);
                SetMaskValue((long)1024, 0, 8);
            }
             }
        }

        /// <summary>
        /// Channel 4 uses enable mask 8 and on/off mask 2048.
        /// </summary>
        private void comboxstart4_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            if (allowwrite == true)
             {
            if (comboxstart4.Text == "None")
            {
                SetMaskValue((long)8, 0, 8);
            }

            if (comboxstart4.Text == "Relay On")
            {
                SetMaskValue((long)8, 8, 8);
                SetMaskValue((long)2048, 2048, 8);
            }
            if (comboxstart4.Text == "Relay Off")
            {
                SetMaskValue((long)8, 8, 8);
                SetMaskValue((long)2048, 0, 8);
            }
             }
        }

        /// <summary>
        /// Channel 5 uses enable mask 16 and on/off mask 4096.
        /// </summary>
        private void comboxstart5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
             {
            if (comboxstart5.Text == "None")
            {
                SetMaskValue((long)16, 0, 8);
            }

            if (comboxstart5.Text == "Relay On")
            {
                SetMaskValue((long)16, 16, 8);
                SetMaskValue((long)4096, 4096, 8);
            }
            if (comboxstart5.Text == "Relay Off")
            {
                SetMaskValue((long)16, 16, 8);
                SetMaskValue((long)4096, 0, 8);
            }
             }
        }

        /// <summary>
        /// Channel 6 uses enable mask 32 and on/off mask 8192.
        /// </summary>
        private void comboxstart6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
             {
            if (comboxstart6.Text == "None")
            {
                SetMaskValue((long)32, 0, 8);
            }

            if (comboxstart6.Text == "Relay On")
            {
                SetMaskValue((long)32, 32, 8);
                SetMaskValue((long)8192, 8192, 8);
            }
            if (comboxstart6.Text == "Relay Off")
            {
                SetMaskValue((long)32, 32, 8);
                SetMaskValue((long)8192, 0, 8);
            }
             }
        }

        /// <summary>
        /// Channel 7 uses enable mask 64 and on/off mask 16384.
        /// </summary>
        private void comboxstart7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
             {
            if (comboxstart7.Text == "None")
            {
                SetMaskValue((long)64, 0, 8);
            }

            if (comboxstart7.Text == "Relay On")
            {
                SetMaskValue((long)64, 64, 8);
                SetMaskValue((long)16384, 16384, 8);
            }
            if (comboxstart7.Text == "Relay Off")
            {
                SetMaskValue((long)64, 64, 8);
                SetMaskValue((long)16384, 0, 8);
            }
             }
        }

        /// <summary>
        /// Channel 8 uses the top masks of both bytes, 128 and 32768.
        /// </summary>
        private void comboxstart8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
             {
            if (comboxstart8.Text == "None")
            {
                SetMaskValue((long)128, 0, 8);
            }

            if (comboxstart8.Text == "Relay On")
            {
                SetMaskValue((long)128, 128, 8);
                SetMaskValue((long)32768, 32768, 8);
            }
            if (comboxstart8.Text == "Relay Off")
            {
                SetMaskValue((long)128, 128, 8);
                SetMaskValue((long)32768, 0, 8);
            }
             }
        }

        /// <summary>
        /// The offline setting for channel 1 splits its two bits across third arguments. The enable
        /// bit is mask 256 under argument 6. The on/off bit is mask 1 under argument 7, whose mask
        /// 65280 holds the wait time.
        /// </summary>
        private void comboxoffline1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
             {
            // As with the start boxes, "None" clears only the enable bit and leaves bit 0 under
            // argument 7 unchanged.
            if (comboxoffline1.Text == "None")
            {
                SetMaskValue((long)256, 0, 6);
            }

            // The enable bit under argument 6 is written first, then the state under argument 7.
            if (comboxoffline1.Text == "Relay On")
            {
                SetMaskValue((long)256, 256, 6);
                SetMaskValue((long)1, 1, 7);
            }
            if (comboxoffline1.Text == "Relay Off")
            {
                SetMaskValue((long)256, 256, 6);
                SetMaskValue((long)1, 0, 7);
            }
             }
        }

        /// <summary>
        /// Channel 2 uses enable mask 512 (argument 6) and on/off mask 2 (argument 7).
        /// </summary>
        private void comboxoffline2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
             {
            if (comboxoffline2.Text == "None")
            {
                SetMaskValue((long)512, 0, 6);
            }

            if (comboxoffline2.Text == "Relay On")
            {
                SetMaskValue((long)512, 512, 6);
                SetMaskValue((long)2, 2, 7);
            }
            if (comboxoffline2.Text == "Relay Off")
            {
                SetMaskValue((long)512, 512, 6);
                SetMaskValue((long)2, 0, 7);
            }
             }
        }

        /// <summary>
        /// Channel 3 uses enable mask 1024 and on/off mask 4.
        /// </summary>
        private void comboxoffline3_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            if (allowwrite == true)
             {
            if (comboxoffline3.Text == "None")
            {
                SetMaskValue((long)1024, 0, 6);
            }

            if (comboxoffline3.Text == "Relay On")
            {
                SetMaskValue((long)1024, 1024, 6);
                SetMaskValue((long)4, 4, 7);
            }
            if (comboxoffline3.Text == "Relay Off")
            {
                SetMaskValue((long)1024, 1024, 6);
                SetMaskValue((long)4, 0, 7);
            }
             }
        }

        /// <summary>
        /// Channel 4 uses enable mask 2048 and on/off mask 8.
        /// </summary>
        private void comboxoffline4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
             {
            if (comboxoffline4.Text == "None")
            {
                SetMaskValue((long)2048, 0, 6);
            }

            if (comboxoffline4.Text == "Relay On")
            {
                SetMaskValue((long)2048, 2048, 6);
                SetMaskValue((long)8, 8, 7);
            }
            if (comboxoffline4.Text == "Relay Off")
            {
                SetMaskValue((long)2048, 2048, 6);
                SetMaskValue((long)8, 0, 7);
            }
             }
        }

        /// <summary>
        /// Channel 5 uses enable mask 4096 and on/off mask 16.
        /// </summary>
        private void comboxoffline5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
             {
            if (comboxoffline5.Text == "None")
            {
                SetMaskValue((long)4096, 0, 6);
            }

            if (comboxoffline5.Text == "Relay On")
            {
                SetMaskValue((long)4096, 4096, 6);
                SetMaskValue((long)16, 16, 7);
            }
            if (comboxoffline5.Text == "Relay Off")
            {
                SetMaskValue((long)4096, 4096, 6);
                SetMaskValue((long)16, 0, 7);
            }
             }
        }

        /// <summary>
        /// Channel 6 uses enable mask 8192 and on/off mask 32.
        /// </summary>
        private void comboxoffline6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
             {
            if (comboxoffline6.Text == "None")
            {
                SetMaskValue((long)8192, 0, 6);
            }

            if (comboxoffline6.Text == "Relay On")
            {
                SetMaskValue((long)8192, 8192, 6);
                SetMaskValue((long)32, 32, 7);
            }
            if (comboxoffline6.Text == "Relay Off")
            {
                SetMaskValue((long)8192, 8192, 6);
                SetMaskValue((long)32, 0, 7);
            }
             }
        }

        /// <summary>
        /// Channel 7 uses enable mask 16384 and on/off mask 64.
        /// </summary>
        private void comboxoffline7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
             {
            if (comboxoffline7.Text == "None")
            {
                SetMaskValue((long)16384, 0, 6);
            }

            if (comboxoffline7.Text == "Relay On")
            {
                SetMaskValue((long)16384, 16384, 6);
                SetMaskValue((long)64, 64, 7);
            }
            if (comboxoffline7.Text == "Relay Off")
            {
                SetMaskValue((long)16384, 16384, 6);
                SetMaskValue((long)64, 0, 7);
            }
             }
        }

        /// <summary>
        /// Channel 8 uses enable mask 32768 and on/off mask 128. This fills the low byte of
        /// argument 7, leaving the high byte to the wait time.
        /// </summary>
        private void comboxoffline8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
             {
            if (comboxoffline8.Text == "None")
            {
                SetMaskValue((long)32768, 0, 6);
            }

            if (comboxoffline8.Text == "Relay On")
            {
                SetMaskValue((long)32768, 32768, 6);
                SetMaskValue((long)128, 128, 7);
            }
            if (comboxoffline8.Text == "Relay Off")
            {
                SetMaskValue((long)32768, 32768, 6);
                SetMaskValue((long)128, 0, 7);
            }
             }
        }

        /// <summary>
        /// Validates CbWaitTime on every text change and writes it into the high byte under third
        /// argument 7. Any rejected entry is replaced by v, the text saved on the last mouse click.
        /// </summary>
        private void comboBox18_TextChanged(object sender, EventArgs e)
        {
            // Empty text is neither written nor reverted, so clearing the box leaves the stored
            // value unchanged.
            if (CbWaitTime.Text == "")
            {
            }
            else
            {
                try
                {
                    if (System.Convert.ToDouble(CbWaitTime.Text) <= 255 & System.Convert.ToDouble(CbWaitTime.Text) >= 1)
                    {
                        // The text is parsed again as an unsigned integer, so a fraction such as
                        // "2.5" passes the range test but throws here and is reverted. For "10":
                        // 10 << 8 = 2560. The largest value, 255 << 8 = 65280, still fits in
                        // UInt16.
                        UInt16 smask = (UInt16)(System.Convert.ToUInt64(CbWaitTime.Text) << 8);//maska
                        // Mask 65280 covers bits 8 to 15 only, so the offline on/off bits in bits
                        // 0 to 7 of the same argument are outside it.
                        SetMaskValue((long)65280, smask, 7);
                    }
                    else { CbWaitTime.Text = v; }
                }
                catch (Exception) { CbWaitTime.Text = v; }
            }
        }

        /// <summary>
        /// The text is captured on each mouse click, and the TextChanged handler falls back to it
        /// on bad input.
        /// </summary>
        private void comboBox18_MouseClick(object sender, MouseEventArgs e)
        {
            v = CbWaitTime.Text;
        }

        /// <summary>
        /// Enter key on the AO1 limit box. Other keys pass through untouched. Parse errors, and any
        /// exception from the conversion or from rozsah, land in the catch, which shows the message
        /// and restores limitaAO1.
        /// </summary>
        private void comboBox14_KeyDown(object sender, KeyEventArgs e)
        {
            string message;
            string caption;
            MessageBoxButtons buttons;
            DialogResult result;
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Only the upper bound is checked here: text parsing to at most 10 is
                    // accepted.
                    if (Convert.ToDouble(comboBox14.Text) <= 10)
                    {
                        // longvalue is a field that rozsah is called right after, so its write and
                        // the call are done while holding the lock on this form. The finally
                        // releases the lock even if the conversion or rozsah throws.
                        Monitor.Enter(this);
                        try
                        {
                        // For 10: 10 / 0.00000002442002442002442 gives about 409,500,000;
                        // Convert.ToInt64 rounds to nearest, and integer division by 100000 gives
                        // 4095. For 5: 204,750,000 / 100000 truncates 2047.5 to 2047.
                        longvalue = Convert.ToInt64(Convert.ToDouble(comboBox14.Text) / 0.00000002442002442002442) / 100000;
                        // rozsah is called with 25 for this box and 26 for comboBox15, after
                        // longvalue is set.
                        rozsah(25);
                        // The text becomes the new fallback only after rozsah returns without
                        // throwing.
                        limitaAO1 = comboBox14.Text;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        // Values above 10 are rejected with a message box, and the box is reset to
                        // the last accepted text.
                        message = "Only number (0-10)";
                        caption = "Only number (0-10)";
                        buttons = MessageBoxButtons.OK;
                        result = MessageBox.Show(message, caption, buttons);
                        comboBox14.Text = limitaAO1;
                    }
                }
            }
            catch (Exception)
            {
                message = "Only number (0-10)";
                caption = "Only number (0-10)";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(message, caption, buttons);
                comboBox14.Text = limitaAO1;
            }
        }

        /// <summary>
        /// The same validation runs when focus leaves the box, so a value typed without pressing
        /// Enter is still applied or reverted.
        /// </summary>
        private void comboBox14_Leave(object sender, EventArgs e)
        {
            string message;
            string caption;
            MessageBoxButtons buttons;
            DialogResult result;
            try
            {
                // The accepted path is identical to the KeyDown handler: convert, call rozsah(25)
                // under the lock, and record limitaAO1.
                if (Convert.ToDouble(comboBox14.Text) <= 10)
                {
                    Monitor.Enter(this);
                    try
                    {
                    longvalue = Convert.ToInt64(Convert.ToDouble(comboBox14.Text) / 0.00000002442002442002442) / 100000;
                    rozsah(25);
                    limitaAO1 = comboBox14.Text;
                    }
                    finally
                    {
                    Monitor.Exit(this);
                    }


                }
                else
                {
                    message = "Only number (0-10)";
                    caption = "Only number (0-10)";
                    buttons = MessageBoxButtons.OK;
                    result = MessageBox.Show(message, caption, buttons);
                    comboBox14.Text = limitaAO1;
                }
            }
            catch (Exception)
            {
                message = "Only number (0-10)";
                caption = "Only number (0-10)";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(message, caption, buttons);
                comboBox14.Text = limitaAO1;
            }
        }

        /// <summary>
        /// Saves the current text on focus entry, so the fallback is at least the value shown when
        /// editing began.
        /// </summary>
        private void comboBox14_Enter(object sender, EventArgs e)
        {
            limitaAO1 = comboBox14.Text;


        }

        /// <summary>
        /// Enter key on the AO2 limit box. It mirrors comboBox14 with rozsah(26) and limitaAO2 as
        /// the fallback.
        /// </summary>
        private void comboBox15_KeyDown(object sender, KeyEventArgs e)
        {
            string message;
            string caption;
            MessageBoxButtons buttons;
            DialogResult result;
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(comboBox15.Text) <= 10)
                    {
                        Monitor.Enter(this);
                        try
                        {
                        // Same scaling as AO1: an entry of 10 gives 4095 in longvalue.
                        longvalue = Convert.ToInt64(Convert.ToDouble(comboBox15.Text) / 0.00000002442002442002442) / 100000;
                        rozsah(26);
                        limitaAO2 = comboBox15.Text;
                        }
                        finally
                        {
                        Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        message = "Only number (0-10)";
                        caption = "Only number (0-10)";
                        buttons = MessageBoxButtons.OK;
                        result = MessageBox.Show(message, caption, buttons);
                        comboBox15.Text = limitaAO2;
                    }
                }
            }
            catch (Exception)
            {
                message = "Only number (0-10)";
                caption = "Only number (0-10)";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(message, caption, buttons);
                comboBox15.Text = limitaAO2;
            }
        }

        /// <summary>
        /// Focus-loss validation for AO2, identical to the KeyDown path apart from the Enter-key
        /// test.
        /// </summary>
        private void comboBox15_Leave(object sender, EventArgs e)
        {
            string message;
            string caption;
            MessageBoxButtons buttons;
            DialogResult result;
            try
            {
                if (Convert.ToDouble(comboBox15.Text) <= 10)
                {
                    Monitor.Enter(this);
                    try
                    {
                    longvalue = Convert.ToInt64(Convert.ToDouble(comboBox15.Text) / 0.00000002442002442002442) / 100000;
                    rozsah(26);
                    limitaAO2 = comboBox15.Text;
                    }
                    finally
                    {
                    Monitor.Exit(this);
                    }
                }
                else
                {
                    message = "Only number (0-10)";
                    caption = "Only number (0-10)";
                    buttons = MessageBoxButtons.OK;
                    result = MessageBox.Show(message, caption, buttons);
                    comboBox15.Text = limitaAO2;
                }
            }
            catch (Exception)
            {
                message = "Only number (0-10)";
                caption = "Only number (0-10)";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(message, caption, buttons);
                comboBox15.Text = limitaAO2;
            }
        }

        /// <summary>
        /// Records the AO2 text on focus entry for later restores.
        /// </summary>
        private void comboBox15_Enter(object sender, EventArgs e)
        {
            limitaAO2 = comboBox15.Text;

        }

        /// <summary>
        /// Sets or clears mask 1 under third argument 24 to match the check state. Unlike the combo
        /// handlers, this writes regardless of allowwrite.
        /// </summary>
        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox7.Checked == true)
            {
                SetMaskValue((long)1, 1, 24);
            }
            else 
            {
                SetMaskValue((long)1, 0, 24);
            }
        }

        /// <summary>
        /// Same as checkBox7, with mask 2 under third argument 24.
        /// </summary>
        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox8.Checked == true)
            {
                SetMaskValue((long)2, 2, 24);
            }
            else
            {
                SetMaskValue((long)2, 0, 24);
            }
        }

        /// <summary>
        /// Picking an entry from the AO1 list applies it at once, with the same checks, lock,
        /// rozsah(25) call and fallback as the typed paths.
        /// </summary>
        private void comboBox14_SelectedIndexChanged(object sender, EventArgs e)
        {
            string message;
            string caption;
            MessageBoxButtons buttons;
            DialogResult result;
            try
            {
                if (Convert.ToDouble(comboBox14.Text) <= 10)
                {
                    Monitor.Enter(this);
                    try
                    {
                    // Each accepted AO1 path computes longvalue the same way, so a listed value
                    // and the same typed value give the same result.
                    longvalue = Convert.ToInt64(Convert.ToDouble(comboBox14.Text) / 0.00000002442002442002442) / 100000;
                    rozsah(25);
                    limitaAO1 = comboBox14.Text;
                    }
                    finally
                    {
                    Monitor.Exit(this);
                    }


                }
                else
                {
                    message = "Only number (0-10)";
                    caption = "Only number (0-10)";
                    buttons = MessageBoxButtons.OK;
                    result = MessageBox.Show(message, caption, buttons);
                    comboBox14.Text = limitaAO1;
                }
            }
            catch (Exception)
            {
                message = "Only number (0-10)";
                caption = "Only number (0-10)";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(message, caption, buttons);
                comboBox14.Text = limitaAO1;
            }
        }

        /// <summary>
        /// Picking an entry from the AO2 list applies it at once through rozsah(26), reverting to
        /// limitaAO2 on rejection or on any exception.
        /// </summary>
        private void comboBox15_SelectedIndexChanged(object sender, EventArgs e)
        {
            string message;
            string caption;
            MessageBoxButtons buttons;
            DialogResult result;
            try
            {
                if (Convert.ToDouble(comboBox15.Text) <= 10)
                {
                    Monitor.Enter(this);
                    try
                    {
                    // Restoring limitaAO2 after a failure sets Text again, so the box shows the
                    // last value that reached rozsah(26).
                    longvalue = Convert.ToInt64(Convert.ToDouble(comboBox15.Text) / 0.00000002442002442002442) / 100000;
                    rozsah(26);
                    limitaAO2 = comboBox15.Text;
                    }
                    finally
                    {
                    Monitor.Exit(this);
                    }
                }
                else
                {
                    message = "Only number (0-10)";
                    caption = "Only number (0-10)";
                    buttons = MessageBoxButtons.OK;
                    result = MessageBox.Show(message, caption, buttons);
                    comboBox15.Text = limitaAO2;
                }
            }
            catch (Exception)
            {
                message = "Only number (0-10)";
                caption = "Only number (0-10)";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(message, caption, buttons);
                comboBox15.Text = limitaAO2;
            }
        }

    }
}
