using System;
using System.Windows.Forms;

namespace Caldelio
{
    public partial class FormUC100 : System.Windows.Forms.Form
    {
        #region Controller Settings


        /// <summary>
        /// Commits the long push time when focus leaves the box. Text in 0..25,5 is stored in
        /// tenths in the low byte of target 43, and the mask leaves the high byte for the super
        /// long push time; for example "12,3" becomes 123, which is 0x7B.
        /// </summary>
        private void Tb_ControllerSettings_TbLongPushTime_Leave(object sender, System.EventArgs e)
        {
            // Any exception from parsing, converting or writing lands in the catch below, which
            // shows the same range message and rolls the box back.
            try
            {

                if (System.Convert.ToDouble(Tb_ControllerSettings_TbLongPushTime.Text) <= 25.5 & System.Convert.ToDouble(Tb_ControllerSettings_TbLongPushTime.Text) >= 0)
                {
                    // Holds the form's monitor so the write and the lastvalue update are not
                    // interleaved with any other code that locks this same form instance.
                    System.Threading.Monitor.Enter(this);
                    // Multiplying by 10 turns tenths into an integer, and Convert.ToInt64 rounds
                    // to nearest rather than truncating. The checked maximum of 25,5 gives 255,
                    // which fits the 8 bits that the 0xFF mask selects.
                    ushort regvalue = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_TbLongPushTime.Text) * 10));
                    // Mask 0xFF limits this change to the low byte of target 43, the byte the
                    // super long push time handlers leave alone.
                    SetMaskValue(0xFF, regvalue, 43);
                    // Records the accepted text so a later invalid entry in this box rolls back to
                    // it rather than to older text.
                    lastvalue = Tb_ControllerSettings_TbLongPushTime.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string valuemsg = "Only number (0 -> 25,5)";
                    string valuetittle = "Long push time";
                    MessageBoxButtons btn = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(valuemsg, valuetittle, btn);
                    // Puts back the text captured when the box was entered or last accepted,
                    // discarding the rejected input.
                    Tb_ControllerSettings_TbLongPushTime.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                string valuemsg = "Only number (0 -> 25,5)";
                string valuetittle = "Long push time";
                MessageBoxButtons btn = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(valuemsg, valuetittle, btn);
                Tb_ControllerSettings_TbLongPushTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Captures the box text on focus for rollback. Because lastvalue is one field for all
        /// boxes, this must run after any other box's handlers and before this box's commit
        /// handlers.
        /// </summary>
        private void Tb_ControllerSettings_SuperLongPushTime_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
        }

        /// <summary>
        /// Commits the super long push time only on Return; other keys fall through and nothing
        /// happens. The Leave handler repeats the same write when focus moves, so one edit can be
        /// sent twice.
        /// </summary>
        private void Tb_ControllerSettings_SuperLongPushTime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Keys.Return and Keys.Enter share the same value, so either name matches the main
                // Enter key.
                if (e.KeyCode == Keys.Return)
                {
                    if (System.Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) <= 25.5 & System.Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) >= 0)
                    {
                        System.Threading.Monitor.Enter(this);
                        // Shifting the tenths left by 8 places them in the high byte. For example
                        // 25,5 becomes 255 and then 0xFF00, and 1,0 becomes 10 and then 0x0A00.
                        // The largest checked value, 255 << 8, still fits in a ushort.
                        ushort regvalue = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) * 10) << 8);
                        // Mask 0xFF00 limits the change to the high byte of target 43, leaving the
                        // long push time in the low byte untouched.
                        SetMaskValue(0xFF00, regvalue, 43);
                        lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string valuemsg = "Only number (0 -> 25,5)";
                        string valuetittle = "Super long push time";
                        MessageBoxButtons btn = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(valuemsg, valuetittle, btn);
                        // Rejected input is replaced by the last accepted or entered text after
                        // the message box is dismissed.
                        Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                string valuemsg = "Only number (0 -> 25,5)";
                string valuetittle = "Super long push time";
                MessageBoxButtons btn = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(valuemsg, valuetittle, btn);
                Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave path for the super long push time. It uses the same range, tenths scaling and
        /// high-byte write as the Return path, and runs even when the text has not changed.
        /// </summary>
        private void Tb_ControllerSettings_SuperLongPushTime_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (System.Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) <= 25.5 & System.Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) >= 0)
                {
                    System.Threading.Monitor.Enter(this);
                    ushort regvalue = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) * 10) << 8);
                    SetMaskValue(0xFF00, regvalue, 43);
                    lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string valuemsg = "Only number (0 -> 25,5)";
                    string valuetittle = "Super long push time";
                    MessageBoxButtons btn = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(valuemsg, valuetittle, btn);
                    Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                string valuemsg = "Only number (0 -> 25,5)";
                string valuetittle = "Super long push time";
                MessageBoxButtons btn = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(valuemsg, valuetittle, btn);
                Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Captures the P band text on focus so an invalid commit can restore it.
        /// </summary>
        private void Tb_ControllerSettings_Pband_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_Pband.Text;
        }

        /// <summary>
        /// P band accepts 0..6553,5 and stores it in tenths across the full 16 bits of target 26.
        /// 6553,5 × 10 = 65535 is the largest value a ushort can hold, which sets the upper limit.
        /// </summary>
        private void Tb_ControllerSettings_Pband_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Both bounds are inclusive. "6553,5" passes, while "6553,6" fails the first
                    // comparison and takes the message branch.
                    if (System.Convert.ToDouble(Tb_ControllerSettings_Pband.Text) <= 6553.5 & System.Convert.ToDouble(Tb_ControllerSettings_Pband.Text) >= 0)
                    {
                        // Same lock as the other commits, so the shared ushortvalue field and
                        // lastvalue are updated together.
                        System.Threading.Monitor.Enter(this);
                        // Convert.ToUInt16(double) rounds to nearest and would throw
                        // OverflowException above 65535. ushortvalue is a form field rather than a
                        // local, so each commit that uses it overwrites it.
                        ushortvalue = System.Convert.ToUInt16(System.Convert.ToDouble(Tb_ControllerSettings_Pband.Text) * 10);
                        // Mask 0xFFFF replaces the whole 16-bit value at target 26.
                        SetMaskValue(0xFFFF, ushortvalue, 26);
                        lastvalue = Tb_ControllerSettings_Pband.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string valuemsg = "Only number (0 -> 6553,5)";
                        string valuetittle = "P band";
                        MessageBoxButtons btn = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(valuemsg, valuetittle, btn);
                        Tb_ControllerSettings_Pband.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                string valuemsg = "Only number (0 -> 65535)";
                string valuetittle = "P band";
                MessageBoxButtons btn = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(valuemsg, valuetittle, btn);
                // Any failure, including parse errors, ends with the box showing its previous
                // text.
                Tb_ControllerSettings_Pband.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave path for P band, performing the same tenths conversion and full-word write at
        /// target 26 as the Return path.
        /// </summary>
        private void Tb_ControllerSettings_Pband_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (System.Convert.ToDouble(Tb_ControllerSettings_Pband.Text) <= 6553.5 & System.Convert.ToDouble(Tb_ControllerSettings_Pband.Text) >= 0)
                {
                    System.Threading.Monitor.Enter(this);
                    ushortvalue = System.Convert.ToUInt16(System.Convert.ToDouble(Tb_ControllerSettings_Pband.Text) * 10);
                    SetMaskValue(0xFFFF, ushortvalue, 26);
                    lastvalue = Tb_ControllerSettings_Pband.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string valuemsg = "Only number (0 -> 6553,5)";
                    string valuetittle = "P band";
                    MessageBoxButtons btn = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(valuemsg, valuetittle, btn);
                    Tb_ControllerSettings_Pband.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                string valuemsg = "Only number (0 -> 65535)";
                string valuetittle = "P band";
                MessageBoxButtons btn = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(valuemsg, valuetittle, btn);
                Tb_ControllerSettings_Pband.Text = lastvalue;
            }
        }

        private void Tb_ControllerSettings_Iconst_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_Iconst.Text;
        }

        private void Tb_ControllerSettings_Iconst_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (System.Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535 & System.Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) >= 0)
                    {
                        System.Threading.Monitor.Enter(this);
                        // Convert.ToUInt16 rounds ties to even: "2,5" becomes 2 and "3,5" becomes
                        // 4.
                        ushortvalue = System.Convert.ToUInt16(System.Convert.ToDouble(Tb_ControllerSettings_Iconst.Text));
                        // Mask 0xFFFF writes the full word at target 27.
                        SetMaskValue(0xFFFF, ushortvalue, 27);
                        lastvalue = Tb_ControllerSettings_Iconst.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string valuemsg = "Only number (0 -> 65535)";
                        string valuetittle = "I const";
                        MessageBoxButtons btn = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(valuemsg, valuetittle, btn);
                        Tb_ControllerSettings_Iconst.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                string valuemsg = "Only number (0 -> 65535)";
                string valuetittle = "I const";
                MessageBoxButtons btn = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(valuemsg, valuetittle, btn);
                Tb_ControllerSettings_Iconst.Text = lastvalue;
            }
        }

        private void Tb_ControllerSettings_Iconst_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // The XOR is true when exactly one comparison holds, which equals 0 ≤ x ≤ 65535.
                // For x = -1 both are true, giving false; for x = 70000 both are false, giving
                // false; for x = 100 only the first is true, giving true.
                if (System.Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535 ^ System.Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) < 0)
                {
                    System.Threading.Monitor.Enter(this);
                    ushortvalue = System.Convert.ToUInt16(System.Convert.ToDouble(Tb_ControllerSettings_Iconst.Text));
                    SetMaskValue(0xFFFF, ushortvalue, 27);
                    lastvalue = Tb_ControllerSettings_Iconst.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string valuemsg = "Only number (0 -> 65535)";
                    string valuetittle = "I const";
                    MessageBoxButtons btn = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(valuemsg, valuetittle, btn);
                    Tb_ControllerSettings_Iconst.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                string valuemsg = "Only number (0 -> 65535)";
                string valuetittle = "I const";
                MessageBoxButtons btn = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(valuemsg, valuetittle, btn);
                Tb_ControllerSettings_Iconst.Text = lastvalue;
            }
        }

        /// <summary>
        /// Captures the time sched. step text on focus so an invalid commit can restore it.
        /// </summary>
        private void Tb_ControllerSettings_TimeSchedStep_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
        }

        /// <summary>
        /// Time sched. step accepts whole numbers 0..255 and writes them unscaled into the high
        /// byte of target 38. The low byte of that target belongs to the temperature step handlers.
        /// </summary>
        private void Tb_ControllerSettings_TimeSchedStep_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (System.Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) <= 255 & System.Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) >= 0)
                    {
                        System.Threading.Monitor.Enter(this);
                        // Rounds first, then shifts. "200" becomes 200 << 8 = 0xC800, and "12,7"
                        // rounds to 13 and becomes 0x0D00.
                        ushort regvalue = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text)) << 8);
                        // Mask 0xFF00 changes only the high byte of target 38.
                        SetMaskValue(0xFF00, regvalue, 38);
                        lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string valuemsg = "Only number (0 -> 255)";
                        string valuetittle = "Time sched. step";
                        MessageBoxButtons btn = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(valuemsg, valuetittle, btn);
                        Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                string valuemsg = "Only number (0 -> 255)";
                string valuetittle = "Time sched. step";
                MessageBoxButtons btn = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(valuemsg, valuetittle, btn);
                Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave path for time sched. step, using the same high-byte write to target 38 as the
        /// Return path.
        /// </summary>
        private void Tb_ControllerSettings_TimeSchedStep_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (System.Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) <= 255 & System.Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) >= 0)
                {
                    System.Threading.Monitor.Enter(this);
                    ushort regvalue = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text)) << 8);
                    SetMaskValue(0xFF00, regvalue, 38);
                    lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string valuemsg = "Only number (0 -> 255)";
                    string valuetittle = "Time sched. step";
                    MessageBoxButtons btn = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(valuemsg, valuetittle, btn);
                    Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                string valuemsg = "Only number (0 -> 255)";
                string valuetittle = "Time sched. step";
                MessageBoxButtons btn = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(valuemsg, valuetittle, btn);
                Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
            }
        }

        /// <summary>
        /// Captures the edit return time text on focus so an invalid commit can restore it.
        /// </summary>
        private void Tb_ControllerSettings_EditReturnTime_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
        }

        /// <summary>
        /// Edit return time accepts 0..255 unscaled and writes it into the high byte of target 41,
        /// leaving that target's low byte to the mask.
        /// </summary>
        private void Tb_ControllerSettings_EditReturnTime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (System.Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) <= 255 & System.Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) >= 0)
                    {
                        System.Threading.Monitor.Enter(this);
                        // For example "30" becomes 30 << 8 = 0x1E00 before the masked write.
                        ushort regvalue = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text)) << 8);
                        SetMaskValue(0xFF00, regvalue, 41);
                        lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string valuemsg = "Only number (0 -> 255)";
                        string valuetittle = "Edit return time";
                        MessageBoxButtons btn = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(valuemsg, valuetittle, btn);
                        Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                string valuemsg = "Only number (0 -> 255)";
                string valuetittle = "Edit return time";
                MessageBoxButtons btn = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(valuemsg, valuetittle, btn);
                Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave path for edit return time, repeating the high-byte write to target 41.
        /// </summary>
        private void Tb_ControllerSettings_EditReturnTime_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (System.Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) <= 255 & System.Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) >= 0)
                {
                    System.Threading.Monitor.Enter(this);
                    ushort regvalue = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text)) << 8);
                    SetMaskValue(0xFF00, regvalue, 41);
                    lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string valuemsg = "Only number (0 -> 255)";
                    string valuetittle = "Edit return time";
                    MessageBoxButtons btn = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(valuemsg, valuetittle, btn);
                    Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                string valuemsg = "Only number (0 -> 255)";
                string valuetittle = "Edit return time";
                MessageBoxButtons btn = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(valuemsg, valuetittle, btn);
                Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Captures the temperature step text on focus so an invalid commit can restore it.
        /// </summary>
        private void Tb_ControllerSettings_TempStep_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_TempStep.Text;
        }

        /// <summary>
        /// Temperature step accepts 0..2,55 and stores hundredths in the low byte of target 38. It
        /// shares that target with the time sched. step in the high byte.
        /// </summary>
        private void Tb_ControllerSettings_TempStep_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (System.Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) <= 2.55 & System.Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) >= 0)
                    {
                        System.Threading.Monitor.Enter(this);
                        // Rounding matters here. 0,29 × 100 evaluates to 28.999999999999996 in
                        // double arithmetic, and Convert.ToInt64 rounds it to 29 instead of
                        // truncating to 28. The maximum 2,55 gives 255, the largest byte value.
                        ushort regvalue = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) * 100));
                        // Mask 0xFF keeps the time sched. step in the high byte of target 38
                        // unchanged.
                        SetMaskValue(0xFF, regvalue, 38);
                        lastvalue = Tb_ControllerSettings_TempStep.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string valuemsg = "Only number (0 -> 2,55)";
                        string valuetittle = "Temperature step";
                        MessageBoxButtons btn = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(valuemsg, valuetittle, btn);
                        Tb_ControllerSettings_TempStep.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                string valuemsg = "Only number (0 -> 2,55)";
                string valuetittle = "Temperature step";
                MessageBoxButtons btn = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(valuemsg, valuetittle, btn);
                Tb_ControllerSettings_TempStep.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave path for temperature step, repeating the hundredths conversion and low-byte write.
        /// </summary>
        private void Tb_ControllerSettings_TempStep_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (System.Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) <= 2.55 & System.Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) >= 0)
                {
                    System.Threading.Monitor.Enter(this);
                    ushort regvalue = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) * 100));
                    SetMaskValue(0xFF, regvalue, 38);
                    lastvalue = Tb_ControllerSettings_TempStep.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string valuemsg = "Only number (0 -> 2,55)";
                    string valuetittle = "Temperature step";
                    MessageBoxButtons btn = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(valuemsg, valuetittle, btn);
                    Tb_ControllerSettings_TempStep.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                string valuemsg = "Only number (0 -> 2,55)";
                string valuetittle = "Temperature step";
                MessageBoxButtons btn = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(valuemsg, valuetittle, btn);
                Tb_ControllerSettings_TempStep.Text = lastvalue;
            }
        }

        /// <summary>
        /// Captures the temperature sensor correction text on focus so an invalid commit can
        /// restore it.
        /// </summary>
        private void Tb_ControllerSettings_TempSensCorr_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_TempSensCorr.Text;
        }

        /// <summary>
        /// The sensor correction is signed, accepting -199,99..+199,99, and is written in
        /// hundredths through SetValue at target 36 with no mask.
        /// </summary>
        private void Tb_ControllerSettings_TempSensCorr_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The XOR equals -199,99 ≤ x ≤ 199,99. For x = -250 both comparisons are true,
                    // giving false; for x = 250 both are false, giving false; for x = -5 only the
                    // first is true, giving true.
                    if (System.Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) <= 199.99 ^ System.Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) < -199.99)
                    {
                        System.Threading.Monitor.Enter(this);
                        // Convert.ToInt16 rounds to nearest: "-1,5" becomes -150 and "199,99"
                        // becomes 19999. The result is well inside -32768..32767. shortvalue is a
                        // form field, not a local.
                        shortvalue = System.Convert.ToInt16(System.Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) * 100);
                        // SetValue receives the signed short directly, unlike the masked ushort
                        // writes used for the other settings.
                        SetValue(shortvalue, 36);
                        lastvalue = Tb_ControllerSettings_TempSensCorr.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string valuemsg = "Only number (-199,99 -> +199,99)";
                        string valuetittle = "Temp sensor corr.";
                        MessageBoxButtons btn = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(valuemsg, valuetittle, btn);
                        Tb_ControllerSettings_TempSensCorr.Text = lastvalue;

                    }
                }
            }
            catch (System.Exception)
            {
                string valuemsg = "Only number (-199,99 -> +199,99)";
                string valuetittle = "Temp sensor corr.";
                MessageBoxButtons btn = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(valuemsg, valuetittle, btn);
                Tb_ControllerSettings_TempSensCorr.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave path for the sensor correction, repeating the signed hundredths write to target
        /// 36.
        /// </summary>
        private void Tb_ControllerSettings_TempSensCorr_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (System.Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) <= 199.99 ^ System.Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) < -199.99)
                {
                    System.Threading.Monitor.Enter(this);
                    shortvalue = System.Convert.ToInt16(System.Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) * 100);
                    SetValue(shortvalue, 36);
                    lastvalue = Tb_ControllerSettings_TempSensCorr.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string valuemsg = "Only number (-199,99 -> +199,99)";
                    string valuetittle = "Temp sensor corr.";
                    MessageBoxButtons btn = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(valuemsg, valuetittle, btn);
                    Tb_ControllerSettings_TempSensCorr.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                string valuemsg = "Only number (-199,99 -> +199,99)";
                string valuetittle = "Temp sensor corr.";
                MessageBoxButtons btn = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(valuemsg, valuetittle, btn);
                Tb_ControllerSettings_TempSensCorr.Text = lastvalue;
            }
        }

        /// <summary>
        /// Captures the change over period text on focus so an invalid commit can restore it.
        /// </summary>
        private void Tb_ControllerSettings_ChangeOverPeriod_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_ChangeOverPeriod.Text;
        }

        /// <summary>
        /// Change over period accepts 1..255, so 0 is rejected unlike the other byte-sized fields.
        /// It is written unscaled into the high byte of target 42.
        /// </summary>
        private void Tb_ControllerSettings_ChangeOverPeriod_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (System.Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text) <= 255 & System.Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text) >= 1)
                    {
                        System.Threading.Monitor.Enter(this);
                        // "1" becomes 0x0100 and "255" becomes 0xFF00. Fractions are rounded
                        // before the shift.
                        ushort regvalue = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text)) << 8);
                        // Mask 0xFF00 leaves the low byte of target 42 unchanged.
                        SetMaskValue(0xFF00, regvalue, 42);
                        lastvalue = Tb_ControllerSettings_ChangeOverPeriod.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string valuemsg = "Only number (1 -> 255)";
                        string valuetittle = "Change over period";
                        MessageBoxButtons btn = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(valuemsg, valuetittle, btn);
                        Tb_ControllerSettings_ChangeOverPeriod.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                string valuemsg = "Only number (1 -> 255)";
                string valuetittle = "Change over period";
                MessageBoxButtons btn = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(valuemsg, valuetittle, btn);
                Tb_ControllerSettings_ChangeOverPeriod.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave path for change over period, repeating the high-byte write to target 42.
        /// </summary>
        private void Tb_ControllerSettings_ChangeOverPeriod_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (System.Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text) <= 255 & System.Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text) >= 1)
                {
                    System.Threading.Monitor.Enter(this);
                    ushort regvalue = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text)) << 8);
                    SetMaskValue(0xFF00, regvalue, 42);
                    lastvalue = Tb_ControllerSettings_ChangeOverPeriod.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string valuemsg = "Only number (1 -> 255)";
                    string valuetittle = "Change over period";
                    MessageBoxButtons btn = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(valuemsg, valuetittle, btn);
                    Tb_ControllerSettings_ChangeOverPeriod.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                string valuemsg = "Only number (1 -> 255)";
                string valuetittle = "Change over period";
                MessageBoxButtons btn = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(valuemsg, valuetittle, btn);
                Tb_ControllerSettings_ChangeOverPeriod.Text = lastvalue;
            }
        }

        #endregion Controller Settings

        /// <summary>
        /// Captures the temperature correction text on focus so an invalid commit can restore it.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Temperature_SetTempCorrection.Text;
        }

        private void Tb_Temperature_SetTempCorrection_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The XOR is true exactly when min ≤ x ≤ max, provided min ≤ max. With min -5
                    // and max 5: x = -6 makes both true, giving false; x = 6 makes both false,
                    // giving false; x = 2 makes only the first true, giving true.
                    if (System.Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) <= System.Convert.ToDouble(valuemaxreltempcorr) ^ System.Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) < System.Convert.ToDouble(valueminreltempcorr))
                    {
                        System.Threading.Monitor.Enter(this);
                        // The value is stored in hundredths as a signed 16-bit number. For
                        // example, 1,5 becomes 150 and -1,5 becomes -150 (0xFF6A).
                        ushortvalue = unchecked((ushort)System.Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) * 100));
                        // Mask 0xFFFF replaces the whole word at target 11 with the
                        // two's-complement bit pattern.
                        SetMaskValue(0xFFFF, ushortvalue, 11);
                        lastvalue = Tb_Temperature_SetTempCorrection.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        // The message is built from the current limits as text, for example "Only
                        // number (-5 ->5)".
                        string valuemsg = "Only number (" + this.valueminreltempcorr + " ->" + this.valuemaxreltempcorr + ")";
                        string valuetittle = "Value out of range";
                        MessageBoxButtons btn = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(valuemsg, valuetittle, btn);
                        Tb_Temperature_SetTempCorrection.Text = lastvalue;
                    }
                }
            }
            catch (System.Exception)
            {
                // A parse failure of the box text or of either limit also ends here, showing the
                // limit-based message and rolling the box back.
                string valuemsg = "Only number (" + this.valueminreltempcorr + " ->" + this.valuemaxreltempcorr + ")";
                string valuetittle = "Value out of range";
                MessageBoxButtons btn = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(valuemsg, valuetittle, btn);
                Tb_Temperature_SetTempCorrection.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave path for the temperature correction, applying the same form-supplied range and
        /// signed hundredths encoding as the Return path.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (System.Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) <= System.Convert.ToDouble(valuemaxreltempcorr) ^ System.Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) < System.Convert.ToDouble(valueminreltempcorr))
                {
                    System.Threading.Monitor.Enter(this);
                    // Convert.ToInt16 throws OverflowException if x × 100 falls outside
                    // -32768..32767, and that exception reaches the catch. unchecked makes the
                    // short-to-ushort cast keep the bits of negative values instead of failing.
                    ushortvalue = unchecked((ushort)System.Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) * 100));
                    SetMaskValue(0xFFFF, ushortvalue, 11);
                    lastvalue = Tb_Temperature_SetTempCorrection.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string valuemsg = "Only number (" + this.valueminreltempcorr + " ->" + this.valuemaxreltempcorr + ")";
                    string valuetittle = "Value out of range";
                    MessageBoxButtons btn = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(valuemsg, valuetittle, btn);
                    Tb_Temperature_SetTempCorrection.Text = lastvalue;
                }
            }
            catch (System.Exception)
            {
                string valuemsg = "Only number (" + this.valueminreltempcorr + " ->" + this.valuemaxreltempcorr + ")";
                string valuetittle = "Value out of range";
                MessageBoxButtons btn = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(valuemsg, valuetittle, btn);
                Tb_Temperature_SetTempCorrection.Text = lastvalue;
            }
        }

        /// <summary>
        /// Captures the day heating temperature text on focus into the shared lastvalue so later
        /// validation can restore it.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
        }
    }
}
