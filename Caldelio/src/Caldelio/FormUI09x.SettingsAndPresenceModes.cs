/*
 * Turns edits on the settings and presence-mode controls into SetMaskValue calls, each passing a
 * mask, a value placed within those bits, and a target register identifier. Numeric fields are
 * parsed, range-checked by XOR-ing two comparisons, scaled and, for high-byte fields, shifted left
 * by 8; bad input shows a message box and restores the text saved in the shared lastvalue field.
 * Instant-edit, Modbus checkbox and selection handlers and the Cb_Modes_ combo handlers write only
 * while allowwrite is true; text-field handlers and all presence handlers never check it. Presence
 * checkboxes build an edit mask and enable radio buttons.
 */
using System;
using System.Drawing.Imaging;
using System.Threading;
using System.Windows.Forms;

namespace Caldelio
{
    public partial class FormUI09x : Form
    {        
        #region Editable Value
        
        /// <summary>
        /// Editace "Zobrazení času"
        /// </summary>
        private void Tb_Settings_ShowTime_Leave(object sender, EventArgs e)
        {
            // Any exception in this block lands in the catch below, which shows the range message
            // and restores lastvalue. That includes a parse failure on empty or non-numeric text,
            // where the current culture decides the decimal separator, and an exception from
            // SetMaskValue.
            try
            {
                // XOR accepts 0 to 25 inclusive. For 10 the left test is true and the right is
                // false. For -3 both are true, so XOR is false. For 30 both are false. Zero is
                // allowed here, unlike the fields below that test <= 0.
                if (Convert.ToDouble(Tb_Settings_ShowTime.Text) <= 25 ^ Convert.ToDouble(Tb_Settings_ShowTime.Text) < 0)
                {
                    // The conversion, the register write and the lastvalue update run while this
                    // thread holds the monitor of the form object.
                    Monitor.Enter(this);
                    // The value is stored in tenths: 2.36 becomes 23.6, which Convert.ToInt64
                    // rounds to 24. The maximum of 25 gives 250, which still fits in the byte
                    // selected by mask 255. No floor is applied, so 0 is written as 0.
                    Int16 value = (Int16)((Convert.ToInt64((Convert.ToDouble(Tb_Settings_ShowTime.Text)) * 10)));
                    // shortvalue is a form field shared by every handler in this file; here it
                    // carries the encoded result into SetMaskValue.
                    shortvalue = (ushort)value;
                    // Mask 255 selects the low byte of the showtime register, matching the
                    // unshifted value.
                    SetMaskValue(255, shortvalue, showtime);

                    // Only an accepted value becomes the fallback text for later rejected edits.
                    lastvalue = Tb_Settings_ShowTime.Text;
                    Monitor.Exit(this);
                }

                else
                {
                    string location = "Only number (0 -> 25)";
                    string caption = "Only number (0 -> 25)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(location, caption, buttons);

                    // lastvalue is shared by every text field in this file, so the restored text
                    // is whatever the most recent Enter handler or accepted edit stored.
                    Tb_Settings_ShowTime.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                // Parse failures reach this catch and show the same message as out-of-range
                // numbers, so the user sees one message for both cases.
                string location = "Only number (0 -> 25)";
                string caption = "Only number (0 -> 25)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(location, caption, buttons);

                Tb_Settings_ShowTime.Text = lastvalue;
            }

        }

        /// <summary>
        /// Editace "Návratu editace"
        /// </summary>
        private void Tb_Settings_EditReturnTime_Enter(object sender, EventArgs e)
        {
            // Saving the text on focus gives the KeyDown and Leave handlers a value to put back if
            // the edit is rejected.
            lastvalue = Tb_Settings_EditReturnTime.Text;
        }

        /// <summary>
        /// Commits the edit return time when Return is pressed, using the same checks and encoding
        /// as the Leave handler below.
        /// </summary>
        private void Tb_Settings_EditReturnTime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                // Every other key is ignored, so typing only changes the text; nothing is written
                // until Return is pressed or focus leaves the field.
                if (e.KeyCode == Keys.Return)
                {
                    // The right-hand test is <= 0, so the accepted range is above 0 up to 25. A
                    // value of 0 makes both sides true and is rejected, while 0.01 passes.
                    if ((Convert.ToDouble(Tb_Settings_EditReturnTime.Text)) <= 25 ^ (Convert.ToDouble(Tb_Settings_EditReturnTime.Text)) <= 0)
                    {
                           Monitor.Enter(this);

                        // The value is stored in tenths with a floor of 1, then moved into the
                        // high byte. For example, 0.01 gives 0.1, which rounds to 0, is raised to
                        // 1 and becomes 0x0100. A value of 2.5 gives 25, which becomes 0x1900.
                        Int16 value = (Int16)((Math.Max(1L, Convert.ToInt64((Convert.ToDouble(Tb_Settings_EditReturnTime.Text)) * 10))) << 8);
                        // For 25, 250 << 8 is 64000. The Int16 cast wraps this to -1536 in the
                        // default unchecked context, and the ushort cast turns it back into 64000,
                        // so all 16 bits reach SetMaskValue intact.
                        shortvalue = (ushort)value;
                        // Mask 65280 (0xFF00) matches the shift by 8, so the write targets the
                        // high byte of the editreturntime register.
                        SetMaskValue(65280, shortvalue, editreturntime);

                        lastvalue = Tb_Settings_EditReturnTime.Text;
                        Monitor.Exit(this);
                    }

                    else
                    {
                        string location = "Only number (0,01 -> 25)";
                        string caption = "Only number (0,01 -> 25)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(location, caption, buttons);

                        // Puts back the text that was saved when the field was entered.
                        Tb_Settings_EditReturnTime.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string location = "Only number (0,01 -> 25)";
                string caption = "Only number (0,01 -> 25)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(location, caption, buttons);

                Tb_Settings_EditReturnTime.Text = lastvalue;


            }
        }

        /// <summary>
        /// Commits the value again when focus leaves, so a value confirmed with Return is written a
        /// second time. The parse, range test and encoding are identical to the KeyDown handler, so
        /// any change must be made in both.
        /// </summary>
        private void Tb_Settings_EditReturnTime_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToDouble(Tb_Settings_EditReturnTime.Text)) <= 25 ^ (Convert.ToDouble(Tb_Settings_EditReturnTime.Text)) <= 0)
                {
                    Monitor.Enter(this);

                    Int16 value = (Int16)((Math.Max(1L, Convert.ToInt64((Convert.ToDouble(Tb_Settings_EditReturnTime.Text)) * 10))) << 8);
                    shortvalue = (ushort)value;
                    SetMaskValue(65280, shortvalue, editreturntime);

                    lastvalue = Tb_Settings_EditReturnTime.Text;
                    Monitor.Exit(this);
                }

                else
                {
                    string location = "Only number (0,01 -> 25)";
                    string caption = "Only number (0,01 -> 25)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(location, caption, buttons);

                    Tb_Settings_EditReturnTime.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string location = "Only number (0,01 -> 25)";
                string caption = "Only number (0,01 -> 25)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(location, caption, buttons);

                Tb_Settings_EditReturnTime.Text = lastvalue;
            }

        }

        /// <summary>
        /// Editace "Delší doby stisknutí"
        /// </summary>
        private void Tb_Settings_LongPushTime_Enter(object sender, EventArgs e)
        {
            // Saves the long push time text so a rejected edit can be undone.
            lastvalue = Tb_Settings_LongPushTime.Text;
        }

        /// <summary>
        /// Commits on Return. The range is above 0 up to 25, as for the edit return time, but the
        /// result stays in the low byte.
        /// </summary>
        private void Tb_Settings_LongPushTime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The XOR of <= 25 and <= 0 rejects 0 and negatives as well as anything above
                    // 25.
                    if ((Convert.ToDouble(Tb_Settings_LongPushTime.Text)) <= 25 ^ (Convert.ToDouble(Tb_Settings_LongPushTime.Text)) <= 0)
                    {
                        Monitor.Enter(this);
                        // The value is stored in tenths with a floor of 1 and no shift. For
                        // example, 1.2 becomes 12, and 0.01 becomes 0 and is raised to 1. The
                        // maximum of 25 gives 250, which fits in one byte.
                        Int16 value = (Int16)((Math.Max(1L, Convert.ToInt64((Convert.ToDouble(Tb_Settings_LongPushTime.Text)) * 10))));
                        shortvalue = (ushort)value;
                        // Mask 255 writes the low byte of the longpushtime register.
                        SetMaskValue(255, shortvalue, longpushtime);

                        lastvalue = Tb_Settings_LongPushTime.Text;
                        Monitor.Exit(this);
                    }

                    else
                    {
                        string location = "Only number (0,01 -> 25)";
                        string caption = "Only number (0,01 -> 25)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(location, caption, buttons);

                        Tb_Settings_LongPushTime.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string location = "Only number (0,01 -> 25)";
                string caption = "Only number (0,01 -> 25)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(location, caption, buttons);

                Tb_Settings_LongPushTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave repeats the KeyDown commit for the long push time; the two paths must stay
        /// identical.
        /// </summary>
        private void Tb_Settings_LongPushTime_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToDouble(Tb_Settings_LongPushTime.Text)) <= 25 ^ (Convert.ToDouble(Tb_Settings_LongPushTime.Text)) <= 0)
                {
                    Monitor.Enter(this);
                    Int16 value = (Int16)((Math.Max(1L, Convert.ToInt64((Convert.ToDouble(Tb_Settings_LongPushTime.Text)) * 10))));
                    shortvalue = (ushort)value;
                    SetMaskValue(255, shortvalue, longpushtime);

                    lastvalue = Tb_Settings_LongPushTime.Text;
                    Monitor.Exit(this);
                }

                else
                {
                    string location = "Only number (0,01 -> 25)";
                    string caption = "Only number (0,01 -> 25)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(location, caption, buttons);

                    Tb_Settings_LongPushTime.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string location = "Only number (0,01 -> 25)";
                string caption = "Only number (0,01 -> 25)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(location, caption, buttons);

                Tb_Settings_LongPushTime.Text = lastvalue;
            }

        }

        /// <summary>
        /// Editace "Zpoždění odezvy"
        /// </summary>
        private void Tb_Settings_DelayTime_Enter(object sender, EventArgs e)
        {
            // Saves the delay text for restoring after a rejected edit.
            lastvalue = Tb_Settings_DelayTime.Text;
        }

        /// <summary>
        /// Commits the delay on Return. Unlike the time fields, the delay is written as a whole
        /// number without scaling, into the high byte of register 21.
        /// </summary>
        private void Tb_Settings_DelayTime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Accepts values above 0 up to 255. For 255 the result is true XOR false; for
                    // 0 it is true XOR true; for 300 it is false XOR false.
                    if ((Convert.ToDouble(Tb_Settings_DelayTime.Text)) <= 255 ^ (Convert.ToDouble(Tb_Settings_DelayTime.Text)) <= 0)
                    {
                        Monitor.Enter(this);
                        // Convert.ToInt64 rounds to the nearest whole number before the shift, so
                        // 12.6 becomes 13 and then 0x0D00. The maximum of 255 becomes 0xFF00.
                        Int16 value = (Int16)((Convert.ToInt64((Convert.ToDouble(Tb_Settings_DelayTime.Text)))) << 8);
                        // 0xFF00 is 65280. The Int16 cast wraps it to -256 and the ushort cast
                        // turns it back into 65280, keeping the bit pattern.
                        shortvalue = (ushort)value;
                        // Register 21 is addressed by its number rather than by a named field.
                        // Mask 0xFF00 matches the shifted value, so the write targets the high
                        // byte.
                        SetMaskValue(0xFF00, shortvalue, 21);
                        lastvalue = Tb_Settings_DelayTime.Text;
                        Monitor.Exit(this);
                    }

                    else
                    {
                        string location = "Only number (1 -> 255)";
                        string caption = "Only number (1 -> 255)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(location, caption, buttons);

                        Tb_Settings_DelayTime.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string location = "Only number (1 -> 255)";
                string caption = "Only number (1 -> 255)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(location, caption, buttons);

                Tb_Settings_DelayTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave performs the same delay commit as KeyDown, with the same range and encoding.
        /// </summary>
        private void Tb_Settings_DelayTime_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToDouble(Tb_Settings_DelayTime.Text)) <= 255 ^ (Convert.ToDouble(Tb_Settings_DelayTime.Text)) <= 0)
                {
                    Monitor.Enter(this);
                    Int16 value = (Int16)((Convert.ToInt64((Convert.ToDouble(Tb_Settings_DelayTime.Text)))) << 8);
                    shortvalue = (ushort)value;
                    SetMaskValue(0xFF00, shortvalue, 21);
                    lastvalue = Tb_Settings_DelayTime.Text;
                    Monitor.Exit(this);
                }

                else
                {
                    string location = "Only number (1 -> 255)";
                    string caption = "Only number (1 -> 255)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(location, caption, buttons);

                    Tb_Settings_DelayTime.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string location = "Only number (1 -> 255)";
                string caption = "Only number (1 -> 255)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(location, caption, buttons);

                Tb_Settings_DelayTime.Text = lastvalue;
            }

        }

        #endregion

        #region Instant edit

        /// <summary>
        /// Each instant-edit radio button writes its own index, from 0 to 11, into the low byte of
        /// the instantedit register; this one writes 0.
        /// </summary>
        private void Rb_Settings_InstantEdit_Temp_CheckedChanged(object sender, EventArgs e)
        {
            // When allowwrite is false the button changes on screen, but nothing is written.
            if (allowwrite == true)
            {
                // The handler does not read Checked, so it also runs and writes 0 when this button
                // becomes unchecked.
                SetMaskValue((ushort)255, (ushort)0, (ushort)instantedit);
            }
        }

        private void Rb_Settings_InstantEdit_Humidity_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                SetMaskValue((ushort)255, (ushort)1, (ushort)instantedit);
            }
        }

        private void Rb_Settings_InstantEdit_DayTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                SetMaskValue((ushort)255, (ushort)2, (ushort)instantedit);
            }
        }

        private void Rb_Settings_InstantEdit_NightTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                SetMaskValue((ushort)255, (ushort)3, (ushort)instantedit);
            }
        }

        private void Rb_Settings_InstantEdit_OutsideTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                SetMaskValue((ushort)255, (ushort)4, (ushort)instantedit);
            }
        }

        private void Rb_Settings_InstantEdit_DHWTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                SetMaskValue((ushort)255, (ushort)5, (ushort)instantedit);
            }
        }

        private void Rb_Settings_InstantEdit_HeatingCurve_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                SetMaskValue((ushort)255, (ushort)6, (ushort)instantedit);
            }
        }

        private void Rb_Settings_InstantEdit_Remote0_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                // Remote0 to Remote4 continue the sequence with indices 7 to 11.
                SetMaskValue((ushort)255, (ushort)7, (ushort)instantedit);
            }
        }

        private void Rb_Settings_InstantEdit_Remote1_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                SetMaskValue((ushort)255, (ushort)8, (ushort)instantedit);
            }
        }

        private void Rb_Settings_InstantEdit_Remote2_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                SetMaskValue((ushort)255, (ushort)9, (ushort)instantedit);
            }
        }

        private void Rb_Settings_InstantEdit_Remote3_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                SetMaskValue((ushort)255, (ushort)10, (ushort)instantedit);
            }
        }

        private void Rb_Settings_InstantEdit_Remote4_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                SetMaskValue((ushort)255, (ushort)11, (ushort)instantedit);
            }
        }

        #endregion

        #region Modbus

        /// <summary>
        /// Sběrnice Modbus - Povolit "Per partes" zápis více registrů
        /// </summary>
        private void Chb_Settings_MBReceive_PerPartes_CheckedChanged(object sender, EventArgs e)
        {
            // The per-partes option is bit 1 of the settings register. Mask 2 confines the write
            // to that bit, and nothing is written while allowwrite is false.
            if(allowwrite == true)
            {
                if (Chb_Settings_MBReceive_PerPartes.Checked)
                {
                    // When checked, the bit is set by writing 2 under mask 2; when unchecked, 0 is
                    // written under the same mask.
                    SetMaskValue((ushort)2, (ushort)2, (ushort)settings);

                }
                else
                {
                    SetMaskValue((ushort)2, (ushort)0, (ushort)settings);
                }
            }
        }

        /// <summary>
        /// Saves the timeout text so a rejected entry can be restored.
        /// </summary>
        private void Cb_Settings_MBReceive_Timeout_Enter(object sender, EventArgs e)
        { 
            lastvalue = Cb_Settings_MBReceive_Timeout.Text;
        }

        /// <summary>
        /// Commits the receive timeout on Return. This path does not check allowwrite and, unlike
        /// the text fields above, does not enter the form's monitor.
        /// </summary>
        private void Cb_Settings_MBReceive_Timeout_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Accepts 0 to 180 inclusive. For 0 the result is true XOR false; for -5 it is
                    // true XOR true; for 200 it is false XOR false.
                    if ((Convert.ToDouble(Cb_Settings_MBReceive_Timeout.Text)) <= 180 ^ (Convert.ToDouble(Cb_Settings_MBReceive_Timeout.Text)) < 0)
                    {
                        // Convert.ToInt64 on the text accepts only whole numbers. A value such as
                        // 12.5 passes the range test but throws here, and the catch handles it.
                        long inttimeout = (Convert.ToInt64(Cb_Settings_MBReceive_Timeout.Text));
                        // The timeout is stored in units of 5, rounding down: 37 becomes 7, and
                        // 180 becomes 36, which fits in the low byte under mask 255.
                        inttimeout /= 5;
                        shortvalue = (ushort)inttimeout;
                        SetMaskValue(255, shortvalue, mbtimeout);
                        // The text is rewritten as the stored count times 5, so 37 is shown as 35,
                        // the value that was actually encoded.
                        Cb_Settings_MBReceive_Timeout.Text = Convert.ToString(inttimeout * 5);
                    }

                    else
                    {
                        string location = "Only number (0 -> 180)";
                        string caption = "Only number (0 -> 180)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(location, caption, buttons);

                        Cb_Settings_MBReceive_Timeout.Text = lastvalue;
                    }
                }

            }
            catch (Exception ex)
            {
                string location = "Only number (0 -> 180)";
                string caption = "Only number (0 -> 180)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(location, caption, buttons);

                Cb_Settings_MBReceive_Timeout.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leaving the timeout field commits nothing; the value is written only on Return or on a
        /// list selection.
        /// </summary>
        private void Cb_Settings_MBReceive_Timeout_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Commits a timeout picked from the list, with the same check and encoding as the Return
        /// path, but only while allowwrite is true.
        /// </summary>
        private void Cb_Settings_MBReceive_Timeout_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                try
                {
                    if ((Convert.ToDouble(Cb_Settings_MBReceive_Timeout.Text)) <= 180 ^ (Convert.ToDouble(Cb_Settings_MBReceive_Timeout.Text)) < 0)
                    {
                        long inttimeout = (Convert.ToInt64(Cb_Settings_MBReceive_Timeout.Text));
                        inttimeout /= 5;
                        shortvalue = (ushort)inttimeout;
                        SetMaskValue(255, shortvalue, mbtimeout);
                        Cb_Settings_MBReceive_Timeout.Text = Convert.ToString(inttimeout * 5);
                    }

                    else
                    {
                        string location = "Only number (0 -> 180)";
                        string caption = "Only number (0 -> 180)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(location, caption, buttons);

                        Cb_Settings_MBReceive_Timeout.Text = lastvalue;
                    }
                }
                catch (Exception ex)
                {
                    string location = "Only number (0 -> 180)";
                    string caption = "Only number (0 -> 180)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(location, caption, buttons);

                    Cb_Settings_MBReceive_Timeout.Text = lastvalue;
                }
            }
        }
     

        /// <summary>
        /// Saves the answer delay text for restoring after a rejected entry.
        /// </summary>
        private void Cb_Settings_MBReceive_AnswerDelay_Enter(object sender, EventArgs e)
        {
            lastvalue = Cb_Settings_MBReceive_AnswerDelay.Text;
        }

        /// <summary>
        /// Commits the answer delay on Return. It shares the mbtimeout register with the receive
        /// timeout: the timeout is written with mask 255 and the answer delay with mask 0xFF00.
        /// </summary>
        private void Cb_Settings_MBReceive_AnswerDelay_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if ((Convert.ToDouble(Cb_Settings_MBReceive_AnswerDelay.Text)) <= 180 ^ (Convert.ToDouble(Cb_Settings_MBReceive_AnswerDelay.Text)) < 0)
                    {
                        long inttimeout = (Convert.ToInt64(Cb_Settings_MBReceive_AnswerDelay.Text));
                        // The delay is also kept in units of 5 and then moved into the high byte.
                        // For example, 37 becomes 7, and 7 << 8 is 1792 (0x0700). The maximum of
                        // 180 becomes 36 << 8, which is 9216.
                        inttimeout = ((inttimeout / 5) << 8);
                        shortvalue = (ushort)inttimeout;
                        // Mask 65280 (0xFF00) matches the shift above, keeping this write apart
                        // from the timeout, which is written with mask 255.
                        SetMaskValue(65280, shortvalue, mbtimeout);
                        // The shift is undone after multiplying: 1792 * 5 is 8960, and 8960 >> 8
                        // is 35, so 37 is redisplayed as 35.
                        Cb_Settings_MBReceive_AnswerDelay.Text = Convert.ToString((inttimeout * 5) >> 8);
                    }

                    else
                    {
                        string location = "Only number (0 -> 180)";
                        string caption = "Only number (0 -> 180)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(location, caption, buttons);

                        Cb_Settings_MBReceive_AnswerDelay.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                string location = "Only number (0 -> 180)";
                string caption = "Only number (0 -> 180)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(location, caption, buttons);

                Cb_Settings_MBReceive_AnswerDelay.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave repeats the Return commit for the answer delay. Unlike the timeout field, this
        /// field also writes when focus leaves.
        /// </summary>
        private void Cb_Settings_MBReceive_AnswerDelay_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToDouble(Cb_Settings_MBReceive_AnswerDelay.Text)) <= 180 ^ (Convert.ToDouble(Cb_Settings_MBReceive_AnswerDelay.Text)) < 0)
                {
                    long inttimeout = (Convert.ToInt64(Cb_Settings_MBReceive_AnswerDelay.Text));
                    inttimeout = ((inttimeout / 5) << 8);
                    shortvalue = (ushort)inttimeout;
                    SetMaskValue(65280, shortvalue, mbtimeout);
                    Cb_Settings_MBReceive_AnswerDelay.Text = Convert.ToString((inttimeout * 5) >> 8);
                }

                else
                {
                    string location = "Only number (0 -> 180)";
                    string caption = "Only number (0 -> 180)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(location, caption, buttons);

                    Cb_Settings_MBReceive_AnswerDelay.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                string location = "Only number (0 -> 180)";
                string caption = "Only number (0 -> 180)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(location, caption, buttons);

                Cb_Settings_MBReceive_AnswerDelay.Text = lastvalue;
            }

        }

        /// <summary>
        /// Commits an answer delay chosen from the list, only while allowwrite is true, with the
        /// same encoding as the other two answer delay handlers.
        /// </summary>
        private void Cb_Settings_MBReceive_AnswerDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                try
                {
                    if ((Convert.ToDouble(Cb_Settings_MBReceive_AnswerDelay.Text)) <= 180 ^ (Convert.ToDouble(Cb_Settings_MBReceive_AnswerDelay.Text)) < 0)
                    {
                        long inttimeout = (Convert.ToInt64(Cb_Settings_MBReceive_AnswerDelay.Text));
                        inttimeout = ((inttimeout / 5) << 8);
                        shortvalue = (ushort)inttimeout;
                        SetMaskValue(65280, shortvalue, mbtimeout);
                        Cb_Settings_MBReceive_AnswerDelay.Text = Convert.ToString((inttimeout * 5) >> 8);
                    }

                    else
                    {
                        string location = "Only number (0 -> 180)";
                        string caption = "Only number (0 -> 180)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(location, caption, buttons);

                        Cb_Settings_MBReceive_AnswerDelay.Text = lastvalue;
                    }
                }
                catch (Exception ex)
                {
                    string location = "Only number (0 -> 180)";
                    string caption = "Only number (0 -> 180)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(location, caption, buttons);

                    Cb_Settings_MBReceive_AnswerDelay.Text = lastvalue;
                }
            }

        }

        #endregion

        #region Modes

        /// <summary>
        /// Panel Module - Povolení modu teploty
        /// </summary>
        private void Cb_Modes_Temp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each Cb_Modes_ combo box sets or clears one bit of allowedoperationmodes. It writes
            // the bit's own value to enable and 0 to disable, under a mask of that bit alone.
            if (allowwrite == true)
            {
                // Only the exact texts Disabled and Enabled cause a write; any other text leaves
                // the register unchanged.
                if (Cb_Modes_Temp.Text == "Disabled")
                {
                    SetMaskValue((ushort)1, (ushort)0, (ushort)allowedoperationmodes);
                }
                if (Cb_Modes_Temp.Text == "Enabled")
                {
                    SetMaskValue((ushort)1, (ushort)1, (ushort)allowedoperationmodes);
                }
            }
            
        }

        /// <summary>
        /// Panel Module - Povolení modu vlhkosti
        /// </summary>
        private void Cb_Modes_Humidity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Cb_Modes_Humidity.Text == "Disabled")
                {
                    SetMaskValue((ushort)2, (ushort)0, (ushort)allowedoperationmodes);
                }
                if (Cb_Modes_Humidity.Text == "Enabled")
                {
                    SetMaskValue((ushort)2, (ushort)2, (ushort)allowedoperationmodes);
                }
            }
        }

        /// <summary>
        /// Panel Module - Povolení modu denní teploty
        /// </summary>
        private void Cb_Modes_DayTemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Cb_Modes_DayTemp.Text == "Disabled")
                {
                    SetMaskValue((ushort)4, (ushort)0, (ushort)allowedoperationmodes);
                }
                if (Cb_Modes_DayTemp.Text == "Enabled")
                {
                    SetMaskValue((ushort)4, (ushort)4, (ushort)allowedoperationmodes);
                }
            }
        }

        /// <summary>
        /// Panel Module - Povolení modu noční teploty
        /// </summary>
        private void Cb_Modes_NightTemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Cb_Modes_NightTemp.Text == "Disabled")
                {
                    SetMaskValue((ushort)8, (ushort)0, (ushort)allowedoperationmodes);
                }
                if (Cb_Modes_NightTemp.Text == "Enabled")
                {
                    SetMaskValue((ushort)8, (ushort)8, (ushort)allowedoperationmodes);
                }
            }
        }

        /// <summary>
        /// Panel Module - Povolení modu vnější teploty
        /// </summary>
        private void Cb_Modes_OutsideTemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Cb_Modes_OutsideTemp.Text == "Disabled")
                {
                    SetMaskValue((ushort)16, (ushort)0, (ushort)allowedoperationmodes);
                }
                if (Cb_Modes_OutsideTemp.Text == "Enabled")
                {
                    SetMaskValue((ushort)16, (ushort)16, (ushort)allowedoperationmodes);
                }
            }
        }

        /// <summary>
        /// Panel Module - Povolení modu teploty TUV
        /// </summary>
        private void Cb_Modes_DHWTemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Cb_Modes_DHWTemp.Text == "Disabled")
                {
                    SetMaskValue((ushort)32, (ushort)0, (ushort)allowedoperationmodes);
                }
                if (Cb_Modes_DHWTemp.Text == "Enabled")
                {
                    SetMaskValue((ushort)32, (ushort)32, (ushort)allowedoperationmodes);
                }
            }
        }

        /// <summary>
        /// Panel Module - Povolení modu topné křivky
        /// </summary>
        private void Cb_Modes_HeatingCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Cb_Modes_HeatingCurve.Text == "Disabled")
                {
                    // Heating curve uses bit 7, value 128.
                    SetMaskValue((ushort)128, (ushort)0, (ushort)allowedoperationmodes);
                }
                if (Cb_Modes_HeatingCurve.Text == "Enabled")
                {
                    SetMaskValue((ushort)128, (ushort)128, (ushort)allowedoperationmodes);
                }
            }
        }

        /// <summary>
        /// Panel Module - Povolení modu vzdáleného panelu 0
        /// </summary>
        private void Cb_Modes_Remote0_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Cb_Modes_Remote0.Text == "Disabled")
                {
                    // Remote panels 0 to 4 occupy bits 11 to 15, with values 2048 to 32768.
                    SetMaskValue((ushort)2048, (ushort)0, (ushort)allowedoperationmodes);
                }
                if (Cb_Modes_Remote0.Text == "Enabled")
                {
                    SetMaskValue((ushort)2048, (ushort)2048, (ushort)allowedoperationmodes);
                }
            }
        }

        /// <summary>
        /// Panel Module - Povolení modu vzdáleného panelu 1
        /// </summary>
        private void Cb_Modes_Remote1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Cb_Modes_Remote1.Text == "Disabled")
                {
                    SetMaskValue((ushort)4096, (ushort)0, (ushort)allowedoperationmodes);
                }
                if (Cb_Modes_Remote1.Text == "Enabled")
                {
                    SetMaskValue((ushort)4096, (ushort)4096, (ushort)allowedoperationmodes);
                }
            }
        }

        /// <summary>
        /// Panel Module - Povolení modu vzdáleného panelu 2
        /// </summary>
        private void Cb_Modes_Remote2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Cb_Modes_Remote2.Text == "Disabled")
                {
                    SetMaskValue((ushort)8192, (ushort)0, (ushort)allowedoperationmodes);
                }
                if (Cb_Modes_Remote2.Text == "Enabled")
                {
                    SetMaskValue((ushort)8192, (ushort)8192, (ushort)allowedoperationmodes);
                }
            }
        }

        /// <summary>
        /// Panel Module - Povolení modu vzdáleného panelu 3
        /// </summary>
        private void Cb_Modes_Remote3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Cb_Modes_Remote3.Text == "Disabled")
                {
                    SetMaskValue((ushort)16384, (ushort)0, (ushort)allowedoperationmodes);
                }
                if (Cb_Modes_Remote3.Text == "Enabled")
                {
                    SetMaskValue((ushort)16384, (ushort)16384, (ushort)allowedoperationmodes);
                }
            }
        }

        /// <summary>
        /// Panel Module - Povolení modu vzdáleného panelu 4
        /// </summary>
        private void Cb_Modes_Remote4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Cb_Modes_Remote4.Text == "Disabled")
                {
                    SetMaskValue((ushort)32768, (ushort)0, (ushort)allowedoperationmodes);
                }
                if (Cb_Modes_Remote4.Text == "Enabled")
                {
                    SetMaskValue((ushort)32768, (ushort)32768, (ushort)allowedoperationmodes);
                }
            }
        }

        /// <summary>
        /// Povolení modu komunikace s TPG
        /// </summary>
        private void Cb_Modes_TPG_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Cb_Modes_TPG.Text == "Disabled")
                {
                    // TPG and Time write to register 64, given as a literal. They use bit 8 (256)
                    // and bit 9 (512) of that register rather than allowedoperationmodes.
                    SetMaskValue((ushort)256, (ushort)0, 64);
                }
                if (Cb_Modes_TPG.Text == "Enabled")
                {
                    SetMaskValue((ushort)256, (ushort)256, 64);
                }
            }
        }

        /// <summary>
        /// Povolení modu Čas v UI
        /// </summary>
        private void Cb_Modes_Time_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Cb_Modes_Time.Text == "Disabled")
                {
                    SetMaskValue((ushort)512, (ushort)0, 64);
                }
                if (Cb_Modes_Time.Text == "Enabled")
                {
                    SetMaskValue((ushort)512, (ushort)512, 64);
                }
            }
        }

        /// <summary>
        /// Sets or clears bit 8 (256) of allowedoperationmodes. Unlike the other mode combo boxes,
        /// it runs without the allowwrite check, so any change to its selection writes.
        /// </summary>
        private void CbModesPresencemode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CbModesPresencemode.Text == "Disabled")
            {
                SetMaskValue((ushort)(256), (ushort)(0), (ushort)allowedoperationmodes);
            }
            if (CbModesPresencemode.Text == "Enabled")
            {
                SetMaskValue((ushort)(256), (ushort)(256), (ushort)allowedoperationmodes);
            }
        }

        /// <summary>
        /// Clears every presence radio button and then writes 0 to the low byte of setpresencemode.
        /// </summary>
        private void BtModesPresenceReset_Click(object sender, EventArgs e)
        {
            // Clearing a checked Comfort, Standby, Off, Party or Auto button raises its
            // CheckedChanged event, whose handler writes that button's own code. The final write
            // of 0 must therefore come after these lines.
            RbModesPresenceSetComfort.Checked = false;
            RbModesPresenceSetStandby.Checked = false;
            RbModesPresenceSetOff.Checked = false;
            RbModesPresenceSetParty.Checked = false;
            RbModesPresenceSetAuto.Checked = false;
            RbModesPresenceSetVacation.Checked = false;

            // All six presence radio buttons are cleared here, matching the register value of 0.
            SetMaskValue((ushort)(255), (ushort)(0), (ushort)setpresencemode);
        }

        /// <summary>
        /// Passes only the presencemodeeditmask identifier to SetValuetoeeprom; this button names
        /// no other register.
        /// </summary>
        private void BtModesPresenceWriteToEeprom_Click(object sender, EventArgs e)
        {
            SetValuetoeeprom(presencemodeeditmask);
        }

        /// <summary>
        /// Each presence checkbox owns one bit of presencemodeeditmask: Comfort 1, Standby 2, Off
        /// 4, Party 8, Auto 16 and Vacation 32. Its radio button is enabled only while the checkbox
        /// is checked, so a mode can be picked only if its bit is in the edit mask.
        /// </summary>
        private void ChbModesPresenceComfort_CheckedChanged(object sender, EventArgs e)
        {
            if (ChbModesPresenceComfort.Checked)
            {
                SetMaskValue((ushort)(1), (ushort)(1), (ushort)presencemodeeditmask);
                RbModesPresenceSetComfort.Enabled = true;
            }
            else
            {
                SetMaskValue((ushort)(1), (ushort)(0), (ushort)presencemodeeditmask);
                RbModesPresenceSetComfort.Enabled = false;
            }

        }

        private void ChbModesPresenceStandby_CheckedChanged(object sender, EventArgs e)
        {
            if (ChbModesPresenceStandby.Checked)
            {
                SetMaskValue((ushort)(2), (ushort)(2), (ushort)presencemodeeditmask);
                RbModesPresenceSetStandby.Enabled = true;
            }
            else
            {
                SetMaskValue((ushort)(2), (ushort)(0), (ushort)presencemodeeditmask);
                RbModesPresenceSetStandby.Enabled = false;
            }
        }

        private void ChbModesPresenceOff_CheckedChanged(object sender, EventArgs e)
        {
            if (ChbModesPresenceOff.Checked)
            {
                SetMaskValue((ushort)(4), (ushort)(4), (ushort)presencemodeeditmask);
                RbModesPresenceSetOff.Enabled = true;
            }
            else
            {
                SetMaskValue((ushort)(4), (ushort)(0), (ushort)presencemodeeditmask);
                RbModesPresenceSetOff.Enabled = false;
            }
        }

        private void ChbModesPresenceParty_CheckedChanged(object sender, EventArgs e)
        {
            if (ChbModesPresenceParty.Checked)
            {
                SetMaskValue((ushort)(8), (ushort)(8), (ushort)presencemodeeditmask);
                RbModesPresenceSetParty.Enabled = true;
            }
            else
            {
                SetMaskValue((ushort)(8), (ushort)(0), (ushort)presencemodeeditmask);
                RbModesPresenceSetParty.Enabled = false;
            }
        }

        private void ChbModesPresenceAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (ChbModesPresenceAuto.Checked)
            {
                SetMaskValue((ushort)(16), (ushort)(16), (ushort)presencemodeeditmask);
                RbModesPresenceSetAuto.Enabled = true;
            }
            else
            {
                SetMaskValue((ushort)(16), (ushort)(0), (ushort)presencemodeeditmask);
                RbModesPresenceSetAuto.Enabled = false;
            }
        }

        private void ChbModesPresenceVacation_CheckedChanged(object sender, EventArgs e)
        {
            if ((ChbModesPresenceVacation.Checked))
            {
                SetMaskValue((ushort)(32), (ushort)(32), (ushort)presencemodeeditmask);
                RbModesPresenceSetVacation.Enabled = true;
            }
            else
            {
                SetMaskValue((ushort)(32), (ushort)(0), (ushort)presencemodeeditmask);
                RbModesPresenceSetVacation.Enabled = false;
            }
        }

        /// <summary>
        /// Writes presence code 1 into the low byte of setpresencemode. The codes 1, 2, 4, 8 and 16
        /// used by these handlers match the edit-mask bits of the same modes.
        /// </summary>
        private void RbModesPresenceSetComfort_CheckedChanged(object sender, EventArgs e)
        {
            // Checked is not read, so this handler also writes 1 when the button is cleared,
            // including by the Reset button before it writes 0.
            SetMaskValue((ushort)(255), (ushort)(1), (ushort)setpresencemode);
        }

        private void RbModesPresenceSetStandby_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue((ushort)(255), (ushort)(2), (ushort)setpresencemode);
        }

        private void RbModesPresenceSetOff_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue((ushort)(255), (ushort)(4), (ushort)setpresencemode);
        }

        private void RbModesPresenceSetParty_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue((ushort)(255), (ushort)(8), (ushort)setpresencemode);
        }

        private void RbModesPresenceSetAuto_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue((ushort)(255), (ushort)(16), (ushort)setpresencemode);
        }

        #endregion
    }
}
