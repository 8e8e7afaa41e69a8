using System;
using System.Threading;
using System.Windows.Forms;

namespace Caldelio
{
    public partial class FormUC100 : Form
    {
        /// <summary>
        /// Acts only on Return; any other key leaves the text and the stored settings untouched.
        /// </summary>
        private void Tb_Temperature_MaxUserSettingsTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Accepts only -199.99 <= x <= 199.99: the XOR is true when the first test passes
                    // and the second fails. For example, -200.0 fails both tests and is rejected,
                    // while -199.99 is accepted.
                    if ((Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) < -199.99))
                    {
                        // The lock on the form spans the shared ushortvalue and lastvalue fields
                        // together with the SetMaskValue call.
                        Monitor.Enter(this);
                        // The value is multiplied by 100, rounded to the nearest integer by
                        // Convert.ToInt16, and then reinterpreted as ushort, so negatives become
                        // two's complement: 25.5 gives 2550, while -12.5 gives -1250 and then
                        // 64286. The largest magnitude allowed, 19999, is well inside Int16, so
                        // the conversion cannot overflow after the range check.
                        ushortvalue = unchecked((ushort)Convert.ToInt16((Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text)) * 100));
                        SetMaskValue(65535, ushortvalue, 35);
                        // Accepted text becomes the fallback that later rejections restore.
                        lastvalue = Tb_Temperature_MaxUserSettingsTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Reached for values outside the range. A NaN result also ends up here,
                        // because it fails both comparisons and the XOR is false.
                        string message = @"Only number (-199,99 -> +199,99)";
                        string caption = @"Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string message = @"Only number (-199,99 -> +199,99)";
                string caption = @"Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Repeats the Return logic whenever focus leaves the box, so a value confirmed with Return
        /// and then left is written a second time with the same result.
        /// </summary>
        private void Tb_Temperature_MaxUserSettingsTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) < -199.99))
                {
                    Monitor.Enter(this);
                    ushortvalue = unchecked((ushort)Convert.ToInt16((Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text)) * 100));
                    SetMaskValue(65535, ushortvalue, 35);
                    lastvalue = Tb_Temperature_MaxUserSettingsTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = @"Only number (-199,99 -> +199,99)";
                    string caption = @"Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string message = @"Only number (-199,99 -> +199,99)";
                string caption = @"Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Nothing is written while allowwrite is false, so check state changes made then stay on
        /// the form only.
        /// </summary>
        private void Tb_Outputs_ManualOverheat_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Tb_Outputs_ManualOverheat.Checked == true)
                {
                    // Checking the box sends 2 with first argument 2 to 9. It then forces the
                    // level text to 100 and sends that level with 255 to 10, so switching the
                    // override on always starts at 100.
                    SetMaskValue(2, 2, 9);
                    Tb_Outputs_ManualOverheat_Value.Text = "100";
                    Monitor.Enter(this);
                    UInt16 valx = (UInt16)Convert.ToInt64(Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text));
                    SetMaskValue(255, valx, 10);
                    lastvalue = Tb_Outputs_ManualOverheat_Value.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // Unchecking sends only 0 to 9; the level last sent to 10 is left as it was.
                    SetMaskValue(2, 0, 9);
                }
            }
        }

        /// <summary>
        /// Keeps the text as it was on entry, so a rejected edit can be reverted to it.
        /// </summary>
        private void Tb_Outputs_ManualOverheat_Value_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Outputs_ManualOverheat_Value.Text;
        }

        private void Tb_Outputs_ManualOverheat_Value_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The test (x <= 100) ^ (x <= -0.1) is true only for -0.1 < x <= 100. For
                    // example 100 and -0.05 pass, while 100.5 and -0.1 fail.
                    if ((Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text) <= 100) ^ (Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text) <= -0.1))
                    {
                        Monitor.Enter(this);
                        // Convert.ToInt64 rounds to the nearest integer with ties to even: 42.5
                        // becomes 42, 42.6 becomes 43 and -0.05 becomes 0. Every accepted input
                        // therefore maps into 0..100 before the UInt16 cast.
                        UInt16 valx = (UInt16)Convert.ToInt64(Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text));
                        SetMaskValue(255, valx, 10);
                        lastvalue = Tb_Outputs_ManualOverheat_Value.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = @"Only number (0 -> 100)";
                        string caption = @"Only number (0 -> 100)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Outputs_ManualOverheat_Value.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string message = @"Only number (0 -> 100)";
                string caption = @"Only number (0 -> 100)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Outputs_ManualOverheat_Value.Text = lastvalue;
            }
        }

        /// <summary>
        /// Same check and write as the Return path, run each time focus leaves the level box.
        /// </summary>
        private void Tb_Outputs_ManualOverheat_Value_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text) <= 100) ^ (Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text) <= -0.1))
                {
                    Monitor.Enter(this);
                    UInt16 valx = (UInt16)Convert.ToInt64(Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text));
                    SetMaskValue(255, valx, 10);
                    lastvalue = Tb_Outputs_ManualOverheat_Value.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = @"Only number (0 -> 100)";
                    string caption = @"Only number (0 -> 100)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Outputs_ManualOverheat_Value.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string message = @"Only number (0 -> 100)";
                string caption = @"Only number (0 -> 100)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_Outputs_ManualOverheat_Value.Text = lastvalue;
            }
        }

        /// <summary>
        /// Maps None, Even and Odd to 0, 1 and 2 with first argument 3 at 4. Any other text matches
        /// none of the tests and writes nothing.
        /// </summary>
        private void CbSerialPortSettingsParity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbSerialPortSettingsParity.Text.Equals("None"))
                {
                    SetMaskValue(3, 0, 4);
                }
                if (CbSerialPortSettingsParity.Text.Equals("Even"))
                {
                    SetMaskValue(3, 1, 4);
                }
                if (CbSerialPortSettingsParity.Text.Equals("Odd"))
                {
                    SetMaskValue(3, 2, 4);
                }
            }
        }

        /// <summary>
        /// Maps One and Two to 0 and 4 with first argument 4 at 4. The parity handler also targets
        /// 4, but with 3, which shares no bits with 4.
        /// </summary>
        private void CbSerialPortSettingsStopBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbSerialPortSettingsStopBits.Text.Equals("One"))
                {
                    SetMaskValue(4, 0, 4);
                }
                if (CbSerialPortSettingsStopBits.Text.Equals("Two"))
                {
                    SetMaskValue(4, 4, 4);
                }
            }
        }

        private void TbOutsideTemp_Enter(object sender, EventArgs e)
        {
            // The reading timer is stopped while the field has focus, and the shown value is kept
            // in lastvalue.
            this.ReadingTimer.Enabled = false;
            lastvalue = TbOutsideTemp.Text;
        }

        /// <summary>
        /// Same validation and scaling as the temperature limit field, but the result goes to 21.
        /// ReadingTimer stays off after a write here; only the Leave handler turns it back on.
        /// </summary>
        private void TbOutsideTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if ((Convert.ToDouble(TbOutsideTemp.Text) <= 199.99) ^ (Convert.ToDouble(TbOutsideTemp.Text) < -199.99))
                    {
                        Monitor.Enter(this);
                        // -199.99 gives -19999 and then 45537 as ushort; 0 stays 0.
                        ushortvalue = unchecked((ushort)Convert.ToInt16((Convert.ToDouble(TbOutsideTemp.Text)) * 100));
                        SetMaskValue(65535, ushortvalue, 21);
                        lastvalue = TbOutsideTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = @"Only number (-199,99 -> +199,99)";
                        string caption = @"Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        TbOutsideTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Unparseable text is reverted to the value saved on entry or by the last accepted
                // write.
                string message = @"Only number (-199,99 -> +199,99)";
                string caption = @"Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                TbOutsideTemp.Text = lastvalue;
            }
        }

        private void TbOutsideTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                // Values in the range -199.99 <= x <= 199.99 are written. Anything else brings up the
                // message and restores lastvalue.
                if ((Convert.ToDouble(TbOutsideTemp.Text) <= 199.99) ^ (Convert.ToDouble(TbOutsideTemp.Text) < -199.99))
                {
                    Monitor.Enter(this);
                    // Confirming with Return and then leaving repeats this write with the same
                    // value.
                    ushortvalue = unchecked((ushort)Convert.ToInt16((Convert.ToDouble(TbOutsideTemp.Text)) * 100));
                    SetMaskValue(65535, ushortvalue, 21);
                    lastvalue = TbOutsideTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = @"Only number (-199,99 -> +199,99)";
                    string caption = @"Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    TbOutsideTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string message = @"Only number (-199,99 -> +199,99)";
                string caption = @"Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                TbOutsideTemp.Text = lastvalue;
            }
            // This sits after the try and catch, so the timer resumes whenever focus leaves,
            // whether the input was written, rejected or unparseable.
            this.ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// Only calls writealltoeeprom; the click does nothing else.
        /// </summary>
        private void BtWriteAllToEeprom_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components may be null, so it is disposed only when present and only on the
            // disposing path. base.Dispose runs in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
