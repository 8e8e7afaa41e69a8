/*
 * Validates and writes controller and temperature settings typed into the form's text boxes, with
 * one set of handlers per setting. Each Enter handler saves the box's text in the shared lastvalue
 * field. On Return, the KeyDown handler parses the text as a double and checks it against a fixed
 * range; the Leave handler does the same whenever focus leaves the box. An accepted value is
 * scaled to an integer and passed, while the form is locked, to SetMaskValue or SetValue together
 * with a register number. Text that is out of range or cannot be parsed brings up a message box
 * and puts lastvalue back. Register 0x26 holds two settings, one in each byte.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Caldelio
{
    public partial class FormUC129 : Form
    {
        /// <summary>
        /// Commits the super long push time on Return. The text is read as a number from 0 to 25.5
        /// and turned into a count of tenths. That count goes into the high byte of register 0x2B.
        /// </summary>
        private void Tb_ControllerSettings_SuperLongPushTime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Return leads to parsing. Any other key passes through the try without
                // touching the text or the register.
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) <= 25.5 && Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) >= 0)
                    {
                        // Locks on the form itself. The register write and the update of lastvalue
                        // then run together with respect to any other code that locks on this same
                        // form.
                        Monitor.Enter(this);

                        // Scales to tenths, then shifts the result into the high byte.
                        // Convert.ToInt64 rounds to the nearest whole number, with ties going to
                        // even. For example, 12.3 gives 123, and the shift turns it into 31488
                        // (0x7B00). The upper limit 25.5 gives 255, which is 0xFF00 after the
                        // shift, so the range check keeps the result within 16 bits.
                        ushort writeValue = (ushort)(Convert.ToInt64((Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) * 10)) << 8);
                        // Mask 0xFF00 matches the byte the value was shifted into. The low byte of
                        // writeValue is always zero.
                        SetMaskValue(0xFF00, writeValue, 0x2B);
                        // The fallback changes only after a successful write. A later rejected
                        // entry therefore restores this text, not the text the box held when it
                        // got focus.
                        lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Rejected because it is out of range. The user sees the valid range, and
                        // nothing is written for this attempt.
                        String Message = "Only number (0 -> 25,5)";
                        String Title = "Super long push time";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(Message, Title, buttons);
                        // Puts the last accepted or saved text back, so the box again shows the
                        // value it had before the bad entry.
                        Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Reached when the text cannot be parsed, or when anything later in the try
                // throws, the register write included. The result is the same message and restore
                // as for an out-of-range number.
                String Message = "Only number (0 -> 25,5)";
                String Title = "Super long push time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(Message, Title, buttons);
                Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Runs the same check, scaling and write as the Return handler whenever focus leaves the
        /// box. An edit is therefore committed without pressing Return. A value already confirmed
        /// with Return is written a second time on leaving.
        /// </summary>
        private void Tb_ControllerSettings_SuperLongPushTime_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) <= 25.5 && Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) >= 0)
                {
                    Monitor.Enter(this);

                    // Same tenths-to-high-byte encoding as on Return. For example, 0.5 gives 5,
                    // which is written as 0x0500.
                    ushort writeValue = (ushort)(Convert.ToInt64((Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) * 10)) << 8);
                    SetMaskValue(0xFF00, writeValue, 0x2B);
                    lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String Message = "Only number (0 -> 25,5)";
                    String Title = "Super long push time";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(Message, Title, buttons);
                    Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                String Message = "Only number (0 -> 25,5)";
                String Title = "Super long push time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(Message, Title, buttons);
                Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the text on focus so that a rejected entry can be restored. lastvalue is one field
        /// shared by all the boxes in this file, so each Enter overwrites whatever was saved for
        /// the previous box.
        /// </summary>
        private void Tb_ControllerSettings_Pband_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_Pband.Text;
        }

        /// <summary>
        /// Commits the P band on Return as a count of tenths that fills all of register 0x1A. The
        /// range 0 to 6553.5 maps exactly onto 0 to 65535.
        /// </summary>
        private void Tb_ControllerSettings_Pband_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The check uses the unscaled number. 6553.5 times 10 is exactly 65535, the
                    // largest value a ushort can hold.
                    if (Convert.ToDouble(Tb_ControllerSettings_Pband.Text) <= 6553.5 && Convert.ToDouble(Tb_ControllerSettings_Pband.Text) >= 0)
                    {
                        Monitor.Enter(this);

                        // Convert.ToUInt16 rounds to the nearest integer, with ties going to even.
                        // So 12.34 gives 123 and 12.36 gives 124. The result is stored in the
                        // shared ushortvalue field, not in a local.
                        ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_Pband.Text) * 10);

                        // Mask 0xFFFF covers every bit of register 0x1A, unlike the byte-wide
                        // settings further down.
                        SetMaskValue(0xFFFF, ushortvalue, 0x1A);
                        lastvalue = Tb_ControllerSettings_Pband.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        String Message = "Only number (0 -> 6553,5)";
                        String Title = "P band";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(Message, Title, buttons);
                        // Out of range: the box goes back to lastvalue and the register keeps what
                        // it had.
                        Tb_ControllerSettings_Pband.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                String Message = "Only number (0 -> 65535)";
                String Title = "P band";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(Message, Title, buttons);
                Tb_ControllerSettings_Pband.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave counterpart of the P band Return handler. It uses the same range, the same tenths
        /// scaling and the same full-word write to 0x1A.
        /// </summary>
        private void Tb_ControllerSettings_Pband_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_Pband.Text) <= 6553.5 && Convert.ToDouble(Tb_ControllerSettings_Pband.Text) >= 0)
                {
                    Monitor.Enter(this);

                    ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_Pband.Text) * 10);

                    SetMaskValue(0xFFFF, ushortvalue, 0x1A);
                    lastvalue = Tb_ControllerSettings_Pband.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String Message = "Only number (0 -> 6553,5)";
                    String Title = "P band";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(Message, Title, buttons);
                    Tb_ControllerSettings_Pband.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                String Message = "Only number (0 -> 65535)";
                String Title = "P band";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(Message, Title, buttons);
                Tb_ControllerSettings_Pband.Text = lastvalue;
            }
        }

        private void Tb_ControllerSettings_Iconst_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_Iconst.Text;
        }

        private void Tb_ControllerSettings_Iconst_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535 && Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) >= 0)
                    {
                        Monitor.Enter(this);

                        // The value is not scaled; Convert.ToUInt16 rounds any fraction. So 100.6
                        // is written as 101, and 2.5 as 2 because ties go to even. Since the range
                        // check caps the input at 65535, the conversion cannot overflow.
                        ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_Iconst.Text));

                        // A full-word write, so every bit of register 0x1B comes from this box.
                        SetMaskValue(0xFFFF, ushortvalue, 0x1B);
                        lastvalue = Tb_ControllerSettings_Iconst.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        String Message = "Only number (0 -> 65535)";
                        String Title = "I const";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(Message, Title, buttons);
                        Tb_ControllerSettings_Iconst.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                String Message = "Only number (0 -> 65535)";
                String Title = "I const";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(Message, Title, buttons);
                Tb_ControllerSettings_Iconst.Text = lastvalue;
            }
        }

        /// <summary>
        /// Same range check and full-word write to 0x1B as the Return handler, run whenever focus
        /// leaves the box.
        /// </summary>
        private void Tb_ControllerSettings_Iconst_Leave(object sender, EventArgs e)
        {
            try
            {
                // On leaving the box, zero is accepted, the same as on Enter.
                if (Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535 && Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) >= 0)
                {
                    Monitor.Enter(this);

                    // Same rounding as on Return. For example, 0.4 is written as 0.
                    ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_Iconst.Text));

                    SetMaskValue(0xFFFF, ushortvalue, 0x1B);
                    lastvalue = Tb_ControllerSettings_Iconst.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String Message = "Only number (0 -> 65535)";
                    String Title = "I const";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(Message, Title, buttons);
                    Tb_ControllerSettings_Iconst.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                String Message = "Only number (0 -> 65535)";
                String Title = "I const";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(Message, Title, buttons);
                Tb_ControllerSettings_Iconst.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the time sched. step text on focus so that a rejected entry can be restored.
        /// </summary>
        private void Tb_ControllerSettings_TimeSchedStep_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
        }

        /// <summary>
        /// Commits the time sched. step on Return as a whole number from 0 to 255 in the high byte
        /// of register 0x26. The temperature step handlers write the low byte of that same
        /// register.
        /// </summary>
        private void Tb_ControllerSettings_TimeSchedStep_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The check runs before rounding. So 255.4 passes and is written as 255, while
                    // 255.6 is rejected.
                    if (Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) <= 255 && Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) >= 0)
                    {
                        Monitor.Enter(this);

                        // Rounds the value without scaling, then shifts it up eight bits. For
                        // example, 10 gives 2560 (0x0A00), and 255 gives 0xFF00.
                        ushort writeValue = (ushort)((Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text))) << 8);
                        // Mask 0xFF00 marks the high byte. The temperature step writes to the same
                        // register 0x26 with mask 0xFF.
                        SetMaskValue(0xFF00, writeValue, 0x26);
                        lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        String Message = "Only number (0 -> 255)";
                        String Title = "Time sched. step";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(Message, Title, buttons);
                        Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                String Message = "Only number (0 -> 255)";
                String Title = "Time sched. step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(Message, Title, buttons);
                Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave counterpart. It uses the same range, the same rounding and the same high-byte
        /// write to 0x26.
        /// </summary>
        private void Tb_ControllerSettings_TimeSchedStep_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) <= 255 && Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) >= 0)
                {
                    Monitor.Enter(this);

                    // Same encoding as on Return. For example, 3 is written as 0x0300.
                    ushort writeValue = (ushort)((Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text))) << 8);
                    SetMaskValue(0xFF00, writeValue, 0x26);
                    lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String Message = "Only number (0 -> 255)";
                    String Title = "Time sched. step";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(Message, Title, buttons);
                    Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                String Message = "Only number (0 -> 255)";
                String Title = "Time sched. step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(Message, Title, buttons);
                Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the edit return time text on focus so that a rejected entry can be restored.
        /// </summary>
        private void Tb_ControllerSettings_EditReturnTime_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
        }

        /// <summary>
        /// Commits the edit return time on Return as a whole number in the high byte of register
        /// 0x29.
        /// </summary>
        private void Tb_ControllerSettings_EditReturnTime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The accepted range is 0.01 to 255. Typing 0 is rejected, while a value such
                    // as 0.3 passes the check and then rounds to 0 below.
                    if (Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) <= 255 && Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) >= 0.01)
                    {
                        Monitor.Enter(this);

                        // Rounds to the nearest whole number before shifting. For example, 30
                        // becomes 0x1E00 and 0.3 becomes 0.
                        ushort writeValue = (ushort)((Convert.ToInt64((Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text))) << 8));
                        // High byte of register 0x29, selected by mask 0xFF00.
                        SetMaskValue(0xFF00, writeValue, 0x29);
                        lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        String Message = "Only number (0 -> 255)";
                        String Title = "Edit return time";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(Message, Title, buttons);
                        Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                String Message = "Only number (0 -> 255)";
                String Title = "Edit return time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(Message, Title, buttons);
                Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave counterpart. It uses the same 0.01 lower bound, the same rounding and the same
        /// high-byte write to 0x29.
        /// </summary>
        private void Tb_ControllerSettings_EditReturnTime_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) <= 255 && Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) >= 0.01)
                {
                    Monitor.Enter(this);

                    ushort writeValue = (ushort)((Convert.ToInt64((Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text))) << 8));
                    SetMaskValue(0xFF00, writeValue, 0x29);
                    lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String Message = "Only number (0 -> 255)";
                    String Title = "Edit return time";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(Message, Title, buttons);
                    Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                String Message = "Only number (0 -> 255)";
                String Title = "Edit return time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(Message, Title, buttons);
                Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the temperature step text on focus so that a rejected entry can be restored.
        /// </summary>
        private void Tb_ControllerSettings_TempStep_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_TempStep.Text;
        }

        /// <summary>
        /// Commits the temperature step on Return as hundredths in the low byte of register 0x26.
        /// The time sched. step holds the high byte of that register.
        /// </summary>
        private void Tb_ControllerSettings_TempStep_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The upper bound 2.55 keeps the hundredths within one byte: 2.55 scales to
                    // 255.
                    if (Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) <= 2.55 && Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) >= 0)
                    {
                        Monitor.Enter(this);

                        // Scales to hundredths and rounds. Rounding matters because the product
                        // can land just below a whole number: 0.57 * 100 comes out as
                        // 56.99999999999999, and Convert.ToInt64 still gives 57. No shift is
                        // applied, so the value stays in the low byte.
                        ushort writeValue = (ushort)(Convert.ToInt64((Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) * 100)));
                        // Mask 0xFF covers only the low byte. It is the counterpart of the 0xFF00
                        // mask that the time sched. step uses on register 0x26.
                        SetMaskValue(0xFF, writeValue, 0x26);
                        lastvalue = Tb_ControllerSettings_TempStep.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        String Message = "Only number (0 -> 2,55)";
                        String Title = "Temperature step";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(Message, Title, buttons);
                        Tb_ControllerSettings_TempStep.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                String Message = "Only number (0 -> 2,55)";
                String Title = "Temperature step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(Message, Title, buttons);
                Tb_ControllerSettings_TempStep.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave counterpart. It uses the same range, the same hundredths scaling and the same
        /// low-byte write to 0x26.
        /// </summary>
        private void Tb_ControllerSettings_TempStep_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) <= 2.55 && Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) >= 0)
                {
                    Monitor.Enter(this);

                    ushort writeValue = (ushort)(Convert.ToInt64((Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) * 100)));
                    SetMaskValue(0xFF, writeValue, 0x26);
                    lastvalue = Tb_ControllerSettings_TempStep.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String Message = "Only number (0 -> 2,55)";
                    String Title = "Temperature step";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(Message, Title, buttons);
                    Tb_ControllerSettings_TempStep.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                String Message = "Only number (0 -> 2,55)";
                String Title = "Temperature step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(Message, Title, buttons);
                Tb_ControllerSettings_TempStep.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the temperature sensor correction text on focus so that a rejected entry can be
        /// restored.
        /// </summary>
        private void Tb_ControllerSettings_TempSensCorr_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_TempSensCorr.Text;
        }

        /// <summary>
        /// Commits the temperature sensor correction on Return as signed hundredths. It goes
        /// through SetValue at register 0x24, not through SetMaskValue like the settings above.
        /// </summary>
        private void Tb_ControllerSettings_TempSensCorr_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The range is -199.99 up to 199.99, so the scaled value stays within
                    // -19999..19999. That fits a signed 16-bit word.
                    if (Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) <= 199.99 && Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) >= -199.99)
                    {
                        Monitor.Enter(this);

                        // Convert.ToInt16 rounds the scaled value. For example, -1.25 gives -125
                        // and 199.99 gives 19999. The result is stored in the shared shortvalue
                        // field.
                        shortvalue = Convert.ToInt16(Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) * 100);

                        // SetValue receives the signed short directly, with no mask and no cast to
                        // ushort.
                        SetValue(shortvalue, 0x24);
                        lastvalue = Tb_ControllerSettings_TempSensCorr.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        String Message = "Only number (-199,99 -> +199,99)";
                        String Title = "Temp sensor corr.";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(Message, Title, buttons);
                        Tb_ControllerSettings_TempSensCorr.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                String Message = "Only number (-199,99 -> +199,99)";
                String Title = "Temp sensor corr.";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(Message, Title, buttons);
                Tb_ControllerSettings_TempSensCorr.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave counterpart. It uses the same signed range and the same SetValue write to 0x24.
        /// </summary>
        private void Tb_ControllerSettings_TempSensCorr_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) <= 199.99 && Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) >= -199.99)
                {
                    Monitor.Enter(this);

                    shortvalue = Convert.ToInt16((Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) * 100));

                    SetValue(shortvalue, 0x24);
                    lastvalue = Tb_ControllerSettings_TempSensCorr.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String Message = "Only number (-199,99 -> +199,99)";
                    String Title = "Temp sensor corr.";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(Message, Title, buttons);
                    Tb_ControllerSettings_TempSensCorr.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                String Message = "Only number (-199,99 -> +199,99)";
                String Title = "Temp sensor corr.";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(Message, Title, buttons);
                Tb_ControllerSettings_TempSensCorr.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the change over period text on focus so that a rejected entry can be restored.
        /// </summary>
        private void Tb_ControllerSettings_ChangeOverPeriod_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_ChangeOverPeriod.Text;
        }

        /// <summary>
        /// Commits the change over period on Return as a whole number from 1 to 255 in the high
        /// byte of register 0x2A.
        /// </summary>
        private void Tb_ControllerSettings_ChangeOverPeriod_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The check runs on the unrounded number. So 0.9 is rejected even though it
                    // would round to 1, and 255.4 is accepted and written as 255.
                    if (Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text) <= 255 && Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text) >= 1)
                    {
                        Monitor.Enter(this);

                        // Rounded, then shifted up eight bits. For example, 60 gives 15360
                        // (0x3C00).
                        ushort writeValue = (ushort)((Convert.ToInt64((Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text))) << 8));
                        SetMaskValue(0xFF00, writeValue, 0x2A);
                        lastvalue = Tb_ControllerSettings_ChangeOverPeriod.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        String Message = "Only number (1 -> 255)";
                        String Title = "Change over period";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(Message, Title, buttons);
                        Tb_ControllerSettings_ChangeOverPeriod.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                String Message = "Only number (1 -> 255)";
                String Title = "Change over period";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(Message, Title, buttons);
                Tb_ControllerSettings_ChangeOverPeriod.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave counterpart. It uses the same 1 to 255 range and the same high-byte write to 0x2A.
        /// </summary>
        private void Tb_ControllerSettings_ChangeOverPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text) <= 255 && Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text) >= 1)
                {
                    Monitor.Enter(this);

                    ushort writeValue = (ushort)((Convert.ToInt64((Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text))) << 8));
                    SetMaskValue(0xFF00, writeValue, 0x2A);
                    lastvalue = Tb_ControllerSettings_ChangeOverPeriod.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String Message = "Only number (1 -> 255)";
                    String Title = "Change over period";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(Message, Title, buttons);
                    Tb_ControllerSettings_ChangeOverPeriod.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                String Message = "Only number (1 -> 255)";
                String Title = "Change over period";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(Message, Title, buttons);
                Tb_ControllerSettings_ChangeOverPeriod.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the temperature correction text on focus so that a rejected entry can be restored.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetTempCorrection.Text;
        }

        /// <summary>
        /// Commits the temperature correction on Return as signed hundredths filling register 0x0B.
        /// Unlike the other settings here, its bounds are not constants. They come from
        /// valueminreltempcorr and valuemaxreltempcorr.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) <= Convert.ToDouble(valuemaxreltempcorr) && Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) >= Convert.ToDouble(valueminreltempcorr))
                    {
                        Monitor.Enter(this);

                        // The value is stored in hundredths in register 0x0B, a negative one in
                        // two's complement. For example, 1.5 becomes 150.
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) * 100));

                        // With the full-word mask, the whole two's complement pattern is written.
                        // For example, -0.5 becomes -50, which is stored as 65486 (0xFFCE).
                        SetMaskValue(0xFFFF, ushortvalue, 0x0B);
                        lastvalue = Tb_Temperature_SetTempCorrection.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // The message is built from the same two bound fields, so it shows the
                        // range that the check actually used.
                        String Message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                        String Title = "Value out of range";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(Message, Title, buttons);
                        Tb_Temperature_SetTempCorrection.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // A parse failure ends here. So does a scaled value outside the Int16 range, which
                // makes Convert.ToInt16 throw OverflowException. Either way, the range message
                // appears and the text is restored.
                String Message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                String Title = "Value out of range";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(Message, Title, buttons);
                Tb_Temperature_SetTempCorrection.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave counterpart. It uses the same field-based bounds and the same full-word write to
        /// 0x0B.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) <= Convert.ToDouble(valuemaxreltempcorr) && Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) >= Convert.ToDouble(valueminreltempcorr))
                {
                    Monitor.Enter(this);

                    // Same encoding as on Return. unchecked lets a negative short be reinterpreted
                    // as a ushort without an overflow error, even when the build checks
                    // arithmetic.
                    ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) * 100));

                    SetMaskValue(0xFFFF, ushortvalue, 0x0B);
                    lastvalue = Tb_Temperature_SetTempCorrection.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String Message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                    String Title = "Value out of range";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(Message, Title, buttons);
                    Tb_Temperature_SetTempCorrection.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                String Message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                String Title = "Value out of range";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(Message, Title, buttons);
                Tb_Temperature_SetTempCorrection.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the day heating temperature text on focus so that a rejected entry can be
        /// restored.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
        }

        /// <summary>
        /// Commits the day heating temperature on Return as signed hundredths filling register
        /// 0x0E.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The range check allows values down to -199.99.
                    if (Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) <= 199.99 && Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) >= -199.99)
                    {
                        Monitor.Enter(this);
                        // The inner try has no catch, only a finally. If the conversion or the
                        // write throws, the lock is released before the exception reaches the
                        // outer catch.
                        try
                        {
                        // Convert.ToInt16 rounds the scaled value. A negative value is stored in
                        // two's complement in the word. For example, 21.5 becomes 2150.
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) * 100));

                        // Example of a negative value: -5 gives -500, which is written as 65036
                        // (0xFE0C).
                        SetMaskValue(0xFFFF, ushortvalue, 0x0E);
                        lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
                        }
                        finally
                        {
                            // Runs on both the normal path and the exception path, so the lock
                            // taken above is always released.
                            Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        // Out of range: nothing is written, and the box goes back to lastvalue.
                        // Both the message and the title show the accepted range.
                        String Message = "Only number (-199,99 -> +199,99)";
                        String Title = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(Message, Title, buttons);
                        Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Reached on a parse failure, or on any exception from the inner block after its
                // finally has released the lock.
                String Message = "Only number (-199,99 -> +199,99)";
                String Title = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(Message, Title, buttons);
                Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
            }
        }
    }
}
