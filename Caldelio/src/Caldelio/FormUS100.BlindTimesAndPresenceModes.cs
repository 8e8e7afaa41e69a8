namespace Caldelio
{
    using System;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public partial class FormUS100 : Form
    {
        /// <summary>
        /// Writes the rotation time when Return is pressed. The accepted range is 0 to 25.5. The
        /// number is kept in tenths in the high byte. For example, 2.5 becomes 25 and then 6400
        /// (0x1900) after the shift, and 25.5 becomes 255 and then 0xff00, the largest value the
        /// byte can hold.
        /// </summary>
        private void TbBlindRotationTime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Every other key is ignored, so text is not checked while it is being typed. The
                // Leave handler covers the case where the user tabs or clicks away.
                if (e.KeyCode == Keys.Return)
                {
                    if ((System.Convert.ToDouble(this.TbBlindRotationTime.Text) <= 25.5) & (System.Convert.ToDouble(this.TbBlindRotationTime.Text) >= 0))
                    {
                        // Locks on the form instance, so any other code that locks on this form
                        // waits until the write and the lastvalue update are both done.
                        Monitor.Enter(this);
                        // Convert.ToInt64 rounds to the nearest integer, and a tie goes to the
                        // even one. For example, 1.25 × 10 = 12.5 becomes 12. After the range
                        // check the result is at most 255, so shifting left by 8 still fits in a
                        // ushort.
                        ushort value = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(this.TbBlindRotationTime.Text) * 10) << 8);
                        // The mask 0xff00 covers exactly the high byte that the shifted value
                        // occupies. The third argument 0x1c selects where the write goes.
                        this.SetMaskValue(0xff00L, value, 0x1c);
                        // Records the accepted text, so a later rejected entry falls back to this
                        // value instead of an older one.
                        this.lastvalue = this.TbBlindRotationTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string text = "Only number (0 -> 25,5)";
                        string caption = "Rotation time";
                        MessageBox.Show(text, caption, MessageBoxButtons.OK);
                        // Puts back the last accepted or saved text, so the box never keeps a
                        // value that was not written.
                        this.TbBlindRotationTime.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Reached for parse failures, and also for any exception thrown by the write
                // inside the try. In both cases the user sees the same range message.
                string text = "Only number (0 -> 25,5)";
                string caption = "Rotation time";
                MessageBox.Show(text, caption, MessageBoxButtons.OK);
                this.TbBlindRotationTime.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Runs the same check and write as the KeyDown handler whenever focus leaves the box.
        /// Pressing Return and then leaving therefore writes the same value twice.
        /// </summary>
        private void TbBlindRotationTime_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((System.Convert.ToDouble(this.TbBlindRotationTime.Text) <= 25.5) & (System.Convert.ToDouble(this.TbBlindRotationTime.Text) >= 0))
                {
                    Monitor.Enter(this);
                    ushort value = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(this.TbBlindRotationTime.Text) * 10) << 8);
                    this.SetMaskValue(0xff00L, value, 0x1c);
                    this.lastvalue = this.TbBlindRotationTime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string text = "Only number (0 -> 25,5)";
                    string caption = "Rotation time";
                    MessageBox.Show(text, caption, MessageBoxButtons.OK);
                    this.TbBlindRotationTime.Text = this.lastvalue;
                }
            }
            catch (Exception)
            {
                string text = "Only number (0 -> 25,5)";
                string caption = "Rotation time";
                MessageBox.Show(text, caption, MessageBoxButtons.OK);
                this.TbBlindRotationTime.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Writes the whole position time. It takes 0 to 255, unscaled, into the low byte (mask
        /// 0xff) for the third argument 0x1d. Fractional text is rounded with ties going to even:
        /// 12.5 becomes 12 and 13.5 becomes 14.
        /// </summary>
        private void TbWholePositionTime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if ((System.Convert.ToDouble(this.TbWholePositionTime.Text) <= 255) & (System.Convert.ToDouble(this.TbWholePositionTime.Text) >= 0))
                    {
                        Monitor.Enter(this);
                        // There is no multiply or shift here. The rounded number itself is the
                        // byte value.
                        ushort value = (ushort)System.Convert.ToInt64(System.Convert.ToDouble(this.TbWholePositionTime.Text));
                        this.SetMaskValue(0xffL, value, 0x1d);
                        this.lastvalue = this.TbWholePositionTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string text = "Only number (0 -> 255)";
                        string caption = "Whole position time";
                        MessageBox.Show(text, caption, MessageBoxButtons.OK);
                        this.TbWholePositionTime.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string text = "Only number (0 -> 255)";
                string caption = "Whole position time";
                MessageBox.Show(text, caption, MessageBoxButtons.OK);
                this.TbWholePositionTime.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Focus-loss counterpart of the Return handler above, with the same range, rounding and
        /// low-byte write at 0x1d.
        /// </summary>
        private void TbWholePositionTime_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((System.Convert.ToDouble(this.TbWholePositionTime.Text) <= 255) & (System.Convert.ToDouble(this.TbWholePositionTime.Text) >= 0))
                {
                    Monitor.Enter(this);
                    ushort value = (ushort)System.Convert.ToInt64(System.Convert.ToDouble(this.TbWholePositionTime.Text));
                    this.SetMaskValue(0xffL, value, 0x1d);
                    this.lastvalue = this.TbWholePositionTime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string text = "Only number (0 -> 255)";
                    string caption = "Whole position time";
                    MessageBox.Show(text, caption, MessageBoxButtons.OK);
                    this.TbWholePositionTime.Text = this.lastvalue;
                }
            }
            catch (Exception)
            {
                string text = "Only number (0 -> 255)";
                string caption = "Whole position time";
                MessageBox.Show(text, caption, MessageBoxButtons.OK);
                this.TbWholePositionTime.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Writes the switch short time in tenths into the high byte of 0x1d. The whole position
        /// time handlers use the low byte of the same 0x1d with the complementary mask 0xff. For
        /// example, 1.0 becomes 10, shifted to 2560 (0x0a00).
        /// </summary>
        private void TbBlindSwitchShortTime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if ((System.Convert.ToDouble(this.TbBlindSwitchShortTime.Text) <= 25.5) & (System.Convert.ToDouble(this.TbBlindSwitchShortTime.Text) >= 0))
                    {
                        Monitor.Enter(this);
                        ushort value = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(this.TbBlindSwitchShortTime.Text) * 10) << 8);
                        this.SetMaskValue(0xff00L, value, 0x1d);
                        this.lastvalue = this.TbBlindSwitchShortTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string text = "Only number (0 -> 25,5)";
                        string caption = "Rotation time";
                        MessageBox.Show(text, caption, MessageBoxButtons.OK);
                        this.TbBlindSwitchShortTime.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string text = "Only number (0 -> 25,5)";
                string caption = "Rotation time";
                MessageBox.Show(text, caption, MessageBoxButtons.OK);
                this.TbBlindSwitchShortTime.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Focus-loss counterpart of the Return handler above. It writes the high byte of 0x1d
        /// under mask 0xff00.
        /// </summary>
        private void TbBlindSwitchShortTime_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((System.Convert.ToDouble(this.TbBlindSwitchShortTime.Text) <= 25.5) & (System.Convert.ToDouble(this.TbBlindSwitchShortTime.Text) >= 0))
                {
                    Monitor.Enter(this);
                    ushort value = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(this.TbBlindSwitchShortTime.Text) * 10) << 8);
                    this.SetMaskValue(0xff00L, value, 0x1d);
                    this.lastvalue = this.TbBlindSwitchShortTime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string text = "Only number (0 -> 25,5)";
                    string caption = "Rotation time";
                    MessageBox.Show(text, caption, MessageBoxButtons.OK);
                    this.TbBlindSwitchShortTime.Text = this.lastvalue;
                }
            }
            catch (Exception)
            {
                string text = "Only number (0 -> 25,5)";
                string caption = "Rotation time";
                MessageBox.Show(text, caption, MessageBoxButtons.OK);
                this.TbBlindSwitchShortTime.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Writes the move short time in tenths into the low byte for third argument 30 (0x1e),
        /// without a shift. For example, 0.3 × 10 gives slightly more than 3 in floating point, and
        /// rounding makes it 3.
        /// </summary>
        private void TbBlindMoveShortTime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if ((System.Convert.ToDouble(this.TbBlindMoveShortTime.Text) <= 25.5) & (System.Convert.ToDouble(this.TbBlindMoveShortTime.Text) >= 0))
                    {
                        Monitor.Enter(this);
                        ushort value = (ushort)System.Convert.ToInt64(System.Convert.ToDouble(this.TbBlindMoveShortTime.Text) * 10);
                        this.SetMaskValue(0xffL, value, 30);
                        this.lastvalue = this.TbBlindMoveShortTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string text = "Only number (0 -> 25,5)";
                        string caption = "Whole position time";
                        MessageBox.Show(text, caption, MessageBoxButtons.OK);
                        this.TbBlindMoveShortTime.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string text = "Only number (0 -> 25,5)";
                string caption = "Whole position time";
                MessageBox.Show(text, caption, MessageBoxButtons.OK);
                this.TbBlindMoveShortTime.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Focus-loss counterpart of the Return handler above, with the same unshifted low-byte
        /// write at 30.
        /// </summary>
        private void TbBlindMoveShortTime_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((System.Convert.ToDouble(this.TbBlindMoveShortTime.Text) <= 25.5) & (System.Convert.ToDouble(this.TbBlindMoveShortTime.Text) >= 0))
                {
                    Monitor.Enter(this);
                    ushort value = (ushort)System.Convert.ToInt64(System.Convert.ToDouble(this.TbBlindMoveShortTime.Text) * 10);
                    this.SetMaskValue(0xffL, value, 30);
                    this.lastvalue = this.TbBlindMoveShortTime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string text = "Only number (0 -> 25,5)";
                    string caption = "Whole position time";
                    MessageBox.Show(text, caption, MessageBoxButtons.OK);
                    this.TbBlindMoveShortTime.Text = this.lastvalue;
                }
            }
            catch (Exception)
            {
                string text = "Only number (0 -> 25,5)";
                string caption = "Whole position time";
                MessageBox.Show(text, caption, MessageBoxButtons.OK);
                this.TbBlindMoveShortTime.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Writes the waiting time in tenths into the high byte at 30, alongside the move short
        /// time in the low byte. For example, 0.6 becomes 6 and then 1536 (0x0600), and 3.0 becomes
        /// 30 and then 7680 (0x1e00).
        /// </summary>
        private void TbBlindWaitingTime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Unlike the other time boxes, the lower bound is 0.6, not 0. So 0.5 is
                    // rejected and the previous text is restored.
                    if ((System.Convert.ToDouble(this.TbBlindWaitingTime.Text) <= 3.0) & (System.Convert.ToDouble(this.TbBlindWaitingTime.Text) >= 0.6))
                    {
                        Monitor.Enter(this);
                        ushort value = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(this.TbBlindWaitingTime.Text) * 10) << 8);
                        this.SetMaskValue(0xff00L, value, 30);
                        this.lastvalue = this.TbBlindWaitingTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string text = "Only number (0,6 -> 3)";
                        string caption = "Rotation time";
                        MessageBox.Show(text, caption, MessageBoxButtons.OK);
                        this.TbBlindWaitingTime.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string text = "Only number (0,6 -> 3)";
                string caption = "Rotation time";
                MessageBox.Show(text, caption, MessageBoxButtons.OK);
                this.TbBlindWaitingTime.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Focus-loss counterpart of the Return handler above. It uses the same range of 0.6 to 3.0
        /// and the same high-byte write at 30.
        /// </summary>
        private void TbBlindWaitingTime_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((System.Convert.ToDouble(this.TbBlindWaitingTime.Text) <= 3.0) & (System.Convert.ToDouble(this.TbBlindWaitingTime.Text) >= 0.6))
                {
                    Monitor.Enter(this);
                    ushort value = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(this.TbBlindWaitingTime.Text) * 10) << 8);
                    this.SetMaskValue(0xff00L, value, 30);
                    this.lastvalue = this.TbBlindWaitingTime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string text = "Only number (0,6 -> 3)";
                    string caption = "Rotation time";
                    MessageBox.Show(text, caption, MessageBoxButtons.OK);
                    this.TbBlindWaitingTime.Text = this.lastvalue;
                }
            }
            catch (Exception)
            {
                string text = "Only number (0,6 -> 3)";
                string caption = "Rotation time";
                MessageBox.Show(text, caption, MessageBoxButtons.OK);
                this.TbBlindWaitingTime.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Sets the minimum and maximum size to the same Size, which fixes the window at the wide
        /// layout: 0x2d5 (725) pixels plus bordersize wide. The user cannot drag it to another
        /// size.
        /// </summary>
        private void PbMaxSize_Click(object sender, EventArgs e)
        {
            base.MinimumSize = new Size(0x2d5 + this.bordersize, 510 + this.bordersize);
            base.MaximumSize = new Size(0x2d5 + this.bordersize, 510 + this.bordersize);
            // Swaps which size button is visible, so only the button that switches to the other
            // layout is offered.
            this.PbMaxSize.Visible = false;
            this.PbMinSize.Visible = true;
            // Hidden here first so that the heslo check below alone decides whether the group
            // appears.
            this.GbInitialization.Visible = false;
            // When Galsavel.FormMain.heslo is 1, the window is made 120 pixels taller and
            // GbInitialization is shown. Otherwise that group stays hidden.
            if (Galsavel.FormMain.heslo == 1)
            {
                base.MinimumSize = new Size(0x2d5 + this.bordersize, 630 + this.bordersize);
                base.MaximumSize = new Size(0x2d5 + this.bordersize, 630 + this.bordersize);
                this.PbMaxSize.Visible = false;
                this.PbMinSize.Visible = true;
                this.GbInitialization.Visible = true;
            }
        }

        /// <summary>
        /// Fixes the window at the narrow layout, 320 pixels plus bordersize wide, by again setting
        /// the minimum and maximum size to the same value. GbInitialization is always hidden in
        /// this layout.
        /// </summary>
        private void PbMinSize_Click(object sender, EventArgs e)
        {
            base.MinimumSize = new Size(320 + this.bordersize, 510 + this.bordersize);
            base.MaximumSize = new Size(320 + this.bordersize, 510 + this.bordersize);
            this.PbMinSize.Visible = false;
            this.PbMaxSize.Visible = true;
            this.GbInitialization.Visible = false;
        }

        /// <summary>
        /// Only FormatException and OverflowException from TimeSynchronize are turned into a
        /// message box. Any other exception type propagates out of the click handler.
        /// </summary>
        private void BtSynchronize_Click(object sender, EventArgs e)
        {
            try
            {
                this.TimeSynchronize();
            }
            catch (FormatException ex)
            {
                MessageBox.Show(ex.Message, "Synchronize", MessageBoxButtons.OK);
            }
            catch (OverflowException ex)
            {
                MessageBox.Show(ex.Message, "Synchronize", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Turns ReadingTimer off while the box has focus, so its Tick handler cannot run during
        /// editing. Saves the current text so a rejected entry can restore it.
        /// </summary>
        private void Tb_Outside_Temp_Enter(object sender, EventArgs e)
        {
            this.ReadingTimer.Enabled = false;
            this.lastvalue = this.Tb_Outside_Temp.Text;
        }

        /// <summary>
        /// Writes the outside temperature as a signed number of hundredths. It uses SetValue with
        /// third argument 0x15 rather than a masked write.
        /// </summary>
        private void Tb_Outside_Temp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // XOR trace: for x in [-199.99, 199.99] the first test is true and the second
                    // false, so the result is true. Below -199.99 both tests are true, so the
                    // result is false. Above 199.99 both are false, so the result is false. The
                    // accepted range is therefore -199.99 to 199.99 inclusive.
                    if ((System.Convert.ToDouble(this.Tb_Outside_Temp.Text) <= 199.99) ^ (System.Convert.ToDouble(this.Tb_Outside_Temp.Text) < -199.99))
                    {
                        Monitor.Enter(this);
                        // For example, 21.5 gives 2150 and -10.25 gives -1025. The long keeps the
                        // sign, so no shift or byte mask is involved here.
                        long value = System.Convert.ToInt64(System.Convert.ToDouble(this.Tb_Outside_Temp.Text) * 100.0);
                        this.SetValue(value, 0x15);
                        this.lastvalue = this.Tb_Outside_Temp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string text = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBox.Show(text, caption, MessageBoxButtons.OK);
                        this.Tb_Outside_Temp.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string text = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBox.Show(text, caption, MessageBoxButtons.OK);
                this.Tb_Outside_Temp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Focus-loss counterpart of the Return handler above. It also switches ReadingTimer back
        /// on, which undoes the Enter handler.
        /// </summary>
        private void Tb_Outside_Temp_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((System.Convert.ToDouble(this.Tb_Outside_Temp.Text) <= 199.99) ^ (System.Convert.ToDouble(this.Tb_Outside_Temp.Text) < -199.99))
                {
                    Monitor.Enter(this);
                    long value = System.Convert.ToInt64(System.Convert.ToDouble(this.Tb_Outside_Temp.Text) * 100.0);
                    this.SetValue(value, 0x15);
                    this.lastvalue = this.Tb_Outside_Temp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string text = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBox.Show(text, caption, MessageBoxButtons.OK);
                    this.Tb_Outside_Temp.Text = this.lastvalue;
                }
            }
            catch (Exception)
            {
                string text = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBox.Show(text, caption, MessageBoxButtons.OK);
                this.Tb_Outside_Temp.Text = this.lastvalue;
            }
            // This line is outside the try/catch, so the timer is re-enabled after an accepted
            // write, after a rejection and after a caught exception alike.
            this.ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// Each presence checkbox controls one bit at 0x2d. When checked, the mask and the value
        /// are both that bit. When unchecked, the value is 0 under the same mask. Comfort uses bit
        /// 1.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Comfort_CheckedChanged(object sender, EventArgs e)
        {
            // While allowwrite is false, a change to the checkbox only updates the UI and nothing
            // is written.
            if (allowwrite)
            {
                if (this.Chb_PresenceMode_Allowed_Comfort.Checked)
                {
                    this.SetMaskValue(1L, 1L, 0x2d);
                }
                else
                {
                    this.SetMaskValue(1L, 0L, 0x2d);
                }
            }
        }

        /// <summary>
        /// Controls bit 2 at 0x2d: value 2 when checked, 0 when unchecked.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Precomfort_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (this.Chb_PresenceMode_Allowed_Precomfort.Checked)
                {
                    this.SetMaskValue(2L, 2L, 0x2d);
                }
                else
                {
                    this.SetMaskValue(2L, 0L, 0x2d);
                }
            }
        }

        /// <summary>
        /// Controls bit 4 at 0x2d: value 4 when checked, 0 when unchecked.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Economy_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (this.Chb_PresenceMode_Allowed_Economy.Checked)
                {
                    this.SetMaskValue(4L, 4L, 0x2d);
                }
                else
                {
                    this.SetMaskValue(4L, 0L, 0x2d);
                }
            }
        }

        /// <summary>
        /// Writes bit 1 at 0x2d, the same bit the Comfort checkbox writes. Night and Depression
        /// likewise share bits 2 and 4 with Precomfort and Economy.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Day_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (this.Chb_PresenceMode_Allowed_Day.Checked)
                {
                    this.SetMaskValue(1L, 1L, 0x2d);
                }
                else
                {
                    this.SetMaskValue(1L, 0L, 0x2d);
                }
            }
        }

        /// <summary>
        /// Writes bit 2 at 0x2d, the same mask and value as the Precomfort checkbox.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Night_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (this.Chb_PresenceMode_Allowed_Night.Checked)
                {
                    this.SetMaskValue(2L, 2L, 0x2d);
                }
                else
                {
                    this.SetMaskValue(2L, 0L, 0x2d);
                }
            }
        }

        /// <summary>
        /// Writes bit 4 at 0x2d, the same mask and value as the Economy checkbox.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Depression_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (this.Chb_PresenceMode_Allowed_Depression.Checked)
                {
                    this.SetMaskValue(4L, 4L, 0x2d);
                }
                else
                {
                    this.SetMaskValue(4L, 0L, 0x2d);
                }
            }
        }

        /// <summary>
        /// Controls bit 8 at 0x2d. No other checkbox here writes this bit.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Auto_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (this.Chb_PresenceMode_Allowed_Auto.Checked)
                {
                    this.SetMaskValue(8L, 8L, 0x2d);
                }
                else
                {
                    this.SetMaskValue(8L, 0L, 0x2d);
                }
            }
        }

        /// <summary>
        /// Controls bit 0x10 at 0x2d. For example, checking it writes 0x10 under mask 0x10, and
        /// unchecking writes 0 under the same mask.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Party_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (this.Chb_PresenceMode_Allowed_Party.Checked)
                {
                    this.SetMaskValue(0x10L, 0x10L, 0x2d);
                }
                else
                {
                    this.SetMaskValue(0x10L, 0L, 0x2d);
                }
            }
        }

        /// <summary>
        /// CheckedChanged fires both for the radio button losing its check and for the one gaining
        /// it. The Checked test means each selection causes exactly one write, from the newly
        /// selected button. Comfort writes 0x8001 to 0x16.
        /// </summary>
        private void Rb_PresenceMode_SET_Comfort_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite && this.Rb_PresenceMode_SET_Comfort.Checked)
            {
                this.SetMaskValue(0xffffL, 0x8001L, 0x16);
            }
        }

        /// <summary>
        /// Writes 0x8002 to 0x16 under mask 0xffff when this button becomes selected.
        /// </summary>
        private void Rb_PresenceMode_SET_Precomfort_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite && this.Rb_PresenceMode_SET_Precomfort.Checked)
            {
                this.SetMaskValue(0xffffL, 0x8002L, 0x16);
            }
        }

        /// <summary>
        /// Writes 0x8004 to 0x16 when selected. All three set modes share the 0x8000 bit and differ
        /// only in the low bits 1, 2 and 4.
        /// </summary>
        private void Rb_PresenceMode_SET_Economy_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite && this.Rb_PresenceMode_SET_Economy.Checked)
            {
                this.SetMaskValue(0xfffffL, 0x8004L, 0x16);
            }
        }

        /// <summary>
        /// Compares the displayed text, not the index. "None" writes 0 and "Presence" writes 1 into
        /// the low byte at 0x2a. Any other text writes nothing.
        /// </summary>
        private void CbQuickEditMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (this.CbQuickEditMode.Text == "None")
                {
                    this.SetMaskValue(0xffL, 0L, 0x2a);
                }
                if (this.CbQuickEditMode.Text == "Presence")
                {
                    this.SetMaskValue(0xffL, 1L, 0x2a);
                }
            }
        }

        /// <summary>
        /// Saves the text before editing begins, so a rejected entry in either handler below
        /// restores it.
        /// </summary>
        private void TbShowTime_Enter(object sender, EventArgs e)
        {
            this.lastvalue = this.TbShowTime.Text;
        }

        /// <summary>
        /// Writes the show time in tenths into the low byte at 0x29, without a shift. The range is
        /// 0 to 25.5, so 1.5 becomes 15.
        /// </summary>
        private void TbShowTime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if ((System.Convert.ToDouble(this.TbShowTime.Text) <= 25.5) & (System.Convert.ToDouble(this.TbShowTime.Text) >= 0))
                    {
                        Monitor.Enter(this);
                        ushort value = (ushort)System.Convert.ToInt64(System.Convert.ToDouble(this.TbShowTime.Text) * 10);
                        this.SetMaskValue(0xffL, value, 0x29);
                        this.lastvalue = this.TbShowTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string text = "Only number (0 -> 25,5)";
                        string caption = "Show time";
                        MessageBox.Show(text, caption, MessageBoxButtons.OK);
                        this.TbShowTime.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string text = "Only number (0 -> 25,5)";
                string caption = "Show time";
                MessageBox.Show(text, caption, MessageBoxButtons.OK);
                this.TbShowTime.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Focus-loss counterpart of the Return handler above, with the same tenths value in the
        /// low byte at 0x29.
        /// </summary>
        private void TbShowTime_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((System.Convert.ToDouble(this.TbShowTime.Text) <= 25.5) & (System.Convert.ToDouble(this.TbShowTime.Text) >= 0))
                {
                    Monitor.Enter(this);
                    ushort value = (ushort)System.Convert.ToInt64(System.Convert.ToDouble(this.TbShowTime.Text) * 10);
                    this.SetMaskValue(0xffL, value, 0x29);
                    this.lastvalue = this.TbShowTime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string text = "Only number (0 -> 25,5)";
                    string caption = "Show time";
                    MessageBox.Show(text, caption, MessageBoxButtons.OK);
                    this.TbShowTime.Text = this.lastvalue;
                }
            }
            catch (Exception)
            {
                string text = "Only number (0 -> 25,5)";
                string caption = "Show time";
                MessageBox.Show(text, caption, MessageBoxButtons.OK);
                this.TbShowTime.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Saves the text before editing begins, so the handlers below can restore it on rejection.
        /// </summary>
        private void TbLongPushTime_Enter(object sender, EventArgs e)
        {
            this.lastvalue = this.TbLongPushTime.Text;
        }

        /// <summary>
        /// Writes the long push time in tenths into the low byte at 0x2b. For example, 0.8 becomes
        /// 8. The super long push time fills the high byte of the same 0x2b.
        /// </summary>
        private void TbLongPushTime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if ((System.Convert.ToDouble(this.TbLongPushTime.Text) <= 25.5) & (System.Convert.ToDouble(this.TbLongPushTime.Text) >= 0))
                    {
                        Monitor.Enter(this);
                        ushort value = (ushort)System.Convert.ToInt64(System.Convert.ToDouble(this.TbLongPushTime.Text) * 10);
                        this.SetMaskValue(0xffL, value, 0x2b);
                        this.lastvalue = this.TbLongPushTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string text = "Only number (0 -> 25,5)";
                        string caption = "Long push time";
                        MessageBox.Show(text, caption, MessageBoxButtons.OK);
                        this.TbLongPushTime.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string text = "Only number (0 -> 25,5)";
                string caption = "Long push time";
                MessageBox.Show(text, caption, MessageBoxButtons.OK);
                this.TbLongPushTime.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Focus-loss counterpart of the Return handler above, with the low-byte write at 0x2b
        /// under mask 0xff.
        /// </summary>
        private void TbLongPushTime_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((System.Convert.ToDouble(this.TbLongPushTime.Text) <= 25.5) & (System.Convert.ToDouble(this.TbLongPushTime.Text) >= 0))
                {
                    Monitor.Enter(this);
                    ushort value = (ushort)System.Convert.ToInt64(System.Convert.ToDouble(this.TbLongPushTime.Text) * 10);
                    this.SetMaskValue(0xffL, value, 0x2b);
                    this.lastvalue = this.TbLongPushTime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string text = "Only number (0 -> 25,5)";
                    string caption = "Long push time";
                    MessageBox.Show(text, caption, MessageBoxButtons.OK);
                    this.TbLongPushTime.Text = this.lastvalue;
                }
            }
            catch (Exception)
            {
                string text = "Only number (0 -> 25,5)";
                string caption = "Long push time";
                MessageBox.Show(text, caption, MessageBoxButtons.OK);
                this.TbLongPushTime.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Saves the text before editing begins, so the handlers below can restore it on rejection.
        /// </summary>
        private void TbSuperLongPushTime_Enter(object sender, EventArgs e)
        {
            this.lastvalue = this.TbSuperLongPushTime.Text;
        }

        /// <summary>
        /// Writes the super long push time in tenths into the high byte at 0x2b. For example, 2.0
        /// becomes 20, shifted to 5120 (0x1400). It uses mask 0xff00, complementary to the long
        /// push time's 0xff.
        /// </summary>
        private void TbSuperLongPushTime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if ((System.Convert.ToDouble(this.TbSuperLongPushTime.Text) <= 25.5) & (System.Convert.ToDouble(this.TbSuperLongPushTime.Text) >= 0))
                    {
                        Monitor.Enter(this);
                        ushort value = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(this.TbSuperLongPushTime.Text) * 10) << 8);
                        this.SetMaskValue(0xff00L, value, 0x2b);
                        this.lastvalue = this.TbSuperLongPushTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string text = "Only number (0 -> 25,5)";
                        string caption = "Super long push time";
                        MessageBox.Show(text, caption, MessageBoxButtons.OK);
                        this.TbSuperLongPushTime.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string text = "Only number (0 -> 25,5)";
                string caption = "Super long push time";
                MessageBox.Show(text, caption, MessageBoxButtons.OK);
                this.TbSuperLongPushTime.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Focus-loss counterpart of the Return handler above, with the shifted high-byte write at
        /// 0x2b.
        /// </summary>
        private void TbSuperLongPushTime_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((System.Convert.ToDouble(this.TbSuperLongPushTime.Text) <= 25.5) & (System.Convert.ToDouble(this.TbSuperLongPushTime.Text) >= 0))
                {
                    Monitor.Enter(this);
                    ushort value = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(this.TbSuperLongPushTime.Text) * 10) << 8);
                    this.SetMaskValue(0xff00L, value, 0x2b);
                    this.lastvalue = this.TbSuperLongPushTime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string text = "Only number (0 -> 25,5)";
                    string caption = "Super long push time";
                    MessageBox.Show(text, caption, MessageBoxButtons.OK);
                    this.TbSuperLongPushTime.Text = this.lastvalue;
                }
            }
            catch (Exception)
            {
                string text = "Only number (0 -> 25,5)";
                string caption = "Super long push time";
                MessageBox.Show(text, caption, MessageBoxButtons.OK);
                this.TbSuperLongPushTime.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Saves the box's current text in lastvalue when it gains focus, the same way as the other
        /// Enter handlers.
        /// </summary>
        private void TbPband_Enter(object sender, EventArgs e)
        {
            this.lastvalue = this.TbPband.Text;
        }

    }
}
