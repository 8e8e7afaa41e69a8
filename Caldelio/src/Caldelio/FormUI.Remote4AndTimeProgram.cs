#region Using directives

using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using Display_V2; //pro vykresleni displeje MD2346(5)

#endregion


namespace Caldelio
{
    /// <summary>
    /// Description of FormUI.
    /// </summary>
    public partial class FormUI : System.Windows.Forms.Form
    {
        private void Tb_Rem4_Min_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The XOR works as a two-sided range check. For 250 both comparisons are
                    // false, and for -250 both are true, so either way the result is false. A
                    // value from -199.99 to 199.99 makes only the first one true, so 12.5 gives
                    // true ^ false and is accepted.
                    if (Convert.ToDouble(Tb_Rem4_Min.Text) <= 199.99 ^ Convert
                        .ToDouble(Tb_Rem4_Min.Text) < -199.99)
                    {
                        // The form instance is the lock object. Another thread cannot run code
                        // under the same lock while this write is in progress, though the same
                        // thread may enter it again.
                        Monitor.Enter(this);
                        // Scales to hundredths and rounds rather than truncates: Convert.ToInt64
                        // rounds to the nearest integer. So 0.29, whose product is
                        // 28.999999999999996, still becomes 29, and -199.99 becomes -19999.
                        long hundredths = Convert.ToInt64(Convert
                            .ToDouble(Tb_Rem4_Min.Text) * 100);
                        // minremote4 is the target here; the Max handlers pass maxremote4 with the
                        // same scaling.
                        SetValue(hundredths, minremote4);

                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Reached when parsing fails or when SetValue throws; the user sees the same text
                // as for an out-of-range number.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
            }
        }

        /// <summary>
        /// Runs the same parse, check and write as the Return path whenever focus leaves the box. A
        /// value confirmed with Return is therefore written a second time on leaving, and Tab or a
        /// click elsewhere also commits it.
        /// </summary>
        private void Tb_Rem4_Min_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Rem4_Min.Text) <= 199.99 ^ Convert.ToDouble(Tb_Rem4_Min.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    long hundredths = Convert.ToInt64(Convert
                        .ToDouble(Tb_Rem4_Min.Text) * 100);
                    SetValue(hundredths, minremote4);

                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
            }
        }

        /// <summary>
        /// lastvalue is one field shared by every box in this file. It holds the text of whichever
        /// box was entered, or accepted, most recently.
        /// </summary>
        private void Tb_Rem4_Max_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Rem4_Max.Text;
        }

        /// <summary>
        /// Mirrors the Min handler for maxremote4 with the same -199.99 to 199.99 range. Nothing
        /// here compares the value with the minimum box.
        /// </summary>
        private void Tb_Rem4_Max_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_Rem4_Max.Text) <= 199.99 ^ Convert.ToDouble(Tb_Rem4_Max.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        long hundredths = Convert.ToInt64(Convert
                            .ToDouble(Tb_Rem4_Max.Text) * 100);
                        SetValue(hundredths, maxremote4);

                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
            }
        }

        /// <summary>
        /// Focus-loss twin of the Return handler above, writing maxremote4 again.
        /// </summary>
        private void Tb_Rem4_Max_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Rem4_Max.Text) <= 199.99 ^ Convert
                    .ToDouble(Tb_Rem4_Max.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    long hundredths = Convert.ToInt64(Convert
                        .ToDouble(Tb_Rem4_Max.Text) * 100);
                    SetValue(hundredths, maxremote4);

                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                }
            }
            catch (Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
            }
        }

        /// <summary>
        /// Captures the text so an invalid entry in this box can be put back.
        /// </summary>
        private void Tb_Rem4_ShowPlace_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Rem4_ShowPlace.Text;
        }

        /// <summary>
        /// Accepts 0 to 2. The write combines this box with the current text of Tb_Rem4_SetPlace,
        /// so both boxes are parsed on every write.
        /// </summary>
        private void Tb_Rem4_ShowPlace_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // A plain && range test. Fractions pass and are rounded by the conversion
                    // below: 1.4 becomes 1 and 1.6 becomes 2.
                    if (Convert.ToDouble(Tb_Rem4_ShowPlace.Text) <= 2 && Convert.ToDouble(Tb_Rem4_ShowPlace.Text) >= 0)
                    {
                        Monitor.Enter(this);
                        // The inner try/finally releases the lock even when parsing the other box
                        // or SetValue throws. The outer catch then shows the message.
                        try
                        {

                        short cpShowdecplaces = (short)Convert.ToInt64(Convert
                            .ToDouble(Tb_Rem4_ShowPlace.Text));

                        // The SetPlace text is not range-checked here. If it is not a number, the
                        // FormatException reaches the outer catch, which reverts this box, not the
                        // other one.
                        short cpSeterdecplaces = (short)Convert.ToInt64(Convert
                            .ToDouble(Tb_Rem4_SetPlace.Text));

                        // Packs both counts into one value, SetPlace in the upper byte and
                        // ShowPlace in the lower. SetPlace 1 and ShowPlace 2 give (1 << 8) + 2 =
                        // 258. Convert.ToInt16 throws OverflowException once the shifted part
                        // exceeds 32767, so a SetPlace of 128 or more goes to the catch.
                        long packedPlaces = Convert.ToInt16(cpSeterdecplaces << 8) + Convert
                            .ToInt16(cpShowdecplaces);
                        // decplaces7 receives the packed word; the SetPlace handlers write the
                        // same word, so each edit rewrites both counts.
                        SetValue(packedPlaces, decplaces7);
                        // Set only after a successful write, so a later invalid entry reverts to
                        // this accepted text.
                        lastvalue = Tb_Rem4_ShowPlace.Text;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        string message = "Only number (0 -> 2)";
                        string caption = "Only number (0 -> 2)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        // Restores the text captured on Enter or after the last accepted write.
                        Tb_Rem4_ShowPlace.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 2)";
                string caption = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem4_ShowPlace.Text = lastvalue;
            }
        }

        /// <summary>
        /// Same packing and write as the Return path, run when focus leaves the box.
        /// </summary>
        private void Tb_Rem4_ShowPlace_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Rem4_ShowPlace.Text) <= 2 && Convert.ToDouble(Tb_Rem4_ShowPlace.Text) >= 0)
                {
                    Monitor.Enter(this);
                    try
                    {

                    short cpShowdecplaces = (short)Convert.ToInt64(Convert
                        .ToDouble(Tb_Rem4_ShowPlace.Text));

                    short cpSeterdecplaces = (short)Convert.ToInt64(Convert
                        .ToDouble(Tb_Rem4_SetPlace.Text));

                    long packedPlaces = Convert.ToInt16(cpSeterdecplaces << 8) + Convert
                        .ToInt16(cpShowdecplaces);
                    SetValue(packedPlaces, decplaces7);
                    lastvalue = Tb_Rem4_ShowPlace.Text;
                    }
                    finally
                    {
                        Monitor.Exit(this);
                    }
                }
                else
                {
                    string message = "Only number (0 -> 2)";
                    string caption = "Only number (0 -> 2)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Rem4_ShowPlace.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 2)";
                string caption = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem4_ShowPlace.Text = lastvalue;
            }
        }

        /// <summary>
        /// Captures the text so an invalid SetPlace entry can be put back.
        /// </summary>
        private void Tb_Rem4_SetPlace_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Rem4_SetPlace.Text;
        }

        /// <summary>
        /// Uses the same packing as the ShowPlace handlers with the roles swapped. Here SetPlace is
        /// range-checked and reverted, while ShowPlace is read as it stands.
        /// </summary>
        private void Tb_Rem4_SetPlace_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_Rem4_SetPlace.Text) <= 2 && Convert.ToDouble(Tb_Rem4_SetPlace.Text) >= 0)
                    {
                        Monitor.Enter(this);
                        try
                        {

                        short cpShowdecplaces = (short)Convert.ToInt64(Convert
                            .ToDouble(Tb_Rem4_ShowPlace.Text));

                        short cpSeterdecplaces = (short)Convert.ToInt64(Convert
                            .ToDouble(Tb_Rem4_SetPlace.Text));

                        long packedPlaces = Convert.ToInt16(cpSeterdecplaces << 8) + Convert
                            .ToInt16(cpShowdecplaces);
                        SetValue(packedPlaces, decplaces7);
                        // Records the accepted SetPlace text as the value to fall back to.
                        lastvalue = Tb_Rem4_SetPlace.Text;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        string message = "Only number (0 -> 2)";
                        string caption = "Only number (0 -> 2)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        // Only this box is reverted; the ShowPlace box keeps whatever text it has.
                        Tb_Rem4_SetPlace.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 2)";
                string caption = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem4_SetPlace.Text = lastvalue;
            }
        }

        /// <summary>
        /// Focus-loss twin of the Return handler, writing the same packed word to decplaces7.
        /// </summary>
        private void Tb_Rem4_SetPlace_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Rem4_SetPlace.Text) <= 2 && Convert.ToDouble(Tb_Rem4_SetPlace.Text) >= 0)
                {
                    Monitor.Enter(this);
                    try
                    {

                    short cpShowdecplaces = (short)Convert.ToInt64(Convert
                        .ToDouble(Tb_Rem4_ShowPlace.Text));

                    short cpSeterdecplaces = (short)Convert.ToInt64(Convert
                        .ToDouble(Tb_Rem4_SetPlace.Text));

                    long packedPlaces = Convert.ToInt16(cpSeterdecplaces << 8) + Convert
                        .ToInt16(cpShowdecplaces);
                    SetValue(packedPlaces, decplaces7);
                    lastvalue = Tb_Rem4_SetPlace.Text;
                    }
                    finally
                    {
                        Monitor.Exit(this);
                    }
                }
                else
                {
                    string message = "Only number (0 -> 2)";
                    string caption = "Only number (0 -> 2)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Rem4_SetPlace.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 2)";
                string caption = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Rem4_SetPlace.Text = lastvalue;
            }
        }

        /// <summary>
        /// Copies the three symbol registers of user pattern 1 to targets 184, 185 and 186. The
        /// four handlers below continue the run with three consecutive targets per pattern, ending
        /// at 198 for pattern 5.
        /// </summary>
        private void display_V2_UserPattern1_SymbolRegisterChange(object sender, System.EventArgs e)
        {
            SetValue(display_V2_UserPattern1.SymbolRegister0, 184);
            SetValue(display_V2_UserPattern1.SymbolRegister1, 185);
            SetValue(display_V2_UserPattern1.SymbolRegister2, 186);
        }

        private void display_V2_UserPattern2_SymbolRegisterChange(object sender, System.EventArgs e)
        {
            SetValue(display_V2_UserPattern2.SymbolRegister0, 187);
            SetValue(display_V2_UserPattern2.SymbolRegister1, 188);
            SetValue(display_V2_UserPattern2.SymbolRegister2, 189);
        }

        private void display_V2_UserPattern3_SymbolRegisterChange(object sender, System.EventArgs e)
        {
            SetValue(display_V2_UserPattern3.SymbolRegister0, 190);
            SetValue(display_V2_UserPattern3.SymbolRegister1, 191);
            SetValue(display_V2_UserPattern3.SymbolRegister2, 192);
        }

        private void display_V2_UserPattern4_SymbolRegisterChange(object sender, System.EventArgs e)
        {
            SetValue(display_V2_UserPattern4.SymbolRegister0, 193);
            SetValue(display_V2_UserPattern4.SymbolRegister1, 194);
            SetValue(display_V2_UserPattern4.SymbolRegister2, 195);
        }

        /// <summary>
        /// Last of the run: pattern 5 takes targets 196 to 198.
        /// </summary>
        private void display_V2_UserPattern5_SymbolRegisterChange(object sender, System.EventArgs e)
        {
            SetValue(display_V2_UserPattern5.SymbolRegister0, 196);
            SetValue(display_V2_UserPattern5.SymbolRegister1, 197);
            SetValue(display_V2_UserPattern5.SymbolRegister2, 198);
        }

        /// <summary>
        /// Acts only while allowwrite is set, and only when this button becomes checked.
        /// CheckedChanged also fires on uncheck, and that case writes nothing.
        /// </summary>
        private void Rb_TPG_Off_CheckedChanged(object sender, System.EventArgs e)
        {
            //overeni jestli se nejedna o slavu
            if (allowwrite)
            {
                if (Rb_TPG_Off.Checked)
                {
                    SetMaskValue(4, 0, 22); //reset bitu nastaveni navesti OFF
                    // Mask 8 selects bit 3 just as mask 4 selects bit 2. Both calls pass 0 as the
                    // value for register 22.
                    SetMaskValue(8, 0, 22);
                }
            }
        }

        /// <summary>
        /// Writes the TPG minimum time, in hundredths, to target 46 when Return is pressed.
        /// </summary>
        private void TbTPGMinTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // XOR of two <= tests. Zero and negatives make both sides true, and values
                    // above 655 make both false, so both are rejected. Only values above 0 up to
                    // 655 pass; 5, for example, gives true ^ false.
                    if (Convert.ToDouble(Tb_TPG_MinTime.Text) <= 655 ^ Convert.ToDouble(Tb_TPG_MinTime.Text) <= 0)
                    {
                        Monitor.Enter(this);
                        // 655 × 100 = 65500 is the largest result and stays below 65536. 12.34
                        // becomes 1234 after rounding.
                        SetValue(Convert.ToInt64(Convert.ToDouble(Tb_TPG_MinTime.Text) * 100), 46);
                        // Records the accepted text so a later bad entry can revert to it.
                        lastvalue = Tb_TPG_MinTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 655)";
                        string caption = "Only number (0 -> 655)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        // Puts back the last accepted or entered text.
                        Tb_TPG_MinTime.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 655)";
                string caption = "Only number (0 -> 655)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_TPG_MinTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Focus-loss version of the write to target 46, with the same range and scaling.
        /// </summary>
        private void TbTPGMinTime_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_TPG_MinTime.Text) <= 655 ^ Convert.ToDouble(Tb_TPG_MinTime.Text) <= 0)
                {
                    Monitor.Enter(this);
                    SetValue(Convert.ToInt64(Convert.ToDouble(Tb_TPG_MinTime.Text) * 100), 46);
                    lastvalue = Tb_TPG_MinTime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 655)";
                    string caption = "Only number (0 -> 655)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_TPG_MinTime.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 655)";
                string caption = "Only number (0 -> 655)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_TPG_MinTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Captures the text so an invalid entry can be put back.
        /// </summary>
        private void TbTPGMinTime_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_TPG_MinTime.Text;
        }

        /// <summary>
        /// Same range and hundredths scaling as the minimum, written to target 47 instead.
        /// </summary>
        private void TbTPGMaxTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_TPG_MaxTime.Text) <= 655 ^ Convert.ToDouble(Tb_TPG_MaxTime.Text) <= 0)
                    {
                        Monitor.Enter(this);
                        SetValue(Convert.ToInt64(Convert.ToDouble(Tb_TPG_MaxTime.Text) * 100), 47);
                        lastvalue = Tb_TPG_MaxTime.Text;

                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 655)";
                        string caption = "Only number (0 -> 655)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_TPG_MaxTime.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 655)";
                string caption = "Only number (0 -> 655)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_TPG_MaxTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Focus-loss version of the write to target 47.
        /// </summary>
        private void TbTPGMaxTime_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_TPG_MaxTime.Text) <= 655 ^ Convert.ToDouble(Tb_TPG_MaxTime.Text) <= 0)
                {
                    Monitor.Enter(this);
                    SetValue(Convert.ToInt64(Convert.ToDouble(Tb_TPG_MaxTime.Text) * 100), 47);
                    lastvalue = Tb_TPG_MinTime.Text;

                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 655)";
                    string caption = "Only number (0 -> 655)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_TPG_MaxTime.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 655)";
                string caption = "Only number (0 -> 655)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_TPG_MaxTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Captures the text so an invalid entry can be put back.
        /// </summary>
        private void TbTPGMaxTime_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_TPG_MaxTime.Text;
        }

        /// <summary>
        /// Writes the TPG time step, in hundredths, into the upper byte of target 59.
        /// </summary>
        private void TbTPGTimeStep_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Uses the same XOR pattern as the time boxes. Values above 0 up to 2.55 pass,
                    // so the scaled value is at most 255 and fits one byte.
                    if (Convert.ToDouble(Tb_TPG_TimeStep.Text) <= 2.55 ^ Convert.ToDouble(Tb_TPG_TimeStep.Text) <= 0)
                    {
                        Monitor.Enter(this);
                        // Scale, round, then shift into the upper byte. 1.25 gives 125, which
                        // shifts to 32000 (0x7D00); 2.55 gives 255 and 0xFF00.
                        ushort stepValue = (ushort)(Convert.ToInt64(Convert
                            .ToDouble(Tb_TPG_TimeStep.Text) * 100) << 8);
                        // Mask 65280 is 0xFF00, the same byte the shifted value occupies. The
                        // lower byte of target 59 is not part of this value.
                        SetMaskValue(65280, stepValue, 59);
                        lastvalue = Tb_TPG_TimeStep.Text;

                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 2,55)";
                        string caption = "Only number (0 -> 2,55)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_TPG_TimeStep.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 2,55)";
                string caption = "Only number (0 -> 2,55)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_TPG_TimeStep.Text = lastvalue;
            }
        }

        /// <summary>
        /// Focus-loss version of the step write to target 59.
        /// </summary>
        private void TbTPGTimeStep_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_TPG_TimeStep.Text) <= 2.55 ^ Convert.ToDouble(Tb_TPG_TimeStep.Text) <= 0)
                {
                    Monitor.Enter(this);
                    ushort stepValue = (ushort)(Convert.ToInt64(Convert
                        .ToDouble(Tb_TPG_TimeStep.Text) * 100) << 8);
                    SetMaskValue(65280, stepValue, 59);
                    lastvalue = Tb_TPG_TimeStep.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 2,55)";
                    string caption = "Only number (0 -> 2,55)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_TPG_TimeStep.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 2,55)";
                string caption = "Only number (0 -> 2,55)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_TPG_TimeStep.Text = lastvalue;
            }
        }

        /// <summary>
        /// Captures the text so an invalid entry can be put back.
        /// </summary>
        private void TbTPGTimeStep_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_TPG_TimeStep.Text;
        }

        /// <summary>
        /// Writes the decimal-place count into the low four bits of target 55. TPG_Step_Minutes
        /// uses the upper byte of the same target.
        /// </summary>
        private void TbTPGTimeDecPlaces_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Accepts 0 to 2 inclusive. Fractions are rounded by Convert.ToInt64, as in the
                // Rem4 decimal-place boxes.
                if (Convert.ToDouble(Tb_TPG_TimeDecPlaces.Text) <= 2 && Convert.ToDouble(Tb_TPG_TimeDecPlaces.Text) >= 0)
                {
                    Monitor.Enter(this);
                    short decimalPlaces = (short)Convert.ToInt64(Convert
                        .ToDouble(Tb_TPG_TimeDecPlaces.Text));
                    // Mask 0x000F covers the low nibble, and the counts 0, 1 and 2 fit inside it.
                    SetMaskValue(0x000F, decimalPlaces, 55);
                    lastvalue = Tb_TPG_TimeDecPlaces.Text;

                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 2)";
                    string caption = "Only number (0 -> 2)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_TPG_TimeDecPlaces.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 2)";
                string caption = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_TPG_TimeDecPlaces.Text = lastvalue;
            }
        }

        /// <summary>
        /// Return-key version of the decimal-place write to target 55.
        /// </summary>
        private void TbTPGTimeDecPlaces_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_TPG_TimeDecPlaces.Text) <= 2 && Convert.ToDouble(Tb_TPG_TimeDecPlaces.Text) >= 0)
                    {
                        Monitor.Enter(this);
                        short decimalPlaces = (short)Convert.ToInt64(Convert
                            .ToDouble(Tb_TPG_TimeDecPlaces.Text));
                        SetMaskValue(0x000F, decimalPlaces, 55);
                        lastvalue = Tb_TPG_TimeDecPlaces.Text;

                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 2)";
                        string caption = "Only number (0 -> 2)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_TPG_TimeDecPlaces.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 2)";
                string caption = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_TPG_TimeDecPlaces.Text = lastvalue;
            }
        }

        /// <summary>
        /// Captures the text so an invalid entry can be put back.
        /// </summary>
        private void TbTPGTimeDecPlaces_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_TPG_TimeDecPlaces.Text;
        }

        /// <summary>
        /// Captures the text so an invalid entry can be put back.
        /// </summary>
        private void TPG_Step_Minutes_Enter(object sender, System.EventArgs e)
        {
            lastvalue = TPG_Step_Minutes.Text;
        }

        /// <summary>
        /// Writes whole minutes, unscaled, into the upper byte of target 55, beside the decimal
        /// places in the low nibble.
        /// </summary>
        private void TPG_Step_Minutes_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Passes values above 0 up to 255, the range of one byte; 0 makes both tests
                    // true and is rejected.
                    if (Convert.ToDouble(TPG_Step_Minutes.Text) <= 255 ^ Convert.ToDouble(TPG_Step_Minutes.Text) <= 0)
                    {
                        Monitor.Enter(this);
                        // Only rounds before shifting: 12.6 becomes 13, and 13 << 8 = 3328
                        // (0x0D00).
                        ushort stepValue = (ushort)(Convert.ToInt64(Convert
                            .ToDouble(TPG_Step_Minutes.Text)) << 8);
                        // Mask 0xFF00 keeps this value apart from the low nibble that the
                        // decimal-place boxes write to the same target 55.
                        SetMaskValue(65280, stepValue, 55);
                        lastvalue = TPG_Step_Minutes.Text;

                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 255)";
                        string caption = "Only number (0 -> 255)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        TPG_Step_Minutes.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 255)";
                string caption = "Only number (0 -> 255)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                TPG_Step_Minutes.Text = lastvalue;
            }
        }

        /// <summary>
        /// Focus-loss version of the minutes write to target 55.
        /// </summary>
        private void TPG_Step_Minutes_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(TPG_Step_Minutes.Text) <= 255 ^ Convert.ToDouble(TPG_Step_Minutes.Text) <= 0)
                {
                    Monitor.Enter(this);
                    ushort stepValue = (ushort)(Convert.ToInt64(Convert
                        .ToDouble(TPG_Step_Minutes.Text)) << 8);
                    SetMaskValue(65280, stepValue, 55);
                    lastvalue = TPG_Step_Minutes.Text;

                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 255)";
                    string caption = "Only number (0 -> 255)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    TPG_Step_Minutes.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 255)";
                string caption = "Only number (0 -> 255)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                TPG_Step_Minutes.Text = lastvalue;
            }
        }

        /// <summary>
        /// The button only delegates to TimeSchedule.
        /// </summary>
        private void BtTimeSchedule_Click(object sender, System.EventArgs e)
        {
            TimeSchedule();
        }

        /// <summary>
        /// Writes the rotation time, in tenths, into the upper byte of target 201. The result goes
        /// into the class field shortvalue rather than a local, so it stays set after the handler
        /// returns.
        /// </summary>
        private void TbSBRotationTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The lower bound is -0.1 rather than 0. 0 gives true ^ false and passes, -0.1
                    // and below give true ^ true and fail, and above 25.5 both are false. A small
                    // negative such as -0.04 also passes, and times 10 gives -0.4, which rounds to
                    // 0.
                    if (Convert.ToDouble(Tb_SB_RotationTime.Text) <= 25.5 ^ Convert.ToDouble(Tb_SB_RotationTime.Text) <= -0.1)
                    {
                        Monitor.Enter(this);
                        // 25.5 × 10 = 255, the largest byte value. 2.5 gives 25, which shifts to
                        // 6400 (0x1900).
                        shortvalue = (ushort)(Convert.ToInt64(Convert
                            .ToDouble(Tb_SB_RotationTime.Text) * 10) << 8);
                        // Mask 0xFF00 matches the byte the shifted tenths occupy in target 201.
                        SetMaskValue(65280, shortvalue, 201);
                        lastvalue = Tb_SB_RotationTime.Text;

                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 25,5)";
                        string caption = "Only number (0 -> 25,5)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_SB_RotationTime.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 25,5)";
                string caption = "Only number (0 -> 25,5)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_SB_RotationTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Focus-loss version of the rotation-time write to target 201.
        /// </summary>
        private void TbSBRotationTime_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_SB_RotationTime.Text) <= 25.5 ^ Convert.ToDouble(Tb_SB_RotationTime.Text) <= -0.1)
                {
                    Monitor.Enter(this);
                    shortvalue = (ushort)(Convert.ToInt64(Convert
                        .ToDouble(Tb_SB_RotationTime.Text) * 10) << 8);
                    SetMaskValue(65280, shortvalue, 201);
                    lastvalue = Tb_SB_RotationTime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 25,5)";
                    string caption = "Only number (0 -> 25,5)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_SB_RotationTime.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 25,5)";
                string caption = "Only number (0 -> 25,5)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_SB_RotationTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Captures the text so an invalid entry can be put back.
        /// </summary>
        private void TbSBRotationTime_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_SB_RotationTime.Text;
        }
    }
}
