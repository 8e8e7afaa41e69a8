/*
 * Validates and commits the values typed into the controller-setting and temperature text boxes of
 * the form. Each box follows the same cycle: its Enter handler saves the current text in the
 * shared lastvalue field, and pressing the Enter key or leaving the box parses the text, checks it
 * against a range, scales it into a 16-bit value and hands it to SetMaskValue or SetValue together
 * with a setting number. The write happens while the form's monitor is held. An entry that is out
 * of range or cannot be parsed shows a message box and puts lastvalue back into the box. Some
 * settings share a number and split its word with complementary masks: setting 38 takes the time
 * schedule step in its high byte and the temperature step in its low byte.
 */
#region Imports




using System;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;
#endregion

namespace Caldelio
{
    public partial class FormUC120 : Form
    {
        /// <summary>
        /// Commits the super long push time, which is entered as 0 to 25.5 and sent in tenths in
        /// the high byte of setting 43.
        /// </summary>
        private void Tb_ControllerSettings_SuperLongPushTime_KeyDown(object sender, KeyEventArgs e)
        {
            ushort value;
            try
            {
                // Only the Enter key commits; any other key returns without touching the text or
                // the stored setting.
                if (e.KeyCode == Keys.Enter)
                {
                    if ((Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) <= 25.5) && (Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) >= 0))
                    {
                        // The form's monitor is held while the shared value fields and the setting
                        // are written, so other code that locks the same form object cannot
                        // interleave with this write.
                        Monitor.Enter(this);
                        // The value is scaled to tenths, rounded by Convert.ToInt64 and then
                        // shifted into the high byte. For example, 2.5 gives 25, which becomes
                        // 0x1900, and the maximum 25.5 gives 255, which becomes 0xFF00. Ties round
                        // to even, so 1.25 gives 12, not 13.
                        value = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) * 10) << 8);
                        // The mask 0xFF00 selects only the high byte, which is where the shift
                        // placed the value.
                        SetMaskValue(0xFF00, value, 43);
                        // Only an accepted entry becomes the new fallback text for later
                        // rejections.
                        lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 25,5)";
                        string caption = "Super long push time";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        // MessageBox.Show blocks until the user clicks OK, so the old text is
                        // restored only after the dialog closes.
                        DialogResult result = MessageBox.Show(message, caption, buttons);

                        // Restores the text saved on focus or at the last accepted commit, so an
                        // out-of-range entry never stays in the box.
                        Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                // This is reached when the text does not parse as a number, and the user sees the
                // same message as for an out-of-range value.
                string message = "Only number (0 -> 25,5)";
                string caption = "Super long push time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);

                Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Runs when focus moves off the box, so an entry is committed even if Enter was never
        /// pressed. After an Enter commit, leaving the box writes the same value a second time.
        /// </summary>
        private void Tb_ControllerSettings_SuperLongPushTime_Leave(object sender, EventArgs e)
        {
            ushort value;
            try
            {
                // This is the same range test as in the KeyDown handler, so both paths accept
                // exactly the same inputs.
                if ((Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) <= 25.5) && (Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) >= 0))
                {
                    Monitor.Enter(this);
                    value = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) * 10) << 8);
                    SetMaskValue(0xFF00, value, 43);
                    lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 25,5)";
                    string caption = "Super long push time";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(message, caption, buttons);

                    Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 25,5)";
                string caption = "Super long push time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);

                Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;

            }
        }





        /// <summary>
        /// Records the text present when the box gains focus; a rejected entry is replaced with
        /// this text.
        /// </summary>
        private void Tb_ControllerSettings_Pband_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_Pband.Text;
        }

        /// <summary>
        /// Accepts 0 to 6553.5 and sends the value in tenths as the full 16-bit word of setting 26.
        /// </summary>
        private void Tb_ControllerSettings_Pband_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {

                    // The upper bound 6553.5 times 10 is 65535, the largest ushort, so this check
                    // keeps the conversion below from overflowing.
                    if ((Convert.ToDouble(Tb_ControllerSettings_Pband.Text) <= 6553.5) && (Convert.ToDouble(Tb_ControllerSettings_Pband.Text) >= 0))
                    {
                        Monitor.Enter(this);
                        // For example, 12.3 becomes 123. Convert.ToUInt16 rounds, so 0.06 becomes
                        // 1 and 0.04 becomes 0.
                        ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_Pband.Text) * 10);

                        // The mask 0xFFFF writes the whole word rather than one byte of it.
                        SetMaskValue(0xFFFF, ushortvalue, 26);
                        lastvalue = Tb_ControllerSettings_Pband.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 6553,5)";
                        string caption = "P band";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(message, caption, buttons);

                        Tb_ControllerSettings_Pband.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 65535)";
                string caption = "P band";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);

                Tb_ControllerSettings_Pband.Text = lastvalue;
            }
        }

        /// <summary>
        /// Applies the same check and tenths conversion as the KeyDown handler when the box loses
        /// focus.
        /// </summary>
        private void Tb_ControllerSettings_Pband_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToDouble(Tb_ControllerSettings_Pband.Text) <= 6553.5) && (Convert.ToDouble(Tb_ControllerSettings_Pband.Text) >= 0))
                {
                    Monitor.Enter(this);
                    // The result is stored in the shared ushortvalue field, not a local variable,
                    // which is why it is written only while the monitor is held.
                    ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_Pband.Text) * 10);

                    SetMaskValue(0xFFFF, ushortvalue, 26);
                    lastvalue = Tb_ControllerSettings_Pband.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 6553,5)";
                    string caption = "P band";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(message, caption, buttons);

                    Tb_ControllerSettings_Pband.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 65535)";
                string caption = "P band";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);

                Tb_ControllerSettings_Pband.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the text at focus time so that a rejected entry can be undone.
        /// </summary>
        private void Tb_ControllerSettings_Iconst_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_Iconst.Text;
        }

        /// <summary>
        /// Accepts a whole-number constant from 0 to 65535 with no scaling, written as the full
        /// word of setting 27.
        /// </summary>
        private void Tb_ControllerSettings_Iconst_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {

                    if ((Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535) && (Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) >= 0))
                    {
                        Monitor.Enter(this);
                        // Convert.ToUInt16 rounds a fractional entry, so 10.6 goes out as 11. The
                        // range check has already rejected anything below 0 or above 65535.
                        ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_Iconst.Text));

                        // Sets the whole word of setting 27, so no other field shares it.
                        SetMaskValue(0xFFFF, ushortvalue, 27);
                        lastvalue = Tb_ControllerSettings_Iconst.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 65535)";
                        string caption = "I const";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(message, caption, buttons);

                        Tb_ControllerSettings_Iconst.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 65535)";
                string caption = "I const";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);

                Tb_ControllerSettings_Iconst.Text = lastvalue;
            }
        }

        private void Tb_ControllerSettings_Iconst_Leave(object sender, EventArgs e)
        {
            try
            {
                // (x <= 65535) XOR (x < 0) is true exactly when 0 <= x <= 65535, the same range as
                // on Enter.
                if ((Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535) ^ (Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) < 0))
                {
                    Monitor.Enter(this);
                    // Because of the check above, only values from 0 to 65535 reach the
                    // conversion, and 65534.6 rounds to 65535 without overflowing.
                    ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_Iconst.Text));

                    SetMaskValue(0xFFFF, ushortvalue, 27);
                    lastvalue = Tb_ControllerSettings_Iconst.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 65535)";
                    string caption = "I const";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(message, caption, buttons);

                    Tb_ControllerSettings_Iconst.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 65535)";
                string caption = "I const";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);

                Tb_ControllerSettings_Iconst.Text = lastvalue;
            }
        }

        /// <summary>
        /// Keeps the text from the moment of focus as the value a rejected entry is replaced with.
        /// </summary>
        private void Tb_ControllerSettings_TimeSchedStep_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
        }

        /// <summary>
        /// Accepts a whole-number step from 0 to 255 and places it in the high byte of setting 38.
        /// The low byte of that setting is written by the temperature step handlers.
        /// </summary>
        private void Tb_ControllerSettings_TimeSchedStep_KeyDown(object sender, KeyEventArgs e)
        {
            ushort value;
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if ((Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) <= 255) && (Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) >= 0))
                    {
                        Monitor.Enter(this);
                        // For example, 7 becomes 0x0700. A fractional entry is rounded to even
                        // first, so 7.5 gives 8, which becomes 0x0800.
                        value = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text)) << 8);
                        // The mask covers only the high byte, while the temperature step handlers
                        // pass 0x00FF for the same setting 38.
                        SetMaskValue(0xFF00, value, 38);
                        lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 255)";
                        string caption = "Time sched. step";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(message, caption, buttons);

                        Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 255)";
                string caption = "Time sched. step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);

                Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
            }
        }

        /// <summary>
        /// Uses the same range and high-byte placement as the KeyDown handler, applied when focus
        /// leaves.
        /// </summary>
        private void Tb_ControllerSettings_TimeSchedStep_Leave(object sender, EventArgs e)
        {
            ushort value;
            try
            {
                if ((Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) <= 255) && (Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) >= 0))
                {
                    Monitor.Enter(this);
                    // Any entry from 0 to 255 fits in eight bits, so after the shift it stays
                    // within the ushort.
                    value = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text)) << 8);
                    SetMaskValue(0xFF00, value, 38);
                    lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 255)";
                    string caption = "Time sched. step";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(message, caption, buttons);

                    Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 255)";
                string caption = "Time sched. step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);

                Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the focus-time text as the fallback for rejected entries.
        /// </summary>
        private void Tb_ControllerSettings_EditReturnTime_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
        }

        /// <summary>
        /// Accepts 0.01 to 255, so an entry of exactly 0 is rejected, and sends the rounded whole
        /// number in the high byte of setting 41.
        /// </summary>
        private void Tb_ControllerSettings_EditReturnTime_KeyDown(object sender, KeyEventArgs e)
        {
            ushort value;
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // The lower bound here is 0.01, not 0, so this check differs from the other
                    // byte-sized settings.
                    if ((Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) <= 255) && (Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) >= 0.01))
                    {
                        Monitor.Enter(this);
                        // For example, 12.6 rounds to 13 and is then shifted to 0x0D00.
                        value = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text)) << 8);
                        SetMaskValue(0xFF00, value, 41);
                        lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 255)";
                        string caption = "Edit return time";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(message, caption, buttons);

                        Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 255)";
                string caption = "Edit return time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);

                Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Repeats the KeyDown range and conversion when focus leaves the box.
        /// </summary>
        private void Tb_ControllerSettings_EditReturnTime_Leave(object sender, EventArgs e)
        {
            ushort value;
            try
            {
                if ((Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) <= 255) && (Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) >= 0.01))
                {
                    Monitor.Enter(this);
                    value = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text)) << 8);
                    // The mask 0xFF00 limits the write to the high byte of setting 41, where the
                    // shifted value sits.
                    SetMaskValue(0xFF00, value, 41);
                    lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 255)";
                    string caption = "Edit return time";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(message, caption, buttons);

                    Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 255)";
                string caption = "Edit return time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);

                Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
            }
        }









        /// <summary>
        /// Captures the text as the box gains focus, for restoring after a rejection.
        /// </summary>
        private void Tb_ControllerSettings_TempStep_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_TempStep.Text;
        }

        /// <summary>
        /// Accepts a temperature step from 0 to 2.55 and sends it in hundredths in the low byte of
        /// setting 38.
        /// </summary>
        private void Tb_ControllerSettings_TempStep_KeyDown(object sender, KeyEventArgs e)
        {
            ushort value;
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if ((Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) <= 2.55) && (Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) >= 0))
                    {
                        Monitor.Enter(this);
                        // The value is not shifted, so it stays in the low byte; for example, 1.25
                        // becomes 125, or 0x007D. In floating point, 2.55 times 100 is just below
                        // 255, and Convert.ToInt64 rounds it up to 255.
                        value = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) * 100));
                        // This mask pairs with the 0xFF00 mask that the time schedule step uses on
                        // the same setting 38.
                        SetMaskValue(0x00FF, value, 38);
                        lastvalue = Tb_ControllerSettings_TempStep.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 2,55)";
                        string caption = "Temperature step";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(message, caption, buttons);

                        Tb_ControllerSettings_TempStep.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 2,55)";
                string caption = "Temperature step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);

                Tb_ControllerSettings_TempStep.Text = lastvalue;
            }
        }

        /// <summary>
        /// Applies the same hundredths conversion into the low byte when focus leaves.
        /// </summary>
        private void Tb_ControllerSettings_TempStep_Leave(object sender, EventArgs e)
        {
            ushort value;
            try
            {
                if ((Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) <= 2.55) && (Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) >= 0))
                {
                    Monitor.Enter(this);
                    // The largest accepted value, 2.55, yields 255, so the result never spills
                    // into the high byte.
                    value = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) * 100));
                    SetMaskValue(0x00FF, value, 38);
                    lastvalue = Tb_ControllerSettings_TempStep.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 2,55)";
                    string caption = "Temperature step";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(message, caption, buttons);

                    Tb_ControllerSettings_TempStep.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (0 -> 2,55)";
                string caption = "Temperature step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);

                Tb_ControllerSettings_TempStep.Text = lastvalue;
            }
        }



        /// <summary>
        /// Holds the focus-time text for restoring a rejected correction.
        /// </summary>
        private void Tb_ControllerSettings_TempSensCorr_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_TempSensCorr.Text;
        }

        /// <summary>
        /// Accepts a signed sensor correction from -199.99 to 199.99 and sends it in hundredths
        /// through SetValue to setting 36, with no mask.
        /// </summary>
        private void Tb_ControllerSettings_TempSensCorr_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {

                    // (x <= 199.99) XOR (x < -199.99) is true exactly when -199.99 <= x <= 199.99.
                    if ((Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) <= 199.99) ^ (Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) < -199.99))
                    {
                        Monitor.Enter(this);

                        // Convert.ToInt16 rounds the scaled value, so -1.5 gives -150 and 199.99
                        // gives 19999, both within the short range. The outer cast to short
                        // changes nothing.
                        shortvalue = (short)(Convert.ToInt16(Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) * 100));

                        // SetValue takes the signed short directly, unlike the masked ushort
                        // writes elsewhere in this handler set.
                        SetValue(shortvalue, 36);
                        lastvalue = Tb_ControllerSettings_TempSensCorr.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Temp sensor corr.";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(message, caption, buttons);

                        Tb_ControllerSettings_TempSensCorr.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Temp sensor corr.";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);

                Tb_ControllerSettings_TempSensCorr.Text = lastvalue;
            }
        }

        /// <summary>
        /// Uses the same signed range and hundredths scaling as the KeyDown handler, run on losing
        /// focus.
        /// </summary>
        private void Tb_ControllerSettings_TempSensCorr_Leave(object sender, EventArgs e)
        {
            try
            {
                // A value passes when it is at or below 199.99 and not below -199.99. Both terms
                // of the XOR are true only below -199.99, which makes the result false.
                if ((Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) <= 199.99) ^ (Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) < -199.99))
                {
                    Monitor.Enter(this);

                    shortvalue = (short)(Convert.ToInt16(Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) * 100));

                    SetValue(shortvalue, 36);
                    lastvalue = Tb_ControllerSettings_TempSensCorr.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Temp sensor corr.";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(message, caption, buttons);

                    Tb_ControllerSettings_TempSensCorr.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Temp sensor corr.";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);

                Tb_ControllerSettings_TempSensCorr.Text = lastvalue;
            }
        }


        /// <summary>
        /// Saves the text at focus so a bad entry can be reverted.
        /// </summary>
        private void Tb_ControllerSettings_ChangeOverPeriod_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_ChangeOverPeriod.Text;
        }

        /// <summary>
        /// Accepts a whole-number change-over period from 1 to 255 in the high byte of setting 42,
        /// so 0 fails the lower bound.
        /// </summary>
        private void Tb_ControllerSettings_ChangeOverPeriod_KeyDown(object sender, KeyEventArgs e)
        {
            ushort value;
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if ((Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text) <= 255) && (Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text) >= 1))
                    {
                        Monitor.Enter(this);
                        // For example, 30 becomes 0x1E00. A fractional entry such as 30.4 is
                        // rounded to 30 first.
                        value = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text)) << 8);
                        SetMaskValue(0xFF00, value, 42);
                        lastvalue = Tb_ControllerSettings_ChangeOverPeriod.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (1 -> 255)";
                        string caption = "Change over period";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(message, caption, buttons);

                        Tb_ControllerSettings_ChangeOverPeriod.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (1 -> 255)";
                string caption = "Change over period";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);

                Tb_ControllerSettings_ChangeOverPeriod.Text = lastvalue;
            }
        }

        /// <summary>
        /// Commits the change-over period on losing focus with the same 1 to 255 check.
        /// </summary>
        private void Tb_ControllerSettings_ChangeOverPeriod_Leave(object sender, EventArgs e)
        {
            ushort value;
            try
            {
                if ((Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text) <= 255) && (Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text) >= 1))
                {
                    Monitor.Enter(this);
                    value = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text)) << 8);
                    SetMaskValue(0xFF00, value, 42);
                    lastvalue = Tb_ControllerSettings_ChangeOverPeriod.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (1 -> 255)";
                    string caption = "Change over period";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(message, caption, buttons);

                    Tb_ControllerSettings_ChangeOverPeriod.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (1 -> 255)";
                string caption = "Change over period";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);

                Tb_ControllerSettings_ChangeOverPeriod.Text = lastvalue;
            }
        }







        /// <summary>
        /// Records the focus-time text of the temperature correction box for later restoring.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetTempCorrection.Text;
        }

        /// <summary>
        /// The range comes from valueminreltempcorr and valuemaxreltempcorr, which are converted on
        /// every check. The bounds in force are therefore whatever those fields hold at that
        /// moment, and the same fields build the message text.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {

                    // This passes for min <= x <= max when min is not above max. If either bound
                    // cannot be converted, the exception ends in the catch and shows the same
                    // message.
                    if ((Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) <= Convert.ToDouble(valuemaxreltempcorr)) ^ (Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) < Convert.ToDouble(valueminreltempcorr)))
                    {
                        Monitor.Enter(this);
                        // The value goes out in hundredths as a signed 16-bit value, so -1.5
                        // becomes 0xFF6A.
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) * 100));

                        // The mask 0xFFFF sends the full two's-complement word to setting 11.
                        SetMaskValue(0xFFFF, ushortvalue, 11);
                        lastvalue = Tb_Temperature_SetTempCorrection.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // The message is built from the current bound fields, so it always shows
                        // the range actually used by the check.
                        string message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                        string caption = "Value out of range";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(message, caption, buttons);

                        Tb_Temperature_SetTempCorrection.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                string caption = "Value out of range";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);

                Tb_Temperature_SetTempCorrection.Text = lastvalue;
            }
        }


        /// <summary>
        /// Repeats the bound check and signed hundredths conversion when focus leaves the box.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) <= Convert.ToDouble(valuemaxreltempcorr)) ^ (Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) < Convert.ToDouble(valueminreltempcorr)))
                {
                    Monitor.Enter(this);
                    // The unchecked cast keeps the bit pattern of a negative short instead of
                    // throwing an OverflowException.
                    ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) * 100));

                    SetMaskValue(0xFFFF, ushortvalue, 11);
                    lastvalue = Tb_Temperature_SetTempCorrection.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                    string caption = "Value out of range";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(message, caption, buttons);

                    Tb_Temperature_SetTempCorrection.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                string caption = "Value out of range";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);

                Tb_Temperature_SetTempCorrection.Text = lastvalue;
            }
        }






        /// <summary>
        /// Stores the text at focus time as the value a rejected entry falls back to.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
        }

        /// <summary>
        /// Accepts a signed day heating temperature and sends it in hundredths as the full word of
        /// setting 14.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {

                    // The check accepts -199.99 <= x <= 199.99.
                    if ((Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) < -199.99))
                    {
                        Monitor.Enter(this);
                        // Convert.ToInt16 rounds. 199.99 * 100 is about 19999, which is within
                        // the short range; a negative value is stored in two's complement.
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) * 100));

                        // Unlike the sensor correction, this signed value goes through
                        // SetMaskValue as its two's-complement ushort.
                        SetMaskValue(0xFFFF, ushortvalue, 14);
                        lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // The same text serves as both the message and the caption of the box.
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(message, caption, buttons);

                        Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);

                Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
            }
        }
    }
}
