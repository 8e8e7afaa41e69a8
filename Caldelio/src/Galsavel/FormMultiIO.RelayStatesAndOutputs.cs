/*
 * Turns the form's relay-selection combo boxes, check boxes and numeric combo boxes into masked
 * writes through SetMaskValue, and into scaled values passed to rozsah. Each relay selector
 * handles its own channel: one call sets or clears a "used" bit, and a second call sets or clears
 * the matching on/off bit. The numeric handlers parse the box text, check it against a bound, and
 * write the result. When the text is rejected, they put back the last accepted text, which is kept
 * in v, limitaAO1, limitaAO2 or AO1 to AO5. Each analog write assigns longvalue and calls rozsah
 * while holding the lock on this.
 */
namespace Galsavel
{
    using System;
    using System.Threading;
    using System.Windows.Forms;

    public partial class FormMultiIO : System.Windows.Forms.Form
    {
        /// <summary>
        /// Channel 5 of the start group: "Relay On" and "Relay Off" both set the channel's bit 0x10
        /// with third argument 8, then set or clear its state bit 0x1000 in that same group.
        /// Channel n always pairs bit 1&lt;&lt;(n-1) with bit 1&lt;&lt;(n+7), so the two bits never
        /// overlap with another channel's bits.
        /// </summary>
        private void comboxstart5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While allowwrite is false, a selection change writes nothing, whatever the text.
            if (this.allowwrite)
            {
                // The text is compared exactly, so any text other than these three strings writes
                // nothing. "None" clears only the flag bit and leaves the state bit 0x1000 as it
                // was.
                if (this.comboxstart5.Text == "None")
                {
                    this.SetMaskValue(16L, 0, 8);
                }
                if (this.comboxstart5.Text == "Relay On")
                {
                    // The value is either 0 or equal to the mask, so each call turns exactly the
                    // masked bit fully on or fully off.
                    this.SetMaskValue(16L, 0x10, 8);
                    this.SetMaskValue(0x1000L, 0x1000, 8);
                }
                if (this.comboxstart5.Text == "Relay Off")
                {
                    this.SetMaskValue(16L, 0x10, 8);
                    this.SetMaskValue(0x1000L, 0, 8);
                }
            }
        }

        /// <summary>
        /// Same pattern as channel 5, using flag bit 0x20 and state bit 0x2000 with third argument
        /// 8.
        /// </summary>
        private void comboxstart6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.allowwrite)
            {
                if (this.comboxstart6.Text == "None")
                {
                    this.SetMaskValue(0x20L, 0, 8);
                }
                if (this.comboxstart6.Text == "Relay On")
                {
                    this.SetMaskValue(0x20L, 0x20, 8);
                    this.SetMaskValue(0x2000L, 0x2000, 8);
                }
                if (this.comboxstart6.Text == "Relay Off")
                {
                    this.SetMaskValue(0x20L, 0x20, 8);
                    this.SetMaskValue(0x2000L, 0, 8);
                }
            }
        }

        /// <summary>
        /// Same pattern, using flag bit 0x40 and state bit 0x4000 with third argument 8.
        /// </summary>
        private void comboxstart7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.allowwrite)
            {
                if (this.comboxstart7.Text == "None")
                {
                    this.SetMaskValue(0x40L, 0, 8);
                }
                if (this.comboxstart7.Text == "Relay On")
                {
                    this.SetMaskValue(0x40L, 0x40, 8);
                    this.SetMaskValue(0x4000L, 0x4000, 8);
                }
                if (this.comboxstart7.Text == "Relay Off")
                {
                    this.SetMaskValue(0x40L, 0x40, 8);
                    this.SetMaskValue(0x4000L, 0, 8);
                }
            }
        }

        /// <summary>
        /// Same pattern, using flag bit 0x80 and state bit 0x8000 with third argument 8, which is
        /// the highest channel of the start group.
        /// </summary>
        private void comboxstart8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.allowwrite)
            {
                if (this.comboxstart8.Text == "None")
                {
                    this.SetMaskValue(0x80L, 0, 8);
                }
                if (this.comboxstart8.Text == "Relay On")
                {
                    this.SetMaskValue(0x80L, 0x80, 8);
                    this.SetMaskValue(0x8000L, 0x8000, 8);
                }
                if (this.comboxstart8.Text == "Relay Off")
                {
                    this.SetMaskValue(0x80L, 0x80, 8);
                    this.SetMaskValue(0x8000L, 0, 8);
                }
            }
        }

        /// <summary>
        /// The offline channels split their bits over two groups. The flag bit 0x100&lt;&lt;(n-1)
        /// goes to group 6, and the on/off bit 1&lt;&lt;(n-1) goes to group 7. For channel 1 that
        /// gives 0x100 in 6 and 0x1 in 7.
        /// </summary>
        private void comboxoffline1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.allowwrite)
            {
                if (this.comboxoffline1.Text == "None")
                {
                    // "None" clears only the flag in group 6, so the earlier on/off bit in group 7
                    // stays set or cleared.
                    this.SetMaskValue(0x100L, 0, 6);
                }
                if (this.comboxoffline1.Text == "Relay On")
                {
                    // The flag is written before the state bit, in the same order the start
                    // channels use.
                    this.SetMaskValue(0x100L, 0x100, 6);
                    this.SetMaskValue(1L, 1, 7);
                }
                if (this.comboxoffline1.Text == "Relay Off")
                {
                    this.SetMaskValue(0x100L, 0x100, 6);
                    this.SetMaskValue(1L, 0, 7);
                }
            }
        }

        /// <summary>
        /// Offline channel 2: flag 0x200 in group 6, state bit 0x2 in group 7.
        /// </summary>
        private void comboxoffline2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.allowwrite)
            {
                if (this.comboxoffline2.Text == "None")
                {
                    this.SetMaskValue(0x200L, 0, 6);
                }
                if (this.comboxoffline2.Text == "Relay On")
                {
                    this.SetMaskValue(0x200L, 0x200, 6);
                    this.SetMaskValue(2L, 2, 7);
                }
                if (this.comboxoffline2.Text == "Relay Off")
                {
                    this.SetMaskValue(0x200L, 0x200, 6);
                    this.SetMaskValue(2L, 0, 7);
                }
            }
        }

        /// <summary>
        /// Offline channel 3: flag 0x400 in group 6, state bit 0x4 in group 7.
        /// </summary>
        private void comboxoffline3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.allowwrite)
            {
                if (this.comboxoffline3.Text == "None")
                {
                    this.SetMaskValue(0x400L, 0, 6);
                }
                if (this.comboxoffline3.Text == "Relay On")
                {
                    this.SetMaskValue(0x400L, 0x400, 6);
                    this.SetMaskValue(4L, 4, 7);
                }
                if (this.comboxoffline3.Text == "Relay Off")
                {
                    this.SetMaskValue(0x400L, 0x400, 6);
                    this.SetMaskValue(4L, 0, 7);
                }
            }
        }

        /// <summary>
        /// Offline channel 4: flag 0x800 in group 6, state bit 0x8 in group 7.
        /// </summary>
        private void comboxoffline4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.allowwrite)
            {
                if (this.comboxoffline4.Text == "None")
                {
                    this.SetMaskValue(0x800L, 0, 6);
                }
                if (this.comboxoffline4.Text == "Relay On")
                {
                    this.SetMaskValue(0x800L, 0x800, 6);
                    this.SetMaskValue(8L, 8, 7);
                }
                if (this.comboxoffline4.Text == "Relay Off")
                {
                    this.SetMaskValue(0x800L, 0x800, 6);
                    this.SetMaskValue(8L, 0, 7);
                }
            }
        }

        /// <summary>
        /// Offline channel 5: flag 0x1000 in group 6, state bit 0x10 in group 7.
        /// </summary>
        private void comboxoffline5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.allowwrite)
            {
                if (this.comboxoffline5.Text == "None")
                {
                    this.SetMaskValue(0x1000L, 0, 6);
                }
                if (this.comboxoffline5.Text == "Relay On")
                {
                    this.SetMaskValue(0x1000L, 0x1000, 6);
                    this.SetMaskValue(0x10L, 0x10, 7);
                }
                if (this.comboxoffline5.Text == "Relay Off")
                {
                    this.SetMaskValue(0x1000L, 0x1000, 6);
                    this.SetMaskValue(0x10L, 0, 7);
                }
            }
        }

        /// <summary>
        /// Offline channel 6: flag 0x2000 in group 6, state bit 0x20 in group 7.
        /// </summary>
        private void comboxoffline6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.allowwrite)
            {
                if (this.comboxoffline6.Text == "None")
                {
                    this.SetMaskValue(0x2000L, 0, 6);
                }
                if (this.comboxoffline6.Text == "Relay On")
                {
                    this.SetMaskValue(0x2000L, 0x2000, 6);
                    this.SetMaskValue(0x20L, 0x20, 7);
                }
                if (this.comboxoffline6.Text == "Relay Off")
                {
                    this.SetMaskValue(0x2000L, 0x2000, 6);
                    this.SetMaskValue(0x20L, 0, 7);
                }
            }
        }

        /// <summary>
        /// Offline channel 7: flag 0x4000 in group 6, state bit 0x40 in group 7.
        /// </summary>
        private void comboxoffline7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.allowwrite)
            {
                if (this.comboxoffline7.Text == "None")
                {
                    this.SetMaskValue(0x4000L, 0, 6);
                }
                if (this.comboxoffline7.Text == "Relay On")
                {
                    this.SetMaskValue(0x4000L, 0x4000, 6);
                    this.SetMaskValue(0x40L, 0x40, 7);
                }
                if (this.comboxoffline7.Text == "Relay Off")
                {
                    this.SetMaskValue(0x4000L, 0x4000, 6);
                    this.SetMaskValue(0x40L, 0, 7);
                }
            }
        }

        /// <summary>
        /// Offline channel 8: flag 0x8000 in group 6, state bit 0x80 in group 7. The state bits of
        /// the eight offline channels fill the low byte of group 7 exactly.
        /// </summary>
        private void comboxoffline8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.allowwrite)
            {
                if (this.comboxoffline8.Text == "None")
                {
                    this.SetMaskValue(0x8000L, 0, 6);
                }
                if (this.comboxoffline8.Text == "Relay On")
                {
                    this.SetMaskValue(0x8000L, 0x8000, 6);
                    this.SetMaskValue(0x80L, 0x80, 7);
                }
                if (this.comboxoffline8.Text == "Relay Off")
                {
                    this.SetMaskValue(0x8000L, 0x8000, 6);
                    this.SetMaskValue(0x80L, 0, 7);
                }
            }
        }

        /// <summary>
        /// Writes a whole number from 1 to 255 into the high byte of group 7. Any text outside that
        /// range is replaced by the text saved in v.
        /// </summary>
        private void comboBox18_TextChanged(object sender, EventArgs e)
        {
            // An empty box is skipped without restoring anything, so the box can be cleared while
            // a new value is typed.
            if (this.comboBox18.Text != "")
            {
                try
                {
                    // The range check parses the text as a double, using the current culture, and
                    // accepts 1.0 to 255.0 inclusive.
                    if ((Convert.ToDouble(this.comboBox18.Text) <= 255.0) && (Convert.ToDouble(this.comboBox18.Text) >= 1.0))
                    {
                        // The value is shifted into the high byte. For example, "12" gives 12 << 8
                        // = 0xC00 (3072), and "255" gives 0xFF00. Text with a fraction, such as
                        // "2.5", passes the double check but makes Convert.ToUInt64 throw, so it
                        // ends in the catch below.
                        ushort num = (ushort) (Convert.ToUInt64(this.comboBox18.Text) << 8);
                        // Mask 0xff00 covers only the high byte, so this write leaves the offline
                        // state bits 0x1 to 0x80 in the low byte of group 7 unchanged.
                        this.SetMaskValue(0xff00L, num, 7);
                    }
                    else
                    {
                        // Assigning Text raises TextChanged again, so the restored text goes
                        // through this same check. If it is valid, it is written again.
                        this.comboBox18.Text = this.v;
                    }
                }
                catch (Exception)
                {
                    // Reached for text that is not numeric or not a whole number. The box goes
                    // back to the text saved in v.
                    this.comboBox18.Text = this.v;
                }
            }
        }

        /// <summary>
        /// Saves the text shown when the box is clicked. comboBox18_TextChanged falls back to this
        /// value when the new text is rejected.
        /// </summary>
        private void comboBox18_MouseClick(object sender, MouseEventArgs e)
        {
            this.v = this.comboBox18.Text;
        }

        /// <summary>
        /// Applies the comboBox14 text only when Return is pressed. comboBox14_Leave and
        /// comboBox14_SelectedIndexChanged repeat the same steps, so all three paths give the same
        /// result.
        /// </summary>
        private void comboBox14_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Every other key does nothing, and the text is not parsed until Return is
                // pressed.
                if (e.KeyCode == Keys.Return)
                {
                    // Only the upper bound is checked here, and 10 itself is accepted.
                    if (Convert.ToDouble(this.comboBox14.Text) <= 10.0)
                    {
                        // The lock on this covers the assignment to longvalue and the call to
                        // rozsah, so they stay together as one step. The finally block releases
                        // the lock even if rozsah throws.
                        Monitor.Enter(this);
                        try
                        {
                        // Divides the volts by 2.442002442002442E-08, rounds to a long, then does
                        // integer division by 100000. For example, "5" gives about 204,750,000,
                        // which becomes 2047 because 2047.5 is truncated. "10" gives 4095, and "0"
                        // gives 0.
                        this.longvalue = Convert.ToInt64(Convert.ToDouble(this.comboBox14.Text) / 2.442002442002442E-08) / 0x186a0L;
                        // rozsah(0x19) is called right after longvalue is assigned, while the lock
                        // is still held. comboBox14 always uses 0x19.
                        this.rozsah(0x19);
                        // The fallback text is updated only after a successful write. A rejected
                        // value therefore restores the last text that was actually applied.
                        this.limitaAO1 = this.comboBox14.Text;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        // The message text and the caption are the same string. The OK result is
                        // not used.
                        string text = "Only number (0-10)";
                        string caption = "Only number (0-10)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(text, caption, buttons);
                        // Puts back the last applied text, or the text saved when the box got
                        // focus, so the box never keeps a value above 10.
                        this.comboBox14.Text = this.limitaAO1;
                    }
                }
            }
            catch (Exception)
            {
                // Reached when the text is empty, not numeric in the current culture, or too large
                // to convert to a long.
                string text = "Only number (0-10)";
                string caption = "Only number (0-10)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(text, caption, buttons);
                this.comboBox14.Text = this.limitaAO1;
            }
        }

        /// <summary>
        /// Applies the same conversion when focus leaves the box, so a typed value takes effect
        /// without pressing Return.
        /// </summary>
        private void comboBox14_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(this.comboBox14.Text) <= 10.0)
                {
                    Monitor.Enter(this);
                    try
                    {
                        this.longvalue = Convert.ToInt64(Convert.ToDouble(this.comboBox14.Text) / 2.442002442002442E-08) / 0x186a0L;
                        this.rozsah(0x19);
                        this.limitaAO1 = this.comboBox14.Text;
                    }
                    finally
                    {
                        Monitor.Exit(this);
                    }
                }
                else
                {
                    string text = "Only number (0-10)";
                    string caption = "Only number (0-10)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(text, caption, buttons);
                    this.comboBox14.Text = this.limitaAO1;
                }
            }
            catch (Exception)
            {
                string text = "Only number (0-10)";
                string caption = "Only number (0-10)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(text, caption, buttons);
                this.comboBox14.Text = this.limitaAO1;
            }
        }

        /// <summary>
        /// Saves the text the box showed on entry. If the first typed value is rejected, the box
        /// goes back to this text.
        /// </summary>
        private void comboBox14_Enter(object sender, EventArgs e)
        {
            this.limitaAO1 = this.comboBox14.Text;
        }

        /// <summary>
        /// Same steps as comboBox14_KeyDown, but for comboBox15: it calls rozsah(0x1a) and keeps
        /// its fallback in limitaAO2.
        /// </summary>
        private void comboBox15_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(this.comboBox15.Text) <= 10.0)
                    {
                        Monitor.Enter(this);
                        // Same scaling as comboBox14. For example, "2.5" gives about 102,375,000,
                        // which becomes 1023 after integer division by 100000.
                        this.longvalue = Convert.ToInt64(Convert.ToDouble(this.comboBox15.Text) / 2.442002442002442E-08) / 0x186a0L;
                        this.rozsah(0x1a);
                        this.limitaAO2 = this.comboBox15.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string text = "Only number (0-10)";
                        string caption = "Only number (0-10)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(text, caption, buttons);
                        this.comboBox15.Text = this.limitaAO2;
                    }
                }
            }
            catch (Exception)
            {
                string text = "Only number (0-10)";
                string caption = "Only number (0-10)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(text, caption, buttons);
                this.comboBox15.Text = this.limitaAO2;
            }
        }

        /// <summary>
        /// Applies comboBox15 on focus loss with rozsah(0x1a), just as comboBox14_Leave does with
        /// 0x19.
        /// </summary>
        private void comboBox15_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(this.comboBox15.Text) <= 10.0)
                {
                    Monitor.Enter(this);
                    this.longvalue = Convert.ToInt64(Convert.ToDouble(this.comboBox15.Text) / 2.442002442002442E-08) / 0x186a0L;
                    this.rozsah(0x1a);
                    this.limitaAO2 = this.comboBox15.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string text = "Only number (0-10)";
                    string caption = "Only number (0-10)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(text, caption, buttons);
                    this.comboBox15.Text = this.limitaAO2;
                }
            }
            catch (Exception)
            {
                string text = "Only number (0-10)";
                string caption = "Only number (0-10)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(text, caption, buttons);
                this.comboBox15.Text = this.limitaAO2;
            }
        }

        /// <summary>
        /// Saves the comboBox15 text on entry as the fallback for a rejected value.
        /// </summary>
        private void comboBox15_Enter(object sender, EventArgs e)
        {
            this.limitaAO2 = this.comboBox15.Text;
        }

        /// <summary>
        /// Sets or clears bit 0x1 with third argument 0x18, so the box's check state is always
        /// mirrored.
        /// </summary>
        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox7.Checked)
            {
                this.SetMaskValue(1L, 1, 0x18);
            }
            else
            {
                this.SetMaskValue(1L, 0, 0x18);
            }
        }

        /// <summary>
        /// Bit 0x2 with the same third argument 0x18 as checkBox7. Each box writes only its own
        /// bit.
        /// </summary>
        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox8.Checked)
            {
                this.SetMaskValue(2L, 2, 0x18);
            }
            else
            {
                this.SetMaskValue(2L, 0, 0x18);
            }
        }

        /// <summary>
        /// Applies a value picked from the comboBox14 list with the same checks and scaling as the
        /// KeyDown and Leave handlers, and records it in limitaAO1.
        /// </summary>
        private void comboBox14_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(this.comboBox14.Text) <= 10.0)
                {
                    Monitor.Enter(this);
                    try
                    {
                        this.longvalue = Convert.ToInt64(Convert.ToDouble(this.comboBox14.Text) / 2.442002442002442E-08) / 0x186a0L;
                        this.rozsah(0x19);
                        this.limitaAO1 = this.comboBox14.Text;
                    }
                    finally
                    {
                        Monitor.Exit(this);
                    }
                }
                else
                {
                    string text = "Only number (0-10)";
                    string caption = "Only number (0-10)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(text, caption, buttons);
                    this.comboBox14.Text = this.limitaAO1;
                }
            }
            catch (Exception)
            {
                string text = "Only number (0-10)";
                string caption = "Only number (0-10)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(text, caption, buttons);
                this.comboBox14.Text = this.limitaAO1;
            }
        }

        /// <summary>
        /// Applies a picked comboBox15 value with rozsah(0x1a), and records it in limitaAO2 only
        /// after success.
        /// </summary>
        private void comboBox15_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(this.comboBox15.Text) <= 10.0)
                {
                    Monitor.Enter(this);
                    this.longvalue = Convert.ToInt64(Convert.ToDouble(this.comboBox15.Text) / 2.442002442002442E-08) / 0x186a0L;
                    this.rozsah(0x1a);
                    this.limitaAO2 = this.comboBox15.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string text = "Only number (0-10)";
                    string caption = "Only number (0-10)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(text, caption, buttons);
                    this.comboBox15.Text = this.limitaAO2;
                }
            }
            catch (Exception)
            {
                string text = "Only number (0-10)";
                string caption = "Only number (0-10)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(text, caption, buttons);
                this.comboBox15.Text = this.limitaAO2;
            }
        }

        /// <summary>
        /// comboBox9 to comboBox13 use the same scaling and pass 10 to 14 to rozsah in order. Each
        /// keeps its last accepted text in AO1 to AO5, and that text is restored on error.
        /// </summary>
        private void comboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(this.comboBox9.Text) <= 10.0)
                {
                    Monitor.Enter(this);
                    try
                    {
                        // For example, "7.5" gives about 307,125,000, which becomes 3071 after
                        // integer division by 100000.
                        this.longvalue = Convert.ToInt64(Convert.ToDouble(this.comboBox9.Text) / 2.442002442002442E-08) / 0x186a0L;
                        this.rozsah(10);
                        this.AO1 = this.comboBox9.Text;
                    }
                    finally
                    {
                        Monitor.Exit(this);
                    }
                }
                else
                {
                    string text = "Only number (0-10)";
                    string caption = "Only number (0-10)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(text, caption, buttons);
                    this.comboBox9.Text = this.AO1;
                }
            }
            catch (Exception)
            {
                string text = "Only number (0-10)";
                string caption = "Only number (0-10)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(text, caption, buttons);
                this.comboBox9.Text = this.AO1;
            }
        }

        /// <summary>
        /// comboBox10: rozsah(11), with fallback text in AO2.
        /// </summary>
        private void comboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(this.comboBox10.Text) <= 10.0)
                {
                    Monitor.Enter(this);
                    this.longvalue = Convert.ToInt64(Convert.ToDouble(this.comboBox10.Text) / 2.442002442002442E-08) / 0x186a0L;
                    this.rozsah(11);
                    this.AO2 = this.comboBox10.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string text = "Only number (0-10)";
                    string caption = "Only number (0-10)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(text, caption, buttons);
                    this.comboBox10.Text = this.AO2;
                }
            }
            catch (Exception)
            {
                string text = "Only number (0-10)";
                string caption = "Only number (0-10)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(text, caption, buttons);
                this.comboBox10.Text = this.AO2;
            }
        }

        /// <summary>
        /// comboBox11: rozsah(12), with fallback text in AO3.
        /// </summary>
        private void comboBox11_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(this.comboBox11.Text) <= 10.0)
                {
                    Monitor.Enter(this);
                    this.longvalue = Convert.ToInt64(Convert.ToDouble(this.comboBox11.Text) / 2.442002442002442E-08) / 0x186a0L;
                    this.rozsah(12);
                    this.AO3 = this.comboBox11.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string text = "Only number (0-10)";
                    string caption = "Only number (0-10)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(text, caption, buttons);
                    this.comboBox11.Text = this.AO3;
                }
            }
            catch (Exception)
            {
                string text = "Only number (0-10)";
                string caption = "Only number (0-10)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(text, caption, buttons);
                this.comboBox11.Text = this.AO3;
            }
        }

        /// <summary>
        /// comboBox12: rozsah(13), with fallback text in AO4.
        /// </summary>
        private void comboBox12_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(this.comboBox12.Text) <= 10.0)
                {
                    Monitor.Enter(this);
                    this.longvalue = Convert.ToInt64(Convert.ToDouble(this.comboBox12.Text) / 2.442002442002442E-08) / 0x186a0L;
                    this.rozsah(13);
                    this.AO4 = this.comboBox12.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string text = "Only number (0-10)";
                    string caption = "Only number (0-10)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(text, caption, buttons);
                    this.comboBox12.Text = this.AO4;
                }
            }
            catch (Exception)
            {
                string text = "Only number (0-10)";
                string caption = "Only number (0-10)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(text, caption, buttons);
                this.comboBox12.Text = this.AO4;
            }
        }

        /// <summary>
        /// comboBox13: rozsah(14), with fallback text in AO5. As in comboBox9, the lock is released
        /// in a finally block.
        /// </summary>
        private void comboBox13_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(this.comboBox13.Text) <= 10.0)
                {
                    Monitor.Enter(this);
                    try
                    {
                        this.longvalue = Convert.ToInt64(Convert.ToDouble(this.comboBox13.Text) / 2.442002442002442E-08) / 0x186a0L;
                        this.rozsah(14);
                        this.AO5 = this.comboBox13.Text;
                    }
                    finally
                    {
                        Monitor.Exit(this);
                    }
                }
                else
                {
                    string text = "Only number (0-10)";
                    string caption = "Only number (0-10)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(text, caption, buttons);
                    this.comboBox13.Text = this.AO5;
                }
            }
            catch (Exception)
            {
                string text = "Only number (0-10)";
                string caption = "Only number (0-10)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(text, caption, buttons);
                // The restore assigns Text, so for this box it is the text last accepted by this
                // handler.
                this.comboBox13.Text = this.AO5;
            }
        }
    }
}
