/*
 * Validates and sends controller settings (edit return time, temperature step, temperature sensor
 * correction) and the manual over-heat and over-cool outputs from text boxes and check boxes
 * through SetMaskValue. Each text box has three handlers: Enter saves the current text in the
 * shared lastvalue field, KeyDown on Return and Leave both parse the text as a double, range-check
 * it, scale it into a bit field and write it while holding a lock on the form. A value out of
 * range, or one that throws while parsing or writing, shows a message box and restores the text
 * from lastvalue. The check boxes set or clear single bits and, when switched on, also force their
 * output value to 100.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Caldelio
{
    public partial class FormUC200 : Form
    {
        #region MainForm event handlers
        // MainForm

        private void TbEditReturnTime_KeyDown(object sender, KeyEventArgs e)
        {
            // Runs only on Return; other keys are ignored here, and the value is still written
            // when focus leaves the box through TbEditReturnTime_Leave.
            ushort num;

            string message;
            string caption;

            try
            {

                if (e.KeyCode == Keys.Return)
                {
                    

                    if ((Convert.ToDouble(this.Tb_ControllerSettings_EditReturnTime.Text) <= 255)
                     && (Convert.ToDouble(this.Tb_ControllerSettings_EditReturnTime.Text) > -0.01))
                    {

                        // Holds the lock on the form instance, so the write and the lastvalue
                        // update are serialised with any other code that locks on the same form.
                        Monitor.Enter(this);
                        try
                        {

                        // The value is rounded to the nearest whole number, with ties to even, and
                        // moved into the high byte. For example, "12.6" gives 13, and 13 << 8 =
                        // 3328 (0x0D00). "255" gives 0xFF00, so the cast to ushort never truncates
                        // a value that passed the range check.
                        num = (ushort)((Convert.ToInt64(Convert.ToDouble(this.Tb_ControllerSettings_EditReturnTime.Text))) << 8);

                        // The mask 0xFF00 matches the shift above, so only the high byte of the
                        // target given by the third argument is meant to change.
                        SetMaskValue(0xFF00, num, 41);

                        // The accepted text becomes the value that a later rejected entry is
                        // restored to.
                        this.lastvalue = this.Tb_ControllerSettings_EditReturnTime.Text;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        // Displays the MessageBox.

                        message = "Only number (0 -> 255)";
                        caption = "Edit return time";

                        result = MessageBox.Show(message, caption, buttons);

                        // Puts back the text saved on Enter or after the last accepted write.
                        this.Tb_ControllerSettings_EditReturnTime.Text = this.lastvalue;
                    }

                }
            }
            catch (Exception)
            {
                message = "Only number (0 -> 255)";
                caption = "Edit return time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);

                this.Tb_ControllerSettings_EditReturnTime.Text = this.lastvalue;
            }
        }

        private void TbEditReturnTime_Leave(object sender, EventArgs e)
        {
            // Has the same checks and write as the KeyDown handler but no key test. After Return
            // has already written a value, leaving the box parses and writes the same value a
            // second time.
            ushort num;

            string message;
            string caption;
            try
            {

                // Same range and lower bound as on Return; a rejected value here also restores
                // lastvalue, so leaving the box can never keep invalid text.
                if ((Convert.ToDouble(this.Tb_ControllerSettings_EditReturnTime.Text) <= 255)
                     && (Convert.ToDouble(this.Tb_ControllerSettings_EditReturnTime.Text) > -0.01))
                {
                    Monitor.Enter(this);
                    try
                    {

                    num = (ushort)((Convert.ToInt64(Convert.ToDouble(this.Tb_ControllerSettings_EditReturnTime.Text))) << 8);

                    SetMaskValue(0xFF00, num, 41);

                    this.lastvalue = this.Tb_ControllerSettings_EditReturnTime.Text;
                    }
                    finally
                    {
                        Monitor.Exit(this);
                    }
                }
                else
                {
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    // Displays the MessageBox.

                    message = "Only number (0 -> 255)";
                    caption = "Edit return time";

                    result = MessageBox.Show(message, caption, buttons);

                    this.Tb_ControllerSettings_EditReturnTime.Text = this.lastvalue;
                }

            }
            catch (Exception)
            {
                message = "Only number (0 -> 255)";
                caption = "Edit return time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);

                this.Tb_ControllerSettings_EditReturnTime.Text = this.lastvalue;
            }
        }

        private void TbEditReturnTime_Enter(object sender, EventArgs e)
        {
            // lastvalue is one field shared by every text box in this file, so it holds a valid
            // snapshot only for the box that last got focus.
            this.lastvalue = this.Tb_ControllerSettings_EditReturnTime.Text;
        }

        private void TbTempStep_KeyDown(object sender, KeyEventArgs e)
        {
            // The temperature step is entered with two decimals and sent as a whole number of
            // hundredths in the low byte.
            ushort num;

            string message;
            string caption;
            try
            {
                if (e.KeyCode == Keys.Return)
                {

                    // 2.55 is the largest step because 2.55 × 100 = 255 fills the 0x00FF mask
                    // exactly.
                    if ((Convert.ToDouble(this.Tb_ControllerSettings_TempStep.Text) <= 2.55)
                         && (Convert.ToDouble(this.Tb_ControllerSettings_TempStep.Text) >= 0))
                    {
                        Monitor.Enter(this);
                        try
                        {

                        // "1.25" gives 125. In double arithmetic 2.55 * 100 is slightly below 255,
                        // and Convert.ToInt64 rounds it to 255. There is no shift, so the result
                        // stays in the low byte.
                        num = (ushort)((Convert.ToInt64((Convert.ToDouble(this.Tb_ControllerSettings_TempStep.Text)) * 100)));

                        // The low-byte mask 0x00FF matches the unshifted value; the third argument
                        // is 38.
                        SetMaskValue(0x00FF, num, 38);

                        this.lastvalue = this.Tb_ControllerSettings_TempStep.Text;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }

                    }
                    else
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.

                        message = "Only number (0 -> 2,55)";
                        caption = "Temperature step";

                        result = MessageBox.Show(message, caption, buttons);

                        this.Tb_ControllerSettings_TempStep.Text = this.lastvalue;
                    }

                }
            }
            catch (Exception)
            {
                message = "Only number (0 -> 2,55)";
                caption = "Temperature step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);

                this.Tb_ControllerSettings_TempStep.Text = this.lastvalue;
            }
        }

        private void TbTempStep_Leave(object sender, EventArgs e)
        {
            // Leave counterpart of TbTempStep_KeyDown, with the same range and scaling.
            ushort num;

            string message;
            string caption;
            try
            {
                if ((Convert.ToDouble(this.Tb_ControllerSettings_TempStep.Text) <= 2.55)
                     && (Convert.ToDouble(this.Tb_ControllerSettings_TempStep.Text) >= 0))
                {
                    Monitor.Enter(this);

                    // The value is scaled the same way as on Return: "0.5" becomes 50 and is
                    // written under mask 0x00FF.
                    num = (ushort)((Convert.ToInt64((Convert.ToDouble(this.Tb_ControllerSettings_TempStep.Text)) * 100)));

                    SetMaskValue(0x00FF, num, 38);

                    this.lastvalue = this.Tb_ControllerSettings_TempStep.Text;

                    Monitor.Exit(this);

                }
                else
                {
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.

                    message = "Only number (0 -> 2,55)";
                    caption = "Temperature step";

                    result = MessageBox.Show(message, caption, buttons);

                    this.Tb_ControllerSettings_TempStep.Text = this.lastvalue;
                }

            }
            catch (Exception)
            {
                message = "Only number (0 -> 2,55)";
                caption = "Temperature step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);

                this.Tb_ControllerSettings_TempStep.Text = this.lastvalue;
            }
        }

        private void TbTempStep_Enter(object sender, EventArgs e)
        {
            this.lastvalue = this.Tb_ControllerSettings_TempStep.Text;
        }

        /// <summary>
        /// Sensor correction is the only signed value here, so the long is not narrowed to ushort.
        /// </summary>
        private void TbTempSensCorr_KeyDown(object sender, KeyEventArgs e)
        {
            long num1;
            string message;
            string caption;
            try
            {
                if (e.KeyCode == Keys.Return)
                {

                    // Range is from -199.99 up to 199.99, in hundredths, so 12.34 becomes 1234 and
                    // -1.5 becomes -150. The result is kept as a long, sign included, and passed
                    // with the full 16-bit mask.
                    if ((Convert.ToDouble(this.Tb_ControllerSettings_TempSensCorr.Text) <= 199.99)
                     && (Convert.ToDouble(this.Tb_ControllerSettings_TempSensCorr.Text) >= -199.99))
                    {

                        Monitor.Enter(this);
                        try
                        {

                        // Rounding works as above: "-199.99" becomes -19999 and "0.004" becomes 0.
                        num1 = ((Convert.ToInt64((Convert.ToDouble(this.Tb_ControllerSettings_TempSensCorr.Text)) * 100)));

                        // The full mask 0xFFFF writes the whole 16 bits of the target given by the
                        // third argument, 36.
                        SetMaskValue(0xFFFF, num1, 36);

                        this.lastvalue = this.Tb_ControllerSettings_TempSensCorr.Text;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }

                    }
                    else
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.

                        message = "Only number (-199,99 -> +199,99)";
                        caption = "Temp sensor corr.";

                        result = MessageBox.Show(message, caption, buttons);

                        Tb_ControllerSettings_TempSensCorr.Text = this.lastvalue;
                    }

                }
            }
            catch (Exception)
            {
                message = "Only number (-199,99 -> +199,99)";
                caption = "Temp sensor corr.";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);

                this.Tb_ControllerSettings_TempSensCorr.Text = this.lastvalue;
            }
        }

        private void TbTempSensCorr_Leave(object sender, EventArgs e)
        {
            // Leave counterpart of TbTempSensCorr_KeyDown, with the same range and the same
            // hundredths scaling.
            long num1;
            string message;
            string caption;
            try
            {

                if ((Convert.ToDouble(this.Tb_ControllerSettings_TempSensCorr.Text) <= 199.99)
                     && (Convert.ToDouble(this.Tb_ControllerSettings_TempSensCorr.Text) >= -199.99))
                {

                    Monitor.Enter(this);

                    // The value is the same signed hundredths value as on Return, for example
                    // "-1.5" gives -150.
                    num1 = ((Convert.ToInt64((Convert.ToDouble(this.Tb_ControllerSettings_TempSensCorr.Text)) * 100)));

                    SetMaskValue(0xFFFF, num1, 36);

                    this.lastvalue = this.Tb_ControllerSettings_TempSensCorr.Text;

                    Monitor.Exit(this);

                }
                else
                {
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.

                    message = "Only number (-199,99 -> +199,99)";
                    caption = "Temp sensor corr.";

                    result = MessageBox.Show(message, caption, buttons);

                    Tb_ControllerSettings_TempSensCorr.Text = this.lastvalue;
                }

            }
            catch (Exception)
            {
                message = "Only number (-199,99 -> +199,99)";
                caption = "Temp sensor corr.";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);

                this.Tb_ControllerSettings_TempSensCorr.Text = this.lastvalue;
            }
        }

        private void TbTempSensCorr_Enter(object sender, EventArgs e)
        {
            this.lastvalue = this.Tb_ControllerSettings_TempSensCorr.Text;
        }

        private void Tb_Outputs_ManualOverHeat_Value_Enter(object sender, EventArgs e)
        {
            // Saves the over-heat text so a rejected entry can be undone.
            this.lastvalue = this.Tb_Outputs_ManualOverHeat_Value.Text;
        }

        private void Tb_Outputs_ManualOverHeat_Value_KeyDown(object sender, KeyEventArgs e)
        {
            // The over-heat value is a whole number from 0 to 100 in the low byte of target 10.
            // The over-cool handlers write the high byte of the same target, so each keeps to its
            // own mask.
            ushort num;
            string message;
            string caption;
            try
            {
                if (e.KeyCode == Keys.Return)
                {

                    // The lower bound accepts values just under zero, such as "-0.05", which round
                    // to 0.
                    if ((Convert.ToDouble(this.Tb_Outputs_ManualOverHeat_Value.Text) <= 100)
                     && (Convert.ToDouble(this.Tb_Outputs_ManualOverHeat_Value.Text) > -0.1))
                    {
                        Monitor.Enter(this);
                        try
                        {

                        // The value is rounded with ties to even, so "50.5" gives 50 and "99.7"
                        // gives 100. It is not shifted, which matches mask 0x00FF.
                        num = (ushort)(Convert.ToInt64(Convert.ToDouble(this.Tb_Outputs_ManualOverHeat_Value.Text)));
                        SetMaskValue(0x00FF,
                                               num,
                                               10);

                        this.lastvalue = this.Tb_Outputs_ManualOverHeat_Value.Text;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.

                        message = "Only number (0 -> 100)";
                        caption = "Only number (0 -> 100)";

                        result = MessageBox.Show(message, caption, buttons);

                        this.Tb_Outputs_ManualOverHeat_Value.Text = this.lastvalue;
                    }

                }
            }
            catch (Exception)
            {
                message = "Only number (0 -> 100)";
                caption = "Only number (0 -> 100)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);

                this.Tb_Outputs_ManualOverHeat_Value.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Leave counterpart of the over-heat KeyDown handler.
        /// </summary>
        private void Tb_Outputs_ManualOverHeat_Value_Leave(object sender, EventArgs e)
        {
            ushort num;
            string message;
            string caption;
            try
            {

                if ((Convert.ToDouble(this.Tb_Outputs_ManualOverHeat_Value.Text) <= 100)
                     && (Convert.ToDouble(this.Tb_Outputs_ManualOverHeat_Value.Text) > -0.1))
                {
                    Monitor.Enter(this);

                    // The same low-byte value is written to target 10.
                    num = (ushort)(Convert.ToInt64(Convert.ToDouble(this.Tb_Outputs_ManualOverHeat_Value.Text)));
                    SetMaskValue(0x00FF,
                                           num,
                                           10);

                    this.lastvalue = this.Tb_Outputs_ManualOverHeat_Value.Text;

                    Monitor.Exit(this);
                }
                else
                {
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.

                    message = "Only number (0 -> 100)";
                    caption = "Only number (0 -> 100)";

                    result = MessageBox.Show(message, caption, buttons);

                    this.Tb_Outputs_ManualOverHeat_Value.Text = this.lastvalue;
                }

            }
            catch (Exception)
            {
                message = "Only number (0 -> 100)";
                caption = "Only number (0 -> 100)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);

                this.Tb_Outputs_ManualOverHeat_Value.Text = this.lastvalue;
            }
        }

        private void TbManualovercool_KeyDown(object sender, KeyEventArgs e)
        {
            // The over-cool value shares target 10 with over-heat but uses its high byte.
            ushort num;
            string message;
            string caption;
            try
            {
                if (e.KeyCode == Keys.Return)
                {

                    if ((Convert.ToDouble(this.Tb_Outputs_ManualOverCool_Value.Text) <= 100)
                     && (Convert.ToDouble(this.Tb_Outputs_ManualOverCool_Value.Text) > -0.1))
                    {
                        Monitor.Enter(this);
                        try
                        {

                        // The value is shifted left by 8 to match mask 0xFF00: "100" gives 100 <<
                        // 8 = 25600 (0x6400).
                        num = (ushort)(Convert.ToInt64(Convert.ToDouble(this.Tb_Outputs_ManualOverCool_Value.Text)) << 8);

                        SetMaskValue(0xFF00, num, 10);

                        this.lastvalue = this.Tb_Outputs_ManualOverCool_Value.Text;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.

                        message = "Only number (0 -> 100)";
                        caption = "Only number (0 -> 100)";

                        result = MessageBox.Show(message, caption, buttons);

                        this.Tb_Outputs_ManualOverCool_Value.Text = this.lastvalue;
                    }

                }
            }
            catch (Exception)
            {
                message = "Only number (0 -> 100)";
                caption = "Only number (0 -> 100)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);

                this.Tb_Outputs_ManualOverCool_Value.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Leave counterpart of TbManualovercool_KeyDown.
        /// </summary>
        private void TbManualovercool_Leave(object sender, EventArgs e)
        {
            ushort num;
            string message;
            string caption;
            try
            {

                if ((Convert.ToDouble(this.Tb_Outputs_ManualOverCool_Value.Text) <= 100)
                     && (Convert.ToDouble(this.Tb_Outputs_ManualOverCool_Value.Text) > -0.1))
                {
                    Monitor.Enter(this);

                    // The value is shifted into the high byte as on Return, so "40" becomes 10240
                    // (0x2800).
                    num = (ushort)(Convert.ToInt64(Convert.ToDouble(this.Tb_Outputs_ManualOverCool_Value.Text)) << 8);

                    SetMaskValue(0xFF00, num, 10);

                    this.lastvalue = this.Tb_Outputs_ManualOverCool_Value.Text;

                    Monitor.Exit(this);
                }
                else
                {
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.

                    message = "Only number (0 -> 100)";
                    caption = "Only number (0 -> 100)";

                    result = MessageBox.Show(message, caption, buttons);

                    this.Tb_Outputs_ManualOverCool_Value.Text = this.lastvalue;
                }

            }
            catch (Exception)
            {
                message = "Only number (0 -> 100)";
                caption = "Only number (0 -> 100)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.

                result = MessageBox.Show(message, caption, buttons);

                this.Tb_Outputs_ManualOverCool_Value.Text = this.lastvalue;
            }
        }

        private void TbManualovercool_Enter(object sender, EventArgs e)
        {
            // Saves the over-cool text so a rejected entry can be undone.
            this.lastvalue = this.Tb_Outputs_ManualOverCool_Value.Text;
        }

        private void ChbManualOverheat_CheckedChanged(object sender, EventArgs e)
        {
            // Switching on sets bit 0x0002 of target 9 and then forces the over-heat value to 100.
            // Switching off clears only that bit.
            ushort num;

            // While allowwrite is false, changing the check state writes nothing and leaves the
            // text box as it is.
            if (allowwrite)
            {
                if (this.ChbManualOverheat.Checked)
                {
                    // The bit is set before the value is written, so both writes happen in that
                    // order.
                    SetMaskValue(0x0002, 0x0002, 9);
                    // The text is set first so that the parse below and lastvalue both use the
                    // same "100".
                    this.Tb_Outputs_ManualOverHeat_Value.Text = Convert.ToString("100");

                    Monitor.Enter(this);
                    try
                    {

                    // "100" parses to 100 and goes into the low byte of target 10, the same place
                    // the over-heat text box writes.
                    num = (ushort)(Convert.ToInt64(Convert.ToDouble(this.Tb_Outputs_ManualOverHeat_Value.Text)));
                    SetMaskValue(0x00FF, num, 10);

                    this.lastvalue = this.Tb_Outputs_ManualOverHeat_Value.Text;
                    }
                    finally
                    {
                        Monitor.Exit(this);
                    }
                }
                else
                {
                    // Only the enable bit is cleared; the value in the low byte of target 10 and
                    // the text box are left unchanged.
                    SetMaskValue(0x0002, 0x0000, 9);
                }
            }
        }

        private void ChbManualOverCool_CheckedChanged(object sender, EventArgs e)
        {
            // Matches ChbManualOverheat_CheckedChanged but uses bit 0x0004 of target 9 and the
            // high byte of target 10.
            ushort num;

            if (allowwrite)
            {
                if (this.ChbManualOverCool.Checked)
                {
                    SetMaskValue(0x0004, 0x0004, 9);
                    this.Tb_Outputs_ManualOverCool_Value.Text = Convert.ToString("100");

                    Monitor.Enter(this);

                    // 100 << 8 = 25600 (0x6400), which fits the high-byte mask 0xFF00.
                    num = (ushort)(Convert.ToInt64(Convert.ToDouble(this.Tb_Outputs_ManualOverCool_Value.Text)) << 8);

                    SetMaskValue(0xFF00, num, 10);

                    this.lastvalue = this.Tb_Outputs_ManualOverCool_Value.Text;

                    Monitor.Exit(this);
                }
                else
                {
                    // Clears only bit 0x0004; the over-cool value already written to target 10
                    // stays as it was.
                    SetMaskValue(0x0004, 0x0000, 9);
                }
            }
        }
        #endregion

        #region MainForm ASSI
        /// <summary>
        /// When disposing is true, disposes the components container, if one exists, before the
        /// base Form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container can be null, for example when no component was added to it,
            // so it is checked before Dispose is called.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs on both paths, including finalisation, where disposing is false.
            base.Dispose(disposing);
        }
        #endregion
    }
}
